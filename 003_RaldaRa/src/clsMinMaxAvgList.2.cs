/*
 * Fetches a min/max/average license-usage table from a WCF service, binds it to a read-only Xceed
 * grid inside a tab of the caller's tab control, and stores the same table for export.
 * ShowMinMaxAvgListReport builds the request from the DataObject filters, calls the service,
 * creates a fresh grid in the instance fields, hides columns according to the DataObject line
 * flags and spreads the width across the visible columns. btnCreateGridReportMinMaxAVG works on
 * that grid afterwards, so it has effect only once a report has been shown in the selected tab.
 * The constructor writes the built-in report stylesheets to the folder that the report dialog is
 * given. The private Modify* methods turn raw log or checkout rows into rows keyed by server, time
 * bucket and feature, and GetSumDataTable totals them per date.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Xceed.Chart.Standard;
using Xceed.Grid;
using Xceed.Grid.Reporting;
using FENROTORChartTool;

namespace RaldaRa
{
    /// <summary>
    /// Every new instance rewrites the stylesheet files in its constructor, and each call to
    /// ShowMinMaxAvgListReport replaces the grid fields. An instance therefore describes only the
    /// report it built last.
    /// </summary>
    class clsMinMaxAvgList
    {
        /// <summary>
        /// Created anew on each ShowMinMaxAvgListReport call and stay null before the first one.
        /// btnCreateGridReportMinMaxAVG and GridTypeStyle both read gridControl1, so neither may
        /// run before a report has been built.
        /// </summary>
        public GridControl gridControl1;
        public Xceed.Grid.DataRow dataRowTemplate1;
        /// <summary>
        /// Added to the grid's fixed header rows but set invisible, so rows cannot be grouped by
        /// dragging column headers.
        /// </summary>
        public GroupByRow groupByRow1;
        /// <summary>
        /// The column header row; it is set to multi-line auto height so long column names wrap
        /// instead of being cut off.
        /// </summary>
        public ColumnManagerRow columnManagerRow1;

        /// <summary>
        /// Per-user application data path plus a subfolder, with a trailing backslash so file names
        /// can be appended directly. The constructor fills it and GenerateReportForm reads from it.
        /// </summary>
        private static readonly string StylesFolder = Application.UserAppDataPath + @"\Xceed report styles\";

        /// <summary>
        /// Writes the eight built-in Xceed report stylesheets as XML files so the report dialog can
        /// offer them.
        /// </summary>
        public clsMinMaxAvgList()
        {
            try
            {
                // Directory.CreateDirectory does nothing if the folder already exists, so repeated
                // construction is harmless here.
                Directory.CreateDirectory(StylesFolder);

                // The saves run in sequence inside one try, so a failure on one stylesheet stops
                // the ones after it from being written. The error is logged and construction still
                // completes.
                ReportStyleSheet.Contemporary.Save(StylesFolder + "Contemporary.xml", true);
                ReportStyleSheet.CorporateAerated.Save(StylesFolder + "CorporateAerated.xml", true);
                ReportStyleSheet.CorporateCompact.Save(StylesFolder + "CorporateCompact.xml", true);
                ReportStyleSheet.CorporateConfidential.Save(StylesFolder + "CorporateConfidential.xml", true);
                ReportStyleSheet.CorporateLined.Save(StylesFolder + "CorporateLined.xml", true);
                ReportStyleSheet.SoftGray.Save(StylesFolder + "SoftGray.xml", true);
                ReportStyleSheet.SteelBlue.Save(StylesFolder + "SteelBlue.xml", true);
                ReportStyleSheet.Typewriter.Save(StylesFolder + "Typewriter.xml", true);
            }

            catch (Exception ex)
            {
                // Errors are only logged; the object stays usable and the report dialog simply
                // finds fewer stylesheets.
                clsErrorLog.ErrorLog(ex.Message);
            }
        }

        //Min Max AVG
        public void ShowMinMaxAvgListReport(FENROTORChartTool.DataObject DataObject)
        {
            // Builds the request, calls the service, and on success binds the result in either a
            // new tab (ITab) or tab 0. It sets DataObject.BSuccess, the drill-down history, the
            // chart-type list, the created-on label list and the export table. Any exception not
            // handled inside ends up in the empty catch at the end of the method, so the caller
            // sees no error and BSuccess keeps whatever value it had.
            clsServiceDenialInterval lDenialIntervals = new clsServiceDenialInterval();
            clsServiceCalConcurrentUsageDenialInterval lDenialIntervalsConcurrent = new clsServiceCalConcurrentUsageDenialInterval();
            string[] Data;
            try
            {
                Data = DataObject.TimeFrame.Split('-');
                // The request object copies every filter from DataObject, so the service receives
                // the same selection the user made on screen.
                FENROTORChartTool.localhost.DataContractFlex DataServiceCallArguments1 = new FENROTORChartTool.localhost.DataContractFlex();
                {
                    DataServiceCallArguments1.AppGroup = DataObject.AppGroup;
                    DataServiceCallArguments1.AppName = DataObject.AppName;
                    DataServiceCallArguments1.GroupName = DataObject.GroupName;
                    DataServiceCallArguments1.GroupNameList = DataObject.GroupNameList;
                    DataServiceCallArguments1.HostGroup = DataObject.HostGroup;
                    DataServiceCallArguments1.HourSelectedList = DataObject.HourSelectedList;
                    DataServiceCallArguments1.HourListAppName = DataObject.StrHourFeatures;
                    DataServiceCallArguments1.HourListHostName = DataObject.StrHourHostName;
                    DataServiceCallArguments1.HourListServerName = DataObject.StrHourServers;
                    DataServiceCallArguments1.HourListUserName = DataObject.StrHourUserName;
                    DataServiceCallArguments1.HourListAppName = DataObject.StrHourFeatures;
                    DataServiceCallArguments1.HourListServerName = DataObject.StrHourServers;
                    DataServiceCallArguments1.HourListUserName = DataObject.StrHourUserName;
                    DataServiceCallArguments1.HourListHostName = DataObject.StrHourHostName;
                    DataServiceCallArguments1.HourListFeatureGroup = DataObject.StrHourFeatureGroup;
                    DataServiceCallArguments1.HourListServerGroup = DataObject.StrHourServerGroup;
                    DataServiceCallArguments1.HourListUserGroup = DataObject.StrHourUserGroup;
                    DataServiceCallArguments1.HourListHostGroup = DataObject.StrHourHostGroup;
                    DataServiceCallArguments1.Interval = DataObject.StrInterval;
                    DataServiceCallArguments1.MinDate = DataObject.FromDate;
                    DataServiceCallArguments1.MaxDate = DataObject.ToDate;
                    // Generated service proxies serialize optional value-type members only when
                    // the matching Specified flag is true. Without these two lines the date range
                    // would not be sent.
                    DataServiceCallArguments1.MinDateSpecified = true;
                    DataServiceCallArguments1.MaxDateSpecified = true;
                    DataServiceCallArguments1.ServerGroup = DataObject.ServerGroup;
                    DataServiceCallArguments1.ServerName = DataObject.ServerName;
                    DataServiceCallArguments1.UserGroup = DataObject.UserGroup;
                    string[] strTimeframe;
                    // TimeFrame is expected as "start-end". For example, "08:00-17:00" splits into
                    // "08:00" and "17:00". Any other number of parts leaves StartTimeFrame and
                    // EndTimeFrame unset.
                    strTimeframe = DataObject.TimeFrame.Split('-');
                    if (strTimeframe.Length == 2)
                    {
                        DataServiceCallArguments1.StartTimeFrame = strTimeframe[0];
                        DataServiceCallArguments1.EndTimeFrame = strTimeframe[1];
                    }
                    DataServiceCallArguments1.WeekDays = DataObject.WeekDays;
                }

                //WCF
                DataSet ds1 = new DataSet();
                ds1 = null;

                // A new grid and new header rows are made for every report, so a grid already
                // shown in another tab keeps its own control and data.
                gridControl1 = new GridControl();
                dataRowTemplate1 = new Xceed.Grid.DataRow();
                groupByRow1 = new GroupByRow();
                columnManagerRow1 = new ColumnManagerRow();

                // Sets the selection colours before initialisation; it is called again after
                // EndInit.
                GridTypeStyle();

                ((ISupportInitialize)(this.gridControl1)).BeginInit();
                ((ISupportInitialize)(this.dataRowTemplate1)).BeginInit();
                ((ISupportInitialize)(this.columnManagerRow1)).BeginInit();

                // A new service client is created for this single call.
                FENROTORChartTool.localhost.MyServiceClient svc1 = new FENROTORChartTool.localhost.MyServiceClient();

                try
                {
                    // The service returns the whole report; only its first table is used below.
                    ds1 = svc1.DsMinMaxAvgListReport(DataServiceCallArguments1);

                    if (ds1 != null)
                    {
                        // Strips single quotes from every column name. The names are later
                        // compared with plain text such as "AVG" and "Max Used", and the grid uses
                        // them as field names, so quoted names would not match.
                        if (ds1.Tables[0].Rows.Count > 0)
                        {
                            for (int col = 0; col < ds1.Tables[0].Columns.Count; col++)
                            {
                                string strColumnName = ds1.Tables[0].Columns[col].ColumnName;
                                strColumnName = strColumnName.Replace("'", string.Empty);
                                ds1.Tables[0].Columns[col].ColumnName = strColumnName;
                            }
                        }
                    }
                }

                catch (Exception ex)
                {
                    // A service failure is logged, shown in a message box owned by the caller's
                    // window (ObjSender), and the method returns with no grid attached and
                    // BSuccess unchanged.
                    clsErrorLog.ErrorLog(ex.Message);
                    MessageBoxEx.Show((IWin32Window)DataObject.ObjSender, ex.Message.ToString(), "FENROTOR FlexReport", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, false);
                    return;
                }

                // An empty result gets its own message and sets BSuccess to false. This is the
                // only path that reports failure through that flag.
                if (ds1.Tables[0].Rows.Count == 0)
                {
                    MessageBoxEx.Show((IWin32Window)DataObject.ObjSender, "There is no data available based on these Search filter", "FENROTOR FlexReport", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, false);
                    DataObject.BSuccess = false;
                    return;
                }

                // With the new-tab option the grid goes into the tab given by ITab. Otherwise tab
                // 0 is reused and the drill-down history restarts.
                if (DataObject.BNewChartinNewtabChecked)
                {
                    int iTab = DataObject.ITab;
                    // ITab is treated as one-based. For example, ITab 3 addresses Tabs[2],
                    // DrillDownInfoList slot 2 and dtExportData[2].
                    iTab = iTab - 1;
                    // The request is kept at the tab's index, so a later drill-down for this tab
                    // can repeat the same query.
                    DataObject.DrillDownInfoList.Insert(iTab, DataServiceCallArguments1);
                    // The selected chart type is appended, not inserted at iTab, so this list
                    // grows by one per report.
                    DataObject.ICurrentChartType.Add(DataObject.IChaartTypeSelected);
                    DataObject.tabControl.Refresh();
                    DataObject.tabControl.Tabs[iTab].Text = "MinMaxAvgList Report";
                    gridControl1.Clear();
                    gridControl1.Refresh();
                    // The "Created On" label is stored in ArlCreatedDateTime for the tab; it is
                    // not added to the grid here.
                    ChartLabel ChartLabelObject = new ChartLabel();
                    ChartLabelObject.Text = "Created On: " + System.DateTime.Now.ToString();
                    ChartLabelObject.TextProps.Backplane.Visible = false;
                    ChartLabelObject.TextProps.FillEffect.Color = Color.Black;
                    ChartLabelObject.TextProps.HorzAlign = Xceed.Chart.GraphicsCore.HorzAlign.Left;
                    ChartLabelObject.TextProps.VertAlign = Xceed.Chart.GraphicsCore.VertAlign.Top;
                    ChartLabelObject.HorizontalMargin = 10;
                    ChartLabelObject.VerticalMargin = 99;
                    ChartLabelObject.TextProps.Font = new Font("Arial", 10);
                    ChartLabelObject.TextProps.TextType = Xceed.Chart.GraphicsCore.TextType.RichText;
                    DataObject.ArlCreatedDateTime.Add(ChartLabelObject);

                    // The grid becomes a child of the tab's panel, which is then widened to
                    // PanelWidth before the column widths are computed from the grid's width.
                    DataObject.tabControl.Tabs[iTab].AttachedControl.Controls.Add(this.gridControl1);
                    DataObject.tabControl.Tabs[iTab].AttachedControl.Width = DataObject.PanelWidth;

                    // The second Anchor assignment replaces the first. Dock = Fill just after
                    // makes the grid fill the tab panel.
                    this.gridControl1.Anchor = AnchorStyles.Top;
                    this.gridControl1.Anchor = AnchorStyles.Left;

                    this.gridControl1.Dock = DockStyle.Fill;

                    this.gridControl1.BackColor = Color.White;
                    this.gridControl1.DataRowTemplate = this.dataRowTemplate1;
                    this.gridControl1.FixedHeaderRows.Add(this.groupByRow1);
                    this.gridControl1.FixedHeaderRows.Add(this.columnManagerRow1);
                    this.gridControl1.Location = new Point(3, 55);
                    this.gridControl1.Name = "gridControl1";
                    // Scroll bars are switched off, and the column widths computed further down
                    // are sized to fit the grid's width.
                    this.gridControl1.ScrollBars = Xceed.Grid.GridScrollBars.None;
                    this.gridControl1.Size = new Size(980, 400);
                    this.groupByRow1.Visible = false;
                    this.columnManagerRow1.AutoHeightMode = Xceed.Grid.AutoHeightMode.MultiLines;
                    gridControl1.SynchronizeDetailGrids = true;
                    // The DataSource is cleared before binding so the grid starts from the service
                    // table alone.
                    this.gridControl1.DataSource = null;
                    this.gridControl1.SetDataBinding(ds1.Tables[0], null);

                    try
                    {
                        // For interval "1" the first column uses the long-date specifier "D". Its
                        // pattern is replaced with "dd/MM/yyyy HH:mm", so the values show day,
                        // month, year, hour and minute.
                        if (DataServiceCallArguments1.Interval == "1")
                        {
                            DateTimeFormatInfo dtFormat = new DateTimeFormatInfo();
                            dtFormat.LongDatePattern = "dd/MM/yyyy HH:mm";
                            gridControl1.Columns[0].FormatSpecifier = "D";
                            gridControl1.Columns[0].FormatProvider = dtFormat;
                        }
                    }
                    catch (Exception Ex)
                    {
                        // A formatting failure shows the full exception text but does not stop the
                        // grid from being set up.
                        System.Windows.Forms.MessageBox.Show(Ex.ToString());
                    }

                    //generic to use either LM grid control or Xceed Grid Control 
                    XceedGridContainer.SetGridStyle(gridControl1);
                    // Success is recorded before the column adjustments, so a failure while hiding
                    // or sizing columns is only logged and BSuccess stays true.
                    DataObject.BSuccess = true;
                    this.gridControl1.AutoCreateColumns = true;
                    ((ISupportInitialize)(this.gridControl1)).EndInit();
                    ((ISupportInitialize)(this.dataRowTemplate1)).EndInit();
                    ((ISupportInitialize)(this.columnManagerRow1)).EndInit();
                    // Detail grids are updated and the grid is restyled after EndInit, matching
                    // the BeginInit calls made before the data was bound.
                    gridControl1.UpdateDetailGrids();
                    GridTypeStyle();
                    gridControl1.Refresh();
                    try
                    {
                        // Counts the columns that stay visible after the flags are applied; the
                        // count is the divisor for the width split below.
                        int iVisibleCols = 0;

                        for (int k = 0; k < gridControl1.Columns.Count; k++)
                        {
                            // Every column is made read-only, so the report cannot be edited in
                            // place.
                            gridControl1.Columns[k].ReadOnly = true;

                            // Each flag that is off hides the columns tied to it. AvgLine controls
                            // "AVG"; MaxLine controls both "Max Issued" and "Max Used"; MinLine
                            // controls "Min Used"; SDeviationLine controls "Max %". Column names
                            // not listed here are never hidden.
                            if (!DataObject.AvgLine)
                            {
                                if (gridControl1.Columns[k].FieldName == "AVG")
                                {
                                    gridControl1.Columns[k].Visible = false;
                                }
                            }

                            if (!DataObject.MaxLine)
                            {
                                if (gridControl1.Columns[k].FieldName == "Max Issued")
                                {
                                    gridControl1.Columns[k].Visible = false;
                                }
                            }

                            if (!DataObject.MaxLine)
                            {
                                if (gridControl1.Columns[k].FieldName == "Max Used")
                                {
                                    gridControl1.Columns[k].Visible = false;
                                }
                            }

                            if (!DataObject.MinLine)
                            {
                                if (gridControl1.Columns[k].FieldName == "Min Used")
                                {
                                    gridControl1.Columns[k].Visible = false;
                                }
                            }

                            if (!DataObject.SDeviationLine)
                            {
                                if (gridControl1.Columns[k].FieldName == "Max %")
                                {
                                    gridControl1.Columns[k].Visible = false;
                                }
                            }

                            if (gridControl1.Columns[k].Visible == true)
                            {
                                iVisibleCols = iVisibleCols + 1;
                            }
                        }

                        // The usable width is the grid width minus the row selector pane, the
                        // fixed-column splitter and a further 17 pixels.
                        int width = gridControl1.Width - gridControl1.RowSelectorPane.Width - gridControl1.FixedColumnSplitter.Width - 17;
                        // The width is split evenly. For example, a usable width of 943 over 6
                        // visible columns gives 157 each with a remainder of 1. If every column is
                        // hidden, the division by zero throws and is caught and logged below,
                        // leaving the widths unchanged.
                        int quotient = width / iVisibleCols;
                        int remainder = width % iVisibleCols;

                        for (int k = 0; k < gridControl1.Columns.Count; k++)
                        {
                            if (gridControl1.Columns[k].Visible == true)
                            {
                                // The leftover pixels go to the last column, and only when that
                                // column is visible; otherwise they are not assigned.
                                if (k == (gridControl1.Columns.Count - 1))
                                {
                                    gridControl1.Columns[k].Width = quotient + remainder;
                                }
                                else
                                {
                                    gridControl1.Columns[k].Width = quotient;
                                }
                            }
                        }

                        // The first column, usually the date or bucket, is fixed so it stays in
                        // place during horizontal scrolling.
                        gridControl1.Columns[0].Fixed = true;
                    }
                    catch (Exception ex)
                    {
                        clsErrorLog.ErrorLog(ex.Message);
                    }
                    // The export slot for this tab ends up referring to the same table the grid is
                    // bound to, so later changes to one are visible in the other.
                    FENROTORChartTool.Global.dtExportData[iTab] = new DataTable();
                    FENROTORChartTool.Global.dtExportData[iTab] = ds1.Tables[0];
                    FENROTORChartTool.Global.dtExportData[iTab].TableName = "MinMaxAvgList Report";
                }
                else
                {
                    // Single-tab mode always writes into tab 0. It does not set the panel width,
                    // so the grid uses the tab's current size.
                    DataObject.tabControl.Tabs[0].Text = "MinMaxAvgList Report";
                    gridControl1.Clear();
                    gridControl1.Refresh();

                    // Clearing first means tab 0's drill-down history holds only this request, at
                    // index 0.
                    DataObject.DrillDownInfoList.Clear();
                    DataObject.DrillDownInfoList.Insert(0, DataServiceCallArguments1);
                    // ICurrentChartType is appended to without being cleared, unlike
                    // DrillDownInfoList just above.
                    DataObject.ICurrentChartType.Add(DataObject.IChaartTypeSelected);
                    ChartLabel ChartLabelObject = new ChartLabel();
                    ChartLabelObject.Text = "Created On: " + System.DateTime.Now.ToString();
                    ChartLabelObject.TextProps.Backplane.Visible = false;
                    ChartLabelObject.TextProps.FillEffect.Color = Color.Black;
                    ChartLabelObject.TextProps.HorzAlign = Xceed.Chart.GraphicsCore.HorzAlign.Left;
                    ChartLabelObject.TextProps.VertAlign = Xceed.Chart.GraphicsCore.VertAlign.Top;
                    ChartLabelObject.HorizontalMargin = 10;
                    ChartLabelObject.VerticalMargin = 99;
                    ChartLabelObject.TextProps.Font = new Font("Arial", 10);
                    ChartLabelObject.TextProps.TextType = Xceed.Chart.GraphicsCore.TextType.RichText;
                    DataObject.ArlCreatedDateTime.Add(ChartLabelObject);

                    // From here on the grid setup repeats the new-tab branch step for step, but
                    // with the tab index fixed at 0.
                    DataObject.tabControl.Tabs[0].AttachedControl.Controls.Add(this.gridControl1);

                    this.gridControl1.Anchor = AnchorStyles.Top;
                    this.gridControl1.Anchor = AnchorStyles.Left;

                    this.gridControl1.Dock = DockStyle.Fill;
                    this.gridControl1.BackColor = Color.White;
                    this.gridControl1.DataRowTemplate = this.dataRowTemplate1;
                    this.gridControl1.FixedHeaderRows.Add(this.groupByRow1);
                    this.gridControl1.FixedHeaderRows.Add(this.columnManagerRow1);
                    this.gridControl1.Location = new Point(3, 55);
                    this.gridControl1.Name = "gridControl1";
                    this.gridControl1.ScrollBars = Xceed.Grid.GridScrollBars.None;
                    this.gridControl1.Size = new Size(980, 400);
                    this.groupByRow1.Visible = false;
                    this.columnManagerRow1.AutoHeightMode = Xceed.Grid.AutoHeightMode.MultiLines;

                    gridControl1.SynchronizeDetailGrids = true;
                    this.gridControl1.DataSource = null;
                    this.gridControl1.SetDataBinding(ds1.Tables[0], null);

                    try
                    {
                        // Same interval "1" date format as in the new-tab branch.
                        if (DataServiceCallArguments1.Interval == "1")
                        {
                            DateTimeFormatInfo dtFormat = new DateTimeFormatInfo();
                            dtFormat.LongDatePattern = "dd/MM/yyyy HH:mm";
                            gridControl1.Columns[0].FormatSpecifier = "D";
                            gridControl1.Columns[0].FormatProvider = dtFormat;
                        }
                    }
                    catch (Exception Ex)
                    {
                        System.Windows.Forms.MessageBox.Show(Ex.ToString());
                    }

                    //generic to use either LM grid control or Xceed Grid Control 
                    XceedGridContainer.SetGridStyle(gridControl1);
                    // As in the other branch, success is set before column sizing.
                    DataObject.BSuccess = true;
                    this.gridControl1.AutoCreateColumns = true;
                    ((ISupportInitialize)(this.gridControl1)).EndInit();
                    ((ISupportInitialize)(this.dataRowTemplate1)).EndInit();
                    ((ISupportInitialize)(this.columnManagerRow1)).EndInit();
                    gridControl1.UpdateDetailGrids();
                    GridTypeStyle();
                    gridControl1.Refresh();
                    try
                    {
                        // The same column hiding and counting rules as in the new-tab branch, so
                        // the two branches must be changed together.
                        int iVisibleCols = 0;

                        for (int k = 0; k < gridControl1.Columns.Count; k++)
                        {
                            gridControl1.Columns[k].ReadOnly = true;

                            if (!DataObject.AvgLine)
                            {
                                if (gridControl1.Columns[k].FieldName == "AVG")
                                {
                                    gridControl1.Columns[k].Visible = false;
                                }
                            }

                            if (!DataObject.MaxLine)
                            {
                                if (gridControl1.Columns[k].FieldName == "Max Issued")
                                {
                                    gridControl1.Columns[k].Visible = false;
                                }
                            }

                            if (!DataObject.MaxLine)
                            {
                                if (gridControl1.Columns[k].FieldName == "Max Used")
                                {
                                    gridControl1.Columns[k].Visible = false;
                                }
                            }

                            if (!DataObject.MinLine)
                            {
                                if (gridControl1.Columns[k].FieldName == "Min Used")
                                {
                                    gridControl1.Columns[k].Visible = false;
                                }
                            }

                            if (!DataObject.SDeviationLine)
                            {
                                if (gridControl1.Columns[k].FieldName == "Max %")
                                {
                                    gridControl1.Columns[k].Visible = false;
                                }
                            }

                            if (gridControl1.Columns[k].Visible == true)
                            {
                                iVisibleCols = iVisibleCols + 1;
                            }
                        }

                        // Same width split as above; the last column gets the remainder and zero
                        // visible columns is caught and logged.
                        int width = gridControl1.Width - gridControl1.RowSelectorPane.Width - gridControl1.FixedColumnSplitter.Width - 17;
                        int quotient = width / iVisibleCols;
                        int remainder = width % iVisibleCols;

                        for (int k = 0; k < gridControl1.Columns.Count; k++)
                        {
                            if (gridControl1.Columns[k].Visible == true)
                            {
                                if (k == (gridControl1.Columns.Count - 1))
                                {
                                    gridControl1.Columns[k].Width = quotient + remainder;
                                }
                                else
                                {
                                    gridControl1.Columns[k].Width = quotient;
                                }
                            }
                        }

                        gridControl1.Columns[0].Fixed = true;
                    }
                    catch (Exception ex)
                    {
                        clsErrorLog.ErrorLog(ex.Message);
                    }
                    // Export slot 0 gets the bound table, but under the table name "Database
                    // Discrepency Report" rather than the name used in the new-tab branch.
                    FENROTORChartTool.Global.dtExportData[0] = new DataTable();
                    FENROTORChartTool.Global.dtExportData[0] = ds1.Tables[0];
                    FENROTORChartTool.Global.dtExportData[0].TableName = "Database Discrepency Report";
                }
            }
            catch
            {
            }
        }

        //Min Max Avg
        public void btnCreateGridReportMinMaxAVG(FENROTORChartTool.DataObject DataObject)
        {
            // Opens the Xceed report dialog for the grid, but only when the selected tab's panel
            // holds this instance's gridControl1. A grid from another instance, or a tab without a
            // report, makes the call do nothing.
            DataObject.tabControl.Refresh();

            //find the currently selected tab
            int iTab = DataObject.tabControl.SelectedTabIndex;
            // SelectedTabIndex is -1 when no tab is selected. The index test comes first so Tabs
            // is never indexed with -1, and the && chain stops before AttachedControl is read.
            if ((iTab >= 0) && (DataObject.tabControl.Tabs[iTab] != null)
                        && DataObject.tabControl.Tabs[iTab].AttachedControl.Contains(this.gridControl1))
            {
                // ResetTitle clears any earlier title before the report title is set.
                gridControl1.ReportSettings.ResetTitle();
                gridControl1.ReportSettings.Title = "MinMaxAvgList Report";

                // The dialog is given StylesFolder so it can list the stylesheets written by the
                // constructor. The using block disposes the form after the modal dialog closes.
                using (GenerateReportForm reportForm = new GenerateReportForm(this.gridControl1, StylesFolder))
                {
                    try
                    {
                        reportForm.Text = "MinMaxAvgList Report";
                        gridControl1.ReportSettings.Title = "MinMaxAvgList Report";
                        reportForm.ShowDialog();
                    }
                    catch (Exception ex)
                    {
                        // Dialog or printing errors are logged only; the grid and tab are
                        // unaffected.
                        clsErrorLog.ErrorLog(ex.Message);
                    }
                }
            }
        }

        //Min Max Avg
        DataTable ModifyLogTable(DataTable dtOriginal, FENROTORChartTool.DataObject DataObject)
        {
            // Walks from FromDate in interval steps up to the latest dtDateTime in the data. For
            // each step it copies every source row with exactly that timestamp into a fixed
            // eight-column table. Server, feature and license count carry over from earlier rows
            // when a row leaves them empty.
            ArrayList arIntervals = new ArrayList();

            string strInterval = DataObject.StrInterval;
            System.DateTime dtStartDate = DataObject.FromDate;
            System.DateTime dtEndDate = DataObject.ToDate;
            string strAppName = string.Empty; string strServerName = string.Empty;
            long intLic = 0; int intUsed = 0, intLinger = 0;
            // Default step in minutes. It is used only when StrInterval is none of the four
            // labels; in that case it stays 1440, because the branches below assign only for those
            // labels.
            int interVal = 1440;
            long intMaxLic = 0;
            if (dtOriginal.Rows.Count > 0)
            {
                // Seeds the license count from the fifth column of the first row. An empty or
                // non-numeric value there throws, because this line is outside any try.
                intMaxLic = Convert.ToInt32(dtOriginal.Rows[0][4].ToString());
            }

            if (DataObject.StrInterval == "1 day")
            {
                interVal = 1440;
            }

            else if (DataObject.StrInterval == "1 week")
            {
                interVal = 10070;
            }

            else if (DataObject.StrInterval == "1 month")
            {
                interVal = 43830;
            }

            else if (DataObject.StrInterval == "1 year")
            {
                interVal = 525600;
            }

            string strInitialDate = string.Empty;
            string strToDate = string.Empty;
            // The step time is kept as text in the same format used for the RowFilter below, so
            // the filter compares the same representation.
            strInitialDate = dtStartDate.ToString("yyyy-MM-dd HH:mm:ss");
            strToDate = dtEndDate.ToString("yyyy-MM-dd HH:mm:ss");
            //Logic to merge the DB return by the SP
            DataTable dtMergedRecords = new DataTable();
            // The output table has the columns Server, Date, Feature, Issued Licenses, Used1,
            // Used2, Borrowed1 and Borrowed2. The loop fills Used1 and Borrowed1 and leaves Used2
            // and Borrowed2 as DBNull.
            DataColumn dtcolDate = new DataColumn("Server");
            dtcolDate.DataType = System.Type.GetType("System.String");
            dtMergedRecords.Columns.Add(dtcolDate);

            // Date is a string column, so the DateTime stored into it later is kept as text.
            DataColumn dtcolInitDate = new DataColumn("Date");
            dtcolInitDate.DataType = System.Type.GetType("System.String");
            dtMergedRecords.Columns.Add(dtcolInitDate);

            DataColumn dtcolAppName = new DataColumn("Feature");
            dtcolAppName.DataType = System.Type.GetType("System.String");
            dtMergedRecords.Columns.Add(dtcolAppName);

            DataColumn dtcolMaxLic = new DataColumn("Issued Licenses");
            dtcolMaxLic.DataType = System.Type.GetType("System.Int32");
            dtMergedRecords.Columns.Add(dtcolMaxLic);

            DataColumn dtcolUsed = new DataColumn("Used1");
            dtcolUsed.DataType = System.Type.GetType("System.Int32");
            dtMergedRecords.Columns.Add(dtcolUsed);

            DataColumn dtcolUsedLic2 = new DataColumn("Used2");
            dtcolUsedLic2.DataType = System.Type.GetType("System.Int32");
            dtMergedRecords.Columns.Add(dtcolUsedLic2);

            DataColumn dtcolLinger = new DataColumn("Borrowed1");
            dtcolLinger.DataType = System.Type.GetType("System.Int32");
            dtMergedRecords.Columns.Add(dtcolLinger);

            //added on 15 Nov 2010 to handle the linger managment interms of number of linger seats changed during the period or overall duration
            DataColumn dtcolLinger1 = new DataColumn("Borrowed2");
            dtcolLinger1.DataType = System.Type.GetType("System.Int32");
            dtMergedRecords.Columns.Add(dtcolLinger1);

            if (dtOriginal.Rows.Count > 0)
            {
                // The walk ends at the latest timestamp actually present, not at ToDate, whenever
                // the data has a non-null maximum. With an empty table the loop does not run at
                // all.
                object objMax = dtOriginal.Compute("max(dtDateTime)", string.Empty);
                if (!objMax.Equals(System.DBNull.Value))
                {
                    dtEndDate = Convert.ToDateTime(objMax);
                }

                // Each pass handles one step, then advances dtStartDate and strInitialDate
                // together so the two stay equal.
                while (dtStartDate <= dtEndDate)
                {
                    dtOriginal.Compute("max(MaxLic)", string.Empty);
                    intLic = intMaxLic;
                    intUsed = 0;
                    intLinger = 0;
                    // The filter is set on dtOriginal's shared DefaultView, so it is still in
                    // place after this method returns. It matches only rows whose timestamp equals
                    // the step time exactly; rows between steps are never copied.
                    DataView dv = new DataView();
                    dv = dtOriginal.DefaultView;
                    dv.RowFilter = "dtDateTime = '" + strInitialDate + "'";
                    DataTable dtsort = dv.ToTable();
                    if (dtsort.Rows.Count > 0)
                    {
                        foreach (System.Data.DataRow dr in dtsort.Rows)
                        {
                            // Server and feature names carry forward: an empty value reuses the
                            // last non-empty one seen on any earlier row or step, and the very
                            // first rows may get empty strings.
                            if (!dr["ServerName"].ToString().Equals(string.Empty))
                            {
                                strServerName = dr["ServerName"].ToString();
                            }

                            if (!dr["AppName"].ToString().Equals(string.Empty))
                            {
                                strAppName = dr["AppName"].ToString();
                            }

                            // An empty MaxLic reuses the last known count. A non-empty one
                            // replaces it, so the count also carries into later rows.
                            if (dr["MaxLic"].ToString().Equals(string.Empty))
                            {
                                intLic = intMaxLic;
                            }

                            else
                            {
                                intMaxLic = Convert.ToInt32(dr["MaxLic"]);
                                intLic = intMaxLic;
                            }

                            // Empty used and borrowed counts become 0 and do not carry forward.
                            if (dr["UsedLic"].ToString().Equals(string.Empty))
                            {
                                intUsed = 0;
                            }

                            else
                            {
                                intUsed = Convert.ToInt32(dr["UsedLic"]);
                            }

                            if (dr["Linger"].ToString().Equals(string.Empty))
                            {
                                intLinger = 0;
                            }

                            else
                            {
                                intLinger = Convert.ToInt32(dr["Linger"]);
                            }

                            // One output row per matching source row; two rows at the same time
                            // stay as two rows, with no summing here.
                            System.Data.DataRow dtNewMergedRow = dtMergedRecords.NewRow();
                            dtNewMergedRow[0] = strServerName;
                            dtNewMergedRow[1] = Convert.ToDateTime(strInitialDate);
                            dtNewMergedRow[2] = strAppName;
                            dtNewMergedRow[3] = intLic;
                            dtNewMergedRow[4] = intUsed;
                            dtNewMergedRow[6] = intLinger;
                            dtMergedRecords.Rows.Add(dtNewMergedRow);
                        }
                    }

                    // Day and week steps add whole days. Month and year steps use calendar
                    // arithmetic, so a step from the 31st lands on the last day of a shorter
                    // month, and later steps keep that earlier day.
                    if (DataObject.StrInterval == "1 day")
                    {
                        strInitialDate = dtStartDate.AddDays(1).ToString("yyyy-MM-dd HH:mm:ss");
                        dtStartDate = dtStartDate.AddDays(1);
                    }

                    else if (DataObject.StrInterval == "1 week")
                    {
                        strInitialDate = dtStartDate.AddDays(7).ToString("yyyy-MM-dd HH:mm:ss");
                        dtStartDate = dtStartDate.AddDays(7);
                    }

                    else if (DataObject.StrInterval == "1 month")
                    {
                        strInitialDate = dtStartDate.AddMonths(1).ToString("yyyy-MM-dd HH:mm:ss");
                        dtStartDate = dtStartDate.AddMonths(1);
                    }

                    else if (DataObject.StrInterval == "1 year")
                    {
                        strInitialDate = dtStartDate.AddYears(1).ToString("yyyy-MM-dd HH:mm:ss");
                        dtStartDate = dtStartDate.AddYears(1);
                    }

                    else
                    {
                        // Any other label steps by interVal minutes, which here is still the
                        // default of 1440.
                        strInitialDate = dtStartDate.AddMinutes(interVal).ToString("yyyy-MM-dd HH:mm:ss");
                        dtStartDate = dtStartDate.AddMinutes(interVal);
                    }
                }
            }

            return dtMergedRecords;
        }

        /// <summary>
        /// Turns checkout records into one row per record that passes the minute test, with its
        /// time moved to an interval boundary. GetSumDataTable then totals the rows per date. Used1
        /// and Borrowed1 are text placeholders, and the counts go into Used2 and Borrowed2.
        /// </summary>
        DataTable ModifyDetailedTable(DataTable dtQuery, FENROTORChartTool.DataObject DataObject)
        {
            System.DateTime dtLogTime, dtActTime;
            string strServer = string.Empty, strApp = string.Empty, strLic = string.Empty; string strUser = string.Empty, strHost = string.Empty;
            int iLinger = 0, iZero = 0;
            DataSet dsResult = new DataSet();

            DataTable dtResult = new DataTable();
            DataColumn dtcolDate = new DataColumn("Server");
            dtcolDate.DataType = System.Type.GetType("System.String");
            dtResult.Columns.Add(dtcolDate);

            DataColumn dtcolInitDate = new DataColumn("Date");
            dtcolInitDate.DataType = System.Type.GetType("System.DateTime");
            dtResult.Columns.Add(dtcolInitDate);

            DataColumn dtcolAppName = new DataColumn("Feature");
            dtcolAppName.DataType = System.Type.GetType("System.String");
            dtResult.Columns.Add(dtcolAppName);

            DataColumn dtcolMaxLic = new DataColumn("Issued Licenses");
            dtcolMaxLic.DataType = System.Type.GetType("System.Int32");
            dtResult.Columns.Add(dtcolMaxLic);

            DataColumn dtcolUsed = new DataColumn("Used1");
            dtcolUsed.DataType = System.Type.GetType("System.String");
            dtResult.Columns.Add(dtcolUsed);

            DataColumn dtcolUsedLic2 = new DataColumn("Used2");
            dtcolUsedLic2.DataType = System.Type.GetType("System.Int32");
            dtResult.Columns.Add(dtcolUsedLic2);

            DataColumn dtcolLinger = new DataColumn("Borrowed1");
            dtcolLinger.DataType = System.Type.GetType("System.String");
            dtResult.Columns.Add(dtcolLinger);

            DataColumn dtcolLinger1 = new DataColumn("Borrowed2");
            dtcolLinger1.DataType = System.Type.GetType("System.Int32");
            dtResult.Columns.Add(dtcolLinger1);

            // The loop variables are reset at the top of each pass so that a failed parse does not
            // reuse the previous record's flags.
            foreach (System.Data.DataRow dr in dtQuery.Rows)
            {
                iLinger = 0;
                iZero = 0;
                strServer = dr["ServerName"].ToString();
                strApp = dr["AppName"].ToString();
                // Both timestamps are converted outside the try, so a null or unparseable date
                // stops the method with an exception.
                dtLogTime = Convert.ToDateTime(dr["DateField"]);
                dtActTime = Convert.ToDateTime(dr["CheckedOutDate"]);

                try
                {
                    // An empty or whitespace MaxLic becomes "0", so the issued count for that row
                    // adds nothing to the totals later.
                    if (dr["MaxLic"].ToString().Trim().Equals(string.Empty))
                    {
                        strLic = "0";
                    }

                    else
                    {
                        strLic = dr["MaxLic"].ToString();
                    }

                    // Borrowing is a 0/1 flag: any non-empty LingerDate counts as one borrowed
                    // license, whatever the date is.
                    if (!dr["LingerDate"].ToString().Equals(string.Empty))
                    {
                        iLinger = 1;
                    }

                    // An empty or "0" Licenses value counts as 1, so every record adds at least
                    // one to the used total; otherwise the stored number is used. For example, "0"
                    // gives 1 and "3" gives 3.
                    if (dr["Licenses"] == null || dr["Licenses"].ToString().Equals(string.Empty) || dr["Licenses"].ToString().Equals("0"))
                    {
                        iZero = 1;
                    }

                    else
                    {
                        iZero = Convert.ToInt32(dr["Licenses"]);
                    }
                }

                catch { }

                // Only the minute parts are compared. For example, DateField 10:35 and
                // CheckedOutDate 09:20 give 35 - 20 = 15. Only a positive result produces a row.
                int duration = dtLogTime.Minute - dtActTime.Minute;
                int mod = dtActTime.Minute; int interval;
                //2010/05/13 setting interval 1/2/3 will force the interval to be 1440 for day, 10070 for week and 43830 for month, others will use set interval

                if (DataObject.StrInterval == "1 day")
                { interval = 1440; }
                else if (DataObject.StrInterval == "1 week")
                { interval = 10070; }
                else if (DataObject.StrInterval == "1 month")
                { interval = 43830; }
                else if (DataObject.StrInterval == "1 year")
                { interval = 525600; }
                else
                {
                    // For a label outside the four known ones, StrInterval must be a whole number
                    // of minutes; other text throws and is not caught here.
                    interval = Convert.ToInt32(DataObject.StrInterval);
                }

                if (duration > 0)
                {
                    // The checkout minute is passed to RoundToValue with the interval. The time is
                    // then cut back to the start of its hour (seconds are kept) and moved forward
                    // by the result. For example, 09:20 cut back to 09:00 plus a result of 30
                    // gives 09:30.
                    double cvterval = clsServiceDenialInterval.RoundToValue(mod, interval);
                    dtActTime = dtActTime.AddMinutes(-dtActTime.Minute);
                    // Results equal to the known interval values use calendar steps (hour, week,
                    // month, year, day); any other value is added as minutes.
                    if (cvterval == 60)
                    { dtActTime = dtActTime.AddMinutes(60); }
                    else if (cvterval == 10070)
                    { dtActTime = dtActTime.AddDays(7); }
                    else if (cvterval == 43830)
                    { dtActTime = dtActTime.AddMonths(1); }
                    else if (cvterval == 525600)
                    { dtActTime = dtActTime.AddYears(1); }
                    else if (cvterval == 1440)
                    { dtActTime = dtActTime.AddDays(1); }
                    else
                    {
                        dtActTime = dtActTime.AddMinutes(cvterval);
                    }

                    try
                    {
                        System.Data.DataRow dtNewMergedRow = dtResult.NewRow();

                        dtNewMergedRow[0] = strServer;
                        dtNewMergedRow[1] = dtActTime;
                        dtNewMergedRow[2] = strApp;
                        dtNewMergedRow[3] = Convert.ToInt32(strLic);
                        // Used1 and Borrowed1 are filled with empty text; the real counts go into
                        // Used2 and Borrowed2, which are the columns GetSumDataTable adds up.
                        dtNewMergedRow[4] = string.Empty;
                        dtNewMergedRow[5] = iZero;
                        dtNewMergedRow[6] = string.Empty;
                        dtNewMergedRow[7] = iLinger;
                        // A row that fails here, for example because strLic is not a number, is
                        // skipped silently.
                        dtResult.Rows.Add(dtNewMergedRow);
                    }

                    catch
                    { }
                }
            }

            // Rows are totalled per date, server and feature before returning.
            dtResult = GetSumDataTable(dtResult, DataObject);
            return dtResult;
        }

        /// <summary>
        /// Works like ModifyDetailedTable, but it first keeps only the first row of each server,
        /// time bucket and feature combination. A user holding several records in the same bucket
        /// is therefore counted once before the totals are taken.
        /// </summary>
        DataTable ModifyDetailedTableConcurrent(DataTable dtQuery, FENROTORChartTool.DataObject DataObject)
        {

            System.DateTime dtLogTime, dtActTime;
            string strServer = string.Empty, strApp = string.Empty, strLic = string.Empty; string strUser = string.Empty, strHost = string.Empty;
            int iLinger = 0, iZero = 0;
            DataSet dsResult = new DataSet();
            DataTable dtResult = new DataTable();
            DataColumn dtcolDate = new DataColumn("Server");
            dtcolDate.DataType = System.Type.GetType("System.String");
            dtResult.Columns.Add(dtcolDate);

            DataColumn dtcolInitDate = new DataColumn("Date");
            dtcolInitDate.DataType = System.Type.GetType("System.DateTime");
            dtResult.Columns.Add(dtcolInitDate);

            DataColumn dtcolAppName = new DataColumn("Feature");
            dtcolAppName.DataType = System.Type.GetType("System.String");
            dtResult.Columns.Add(dtcolAppName);

            DataColumn dtcolMaxLic = new DataColumn("Issued Licenses");
            dtcolMaxLic.DataType = System.Type.GetType("System.Int32");
            dtResult.Columns.Add(dtcolMaxLic);

            DataColumn dtcolUsed = new DataColumn("Used1");
            dtcolUsed.DataType = System.Type.GetType("System.String");
            dtResult.Columns.Add(dtcolUsed);

            DataColumn dtcolUsedLic2 = new DataColumn("Used2");
            dtcolUsedLic2.DataType = System.Type.GetType("System.Int32");
            dtResult.Columns.Add(dtcolUsedLic2);

            DataColumn dtcolLinger = new DataColumn("Borrowed1");
            dtcolLinger.DataType = System.Type.GetType("System.String");
            dtResult.Columns.Add(dtcolLinger);

            DataColumn dtcolLinger1 = new DataColumn("Borrowed2");
            dtcolLinger1.DataType = System.Type.GetType("System.Int32");
            dtResult.Columns.Add(dtcolLinger1);

            // Ignore marks rows that duplicate an earlier row's server, date and feature: 0 means
            // keep, 1 means skip.
            DataColumn dtcolIgnore = new DataColumn("Ignore");
            dtcolIgnore.DataType = System.Type.GetType("System.Int32");
            dtResult.Columns.Add(dtcolIgnore);

            foreach (System.Data.DataRow dr in dtQuery.Rows)
            {
                iLinger = 0;
                iZero = 0;
                strServer = dr["ServerName"].ToString();
                strApp = dr["AppName"].ToString();
                dtLogTime = Convert.ToDateTime(dr["DateField"]);
                dtActTime = Convert.ToDateTime(dr["CheckedOutDate"]);

                strLic = dr["MaxLic"].ToString();
                string sDate = dr["LingerDate"].ToString();
                try
                {
                    if (dr["MaxLic"].ToString().Trim().Equals(string.Empty))
                    {
                        strLic = "0";
                    }

                    else
                    {
                        strLic = dr["MaxLic"].ToString();
                    }

                    if (!dr["LingerDate"].ToString().Equals(string.Empty))
                    {
                        iLinger = 1;
                    }

                    if (dr["Licenses"] == null || dr["Licenses"].ToString().Equals(string.Empty) || dr["Licenses"].ToString().Equals("0"))
                    {
                        iZero = 1;
                    }

                    else
                    {
                        iZero = Convert.ToInt32(dr["Licenses"]);
                    }
                }

                catch { }

                int duration = dtLogTime.Minute - dtActTime.Minute;
                int mod = dtActTime.Minute; int interval;
                //2010/05/13 setting interval 1/2/3 will force the interval to be 1440 for day, 10070 for week and 43830 for month, others will use set interval

                if (DataObject.StrInterval == "1 day")
                { interval = 1440; }
                else if (DataObject.StrInterval == "1 week")
                { interval = 10070; }
                else if (DataObject.StrInterval == "1 month")
                { interval = 43830; }
                else if (DataObject.StrInterval == "1 year")
                { interval = 525600; }
                else
                {
                    interval = Convert.ToInt32(DataObject.StrInterval);
                }

                if (duration > 0)
                {
                    double cvterval = clsServiceDenialInterval.RoundToValue(mod, interval);
                    dtActTime = dtActTime.AddMinutes(-dtActTime.Minute);
                    // Unlike ModifyDetailedTable there is no separate 1440 case. That value falls
                    // to AddMinutes, which moves a DateTime by the same one day.
                    if (cvterval == 60)
                    { dtActTime = dtActTime.AddMinutes(60); }
                    else if (cvterval == 10070)
                    { dtActTime = dtActTime.AddDays(7); }
                    else if (cvterval == 43830)
                    { dtActTime = dtActTime.AddMonths(1); }
                    else if (cvterval == 525600)
                    { dtActTime = dtActTime.AddYears(1); }
                    else
                    {
                        dtActTime = dtActTime.AddMinutes(cvterval);
                    }

                    // The row is built outside any try, so a non-numeric strLic here throws out of
                    // the method.
                    System.Data.DataRow dtNewMergedRow = dtResult.NewRow();

                    dtNewMergedRow[0] = strServer;
                    dtNewMergedRow[1] = dtActTime;
                    dtNewMergedRow[2] = strApp;
                    dtNewMergedRow[3] = Convert.ToInt32(strLic);
                    dtNewMergedRow[4] = string.Empty;
                    dtNewMergedRow[5] = iZero;
                    dtNewMergedRow[6] = string.Empty;
                    dtNewMergedRow[7] = iLinger;
                    dtNewMergedRow[8] = 0; //the ignore column
                    dtResult.Rows.Add(dtNewMergedRow);
                }
            }

            // The kept rows are copied into a second table with the same columns but without
            // Ignore, which is the shape GetSumDataTable expects.
            DataTable dt = new DataTable();
            DataColumn dtCol1 = new DataColumn("Server");
            dtCol1.DataType = System.Type.GetType("System.String");
            dt.Columns.Add(dtCol1);

            DataColumn dtcol2 = new DataColumn("Date");
            dtcol2.DataType = System.Type.GetType("System.DateTime");
            dt.Columns.Add(dtcol2);

            DataColumn dtCol3 = new DataColumn("Feature");
            dtCol3.DataType = System.Type.GetType("System.String");
            dt.Columns.Add(dtCol3);

            DataColumn dtcolMaxLic2 = new DataColumn("Issued Licenses");
            dtcolMaxLic2.DataType = System.Type.GetType("System.Int32");
            dt.Columns.Add(dtcolMaxLic2);

            DataColumn dtcolUsed2 = new DataColumn("Used1");
            dtcolUsed2.DataType = System.Type.GetType("System.String");
            dt.Columns.Add(dtcolUsed2);

            DataColumn dtcolUsedLic22 = new DataColumn("Used2");
            dtcolUsedLic22.DataType = System.Type.GetType("System.Int32");
            dt.Columns.Add(dtcolUsedLic22);

            DataColumn dtcolLinger2 = new DataColumn("Borrowed1");
            dtcolLinger2.DataType = System.Type.GetType("System.String");
            dt.Columns.Add(dtcolLinger2);

            DataColumn dtcolLinger12 = new DataColumn("Borrowed2");
            dtcolLinger12.DataType = System.Type.GetType("System.Int32");
            dt.Columns.Add(dtcolLinger12);


            //Check the Concurreny Date here
            for (int iTemp = 0; iTemp < dtResult.Rows.Count; iTemp++)
            {
                if (dtResult.Rows[iTemp][8] == DBNull.Value || Convert.ToInt32(dtResult.Rows[iTemp][8]) == 0)
                {
                    System.Data.DataRow dtNewMergedRow = dt.NewRow();

                    dtNewMergedRow[0] = dtResult.Rows[iTemp][0].ToString();
                    // Values go through text and back into typed columns. A DBNull in a numeric
                    // column would fail Convert.ToInt32 here; the builder above always fills them,
                    // so that does not happen.
                    dtNewMergedRow[1] = Convert.ToDateTime(dtResult.Rows[iTemp][1].ToString());
                    dtNewMergedRow[2] = dtResult.Rows[iTemp][2].ToString();
                    dtNewMergedRow[3] = Convert.ToInt32(dtResult.Rows[iTemp][3].ToString());
                    dtNewMergedRow[4] = dtResult.Rows[iTemp][4].ToString();
                    dtNewMergedRow[5] = Convert.ToInt32(dtResult.Rows[iTemp][5].ToString());
                    dtNewMergedRow[6] = dtResult.Rows[iTemp][6].ToString();
                    dtNewMergedRow[7] = Convert.ToInt32(dtResult.Rows[iTemp][7].ToString());
                    dt.Rows.Add(dtNewMergedRow);

                    if (iTemp < dtResult.Rows.Count)
                    {
                        for (int j = iTemp + 1; j < dtResult.Rows.Count; j++)
                        {
                            // Dates are compared after a round trip through text, so two times are
                            // treated as equal when their default string forms match.
                            if ((dtResult.Rows[iTemp][0].ToString() == dtResult.Rows[j][0].ToString()) && (Convert.ToDateTime(dtResult.Rows[iTemp][1].ToString()) == Convert.ToDateTime(dtResult.Rows[j][1].ToString())) && (dtResult.Rows[iTemp][2].ToString() == dtResult.Rows[j][2].ToString()))
                            {
                                dtResult.Rows[j][8] = 1;
                            }
                        }
                    }
                }
            }

            // The de-duplicated rows are then totalled per date just like the non-concurrent path.
            dtResult = GetSumDataTable(dt, DataObject);
            return dtResult;
        }

        /// <summary>
        /// Returns one row per date and server/feature group, summing Issued Licenses, Used2 and
        /// Borrowed2. It works destructively: the rows of each date are removed from oldTable once
        /// that date is done, so the caller's table is emptied as it goes.
        /// </summary>
        private DataTable GetSumDataTable(DataTable oldTable, FENROTORChartTool.DataObject DataObject)
        {
            string strFeature = string.Empty;
            string strServer = string.Empty; DataTable dtResErm = new DataTable(); DataTable dtTemp = new DataTable();
            ;
            DataView dv = oldTable.DefaultView;
            DataColumn dtcolDate = new DataColumn("Server");
            dtcolDate.DataType = System.Type.GetType("System.String");
            dtResErm.Columns.Add(dtcolDate);

            DataColumn dtcolInitDate = new DataColumn("Date");
            // The output Date column is text, so the DateTime written into it is stored in its
            // string form.
            dtcolInitDate.DataType = System.Type.GetType("System.String");
            dtResErm.Columns.Add(dtcolInitDate);

            DataColumn dtcolAppName = new DataColumn("Feature");
            dtcolAppName.DataType = System.Type.GetType("System.String");
            dtResErm.Columns.Add(dtcolAppName);

            DataColumn dtcolMaxLic = new DataColumn("Issued Licenses");
            dtcolMaxLic.DataType = System.Type.GetType("System.Int32");
            dtResErm.Columns.Add(dtcolMaxLic);

            DataColumn dtcolUsed = new DataColumn("Used1");
            dtcolUsed.DataType = System.Type.GetType("System.Int32");
            dtResErm.Columns.Add(dtcolUsed);

            DataColumn dtcolUsedLic2 = new DataColumn("Used2");
            dtcolUsedLic2.DataType = System.Type.GetType("System.Int32");
            dtResErm.Columns.Add(dtcolUsedLic2);

            DataColumn dtcolLinger = new DataColumn("Borrowed1");
            dtcolLinger.DataType = System.Type.GetType("System.Int32");
            dtResErm.Columns.Add(dtcolLinger);

            //added on 15 Nov 2010 to handle the linger managment interms of number of linger seats changed during the period or overall duration
            DataColumn dtcolLinger1 = new DataColumn("Borrowed2");
            dtcolLinger1.DataType = System.Type.GetType("System.Int32");
            dtResErm.Columns.Add(dtcolLinger1);
            for (int i = 0; i < oldTable.Rows.Count; i++)
            {
                int sumUsed = 0; int iLingAct = 0; int iMax2 = 0;
                // The date of the current row decides the group; all rows sharing that date are
                // handled in this pass.
                System.DateTime frmTime = Convert.ToDateTime(oldTable.Rows[i]["Date"].ToString());


                DataView myDV = oldTable.DefaultView;

                string strIDate = string.Empty;
                //2010/05/14 updated the date to have the correct end time part (seconds & miliseconds are all zeroed out)
                strIDate = frmTime.ToString("yyyy-MM-dd HH:mm:ss");
                // The filter is on oldTable's shared DefaultView. The date is written without
                // fractional seconds, so only rows whose time matches to the second are picked up.
                myDV.RowFilter = "Date = '" + strIDate + "'";
                dtTemp = myDV.ToTable();
                sumUsed = 0; iLingAct = 0;
                iMax2 = 0;
                string strFtemp = string.Empty;
                string strSTemp = string.Empty;
                // These lists record the servers and features already totalled for this date. They
                // are rebuilt for each date.
                ArrayList arServer = new ArrayList();
                ArrayList arFeature = new ArrayList();
                //Getting the Data for the Peak
                for (int j = 0; j < dtTemp.Rows.Count; j++)
                {
                    strServer = dtTemp.Rows[j]["Server"].ToString();
                    strFeature = dtTemp.Rows[j]["Feature"].ToString();
                    // A server/feature pair is totalled only when neither its server nor its
                    // feature has already been added for this date.
                    if (!arServer.Contains(strServer) && !arFeature.Contains(strFeature))
                    {
                        DataView myDV1 = new DataView();
                        DataTable dtTemp1 = new DataTable();
                        myDV1 = dtTemp.DefaultView;
                        // Narrows the date's rows to the one server and feature. Names with a
                        // single quote would break this filter expression.
                        myDV1.RowFilter = "Server = '" + strServer + "' and Feature='" + strFeature + "'";
                        dtTemp1 = myDV1.ToTable();

                        sumUsed = 0; iLingAct = 0;
                        iMax2 = 0;
                        if (dtTemp1.Rows.Count > 0)
                        {
                            arFeature.Add(dtTemp1.Rows[0]["Feature"].ToString());
                            arServer.Add(dtTemp1.Rows[0]["Server"].ToString());
                            strSTemp = dtTemp1.Rows[0]["Server"].ToString();
                            strFtemp = dtTemp1.Rows[0]["Feature"].ToString();

                            for (int k = 0; k < dtTemp1.Rows.Count; k++)
                            {
                                // An empty Used2 or Issued Licenses adds nothing; all other values
                                // are parsed and summed.
                                if (dtTemp1.Rows[k]["Used2"].ToString() == string.Empty)
                                {
                                    sumUsed = sumUsed;
                                }

                                else
                                {
                                    sumUsed = sumUsed + Convert.ToInt32(dtTemp1.Rows[k]["Used2"].ToString());
                                }

                                if (dtTemp1.Rows[k]["Issued Licenses"].ToString() == string.Empty)
                                {
                                    iMax2 = iMax2;
                                }

                                else
                                {
                                    iMax2 = iMax2 + Convert.ToInt32(dtTemp1.Rows[k]["Issued Licenses"].ToString());
                                }

                                // An empty Borrowed2 sets the running borrowed total back to 0,
                                // while numeric values add to it.
                                if (dtTemp1.Rows[k]["Borrowed2"].ToString() == string.Empty)
                                {
                                    iLingAct = 0;
                                }

                                else
                                {
                                    iLingAct = iLingAct + Convert.ToInt32((dtTemp1.Rows[k]["Borrowed2"]));
                                }
                            }

                            // Used1 and Borrowed1 are written as 0; the totals are in Used2 and
                            // Borrowed2 along with the summed Issued Licenses.
                            System.Data.DataRow dtNewRow = dtResErm.NewRow();

                            dtNewRow[0] = strSTemp;
                            dtNewRow[1] = frmTime;
                            dtNewRow[2] = strFtemp;
                            dtNewRow[3] = iMax2;
                            dtNewRow[4] = 0;
                            dtNewRow[5] = sumUsed;
                            dtNewRow[6] = 0;
                            dtNewRow[7] = iLingAct;
                            dtResErm.Rows.Add(dtNewRow);
                        }
                    }
                }

                //Removing the Processed Records
                try
                {
                    // Selects this date's rows with a #date# literal made from frmTime in the
                    // current culture's format. The matches are removed so the outer loop does not
                    // total the same date again. AcceptChanges makes each removal final at once.
                    System.Data.DataRow[] drows = oldTable.Select("Date=#" + frmTime.ToString() + "#");
                    for (int j = 0; j < drows.Length; j++)
                    {
                        oldTable.Rows.Remove(drows[j]);
                        oldTable.AcceptChanges();
                    }
                }

                catch (Exception ex)
                {
                    // If the select fails, the date's rows stay in oldTable and the error is only
                    // logged.
                    clsErrorLog.ErrorLog(ex.Message);
                }
            }
            return dtResErm;
        }

        //Min Max Avg
        private void GridTypeStyle()
        {
            // Only on Windows NT-family systems whose major version is not 3, 4 or 5 does the grid
            // get a Snow selection background with black or blue text. Everywhere else the grid
            // keeps its default selection colours. It reads gridControl1, so it must run only
            // after that field has been created.
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                if (Environment.OSVersion.Version.Major != 3 && Environment.OSVersion.Version.Major != 4 && Environment.OSVersion.Version.Major != 5)
                {
                    gridControl1.SelectionBackColor = Color.Snow;
                    gridControl1.SelectionForeColor = Color.Black;
                    gridControl1.SelectionVisualStyle.BackColor = Color.Snow;
                    gridControl1.SelectionVisualStyle.ForeColor = Color.Blue;
                }
            }
        }
    }
}
