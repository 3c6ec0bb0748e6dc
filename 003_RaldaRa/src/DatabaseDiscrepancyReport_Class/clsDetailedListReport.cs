/*
 * Builds the detailed list report. It packs the user's filter choices into a service contract,
 * fetches a DataSet from the report service, cleans up column names and date text in the first
 * table, and shows that table in a new SuperGrid docked in a tab. The fetched DataSet is kept in a
 * static field and the newest grid in an instance field. The export, print, screenshot, clipboard,
 * column width and filter methods all work on those two, so ShowDetailedListReport must succeed
 * before any of them is used. GridColumnControls depends on ReportColumnWidth having filled the
 * two width arrays for the same table.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using Microsoft.Win32;
using Xceed.Chart.Standard;

namespace RaldaRa.DatabaseDiscrepancyReport_Class
{
    /// <summary>
    /// Holds one report grid at a time: each call to ShowDetailedListReport replaces
    /// superGridControl2, while dsReport is static and so is shared by every instance of this
    /// class.
    /// </summary>
    class clsDetailedListReport
    {
        //Global Variable section
        //for detailed list report value
        #region Global Variable

        //String separators used in the processing of converting the dataGridview text to the clipboard
        //The \t represents the Tab character and is used to separate cell values within a complete line
        //The \r\n representes the Carriage return and Linefeed characters used to separte a row of data from another
        private const string CellDelimiter = "\t";
        private const string LineDelimiter = "\r\n";
        /// <summary>
        /// Replaced in the constructor and again at the start of each fetch; the methods and
        /// handlers below act on whatever grid this field holds when they run.
        /// </summary>
        public SuperGridControl superGridControl2;
        /// <summary>
        /// Created anew by btnPrintDetailedListReport each time it runs and bound to a copy of the
        /// shown rows.
        /// </summary>
        public Xceed.Grid.GridControl gridControl1;
        public Xceed.Grid.DataRow dataRowTemplate1;
        public Xceed.Grid.GroupByRow groupByRow1;
        public Xceed.Grid.ColumnManagerRow columnManagerRow1;
        /// <summary>
        /// Reused as the scratch column in GridColumnControls; after that method runs it refers to
        /// the last column added.
        /// </summary>
        DevComponents.DotNetBar.SuperGrid.GridColumn gc;

        //The folder in which styles are stored
        static private readonly string StylesFolder = System.Windows.Forms.Application.UserAppDataPath + @"\Xceed report styles\";

        //The DataSets instance used for data 
        static private DataSet dsReport = null;

        /// <summary>
        /// Index of the column named Hours once quotes are stripped. Like the three below it, it is
        /// written only when such a column exists, so otherwise it keeps the value from an earlier
        /// report, or zero on a new instance.
        /// </summary>
        public int colCnt;
        public int colCntBorrowed;
        public int colCntUsed;
        public int colCntTotal;

        /// <summary>
        /// Copied from the parameter of ShowDetailedListReport; EnableDataGrouping changes the grid
        /// but not this field.
        /// </summary>
        public bool bEnableDataGrpng;
        /// <summary>
        /// Both arrays have one slot per column of dsReport.Tables[0] and are filled by
        /// ReportColumnWidth: this one with the measured width of the longest cell text, the next
        /// with the measured width of the column name.
        /// </summary>
        public int[] columnwidth;
        public int[] columnHeaderWidth;

        #endregion Global Variable



        //Detailed List Report..................

        #region Detailed List Report
        public clsDetailedListReport()
        {
            // Gives the field a control before any report is shown, so methods that touch the grid
            // have something to act on; ShowDetailedListReport swaps in a new one.
            superGridControl2 = new SuperGridControl();
        }

        /// <summary>
        /// Fetches the detailed list from the report service, rewrites its column names and date
        /// cells, then docks a new SuperGrid in either the tab numbered by DataObject.ITab or the
        /// first tab. Any exception outside the inner service block is logged and shown to the user,
        /// and BSuccess is left untouched.
        /// </summary>
        public void ShowDetailedListReport(FENROTORChartTool.DataObject DataObject, string strGrpName, string strOption, string strInterval, string strReportType, string strSelection, string strDuration, bool bMultiplyByTime, bool bDuplicateUsage, bool bEnableDataGrpng, string FilterMatchType)
        {   
            clsServiceDenialInterval objclsServiceDenialInterval = new clsServiceDenialInterval();
            clsServiceCalConcurrentUsageDenialInterval objclsServiceCalConcurrentUsageDenialInterval = new clsServiceCalConcurrentUsageDenialInterval();
            this.bEnableDataGrpng = bEnableDataGrpng;
            try
            {
                string[] splitChar1 = DataObject.TimeFrame.Split('-');


                // This contract carries every filter to the service and is also kept in
                // DataObject.DrillDownInfoList once the grid is placed.
                FENROTORChartTool.localhost.DataContractFlex objDataContractFlex = new FENROTORChartTool.localhost.DataContractFlex();

                objDataContractFlex.AppGroup = DataObject.AppGroup;
                objDataContractFlex.AppName = DataObject.AppName;
                
                objDataContractFlex.GroupName = DataObject.GroupName;
                objDataContractFlex.GroupNameList = DataObject.GroupNameList;
                objDataContractFlex.HostGroup = DataObject.HostGroup;
                // Each hour list is copied from the matching DataObject string, the per-item lists
                // first and the group lists after them.
                objDataContractFlex.HourSelectedList = DataObject.HourSelectedList;
                objDataContractFlex.HourListAppName = DataObject.StrHourFeatures;
                objDataContractFlex.HourListHostName = DataObject.StrHourHostName;
                objDataContractFlex.HourListServerName = DataObject.StrHourServers;
                objDataContractFlex.HourListUserName = DataObject.StrHourUserName;

                objDataContractFlex.HourListAppName = DataObject.StrHourFeatures;
                objDataContractFlex.HourListServerName = DataObject.StrHourServers;
                objDataContractFlex.HourListUserName = DataObject.StrHourUserName;
                objDataContractFlex.HourListHostName = DataObject.StrHourHostName;
                objDataContractFlex.HourListFeatureGroup = DataObject.StrHourFeatureGroup;
                objDataContractFlex.HourListServerGroup = DataObject.StrHourServerGroup;
                objDataContractFlex.HourListUserGroup = DataObject.StrHourUserGroup;
                objDataContractFlex.HourListHostGroup = DataObject.StrHourHostGroup;

                // The contract always carries DataObject's own from and to dates, even when the
                // range string built below is replaced for the 90 Days or Year intervals.
                objDataContractFlex.Interval = DataObject.StrInterval;
                objDataContractFlex.MinDate = DataObject.FromDate;
                objDataContractFlex.MaxDate = DataObject.ToDate;


                
                // The range sent to the service is built as two strings in the form yyyyMMdd
                // HHmmss (eight date digits, a space, six time digits), which the service call
                // joins with a dash.
                DateTime FromDateTimeFormat = DataObject.FromDate;
                string value1 = FromDateTimeFormat.ToString("yyyyMMdd HHmmss");
                DateTime ToDateTimeFormat = DataObject.ToDate;
                string Value2 = ToDateTimeFormat.ToString("yyyyMMdd HHmmss");


                // For 90 Days the range runs from exactly three months before now up to now, time
                // of day included, whatever dates DataObject holds.
                if (strInterval == "90 Days")
                {
                    DateTime DtFrom = DateTime.Now;
                    DtFrom = DtFrom.AddMonths(-3);
                    value1 = DtFrom.ToString("yyyyMMdd HHmmss");
                    DateTime DtTo = DateTime.Now;
                    Value2 = DtTo.ToString("yyyyMMdd HHmmss");
                }
                else if (strInterval == "Year" && DataObject.BFromToChecked == false)
                {
                    DateTime FromTime = DateTime.Now;
                    // Stepping back Month - 1 months always lands in January, and since January
                    // has 31 days the day is never clamped; stepping back Day - 1 days then lands
                    // on the 1st. For example, on the 15th of month 7 the month step gives January
                    // 15 and the day step gives January 1.
                    DateTime DtMinDate = FromTime.AddMonths(-(FromTime.Month - 1));
                    DateTime DtFrom = DtMinDate.AddDays(-(FromTime.Day - 1));
                    // Going through ToShortDateString and back with Convert.ToDateTime drops the
                    // time of day; both conversions use the current culture, so each reads the
                    // other's output.
                    DtFrom = Convert.ToDateTime(DtFrom.ToShortDateString() + " 00:00:00");
                    value1 = DtFrom.ToString("yyyyMMdd HHmmss");

                    DateTime DtMaxDate = DtFrom;
                    // The end is the same midnight one year on, so the range string spans the
                    // whole year.
                    DtMaxDate = DtMaxDate.AddYears(1);
                    Value2 = DtMaxDate.ToString("yyyyMMdd HHmmss");



                }

                // These flags tell the service proxy that MinDate and MaxDate carry values and
                // must be sent.
                objDataContractFlex.MinDateSpecified = true;
                objDataContractFlex.MaxDateSpecified = true;

                objDataContractFlex.ServerGroup = DataObject.ServerGroup;
                objDataContractFlex.ServerName = DataObject.ServerName;

                objDataContractFlex.UserGroup = DataObject.UserGroup;
                objDataContractFlex.HostName = DataObject.HostName;
                objDataContractFlex.UserName = DataObject.UserName;

                #region TimeFrame

                // StartTimeFrame and EndTimeFrame are set only when TimeFrame holds exactly one
                // dash: "08:00-17:00" gives "08:00" and "17:00", while text with no dash or
                // several dashes leaves both unset. The full TimeFrame string is still passed to
                // the service as its own argument.
                string[] strSplitTimeFrame = DataObject.TimeFrame.Split('-');
                if (strSplitTimeFrame.Length == 2)
                {
                    objDataContractFlex.StartTimeFrame = strSplitTimeFrame[0];
                    objDataContractFlex.EndTimeFrame = strSplitTimeFrame[1];
                }

                #endregion

                objDataContractFlex.WeekDays = DataObject.WeekDays;

                // Cleared before the call so that a failure below leaves no earlier report behind;
                // a new grid is made so this report gets its own control in its tab.
                dsReport = null;
                superGridControl2 = new SuperGridControl();

                // Errors from the service call and from the column and date clean-up are logged
                // and shown here, and the method returns with BSuccess unchanged.
                try
                {
                    // A new service client is made for each report.
                    RaldaRa.localhost.MyServiceClient objAdrSrv = new RaldaRa.localhost.MyServiceClient();
                    // The range argument is the two formatted strings joined by a dash, giving
                    // "yyyyMMdd HHmmss-yyyyMMdd HHmmss" filled with digits; TimeFrame and WeekDays
                    // go both as separate arguments and inside the contract.
                    dsReport = objAdrSrv.GetDataForDetailedListReport(strGrpName, strOption, strInterval, value1 + '-' + Value2, DataObject.TimeFrame, DataObject.WeekDays, bMultiplyByTime, bDuplicateUsage, objDataContractFlex);
                    int rowcount = dsReport.Tables[0].Rows.Count;
                    // More than 1,000,000 rows aborts this report after the message.
                    if (dsReport.Tables[0].Rows.Count > 1000000)
                    {
                        DevComponents.DotNetBar.MessageBoxEx.Show("The row count  (" + rowcount.ToString() + ")  is too high to generate this report. Please adjust to a smaller Date Range and/or a larger Aggregate Interval and try again. ");
                        DataObject.BSuccess = false;
                        return;
                    }
                    if (dsReport != null && dsReport.Tables.Count != 0)
                    {
                        if (dsReport.Tables[0].Rows.Count > 0)
                        {
                            #region Column Name 'summary removed
                            // Strips single quotes from every column name, records where the Hours
                            // columns sit, and renames Cal_DT to Date only when it is the first
                            // column. For example, a column named 'Hours Used' with quotes becomes
                            // Hours Used, and its index goes into colCntUsed.
                            for (int IColumnCount = 0; IColumnCount < dsReport.Tables[0].Columns.Count; IColumnCount++)
                            {
                                var stringvalue = dsReport.Tables[0].Columns[IColumnCount].ColumnName;
                                stringvalue = stringvalue.Replace("'", "");

                                if (stringvalue == "Hours")
                                {
                                    colCnt = IColumnCount;
                                }
                                if (stringvalue == "Hours Borrowed")
                                {
                                    colCntBorrowed = IColumnCount;
                                }
                                if (stringvalue == "Hours Used")
                                {
                                    colCntUsed = IColumnCount;
                                }
                                if (stringvalue == "Hours Total")
                                {
                                    colCntTotal = IColumnCount;
                                }

                                if (stringvalue == "Cal_DT")
                                {
                                    if (IColumnCount == 0)
                                        stringvalue = "Date";
                                }
                                dsReport.Tables[0].Columns[IColumnCount].ColumnName = stringvalue;
                            }
                            #endregion

                            #region Data Type
                            
                            string sDate = string.Empty;
                            DateTime nowdate = DateTime.Now;
                            string d = nowdate.ToString();
                            // Each row's main date column is rewritten first, then every column is
                            // checked by name for further timestamps. The empty catches mean a
                            // missing column or text that fails to convert leaves that cell as it
                            // was, and processing moves on.
                            foreach (DataRow row in dsReport.Tables[0].Rows)
                            {
                                try
                                {
                                    // Which column holds the main date depends on the report:
                                    // CheckedOutDate for the Pinged Host report, Date for every
                                    // other report.
                                    if (strGrpName == "Pinged Host Report")
                                    {
                                        sDate = row.Field<string>("CheckedOutDate");
                                        row.SetField<string>("CheckedOutDate", RaldaRa.Other_Classes.clsExtension.ConvertDateMonth(sDate));
                                    }
                                    else if (strGrpName == "Raw Sampled data Report")
                                    {
                                        // Raw sampled dates are read from the text before the
                                        // first space as fourteen digits (four for the year, then
                                        // two each for month, day, hour, minute and second) and
                                        // stored back as a DateTime.
                                        sDate = row.Field<string>("Date");

                                        DateTime parseDt = new DateTime();
                                        String[] splitSDate = sDate.Split(' ');
                                        parseDt = new DateTime(Convert.ToInt32(splitSDate[0].Substring(0, 4)), Convert.ToInt32(splitSDate[0].Substring(4, 2)), Convert.ToInt32(splitSDate[0].Substring(6, 2)), Convert.ToInt32(splitSDate[0].Substring(8, 2)), Convert.ToInt32(splitSDate[0].Substring(10, 2)), Convert.ToInt32(splitSDate[0].Substring(12, 2)));

                                        row.SetField<DateTime>("Date", parseDt);
                                    }
                                    else
                                    {
                                        sDate = row.Field<string>("Date");
                                        row.SetField<string>("Date", RaldaRa.Other_Classes.clsExtension.ConvertDateMonth(sDate));
                                    }
                                }
                                catch
                                {

                                }

                                // Each column name is compared after stripping quotes, and only
                                // the named timestamp columns are passed through ConvertDateMonth;
                                // each check has its own try, so one bad cell does not stop the
                                // rest of the row.
                                for (int IColumnCount = 0; IColumnCount < dsReport.Tables[0].Columns.Count; IColumnCount++)
                                {
                                    try
                                    {
                                        var stringvalue = dsReport.Tables[0].Columns[IColumnCount].ColumnName;
                                        stringvalue = stringvalue.Replace("'", "");

                                        if (stringvalue == "Start")
                                        {
                                            sDate = row.Field<string>("Start");
                                            row.SetField<string>("Start", RaldaRa.Other_Classes.clsExtension.ConvertDateMonth(sDate));
                                        }
                                        if (stringvalue == "End")
                                        {
                                            sDate = row.Field<string>("End");
                                            row.SetField<string>("End", RaldaRa.Other_Classes.clsExtension.ConvertDateMonth(sDate));
                                        }
                                        if (stringvalue == "BorrowEnd")
                                        {
                                            sDate = row.Field<string>("BorrowEnd");
                                            row.SetField<string>("BorrowEnd", RaldaRa.Other_Classes.clsExtension.ConvertDateMonth(sDate));
                                        }
                                        if (stringvalue == "LingerDate")
                                        {
                                            sDate = row.Field<string>("LingerDate");
                                            row.SetField<string>("LingerDate", RaldaRa.Other_Classes.clsExtension.ConvertDateMonth(sDate));
                                        }

                                        if (stringvalue == "FirstDenial")
                                        {
                                            sDate = row.Field<string>("FirstDenial");
                                            row.SetField<string>("FirstDenial", RaldaRa.Other_Classes.clsExtension.ConvertDateMonth(sDate));
                                        }
                                        if (stringvalue == "SecondDenial")
                                        {
                                            sDate = row.Field<string>("SecondDenial");
                                            row.SetField<string>("SecondDenial", RaldaRa.Other_Classes.clsExtension.ConvertDateMonth(sDate));
                                        }
                                        if (stringvalue == "FirstOnline")
                                        {
                                            sDate = row.Field<string>("FirstOnline");
                                            row.SetField<string>("FirstOnline", RaldaRa.Other_Classes.clsExtension.ConvertDateMonth(sDate));
                                        }
                                        if (stringvalue == "LastOnline")
                                        {
                                            sDate = row.Field<string>("LastOnline");
                                            row.SetField<string>("LastOnline", RaldaRa.Other_Classes.clsExtension.ConvertDateMonth(sDate));
                                        }
                                        if (stringvalue == "BorrowedUntil")
                                        {
                                            sDate = row.Field<string>("BorrowedUntil");
                                            row.SetField<string>("BorrowedUntil", RaldaRa.Other_Classes.clsExtension.ConvertDateMonth(sDate));
                                        }
                                        if (stringvalue == "CheckedOutDate")
                                        {
                                            sDate = row.Field<string>("CheckedOutDate");
                                            row.SetField<string>("CheckedOutDate", RaldaRa.Other_Classes.clsExtension.ConvertDateMonth(sDate));
                                        }
                                    }
                                    catch
                                    {

                                    }
                                }

                            }

                            nowdate = DateTime.Now;
                            d = nowdate.ToString();

                            #endregion

                        }
                    }
                }
                catch (Exception ex)
                {
                    clsErrorLog.ErrorLog(ex.Message);
                    DevComponents.DotNetBar.MessageBoxEx.Show((IWin32Window)DataObject.ObjSender, clsErrorLog.MessageSplit(ex.Message.ToString(), 800), "FENROTOR FlexReport", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false);
                    return;
                }

                // This check runs after the try block, so a DataSet with no tables or a null
                // DataSet throws here and is caught by the outer catch.
                if (dsReport.Tables[0].Rows.Count == 0)
                {
                    DevComponents.DotNetBar.MessageBoxEx.Show((IWin32Window)DataObject.ObjSender, "There is no data available based on these Search filter", "FENROTOR FlexReport", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false);
                    DataObject.BSuccess = false;
                    return;
                }

                // Inserts a space before the first capital G in a column name and keeps only the
                // text up to the next G; ServerGroup splits into Server and roup and becomes
                // Server Group. Names without a G, such as the Hours columns, are left alone, and
                // since renaming does not move columns, the indexes recorded above stay valid.
                for (int IColumnCount = 0; IColumnCount < dsReport.Tables[0].Columns.Count; IColumnCount++)
                {
                    try
                    {
                        string[] splitColumnName = dsReport.Tables[0].Columns[IColumnCount].ColumnName.Split('G');
                        if (splitColumnName.Length > 1)
                        {
                            dsReport.Tables[0].Columns[IColumnCount].ColumnName = splitColumnName[0] + " G" + splitColumnName[1];
                        }
                        splitColumnName = null;
                    }
                    catch (Exception)
                    {

                    }
                }

                #region Context Menu Strip
                // The Copy item and Ctrl+C both copy the selected rows as tab-separated text, and
                // Select All Rows marks every row in PrimaryGrid.Rows as selected.
                ContextMenuStrip menuStrip = new ContextMenuStrip();
                ToolStripMenuItem menuItemCopy = new ToolStripMenuItem("Copy");
                ToolStripMenuItem menuItemSelectAll = new ToolStripMenuItem("Select All Rows");
                menuItemCopy.Click += new EventHandler(menuCopy_Click);
                menuItemSelectAll.Click += new EventHandler(menuSelectAllRows_Click);
                menuStrip.Items.AddRange(new ToolStripItem[] { menuItemCopy, menuItemSelectAll });
                superGridControl2.ContextMenuStrip = menuStrip;
                superGridControl2.KeyDown += superGridControl2_KeyDown;

                #endregion Context Menu Strip

                // The group-by box is shown only when grouping is enabled; otherwise the grid
                // keeps its default for that row, and EnableDataGrouping can switch it later.
                if (bEnableDataGrpng)
                {
                    superGridControl2.PrimaryGrid.GroupByRow.GroupBoxEffects = GroupBoxEffects.Standard;
                    superGridControl2.PrimaryGrid.GroupByRow.Visible = true;
                }
                superGridControl2.PrimaryGrid.UseAlternateRowStyle = true;

                // "Begins With" is not parsed by name; it maps to FilterMatchType.NotSet. Any
                // other text must match an enum member name, or Enum.Parse throws and the outer
                // catch ends the method with a message.
                if (FilterMatchType == "Begins With")
                {
                    Enum my_enum = (Enum)Enum.Parse(typeof(FilterMatchType), "NotSet");
                    superGridControl2.PrimaryGrid.FilterMatchType = (FilterMatchType)my_enum;
                }
                else
                {
                    Enum my_enum = (Enum)Enum.Parse(typeof(FilterMatchType), FilterMatchType);
                    superGridControl2.PrimaryGrid.FilterMatchType = (FilterMatchType)my_enum;

                }

                // The grid goes into the tab numbered by DataObject.ITab when the user asked for a
                // new tab; otherwise it goes into the first tab, which also resets the drill-down
                // history.
                if (DataObject.BNewChartinNewtabChecked == true)
                {
                    int tempNewChartinNewTabValue = DataObject.ITab;


                    // ITab is treated as one-based, so subtracting one gives the index used for
                    // Tabs, DrillDownInfoList and dtExportData; ITab 3 uses index 2.
                    tempNewChartinNewTabValue -= 1;

                    // Insert shifts any later drill-down entries up by one rather than replacing
                    // the entry at that index.
                    DataObject.DrillDownInfoList.Insert(tempNewChartinNewTabValue, objDataContractFlex); 
                    DataObject.ICurrentChartType.Add(DataObject.IChaartTypeSelected);
                    DataObject.tabControl.Tabs[tempNewChartinNewTabValue].Text = "Detailed List Report";

                    DataObject.tabControl.Refresh();


                    // A Created On label with the current time is built and stored in
                    // ArlCreatedDateTime; it is not attached to the grid here.
                    ChartLabel CreatedOndt = new ChartLabel();
                    CreatedOndt.Text = "Created On: " + DateTime.Now;
                    CreatedOndt.TextProps.Backplane.Visible = false;
                    CreatedOndt.TextProps.FillEffect.Color = System.Drawing.Color.Black;
                    CreatedOndt.TextProps.HorzAlign = Xceed.Chart.GraphicsCore.HorzAlign.Left;
                    CreatedOndt.TextProps.VertAlign = Xceed.Chart.GraphicsCore.VertAlign.Bottom;
                    CreatedOndt.HorizontalMargin = 10; CreatedOndt.VerticalMargin = 99;
                    CreatedOndt.TextProps.Font = new System.Drawing.Font("Arial", 10);
                    CreatedOndt.TextProps.TextType = Xceed.Chart.GraphicsCore.TextType.XValue;
                    DataObject.ArlCreatedDateTime.Add(CreatedOndt);

                    // The grid is added to the tab first and then configured between BeginUpdate
                    // and EndUpdate, which holds back layout and painting until all settings and
                    // columns are in place.
                    DataObject.tabControl.Tabs[tempNewChartinNewTabValue].AttachedControl.Controls.Add(superGridControl2);

                    superGridControl2.BeginUpdate();

                    // Virtual mode starts on; the header mouse-move and filter popup handlers
                    // switch it off for this grid.
                    superGridControl2.PrimaryGrid.VirtualMode = true;

                    // The grid is bound straight to the fetched table, the same object that
                    // dsReport and dtExportData refer to.
                    superGridControl2.PrimaryGrid.DataSource = dsReport.Tables[0];

                    superGridControl2.Anchor = AnchorStyles.Top;
                    superGridControl2.Anchor = AnchorStyles.Left;
                    superGridControl2.Dock = DockStyle.Fill;
                    superGridControl2.BackColor = System.Drawing.Color.White;
                    superGridControl2.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
                    superGridControl2.ForeColor = System.Drawing.Color.Blue;
                    superGridControl2.Location = new System.Drawing.Point(3, 55);
                    superGridControl2.Name = "superGridControl2";
                    superGridControl2.Size = new System.Drawing.Size(900, 400);
                    superGridControl2.LicenseKey = "YOUR-SUPERGRID-LICENSE-KEY";
                    superGridControl2.Text = "superGridControl2";
                    superGridControl2.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.TopLeft;
                    superGridControl2.PrimaryGrid.DefaultVisualStyles.FilterColumnHeaderStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.TopLeft;
                    superGridControl2.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.TopLeft;
                    superGridControl2.TabIndex = 0;
                    // Filtering from the column headers and from the filter row are both enabled,
                    // and the filter row is shown.
                    superGridControl2.PrimaryGrid.EnableColumnFiltering = true;
                    superGridControl2.PrimaryGrid.EnableFiltering = true;
                    superGridControl2.PrimaryGrid.EnableRowFiltering = true;
                    superGridControl2.PrimaryGrid.Filter.Visible = true;
                    superGridControl2.PrimaryGrid.RowHeaderWidth = 45;
                    superGridControl2.PrimaryGrid.ShowRowGridIndex = true;
                    superGridControl2.PrimaryGrid.ColumnHeader.RowHeight = 30;
                    superGridControl2.PrimaryGrid.AllowRowHeaderResize = true;
                    superGridControl2.PrimaryGrid.AllowRowResize = true;
                    // Row granularity means SelectedRows yields whole rows, which the clipboard
                    // copy relies on.
                    superGridControl2.PrimaryGrid.SelectionGranularity = SelectionGranularity.Row;
                    DevComponents.DotNetBar.SuperTooltip superTooltip1 = new DevComponents.DotNetBar.SuperTooltip();
                    superGridControl2.ColumnHeaderMouseMove += SuperGridControl2ColumnHeaderMouseMove;
                    superGridControl2.FilterPopupOpening += SuperGridControl2FilterPopupOpening;
                    superGridControl2.FilterBeginEdit += SuperGridControl2FilterBeginEdit;

                    // Explicit columns with measured widths are added only after the data source
                    // is set; GridColumnControls reads dsReport, which by now holds this report's
                    // cleaned table.
                    GridColumnControls();
                    superGridControl2.EndUpdate();

                    // BSuccess is set only once the grid is fully built, and the table is then
                    // registered in dtExportData at this tab's index.
                    DataObject.BSuccess = true;
                    FENROTORChartTool.Global.dtExportData[tempNewChartinNewTabValue] = new DataTable();
                    FENROTORChartTool.Global.dtExportData[tempNewChartinNewTabValue] = (DataTable)dsReport.Tables[0];
                }
                else
                {
                    // In this branch the drill-down history is cleared, so the first tab's only
                    // entry is this report's contract.
                    DataObject.tabControl.Tabs[0].Text = "Detailed List Report";


                    DataObject.DrillDownInfoList.Clear();
                    DataObject.DrillDownInfoList.Insert(0, objDataContractFlex);
                    DataObject.ICurrentChartType.Add(DataObject.IChaartTypeSelected);

                    DataObject.tabControl.Refresh();

                    ChartLabel CreatedOndt = new ChartLabel();
                    CreatedOndt.Text = "Created On: " + DateTime.Now;
                    CreatedOndt.TextProps.Backplane.Visible = false;
                    CreatedOndt.TextProps.FillEffect.Color = System.Drawing.Color.Black;
                    CreatedOndt.TextProps.HorzAlign = Xceed.Chart.GraphicsCore.HorzAlign.Left;
                    CreatedOndt.TextProps.VertAlign = Xceed.Chart.GraphicsCore.VertAlign.Bottom;
                    CreatedOndt.HorizontalMargin = 10; CreatedOndt.VerticalMargin = 99;
                    CreatedOndt.TextProps.Font = new System.Drawing.Font("Arial", 10);
                    CreatedOndt.TextProps.TextType = Xceed.Chart.GraphicsCore.TextType.XValue;
                    DataObject.ArlCreatedDateTime.Add(CreatedOndt);

                    DataObject.tabControl.Tabs[0].AttachedControl.Controls.Add(superGridControl2);

                    superGridControl2.BeginUpdate();

                    superGridControl2.PrimaryGrid.VirtualMode = true;

                    // DataMember is cleared so the grid binds to the table itself.
                    superGridControl2.PrimaryGrid.DataMember = null;
                    superGridControl2.PrimaryGrid.DataSource = dsReport.Tables[0];

                    superGridControl2.Anchor = AnchorStyles.Top;
                    superGridControl2.Anchor = AnchorStyles.Left;
                    superGridControl2.Dock = DockStyle.Fill;
                    superGridControl2.BackColor = System.Drawing.Color.White;
                    superGridControl2.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
                    superGridControl2.ForeColor = System.Drawing.Color.Blue;
                    superGridControl2.Location = new System.Drawing.Point(3, 55);
                    superGridControl2.Name = "superGridControl2";
                    superGridControl2.Size = new System.Drawing.Size(900, 400);
                    superGridControl2.LicenseKey = "YOUR-SUPERGRID-LICENSE-KEY";
                    superGridControl2.Text = "superGridControl2";
                    superGridControl2.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.TopLeft;
                    superGridControl2.PrimaryGrid.DefaultVisualStyles.FilterColumnHeaderStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.TopLeft;
                    superGridControl2.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.TopLeft;
                    superGridControl2.TabIndex = 0;
                    superGridControl2.PrimaryGrid.EnableColumnFiltering = true;
                    superGridControl2.PrimaryGrid.EnableFiltering = true;
                    superGridControl2.PrimaryGrid.EnableRowFiltering = true;
                    superGridControl2.PrimaryGrid.Filter.Visible = true;
                    superGridControl2.PrimaryGrid.RowHeaderWidth = 45;
                    superGridControl2.PrimaryGrid.ShowRowGridIndex = true;
                    superGridControl2.PrimaryGrid.ColumnHeader.RowHeight = 30;
                    superGridControl2.PrimaryGrid.AllowRowHeaderResize = true;
                    superGridControl2.PrimaryGrid.AllowRowResize = true;
                    superGridControl2.PrimaryGrid.SelectionGranularity = SelectionGranularity.Row;
                    DevComponents.DotNetBar.SuperTooltip superTooltip1 = new DevComponents.DotNetBar.SuperTooltip();
                    superGridControl2.ColumnHeaderMouseMove += SuperGridControl2ColumnHeaderMouseMove;
                    superGridControl2.FilterPopupOpening += SuperGridControl2FilterPopupOpening;
                    superGridControl2.FilterBeginEdit += SuperGridControl2FilterBeginEdit;

                    GridColumnControls();
                    superGridControl2.EndUpdate();
                    DataObject.BSuccess = true;
                    FENROTORChartTool.Global.dtExportData[0] = new DataTable();
                    FENROTORChartTool.Global.dtExportData[0] = (DataTable)dsReport.Tables[0];
                    // The slot holds the same DataTable object as dsReport.Tables[0], so renaming
                    // it here also renames the table in dsReport; the new-tab branch leaves the
                    // name unchanged.
                    FENROTORChartTool.Global.dtExportData[0].TableName = "Detailed List Report";
                }

            }
            catch (Exception ex)
            {
                // Reached by failures after the fetch, for example FilterMatchType text that names
                // no enum member, a tab index out of range, or a registry read failure in
                // ReportColumnWidth.
                clsErrorLog.ErrorLog(ex.Message);
                DevComponents.DotNetBar.MessageBoxEx.Show((IWin32Window)DataObject.ObjSender, clsErrorLog.MessageSplit(ex.Message.ToString(), 800), "FENROTOR FlexReport", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false);
            }
        }
        #endregion Detailed List Report

        /// <summary>
        /// Exports the last fetched table to SavePath + FileName. It returns false when there is no
        /// table, when there are no rows, or after a message when there are more than 1,000,000
        /// rows, and true once the export call returns; any exception goes back to the caller.
        /// </summary>
        public bool ExportToExcel(string ReportType, string Selection, string Interval, string SavePath, string FileName)
        {
            try
            {
                // The two parts are joined as they are, so SavePath must already end with a path
                // separator.
                string Filepath = SavePath + FileName;


                if (dsReport.Tables.Count == 0)
                {
                    return false;
                }

                int rowcount = dsReport.Tables[0].Rows.Count;


                if (dsReport.Tables[0].Rows.Count > 1000000)
                {
                    DevComponents.DotNetBar.MessageBoxEx.Show("You have Exceeded the Row Count, the Maximum number of rows that can be Exported is 1000000.\nThe number of rows is " + rowcount, "FENROTOR FlexReport");
                    return false;
                }
                else if (dsReport.Tables[0].IsInitialized && dsReport.Tables[0].Rows.Count > 0)
                {
                    CommonMethosService.ExportToExcelEPPlus((DataTable)dsReport.Tables[0], Filepath);
                    return true;
                }

                return false; //if nothing else returned above
                }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {

            }

        }

        /// <summary>
        /// Turns a whole number of minutes into hours:minutes text with no zero padding, using
        /// integer division and remainder: "125" gives "2:5" and "60" gives "1:0". Text that does
        /// not parse returns an empty string, and a null string converts to 0 and gives "0:0".
        /// </summary>
        public string ConvertMinsToHrs(string str)
        {
            string value = string.Empty;
            int intstr = 0;
            try
            {
                intstr = Convert.ToInt32(str);
                value = (intstr / 60) + ":" + (intstr % 60);
            }
            catch (Exception ex)
            {
                ex.ToString();

            }

            return value;
        }



        /// <summary>
        /// Reformats compact date text by its length. Eight characters are read as yyyyMMdd and
        /// returned as a short date in the current culture. Six characters are read as yyyyMM and
        /// returned as the four-digit year followed directly by a month abbreviation, so month 03
        /// gives the year then Mar with no space. Any other length comes back unchanged.
        /// </summary>
        public string ConvertFrom112Dt(string str)
        {

            DateTime parseDt = new DateTime();
            if (str.Length == 8)
            {
                parseDt = new DateTime(Convert.ToInt32(str.Substring(0, 4)), Convert.ToInt32(str.Substring(4, 2)), Convert.ToInt32(str.Substring(6, 2)));
                return parseDt.ToShortDateString();
            }
            else if (str.Count() == 6)
            {
                // Slot 0 is empty so the month number indexes the array directly; month 00 appends
                // nothing, and a month above 12 throws.
                String[] monthname = { "", "Jan", "Feb", "Mar", "Apr", "May", "Jun", "Jul", "Aug", "Sep", "Oct", "Nov", "Dec" };
                int Iintg = Convert.ToInt32(str.Substring(4, 2));

                String srtdate = (Convert.ToInt32(str.Substring(0, 4)).ToString()) + monthname[Iintg];
                return srtdate;
            }

            else return str;

        }


        /// <summary>
        /// Hooked to each new grid in ShowDetailedListReport.
        /// </summary>
        private void superGridControl2_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+C copies the selected rows (KeyCode: Mono's KeyValue carries the modifier bits too).
            if (e.KeyCode == Keys.C && (e.Modifiers == Keys.Control))
            {
                this.CopySelectedRowsToClipboard();
            }
        }

        #region Copy whole grid to clipboard
        /// <summary>
        /// Handler for the Copy item on the grid's context menu.
        /// </summary>
        private void menuCopy_Click(object sender, EventArgs e)
        {
            this.CopySelectedRowsToClipboard();
        }

        /// <summary>
        /// Selects every row in PrimaryGrid.Rows, so a following Copy takes them all.
        /// </summary>
        private void menuSelectAllRows_Click(object sender, EventArgs e)
        {
            foreach (GridRow row in superGridControl2.PrimaryGrid.Rows)
            {
                row.IsSelected =true;
            }
        }

        // copy selected rows to clipboard
        private void CopySelectedRowsToClipboard()
        {
            // Each selected row becomes one line: its cell values in cell order, joined by tabs
            // with none after the last, and every line ends with CRLF. A null value gives empty
            // text, so cells A, null and 3 give "A\t\t3\r\n".
            IEnumerable selRows = this.superGridControl2.PrimaryGrid.SelectedRows;
            int iRow = 0;
            string result = string.Empty;
            foreach (var row in selRows)
            {
                GridRow grow = row as GridRow;
                int cellCount = 0;
                string endstring = string.Empty;
                cellCount = grow.Cells.Count;
                for (int i = 0; i < cellCount; i++)
                {
                    if (i != (cellCount - 1))
                    {
                        endstring += (grow.Cells[i].Value)?.ToString() + CellDelimiter;
                    }
                    else
                    {
                        endstring += (grow.Cells[i].Value)?.ToString();
                    }
                }

                // result starts empty, so the first-row assignment and the later appends produce
                // the same text.
                if (iRow == 0)
                {
                    result = endstring + LineDelimiter;
                }
                else
                {
                    result += endstring + LineDelimiter;
                }
                iRow = iRow + 1;
            }

            // With no selected rows nothing is put on the clipboard, and its earlier content
            // stays.
            if (!String.IsNullOrEmpty(result))
            {
                Clipboard.SetText(result);
                result = string.Empty;

            }
        }
        #endregion

        #region convert screenshot 

        /// <summary>
        /// Copies a block of pixels from one device context to another; used here to grab the
        /// grid's screen image.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("gdi32.dll")]
        private static extern bool BitBlt(IntPtr pHdc, int iX, int iY, int iWidth,
         int iHeight, IntPtr pHdcSource, int iXSource, int iYSource, int dw);

        /// <summary>
        /// Raster-operation value passed as the last BitBlt argument.
        /// </summary>
        private const int SRCCOPY = 13369376;
        // Convert and save is starting point
        public void ConvertAndSaveGridDataToImage(string sFilePath)
        {


            // The grid is refreshed and focused before capture, then its client area is copied
            // from its screen graphics into a bitmap of the same size.
            this.superGridControl2.Refresh();
            this.superGridControl2.Select();
            Graphics g1 = this.superGridControl2.CreateGraphics();
            Bitmap MyImage = new Bitmap(this.superGridControl2.ClientSize.Width, this.superGridControl2.ClientSize.Height, g1);
            Graphics g2 = Graphics.FromImage(MyImage);
            // Both device contexts are released before their Graphics objects are disposed, since
            // a Graphics cannot be drawn with while its device context is held.
            IntPtr dc1 = g2.GetHdc();
            IntPtr dc2 = g1.GetHdc();
            BitBlt(dc1, 0, 0, this.superGridControl2.ClientSize.Width, this.superGridControl2.ClientSize.Height, dc2, 0, 0, SRCCOPY);
            g1.ReleaseHdc(dc2);
            g2.ReleaseHdc(dc1);
            g2.Dispose();
            g1.Dispose();

            // An empty path captures the image and throws it away; any other path gets a BMP file,
            // whatever extension the name has.
            if (sFilePath == "")
            {
                MyImage.Dispose();
                return;
            }

            MyImage.Save(sFilePath, System.Drawing.Imaging.ImageFormat.Bmp);
            MyImage.Dispose();

        }


        #endregion


        /// <summary>
        /// Opens the Xceed report dialog only when the selected tab holds the report's grid,
        /// superGridControl2, with the rows it shows.
        /// </summary>
        public void btnPrintDetailedListReport(FENROTORChartTool.DataObject DataObject)
        {
            // The tab control is refreshed before the selected index is read.
            DataObject.tabControl.Refresh();
            int iSelIndex = DataObject.tabControl.SelectedTabIndex;
            if (iSelIndex >= 0 && DataObject.tabControl.Tabs[iSelIndex] != null && DataObject.tabControl.Tabs[iSelIndex].AttachedControl.Contains(superGridControl2))
            {
                // The report dialog prints an Xceed grid: gridControl1 gets the rows that
                // superGridControl2 shows (one cell per column of the report table).
                DataTable dtShown = dsReport.Tables[0].Clone();
                // Clone copies only the columns of the report table, and each shown row is added
                // by position, one value per cell, so cell order must match column order.
                foreach (GridRow row in superGridControl2.PrimaryGrid.Rows)
                {
                    dtShown.Rows.Add(Enumerable.Range(0, row.Cells.Count).Select(i => row.Cells[i].Value).ToArray());
                }
                // A new Xceed grid is built for every print and bound to the copy, and its report
                // title is reset and then set.
                gridControl1 = new Xceed.Grid.GridControl();
                gridControl1.SetDataBinding(dtShown, null);
                gridControl1.ReportSettings.ResetTitle();

                gridControl1.ReportSettings.Title = "Detailed List Report";
                // The dialog runs modally and is disposed when it closes; StylesFolder is where it
                // keeps report styles.
                using (Xceed.Grid.Reporting.GenerateReportForm form = new Xceed.Grid.Reporting.GenerateReportForm(gridControl1, StylesFolder))
                {
                    form.Text = "Detailed List Report";
                    gridControl1.ReportSettings.Title = "Detailed List Report";
                    form.ShowDialog();
                }
            }
        }

        #region GridView

        /// <summary>
        /// Measures text widths for every column with Arial 10 on a 1x1 bitmap, using the
        /// ListReportSettings registry values to decide how the first column is measured. Unless
        /// the chart type is Min/Max/Avg Usage or the interval setting is 3, column 0 is measured
        /// from the first row's text alone and the loop starts at column 1; otherwise every column
        /// is measured from its longest value.
        /// </summary>
        public void ReportColumnWidth()
        {
            
          
            // The registry read sits outside the try, so a missing key, or a cmbInterval value
            // that is absent or not a number, throws to the caller.
            RegistryKey winKey = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\FENROTOR World\FENROTOR FlexReport Client\ListReportSettings");

            string strCharttype = winKey.GetValue("cmbcharttype", string.Empty).ToString();
            int Inteval = Convert.ToInt32(winKey.GetValue("cmbInterval", string.Empty).ToString());
            winKey.Close();
            int icolstart = 0;

            // Both arrays are sized to the current table, so they are rebuilt for each report.
            columnwidth = new int[dsReport.Tables[0].Columns.Count];
            columnHeaderWidth = new int[dsReport.Tables[0].Columns.Count];

            System.Drawing.Font drawfont = new System.Drawing.Font("Arial", 10);
            System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(1, 1);
            System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(bmp);

            if (strCharttype != "Min/Max/Avg Usage" && Inteval != 3)
            {
                System.Drawing.SizeF headerdrawstring = graphics.MeasureString(dsReport.Tables[0].Columns[0].ColumnName, drawfont);
                columnHeaderWidth[0] = (int)headerdrawstring.Width;
                
                object[] Str = dsReport.Tables[0].Rows[0].ItemArray;
                System.Drawing.SizeF firstrowdrawstring = graphics.MeasureString(Str[0].ToString(), drawfont);
                columnwidth[0] = (int)firstrowdrawstring.Width;
                icolstart = 1;
            }
            try
            {
                // For each column, the length of its longest value as text; DBNull gives empty
                // text and so length 0.
                List<int?> maxLengthStringinCol = Enumerable.Range(0, dsReport.Tables[0].Columns.Count)
                    .Select(col => dsReport.Tables[0].AsEnumerable().Select(row => row[col].ToString())
                        .OfType<string>().Max(val => val?.Length))
                    .ToList();

                for (int g = icolstart; g < dsReport.Tables[0].Columns.Count; g++)
                {
                    // A failure while measuring one column leaves its widths at 0, and the loop
                    // goes on to the next column.
                    try
                    {
                        string columnname = dsReport.Tables[0].Columns[g].ColumnName;
                        System.Drawing.SizeF headerdrawstring = graphics.MeasureString(dsReport.Tables[0].Columns[g].ColumnName, drawfont);
                        columnHeaderWidth[g] = (int)headerdrawstring.Width;

                        // A column whose longest value is empty gets width 0, which makes
                        // GridColumnControls fall back to the header width.
                        if (maxLengthStringinCol[g] <= 0) { columnwidth[g] = 0; }
                        else
                        {
                            // What gets measured is a string as long as the longest value, not the
                            // value itself: the length written in digits is left-padded with 'a'
                            // to that length, so a longest length of 12 measures "aaaaaaaaaa12".
                            // Wide or narrow characters in the real data therefore do not change
                            // the width.
                            string colvalue = maxLengthStringinCol[g].ToString().PadLeft(maxLengthStringinCol[g].Value, 'a');  //right justify string
                            System.Drawing.SizeF colvalstring = graphics.MeasureString(colvalue, drawfont);
                            columnwidth[g] = (int)colvalstring.Width;
                        }

                    }
                    catch (Exception ex)
                    {

                    }
                }             
            }
            
            catch (Exception ex)
            {

            }
            finally
            {
                // The measuring graphics, bitmap and font are disposed even when measuring fails.
                graphics.Dispose();
                bmp.Dispose();
                drawfont.Dispose();
            }
            
        }

        /// <summary>
        /// Fills the width arrays through ReportColumnWidth, then adds one grid column per table
        /// column, named after the DataColumn so it binds to that field. Each column takes the
        /// content width when that is wider than the header, otherwise the header width plus 10:
        /// content 80 and header 60 give 80, while content 40 and header 60 give 70.
        /// </summary>
        public void GridColumnControls()
        {
            ReportColumnWidth();
            gc = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            gc.GroupBoxEffects = GroupBoxEffects.Standard;
            for (int i = 0; i < dsReport.Tables[0].Columns.Count; i++)
            {


                gc = new DevComponents.DotNetBar.SuperGrid.GridColumn(dsReport.Tables[0].Columns[i].ColumnName);

                if (columnwidth[i] > columnHeaderWidth[i])
                {
                    gc.Width = columnwidth[i];
                    if (gc.Width <= 50)
                    {
                        gc.Width = gc.Width;
                    }
                }
                else
                {
                    gc.Width = columnHeaderWidth[i] + 10;  //An extra padding of 10 px is required.
                }

                // Each column allows sorting on several columns at once, and FilterAutoScan is
                // turned on for its filter.
                gc.ColumnSortMode = ColumnSortMode.Multiple;
                gc.FilterAutoScan = true;

                superGridControl2.PrimaryGrid.Columns.Add(gc);

            }
        }

        /// <summary>
        /// Moving the mouse over a column header turns virtual mode off for the grid; nothing here
        /// turns it back on, so it stays off until the next report's grid.
        /// </summary>
        private void SuperGridControl2ColumnHeaderMouseMove(object sender, MouseEventArgs e)
        {
            superGridControl2.PrimaryGrid.VirtualMode = false;
        }

        /// <summary>
        /// Opening a filter popup also turns virtual mode off.
        /// </summary>
        public void SuperGridControl2FilterPopupOpening(object sender, GridFilterPopupOpeningEventArgs e)
        {
            superGridControl2.PrimaryGrid.VirtualMode = false;
        }

        /// <summary>
        /// Starting to edit a filter clears any sort on the grid.
        /// </summary>
        private void SuperGridControl2FilterBeginEdit(object sender, GridFilterBeginEditEventArgs e)
        {
            superGridControl2.PrimaryGrid.ClearSort();
        }


        /// <summary>
        /// Applies a filter match type to the current grid after the report is shown, with the same
        /// mapping as ShowDetailedListReport: "Begins With" becomes NotSet, and any other text must
        /// be an exact, case-sensitive enum member name, or Enum.Parse throws to the caller.
        /// </summary>
        public void FilterMatchType1(string MatchType)
        {
            if (MatchType == "Begins With")
            {
                Enum my_enum = (Enum)Enum.Parse(typeof(FilterMatchType), "NotSet");
                superGridControl2.PrimaryGrid.FilterMatchType = (FilterMatchType)my_enum;
            }
            else
            {
                Enum my_enum = (Enum)Enum.Parse(typeof(FilterMatchType), MatchType);
                superGridControl2.PrimaryGrid.FilterMatchType = (FilterMatchType)my_enum;

            }
        }

        #endregion GridView




        /// <summary>
        /// Shows or hides the group-by box on the current grid; it does not update
        /// bEnableDataGrpng.
        /// </summary>
        public void EnableDataGrouping(bool benabledatagrouping)
        {
            if (benabledatagrouping == true)
            {
                superGridControl2.PrimaryGrid.GroupByRow.GroupBoxEffects = GroupBoxEffects.Standard;
                superGridControl2.PrimaryGrid.GroupByRow.Visible = true;
            }
            else
            {
                superGridControl2.PrimaryGrid.GroupByRow.GroupBoxEffects = GroupBoxEffects.None;
                superGridControl2.PrimaryGrid.GroupByRow.Visible = false;
            }

        }
    }
}
