/*
 * Builds reports by setting the form's designer fields, then checks the series values, axis labels
 * and drill-down rows that come back. Settings puts the main options into a fixed state and then
 * runs a caller's range action. Report adds the tree picks and presses Generate. ChartOf, Series
 * and Values read the result from the static chart control array, at the index of the selected
 * tab. PointOf and ClickPoint turn a series point into a pixel that the chart's hit test accepts
 * and send a synthetic click there. The helpers are internal so the tool tests can reuse them, and
 * the "server" collection stops xUnit from running these tests in parallel with others in that
 * collection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using Xceed.Chart.Core;
using Xunit;

namespace FlexReport.Tests
{
    // "Generate Report" on the Report Settings tab, with the picks of the Feature Server tab, against the
    // server stand-in; the expected values are the data file's samples (ReportData.xml): per day, the
    // highest used count of each server, summed.
    [Collection("server")]
    public class ChartTests
    {
        /// <summary>
        /// These must match tree node texts exactly, since Pick finds each node with Single.
        /// </summary>
        internal static readonly string[] Week = { "CAD Base Modeller", "PCB Editor" };

        /// <summary>
        /// chartType is an index into the chart type combo. interval must equal the text of exactly
        /// one interval item, or Single throws. Because range runs last, its choices override the
        /// defaults set here.
        /// </summary>
        internal static RaldaRa.FlexReport Settings(int chartType, string interval, Action<RaldaRa.FlexReport> range)
        {
            var form = ClientTests.Start();
            Dialogs.Field<ComboBoxEx>(form, "cmbChartType").SelectedIndex = chartType;
            var cmbInterval = Dialogs.Field<ComboBoxEx>(form, "cmbInterval");
            cmbInterval.SelectedItem = cmbInterval.Items.Cast<ComboItem>().Single(i => i.Text == interval);
            Dialogs.Field<ComboBoxEx>(form, "cmbMultipleInOne").SelectedIndex = 0;
            // Unchecks each of these boxes so every test starts from the same options; a test that
            // needs one, such as the borrowed lines, turns it on afterwards.
            foreach (var name in new[] { "chkNewChartInNewTab", "chkMultipleCharts", "chkSummation", "chkConcurrentUsage", "chkEnableEditTimeFrame", "ChkFillEffect", "chkHideMaxLic", "chkBorrowed", "chkDuplicateUsage" })
                Dialogs.Field<CheckBoxX>(form, name).Checked = false;
            Dialogs.Field<ComboBoxEx>(form, "cmbTimeFrame").SelectedIndex = 3;   // 00:00-23:59
            // The frame was set to the full day first, so a range action can still narrow it, as
            // the per-day test does.
            range(form);
            return form;
        }

        /// <summary>
        /// Only root nodes are searched. A text that matches no node or several nodes makes Single
        /// throw. Nodes are added to the selection in the order given.
        /// </summary>
        internal static void Pick(RaldaRa.FlexReport form, string treeName, params string[] texts)
        {
            var tree = Dialogs.Field<AdvTree>(form, treeName);
            foreach (var text in texts)
                tree.SelectedNodes.Add(tree.Nodes.Cast<Node>().Single(n => n.Text == text));
        }

        /// <summary>
        /// Dialogs.Answer presses OK on any dialog the click opens and returns what it saw. The
        /// collection must be empty, so a report that raises any message fails here.
        /// </summary>
        internal static void Click(RaldaRa.FlexReport form, string button) =>
            Assert.Empty(Dialogs.Answer(DialogResult.OK, () => Dialogs.Field<ButtonX>(form, button).PerformClick()));

        /// <summary>
        /// Runs Settings, then picks in the Feature Server tab's first tree, then Generate. Picks
        /// come after the range action, so that action cannot clear them.
        /// </summary>
        internal static RaldaRa.FlexReport Report(int chartType, string interval, Action<RaldaRa.FlexReport> range, params string[] features)
        {
            var form = Settings(chartType, interval, range);
            Pick(form, "adTreeFSOption1", features);
            Click(form, "BtnChart");
            return form;
        }

        /// <summary>
        /// Switches to week mode around a chosen day. The continuous line test checks that the
        /// seven daily points start at the week's first day.
        /// </summary>
        internal static void WeekOfDecember9(RaldaRa.FlexReport form)
        {
            Dialogs.Field<CheckBoxX>(form, "rbtnWeek").Checked = true;
            Dialogs.Field<DateTimeInput>(form, "dateTimeInputSelectDate").Value = new DateTime(2026, 12, 9);
        }

        /// <summary>
        /// Follows whichever tab the last report made current, because a new chart may open in a
        /// new tab and that control sits at the same index in the static array.
        /// </summary>
        internal static Chart ChartOf(RaldaRa.FlexReport form) =>
            RaldaRa.FlexReport.m_ChartContol1[Dialogs.Field<DevComponents.DotNetBar.TabControl>(form, "m_tabControl").SelectedTabIndex].Charts[0];

        /// <summary>
        /// Throws unless exactly one series has the name, so a duplicated or missing line fails
        /// loudly.
        /// </summary>
        internal static SeriesBase Series(Chart chart, string name) => chart.Series.Cast<SeriesBase>().Single(s => s.Name == name);

        /// <summary>
        /// Converts each boxed value to double, so assertions compare numbers whatever numeric type
        /// the series stores.
        /// </summary>
        internal static double[] Values(SeriesBase series) => series.Values.Cast<object>().Select(Convert.ToDouble).ToArray();

        [Fact]
        public void ContinuousLineHasOneLinePerFeatureByDay()
        {
            using (var form = Report(1, "1 day", WeekOfDecember9, Week))
            {
                var chart = ChartOf(form);
                Assert.Equal(new double[] { 1, 2, 3, 5, 2, 2, 1 }, Values(Series(chart, "CAD Base Modeller")));
                Assert.Equal(new double[] { 2, 2, 2, 1, 2, 0, 1 }, Values(Series(chart, "PCB Editor")));
                // X values are OLE Automation dates, so FromOADate turns the first one back into
                // the day it stands for.
                Assert.Equal(new DateTime(2026, 12, 7), DateTime.FromOADate(Convert.ToDouble(((LineSeries)Series(chart, "PCB Editor")).XValues[0])));
                // Issued: CAD_BASE 3 + 2 on the two servers, PCB_EDIT 2.
                Assert.All(Values(Series(chart, "Issued Licenses")), v => Assert.Equal(7, v));
                // Index 1 is the second day of the week.
                Assert.Equal(1, Values(Series(chart, "Denials PCB Editor"))[1]);
            }
        }

        [Fact]
        public void PerDayHasOneLinePerDayByHourInsideTheTimeFrame()
        {
            // Chart type 0 draws one line per day of a three-day range, with hourly points held
            // inside the time frame the range action picks.
            using (var form = Report(0, "60", f =>
            {
                Dialogs.Field<CheckBoxX>(f, "rbtFrom").Checked = true;
                Dialogs.Field<DateTimeInput>(f, "dateTimeInputFrom").Value = new DateTime(2026, 12, 8);
                Dialogs.Field<DateTimeInput>(f, "dateTimeInputTo").Value = new DateTime(2026, 12, 10);
                Dialogs.Field<ComboBoxEx>(f, "cmbTimeFrame").SelectedIndex = 0;   // 06:00-18:00
            }, "CAD Base Modeller"))
            {
                var chart = ChartOf(form);
                var days = new[] { new DateTime(2026, 12, 8), new DateTime(2026, 12, 9), new DateTime(2026, 12, 10) };
                // Day lines are told apart from the other series because their names contain no
                // space, and the names of the other series do. Both sides use the current
                // culture's short date format.
                Assert.Equal(days.Select(d => d.ToShortDateString()), chart.Series.Cast<SeriesBase>().OfType<LineSeries>().Select(s => s.Name).Where(n => !n.Contains(" ")));
                var last = (LineSeries)Series(chart, days[2].ToShortDateString());
                // From 06:00 to 18:00 at hourly steps gives 13 points, both ends included.
                Assert.Equal(new double[] { 0, 0, 0, 3, 3, 3, 3, 4, 0, 1, 1, 2, 2 }, Values(last));
                Assert.Equal(6, DateTime.FromOADate(Convert.ToDouble(last.XValues[0])).Hour);
                // Skip(5) starts at 11:00, six plus five, and Take(8) runs to 18:00.
                Assert.Equal(new double[] { 1, 1, 1, 1, 0, 2, 2, 1 }, Values(Series(chart, days[0].ToShortDateString())).Skip(5).Take(8));
            }
        }

        [Theory]
        [InlineData(2, MultiLineMode.Stacked, "Total Issued Licenses")]
        [InlineData(3, MultiLineMode.DeepStackedFullFreeStanding, null)]
        public void StackedChartsStackTheDayLinesAndListTheCheckoutsOfAPoint(int chartType, MultiLineMode mode, string issued)
        {
            // Type 2 stacks the lines and also adds a total issued series. Type 3 uses the
            // free-standing deep stack and adds no such series, so issued is null.
            using (var form = Report(chartType, "60", f =>
            {
                Dialogs.Field<CheckBoxX>(f, "rbtFrom").Checked = true;
                Dialogs.Field<DateTimeInput>(f, "dateTimeInputFrom").Value = new DateTime(2026, 12, 2);
                Dialogs.Field<DateTimeInput>(f, "dateTimeInputTo").Value = new DateTime(2026, 12, 3);
                Dialogs.Field<CheckBoxX>(f, "chkShowDrillDownList").Checked = true;
            }, "CAD Base Modeller", "Simulation Solver"))
            {
                var chart = ChartOf(form);
                string first = new DateTime(2026, 12, 2).ToShortDateString(), second = new DateTime(2026, 12, 3).ToShortDateString();
                // The mode is checked on the second day's line. Both day lines come from the same
                // report.
                Assert.Equal(mode, ((LineSeries)Series(chart, second)).MultiLineMode);
                // 14:00 on lic-srv-01: CAD_BASE 2 in use and CAD_SIM 1
                Assert.Equal(3, Values(Series(chart, first))[14]);
                // When issued is null, Any looks for a series with a null name and finds none. The
                // result is false, which matches issued != null.
                Assert.Equal(issued != null, chart.Series.Cast<SeriesBase>().Any(s => s.Name == issued));
                var rows = ClickPoint(form, first, 14);
                // The names are compared in grid order, so the rows must keep this order.
                Assert.Equal(new[] { "anna", "eva", "dave", "dave" }, rows.Rows.Cast<DataRow>().Select(r => r["User"].ToString()));
            }
        }

        [Fact]
        public void NoPicksShowTheAlertAndItsTab()
        {
            using (var form = ClientTests.Start())
            {
                Dialogs.Field<ComboBoxEx>(form, "cmbChartType").SelectedIndex = 1;
                var chartBefore = RaldaRa.FlexReport.m_ChartContol1[0];
                int alerts = 0;
                // Forms timer ticks arrive through the UI message loop, so they can reach the
                // alert while it is shown during PerformClick. Each tick presses the group button
                // of every visible alert.
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    // ToList takes a snapshot first, because pressing a button can close an alert
                    // and change OpenForms while it is being enumerated.
                    foreach (var alert in Application.OpenForms.OfType<RaldaRa.frmShowAlertDialog>().Where(a => a.Visible).ToList())
                    {
                        alerts++;
                        Dialogs.Field<ButtonX>(alert, "btnGroup").PerformClick();
                    }
                };
                timer.Start();
                Dialogs.Field<ButtonX>(form, "BtnChart").PerformClick();
                // Pressing the alert's group button switched the ribbon to the group tab.
                Assert.True(Dialogs.Field<RibbonTabItem>(form, "rbnTabGroup").Checked);
                // The first array slot still holds the same control, so the Generate without picks
                // built no chart.
                Assert.Same(chartBefore, RaldaRa.FlexReport.m_ChartContol1[0]);
                // The choice acts as a click on the Detailed tab: the next Generate reads its picks.
                Pick(form, "adTreeDTGroup1", "CAD Base Modeller");
                Dialogs.Field<ButtonX>(form, "BtnChart").PerformClick();
                // The timer is disposed before the count is checked, so no later tick can change
                // it.
                timer.Dispose();
                // Only the first Generate raised an alert. The second one, with a pick in the
                // group tree, built the chart.
                Assert.Equal(1, alerts);
                Assert.Contains(ChartOf(form).Series.Cast<SeriesBase>(), series => series.Name == "CAD Base Modeller");
            }
        }

        [Fact]
        public void BorrowedBoxShowsTheBorrowedLinesOfTheChart()
        {
            using (var form = Report(1, "1 day", WeekOfDecember9, Week))
            {
                var borrowed = Series(ChartOf(form), "Borrowed CAD Base Modeller");
                // The borrowed line exists but starts hidden, because Settings unchecked the
                // borrowed box.
                Assert.False(borrowed.Visible);
                Dialogs.Field<CheckBoxX>(form, "chkBorrowed").Checked = true;
                // Checking the box shows the line without generating the report again.
                Assert.True(borrowed.Visible);
            }
        }
   
        internal static void December12(RaldaRa.FlexReport form)
        {
            Dialogs.Field<CheckBoxX>(form, "rbtFrom").Checked = true;
            // The chained assignment gives the From and To inputs the same day, so the range is
            // one day.
            Dialogs.Field<DateTimeInput>(form, "dateTimeInputFrom").Value = Dialogs.Field<DateTimeInput>(form, "dateTimeInputTo").Value = new DateTime(2026, 12, 12);
        }

        [Fact]
        public void MinMaxAvgFollowsItsLineBoxes()
        {
            // Settings is used instead of Report so the line boxes and grouping can change before
            // Generate reads them.
            using (var form = Settings(4, "1 day", WeekOfDecember9))
            {
                Dialogs.Field<CheckBoxX>(form, "chkMinLine").Checked = false;
                Dialogs.Field<CheckBoxX>(form, "chkStandardDeviationLine").Checked = false;
                Dialogs.Field<IntegerInput>(form, "intAvgGrouping").Value = 2;
                Pick(form, "adTreeFSOption1", "CAD Base Modeller");
                Click(form, "BtnChart");
                var chart = ChartOf(form);
                Assert.Equal(new double[] { 1, 2, 3, 4, 2, 2, 1 }, Values(Series(chart, "Max")));
                // Averages 0.21 0.42 0.5 1.08 0.67 1.12 1, each rounded by GetMinMaxAvgDenialInterval, then averaged in groups of two.
                Assert.Equal(new double[] { 0, 0, 0.5, 0.5, 1, 1, 1 }, Values(Series(chart, "Avg")));
                Dialogs.Field<CheckBoxX>(form, "chkShowDataLabels").Checked = true;   // the labels leave values that round to 0 as they are
                Assert.Equal(new double[] { 0, 0, 0.5, 0.5, 1, 1, 1 }, Values(Series(chart, "Avg")));
                // Five is CAD_BASE's issued count alone: 3 plus 2 on the two servers.
                Assert.All(Values(Series(chart, "Issued Licenses")), v => Assert.Equal(5, v));
                // Min is hidden because its box was cleared before Generate.
                Assert.False(Series(chart, "Min").Visible);
                Assert.False(Series(chart, "Standard Deviation").Visible);
                // Checking the box afterwards shows the line on the existing chart.
                Dialogs.Field<CheckBoxX>(form, "chkMinLine").Checked = true;
                Assert.True(Series(chart, "Min").Visible);
            }
        }

        [Fact]
        public void MinMaxAvgByHourHasAPointPerInterval()
        {
            // A one-day range at interval 60 yields 24 points, one per hour from midnight.
            using (var form = Report(4, "60", December12, "CAD Base Modeller"))
                Assert.Equal(new double[] { 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 2, 2, 2, 1, 1, 1, 1, 1, 1 }, Values(Series(ChartOf(form), "Max")));   // lic-srv-01's samples of 2026-12-12
        }

        [Fact]
        public void HistogramCountsTheSamplesOfEachUsage()
        {
            using (var form = Report(5, "1 day", WeekOfDecember9, "CAD Base Modeller"))
                Assert.Equal(new double[] { 73, 77, 12, 5, 1 }, Values(Series(ChartOf(form), "Histogram Report")));
        }

        [Fact]
        public void UniqueUsersCountsTheUsersOfEachDay()
        {
            using (var form = Report(6, "1 day", WeekOfDecember9, "CAD Base Modeller"))
                Assert.Equal(new double[] { 1, 2, 3, 3, 2, 3, 1 }, Values(Series(ChartOf(form), "CAD Base Modeller")));
        }

        [Fact]
        public void HoursChartKeepsTheUsersWithAtLeastTwoHours()
        {
            // The hours chart has its own tree and Generate button, so Report's Feature Server
            // picks are not used here.
            using (var form = Settings(1, "1 day", December12))
            {
                Dialogs.Field<ComboBoxEx>(form, "cmbHrsReportGroup").SelectedIndex = 2;   // Users
                Dialogs.Field<ComboBoxEx>(form, "cmbHoursUsed").SelectedIndex = 1;        // Greater than / Equal to
                // With Greater than / Equal to, 2 keeps the users with two hours or more, so
                // exactly 2.00 would be kept.
                Dialogs.Field<IntegerInput>(form, "intInputFrom").Value = 2;
                Pick(form, "adTreeHChart3", "<All>");
                Click(form, "BtnChartHours");
                var chart = ChartOf(form);
                // anna 23.98, eva 3.33; dave 1.25 and bjorn 0.77 are left out.
                Assert.Equal(new double[] { 23.98, 3.33 }, Values(Series(chart, "Hours Used")));
                // The X labels hold the kept user names in the same order as the hour values.
                Assert.Equal(new object[] { "anna", "eva" }, chart.Axis(StandardAxis.PrimaryX).Labels.Cast<object>());
            }
        }

        [Fact]
        public void FeatureServerReportHasALinePerServerOfTheCombination()
        {
            using (var form = Settings(1, "1 day", WeekOfDecember9))
            {
                // With this combination the first tree lists servers and the second lists
                // features; the series is named after the server.
                Dialogs.Field<ComboBoxEx>(form, "cmbFeatureServer").SelectedIndex = 1;   // Servers - Features
                Pick(form, "adTreeFSOption1", "Main licence server");
                Pick(form, "adTreeFSOption2", "CAD Base Modeller");
                Click(form, "BtnChartFeatureServer");
                Assert.Equal(new double[] { 1, 2, 3, 3, 2, 2, 1 }, Values(Series(ChartOf(form), "Main licence server")));
            }
        }

        [Fact]
        public void DetailedReportForAUserGroupCountsItsUsersCheckouts()
        {
            using (var form = Settings(1, "1 day", WeekOfDecember9))
            {
                Dialogs.Field<CheckBoxX>(form, "ChkShowGroupsInDetailed").Checked = true;
                Dialogs.Field<ComboBoxEx>(form, "cmbGroup").SelectedIndex = 2;   // User Groups
                Pick(form, "adTreeDTGroup3", "Engineering");
                Click(form, "BtnChartGroup");
                // Per day and server/feature the most licences that anna, bjorn and chen had out at a sample, summed.
                Assert.Equal(new double[] { 5, 6, 5, 4, 7, 1, 1 }, Values(Series(ChartOf(form), "Engineering")));
            }
        }
   
        /// <summary>A pixel of the chart where a hit test finds the point, searched around its place on the axes.</summary>
        internal static System.Drawing.Point PointOf(Xceed.Chart.ChartControl control, string series, int index)
        {
            var chart = control.Charts[0];
            var s = (XYScatterSeries)Series(chart, series);
            // Margins are percentages of the control's size. For example, a 600-pixel-wide control
            // with Margins.X of 10 starts its plot area at pixel 60.
            var plot = new System.Drawing.RectangleF(control.Width * chart.Margins.X / 100, control.Height * chart.Margins.Y / 100, control.Width * chart.Margins.Width / 100, control.Height * chart.Margins.Height / 100);
            var x = chart.Axis(StandardAxis.PrimaryX).DateTimeScale;
            var y = chart.Axis(StandardAxis.PrimaryY).NumericScale;
            // A linear map along each axis: a point at the middle of the X range lands at
            // plot.Left + plot.Width / 2. Y is measured up from plot.Bottom because screen rows
            // grow downwards.
            int px = (int)(plot.Left + plot.Width * (Convert.ToDouble(s.XValues[index]) - x.Min) / (x.Max - x.Min));
            int py = (int)(plot.Bottom - plot.Height * (Convert.ToDouble(s.Values[index]) - y.Min) / (y.Max - y.Min));
            // A pixel counts only when the hit test reports a data point of this same series at
            // this same index, not just any element at that place.
            Func<int, int, bool> hits = (hx, hy) =>
            {
                var hit = control.HitTest(hx, hy);
                return hit.ChartElement == Xceed.Chart.GraphicsCore.ChartElement.DataPoint && hit.Series == s && hit.DataPointIndex == index;
            };
            // Searches square rings of radius 0 to 11 around the computed pixel and tests only the
            // top and bottom row of each ring. At radius 0 both dy values are 0, so the centre is
            // tried twice.
            for (int r = 0; r < 12; r++)
                for (int dx = -r; dx <= r; dx++)
                    foreach (int dy in new[] { -r, r })
                        if (hits(px + dx, py + dy))
                            return new System.Drawing.Point(px + dx, py + dy);
            // A stacked point lies above its own value: the whole height of its place on the X axis.
            for (int row = 0; row < control.Height; row++)
                for (int dx = -2; dx <= 2; dx++)
                    if (hits(px + dx, row))
                        return new System.Drawing.Point(px + dx, row);
            throw new InvalidOperationException("no pixel hits point " + index + " of " + series);
        }

        internal static DataTable ClickPoint(RaldaRa.FlexReport form, string series, int index)
        {
            // Uses the same tab-index lookup as ChartOf, but needs the control itself because hit
            // tests and mouse events are control methods.
            var control = RaldaRa.FlexReport.m_ChartContol1[Dialogs.Field<DevComponents.DotNetBar.TabControl>(form, "m_tabControl").SelectedTabIndex];
            var p = PointOf(control, series, index);
            // OnMouseClick is protected on Control, so it is called through reflection. The
            // chart's click handler then runs as for a left click at that pixel, without any real
            // mouse input.
            typeof(Control).GetMethod("OnMouseClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0) });
            // The grid is read straight after the click, which relies on the handler filling its
            // DataSource synchronously.
            return (DataTable)Dialogs.Field<Xceed.Grid.GridControl>(form, "gridDrillDown").DataSource;
        }

        /// <summary>
        /// A daily week chart of one feature with the denials and drill-down list boxes on, so
        /// clicking a line point or a denial point fills the grid.
        /// </summary>
        internal static RaldaRa.FlexReport DrillDownReport(string feature)
        {
            return Report(1, "1 day", f =>
            {
                WeekOfDecember9(f);
                Dialogs.Field<CheckBoxX>(f, "chkDenails").Checked = true;
                Dialogs.Field<CheckBoxX>(f, "chkShowDrillDownList").Checked = true;
            }, feature);
        }

        [Fact]
        public void ClickOnALinePointListsTheCheckoutsOfItsDay()
        {
            using (var form = DrillDownReport("CAD Base Modeller"))
            {
                // Index 3 is the fourth day of the week.
                var rows = ClickPoint(form, "CAD Base Modeller", 3);   // 2026-12-10
                Assert.Equal(new[] { "eva", "anna", "bjorn", "eva", "eva", "bjorn" }, rows.Rows.Cast<DataRow>().Select(r => r["User"].ToString()));
                Assert.All(rows.Rows.Cast<DataRow>(), r => Assert.Equal("CAD_BASE", r["Feature"].ToString()));
                // The count label must mention 6, the number of listed rows.
                Assert.Contains("6", Dialogs.Field<LabelX>(form, "lblRowCount").Text);
            }
        }

        [Fact]
        public void ClickOnADenialPointListsItsDenials()
        {
            using (var form = DrillDownReport("PCB Editor"))
            {
                var rows = ClickPoint(form, "Denials PCB Editor", 1);   // 2026-12-08: one denial at 09:40
                Assert.Equal(new DateTime(2026, 12, 8, 9, 40, 0), Convert.ToDateTime(rows.Rows.Cast<DataRow>().Single()["DateField"]));
            }
        }

        [Fact]
        public void DrillDownListIsExportedToAWorkbook()
        {
            using (var form = DrillDownReport("CAD Base Modeller"))
            {
                var rows = ClickPoint(form, "CAD Base Modeller", 3);
                var file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "drilldown-test.xlsx");
                // File.Delete does nothing when the file is absent. Removing any earlier workbook
                // makes sure the checks read this export.
                System.IO.File.Delete(file);
                // Dialogs.SaveAs answers the save dialog with this path while the export button
                // runs.
                Dialogs.SaveAs(file, () => Dialogs.Field<ButtonX>(form, "btnDrillDownExportToExcel").PerformClick());
                using (var package = new OfficeOpenXml.ExcelPackage(new System.IO.FileInfo(file)))
                {
                    var sheet = package.Workbook.Worksheets[1];
                    // One header row above the data rows, so the used range ends one row after the
                    // row count.
                    Assert.Equal(rows.Rows.Count + 1, sheet.Dimension.End.Row);
                    // Excel cells are numbered from 1, so the DataTable column position gets +1.
                    // Row 3 is the second data row under the header.
                    Assert.Equal("anna", sheet.Cells[3, rows.Columns.IndexOf("User") + 1].Text);
                }
            }
        }
    }
}
