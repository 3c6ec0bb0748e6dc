/*
 * Fetches minimum, maximum and average licence-use figures from the reporting service for the
 * filters held by a DataObject, and shows them as a read-only grid in a report tab.
 * ShowMinMaxAvgListReport copies the filters into a DataContractFlex, calls the service and binds
 * the first returned table to a new grid. It then hides the columns for figures the user switched
 * off and shares the width among the rest. It also stores the request, a creation label and the
 * table on the DataObject and in Global.dtExportData under the tab's index.
 * btnCreateGridReportMinMaxAVG prints that grid, but only while it sits in the selected tab, using
 * style sheets the constructor writes to disk; the private table helpers turn raw log or checkout
 * rows into per-time-slot rows and sum them per server and feature.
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
using Xceed.Chart.GraphicsCore;
using Xceed.Chart.Standard;
using Xceed.Grid;
using Xceed.Grid.Reporting;
using DataRow = System.Data.DataRow;

namespace RaldaRa
{
    /// <summary>
    /// Holds one grid at a time. Each ShowMinMaxAvgListReport call builds a fresh GridControl and
    /// header rows and overwrites these fields, so an instance refers only to the grid it built
    /// last.
    /// </summary>
    internal class clsMinMaxAvgList
    {
        /// <summary>
        /// The grid shown in the report tab. It is null until the first report is built, and it is
        /// the control btnCreateGridReportMinMaxAVG looks for in the selected tab.
        /// </summary>
        public GridControl gridControl1;

        /// <summary>
        /// Row template assigned to gridControl1.DataRowTemplate. It is put into BeginInit before
        /// the service call and gets EndInit after binding, together with the grid.
        /// </summary>
        public Xceed.Grid.DataRow dataRowTemplate1;

        /// <summary>
        /// Added as a fixed header row but set invisible, so it takes no space above the data.
        /// </summary>
        public GroupByRow groupByRow1;

        /// <summary>
        /// Column header row. Its height grows only when a header needs more room
        /// (AutoHeightMode.EnabledIfNeeded).
        /// </summary>
        public ColumnManagerRow columnManagerRow1;

        /// <summary>
        /// Per-user folder under the application's user data path. The constructor fills it with
        /// style sheet XML files, and the print dialog is given the same path. Computed once, when
        /// the class is first used.
        /// </summary>
        private static readonly string StylesFolder = Application.UserAppDataPath + "\\Xceed report styles\\";

        /// <summary>
        /// Every construction writes the style sheet files again, so creating an instance always
        /// touches the disk.
        /// </summary>
        public clsMinMaxAvgList()
        {
            try
            {
                // Creates the folder if it is missing. An existing folder is left as it is, so
                // repeated construction does not fail at this step.
                Directory.CreateDirectory(StylesFolder);
                // Writes each built-in Xceed report style sheet to its own XML file so the report
                // dialog has them on disk. Any failure, whether creating the folder or saving a
                // sheet, skips the remaining saves and is logged, and construction still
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
            catch (Exception exception)
            {
                clsErrorLog.ErrorLog(exception.Message);
            }
        }

        /// <summary>
        /// Builds and shows the report for the filters in DataObject. The request contract is built
        /// first. The grid and its rows are created and put into BeginInit before the service call,
        /// and EndInit runs only after binding and styling. BSuccess is set true once the grid is
        /// bound and false when the result is empty. A service error shows a message and leaves
        /// BSuccess unchanged.
        /// </summary>
        public void ShowMinMaxAvgListReport(DataObject DataObject)
        {
            new clsServiceDenialInterval();
            new clsServiceCalConcurrentUsageDenialInterval();
            // Any exception not handled by the inner catches, such as a null TimeFrame, ends the
            // method with no message and with BSuccess unchanged.
            try
            {
                DataObject.TimeFrame.Split('-');

                // Copies every filter from DataObject into the service request. The same contract
                // object is later stored in DrillDownInfoList, so the tab keeps the exact request
                // that produced it.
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
                // The Specified flags make the serializer include MinDate and MaxDate in the
                // request. They are set every time, so both dates are always sent.
                dataContractFlex.MinDateSpecified = true;
                dataContractFlex.MaxDateSpecified = true;
                dataContractFlex.ServerGroup = DataObject.ServerGroup;
                dataContractFlex.ServerName = DataObject.ServerName;
                dataContractFlex.UserGroup = DataObject.UserGroup;
                // TimeFrame is read as start-end: "08:00-17:00" gives StartTimeFrame "08:00" and
                // EndTimeFrame "17:00". A value with no dash, or with more than one dash, leaves
                // both unset.
                string[] text = DataObject.TimeFrame.Split('-');
                if (2 == text.Length)
                {
                    dataContractFlex.StartTimeFrame = text[0];
                    dataContractFlex.EndTimeFrame = text[1];
                }

                dataContractFlex.WeekDays = DataObject.WeekDays;
                DataSet dataSet = new DataSet();
                dataSet = null;
                // A new grid and new header rows are created on every call and replace the ones in
                // the fields. The previous grid stays wherever it was added earlier.
                gridControl1 = new GridControl();
                dataRowTemplate1 = new Xceed.Grid.DataRow();
                groupByRow1 = new GroupByRow();
                columnManagerRow1 = new ColumnManagerRow();
                // Selection colours are applied here and again after EndInit, so the finished grid
                // has them after the shared styling has run.
                GridTypeStyle();
                // BeginInit batches property changes on the grid and its two rows. Only the two
                // paths that show the grid call the matching EndInit.
                gridControl1.BeginInit();
                dataRowTemplate1.BeginInit();
                columnManagerRow1.BeginInit();
                MyServiceClient myServiceClient = new MyServiceClient();
                try
                {
                    // Only the first table of the returned DataSet is used from here on.
                    dataSet = myServiceClient.DsMinMaxAvgListReport(dataContractFlex);
                    if (dataSet != null && 0 < dataSet.Tables[0].Rows.Count)
                    {
                        // Removes single quotes from each column name, so 'Max Used' becomes Max
                        // Used. That is the exact text the visibility checks compare against. This
                        // runs only when the table has rows, because an empty table returns below
                        // anyway.
                        for (int i = 0; i < dataSet.Tables[0].Columns.Count; i++)
                        {
                            string text2 = dataSet.Tables[0].Columns[i].ColumnName;
                            text2 = text2.Replace("'", string.Empty);
                            dataSet.Tables[0].Columns[i].ColumnName = text2;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A failed call is logged and shown to the user, with the window in ObjSender
                    // as owner. The method returns before touching any tab, so BSuccess and the
                    // drill-down lists stay as they were.
                    clsErrorLog.ErrorLog(ex.Message);
                    MessageBoxEx.Show((IWin32Window)DataObject.ObjSender, ex.Message.ToString(), "FENROTOR FlexReport", MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false);
                    return;
                }

                // No rows means nothing to show. The user is told, BSuccess is set false, and no
                // tab is changed.
                if (0 == dataSet.Tables[0].Rows.Count)
                {
                    MessageBoxEx.Show((IWin32Window)DataObject.ObjSender,
                        "There is no data available based on these Search filter", "FENROTOR FlexReport",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false);
                    DataObject.BSuccess = false;
                    return;
                }

                // With the new-tab option, the grid goes into tab ITab-1 and that tab's records
                // are inserted at the same index. Otherwise tab 0 is reused and its drill-down
                // list is reset to hold only this request.
                if (DataObject.BNewChartinNewtabChecked)
                {
                    // ITab is one-based here: ITab 3 gives index 2. That one index is used for the
                    // tab, DrillDownInfoList and Global.dtExportData, which keeps the three
                    // aligned by position.
                    int num = DataObject.ITab;
                    num--;
                    DataObject.DrillDownInfoList.Insert(num, dataContractFlex);
                    // ICurrentChartType is appended to, not inserted at num, so its order follows
                    // the order in which reports were created.
                    DataObject.ICurrentChartType.Add(DataObject.IChaartTypeSelected);
                    DataObject.tabControl.Refresh();
                    DataObject.tabControl.Tabs[num].Text = "MinMaxAvgList Report";
                    gridControl1.Clear();
                    gridControl1.Refresh();
                    // Builds a "Created On" label with the current local time, placed at the
                    // bottom left by its margins. It is stored in ArlCreatedDateTime with the
                    // tab's other records and is not added to the grid here.
                    ChartLabel chartLabel = new ChartLabel();
                    chartLabel.Text = "Created On: " + DateTime.Now;
                    chartLabel.TextProps.Backplane.Visible = false;
                    chartLabel.TextProps.FillEffect.Color = Color.Black;
                    chartLabel.TextProps.HorzAlign = HorzAlign.Left;
                    chartLabel.TextProps.VertAlign = VertAlign.Bottom;
                    chartLabel.HorizontalMargin = 10f;
                    chartLabel.VerticalMargin = 99f;
                    chartLabel.TextProps.Font = new Font("Arial", 10f);
                    chartLabel.TextProps.TextType = TextType.Screen;
                    DataObject.ArlCreatedDateTime.Add(chartLabel);
                    // The grid goes into the tab's page, and the page width is set from
                    // PanelWidth. Only this branch resizes the page.
                    DataObject.tabControl.Tabs[num].AttachedControl.Controls.Add(gridControl1);
                    DataObject.tabControl.Tabs[num].AttachedControl.Width = DataObject.PanelWidth;
                    gridControl1.Anchor = AnchorStyles.Top;
                    gridControl1.Anchor = AnchorStyles.Left;
                    // With Dock set to Fill, the page layout decides the grid's final bounds. The
                    // Location and Size set below are only starting values.
                    gridControl1.Dock = DockStyle.Fill;
                    gridControl1.BackColor = Color.White;
                    gridControl1.DataRowTemplate = dataRowTemplate1;
                    // Both header rows are added, but the group-by row is hidden, so only the
                    // column headers show above the data.
                    gridControl1.FixedHeaderRows.Add(groupByRow1);
                    gridControl1.FixedHeaderRows.Add(columnManagerRow1);
                    gridControl1.Location = new Point(3, 55);
                    gridControl1.Name = "gridControl1";
                    // No scroll bars are shown. The visible columns are sized below to fit the
                    // grid width.
                    gridControl1.ScrollBars = GridScrollBars.None;
                    gridControl1.Size = new Size(980, 400);
                    groupByRow1.Visible = false;
                    columnManagerRow1.AutoHeightMode = AutoHeightMode.EnabledIfNeeded;
                    gridControl1.SynchronizeDetailGrids = true;
                    gridControl1.DataSource = null;
                    // Binds to the first table. Columns are generated from it, so each FieldName
                    // is the service's column name with quotes removed.
                    gridControl1.SetDataBinding(dataSet.Tables[0], null);
                    try
                    {
                        // For interval "1", the first column gets the "D" (long date) specifier
                        // with a long pattern that includes the time. A value at 14:15 therefore
                        // shows as day/month/year followed by 14:15. Any failure here is shown in
                        // a plain message box and the report carries on.
                        if ("1" == dataContractFlex.Interval)
                        {
                            DateTimeFormatInfo dateTimeFormatInfo = new DateTimeFormatInfo();
                            dateTimeFormatInfo.LongDatePattern = "dd/MM/yyyy HH:mm";
                            gridControl1.Columns[0].FormatSpecifier = "D";
                            gridControl1.Columns[0].FormatProvider = dateTimeFormatInfo;
                        }
                    }
                    catch (Exception ex2)
                    {
                        MessageBox.Show(ex2.ToString());
                    }

                    // Shared grid styling is applied before EndInit. BSuccess becomes true here,
                    // even if the column sizing below later fails.
                    XceedGridContainer.SetGridStyle(gridControl1);
                    DataObject.BSuccess = true;
                    gridControl1.AutoCreateColumns = true;
                    // EndInit runs on the grid, then the data row template, then the header row,
                    // closing the BeginInit calls made before the service request.
                    gridControl1.EndInit();
                    dataRowTemplate1.EndInit();
                    columnManagerRow1.EndInit();
                    gridControl1.UpdateDetailGrids();
                    GridTypeStyle();
                    gridControl1.Refresh();
                    // Makes every column read-only and hides the columns for figures the user
                    // turned off. AvgLine controls AVG, MaxLine controls both Max Issued and Max
                    // Used, MinLine controls Min Used, and SDeviationLine controls Max %. Columns
                    // with other names always stay visible. The loop also counts the visible
                    // columns for the width split.
                    try
                    {
                        int num2 = 0;
                        for (int i = 0; i < gridControl1.Columns.Count; i++)
                        {
                            gridControl1.Columns[i].ReadOnly = true;
                            if (!DataObject.AvgLine && "AVG" == gridControl1.Columns[i].FieldName)
                            {
                                gridControl1.Columns[i].Visible = false;
                            }

                            if (!DataObject.MaxLine && "Max Issued" == gridControl1.Columns[i].FieldName)
                            {
                                gridControl1.Columns[i].Visible = false;
                            }

                            if (!DataObject.MaxLine && "Max Used" == gridControl1.Columns[i].FieldName)
                            {
                                gridControl1.Columns[i].Visible = false;
                            }

                            if (!DataObject.MinLine && "Min Used" == gridControl1.Columns[i].FieldName)
                            {
                                gridControl1.Columns[i].Visible = false;
                            }

                            if (!DataObject.SDeviationLine && "Max %" == gridControl1.Columns[i].FieldName)
                            {
                                gridControl1.Columns[i].Visible = false;
                            }

                            if (gridControl1.Columns[i].Visible)
                            {
                                num2++;
                            }
                        }

                        // Width left for data columns: the grid width minus the row selector pane,
                        // the fixed column splitter and a further 17 pixels. Each visible column
                        // gets an equal share, and the last column also gets the remainder. For
                        // example, 900 pixels over 7 visible columns gives 128 each and 132 for
                        // the last.
                        int num3 = gridControl1.Width - gridControl1.RowSelectorPane.Width -
                                   gridControl1.FixedColumnSplitter.Width - 17;
                        // When no column is visible the divisor is zero, so this throws. The catch
                        // below logs it, and the grid stays bound without resized columns.
                        int num4 = num3 / num2;
                        int num5 = num3 % num2;
                        for (int i = 0; i < gridControl1.Columns.Count; i++)
                        {
                            if (gridControl1.Columns[i].Visible)
                            {
                                if (i == gridControl1.Columns.Count - 1)
                                {
                                    gridControl1.Columns[i].Width = num4 + num5;
                                }
                                else
                                {
                                    gridControl1.Columns[i].Width = num4;
                                }
                            }
                        }

                        // Marks the first column as fixed after the widths are set.
                        gridControl1.Columns[0].Fixed = true;
                    }
                    catch (Exception ex3)
                    {
                        // A sizing failure is only logged, because the grid is already shown with
                        // its data.
                        clsErrorLog.ErrorLog(ex3.Message);
                    }

                    // The same table object the grid is bound to is stored for export under the
                    // tab's index, with TableName set to the report name.
                    Global.dtExportData[num] = new DataTable();
                    Global.dtExportData[num] = dataSet.Tables[0];
                    Global.dtExportData[num].TableName = "MinMaxAvgList Report";
                }
                else
                {
                    // Reusing tab 0 clears the drill-down history, so tab 0's list holds only this
                    // request. ICurrentChartType is still appended to.
                    DataObject.tabControl.Tabs[0].Text = "MinMaxAvgList Report";
                    gridControl1.Clear();
                    gridControl1.Refresh();
                    DataObject.DrillDownInfoList.Clear();
                    DataObject.DrillDownInfoList.Insert(0, dataContractFlex);
                    DataObject.ICurrentChartType.Add(DataObject.IChaartTypeSelected);
                    ChartLabel chartLabel2 = new ChartLabel();
                    chartLabel2.Text = "Created On: " + DateTime.Now;
                    chartLabel2.TextProps.Backplane.Visible = false;
                    chartLabel2.TextProps.FillEffect.Color = Color.Black;
                    chartLabel2.TextProps.HorzAlign = HorzAlign.Left;
                    chartLabel2.TextProps.VertAlign = VertAlign.Bottom;
                    chartLabel2.HorizontalMargin = 10f;
                    chartLabel2.VerticalMargin = 99f;
                    chartLabel2.TextProps.Font = new Font("Arial", 10f);
                    chartLabel2.TextProps.TextType = TextType.Screen;
                    DataObject.ArlCreatedDateTime.Add(chartLabel2);
                    // Unlike the new-tab path, this path does not set the page width from
                    // PanelWidth. The rest of the grid setup matches the other branch.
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
                    columnManagerRow1.AutoHeightMode = AutoHeightMode.EnabledIfNeeded;
                    gridControl1.SynchronizeDetailGrids = true;
                    gridControl1.DataSource = null;
                    gridControl1.SetDataBinding(dataSet.Tables[0], null);
                    try
                    {
                        if ("1" == dataContractFlex.Interval)
                        {
                            DateTimeFormatInfo dateTimeFormatInfo2 = new DateTimeFormatInfo();
                            dateTimeFormatInfo2.LongDatePattern = "dd/MM/yyyy HH:mm";
                            gridControl1.Columns[0].FormatSpecifier = "D";
                            gridControl1.Columns[0].FormatProvider = dateTimeFormatInfo2;
                        }
                    }
                    catch (Exception ex4)
                    {
                        MessageBox.Show(ex4.ToString());
                    }

                    XceedGridContainer.SetGridStyle(gridControl1);
                    DataObject.BSuccess = true;
                    gridControl1.AutoCreateColumns = true;
                    gridControl1.EndInit();
                    dataRowTemplate1.EndInit();
                    columnManagerRow1.EndInit();
                    gridControl1.UpdateDetailGrids();
                    GridTypeStyle();
                    gridControl1.Refresh();
                    // Hides the same columns under the same flags and splits the width the same
                    // way, so both tab layouts produce matching grids.
                    try
                    {
                        int num6 = 0;
                        for (int i = 0; i < gridControl1.Columns.Count; i++)
                        {
                            gridControl1.Columns[i].ReadOnly = true;
                            if (!DataObject.AvgLine && "AVG" == gridControl1.Columns[i].FieldName)
                            {
                                gridControl1.Columns[i].Visible = false;
                            }

                            if (!DataObject.MaxLine && "Max Issued" == gridControl1.Columns[i].FieldName)
                            {
                                gridControl1.Columns[i].Visible = false;
                            }

                            if (!DataObject.MaxLine && "Max Used" == gridControl1.Columns[i].FieldName)
                            {
                                gridControl1.Columns[i].Visible = false;
                            }

                            if (!DataObject.MinLine && "Min Used" == gridControl1.Columns[i].FieldName)
                            {
                                gridControl1.Columns[i].Visible = false;
                            }

                            if (!DataObject.SDeviationLine && "Max %" == gridControl1.Columns[i].FieldName)
                            {
                                gridControl1.Columns[i].Visible = false;
                            }

                            if (gridControl1.Columns[i].Visible)
                            {
                                num6++;
                            }
                        }

                        int num7 = gridControl1.Width - gridControl1.RowSelectorPane.Width -
                                   gridControl1.FixedColumnSplitter.Width - 17;
                        int num8 = num7 / num6;
                        int num9 = num7 % num6;
                        for (int i = 0; i < gridControl1.Columns.Count; i++)
                        {
                            if (gridControl1.Columns[i].Visible)
                            {
                                if (i == gridControl1.Columns.Count - 1)
                                {
                                    gridControl1.Columns[i].Width = num8 + num9;
                                }
                                else
                                {
                                    gridControl1.Columns[i].Width = num8;
                                }
                            }
                        }

                        gridControl1.Columns[0].Fixed = true;
                    }
                    catch (Exception ex5)
                    {
                        clsErrorLog.ErrorLog(ex5.Message);
                    }

                    // Export data for tab 0 is replaced by this table, in step with the reset of
                    // tab 0's drill-down list above.
                    Global.dtExportData[0] = new DataTable();
                    Global.dtExportData[0] = dataSet.Tables[0];
                    Global.dtExportData[0].TableName = "MinMaxAvgList Report";
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the Xceed report dialog to print the grid, but only when the selected tab's page
        /// contains this instance's current grid; otherwise nothing happens. gridControl1 is
        /// replaced on each report call, so a grid this instance built earlier in another tab is
        /// not found. The dialog is modal and disposed on close, and errors while showing it are
        /// only logged.
        /// </summary>
        public void btnCreateGridReportMinMaxAVG(DataObject DataObject)
        {
            DataObject.tabControl.Refresh();
            // A negative index, or a tab whose page does not hold the grid, skips the dialog
            // completely.
            int selectedTabIndex = DataObject.tabControl.SelectedTabIndex;
            if (0 <= selectedTabIndex && DataObject.tabControl.Tabs[selectedTabIndex] != null &&
                DataObject.tabControl.Tabs[selectedTabIndex].AttachedControl.Contains(gridControl1))
            {
                // The title is reset and then set before the dialog is created, and set again
                // inside. The printed title is therefore the report name, whatever title settings
                // the grid had before.
                gridControl1.ReportSettings.ResetTitle();
                gridControl1.ReportSettings.Title = "MinMaxAvgList Report";
                // The dialog is given the styles folder written by the constructor, so the saved
                // style sheets are available to it.
                using (GenerateReportForm generateReportForm = new GenerateReportForm(gridControl1, StylesFolder))
                {
                    try
                    {
                        generateReportForm.Text = "MinMaxAvgList Report";
                        gridControl1.ReportSettings.Title = "MinMaxAvgList Report";
                        generateReportForm.ShowDialog();
                    }
                    catch (Exception exception)
                    {
                        clsErrorLog.ErrorLog(exception.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Turns a log table into rows sampled at each step from FromDate up to the latest
        /// dtDateTime in the log. At each step it finds log rows whose dtDateTime equals that
        /// moment to the second and copies server, feature, issued, used and linger counts into new
        /// rows. A step with no match adds nothing, and a blank server or feature cell keeps the
        /// previous row's value. An empty input returns an empty table that still has its eight
        /// columns.
        /// </summary>
        private DataTable ModifyLogTable(DataTable dtOriginal, DataObject DataObject)
        {
            new ArrayList();
            var text = DataObject.StrInterval;
            DateTime fromDate = DataObject.FromDate;
            DateTime toDate = DataObject.ToDate;
            string serverName = string.Empty;
            string appName = string.Empty;
            long maxLic = 0L;
            int usedLic = 0;
            int lingerLic = 0;
            // Step length in minutes for intervals not matched by name. The named intervals step
            // by calendar days, months or years instead, so only the final else branch uses this
            // value, and there it is always 1440.
            int num = 1440;
            long num2 = 0L;
            // The first row's fifth column sets the starting issued count. A blank or non-numeric
            // cell makes Convert throw out of the method.
            if (0 < dtOriginal.Rows.Count)
            {
                num2 = Convert.ToInt32(dtOriginal.Rows[0][4].ToString());
            }

            if ("1 day" == DataObject.StrInterval)
            {
                num = 1440;
            }
            else if ("1 week" == DataObject.StrInterval)
            {
                num = 10070;
            }
            else if ("1 month" == DataObject.StrInterval)
            {
                num = 43830;
            }
            else if ("1 year" == DataObject.StrInterval)
            {
                num = 525600;
            }

            string text2 = string.Empty;
            var s = string.Empty;
            // text2 holds the current step as yyyy-MM-dd HH:mm:ss text, the form the RowFilter
            // compares against. It advances together with fromDate at the end of each pass.
            text2 = fromDate.ToString("yyyy-MM-dd HH:mm:ss");
            toDate.ToString("yyyy-MM-dd HH:mm:ss");
            // The Date column here is a string column, so the DateTime written to it is stored as
            // text. Used2 and Borrowed2 are never filled and stay null.
            DataTable dataTable = new DataTable();
            DataColumn dataColumn = new DataColumn("Server");
            dataColumn.DataType = Type.GetType("System.String");
            dataTable.Columns.Add(dataColumn);
            DataColumn dataColumn2 = new DataColumn("Date");
            dataColumn2.DataType = Type.GetType("System.String");
            dataTable.Columns.Add(dataColumn2);
            DataColumn dataColumn3 = new DataColumn("Feature");
            dataColumn3.DataType = Type.GetType("System.String");
            dataTable.Columns.Add(dataColumn3);
            DataColumn dataColumn4 = new DataColumn("Issued Licenses");
            dataColumn4.DataType = Type.GetType("System.Int32");
            dataTable.Columns.Add(dataColumn4);
            DataColumn dataColumn5 = new DataColumn("Used1");
            dataColumn5.DataType = Type.GetType("System.Int32");
            dataTable.Columns.Add(dataColumn5);
            DataColumn dataColumn6 = new DataColumn("Used2");
            dataColumn6.DataType = Type.GetType("System.Int32");
            dataTable.Columns.Add(dataColumn6);
            DataColumn dataColumn7 = new DataColumn("Borrowed1");
            dataColumn7.DataType = Type.GetType("System.Int32");
            dataTable.Columns.Add(dataColumn7);
            DataColumn dataColumn8 = new DataColumn("Borrowed2");
            dataColumn8.DataType = Type.GetType("System.Int32");
            dataTable.Columns.Add(dataColumn8);
            if (0 < dtOriginal.Rows.Count)
            {
                // When the log has a latest dtDateTime, the walk ends there instead of at ToDate.
                // If the maximum is DBNull, ToDate is kept.
                object obj = dtOriginal.Compute("max(dtDateTime)", string.Empty);
                if (!obj.Equals(DBNull.Value))
                {
                    toDate = Convert.ToDateTime(obj);
                }

                // Example with interval "1 day", FromDate at midnight and the latest log time two
                // midnights later: there are three passes, one at each midnight. A log row stamped
                // 00:00:01 never matches, because the filter compares whole seconds.
                while (fromDate <= toDate)
                {
                    dtOriginal.Compute("max(MaxLic)", string.Empty);
                    maxLic = num2;
                    usedLic = 0;
                    lingerLic = 0;
                    new DataView();
                    DataView defaultView = dtOriginal.DefaultView;
                    // The filter is set on the input table's DefaultView each pass, so the view is
                    // left filtered to the last step. ToTable copies only the matching rows.
                    defaultView.RowFilter = "dtDateTime = '" + text2 + "'";
                    DataTable dataTable2 = defaultView.ToTable();
                    if (0 < dataTable2.Rows.Count)
                    {
                        foreach (DataRow dataRow in dataTable2.Rows)
                        {
                            if (!dataRow["ServerName"].ToString().Equals(string.Empty))
                            {
                                serverName = dataRow["ServerName"].ToString();
                            }

                            if (!dataRow["AppName"].ToString().Equals(string.Empty))
                            {
                                appName = dataRow["AppName"].ToString();
                            }

                            // A blank MaxLic keeps the current num2 as the issued count.
                            if (dataRow["MaxLic"].ToString().Equals(string.Empty))
                            {
                                maxLic = num2;
                            }
                            else
                            {
                                maxLic = Convert.ToInt32(dataRow["MaxLic"]);
                                num2 = maxLic;
                            }

                            // Blank UsedLic and Linger cells count as 0.
                            if (dataRow["UsedLic"].ToString().Equals(string.Empty))
                            {
                                usedLic = 0;
                            }
                            else
                            {
                                usedLic = Convert.ToInt32(dataRow["UsedLic"]);
                            }

                            if (dataRow["Linger"].ToString().Equals(string.Empty))
                            {
                                lingerLic = 0;
                            }
                            else
                            {
                                lingerLic = Convert.ToInt32(dataRow["Linger"]);
                            }

                            DataRow dataRow2 = dataTable.NewRow();
                            dataRow2[0] = serverName;
                            dataRow2[1] = Convert.ToDateTime(text2);
                            dataRow2[2] = appName;
                            dataRow2[3] = maxLic;
                            dataRow2[4] = usedLic;
                            dataRow2[6] = lingerLic;
                            dataTable.Rows.Add(dataRow2);
                        }
                    }

                    // Named intervals advance on the calendar. With "1 month", a step from the
                    // 31st lands on the last day of a shorter month, as AddMonths does. Any other
                    // interval advances by num minutes.
                    if ("1 day" == DataObject.StrInterval)
                    {
                        text2 = fromDate.AddDays(1.0).ToString("yyyy-MM-dd HH:mm:ss");
                        fromDate = fromDate.AddDays(1.0);
                    }
                    else if ("1 week" == DataObject.StrInterval)
                    {
                        text2 = fromDate.AddDays(7.0).ToString("yyyy-MM-dd HH:mm:ss");
                        fromDate = fromDate.AddDays(7.0);
                    }
                    else if ("1 month" == DataObject.StrInterval)
                    {
                        text2 = fromDate.AddMonths(1).ToString("yyyy-MM-dd HH:mm:ss");
                        fromDate = fromDate.AddMonths(1);
                    }
                    else if ("1 year" == DataObject.StrInterval)
                    {
                        text2 = fromDate.AddYears(1).ToString("yyyy-MM-dd HH:mm:ss");
                        fromDate = fromDate.AddYears(1);
                    }
                    else
                    {
                        text2 = fromDate.AddMinutes(num).ToString("yyyy-MM-dd HH:mm:ss");
                        fromDate = fromDate.AddMinutes(num);
                    }
                }
            }

            return dataTable;
        }

        /// <summary>
        /// Converts checkout records into one row each, stamped with a time slot, then sums the
        /// rows per slot with GetSumDataTable. Used2 is the record's licence count, Borrowed2 is 1
        /// when LingerDate is set, and Issued Licenses comes from MaxLic, or 0 when that is blank.
        /// A record is kept only when the DateField minute is greater than the CheckedOutDate
        /// minute.
        /// </summary>
        private DataTable ModifyDetailedTable(DataTable dtQuery, DataObject DataObject)
        {
            DateTime dateTime;
            DateTime dateTime2;
            string serverName = string.Empty;
            string appName = string.Empty;
            string text = string.Empty;
            var s = string.Empty;
            var text2 = string.Empty;
            int num = 0;
            int licenses = 0;
            new DataSet();
            DataTable dataTable = new DataTable();
            DataColumn dataColumn = new DataColumn("Server");
            dataColumn.DataType = Type.GetType("System.String");
            dataTable.Columns.Add(dataColumn);
            DataColumn dataColumn2 = new DataColumn("Date");
            dataColumn2.DataType = Type.GetType("System.DateTime");
            dataTable.Columns.Add(dataColumn2);
            DataColumn dataColumn3 = new DataColumn("Feature");
            dataColumn3.DataType = Type.GetType("System.String");
            dataTable.Columns.Add(dataColumn3);
            DataColumn dataColumn4 = new DataColumn("Issued Licenses");
            dataColumn4.DataType = Type.GetType("System.Int32");
            dataTable.Columns.Add(dataColumn4);
            DataColumn dataColumn5 = new DataColumn("Used1");
            dataColumn5.DataType = Type.GetType("System.String");
            dataTable.Columns.Add(dataColumn5);
            DataColumn dataColumn6 = new DataColumn("Used2");
            dataColumn6.DataType = Type.GetType("System.Int32");
            dataTable.Columns.Add(dataColumn6);
            DataColumn dataColumn7 = new DataColumn("Borrowed1");
            dataColumn7.DataType = Type.GetType("System.String");
            dataTable.Columns.Add(dataColumn7);
            DataColumn dataColumn8 = new DataColumn("Borrowed2");
            dataColumn8.DataType = Type.GetType("System.Int32");
            dataTable.Columns.Add(dataColumn8);
            foreach (DataRow dataRow in dtQuery.Rows)
            {
                num = 0;
                licenses = 0;
                serverName = dataRow["ServerName"].ToString();
                appName = dataRow["AppName"].ToString();
                // These conversions sit outside the try, so a DBNull or unparseable date throws
                // out of the method.
                dateTime2 = Convert.ToDateTime(dataRow["DateField"]);
                dateTime = Convert.ToDateTime(dataRow["CheckedOutDate"]);
                try
                {
                    if (dataRow["MaxLic"].ToString().Trim().Equals(string.Empty))
                    {
                        text2 = "0";
                    }
                    else
                    {
                        text2 = dataRow["MaxLic"].ToString();
                    }

                    if (!dataRow["LingerDate"].ToString().Equals(string.Empty))
                    {
                        num = 1;
                    }

                    // A null, blank or zero Licenses cell counts as one licence, so a checkout
                    // with Licenses 0 still adds 1 to Used2. An error in this block is swallowed
                    // and keeps the values set so far.
                    if (dataRow["Licenses"] == null || dataRow["Licenses"].ToString().Equals(string.Empty) ||
                        dataRow["Licenses"].ToString().Equals("0"))
                    {
                        licenses = 1;
                    }
                    else
                    {
                        licenses = Convert.ToInt32(dataRow["Licenses"]);
                    }
                }
                catch
                {
                }

                // Only the minute fields are compared, not whole times. DateField 11:40 against
                // CheckedOutDate 10:25 gives 15 and keeps the row, while 11:10 against 10:25 gives
                // -15 and drops it.
                int num2 = dateTime2.Minute - dateTime.Minute;
                int minute = dateTime.Minute;
                int num3;
                // Each interval name maps to a fixed minute count. Any other value must be an
                // integer string such as "15", or Convert throws out of the method.
                if ("1 day" == DataObject.StrInterval)
                {
                    num3 = 1440;
                }
                else if ("1 week" == DataObject.StrInterval)
                {
                    num3 = 10070;
                }
                else if ("1 month" == DataObject.StrInterval)
                {
                    num3 = 43830;
                }
                else if ("1 year" == DataObject.StrInterval)
                {
                    num3 = 525600;
                }
                else
                {
                    num3 = Convert.ToInt32(DataObject.StrInterval);
                }

                if (0 < num2)
                {
                    // The checkout minute and the interval are passed to
                    // clsServiceDenialInterval.RoundToValue. The time is then moved back to the
                    // start of its hour, keeping its seconds, and moved forward by a step chosen
                    // from the returned value. A checkout at 10:25 with a returned 60 is stamped
                    // 11:00; a returned 30 gives 10:30.
                    double num4 = clsServiceDenialInterval.RoundToValue(minute, num3);
                    dateTime = dateTime.AddMinutes(-dateTime.Minute);
                    if (60.0 == num4)
                    {
                        dateTime = dateTime.AddMinutes(60.0);
                    }
                    else if (10070.0 == num4)
                    {
                        dateTime = dateTime.AddDays(7.0);
                    }
                    else if (43830.0 == num4)
                    {
                        dateTime = dateTime.AddMonths(1);
                    }
                    else if (525600.0 == num4)
                    {
                        dateTime = dateTime.AddYears(1);
                    }
                    else if (1440.0 == num4)
                    {
                        dateTime = dateTime.AddDays(1.0);
                    }
                    else
                    {
                        dateTime = dateTime.AddMinutes(num4);
                    }

                    // Used1 and Borrowed1 are written as empty strings, and GetSumDataTable later
                    // sets them to 0. If adding the row fails, for example because MaxLic is not
                    // numeric, that record is dropped without notice.
                    try
                    {
                        DataRow dataRow2 = dataTable.NewRow();
                        dataRow2[0] = serverName;
                        dataRow2[1] = dateTime;
                        dataRow2[2] = appName;
                        dataRow2[3] = Convert.ToInt32(text2);
                        dataRow2[4] = string.Empty;
                        dataRow2[5] = licenses;
                        dataRow2[6] = string.Empty;
                        dataRow2[7] = num;
                        dataTable.Rows.Add(dataRow2);
                    }
                    catch
                    {
                    }
                }
            }

            // The per-record rows are merged into per-slot totals before the table is returned.
            dataTable = GetSumDataTable(dataTable, DataObject);
            return dataTable;
        }

        /// <summary>
        /// Uses the same slotting as ModifyDetailedTable, except that when several records share a
        /// server, time slot and feature, only the first is kept before summing. Each such
        /// combination therefore adds one record's licences, not their total. Here a failed row add
        /// is not caught and reaches the caller.
        /// </summary>
        private DataTable ModifyDetailedTableConcurrent(DataTable dtQuery, DataObject DataObject)
        {
            DateTime dateTime;
            DateTime dateTime2;
            string serverName = string.Empty;
            string appName = string.Empty;
            string text = string.Empty;
            var s = string.Empty;
            var text2 = string.Empty;
            int num = 0;
            int licenses = 0;
            new DataSet();
            DataTable dataTable = new DataTable();
            DataColumn dataColumn = new DataColumn("Server");
            dataColumn.DataType = Type.GetType("System.String");
            dataTable.Columns.Add(dataColumn);
            DataColumn dataColumn2 = new DataColumn("Date");
            dataColumn2.DataType = Type.GetType("System.DateTime");
            dataTable.Columns.Add(dataColumn2);
            DataColumn dataColumn3 = new DataColumn("Feature");
            dataColumn3.DataType = Type.GetType("System.String");
            dataTable.Columns.Add(dataColumn3);
            DataColumn dataColumn4 = new DataColumn("Issued Licenses");
            dataColumn4.DataType = Type.GetType("System.Int32");
            dataTable.Columns.Add(dataColumn4);
            DataColumn dataColumn5 = new DataColumn("Used1");
            dataColumn5.DataType = Type.GetType("System.String");
            dataTable.Columns.Add(dataColumn5);
            DataColumn dataColumn6 = new DataColumn("Used2");
            dataColumn6.DataType = Type.GetType("System.Int32");
            dataTable.Columns.Add(dataColumn6);
            DataColumn dataColumn7 = new DataColumn("Borrowed1");
            dataColumn7.DataType = Type.GetType("System.String");
            dataTable.Columns.Add(dataColumn7);
            DataColumn dataColumn8 = new DataColumn("Borrowed2");
            dataColumn8.DataType = Type.GetType("System.Int32");
            dataTable.Columns.Add(dataColumn8);
            // Ignore marks rows found to repeat an earlier row. It exists only in this working
            // table and is not copied to the result.
            DataColumn dataColumn9 = new DataColumn("Ignore");
            dataColumn9.DataType = Type.GetType("System.Int32");
            dataTable.Columns.Add(dataColumn9);
            foreach (DataRow dataRow in dtQuery.Rows)
            {
                num = 0;
                licenses = 0;
                serverName = dataRow["ServerName"].ToString();
                appName = dataRow["AppName"].ToString();
                dateTime2 = Convert.ToDateTime(dataRow["DateField"]);
                dateTime = Convert.ToDateTime(dataRow["CheckedOutDate"]);
                text = dataRow["MaxLic"].ToString();
                string s2 = dataRow["LingerDate"].ToString();
                try
                {
                    if (dataRow["MaxLic"].ToString().Trim().Equals(string.Empty))
                    {
                        text2 = "0";
                    }
                    else
                    {
                        text2 = dataRow["MaxLic"].ToString();
                    }

                    if (!dataRow["LingerDate"].ToString().Equals(string.Empty))
                    {
                        num = 1;
                    }

                    if (dataRow["Licenses"] == null || dataRow["Licenses"].ToString().Equals(string.Empty) ||
                        dataRow["Licenses"].ToString().Equals("0"))
                    {
                        licenses = 1;
                    }
                    else
                    {
                        licenses = Convert.ToInt32(dataRow["Licenses"]);
                    }
                }
                catch
                {
                }

                int num2 = dateTime2.Minute - dateTime.Minute;
                int minute = dateTime.Minute;
                int num3;
                if ("1 day" == DataObject.StrInterval)
                {
                    num3 = 1440;
                }
                else if ("1 week" == DataObject.StrInterval)
                {
                    num3 = 10070;
                }
                else if ("1 month" == DataObject.StrInterval)
                {
                    num3 = 43830;
                }
                else if ("1 year" == DataObject.StrInterval)
                {
                    num3 = 525600;
                }
                else
                {
                    num3 = Convert.ToInt32(DataObject.StrInterval);
                }

                if (0 < num2)
                {
                    double num4 = clsServiceDenialInterval.RoundToValue(minute, num3);
                    dateTime = dateTime.AddMinutes(-dateTime.Minute);
                    if (60.0 == num4)
                    {
                        dateTime = dateTime.AddMinutes(60.0);
                    }
                    else if (10070.0 == num4)
                    {
                        dateTime = dateTime.AddDays(7.0);
                    }
                    else if (43830.0 == num4)
                    {
                        dateTime = dateTime.AddMonths(1);
                    }
                    else if (525600.0 == num4)
                    {
                        dateTime = dateTime.AddYears(1);
                    }
                    else
                    {
                        dateTime = dateTime.AddMinutes(num4);
                    }

                    DataRow dataRow2 = dataTable.NewRow();
                    dataRow2[0] = serverName;
                    dataRow2[1] = dateTime;
                    dataRow2[2] = appName;
                    dataRow2[3] = Convert.ToInt32(text2);
                    dataRow2[4] = string.Empty;
                    dataRow2[5] = licenses;
                    dataRow2[6] = string.Empty;
                    dataRow2[7] = num;
                    // Every row starts as not ignored. The pass below sets the flag on repeats.
                    dataRow2[8] = 0;
                    dataTable.Rows.Add(dataRow2);
                }
            }

            // The result table has the eight report columns, without Ignore.
            DataTable dataTable2 = new DataTable();
            DataColumn dataColumn10 = new DataColumn("Server");
            dataColumn10.DataType = Type.GetType("System.String");
            dataTable2.Columns.Add(dataColumn10);
            DataColumn dataColumn11 = new DataColumn("Date");
            dataColumn11.DataType = Type.GetType("System.DateTime");
            dataTable2.Columns.Add(dataColumn11);
            DataColumn dataColumn12 = new DataColumn("Feature");
            dataColumn12.DataType = Type.GetType("System.String");
            dataTable2.Columns.Add(dataColumn12);
            DataColumn dataColumn13 = new DataColumn("Issued Licenses");
            dataColumn13.DataType = Type.GetType("System.Int32");
            dataTable2.Columns.Add(dataColumn13);
            DataColumn dataColumn14 = new DataColumn("Used1");
            dataColumn14.DataType = Type.GetType("System.String");
            dataTable2.Columns.Add(dataColumn14);
            DataColumn dataColumn15 = new DataColumn("Used2");
            dataColumn15.DataType = Type.GetType("System.Int32");
            dataTable2.Columns.Add(dataColumn15);
            DataColumn dataColumn16 = new DataColumn("Borrowed1");
            dataColumn16.DataType = Type.GetType("System.String");
            dataTable2.Columns.Add(dataColumn16);
            DataColumn dataColumn17 = new DataColumn("Borrowed2");
            dataColumn17.DataType = Type.GetType("System.Int32");
            dataTable2.Columns.Add(dataColumn17);
            // For each unflagged row, copies it and flags every later row with the same Server,
            // Date and Feature, so the first occurrence wins. Rows (A, 10:00, F), (A, 10:00, F)
            // and (A, 11:00, F) keep the first and third. The second is flagged when the first is
            // copied and skipped when reached. The pairwise scan grows with the square of the row
            // count.
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                if (DBNull.Value == dataTable.Rows[i][8] || 0 == Convert.ToInt32(dataTable.Rows[i][8]))
                {
                    DataRow dataRow3 = dataTable2.NewRow();
                    dataRow3[0] = dataTable.Rows[i][0].ToString();
                    // Values are copied through their string forms and converted back. Used1 and
                    // Borrowed1 stay empty strings.
                    dataRow3[1] = Convert.ToDateTime(dataTable.Rows[i][1].ToString());
                    dataRow3[2] = dataTable.Rows[i][2].ToString();
                    dataRow3[3] = Convert.ToInt32(dataTable.Rows[i][3].ToString());
                    dataRow3[4] = dataTable.Rows[i][4].ToString();
                    dataRow3[5] = Convert.ToInt32(dataTable.Rows[i][5].ToString());
                    dataRow3[6] = dataTable.Rows[i][6].ToString();
                    dataRow3[7] = Convert.ToInt32(dataTable.Rows[i][7].ToString());
                    dataTable2.Rows.Add(dataRow3);
                    if (i < dataTable.Rows.Count)
                    {
                        for (int j = i + 1; j < dataTable.Rows.Count; j++)
                        {
                            if (dataTable.Rows[i][0].ToString() == dataTable.Rows[j][0].ToString() &&
                                Convert.ToDateTime(dataTable.Rows[i][1].ToString()) ==
                                Convert.ToDateTime(dataTable.Rows[j][1].ToString()) &&
                                dataTable.Rows[i][2].ToString() == dataTable.Rows[j][2].ToString())
                            {
                                dataTable.Rows[j][8] = 1;
                            }
                        }
                    }
                }
            }

            dataTable2 = GetSumDataTable(dataTable2, DataObject);
            return dataTable2;
        }

        /// <summary>
        /// Merges rows into one per date and server-feature pair, summing Issued Licenses, Used2
        /// and Borrowed2 and writing 0 to Used1 and Borrowed1. It works date by date: it takes the
        /// date of the current row, sums every row with that date, then removes those rows from
        /// oldTable. The caller's table is therefore changed, and rows are taken out of it as the
        /// loop goes.
        /// </summary>
        private DataTable GetSumDataTable(DataTable oldTable, DataObject DataObject)
        {
            string text = string.Empty;
            string text2 = string.Empty;
            DataTable dataTable = new DataTable();
            DataTable dataTable2 = new DataTable();
            DataView defaultView = oldTable.DefaultView;
            DataColumn dataColumn = new DataColumn("Server");
            dataColumn.DataType = Type.GetType("System.String");
            dataTable2.Columns.Add(dataColumn);
            // Date is a string column in the result, so each summed row carries its date as text.
            DataColumn dataColumn2 = new DataColumn("Date");
            dataColumn2.DataType = Type.GetType("System.String");
            dataTable2.Columns.Add(dataColumn2);
            DataColumn dataColumn3 = new DataColumn("Feature");
            dataColumn3.DataType = Type.GetType("System.String");
            dataTable2.Columns.Add(dataColumn3);
            DataColumn dataColumn4 = new DataColumn("Issued Licenses");
            dataColumn4.DataType = Type.GetType("System.Int32");
            dataTable2.Columns.Add(dataColumn4);
            DataColumn dataColumn5 = new DataColumn("Used1");
            dataColumn5.DataType = Type.GetType("System.Int32");
            dataTable2.Columns.Add(dataColumn5);
            DataColumn dataColumn6 = new DataColumn("Used2");
            dataColumn6.DataType = Type.GetType("System.Int32");
            dataTable2.Columns.Add(dataColumn6);
            DataColumn dataColumn7 = new DataColumn("Borrowed1");
            dataColumn7.DataType = Type.GetType("System.Int32");
            dataTable2.Columns.Add(dataColumn7);
            DataColumn dataColumn8 = new DataColumn("Borrowed2");
            dataColumn8.DataType = Type.GetType("System.Int32");
            dataTable2.Columns.Add(dataColumn8);
            for (int i = 0; i < oldTable.Rows.Count; i++)
            {
                // The row's Date is read back through its string form, so it must parse in the
                // current culture.
                DateTime dateTime = Convert.ToDateTime(oldTable.Rows[i]["Date"].ToString());
                DataView defaultView2 = oldTable.DefaultView;
                string text3 = string.Empty;
                text3 = dateTime.ToString("yyyy-MM-dd HH:mm:ss");
                // Matches the rows with exactly this date and time, to the second.
                defaultView2.RowFilter = "Date = '" + text3 + "'";
                dataTable = defaultView2.ToTable();
                int num = 0;
                int num2 = 0;
                int num3 = 0;
                string text4 = string.Empty;
                var s = string.Empty;
                ArrayList arrayList = new ArrayList();
                for (int j = 0; j < dataTable.Rows.Count; j++)
                {
                    text2 = dataTable.Rows[j]["Server"].ToString();
                    text = dataTable.Rows[j]["Feature"].ToString();
                    if (arrayList.Contains(text2 + "\t" + text))
                    {
                        continue;
                    }

                    DataView dataView = new DataView();
                    DataTable dataTable3 = new DataTable();
                    dataView = dataTable.DefaultView;
                    // Narrows this date's rows to one server and feature.
                    dataView.RowFilter = "Server = '" + text2 + "' and Feature='" + text + "'";
                    dataTable3 = dataView.ToTable();
                    num = 0;
                    num2 = 0;
                    num3 = 0;
                    // A pair with no matching rows adds no output row.
                    if (0 >= dataTable3.Rows.Count)
                    {
                        continue;
                    }

                    arrayList.Add(text2 + "\t" + text);
                    text4 = dataTable3.Rows[0]["Server"].ToString();
                    s = dataTable3.Rows[0]["Feature"].ToString();
                    // Blank Used2 and Issued Licenses cells add nothing to their totals. Two rows
                    // for server A and feature F at 10:00, with Used2 of 2 and 3 and Issued
                    // Licenses of 5 each, give one row with Used2 5 and Issued Licenses 10.
                    for (int k = 0; k < dataTable3.Rows.Count; k++)
                    {
                        if ("" == dataTable3.Rows[k]["Used2"].ToString())
                        {
                            num = num;
                        }
                        else
                        {
                            num += Convert.ToInt32(dataTable3.Rows[k]["Used2"].ToString());
                        }

                        if ("" == dataTable3.Rows[k]["Issued Licenses"].ToString())
                        {
                            num2 = num2;
                        }
                        else
                        {
                            num2 += Convert.ToInt32(dataTable3.Rows[k]["Issued Licenses"].ToString());
                        }

                        if ("" == dataTable3.Rows[k]["Borrowed2"].ToString())
                        {
                            num3 = 0;
                        }
                        else
                        {
                            num3 += Convert.ToInt32(dataTable3.Rows[k]["Borrowed2"].ToString());
                        }
                    }

                    // Used1 and Borrowed1 are always 0 in the summed rows. The pair is named by
                    // the Server and Feature of its first matching row.
                    DataRow dataRow = dataTable2.NewRow();
                    dataRow[0] = text4;
                    dataRow[1] = dateTime;
                    dataRow[2] = s;
                    dataRow[3] = num2;
                    dataRow[4] = 0;
                    dataRow[5] = num;
                    dataRow[6] = 0;
                    dataRow[7] = num3;
                    dataTable2.Rows.Add(dataRow);
                }

                try
                {
                    // Removes every row of this date from oldTable, so later passes of the outer
                    // loop see only dates not yet summed. AcceptChanges after each removal commits
                    // it at once, and the next row then stands at this index, which the loop reads
                    // again. A failed select or remove is logged and the loop goes on.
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
                catch (Exception exception)
                {
                    clsErrorLog.ErrorLog(exception.Message);
                }
            }

            return dataTable2;
        }

        /// <summary>
        /// Sets the grid's selection colours to a near-white background with dark text. This
        /// happens only on Windows NT-family systems whose major version is not 3, 4 or 5;
        /// elsewhere the grid keeps its default selection colours. gridControl1 must already be
        /// assigned, because it is used without a null check.
        /// </summary>
        private void GridTypeStyle()
        {
            if ("Win32NT" == Environment.OSVersion.Platform.ToString() && 3 != Environment.OSVersion.Version.Major &&
                4 != Environment.OSVersion.Version.Major && 5 != Environment.OSVersion.Version.Major)
            {
                gridControl1.SelectionBackColor = Color.Snow;
                gridControl1.SelectionForeColor = Color.Black;
                gridControl1.SelectionVisualStyle.BackColor = Color.Snow;
                gridControl1.SelectionVisualStyle.ForeColor = Color.Blue;
            }
        }
    }
}
