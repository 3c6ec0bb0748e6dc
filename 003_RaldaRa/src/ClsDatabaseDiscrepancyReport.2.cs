/*
 * Builds a licence-usage discrepancy grid. ShowDiscrepancyReport sends the caller's filters to the
 * web service and turns its first table into per-slot log rows holding Used1 and Borrowed1. It
 * turns the second table into per-slot checkout totals holding Used2 and Borrowed2, then merges
 * the two by Server, Feature and Date. ModifyLogTable walks fixed time slots, while
 * ModifyDetailedTable or ModifyDetailedTableConcurrent assign each checkout to a slot and pass
 * their rows to GetSumDataTable for summing. The merged table, or only its differing rows, is
 * bound to a new grid in a tab and stored in that tab's global export slot. The grid fields are
 * replaced on each call, so the report dialog and the copy handlers act on the grid built last.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using RaldaRa.localhost;
using Xceed.Chart.Standard;
using Xceed.Grid;
using Xceed.Grid.Collections;
using Xceed.Grid.Reporting;
using DataRow = System.Data.DataRow;

namespace RaldaRa
{
    /// <summary>
    /// Builds and shows one discrepancy report at a time. An instance keeps the grid and both
    /// tables from its last ShowDiscrepancyReport call, so the report dialog, the copy actions and
    /// the export slot can all reach them afterwards.
    /// </summary>
    internal class clsDatabaseDiscrepancyReport
    {
        /// <summary>
        /// Static and readonly, so every instance shares one per-user folder. The constructor
        /// writes the style sheet files here, and btnCreateGridReportDiscrepency hands the same
        /// path to the report form.
        /// </summary>
        private static readonly string StylesFolder = Application.UserAppDataPath + "\\Xceed report styles\\";

        /// <summary>
        /// A new grid is assigned on each ShowDiscrepancyReport call. The copy routine and the
        /// report dialog read whichever grid this field holds at the time they run.
        /// </summary>
        public GridControl gridControl1;

        /// <summary>
        /// Created together with the grid on each call and set as the grid's data row template
        /// before binding.
        /// </summary>
        public Xceed.Grid.DataRow dataRowTemplate1;

        public GroupByRow groupByRow1;

        public ColumnManagerRow columnManagerRow1;

        /// <summary>
        /// Merged result of the last run: log rows ordered by Server, followed by checkout rows
        /// that had no log counterpart. The same reference is bound to the grid and stored for
        /// export.
        /// </summary>
        public DataTable dtLogDiscrepancy = new DataTable();
        /// <summary>
        /// Holds the rows of dtLogDiscrepancy whose Used pair or Borrowed pair differ when compared
        /// as text. It is given the same columns through Clone.
        /// </summary>
        public DataTable dtDifferencesOnly = new DataTable();

        private const string CellDelimiter = "\t";
        private const string LineDelimiter = "\r\n";

        /// <summary>
        /// Writes the eight built-in report style sheets as XML into StylesFolder, overwriting
        /// files of the same name, so the report form can offer them. CreateDirectory does nothing
        /// when the folder already exists. Any failure is logged and construction still completes,
        /// in which case the folder may hold fewer styles.
        /// </summary>
        public clsDatabaseDiscrepancyReport()
        {
            try
            {
                Directory.CreateDirectory(StylesFolder);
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
                clsErrorLog.ErrorLog(ex.Message);
            }
        }

        /// <summary>
        /// The data is fetched and merged before anything touches the tab control, so any exception
        /// from the service or from the three table builders lands in the one catch, which shows
        /// the message and leaves the tabs unchanged. BSuccess is set true after binding and false
        /// when the log table is empty. An exception returns without changing it.
        /// </summary>
        public void ShowDiscrepancyReport(global::RaldaRa.DataObject DataObject)
        {
            clsServiceDenialInterval clsServiceDenialInterval = new clsServiceDenialInterval();
            clsServiceCalConcurrentUsageDenialInterval clsServiceCalConcurrentUsageDenialInterval = new clsServiceCalConcurrentUsageDenialInterval();
            DataObject.TimeFrame.Split('-');
            // The request contract copies the caller's filter values one by one.
            DataContractFlex dataContractFlex = new DataContractFlex();
            dataContractFlex.AppGroup = DataObject.AppGroup;
            dataContractFlex.AppName = DataObject.AppName;
            dataContractFlex.GroupName = DataObject.GroupName;
            dataContractFlex.GroupNameList = DataObject.GroupNameList;
            dataContractFlex.HostGroup = DataObject.HostGroup;
            dataContractFlex.HourSelectedList = DataObject.HourSelectedList;
            dataContractFlex.HourListAppName = DataObject.StrHourFeatures;
            dataContractFlex.HourListHostName = DataObject.StrHourHostName;
            dataContractFlex.HourListServerName = DataObject.StrHourServers;
            dataContractFlex.HourListUserName = DataObject.StrHourUserName;
            dataContractFlex.HourListAppName = DataObject.StrHourFeatures;
            dataContractFlex.HourListServerName = DataObject.StrHourServers;
            dataContractFlex.HourListUserName = DataObject.StrHourUserName;
            dataContractFlex.HourListHostName = DataObject.StrHourHostName;
            dataContractFlex.HourListFeatureGroup = DataObject.StrHourFeatureGroup;
            dataContractFlex.HourListServerGroup = DataObject.StrHourServerGroup;
            dataContractFlex.HourListUserGroup = DataObject.StrHourUserGroup;
            dataContractFlex.HourListHostGroup = DataObject.StrHourHostGroup;
            dataContractFlex.Interval = DataObject.StrInterval;
            dataContractFlex.MinDate = DataObject.FromDate;
            dataContractFlex.MaxDate = DataObject.ToDate;
            // These flags must be true, because the XML serializer behind the service proxy leaves
            // out a value whose Specified flag is false.
            dataContractFlex.MinDateSpecified = true;
            dataContractFlex.MaxDateSpecified = true;
            dataContractFlex.ServerGroup = DataObject.ServerGroup;
            dataContractFlex.ServerName = DataObject.ServerName;
            dataContractFlex.UserGroup = DataObject.UserGroup;
            DataSet dataSet = new DataSet();
            dataSet = null;
            // A new grid and new header rows are made on every call. The context menu's single
            // Copy item is wired to the same routine as Ctrl+C.
            gridControl1 = new GridControl();
            dataRowTemplate1 = new Xceed.Grid.DataRow();
            groupByRow1 = new GroupByRow();
            columnManagerRow1 = new ColumnManagerRow();
            ContextMenuStrip contextMenuStrip = new ContextMenuStrip();
            ToolStripMenuItem value = new ToolStripMenuItem("Copy");
            value.Click += menuCopy_Click;
            contextMenuStrip.Items.AddRange(new ToolStripItem[1] { value });
            gridControl1.ContextMenuStrip = contextMenuStrip;
            // Applies the selection colours now and again after binding. The BeginInit calls that
            // follow pair with the EndInit calls made after binding, so the grid's property
            // changes in between are batched.
            GridTypeStyle();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataRowTemplate1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)columnManagerRow1).BeginInit();
            new DataTable();
            DataTable dataTable = new DataTable();
            // On success the client is closed right after the call; on failure it is aborted in
            // the catch.
            MyServiceClient myServiceClient = new MyServiceClient();
            try
            {
                // The call is synchronous, so the user interface waits until the service returns.
                dataSet = myServiceClient.DsDatabaseDiscrepencyReport(dataContractFlex);
                myServiceClient.Close();
                // Tables[0] feeds the log side and Tables[1] the checkout side. If either index is
                // missing, the catch reports the error.
                DataTable dataTable2 = ModifyLogTable(dataSet.Tables[0], DataObject);
                DataView dataView = new DataView();
                dataView = dataTable2.DefaultView;
                // Sorting the view and copying it with ToTable yields a table physically ordered
                // by Server. Rows imported in the loop below are appended after that order, not
                // sorted into it.
                dataView.Sort = "Server";
                dtLogDiscrepancy = new DataTable();
                dtLogDiscrepancy = dataView.ToTable();
                // BConcurrentUsage picks the builder that keeps only the first checkout per
                // Server, Feature and slot instead of adding all of them. Both builders return the
                // same eight columns.
                if (DataObject.BConcurrentUsage)
                {
                    dataTable = ModifyDetailedTableConcurrent(dataSet.Tables[1], DataObject);
                }
                else
                {
                    dataTable = ModifyDetailedTable(dataSet.Tables[1], DataObject);
                }
                new DataView();
                DataView dataView2 = dataTable.DefaultView;
                dataView2.Sort = "Server";
                // Each checkout row is matched by a linear scan of the log rows, so the cost grows
                // with the product of both row counts. The first match wins and receives only
                // Used2 and Borrowed2. A checkout with no match is imported whole, carrying the 0
                // that GetSumDataTable wrote into Used1 and Borrowed1. Log rows that are never
                // matched keep Used2 and Borrowed2 as DBNull.
                foreach (DataRow row in dataView2.ToTable().Rows)
                {
                    bool flag = false;
                    foreach (DataRow row2 in dtLogDiscrepancy.Rows)
                    {
                        // Both dates are parsed and reformatted because the two tables store Date
                        // as strings that may be written differently. Two spellings of the same
                        // instant therefore compare equal.
                        if (row["Feature"].ToString().Equals(row2["Feature"].ToString()) && row["Server"].ToString().Equals(row2["Server"].ToString()) && Convert.ToDateTime(row["Date"].ToString()).ToString("yyyy-MM-dd HH:mm:ss").Equals(Convert.ToDateTime(row2["Date"].ToString()).ToString("yyyy-MM-dd HH:mm:ss")))
                        {
                            row2["Used2"] = row["Used2"];
                            row2["Borrowed2"] = row["Borrowed2"];
                            flag = true;
                            break;
                        }
                    }
                    if (!flag)
                    {
                        // ImportRow copies values by column name, and both tables share the same
                        // eight names, so every column lands in place.
                        dtLogDiscrepancy.ImportRow(row);
                        dtLogDiscrepancy.AcceptChanges();
                    }
                }
                // Clone copies the columns only; the rows are added by the loop below.
                dtDifferencesOnly = dtLogDiscrepancy.Clone();
                foreach (DataRow row3 in dtLogDiscrepancy.Rows)
                {
                    // Values are compared as text, and a DBNull Used2 reads as an empty string, so
                    // a log row that found no checkout match always differs from its Used1.
                    // Example: Used1 3, Used2 3, Borrowed1 0 and Borrowed2 1 is kept, because the
                    // Borrowed pair differs.
                    if (!(row3["Used1"].ToString().Equals(row3["Used2"].ToString()) && row3["Borrowed1"].ToString().Equals(row3["Borrowed2"].ToString())))
                    {
                        dtDifferencesOnly.ImportRow(row3);
                        dtDifferencesOnly.AcceptChanges();
                    }
                }
            }
            catch (Exception ex)
            {
                // Abort tears the channel down without the closing handshake that Close would
                // attempt.
                myServiceClient.Abort();
                clsErrorLog.ErrorLog(ex.Message);
                MessageBoxEx.Show((IWin32Window)DataObject.ObjSender, ex.Message, "FENROTOR FlexReport", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false);
                return;
            }
            // Only the log table decides emptiness. With no log rows the user is told there is no
            // data, even when checkout rows exist, and the tables merged above go unshown.
            if (dataSet.Tables[0].Rows.Count == 0)
            {
                MessageBoxEx.Show((IWin32Window)DataObject.ObjSender, "There is no data available based on these Search filter", "FENROTOR FlexReport", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false);
                DataObject.BSuccess = false;
                return;
            }
            // Two placement paths follow. The new-tab path uses the tab at ITab - 1 and inserts
            // the request at that index in DrillDownInfoList. The other path reuses tab 0 and
            // clears DrillDownInfoList first, so earlier drill-down entries are dropped.
            if (DataObject.BNewChartinNewtabChecked)
            {
                int iTab = DataObject.ITab;
                // Example: ITab 3 gives index 2, which is used for the tab, the drill-down entry
                // and the export slot alike.
                iTab--;
                DataObject.DrillDownInfoList.Insert(iTab, dataContractFlex);
                DataObject.ICurrentChartType.Add(DataObject.IChaartTypeSelected);
                DataObject.tabControl.Refresh();
                DataObject.tabControl.Tabs[iTab].Text = "Database discrepancy report";
                gridControl1.Clear();
                gridControl1.Refresh();
                // A timestamp label is built and stored in ArlCreatedDateTime. It is not attached
                // to this grid here.
                ChartLabel chartLabel = new ChartLabel();
                chartLabel.Text = "Created On: " + DateTime.Now;
                chartLabel.TextProps.Backplane.Visible = false;
                chartLabel.TextProps.FillEffect.Color = Color.Black;
                chartLabel.TextProps.HorzAlign = Xceed.Chart.GraphicsCore.HorzAlign.Right;
                chartLabel.TextProps.VertAlign = Xceed.Chart.GraphicsCore.VertAlign.Bottom;
                chartLabel.HorizontalMargin = 10f;
                chartLabel.VerticalMargin = 99f;
                chartLabel.TextProps.Font = new Font("Arial", 10f);
                chartLabel.TextProps.TextType = Xceed.Chart.GraphicsCore.TextType.Simple;
                DataObject.ArlCreatedDateTime.Add(chartLabel);
                DataObject.tabControl.Tabs[iTab].AttachedControl.Controls.Add(gridControl1);
                // The tab panel's width is taken from PanelWidth on this path only.
                DataObject.tabControl.Tabs[iTab].AttachedControl.Width = DataObject.PanelWidth;
                gridControl1.Anchor = AnchorStyles.Top;
                gridControl1.Anchor = AnchorStyles.Left;
                // Dock Fill sizes the grid to its panel, so the fixed Location and Size set below
                // apply only until layout runs.
                gridControl1.Dock = DockStyle.Fill;
                gridControl1.BackColor = Color.White;
                gridControl1.DataRowTemplate = dataRowTemplate1;
                gridControl1.FixedHeaderRows.Add(groupByRow1);
                gridControl1.FixedHeaderRows.Add(columnManagerRow1);
                gridControl1.Location = new Point(3, 55);
                gridControl1.Name = "gridControl1";
                gridControl1.ScrollBars = GridScrollBars.None;
                gridControl1.Size = new Size(980, 400);
                groupByRow1.Visible = false;
                columnManagerRow1.AutoHeightMode = AutoHeightMode.ContentsAndGroups;
                gridControl1.SynchronizeDetailGrids = true;
                // DataSource is cleared before SetDataBinding so the grid drops any earlier
                // binding. BDifferences then picks which of the two tables is shown.
                gridControl1.DataSource = null;
                if (!DataObject.BDifferences)
                {
                    gridControl1.SetDataBinding(dtLogDiscrepancy, null);
                }
                else
                {
                    gridControl1.SetDataBinding(dtDifferencesOnly, null);
                }
                // The shared styling comes first, then AutoCreateColumns and EndInit.
                // GridTypeStyle runs after them so its selection colours are the last ones set.
                XceedGridContainer.SetGridStyle(gridControl1);
                DataObject.BSuccess = true;
                gridControl1.AutoCreateColumns = true;
                ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
                ((System.ComponentModel.ISupportInitialize)dataRowTemplate1).EndInit();
                ((System.ComponentModel.ISupportInitialize)columnManagerRow1).EndInit();
                gridControl1.UpdateDetailGrids();
                GridTypeStyle();
                gridControl1.Refresh();
                try
                {
                    // These eight indexes rely on the eight columns every builder produces. With
                    // fewer columns an index throws and the catch logs it, which also skips the
                    // width split and the fixed first column.
                    gridControl1.Columns[0].ReadOnly = true;
                    gridControl1.Columns[1].ReadOnly = true;
                    gridControl1.Columns[2].ReadOnly = true;
                    gridControl1.Columns[3].ReadOnly = true;
                    gridControl1.Columns[4].ReadOnly = true;
                    gridControl1.Columns[5].ReadOnly = true;
                    gridControl1.Columns[6].ReadOnly = true;
                    gridControl1.Columns[7].ReadOnly = true;
                    // The usable width is the grid width minus the row selector, the fixed-column
                    // splitter and 17 more pixels. It is split evenly, and the remainder goes to
                    // the last column. Example: 935 over 8 columns gives 116 each, and 935 % 8 = 7
                    // makes the last column 123, so the widths add up to exactly 935.
                    int num = gridControl1.Width - gridControl1.RowSelectorPane.Width - gridControl1.FixedColumnSplitter.Width - 17;
                    int num2 = num / gridControl1.Columns.Count;
                    int num3 = num % gridControl1.Columns.Count;
                    for (int j = 0; j < gridControl1.Columns.Count; j++)
                    {
                        if (j == gridControl1.Columns.Count - 1)
                        {
                            gridControl1.Columns[j].Width = num2 + num3;
                        }
                        else
                        {
                            gridControl1.Columns[j].Width = num2;
                        }
                    }
                    // The first column, Server, is frozen at the left edge of the grid.
                    gridControl1.Columns[0].Fixed = true;
                }
                catch (Exception ex2)
                {
                    clsErrorLog.ErrorLog(ex2.Message);
                }
                // The slot holds the very table bound to the grid, not a copy, so setting
                // TableName below also renames dtLogDiscrepancy or dtDifferencesOnly. The new
                // DataTable assigned first is replaced at once.
                FENROTORChartTool.Global.dtExportData[iTab] = new DataTable();
                if (!DataObject.BDifferences)
                {
                    FENROTORChartTool.Global.dtExportData[iTab] = dtLogDiscrepancy;
                }
                else
                {
                    FENROTORChartTool.Global.dtExportData[iTab] = dtDifferencesOnly;
                }
                FENROTORChartTool.Global.dtExportData[iTab].TableName = "Database Discrepency Report";
                // Returning here keeps the tab-0 placement below from running as well.
                return;
            }
            // The default path always shows the report in the first tab, replacing that tab's
            // title.
            DataObject.tabControl.Tabs[0].Text = "Database discrepancy report";
            gridControl1.Clear();
            gridControl1.Refresh();
            // Clearing first leaves this request as the only drill-down entry, at index 0.
            DataObject.DrillDownInfoList.Clear();
            DataObject.DrillDownInfoList.Insert(0, dataContractFlex);
            DataObject.ICurrentChartType.Add(DataObject.IChaartTypeSelected);
            ChartLabel chartLabel2 = new ChartLabel();
            chartLabel2.Text = "Created On: " + DateTime.Now;
            chartLabel2.TextProps.Backplane.Visible = false;
            chartLabel2.TextProps.FillEffect.Color = Color.Black;
            chartLabel2.TextProps.HorzAlign = Xceed.Chart.GraphicsCore.HorzAlign.Right;
            chartLabel2.TextProps.VertAlign = Xceed.Chart.GraphicsCore.VertAlign.Bottom;
            chartLabel2.HorizontalMargin = 10f;
            chartLabel2.VerticalMargin = 99f;
            chartLabel2.TextProps.Font = new Font("Arial", 10f);
            chartLabel2.TextProps.TextType = Xceed.Chart.GraphicsCore.TextType.Simple;
            DataObject.ArlCreatedDateTime.Add(chartLabel2);
            DataObject.tabControl.Tabs[0].AttachedControl.Controls.Add(gridControl1);
            gridControl1.Anchor = AnchorStyles.Top;
            gridControl1.Anchor = AnchorStyles.Left;
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.BackColor = Color.White;
            gridControl1.DataRowTemplate = dataRowTemplate1;
            gridControl1.FixedHeaderRows.Add(groupByRow1);
            gridControl1.FixedHeaderRows.Add(columnManagerRow1);
            gridControl1.Location = new Point(3, 55);
            gridControl1.Name = "gridControl1";
            gridControl1.ScrollBars = GridScrollBars.None;
            gridControl1.Size = new Size(980, 400);
            groupByRow1.Visible = false;
            columnManagerRow1.AutoHeightMode = AutoHeightMode.ContentsAndGroups;
            gridControl1.SynchronizeDetailGrids = true;
            gridControl1.DataSource = null;
            // Only this path wires Ctrl+C to the copy routine. On both paths the context-menu Copy
            // item does the same job.
            gridControl1.KeyDown += gridControl1_KeyDown;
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
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)dataRowTemplate1).EndInit();
            ((System.ComponentModel.ISupportInitialize)columnManagerRow1).EndInit();
            gridControl1.UpdateDetailGrids();
            GridTypeStyle();
            gridControl1.Refresh();
            try
            {
                // These are the same read-only, width and fixed-column steps as the new-tab path,
                // and they rely on the same eight columns.
                gridControl1.Columns[0].ReadOnly = true;
                gridControl1.Columns[1].ReadOnly = true;
                gridControl1.Columns[2].ReadOnly = true;
                gridControl1.Columns[3].ReadOnly = true;
                gridControl1.Columns[4].ReadOnly = true;
                gridControl1.Columns[5].ReadOnly = true;
                gridControl1.Columns[6].ReadOnly = true;
                gridControl1.Columns[7].ReadOnly = true;
                int num4 = gridControl1.Width - gridControl1.RowSelectorPane.Width - gridControl1.FixedColumnSplitter.Width - 17;
                int num5 = num4 / gridControl1.Columns.Count;
                int num6 = num4 % gridControl1.Columns.Count;
                for (int i = 0; i < gridControl1.Columns.Count; i++)
                {
                    if (i == gridControl1.Columns.Count - 1)
                    {
                        gridControl1.Columns[i].Width = num5 + num6;
                    }
                    else
                    {
                        gridControl1.Columns[i].Width = num5;
                    }
                }
                gridControl1.Columns[0].Fixed = true;
            }
            catch (Exception ex3)
            {
                clsErrorLog.ErrorLog(ex3.Message);
            }
            // Export slot 0 matches tab 0, the tab this path fills.
            FENROTORChartTool.Global.dtExportData[0] = new DataTable();
            if (!DataObject.BDifferences)
            {
                FENROTORChartTool.Global.dtExportData[0] = dtLogDiscrepancy;
            }
            else
            {
                FENROTORChartTool.Global.dtExportData[0] = dtDifferencesOnly;
            }
            FENROTORChartTool.Global.dtExportData[0].TableName = "Database Discrepency Report";
        }

        /// <summary>
        /// Opens the modal report dialog for the grid this object built last, but only when that
        /// grid sits in the selected tab. A negative index, an empty tab slot, or a tab holding
        /// another grid returns without doing anything. The using block disposes the form, and
        /// errors while it is shown are only logged.
        /// </summary>
        public void btnCreateGridReportDiscrepency(global::RaldaRa.DataObject DataObject)
        {
            DataObject.tabControl.Refresh();
            var num = DataObject.tabControl.SelectedTabIndex;
            if (num < 0 || DataObject.tabControl.Tabs[num] == null || !DataObject.tabControl.Tabs[num].AttachedControl.Contains(gridControl1))
            {
                return;
            }
            // ResetTitle clears any earlier title before the fixed one is set. The title is set
            // once more after the form has been created.
            gridControl1.ReportSettings.ResetTitle();
            gridControl1.ReportSettings.Title = "Database discrepancy report";
            using (GenerateReportForm generateReportForm = new GenerateReportForm(gridControl1, StylesFolder))
            {
                try
                {
                    generateReportForm.Text = "Database discrepancy report";
                    gridControl1.ReportSettings.Title = "Database discrepancy report";
                    generateReportForm.ShowDialog();
                }
                catch (Exception ex)
                {
                    clsErrorLog.ErrorLog(ex.Message);
                }
            }
        }

        /// <summary>
        /// Builds the log side: one row per source row that falls exactly on a slot boundary,
        /// walking from FromDate in StrInterval steps up to the latest dtDateTime in the data.
        /// Server, Feature and Issued Licenses carry forward from the last non-empty value. Used1
        /// comes from UsedLic and Borrowed1 from Linger, with an empty cell meaning 0. Used2 and
        /// Borrowed2 are left DBNull for the merge. With no source rows, an empty eight-column
        /// table is returned.
        /// </summary>
        private DataTable ModifyLogTable(DataTable dtOriginal, global::RaldaRa.DataObject DataObject)
        {
            var arrayList = new ArrayList();
            var strInterval = DataObject.StrInterval;
            var _fromDate = DataObject.FromDate;
            var _toDate = DataObject.ToDate;
            string text = string.Empty;
            string text2 = string.Empty;
            long num = 0L;
            int num2 = 0;
            int num3 = 0;
            int num4;
            long num5 = 0L;
            // The starting Issued Licenses value is read from the fifth column (index 4) of the
            // first row, and an empty cell leaves it at 0. Each non-empty MaxLic read later
            // replaces it.
            if (dtOriginal.Rows.Count > 0 && !dtOriginal.Rows[0][4].ToString().Equals(string.Empty))
            {
                num5 = Convert.ToInt32(dtOriginal.Rows[0][4].ToString());
            }

            // Named intervals map to fixed minute counts. Any other text must be a whole number of
            // minutes, or Convert.ToInt32 throws and ShowDiscrepancyReport catches it. Only the
            // custom-minutes step below uses this count; named intervals step by calendar units
            // instead.
            if (DataObject.StrInterval == "1 day")
            {
                num4 = 1440;
            }
            else if (DataObject.StrInterval == "1 week")
            {
                num4 = 10070;
            }
            else if (DataObject.StrInterval == "1 month")
            {
                num4 = 43830;
            }
            else if (DataObject.StrInterval == "1 year")
            {
                num4 = 525600;
            }
            else
            {
                num4 = Convert.ToInt32(DataObject.StrInterval);
            }

            string text3 = string.Empty;
            string filterExpression = string.Empty;
            // text3 holds the current slot as text. The row filter matches dtDateTime against it,
            // so a source row is picked up only when it sits exactly on a slot boundary.
            text3 = _fromDate.ToString("yyyy-MM-dd HH:mm:ss");
            _toDate.ToString("yyyy-MM-dd HH:mm:ss");
            DataTable dataTable = new DataTable();
            DataColumn column = new DataColumn("Server");
            column.DataType = Type.GetType("System.String");
            dataTable.Columns.Add(column);
            DataColumn column2 = new DataColumn("Date");
            column2.DataType = Type.GetType("System.String");
            dataTable.Columns.Add(column2);
            DataColumn column3 = new DataColumn("Feature");
            column3.DataType = Type.GetType("System.String");
            dataTable.Columns.Add(column3);
            DataColumn column4 = new DataColumn("Issued Licenses");
            column4.DataType = Type.GetType("System.Int32");
            dataTable.Columns.Add(column4);
            DataColumn column5 = new DataColumn("Used1");
            column5.DataType = Type.GetType("System.Int32");
            dataTable.Columns.Add(column5);
            DataColumn column6 = new DataColumn("Used2");
            column6.DataType = Type.GetType("System.Int32");
            dataTable.Columns.Add(column6);
            DataColumn column7 = new DataColumn("Borrowed1");
            column7.DataType = Type.GetType("System.Int32");
            dataTable.Columns.Add(column7);
            DataColumn column8 = new DataColumn("Borrowed2");
            column8.DataType = Type.GetType("System.Int32");
            dataTable.Columns.Add(column8);
            if (dtOriginal.Rows.Count > 0)
            {
                // The walk ends at the latest timestamp in the data rather than at ToDate, unless
                // the column holds only nulls. Example: with 15-minute slots from 16:00 and data
                // ending at 16:30, the slots 16:00, 16:15 and 16:30 are visited.
                object value = dtOriginal.Compute("max(dtDateTime)", string.Empty);
                if (!value.Equals(DBNull.Value))
                {
                    _toDate = Convert.ToDateTime(value);
                }

                while (_fromDate <= _toDate)
                {
                    dtOriginal.Compute("max(MaxLic)", string.Empty);
                    // Each slot starts from the carried Issued Licenses value and zero counts.
                    num = num5;
                    num2 = 0;
                    num3 = 0;
                    new DataView();
                    DataView dataView = dtOriginal.DefaultView;
                    // DefaultView is shared by all slots, so this filter replaces the previous
                    // slot's filter. ToTable then copies out only the matching rows.
                    dataView.RowFilter = "dtDateTime = '" + text3 + "'";
                    DataTable dataTable2 = dataView.ToTable();
                    if (dataTable2.Rows.Count > 0)
                    {
                        foreach (DataRow row in dataTable2.Rows)
                        {
                            // An empty ServerName or AppName keeps the value from an earlier row,
                            // even one from an earlier slot. Before any non-empty value has been
                            // read, they stay empty strings.
                            if (!row["ServerName"].ToString().Equals(string.Empty))
                            {
                                text2 = row["ServerName"].ToString();
                            }

                            if (!row["AppName"].ToString().Equals(string.Empty))
                            {
                                text = row["AppName"].ToString();
                            }

                            // Example: MaxLic 10 in one row and empty in the next gives 10 for
                            // both rows, because num5 keeps the last number read.
                            if (row["MaxLic"].ToString().Equals(string.Empty))
                            {
                                num = num5;
                            }
                            else
                            {
                                num = Convert.ToInt32(row["MaxLic"]);
                                num5 = num;
                            }

                            if (row["UsedLic"].ToString().Equals(string.Empty))
                            {
                                num2 = 0;
                            }
                            else
                            {
                                num2 = Convert.ToInt32(row["UsedLic"]);
                            }

                            if (row["Linger"].ToString().Equals(string.Empty))
                            {
                                num3 = 0;
                            }
                            else
                            {
                                num3 = Convert.ToInt32(row["Linger"]);
                            }

                            DataRow dataRow = dataTable.NewRow();
                            dataRow[0] = text2;
                            // Date is the slot time, parsed from text3 and stored in a string
                            // column. Columns 5 and 7, Used2 and Borrowed2, are left unset.
                            dataRow[1] = Convert.ToDateTime(text3);
                            dataRow[2] = text;
                            dataRow[3] = num;
                            dataRow[4] = num2;

                            dataRow[6] = num3;

                            dataTable.Rows.Add(dataRow);
                        }
                    }

                    // Day and week steps add days, while month and year steps use AddMonths and
                    // AddYears, so month lengths and leap years follow the calendar. Only custom
                    // intervals add the minute count. Example: interval "15" from 10:00 visits
                    // 10:00, 10:15 and 10:30.
                    if (DataObject.StrInterval == "1 day")
                    {
                        text3 = _fromDate.AddDays(1.0).ToString("yyyy-MM-dd HH:mm:ss");
                        _fromDate = _fromDate.AddDays(1.0);
                    }
                    else if (DataObject.StrInterval == "1 week")
                    {
                        text3 = _fromDate.AddDays(7.0).ToString("yyyy-MM-dd HH:mm:ss");
                        _fromDate = _fromDate.AddDays(7.0);
                    }
                    else if (DataObject.StrInterval == "1 month")
                    {
                        text3 = _fromDate.AddMonths(1).ToString("yyyy-MM-dd HH:mm:ss");
                        _fromDate = _fromDate.AddMonths(1);
                    }
                    else if (DataObject.StrInterval == "1 year")
                    {
                        text3 = _fromDate.AddYears(1).ToString("yyyy-MM-dd HH:mm:ss");
                        _fromDate = _fromDate.AddYears(1);
                    }
                    else
                    {
                        text3 = _fromDate.AddMinutes(num4).ToString("yyyy-MM-dd HH:mm:ss");
                        _fromDate = _fromDate.AddMinutes(num4);
                    }
                }
            }

            return dataTable;
        }

        /// <summary>
        /// Turns each checkout row into one slot row, then has GetSumDataTable sum the rows per
        /// slot, Server and Feature. Used2 is the row's Licenses, counted as 1 when empty or "0",
        /// and Borrowed2 is 1 when LingerDate has a value. Used1 and Borrowed1 are written as empty
        /// strings here and become 0 in the summed table. Unlike the concurrent variant, every
        /// checkout in a slot adds to the sum.
        /// </summary>
        private DataTable ModifyDetailedTable(DataTable dtQuery, global::RaldaRa.DataObject DataObject)
        {
            string text = string.Empty;
            string text2 = string.Empty;
            string text3 = string.Empty;
            string text4 = string.Empty;
            string text5 = string.Empty;
            int num = 0;
            int num2 = 0;
            new DataSet();
            DataTable dataTable = new DataTable();
            DataColumn column = new DataColumn("Server");
            column.DataType = Type.GetType("System.String");
            dataTable.Columns.Add(column);
            DataColumn column2 = new DataColumn("Date");
            column2.DataType = Type.GetType("System.DateTime");
            dataTable.Columns.Add(column2);
            DataColumn column3 = new DataColumn("Feature");
            column3.DataType = Type.GetType("System.String");
            dataTable.Columns.Add(column3);
            DataColumn column4 = new DataColumn("Issued Licenses");
            column4.DataType = Type.GetType("System.Int32");
            dataTable.Columns.Add(column4);
            DataColumn column5 = new DataColumn("Used1");
            column5.DataType = Type.GetType("System.String");
            dataTable.Columns.Add(column5);
            DataColumn column6 = new DataColumn("Used2");
            column6.DataType = Type.GetType("System.Int32");
            dataTable.Columns.Add(column6);
            DataColumn column7 = new DataColumn("Borrowed1");
            column7.DataType = Type.GetType("System.String");
            dataTable.Columns.Add(column7);
            DataColumn column8 = new DataColumn("Borrowed2");
            column8.DataType = Type.GetType("System.Int32");
            dataTable.Columns.Add(column8);
            foreach (DataRow row in dtQuery.Rows)
            {
                num = 0;
                num2 = 0;
                text = row["ServerName"].ToString();
                text2 = row["AppName"].ToString();
                // These conversions sit outside the try, so a bad date in any row ends the whole
                // build and reaches the catch in ShowDiscrepancyReport.
                DateTime dateField = Convert.ToDateTime(row["DateField"]);
                DateTime dateTime = Convert.ToDateTime(row["CheckedOutDate"]);
                // A conversion failure in this block is swallowed. Counts not yet reached keep
                // their reset value of 0.
                try
                {
                    if (row["MaxLic"].ToString().Trim().Equals(string.Empty))
                    {
                        text3 = "0";
                    }
                    else
                    {
                        text3 = row["MaxLic"].ToString();
                    }

                    if (!row["LingerDate"].ToString().Equals(string.Empty))
                    {
                        num = 1;
                    }

                    if (row["Licenses"] == null || row["Licenses"].ToString().Equals(string.Empty) || row["Licenses"].ToString().Equals("0"))
                    {
                        num2 = 1;
                    }
                    else
                    {
                        num2 = Convert.ToInt32(row["Licenses"]);
                    }
                }
                catch
                {
                }
                // The whole span is compared, rounded up to minutes. A checkout is kept when
                // DateField is later than CheckedOutDate. Example: 10:05 out with DateField 10:20
                // or 11:02 is kept.
                int num4 = (int)Math.Ceiling((dateField - dateTime).TotalMinutes);
                // Only the checkout's minute and the interval go into RoundToValue. The result
                // decides how far past the start of the checkout's hour the slot time lands.
                int minute2 = dateTime.Minute;
                int num3;
                // This is the same interval-to-minutes mapping as ModifyLogTable, evaluated again
                // for every row.
                if (DataObject.StrInterval == "1 day")
                {
                    num3 = 1440;
                }
                else if (DataObject.StrInterval == "1 week")
                {
                    num3 = 10070;
                }
                else if (DataObject.StrInterval == "1 month")
                {
                    num3 = 43830;
                }
                else if (DataObject.StrInterval == "1 year")
                {
                    num3 = 525600;
                }
                else
                {
                    num3 = Convert.ToInt32(DataObject.StrInterval);
                }

                if (num4 > 0)
                {
                    // The time is cut back to the start of its hour and then moved forward by the
                    // rounded value. 60 gives the next hour; the week, month, year and day counts
                    // step by calendar units; any other value adds that many minutes. Example: if
                    // RoundToValue returned 30 for a 10:05 checkout, the slot time would be 10:30.
                    double value = clsServiceDenialInterval.RoundToValue(minute2, num3);
                    dateTime = new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, dateTime.Hour, 0, 0, dateTime.Kind);
                    if (value == 60.0)
                    {
                        dateTime = dateTime.AddMinutes(60.0);
                    }
                    else if (value == 10070.0)
                    {
                        dateTime = dateTime.AddDays(7.0);
                    }
                    else if (value == 43830.0)
                    {
                        dateTime = dateTime.AddMonths(1);
                    }
                    else if (value == 525600.0)
                    {
                        dateTime = dateTime.AddYears(1);
                    }
                    else if (value == 1440.0)
                    {
                        dateTime = dateTime.AddDays(1.0);
                    }
                    else
                    {
                        dateTime = dateTime.AddMinutes(value);
                    }

                    try
                    {
                        // A MaxLic that is not a number makes Convert.ToInt32 throw, and the empty
                        // catch then skips adding this checkout.
                        DataRow dataRow = dataTable.NewRow();
                        dataRow[0] = text;
                        dataRow[1] = dateTime;
                        dataRow[2] = text2;
                        dataRow[3] = Convert.ToInt32(text3);
                        dataRow[4] = string.Empty;
                        dataRow[5] = num2;
                        dataRow[6] = string.Empty;
                        dataRow[7] = num;
                        dataTable.Rows.Add(dataRow);
                    }
                    catch
                    {
                    }
                }
            }

            // Summing merges rows with the same slot, Server and Feature into one, adding up
            // Issued Licenses as well as the counts.
            dataTable = GetSumDataTable(dataTable, DataObject);
            return dataTable;
        }

        /// <summary>
        /// Uses the same slotting as ModifyDetailedTable but keeps only the first checkout for each
        /// Server, slot time and Feature before summing. Example: three checkouts of one feature on
        /// one server in the same slot, with Licenses 2, 1 and 3 and MaxLic 10, give Used2 2 and
        /// Issued Licenses 10 here. ModifyDetailedTable gives Used2 6 and Issued Licenses 30 for
        /// the same rows.
        /// </summary>
        private DataTable ModifyDetailedTableConcurrent(DataTable dtQuery, global::RaldaRa.DataObject DataObject)
        {
            string text = string.Empty;
            string text2 = string.Empty;
            string text3 = string.Empty;
            string text4 = string.Empty;
            string text5 = string.Empty;
            int num = 0;
            int num2 = 0;
            new DataSet();
            DataTable dataTable = new DataTable();
            DataColumn column = new DataColumn("Server");
            column.DataType = Type.GetType("System.String");
            dataTable.Columns.Add(column);
            DataColumn column2 = new DataColumn("Date");
            column2.DataType = Type.GetType("System.DateTime");
            dataTable.Columns.Add(column2);
            DataColumn column3 = new DataColumn("Feature");
            column3.DataType = Type.GetType("System.String");
            dataTable.Columns.Add(column3);
            DataColumn column4 = new DataColumn("Issued Licenses");
            column4.DataType = Type.GetType("System.Int32");
            dataTable.Columns.Add(column4);
            DataColumn column5 = new DataColumn("Used1");
            column5.DataType = Type.GetType("System.String");
            dataTable.Columns.Add(column5);
            DataColumn column6 = new DataColumn("Used2");
            column6.DataType = Type.GetType("System.Int32");
            dataTable.Columns.Add(column6);
            DataColumn column7 = new DataColumn("Borrowed1");
            column7.DataType = Type.GetType("System.String");
            dataTable.Columns.Add(column7);
            DataColumn column8 = new DataColumn("Borrowed2");
            column8.DataType = Type.GetType("System.Int32");
            dataTable.Columns.Add(column8);
            // Ignore flags duplicates found later; 0 means the row is still to be copied.
            DataColumn column9 = new DataColumn("Ignore");
            column9.DataType = Type.GetType("System.Int32");
            dataTable.Columns.Add(column9);
            foreach (DataRow row in dtQuery.Rows)
            {
                num = 0;
                num2 = 0;
                text = row["ServerName"].ToString();
                text2 = row["AppName"].ToString();
                DateTime dateField = Convert.ToDateTime(row["DateField"]);
                DateTime dateTime = Convert.ToDateTime(row["CheckedOutDate"]);
                text4 = row["MaxLic"].ToString();
                row["LingerDate"].ToString();
                try
                {
                    if (row["MaxLic"].ToString().Trim().Equals(string.Empty))
                    {
                        text4 = "0";
                    }
                    else
                    {
                        text4 = row["MaxLic"].ToString();
                    }

                    if (!row["LingerDate"].ToString().Equals(string.Empty))
                    {
                        num = 1;
                    }

                    if (row["Licenses"] == null || row["Licenses"].ToString().Equals(string.Empty) || row["Licenses"].ToString().Equals("0"))
                    {
                        num2 = 1;
                    }
                    else
                    {
                        num2 = Convert.ToInt32(row["Licenses"]);
                    }
                }
                catch
                {
                }
                int num4 = (int)Math.Ceiling((dateField - dateTime).TotalMinutes);
                int minute2 = dateTime.Minute;
                int num3;
                if (DataObject.StrInterval == "1 day")
                {
                    num3 = 1440;
                }
                else if (DataObject.StrInterval == "1 week")
                {
                    num3 = 10070;
                }
                else if (DataObject.StrInterval == "1 month")
                {
                    num3 = 43830;
                }
                else if (DataObject.StrInterval == "1 year")
                {
                    num3 = 525600;
                }
                else
                {
                    num3 = Convert.ToInt32(DataObject.StrInterval);
                }

                // Here the insert has no try, so a non-numeric MaxLic throws out to
                // ShowDiscrepancyReport instead of skipping the row. There is no 1440 branch, so a
                // value of 1440 takes the minute step, which also comes to one day.
                if (num4 > 0)
                {
                    double value = clsServiceDenialInterval.RoundToValue(minute2, num3);
                    dateTime = new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, dateTime.Hour, 0, 0, dateTime.Kind);
                    if (value == 60.0)
                    {
                        dateTime = dateTime.AddMinutes(60.0);
                    }
                    else if (value == 10070.0)
                    {
                        dateTime = dateTime.AddDays(7.0);
                    }
                    else if (value == 43830.0)
                    {
                        dateTime = dateTime.AddMonths(1);
                    }
                    else if (value == 525600.0)
                    {
                        dateTime = dateTime.AddYears(1);
                    }
                    else
                    {
                        dateTime = dateTime.AddMinutes(value);
                    }

                    DataRow dataRow = dataTable.NewRow();
                    dataRow[0] = text;
                    dataRow[1] = dateTime;
                    dataRow[2] = text2;
                    dataRow[3] = Convert.ToInt32(text4);
                    dataRow[4] = string.Empty;
                    dataRow[5] = num2;
                    dataRow[6] = string.Empty;
                    dataRow[7] = num;
                    dataRow[8] = 0;
                    dataTable.Rows.Add(dataRow);
                }
            }

            DataTable dataTable2 = new DataTable();
            DataColumn column10 = new DataColumn("Server");
            column10.DataType = Type.GetType("System.String");
            dataTable2.Columns.Add(column10);
            DataColumn column11 = new DataColumn("Date");
            column11.DataType = Type.GetType("System.DateTime");
            dataTable2.Columns.Add(column11);
            DataColumn column12 = new DataColumn("Feature");
            column12.DataType = Type.GetType("System.String");
            dataTable2.Columns.Add(column12);
            DataColumn column13 = new DataColumn("Issued Licenses");
            column13.DataType = Type.GetType("System.Int32");
            dataTable2.Columns.Add(column13);
            DataColumn column14 = new DataColumn("Used1");
            column14.DataType = Type.GetType("System.String");
            dataTable2.Columns.Add(column14);
            DataColumn column15 = new DataColumn("Used2");
            column15.DataType = Type.GetType("System.Int32");
            dataTable2.Columns.Add(column15);
            DataColumn column16 = new DataColumn("Borrowed1");
            column16.DataType = Type.GetType("System.String");
            dataTable2.Columns.Add(column16);
            DataColumn column17 = new DataColumn("Borrowed2");
            column17.DataType = Type.GetType("System.Int32");
            dataTable2.Columns.Add(column17);
            // Keeps the first occurrence of each Server, Date and Feature in table order. The row
            // is copied, then every later row with the same three values is flagged Ignore = 1 so
            // this loop skips it. Rows are compared in pairs, so the cost grows with the square of
            // the row count.
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                if (dataTable.Rows[i][8] != DBNull.Value && Convert.ToInt32(dataTable.Rows[i][8]) != 0)
                {
                    continue;
                }

                DataRow dataRow2 = dataTable2.NewRow();
                dataRow2[0] = dataTable.Rows[i][0].ToString();
                // Values pass through ToString and back. The empty Used1 and Borrowed1 strings
                // stay empty.
                dataRow2[1] = Convert.ToDateTime(dataTable.Rows[i][1].ToString());
                dataRow2[2] = dataTable.Rows[i][2].ToString();
                dataRow2[3] = Convert.ToInt32(dataTable.Rows[i][3].ToString());
                dataRow2[4] = dataTable.Rows[i][4].ToString();
                dataRow2[5] = Convert.ToInt32(dataTable.Rows[i][5].ToString());
                dataRow2[6] = dataTable.Rows[i][6].ToString();
                dataRow2[7] = Convert.ToInt32(dataTable.Rows[i][7].ToString());
                dataTable2.Rows.Add(dataRow2);
                if (i >= dataTable.Rows.Count)
                {
                    continue;
                }

                for (int j = i + 1; j < dataTable.Rows.Count; j++)
                {
                    if (dataTable.Rows[i][0].ToString() == dataTable.Rows[j][0].ToString() && Convert.ToDateTime(dataTable.Rows[i][1].ToString()) == Convert.ToDateTime(dataTable.Rows[j][1].ToString()) && dataTable.Rows[i][2].ToString() == dataTable.Rows[j][2].ToString())
                    {
                        dataTable.Rows[j][8] = 1;
                    }
                }
            }

            // The summing step sees at most one row per Server, Feature and slot, so it only
            // reshapes the columns and turns Date into text.
            dataTable = GetSumDataTable(dataTable2, DataObject);
            return dataTable;
        }

        /// <summary>
        /// Groups oldTable by Date and, within a date, by Server and Feature, writing one row per
        /// group. Issued Licenses, Used2 and Borrowed2 are summed, and Used1 and Borrowed1 are set
        /// to 0. Date becomes a string column. oldTable is consumed: its DefaultView filter changes
        /// and its rows are removed date by date. Example: two rows for one server and feature at
        /// 10:30 with Used2 1 and 2 give one row with Used2 3.
        /// </summary>
        private DataTable GetSumDataTable(DataTable oldTable, global::RaldaRa.DataObject DataObject)
        {
            string text = string.Empty;
            string text2 = string.Empty;
            DataTable dataTable = new DataTable();
            DataTable dataTable2 = new DataTable();
            DataColumn column = new DataColumn("Server");
            column.DataType = Type.GetType("System.String");
            dataTable2.Columns.Add(column);
            DataColumn column2 = new DataColumn("Date");
            column2.DataType = Type.GetType("System.String");
            dataTable2.Columns.Add(column2);
            DataColumn column3 = new DataColumn("Feature");
            column3.DataType = Type.GetType("System.String");
            dataTable2.Columns.Add(column3);
            DataColumn column4 = new DataColumn("Issued Licenses");
            column4.DataType = Type.GetType("System.Int32");
            dataTable2.Columns.Add(column4);
            DataColumn column5 = new DataColumn("Used1");
            column5.DataType = Type.GetType("System.Int32");
            dataTable2.Columns.Add(column5);
            DataColumn column6 = new DataColumn("Used2");
            column6.DataType = Type.GetType("System.Int32");
            dataTable2.Columns.Add(column6);
            DataColumn column7 = new DataColumn("Borrowed1");
            column7.DataType = Type.GetType("System.Int32");
            dataTable2.Columns.Add(column7);
            DataColumn column8 = new DataColumn("Borrowed2");
            column8.DataType = Type.GetType("System.Int32");
            dataTable2.Columns.Add(column8);
            for (int i = 0; i < oldTable.Rows.Count; i++)
            {
                // The date of the first remaining row picks the group. After that date's rows are
                // removed, the row now at index i starts the next group.
                DateTime dateTime = Convert.ToDateTime(oldTable.Rows[i]["Date"].ToString());
                DataView defaultView = oldTable.DefaultView;
                string text3 = string.Empty;
                text3 = dateTime.ToString("yyyy-MM-dd HH:mm:ss");
                // Filtering on the formatted text selects every row at this instant, across all
                // servers and features.
                defaultView.RowFilter = "Date = '" + text3 + "'";
                dataTable = defaultView.ToTable();
                int num = 0;
                int num2 = 0;
                int num3 = 0;
                string text4 = string.Empty;
                string text5 = string.Empty;
                ArrayList arrayList = new ArrayList();
                for (int j = 0; j < dataTable.Rows.Count; j++)
                {
                    text2 = dataTable.Rows[j]["Server"].ToString();
                    text = dataTable.Rows[j]["Feature"].ToString();
                    // A pair is skipped when the same Server and Feature pair was already summed
                    // for this date.
                    if (arrayList.Contains(text2 + "\t" + text))
                    {
                        continue;
                    }

                    DataView dataView = new DataView();
                    DataTable dataTable3 = new DataTable();
                    dataView = dataTable.DefaultView;
                    // Single quotes are doubled so that names containing an apostrophe keep the
                    // filter expression valid.
                    dataView.RowFilter = "Server = '" + text2.Replace("'", "''") + "' and Feature='" + text.Replace("'", "''") + "'";
                    dataTable3 = dataView.ToTable();
                    num = 0;
                    num2 = 0;
                    num3 = 0;
                    if (dataTable3.Rows.Count <= 0)
                    {
                        continue;
                    }

                    // The pair is recorded once its rows are found, so later rows of the same pair
                    // at this date are passed over.
                    arrayList.Add(text2 + "\t" + text);
                    text4 = dataTable3.Rows[0]["Server"].ToString();
                    text5 = dataTable3.Rows[0]["Feature"].ToString();
                    for (int k = 0; k < dataTable3.Rows.Count; k++)
                    {
                        if (dataTable3.Rows[k]["Used2"].ToString() == string.Empty)
                        {
                            _ = num;
                        }
                        else
                        {
                            // An empty Used2 or Issued Licenses cell adds nothing to its total.
                            num += Convert.ToInt32(dataTable3.Rows[k]["Used2"].ToString());
                        }

                        if (dataTable3.Rows[k]["Issued Licenses"].ToString() == string.Empty)
                        {
                            _ = num2;
                        }
                        else
                        {
                            num2 += Convert.ToInt32(dataTable3.Rows[k]["Issued Licenses"].ToString());
                        }

                        if (dataTable3.Rows[k]["Borrowed2"].ToString() == string.Empty)
                        {
                            num3 = 0;
                        }
                        else
                        {
                            num3 += Convert.ToInt32(dataTable3.Rows[k]["Borrowed2"].ToString());
                        }
                    }

                    DataRow dataRow = dataTable2.NewRow();
                    dataRow[0] = text4;
                    // The DateTime is stored in a string column, so the merge in
                    // ShowDiscrepancyReport parses it back before comparing.
                    dataRow[1] = dateTime;
                    dataRow[2] = text5;
                    dataRow[3] = num2;
                    dataRow[4] = 0;
                    dataRow[5] = num;
                    dataRow[6] = 0;
                    dataRow[7] = num3;
                    dataTable2.Rows.Add(dataRow);
                }

                try
                {
                    // Rows for a date already summed are removed from oldTable so that later
                    // iterations do not sum that date again; the next row then stands at this
                    // index, which the loop reads again. The # literal is written in the
                    // invariant form the expression parser reads, and a parse failure is only
                    // logged.
                    DataRow[] array = oldTable.Select("Date=#" + dateTime.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture) + "#");
                    for (int l = 0; l < array.Length; l++)
                    {
                        oldTable.Rows.Remove(array[l]);
                        oldTable.AcceptChanges();
                    }
                    if (array.Length > 0)
                    {
                        i--;
                    }
                }
                catch (Exception ex)
                {
                    clsErrorLog.ErrorLog(ex.Message);
                }
            }

            return dataTable2;
        }

        private void gridControl1_KeyDown(object sender, KeyEventArgs e)
        {
            // Modifiers must be exactly Control, so Ctrl+Shift+C does not copy. KeyCode, not
            // KeyValue: Mono's KeyValue carries the modifier bits too.
            if (e.KeyCode == Keys.C && e.Modifiers == Keys.Control)
            {
                CopySelectedRowsToClipboard();
            }
        }

        /// <summary>
        /// The context-menu route to the same copy routine that Ctrl+C uses.
        /// </summary>
        private void menuCopy_Click(object sender, EventArgs e)
        {
            CopySelectedRowsToClipboard();
        }

        /// <summary>
        /// Copies the selected rows as tab-separated display text, meaning formatted values rather
        /// than raw ones, in the order of SelectedRows. Example: two selected rows of eight cells
        /// give two lines, each with seven tabs and ending in CRLF. With no selection the text
        /// stays empty and the clipboard is left unchanged.
        /// </summary>
        private void CopySelectedRowsToClipboard()
        {
            SelectedRowList selectedRows = gridControl1.SelectedRows;
            int num = 0;
            string text = string.Empty;
            foreach (object item in selectedRows)
            {
                // Each selected item is cast to an Xceed data row, and its cells are read in
                // column order.
                Xceed.Grid.DataRow dataRow = item as Xceed.Grid.DataRow;
                int count = dataRow.Cells.Count;
                string text2 = string.Empty;
                for (int i = 0; i < count; i++)
                {
                    // Only the last cell gets no trailing tab.
                    text2 = ((i != count - 1) ? (text2 + dataRow.Cells[i].GetDisplayText() + "\t") : (text2 + dataRow.Cells[i].GetDisplayText()));
                }

                // The first row starts the text, and each later row is appended, so the rows keep
                // their selection order.
                if (num == 0)
                {
                    text = text2 + "\r\n";
                }
                else
                {
                    text = text + text2 + "\r\n";
                }

                num++;
            }

            if (!string.IsNullOrEmpty(text))
            {
                // copy: true keeps the text on the clipboard after the application exits.
                Clipboard.SetDataObject(text, copy: true);
            }
        }

        /// <summary>
        /// Sets the selection colours only on Windows NT-family systems whose major version is not
        /// 3, 4 or 5; elsewhere the grid keeps its default selection look. It is called both before
        /// initialisation and again after binding.
        /// </summary>
        private void GridTypeStyle()
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT && Environment.OSVersion.Version.Major != 3 && Environment.OSVersion.Version.Major != 4 && Environment.OSVersion.Version.Major != 5)
            {
                gridControl1.SelectionBackColor = Color.Snow;
                gridControl1.SelectionForeColor = Color.Black;
                gridControl1.SelectionVisualStyle.BackColor = Color.Snow;
                gridControl1.SelectionVisualStyle.ForeColor = Color.Blue;
            }
        }
    }
}
