/*
 * Builds a grid that sets licence usage sampled from a log at fixed interval starts beside usage
 * totalled from individual checkout records, keyed by server, feature and interval time.
 * ShowDiscrepancyReport fetches both tables from the WCF service. It turns the log into one row
 * per sample (ModifyLogTable) and the checkouts into per-interval totals (ModifyDetailedTable or
 * ModifyDetailedTableConcurrent, then GetSumDataTable). It merges the two into dtLogDiscrepancy,
 * derives dtDifferencesOnly, binds one of them to a new grid in a tab and stores the same table
 * for export. The grid, its row objects and both tables are instance state, so copying and the
 * print dialog only work after a successful ShowDiscrepancyReport on the same instance.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Security;
using System.Globalization;
using System.Windows.Forms;
using Xceed.Grid;
using Xceed.Chart.Standard;
using Xceed.Chart.Core;
using Xceed.Chart.GraphicsCore;
using Xceed.Chart.Utilities;
using System.Data.SqlClient;
using System.Collections.Generic;

using Xceed.Grid.Reporting;
using System.IO;
using DevComponents.DotNetBar;
using FENROTORChartTool;
using FENROTORChartTool.localhost;
using DataRow = System.Data.DataRow;
using DataObject = FENROTORChartTool.DataObject;



namespace RaldaRa
{
    /// <summary>
    /// Holds the grid and result tables of the most recent ShowDiscrepancyReport call; the copy
    /// handlers and btnCreateGridReportDiscrepency all act on that grid.
    /// </summary>
    class clsDatabaseDiscrepancyReport
    {

        /// <summary>
        /// Replaced with a new control on every ShowDiscrepancyReport call, so a previously shown
        /// grid stays in its tab but is no longer reachable through this field.
        /// </summary>
        public Xceed.Grid.GridControl gridControl1;
        public Xceed.Grid.DataRow dataRowTemplate1;
        public Xceed.Grid.GroupByRow groupByRow1;
        public Xceed.Grid.ColumnManagerRow columnManagerRow1;
        /// <summary>
        /// Merged table: log rows carry Used1/Borrowed1 from the log and Used2/Borrowed2 from the
        /// checkout totals, and checkout totals with no matching log row are appended with Used1
        /// and Borrowed1 set to 0.
        /// </summary>
        public DataTable dtLogDiscrepancy = new DataTable();
        /// <summary>
        /// Same columns as dtLogDiscrepancy, holding only the rows whose Used or Borrowed pair
        /// disagree; it is bound and exported instead of the full table when
        /// DataObject.BDifferences is set.
        /// </summary>
        public DataTable dtDifferencesOnly = new DataTable();


        /// <summary>
        /// Cells of a copied row are separated by tabs and rows end with CR LF, a layout
        /// spreadsheets split into cells when pasted.
        /// </summary>
        private const string CellDelimiter = "\t";
        private const string LineDelimiter = "\r\n";
        /// <summary>
        /// Per-user application data folder that GenerateReportForm receives as its style sheet
        /// location; it ends with a backslash because file names are appended directly.
        /// </summary>
        private static readonly string StylesFolder = Application.UserAppDataPath + @"\Xceed report styles\";

        /// <summary>
        /// Prepares the style sheet folder once per instance, before any report dialog is opened.
        /// </summary>
        public clsDatabaseDiscrepancyReport()
        {

            try
            {

                // CreateDirectory does nothing if the folder already exists, so running this on
                // every construction is harmless.
                Directory.CreateDirectory(StylesFolder);

                // Writes the eight built-in Xceed report style sheets to XML files so the report
                // dialog can list them from StylesFolder; this is repeated for every new instance.
                Xceed.Grid.Reporting.ReportStyleSheet.Contemporary.Save(StylesFolder + "Contemporary.xml", true);
                Xceed.Grid.Reporting.ReportStyleSheet.CorporateAerated.Save(StylesFolder + "CorporateAerated.xml", true);
                Xceed.Grid.Reporting.ReportStyleSheet.CorporateCompact.Save(StylesFolder + "CorporateCompact.xml", true);
                Xceed.Grid.Reporting.ReportStyleSheet.CorporateConfidential.Save(StylesFolder + "CorporateConfidential.xml", true);
                Xceed.Grid.Reporting.ReportStyleSheet.CorporateLined.Save(StylesFolder + "CorporateLined.xml", true);
                Xceed.Grid.Reporting.ReportStyleSheet.SoftGray.Save(StylesFolder + "SoftGray.xml", true);
                Xceed.Grid.Reporting.ReportStyleSheet.SteelBlue.Save(StylesFolder + "SteelBlue.xml", true);
                Xceed.Grid.Reporting.ReportStyleSheet.Typewriter.Save(StylesFolder + "Typewriter.xml", true);


            }
            catch (Exception exp)
            {

                // Any failure here is only logged; the object is still usable, and the report
                // dialog simply has fewer or no style files to offer.
                clsErrorLog.ErrorLog(exp.Message);
            }
        }

        /// <summary>
        /// 
        /// Show Database Discrepency report
        /// 
        /// </summary>
        /// <param name="DataObject">Data object</param>
        ///   
        public void ShowDiscrepancyReport(DataObject DataObject)
        {


            // Flow: copy the filters into the service contract, fetch both tables, normalise them,
            // merge by server, feature and time, then bind the result into either a new tab (ITab)
            // or tab 0. Any exception while fetching or merging is logged, shown to the user and
            // ends the call before any tab is changed.
            clsServiceDenialInterval objServiceDenial = new clsServiceDenialInterval();
            clsServiceCalConcurrentUsageDenialInterval objServiceCalDenialIntervalConcurrent = new clsServiceCalConcurrentUsageDenialInterval();

            string[] strHourArr = DataObject.TimeFrame.Split(new Char[] { '-' });

            // Contract sent to DsDatabaseDiscrepencyReport; it is also stored in DrillDownInfoList
            // so the tab keeps the filters it was built with.
            FENROTORChartTool.localhost.DataContractFlex DataContractFlex = new FENROTORChartTool.localhost.DataContractFlex();


            DataContractFlex.AppGroup = DataObject.AppGroup;
            DataContractFlex.AppName = DataObject.AppName;
            DataContractFlex.GroupName = DataObject.GroupName;
            DataContractFlex.GroupNameList = DataObject.GroupNameList;
            DataContractFlex.HostGroup = DataObject.HostGroup;
            DataContractFlex.HourSelectedList = DataObject.HourSelectedList;
            DataContractFlex.HourListAppName = DataObject.StrHourFeatures;
            DataContractFlex.HourListHostName = DataObject.StrHourHostName;
            DataContractFlex.HourListServerName = DataObject.StrHourServers;
            DataContractFlex.HourListUserName = DataObject.StrHourUserName;
            DataContractFlex.HourListAppName = DataObject.StrHourFeatures;
            DataContractFlex.HourListServerName = DataObject.StrHourServers;
            DataContractFlex.HourListUserName = DataObject.StrHourUserName;
            DataContractFlex.HourListHostName = DataObject.StrHourHostName;
            DataContractFlex.HourListFeatureGroup = DataObject.StrHourFeatureGroup;
            DataContractFlex.HourListServerGroup = DataObject.StrHourServerGroup;
            DataContractFlex.HourListUserGroup = DataObject.StrHourUserGroup;
            DataContractFlex.HourListHostGroup = DataObject.StrHourHostGroup;
            DataContractFlex.Interval = DataObject.StrInterval;


            DataContractFlex.MinDate = DataObject.FromDate;
            DataContractFlex.MaxDate = DataObject.ToDate;
            // Proxies generated for XmlSerializer omit a value-type member unless its matching
            // Specified flag is true, so without these two lines the date range would not be sent.
            DataContractFlex.MinDateSpecified = true;
            DataContractFlex.MaxDateSpecified = true;
            DataContractFlex.ServerGroup = DataObject.ServerGroup;
            DataContractFlex.ServerName = DataObject.ServerName;
            DataContractFlex.UserGroup = DataObject.UserGroup;


            DataSet ds = new DataSet();
            ds = null;

            // New grid objects are created per call; they are placed in a tab further down only if
            // data is returned.
            gridControl1 = new Xceed.Grid.GridControl();
            dataRowTemplate1 = new Xceed.Grid.DataRow();
            groupByRow1 = new Xceed.Grid.GroupByRow();
            columnManagerRow1 = new Xceed.Grid.ColumnManagerRow();

            // The Copy menu item is attached in both tab branches, while the Ctrl+C handler is
            // hooked only in the tab 0 branch.
            ContextMenuStrip menu1 = new ContextMenuStrip();

            ToolStripMenuItem item = new ToolStripMenuItem("Copy");
            item.Click += new EventHandler(menuCopy_Click);


            menu1.Items.AddRange(new ToolStripItem[] { item });
            this.gridControl1.ContextMenuStrip = menu1;


            // Called again after binding; both calls only change selection colours, and only on
            // the platforms GridTypeStyle checks for.
            GridTypeStyle();

            // BeginInit on the grid, the data row template and the column manager row is paired
            // with the EndInit calls made after binding in either tab branch; they are skipped
            // when this method returns early.
            this.gridControl1.BeginInit();
            this.dataRowTemplate1.BeginInit();

            this.columnManagerRow1.BeginInit();

            DataTable dtQuery = new DataTable();


            DataTable dtSQL = new DataTable();


            FENROTORChartTool.localhost.MyServiceClient ClientObject = new FENROTORChartTool.localhost.MyServiceClient();

            try
            {
                // Table 0 holds the sampled log rows (dtDateTime, ServerName, AppName, MaxLic,
                // UsedLic, Linger) and table 1 holds individual checkout rows (DateField,
                // CheckedOutDate, LingerDate, Licenses and more), judging by the columns read
                // below.
                ds = ClientObject.DsDatabaseDiscrepencyReport(DataContractFlex);
                ClientObject.Close();

                // A non-numeric custom interval throws FormatException inside ModifyLogTable; the
                // catch below logs it and shows the message.
                DataTable DataEntryLog = ModifyLogTable(ds.Tables[0], DataObject);

                DataView dv = new DataView();
                dv = DataEntryLog.DefaultView;
                // The log rows are ordered by Server before the merge; checkout rows without a
                // match are appended afterwards, so they always appear after every log row
                // regardless of server.
                dv.Sort = "Server";
                dtLogDiscrepancy = new DataTable();
                dtLogDiscrepancy = dv.ToTable();

                // In concurrent mode repeated checkouts for the same server, feature and interval
                // count once; otherwise every checkout is added into the total.
                if (DataObject.BConcurrentUsage)
                {
                    dtSQL = ModifyDetailedTableConcurrent(ds.Tables[1], DataObject);
                   
                }

                else
                {
                    dtSQL = ModifyDetailedTable(ds.Tables[1], DataObject);

                }


                DataView dv2 = new DataView();
                dv2 = dtSQL.DefaultView;
                dv2.Sort = "Server";
                // For each checkout total, scans the log rows for the first one with the same
                // Feature, Server and time, copies Used2 and Borrowed2 into it and stops; a later
                // total with the same key overwrites those values.
                foreach (DataRow dr in dv2.ToTable().Rows)
                {
                    bool bMatch = false;
                    foreach (DataRow drIn in dtLogDiscrepancy.Rows)
                    {
                        if (dr["Feature"].ToString().Equals(drIn["Feature"].ToString()) && dr["Server"].ToString().Equals(drIn["Server"].ToString()))
                        {
                    
                            // Both Date columns are strings, so each is parsed and re-formatted to
                            // one fixed pattern before comparing; this makes the match independent
                            // of how each side wrote the date.
                            if (Convert.ToDateTime(dr["Date"].ToString()).ToString("yyyy-MM-dd HH:mm:ss").Equals(Convert.ToDateTime(drIn["Date"].ToString()).ToString("yyyy-MM-dd HH:mm:ss")))
                            {

                                drIn["Used2"] = dr["Used2"];
                                drIn["Borrowed2"] = dr["Borrowed2"];
                                bMatch = true;
                                break;

                            }
                        }
                    }

                    // An unmatched total is copied across by column name, giving a row with Used1
                    // = 0 and Borrowed1 = 0 beside its Used2 and Borrowed2.
                    if (!bMatch)
                    {
                        dtLogDiscrepancy.ImportRow(dr);
                        dtLogDiscrepancy.AcceptChanges();

                    }

                }



                // Clone copies only the schema, so ImportRow below can add rows with the same
                // columns.
                dtDifferencesOnly = dtLogDiscrepancy.Clone();

                foreach (DataRow dr in dtLogDiscrepancy.Rows)
                {

                    // Values are compared as strings, and an empty Used2 becomes an empty string.
                    // Example: log row Used1 4, Borrowed1 0 against totals Used2 4, Borrowed2 1 is
                    // kept because of the Borrowed pair; a log row that never matched has "" for
                    // Used2 and is kept unless Used1 is also empty.
                    if (!(dr["Used1"].ToString().Equals(dr["Used2"].ToString())
                  && dr["Borrowed1"].ToString().Equals(dr["Borrowed2"].ToString())))
                    {
                        dtDifferencesOnly.ImportRow(dr);
                        dtDifferencesOnly.AcceptChanges();

                    }
                }




            }
            catch (Exception exp)
            {
                // The early return leaves DataObject.BSuccess unchanged and puts nothing in any
                // tab.
                ClientObject.Abort();
                clsErrorLog.ErrorLog(exp.Message);
                DevComponents.DotNetBar.MessageBoxEx.Show((IWin32Window)DataObject.ObjSender, exp.Message.ToString(), "FENROTOR FlexReport", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, false);

                return;

            }
            // Only the log table decides whether there is data; checkout records alone do not
            // produce a report.
            if (ds.Tables[0].Rows.Count == 0)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show((IWin32Window)DataObject.ObjSender, "There is no data available based on these Search filter", "FENROTOR FlexReport", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, false);
                DataObject.BSuccess = false;
                return;

            }
            // Two placement modes: a new tab at ITab - 1 keeps earlier drill-down entries, while
            // the else branch reuses tab 0 and clears DrillDownInfoList.
            if (DataObject.BNewChartinNewtabChecked == true)
            {
                int iTab = DataObject.ITab;
                // ITab is treated as one-based here, so the grid, the drill-down entry and the
                // export slot all use the same zero-based index.
                iTab = iTab - 1;


                // Insert, not a set by index, so entries at or after iTab shift up by one.
                DataObject.DrillDownInfoList.Insert(iTab, DataContractFlex);

                DataObject.ICurrentChartType.Add(DataObject.IChaartTypeSelected);

                DataObject.tabControl.Refresh();
                DataObject.tabControl.Tabs[iTab].Text = "Database discrepancy report";

                gridControl1.Clear();
                gridControl1.Refresh();

                //Displaying the ChartLabel with a Text at the specified X/Y Position on the Chart.
                Xceed.Chart.Standard.ChartLabel dateLabel = new Xceed.Chart.Standard.ChartLabel();
                // The creation time label is kept in ArlCreatedDateTime alongside chart labels; it
                // is not drawn on the grid itself.
                dateLabel.Text = "Created On: " + DateTime.Now;
                dateLabel.TextProps.Backplane.Visible = false;
                dateLabel.TextProps.FillEffect.Color = Color.Black;
                dateLabel.TextProps.HorzAlign = Xceed.Chart.GraphicsCore.HorzAlign.Right;
                dateLabel.TextProps.VertAlign = Xceed.Chart.GraphicsCore.VertAlign.Top;
                dateLabel.HorizontalMargin = 10f;
                dateLabel.VerticalMargin = 99f;
                dateLabel.TextProps.Font = new System.Drawing.Font("Arial", 10f);
                dateLabel.TextProps.TextType = Xceed.Chart.GraphicsCore.TextType.Smart;

                DataObject.ArlCreatedDateTime.Add(dateLabel);

                // The tab panel's width is set from PanelWidth, and the Fill dock then sizes the
                // grid to the panel, overriding the Size set below.
                DataObject.tabControl.Tabs[iTab].AttachedControl.Controls.Add(this.gridControl1);
                DataObject.tabControl.Tabs[iTab].AttachedControl.Width = DataObject.PanelWidth;
                this.gridControl1.Anchor = ((AnchorStyles)((AnchorStyles.Top)));
                this.gridControl1.Anchor = ((AnchorStyles)((AnchorStyles.Left)));
                this.gridControl1.Dock = DockStyle.Fill;
                this.gridControl1.BackColor = System.Drawing.Color.White;

                gridControl1.DataRowTemplate = this.dataRowTemplate1;
                gridControl1.FixedHeaderRows.Add(this.groupByRow1);
                gridControl1.FixedHeaderRows.Add(this.columnManagerRow1);
                gridControl1.Location = new System.Drawing.Point(3, 55);
                gridControl1.Name = "gridControl1";
                gridControl1.ScrollBars = Xceed.Grid.GridScrollBars.Vertical;
                gridControl1.Size = new System.Drawing.Size(980, 400);
                this.groupByRow1.Visible = false;
                this.columnManagerRow1.AutoHeightMode = Xceed.Grid.AutoHeightMode.None;

                this.gridControl1.SynchronizeDetailGrids = true;

                // Cleared so that SetDataBinding starts from no source; AutoCreateColumns is set
                // later and takes effect when EndInit completes initialisation.
                gridControl1.DataSource = null;

                // The same BDifferences choice decides the export table below, so the export
                // always matches what the grid shows.
                if (!DataObject.BDifferences)
                {
                    gridControl1.SetDataBinding(dtLogDiscrepancy, null);
                }
                else
                {
                    gridControl1.SetDataBinding(dtDifferencesOnly, null);
                }

                XceedGridContainer.SetGridStyle(gridControl1);
                DataObject.BSuccess = true;

                gridControl1.AutoCreateColumns = true;
                // Ends the initialisation begun before the service call; columns exist only after
                // this, which is why the column settings come afterwards.
                this.gridControl1.EndInit();
                this.dataRowTemplate1.EndInit();

                this.columnManagerRow1.EndInit();

                gridControl1.UpdateDetailGrids();

                GridTypeStyle();

                gridControl1.Refresh();
                try
                {
                    // Makes the eight result columns read-only. If the grid has fewer columns, the
                    // exception skips the width and fixed-column steps as well and is only logged.
                    gridControl1.Columns[0].ReadOnly = true;
                    gridControl1.Columns[1].ReadOnly = true;
                    gridControl1.Columns[2].ReadOnly = true;
                    gridControl1.Columns[3].ReadOnly = true;
                    gridControl1.Columns[4].ReadOnly = true;
                    gridControl1.Columns[5].ReadOnly = true;
                    gridControl1.Columns[6].ReadOnly = true;
                    gridControl1.Columns[7].ReadOnly = true;


                    // Spreads the visible width evenly and gives the remainder to the last column.
                    // Example: width 980, row selector 20, splitter 5: 980 - 20 - 5 - 17 = 938;
                    // with 8 columns each gets 117 and the last gets 117 + 2 = 119.
                    int totalWidth = gridControl1.Width - gridControl1.RowSelectorPane.Width - gridControl1.FixedColumnSplitter.Width - 17;
                    int overallWidth = totalWidth / gridControl1.Columns.Count;

                    int remainder = totalWidth % gridControl1.Columns.Count;

                    for (int i = 0; i < gridControl1.Columns.Count; i++)
                    {
                        if (i != gridControl1.Columns.Count - 1)
                            gridControl1.Columns[i].Width = overallWidth;
                        else
                            gridControl1.Columns[i].Width = overallWidth + remainder; //for last column
                    }


                    // Keeps the Server column in view during horizontal scrolling.
                    gridControl1.Columns[0].Fixed = true;

                }
                catch (Exception exp)
                {

                    clsErrorLog.ErrorLog(exp.Message);
                }

                // Global.dtExportData is indexed by tab, so the export slot for this tab points at
                // the same table object the grid is bound to.
                FENROTORChartTool.Global.dtExportData[iTab] = new System.Data.DataTable();

                if (!DataObject.BDifferences)
                {
                    FENROTORChartTool.Global.dtExportData[iTab] = dtLogDiscrepancy;
                }
                else
                {
                    FENROTORChartTool.Global.dtExportData[iTab] = dtDifferencesOnly;
                }

                // Setting TableName here renames dtLogDiscrepancy or dtDifferencesOnly itself,
                // since the export slot holds a reference to it.
                Global.dtExportData[iTab].TableName = "Database Discrepency Report";
       


            }
            else
            {
                // Tab 0 mode: the report replaces whatever drill-down state was recorded before,
                // leaving exactly one entry.
                DataObject.tabControl.Tabs[0].Text = "Database discrepancy report";
                gridControl1.Clear();
                gridControl1.Refresh();
                DataObject.DrillDownInfoList.Clear();
                DataObject.DrillDownInfoList.Insert(0, DataContractFlex);

                DataObject.ICurrentChartType.Add(DataObject.IChaartTypeSelected);
                //Displaying the ChartLabel with a Text at the specified X/Y Position on the Chart.
                Xceed.Chart.Standard.ChartLabel dateLabel = new Xceed.Chart.Standard.ChartLabel();
                dateLabel.Text = "Created On: " + DateTime.Now;
                dateLabel.TextProps.Backplane.Visible = false;
                dateLabel.TextProps.FillEffect.Color = Color.Black;
                dateLabel.TextProps.HorzAlign = Xceed.Chart.GraphicsCore.HorzAlign.Right;
                dateLabel.TextProps.VertAlign = Xceed.Chart.GraphicsCore.VertAlign.Top;
                dateLabel.HorizontalMargin = 10f;
                dateLabel.VerticalMargin = 99f;
                dateLabel.TextProps.Font = new System.Drawing.Font("Arial", 10f);
                dateLabel.TextProps.TextType = Xceed.Chart.GraphicsCore.TextType.Smart;
                DataObject.ArlCreatedDateTime.Add(dateLabel);


                DataObject.tabControl.Tabs[0].AttachedControl.Controls.Add(this.gridControl1);


                this.gridControl1.Anchor = ((AnchorStyles)((AnchorStyles.Top)));
                this.gridControl1.Anchor = ((AnchorStyles)((AnchorStyles.Left)));
                this.gridControl1.Dock = DockStyle.Fill;
                this.gridControl1.BackColor = System.Drawing.Color.White;

                gridControl1.DataRowTemplate = this.dataRowTemplate1;
                gridControl1.FixedHeaderRows.Add(this.groupByRow1);
                gridControl1.FixedHeaderRows.Add(this.columnManagerRow1);
                gridControl1.Location = new System.Drawing.Point(3, 55);
                gridControl1.Name = "gridControl1";
                gridControl1.ScrollBars = Xceed.Grid.GridScrollBars.Vertical;
                gridControl1.Size = new System.Drawing.Size(980, 400);
                this.groupByRow1.Visible = false;
                this.columnManagerRow1.AutoHeightMode = Xceed.Grid.AutoHeightMode.None;

                this.gridControl1.SynchronizeDetailGrids = true;

                gridControl1.DataSource = null;
                // Ctrl+C copying is available only on grids placed through this branch; the
                // context menu works in both.
                gridControl1.KeyDown += new System.Windows.Forms.KeyEventHandler(gridControl1_KeyDown);

                if (!DataObject.BDifferences)
                {
                    gridControl1.SetDataBinding(dtLogDiscrepancy, null);
                }
                else
                {
                    gridControl1.SetDataBinding(dtDifferencesOnly, null);
                }

                XceedGridContainer.SetGridStyle(gridControl1);
                DataObject.BSuccess = true;

                gridControl1.AutoCreateColumns = true;
                this.gridControl1.EndInit();
                this.dataRowTemplate1.EndInit();

                this.columnManagerRow1.EndInit();

                gridControl1.UpdateDetailGrids();

                GridTypeStyle();

                gridControl1.Refresh();


                try
                {
                    gridControl1.Columns[0].ReadOnly = true;
                    gridControl1.Columns[1].ReadOnly = true;
                    gridControl1.Columns[2].ReadOnly = true;
                    gridControl1.Columns[3].ReadOnly = true;
                    gridControl1.Columns[4].ReadOnly = true;
                    gridControl1.Columns[5].ReadOnly = true;
                    gridControl1.Columns[6].ReadOnly = true;
                    gridControl1.Columns[7].ReadOnly = true;


                    int totalWidth = gridControl1.Width - gridControl1.RowSelectorPane.Width - gridControl1.FixedColumnSplitter.Width - 17;
                    int overallWidth = totalWidth / gridControl1.Columns.Count;

                    int remainder = totalWidth % gridControl1.Columns.Count;

                    for (int i = 0; i < gridControl1.Columns.Count; i++)
                    {
                        if (i != gridControl1.Columns.Count - 1)
                            gridControl1.Columns[i].Width = overallWidth;
                        else
                            gridControl1.Columns[i].Width = overallWidth + remainder; //for last column
                    }

                    gridControl1.Columns[0].Fixed = true;
                }
                catch (Exception exp)
                {

                    clsErrorLog.ErrorLog(exp.Message);
                }


                // Same export wiring as in the new-tab branch, using slot 0.
                Global.dtExportData[0] = new System.Data.DataTable();

                if (!DataObject.BDifferences)
                {
                    Global.dtExportData[0] = dtLogDiscrepancy;
                }
                else 
                {
                    Global.dtExportData[0] = dtDifferencesOnly;
                }


                Global.dtExportData[0].TableName = "Database Discrepency Report";
            }          

        }


        /// <summary>
        /// 
        /// Create Report method
        /// 
        /// </summary>
        /// 
        /// <param name="DataObject">Data object class which contains all Data</param>
        /// 
        public void btnCreateGridReportDiscrepency(DataObject DataObject)
        {

            // Opens the print/export dialog only when the selected tab contains this instance's
            // grid; any other tab, or no selection (index -1), does nothing.
            DataObject.tabControl.Refresh();
            int selectedIndex = DataObject.tabControl.SelectedTabIndex;
            if (selectedIndex >= 0)
            {
                // Control.Contains also finds the grid when it is nested deeper inside the tab's
                // attached control.
                if (DataObject.tabControl.Tabs[selectedIndex] != null && DataObject.tabControl.Tabs[selectedIndex].AttachedControl.Contains(this.gridControl1))
                {
                    // The title is reset and set again so it does not keep a title from an earlier
                    // report made with this grid.
                    gridControl1.ReportSettings.ResetTitle();
                    gridControl1.ReportSettings.Title = "Database discrepancy report";


                    // GenerateReportForm receives the grid and StylesFolder; the using block
                    // disposes the modal dialog once ShowDialog returns.
                    using (GenerateReportForm reportForm = new GenerateReportForm(this.gridControl1, StylesFolder))
                    {

                        try
                        {

                            reportForm.Text = "Database discrepancy report";
                            gridControl1.ReportSettings.Title = "Database discrepancy report";


                            reportForm.ShowDialog();


                        }
                        catch (Exception Exp)
                        {
                            // Errors inside the dialog are logged only and are not shown to the
                            // user.
                            clsErrorLog.ErrorLog(Exp.Message);
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Walks from FromDate to the latest log timestamp in interval steps and adds one row per
        /// log entry stamped exactly at each step, with Used1 = UsedLic, Borrowed1 = Linger and
        /// Used2/Borrowed2 left empty. An empty log gives an empty table with the eight columns.
        /// </summary>
        private DataTable ModifyLogTable(DataTable dtOriginal,DataObject DataObject)
        {
            ArrayList arHour = new ArrayList();

            string strInterval = DataObject.StrInterval;

            DateTime dtStart = DataObject.FromDate;
            DateTime dtEnd = DataObject.ToDate;

            string strAppName = string.Empty;
            string strServerName = string.Empty;
            Int64 iMaxLic = 0;
            int iUsedLic = 0;
            int iLinger = 0;
            int iDateDifferenceInMinutes;

            // PreMaxLic carries the last known issued count forward, so a log row with an empty
            // MaxLic reuses the previous value; it starts from the fifth column of the first row.
            Int64  PreMaxLic = 0;
            if (dtOriginal.Rows.Count > 0 && !dtOriginal.Rows[0][4].ToString().Equals(string.Empty))
            {
                PreMaxLic = Convert.ToInt32(dtOriginal.Rows[0][4].ToString());
            }


            // Maps the interval label to the value the code uses; only the custom numeric branch
            // uses iDateDifferenceInMinutes later, because the named intervals advance with
            // calendar methods.
            if (DataObject.StrInterval == "1 day")
            {
                iDateDifferenceInMinutes = 1440;
            }

            else if (DataObject.StrInterval == "1 week")
            {
                iDateDifferenceInMinutes = 10070;
            }
            else if (DataObject.StrInterval == "1 month")
            {
                iDateDifferenceInMinutes = 43830;
            }
            else if (DataObject.StrInterval == "1 year")
            {
                iDateDifferenceInMinutes = 525600; //(60*24*365)6 365 days in one year
            }
            else
            {
                // Any other label must be an integer number of minutes, such as "15"; anything
                // else throws here.
                iDateDifferenceInMinutes = Convert.ToInt32(DataObject.StrInterval);
            }


            string strMinDateTemp = string.Empty;
            string strMaxDateTemp = string.Empty;

            // strMinDateTemp always holds the current step start in the same pattern used in the
            // row filter below; it is updated together with dtStart at the end of each step.
            strMinDateTemp = dtStart.ToString("yyyy-MM-dd HH:mm:ss");
            strMaxDateTemp = dtEnd.ToString("yyyy-MM-dd HH:mm:ss");


            // The Date column is a string, matching the Date column GetSumDataTable produces, so
            // the merge in ShowDiscrepancyReport compares like with like after parsing.
            DataTable dtNew = new DataTable();
            DataColumn dtColumn1 = new DataColumn("Server");
            dtColumn1.DataType = System.Type.GetType("System.String");
            dtNew.Columns.Add(dtColumn1);

            DataColumn dtColumn2 = new DataColumn("Date");
            dtColumn2.DataType = System.Type.GetType("System.String");
            dtNew.Columns.Add(dtColumn2);

            DataColumn dtColumn3 = new DataColumn("Feature");
            dtColumn3.DataType = System.Type.GetType("System.String");
            dtNew.Columns.Add(dtColumn3);

            DataColumn dtColumn4 = new DataColumn("Issued Licenses");
            dtColumn4.DataType = System.Type.GetType("System.Int32");
            dtNew.Columns.Add(dtColumn4);

            DataColumn dtColumn5 = new DataColumn("Used1");
            dtColumn5.DataType = System.Type.GetType("System.Int32");
            dtNew.Columns.Add(dtColumn5);


            DataColumn dtColumn6 = new DataColumn("Used2");
            dtColumn6.DataType = System.Type.GetType("System.Int32");
            dtNew.Columns.Add(dtColumn6);
            

            DataColumn dtColumn7 = new DataColumn("Borrowed1");
            dtColumn7.DataType = System.Type.GetType("System.Int32");
            dtNew.Columns.Add(dtColumn7);


            DataColumn dtColumn8 = new DataColumn("Borrowed2");
            dtColumn8.DataType = System.Type.GetType("System.Int32");
            dtNew.Columns.Add(dtColumn8);


            if (dtOriginal.Rows.Count > 0)
            {
              // The walk ends at the latest dtDateTime in the log, which replaces ToDate; if that
              // value is null, ToDate is kept.
              object temp = dtOriginal.Compute("max(dtDateTime)", string.Empty);
              if (!temp.Equals(System.DBNull.Value))
              {
                  dtEnd = Convert.ToDateTime(temp);
              }

              // Example with interval "15" starting at 08:00: steps 08:00, 08:15, 08:30 and so on
              // until the step passes the last log time; a log row stamped 08:07 never matches a
              // step and is left out.
              while (dtStart<=dtEnd)
              {

               object maxLic = dtOriginal.Compute("max(MaxLic)", string.Empty);
               iMaxLic = PreMaxLic;
               iUsedLic = 0;
               iLinger = 0;


               DataView dvFilter = new DataView();
               dvFilter = dtOriginal.DefaultView;
               // Exact match on the step start in the yyyy-MM-dd HH:mm:ss pattern; the filter is
               // set on the source table's default view and replaced at each step.
               dvFilter.RowFilter = "dtDateTime = " + "'" + strMinDateTemp + "'";
                System.Data.DataTable dtDateFiltered = dvFilter.ToTable();


                if (dtDateFiltered.Rows.Count > 0)
                {
                    foreach (DataRow drFilter in dtDateFiltered.Rows)
                    {
                        // An empty ServerName or AppName keeps the value from the previous row,
                        // even from an earlier step.
                        if (!(drFilter["ServerName"].ToString().Equals(String.Empty)))
                        {
                            strServerName = drFilter["ServerName"].ToString();
                        }

                        if (!(drFilter["AppName"].ToString().Equals(string.Empty)))
                        {
                            strAppName = drFilter["AppName"].ToString();
                        }


                        // An empty MaxLic reuses the last known issued count; a non-empty one
                        // becomes the new carried value.
                        if (drFilter["MaxLic"].ToString().Equals(string.Empty))
                        {
                            iMaxLic = PreMaxLic;                           
                        }
                        else
                        {
                            PreMaxLic = Convert.ToInt32(drFilter["MaxLic"]);
                            iMaxLic = PreMaxLic;
                        }


                        // Empty usage and linger counts are treated as 0 for this row.
                        if (drFilter["UsedLic"].ToString().Equals(string.Empty))
                        {
                            iUsedLic = 0;
                        }
                        else
                        {
                            iUsedLic = Convert.ToInt32(drFilter["UsedLic"]);
                        }

                        if (drFilter["Linger"].ToString().Equals(string.Empty))
                        {
                            iLinger = 0;
                        }
                        else
                        {
                            iLinger = Convert.ToInt32(drFilter["Linger"]);
                        }
                        // Column 4 (Used1) takes the used count and column 6 (Borrowed1) takes the
                        // linger count; Used2 and Borrowed2 stay null until the merge fills them.
                        DataRow drNewRow = dtNew.NewRow();

                        drNewRow[0] = strServerName;

                        // The step start is parsed and stored in the string column, so it is
                        // written in the current culture's date format; the merge re-parses it.
                        drNewRow[1] = Convert.ToDateTime(strMinDateTemp);

                        drNewRow[2] = strAppName;

                        drNewRow[3] = iMaxLic;

                        drNewRow[4] = iUsedLic;
                        drNewRow[6] = iLinger;

                        dtNew.Rows.Add(drNewRow);

                    }


                }


                // Named intervals advance by calendar units, so months and years follow real
                // lengths; custom intervals advance by their number of minutes.
                if (DataObject.StrInterval == "1 day")
                {
                    strMinDateTemp = dtStart.AddDays(1).ToString("yyyy-MM-dd HH:mm:ss");
                    dtStart = dtStart.AddDays(1);
                }
                else if (DataObject.StrInterval == "1 week")
                {
                    strMinDateTemp = dtStart.AddDays(7).ToString("yyyy-MM-dd HH:mm:ss");
                    dtStart = dtStart.AddDays(7);
                }
                else if (DataObject.StrInterval == "1 month")
                {
                    strMinDateTemp = dtStart.AddMonths(1).ToString("yyyy-MM-dd HH:mm:ss");
                    dtStart = dtStart.AddMonths(1);
                }
                else if (DataObject.StrInterval == "1 year")
                {
                    strMinDateTemp = dtStart.AddYears(1).ToString("yyyy-MM-dd HH:mm:ss");
                    dtStart = dtStart.AddYears(1);
                }
                else
                {
                    strMinDateTemp = dtStart.AddMinutes(iDateDifferenceInMinutes).ToString("yyyy-MM-dd HH:mm:ss");
                    dtStart = dtStart.AddMinutes(iDateDifferenceInMinutes);
                }

            }
            }

            return dtNew;
        }






        /// <summary>
        /// Turns each checkout record into a row placed at an interval time, with Used2 = licences
        /// taken and Borrowed2 = 1 when a linger date is present, then totals them per server,
        /// feature and time with GetSumDataTable.
        /// </summary>
        private DataTable ModifyDetailedTable(DataTable dtQuery,DataObject DataObject)
        {

            DateTime dtDateField;
            DateTime dtCheckOutDate;

            string strServer = string.Empty;
            string strFeature = string.Empty;
            string strIssuedAmt = string.Empty;
            string strBorrowed = string.Empty;
            string strTotalResource = string.Empty;

            DataSet dsDetailed = new DataSet();

             int iLinger=0;
             int iResource = 0;

            // Used1 and Borrowed1 are strings here and filled with empty strings; GetSumDataTable
            // ignores them and writes 0 in its own integer columns.
            DataTable dtReturn = new DataTable();

            #region

            DataColumn dtColumn1 = new DataColumn("Server");
            dtColumn1.DataType = System.Type.GetType("System.String");
            dtReturn.Columns.Add(dtColumn1);

            DataColumn dtColumn2 = new DataColumn("Date");
            dtColumn2.DataType = System.Type.GetType("System.DateTime");
            dtReturn.Columns.Add(dtColumn2);

            DataColumn dtColumn3 = new DataColumn("Feature");
            dtColumn3.DataType = System.Type.GetType("System.String");
            dtReturn.Columns.Add(dtColumn3);

            DataColumn dtColumn4 = new DataColumn("Issued Licenses");
            dtColumn4.DataType = System.Type.GetType("System.Int32");
            dtReturn.Columns.Add(dtColumn4);

            DataColumn dtColumn5 = new DataColumn("Used1");
            dtColumn5.DataType = System.Type.GetType("System.String");
            dtReturn.Columns.Add(dtColumn5);


            DataColumn dtColumn6 = new DataColumn("Used2");
            dtColumn6.DataType = System.Type.GetType("System.Int32");
            dtReturn.Columns.Add(dtColumn6);


            DataColumn dtColumn7 = new DataColumn("Borrowed1");
            dtColumn7.DataType = System.Type.GetType("System.String");
            dtReturn.Columns.Add(dtColumn7);


            DataColumn dtColumn8 = new DataColumn("Borrowed2");
            dtColumn8.DataType = System.Type.GetType("System.Int32");
            dtReturn.Columns.Add(dtColumn8);

            #endregion

            // All counters restart per record so values from the previous record do not leak into
            // this one, apart from strIssuedAmt if the try block fails before setting it.
            foreach (DataRow drU in dtQuery.Rows)
            {
                iLinger = 0;
                iResource = 0;

                strServer =drU["ServerName"].ToString();
                strFeature = drU["AppName"].ToString();



                // Both dates must convert; a missing or malformed date throws out of this method
                // and is handled by the caller's catch.
                dtDateField = Convert.ToDateTime(drU["DateField"]);
                dtCheckOutDate = Convert.ToDateTime(drU["CheckedOutDate"]);

                // Any exception while reading the count columns is swallowed, and the record keeps
                // whatever values were set so far.
                try
                {
                    if (drU["MaxLic"].ToString().Trim().Equals(string.Empty))
                    {
                        strIssuedAmt = "0";
                    }
                    else
                    {
                        strIssuedAmt = drU["MaxLic"].ToString();
                    }

                    // Any non-empty LingerDate counts as one linger, whatever the date is.
                    if (!drU["LingerDate"].ToString().Equals(string.Empty))
                    {
                        iLinger = 1;
                    }

                    // A missing, empty or zero licence count counts as one licence, so every
                    // checkout adds at least 1 to Used2.
                    if ((drU["Licenses"] == null) || (drU["Licenses"].ToString().Equals(string.Empty)) || drU["Licenses"].ToString().Equals("0"))
                    {
                        iResource = 1;
                    }
                    else
                    {
                        iResource = Convert.ToInt32(drU["Licenses"]);
                    }


                }
                catch
                {


                }

                // FORMAT :10/28/2010 6:14:30 PM
                

                int Minutes = (int)Math.Ceiling((dtDateField - dtCheckOutDate).TotalMinutes);

                // The checkout minute is what RoundToValue receives, together with the interval,
                // to choose the offset from the start of the hour.
                int indexOfCheckOut = dtCheckOutDate.Minute;

                int DateDifferenceInMinutes;


                // Same label mapping as in ModifyLogTable; here the value is passed to
                // RoundToValue and compared against its result.
                if (DataObject.StrInterval == "1 day")
                {
                    DateDifferenceInMinutes = 1440;
                }

                else if (DataObject.StrInterval == "1 week")
                {
                    DateDifferenceInMinutes = 10070;
                }
                else if (DataObject.StrInterval == "1 month")
                {
                    DateDifferenceInMinutes = 43830;
                }
                else if (DataObject.StrInterval == "1 year")
                {
                    DateDifferenceInMinutes = 525600; //(60*24*365)6 365 days in one year
                }
                else
                {
                    DateDifferenceInMinutes = Convert.ToInt32(DataObject.StrInterval);
                }






                // The full span is compared, rounded up to whole minutes. Example: checked out
                // 10:14, field 10:40 gives 26 and the record is used; checked out 10:50, field
                // 11:05 gives 15 and is used too; a field not after the checkout is skipped.
                if (Minutes > 0)
                {
                    double ValueTo;
                    // The result decides where inside or after the hour the checkout is placed;
                    // the branches below treat some specific values as calendar steps.
                    ValueTo = clsServiceDenialInterval.RoundToValue(indexOfCheckOut, DateDifferenceInMinutes);

                    // Clears the minute, second and millisecond fields of the checkout time.
                    // Example: 10:14:30 becomes 10:00:00.
                    dtCheckOutDate = new DateTime(dtCheckOutDate.Year, dtCheckOutDate.Month, dtCheckOutDate.Day, dtCheckOutDate.Hour, 0, 0, dtCheckOutDate.Kind);

                    // A result of 60 moves to the next hour, the named-interval values move by
                    // calendar units, and any other value is added as minutes. Example: 10:00:00
                    // with 15 becomes 10:15:00.
                    if (ValueTo == 60)
                        dtCheckOutDate = dtCheckOutDate.AddMinutes(60);
                    else if (ValueTo == 10070)
                        dtCheckOutDate = dtCheckOutDate.AddDays(7);
                    else if (ValueTo == 43830)
                        dtCheckOutDate = dtCheckOutDate.AddMonths(1);
                    else if (ValueTo == 525600)
                        dtCheckOutDate = dtCheckOutDate.AddYears(1);
                    else if (ValueTo == 1440)
                        dtCheckOutDate = dtCheckOutDate.AddDays(1);
                    else
                        dtCheckOutDate = dtCheckOutDate.AddMinutes(ValueTo);

                    // If a row cannot be built, for example when strIssuedAmt is not an integer,
                    // the record is dropped silently.
                    try
                    {
                        // Row layout: Issued Licenses from MaxLic (0 when empty), Used2 = licence
                        // count, Borrowed2 = linger flag; the string columns stay empty.
                        DataRow dr = dtReturn.NewRow();

                        dr[0] = strServer;
                        dr[1] = dtCheckOutDate;
                        dr[2] = strFeature;
                        dr[3] = Convert.ToInt32(strIssuedAmt);
                        dr[4] = string.Empty;
                        dr[5] = iResource;
                        dr[6] = string.Empty;
                        dr[7] = iLinger;

               
                        dtReturn.Rows.Add(dr);
                    }
                    catch
                    {


                    }

                }
            }


            // Checkout rows sharing a server, feature and time are collapsed into totals before
            // they are merged with the log.
            dtReturn = GetSumDataTable(dtReturn,DataObject);


            return dtReturn;

        }





        /// <summary>
        /// Same placement as ModifyDetailedTable, but keeps only the first checkout for each
        /// server, feature and placed time, so several checkouts of one feature in one interval
        /// count once.
        /// </summary>
        private DataTable ModifyDetailedTableConcurrent(DataTable dtQuery,DataObject DataObject)
        {

            DateTime dtDateField;
            DateTime dtCheckOutDate;

            string strServer = string.Empty;
            string strFeature = string.Empty;
            string strIssuedAmt = string.Empty;
            string strBorrowed = string.Empty;
            string strTotalResource = string.Empty;

            DataSet dsDetailed = new DataSet();
            DataTable dtReturn = new DataTable();
 
            int iLinger = 0;
            int iResource = 0;
            #region FIELDING ADDING
            DataColumn dtColumn1 = new DataColumn("Server");
            dtColumn1.DataType = System.Type.GetType("System.String");
            dtReturn.Columns.Add(dtColumn1);

            DataColumn dtColumn2 = new DataColumn("Date");
            dtColumn2.DataType = System.Type.GetType("System.DateTime");
            dtReturn.Columns.Add(dtColumn2);

            DataColumn dtColumn3 = new DataColumn("Feature");
            dtColumn3.DataType = System.Type.GetType("System.String");
            dtReturn.Columns.Add(dtColumn3);

            DataColumn dtColumn4 = new DataColumn("Issued Licenses");
            dtColumn4.DataType = System.Type.GetType("System.Int32");
            dtReturn.Columns.Add(dtColumn4);

            DataColumn dtColumn5 = new DataColumn("Used1");
            dtColumn5.DataType = System.Type.GetType("System.String");
            dtReturn.Columns.Add(dtColumn5);

            DataColumn dtColumn6 = new DataColumn("Used2");
            dtColumn6.DataType = System.Type.GetType("System.Int32");
            dtReturn.Columns.Add(dtColumn6);

            DataColumn dtColumn7 = new DataColumn("Borrowed1");
            dtColumn7.DataType = System.Type.GetType("System.String");
            dtReturn.Columns.Add(dtColumn7);

            DataColumn dtColumn8 = new DataColumn("Borrowed2");
            dtColumn8.DataType = System.Type.GetType("System.Int32");
            dtReturn.Columns.Add(dtColumn8);

            // Working flag used only by the de-duplication below; rows set to 1 are skipped, and
            // the column is not copied into the result.
            DataColumn dtCol9 = new DataColumn("Ignore");
            dtCol9.DataType = System.Type.GetType("System.Int32");
            dtReturn.Columns.Add(dtCol9);
            #endregion

            // Unlike ModifyDetailedTable, the issued amount is converted outside any try, so a
            // non-numeric MaxLic throws out of this method to the caller's catch.
            foreach (DataRow drU in dtQuery.Rows)
            {
                iLinger = 0;
                iResource = 0;

                strServer =drU["ServerName"].ToString();
                strFeature = drU["AppName"].ToString();

                dtDateField = Convert.ToDateTime(drU["DateField"]);
                dtCheckOutDate = Convert.ToDateTime(drU["CheckedOutDate"]);
                strIssuedAmt = drU["MaxLic"].ToString();
                
                string strTemp = drU["LingerDate"].ToString();


                try
                {
                    if (drU["MaxLic"].ToString().Trim().Equals(string.Empty))
                    {
                        strIssuedAmt = "0";
                    }
                    else
                    {
                        strIssuedAmt = drU["MaxLic"].ToString();
                    }

                    if (!drU["LingerDate"].ToString().Equals(string.Empty))
                    {
                        iLinger = 1;
                    }

                    if ((drU["Licenses"] == null) || (drU["Licenses"].ToString().Equals(string.Empty)) || drU["Licenses"].ToString().Equals("0"))
                    {
                        iResource = 1;
                    }
                    else
                    {
                        iResource = Convert.ToInt32(drU["Licenses"]);
                    }

                   

                }
                catch
                {


                }

                // FORMAT :10/28/2010 6:14:30 PM
                //We need to construct start-end dates that are non-overlapping

                int Minutes = (int)Math.Ceiling((dtDateField - dtCheckOutDate).TotalMinutes);

                int indexOfCheckOut = dtCheckOutDate.Minute;

                int DateDifferenceInMinutes;

                if (DataObject.StrInterval == "1 day")
                {
                    DateDifferenceInMinutes = 1440;
                }

                else if (DataObject.StrInterval == "1 week")
                {
                    DateDifferenceInMinutes = 10070;
                }
                else if (DataObject.StrInterval == "1 month")
                {
                    DateDifferenceInMinutes = 43830;
                }
                else if (DataObject.StrInterval == "1 year")
                {
                    DateDifferenceInMinutes = 525600; //(60*24*365)6 365 days in one year
                }
                else
                {
                    DateDifferenceInMinutes = Convert.ToInt32(DataObject.StrInterval);
                }






                // Same test and placement as in ModifyDetailedTable; there is no
                // separate 1440 branch here, so that value is added as plain minutes.
                if (Minutes > 0)
                {
                    double ValueTo;
                    ValueTo = clsServiceDenialInterval.RoundToValue(indexOfCheckOut, DateDifferenceInMinutes);

                    dtCheckOutDate = new DateTime(dtCheckOutDate.Year, dtCheckOutDate.Month, dtCheckOutDate.Day, dtCheckOutDate.Hour, 0, 0, dtCheckOutDate.Kind);

                    if (ValueTo == 60)
                        dtCheckOutDate = dtCheckOutDate.AddMinutes(60);

                    else if (ValueTo == 10070)
                        dtCheckOutDate = dtCheckOutDate.AddDays(7);
                    else if (ValueTo == 43830)
                        dtCheckOutDate = dtCheckOutDate.AddMonths(1);
                    else if (ValueTo == 525600)
                        dtCheckOutDate = dtCheckOutDate.AddYears(1);
                    else
                        dtCheckOutDate = dtCheckOutDate.AddMinutes(ValueTo);

                    // Built without a try block, so a failed conversion ends the whole method.
                    DataRow dr = dtReturn.NewRow();

                    dr[0] = strServer;
                    dr[1] = dtCheckOutDate;
                    dr[2] = strFeature;
                    dr[3] = Convert.ToInt32(strIssuedAmt);
                    dr[4] = string.Empty;
                    dr[5] = iResource;
                    dr[6] = string.Empty;
                    dr[7] = iLinger;
                    // Every row starts as not ignored; the loop below marks duplicates.
                    dr[8] = 0;

                    dtReturn.Rows.Add(dr);
                }




            }



            // Result table with the eight report columns and no Ignore column, so GetSumDataTable
            // gets the same layout from both detail methods.
            DataTable dtClean = new DataTable();
            DataColumn dtClean1 = new DataColumn("Server");
            dtClean1.DataType = System.Type.GetType("System.String");
            dtClean.Columns.Add(dtClean1);

            DataColumn dtClean2 = new DataColumn("Date");
            dtClean2.DataType = System.Type.GetType("System.DateTime");
            dtClean.Columns.Add(dtClean2);

            DataColumn dtClean3 = new DataColumn("Feature");
            dtClean3.DataType = System.Type.GetType("System.String");
            dtClean.Columns.Add(dtClean3);

            DataColumn dtClean4 = new DataColumn("Issued Licenses");
            dtClean4.DataType = System.Type.GetType("System.Int32");
            dtClean.Columns.Add(dtClean4);

            DataColumn dtClean5 = new DataColumn("Used1");
            dtClean5.DataType = System.Type.GetType("System.String");
            dtClean.Columns.Add(dtClean5);

            DataColumn dtCleanx6 = new DataColumn("Used2");
            dtCleanx6.DataType = System.Type.GetType("System.Int32");
            dtClean.Columns.Add(dtCleanx6);

            DataColumn dtClean7 = new DataColumn("Borrowed1");
            dtClean7.DataType = System.Type.GetType("System.String");
            dtClean.Columns.Add(dtClean7);

            DataColumn dtClean8 = new DataColumn("Borrowed2");
            dtClean8.DataType = System.Type.GetType("System.Int32");
            dtClean.Columns.Add(dtClean8);



            // Keeps rows in their original order. Example: three rows for server S, feature F at
            // 10:15 keep only the first, whose Used2 and Borrowed2 values go through unchanged.
            for (int i = 0; i < dtReturn.Rows.Count; i++)
            {

                // A row already marked by an earlier duplicate is skipped; the DBNull test covers
                // rows whose flag was never set.
                if (dtReturn.Rows[i][8] == DBNull.Value || Convert.ToInt32(dtReturn.Rows[i][8]) == 0)
                {
                    DataRow drClean = dtClean.NewRow();
                    drClean[0] = dtReturn.Rows[i][0].ToString();
                    drClean[1] = Convert.ToDateTime(dtReturn.Rows[i][1].ToString());
                    drClean[2] = dtReturn.Rows[i][2].ToString();
                    drClean[3] = Convert.ToInt32(dtReturn.Rows[i][3].ToString());
                    drClean[4] = dtReturn.Rows[i][4].ToString();

                    drClean[5] = Convert.ToInt32(dtReturn.Rows[i][5].ToString());
                    drClean[6] = dtReturn.Rows[i][6].ToString();
                    drClean[7] = Convert.ToInt32(dtReturn.Rows[i][7].ToString());

                    dtClean.Rows.Add(drClean);



                    if (i < dtReturn.Rows.Count)
                    {
                        // Marks every later row with the same Server, Date and Feature, comparing
                        // the dates after parsing so the text format does not matter.
                        for (int j = (i + 1); j < dtReturn.Rows.Count; j++)
                        {
                            if ((dtReturn.Rows[i][0].ToString() == dtReturn.Rows[j][0].ToString())
                            && (Convert.ToDateTime(dtReturn.Rows[i][1].ToString()) == Convert.ToDateTime(dtReturn.Rows[j][1].ToString()))
                            && dtReturn.Rows[i][2].ToString() == (dtReturn.Rows[j][2].ToString()))
                            {
                                dtReturn.Rows[j][8] = 1;
                            }
                        }
                    }
                }
            }


            // The summing step still runs, but after de-duplication each server, feature and time
            // has one row, so its totals equal that row's values.
            dtReturn = GetSumDataTable(dtClean,DataObject );

            return dtReturn;

        }



        /// <summary>
        /// Groups the rows by exact Date, then by Server and Feature, summing Issued Licenses,
        /// Used2 and Borrowed2 into one row with Used1 and Borrowed1 set to 0. Rows are removed
        /// from oldTable as their date is processed, so the caller's table is emptied.
        /// </summary>
        private DataTable GetSumDataTable(DataTable oldTable,DataObject DataObject)
        {

            string strFeatures = string.Empty;
            string strServers = string.Empty;


        
            DataTable dtFeatures = new DataTable();
            DataTable dtReturn = new DataTable();
            DataView dvOld = oldTable.DefaultView;

            DataColumn dtColumn1 = new DataColumn("Server");
            dtColumn1.DataType = System.Type.GetType("System.String");
            dtReturn.Columns.Add(dtColumn1);

            // Date becomes a string so the merge in ShowDiscrepancyReport can compare it with the
            // log table's string Date after parsing both.
            DataColumn dtColumn2 = new DataColumn("Date");
            dtColumn2.DataType = System.Type.GetType("System.String");
            dtReturn.Columns.Add(dtColumn2);

            DataColumn dtColumn3 = new DataColumn("Feature");
            dtColumn3.DataType = System.Type.GetType("System.String");
            dtReturn.Columns.Add(dtColumn3);

            DataColumn dtColumn4 = new DataColumn("Issued Licenses");
            dtColumn4.DataType = System.Type.GetType("System.Int32");
            dtReturn.Columns.Add(dtColumn4);

            DataColumn dtColumn5 = new DataColumn("Used1");
            dtColumn5.DataType = System.Type.GetType("System.Int32");
            dtReturn.Columns.Add(dtColumn5);


            DataColumn dtColumn6 = new DataColumn("Used2");
            dtColumn6.DataType = System.Type.GetType("System.Int32");
            dtReturn.Columns.Add(dtColumn6);


            DataColumn dtColumn7 = new DataColumn("Borrowed1");
            dtColumn7.DataType = System.Type.GetType("System.Int32");
            dtReturn.Columns.Add(dtColumn7);


            DataColumn dtColumn8 = new DataColumn("Borrowed2");
            dtColumn8.DataType = System.Type.GetType("System.Int32");
            dtReturn.Columns.Add(dtColumn8);


            // The date of the row at index j picks the group; removing that date's rows afterwards
            // keeps the same date from being summed again when a later index reaches a row of that
            // date.
            for (int j = 0; j < oldTable.Rows.Count; j++)
            {

              DateTime  da = Convert.ToDateTime(oldTable.Rows[j]["Date"].ToString());
               
                DataView dvOld3 = oldTable.DefaultView;
                
               string strTemp = string.Empty;

                strTemp = da.ToString("yyyy-MM-dd HH:mm:ss");
                // Filters on the default view of oldTable with the fixed pattern, picking every
                // row stamped at exactly this time.
                dvOld3.RowFilter = "Date = " + "'" + strTemp + "'";
              
                dtFeatures = dvOld3.ToTable();

                int iUsedTotal = 0;
                int iIssuedTotal = 0;

                int iBorrowTotal = 0;

                string strServerTemp = string.Empty;
                string strFeatureTemp = string.Empty;

                ArrayList alFeature = new ArrayList();
                ArrayList alServer = new ArrayList();

                for (int i = 0; i < dtFeatures.Rows.Count; i++)
                {

                    strServers = dtFeatures.Rows[i]["Server"].ToString();
                    strFeatures = dtFeatures.Rows[i]["Feature"].ToString();

                    // A pair is summed only if that server and feature pair has not been seen
                    // earlier for this date. Example: rows (S1, F1) then (S1, F2) give one total
                    // for each pair.
                    if (!ContainsPair(alServer, alFeature, strServers, strFeatures))
                    {

                        DataView dv = new DataView();

                        DataTable dtSubFeatures = new DataTable();

                        dv = dtFeatures.DefaultView;
                        // Server and feature names are placed inside quotes in the filter text as
                        // they are, so a name containing a quote makes the filter expression fail.
                        dv.RowFilter = "Server = '" + strServers + "' and Feature='" +strFeatures + "'";

                        dtSubFeatures = dv.ToTable();

                        iUsedTotal = 0;
                        iIssuedTotal = 0;
                        iBorrowTotal = 0;

                        if (dtSubFeatures.Rows.Count > 0)
                        {
                            alFeature.Add(dtSubFeatures.Rows[0]["Feature"].ToString());
                            alServer.Add(dtSubFeatures.Rows[0]["Server"].ToString());

                            strServerTemp = dtSubFeatures.Rows[0]["Server"].ToString();
                            strFeatureTemp = dtSubFeatures.Rows[0]["Feature"].ToString();

                            // Example: two rows for S and F with Used2 2 and 1 and Issued Licenses
                            // 10 and 10 give Used2 3 and Issued Licenses 20; empty cells add
                            // nothing.
                            for (int k = 0; k < dtSubFeatures.Rows.Count; k++)
                            {

                                if (dtSubFeatures.Rows[k]["Used2"].ToString() == string.Empty)
                                {
                                    iUsedTotal = iUsedTotal;

                                }
                                else
                                {
                                    iUsedTotal = iUsedTotal + Convert.ToInt32(dtSubFeatures.Rows[k]["Used2"].ToString());


                                }
                                if (dtSubFeatures.Rows[k]["Issued Licenses"].ToString() == string.Empty)
                                {
                                    iIssuedTotal = iIssuedTotal;
                                }
                                else
                                {
                                    iIssuedTotal = iIssuedTotal + Convert.ToInt32(dtSubFeatures.Rows[k]["Issued Licenses"].ToString());

                                }


                                // ******Borrow *********************

                                if (dtSubFeatures.Rows[k]["Borrowed2"].ToString() == string.Empty)
                                {
                                    // When a row has an empty Borrowed2, the running borrow total
                                    // for the pair restarts at 0 instead of skipping that row.
                                    iBorrowTotal = 0;
                                }

                                else
                                {
                                    iBorrowTotal = iBorrowTotal + Convert.ToInt32(dtSubFeatures.Rows[k]["Borrowed2"].ToString());

                                }


                            }
                            // Row layout: Server, date text, Feature, summed issued count, Used1
                            // 0, summed Used2, Borrowed1 0, summed Borrowed2.
                            DataRow tempRow = dtReturn.NewRow();


                            tempRow[0] = strServerTemp;
                            tempRow[1] = da;
                            tempRow[2] = strFeatureTemp;
                            tempRow[3] = iIssuedTotal;


                            // The zeros put in Used1 and Borrowed1 are what an unmatched total
                            // shows when the merge appends it beside the log rows.
                            tempRow[4] = 0;

                            tempRow[5] = iUsedTotal;
                            tempRow[6] = 0;
                            tempRow[7] = iBorrowTotal;


                            dtReturn.Rows.Add(tempRow);
                        }


                    }
                }

                //removing date

                try
                {
                    // The date literal is written in the invariant format the expression parser
                    // reads; if the expression fails, the rows stay and the error is only logged.
                    DataRow[] drRem = oldTable.Select("Date=#" + da.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture) + "#");

                    for (int i = 0; i < drRem.Length; i++)
                    {
                        // Removing a row at or before index j moves the next unprocessed row down.
                        if (oldTable.Rows.IndexOf(drRem[i]) <= j)
                        {
                            j--;
                        }
                        oldTable.Rows.Remove(drRem[i]);
                        oldTable.AcceptChanges();

                    }

                }
                catch (Exception exp)
                {
                    clsErrorLog.ErrorLog(exp.Message);

                }

            }
            return dtReturn;
        }

        /// <summary>
        /// True when the same index of both parallel lists holds this server and feature.
        /// </summary>
        private static bool ContainsPair(ArrayList alServer, ArrayList alFeature, string strServer, string strFeature)
        {
            for (int p = 0; p < alServer.Count; p++)
            {
                if (strServer.Equals(alServer[p]) && strFeature.Equals(alFeature[p]))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Ctrl+C with no other modifier copies the selected rows; this handler is attached only
        /// when the grid is shown in tab 0.
        /// </summary>
        private void gridControl1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.C && e.Modifiers == Keys.Control)
            {
                CopySelectedRowsToClipboard();
            }
        }


        /// <summary>
        /// Context menu Copy, attached to every grid this class creates.
        /// </summary>
        private void menuCopy_Click(object sender, EventArgs e)
        {
            CopySelectedRowsToClipboard();
        }

        /// <summary>
        /// Each selected row becomes one line of display text with cells separated by tabs, and
        /// every line, including the last, ends with CR LF. Example: cells "S1", "10:15", "F1" give
        /// "S1\tS1..." as "S1", tab, "10:15", tab, "F1", CR LF.
        /// </summary>
        private void CopySelectedRowsToClipboard()
        {
            Xceed.Grid.Collections.SelectedRowList rows;
            rows = this.gridControl1.SelectedRows;
            int i = 0;

            string clipTextFinal = string.Empty;

            foreach (object o in rows)
            {
                // Cells are read in the grid's column order, so the copy follows what the user
                // sees rather than the table's column order.
                Xceed.Grid.DataRow row = (o as Xceed.Grid.DataRow);
                int dataRowCellCount = 0;
                string clipText = string.Empty;
                dataRowCellCount = row.Cells.Count;
                for (int k = 0; k < dataRowCellCount; k++)
                {
                    if (k != dataRowCellCount - 1)
                    {
                        clipText = clipText + row.Cells[k].GetDisplayText() + CellDelimiter;
                    }
                    else
                    {
                        clipText = clipText + row.Cells[k].GetDisplayText();
                    }

                }


                // The first line starts the text and the later ones are appended, so rows appear
                // in the order of the selection list.
                if (i == 0)
                {
                    clipTextFinal = clipText + LineDelimiter;
                }
                else
                {
                    clipTextFinal = clipTextFinal + clipText + LineDelimiter;
                }

                i++;
            }
            // With no selection the text stays empty and the clipboard is left unchanged.
            if (!string.IsNullOrEmpty(clipTextFinal))
            {
                // Passing true asks Windows Forms to keep the text on the clipboard after the
                // application exits.
                Clipboard.SetDataObject(clipTextFinal, true);
            }

        }

        /// <summary>
        /// Sets a light selection background with black text and blue styled text; other platforms
        /// keep the grid's default selection colours.
        /// </summary>
        private void GridTypeStyle()
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                // Applies only on the NT platform with a major version other than 3, 4 or 5, so
                // only later versions get these colours.
                if (!Environment.OSVersion.Version.Major.Equals(3) && !Environment.OSVersion.Version.Major.Equals(4) && !Environment.OSVersion.Version.Major.Equals(5))
                {

                    this.gridControl1.SelectionBackColor = Color.Snow;

                    gridControl1.SelectionForeColor = Color.Black;
                    gridControl1.SelectionVisualStyle.BackColor = Color.Snow;
                    gridControl1.SelectionVisualStyle.ForeColor = Color.Blue;

                }
            }
        }

    }
}
