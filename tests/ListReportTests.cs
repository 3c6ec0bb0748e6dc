/*
 * Generates the main form's list and grid reports and checks their rows, grids, clipboard copies
 * and printed output. StartList and Discrepancy set the form's controls as a user would and click
 * the generate button, asserting that no message box appears. Report then reads the DataTable that
 * Global.dtExportData keeps for the selected tab, and Row turns one row into strings. Grid tests
 * reach the grid inside a private report object by field name. They raise Ctrl+C by invoking the
 * protected OnKeyDown, since no real key is pressed.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using Xunit;

namespace FlexReport.Tests
{
    // The list reports against the server stand-in; expected rows are those of its data file (ReportData.xml).
    [Collection("server")]
    public class ListReportTests
    {
        static RaldaRa.FlexReport StartList(int listType)
        {
            var form = ClientTests.Start();
            Dialogs.Field<CheckBoxX>(form, "chkNewChartInNewTab").Checked = false;
            // listType is an index into the list-type combo. The start and end dates span two
            // days, and the time frame covers each whole day.
            Dialogs.Field<ComboBoxEx>(form, "lstRep_cmbChartType").SelectedIndex = listType;
            Dialogs.Field<DateTimeInput>(form, "lstRep_dtStart").Value = new DateTime(2026, 12, 7);
            Dialogs.Field<DateTimeInput>(form, "lstRep_dtEnd").Value = new DateTime(2026, 12, 8);
            Dialogs.Field<DateTimeInput>(form, "lstRep_dtTimeFrameFrom").Value = new DateTime(2026, 12, 7, 0, 0, 0);
            Dialogs.Field<DateTimeInput>(form, "lstRep_dtTimeFrameTo").Value = new DateTime(2026, 12, 7, 23, 59, 0);
            Click(form, "buttonX1");
            return form;
        }

        static void Click(RaldaRa.FlexReport form, string button) =>
            Assert.Empty(Dialogs.Answer(DialogResult.OK, () => Dialogs.Field<ButtonX>(form, button).PerformClick()));

        /// <summary>
        /// dtExportData holds one table per tab, indexed like the tab control, so this reads the
        /// report of whichever tab is selected.
        /// </summary>
        static DataTable Report(RaldaRa.FlexReport form) =>
            RaldaRa.Global.dtExportData[Dialogs.Field<DevComponents.DotNetBar.TabControl>(form, "m_tabControl").SelectedTabIndex];

        /// <summary>
        /// Convert.ToString formats dates and numbers with the current culture, so the expected
        /// strings depend on it, and a DBNull cell becomes an empty string.
        /// </summary>
        static string[] Row(DataTable table, int index) => table.Rows[index].ItemArray.Select(v => Convert.ToString(v)).ToArray();

        static RaldaRa.FlexReport Discrepancy() => Discrepancy(new DateTime(2026, 12, 8), "CAD Base Modeller");

        /// <summary>
        /// Selects chart-type index 7, 60-minute intervals and the given features for a single day,
        /// with the three check boxes off, then draws with BtnChart.
        /// </summary>
        static RaldaRa.FlexReport Discrepancy(DateTime day, params string[] features)
        {
            var form = ClientTests.Start();
            Dialogs.Field<ComboBoxEx>(form, "cmbChartType").SelectedIndex = 7;
            var cmbInterval = Dialogs.Field<ComboBoxEx>(form, "cmbInterval");
            // The item is found by its text, so the test does not depend on the combo's item
            // order.
            cmbInterval.SelectedItem = cmbInterval.Items.Cast<ComboItem>().Single(i => i.Text == "60");
            foreach (var name in new[] { "chkNewChartInNewTab", "chkConcurrentUsage", "chkDifferences" })
                Dialogs.Field<CheckBoxX>(form, name).Checked = false;
            Dialogs.Field<CheckBoxX>(form, "rbtFrom").Checked = true;
            // From and To are the same day, so the report covers that one day only.
            Dialogs.Field<DateTimeInput>(form, "dateTimeInputFrom").Value = Dialogs.Field<DateTimeInput>(form, "dateTimeInputTo").Value = day;
            var tree = Dialogs.Field<AdvTree>(form, "adTreeFSOption1");
            foreach (var feature in features)
                tree.SelectedNodes.Add(tree.Nodes.Cast<Node>().Single(n => n.Text == feature));
            Click(form, "BtnChart");
            return form;
        }

        [Fact]
        public void DiscrepancyReportComparesSamplesWithCheckoutsAndShowsTheDifferences()
        {
            using (var form = Discrepancy())
            {
                var all = Report(form);
                // Each hour of 2026-12-08 on both servers; at 16:00 lic-srv-01 sampled 2 in use and two check-outs were open.
                Assert.Equal(48, all.Rows.Count);
                Assert.Contains(all.Rows.Cast<DataRow>(), r => r["Server"].ToString() == "lic-srv-01" && Convert.ToDateTime(r["Date"]).Hour == 16 && r["Used1"].ToString() == "2" && r["Used2"].ToString() == "2");
                // eva's check-out of 10:35, checked in at 14:23, counts in the hour after it
                Assert.Contains(all.Rows.Cast<DataRow>(), r => r["Server"].ToString() == "lic-srv-01" && Convert.ToDateTime(r["Date"]).Hour == 11 && r["Used1"].ToString() == "1" && r["Used2"].ToString() == "1");
                // Checking the box changes the table in place; no new click on BtnChart is needed.
                Dialogs.Field<CheckBoxX>(form, "chkDifferences").Checked = true;
                var differences = Report(form);
                // 46 of the 48 rows remain, and the 16:00 row, whose sampled and checked-out
                // counts agree, is among the two dropped.
                Assert.Equal(46, differences.Rows.Count);
                Assert.DoesNotContain(differences.Rows.Cast<DataRow>(), r => r["Server"].ToString() == "lic-srv-01" && Convert.ToDateTime(r["Date"]).Hour == 16);
            }
        }

        [Fact]
        public void DiscrepancyReportTakesEachSamplesIssuedLicencesAndSumsTheCheckoutsOfEveryHour()
        {
            using (var form = Discrepancy(new DateTime(2026, 12, 2), "CAD Base Modeller", "Simulation Solver", "PCB Editor"))
            {
                var rows = Report(form).Rows.Cast<DataRow>().ToList();
                // Single fails if a server, feature code and hour match no row or more than one,
                // so each lookup also checks that the key is unique.
                Func<string, string, int, DataRow> at = (server, feature, hour) => rows.Single(r => r["Server"].ToString() == server && r["Feature"].ToString() == feature && Convert.ToDateTime(r["Date"]).Hour == hour);
                Assert.Equal("2", at("lic-srv-01", "CAD_SIM", 9)["Issued Licenses"].ToString());
                Assert.Equal("2", at("lic-srv-02", "CAD_BASE", 9)["Issued Licenses"].ToString());
                // dave's check-out of 13:05 and anna's of 16:00 and 16:10, in the hours after them
                Assert.Equal("1", at("lic-srv-01", "CAD_SIM", 14)["Used2"].ToString());
                Assert.Equal("2", at("lic-srv-01", "PCB_EDIT", 14)["Used2"].ToString());   // bjorn's two licences of 14:00, on the same server in the same hour
                Assert.Equal("1", at("lic-srv-01", "CAD_SIM", 17)["Used2"].ToString());
            }
        }

        [Fact]
        public void CtrlCCopiesTheSelectedRows()
        {
            using (var form = Discrepancy())
            {
                var grid = Dialogs.Field<Xceed.Grid.GridControl>(Dialogs.Field<object>(form, "objDiscrepancyReport"), "gridControl1");
                var view = grid.Controls.OfType<DataGridView>().Single();
                view.ClearSelection();
                foreach (DataGridViewCell cell in view.Rows[11].Cells)
                    cell.Selected = true;
                // Selecting every cell of one row counts as one selected row of the grid.
                Assert.Equal(1, grid.SelectedRows.Count);
                // OnKeyDown is protected, so it is invoked through reflection on the grid control
                // itself, as a keypress would reach it.
                typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(grid, new object[] { new KeyEventArgs(Keys.Control | Keys.C) });
                Assert.StartsWith("lic-srv-01\t", Clipboard.GetText());
                // Cells are joined with tabs, so a paste lands in separate columns.
                Assert.Contains("\tCAD_BASE\t3\t1\t", Clipboard.GetText());
            }
        }

        [Theory]
        [InlineData(3, 17, "12/07/2026|lic-srv-02|MESH_PRO|chen|lab-201|1|12/04/2026 17:05:00|12/07/2026 08:40:00|12/07/2026 09:00:00|8.67")]
        [InlineData(0, 240, null)]
        public void DetailedListReportListsTheRowsOfItsType(int listType, int rows, string firstRow)
        {
            using (var form = StartList(listType))
            {
                var report = Report(form);
                Assert.Equal(rows, report.Rows.Count);   // type 0: the hourly samples of 5 server/feature pairs over two days
                if (firstRow != null)
                    Assert.Equal(firstRow.Split('|'), Row(report, 0));
            }
        }

        [Fact]
        public void ListReportTabShowsItsPrintAndExportButtonsForAListReport()
        {
            using (var form = StartList(0))
            {
                // A list report shows this ribbon tab with its print and export items and hides
                // the chart colour tool.
                Assert.True(Dialogs.Field<RibbonTabItem>(form, "rbnTabTestItem").Visible);
                Assert.All(new[] { "controlContainerItem53", "controlContainerItem54", "controlContainerItemSaveReport" }, item => Assert.True(Dialogs.Field<BaseItem>(form, item).Visible));
                Assert.False(Dialogs.Field<BaseItem>(form, "controlContainerItem69").Visible);   // Tools: Color, for charts
            }
        }

        [Fact]
        public void MinMaxAvgListHasARowPerHourAndPair()
        {
            using (var form = StartList(5))
            {
                var report = Report(form);
                Assert.Equal(240, report.Rows.Count);
                Assert.Equal(new[] { "lic-srv-02", "MESH_PRO", "1", "1", "1", "1", "100" }, Row(report, 4).Skip(1));
                var grid = Dialogs.Field<Xceed.Grid.GridControl>(Dialogs.Field<object>(form, "objMinMaxAvgList"), "gridControl1");
                // Each column's FieldName is passed as the failure message, so a hidden column is
                // named when the check fails.
                Assert.All(grid.Columns.Cast<Xceed.Grid.Column>(), column => Assert.True(column.Visible, column.FieldName));   // the Min/Max/Avg/Std Dev boxes are checked
            }
        }

        /// <summary>The rows of the grid in the report dialog that the action opens.</summary>
        static int ReportDialogRows(Action action)
        {
            // Stays -1 if the dialog never appears, so a missing dialog fails the row count
            // instead of passing it.
            int rows = -1;
            Dialogs.Use("GenerateReportForm", dialog =>
            {
                rows = Dialogs.Field<Xceed.Grid.GridControl>(dialog, "grid").DataRows.Count;
                // Closing the dialog ends the action that opened it, which lets ReportDialogRows
                // return.
                dialog.Close();
            }, action);
            return rows;
        }

        [Fact]
        public void PreviewAndPrintOpenTheReportDialogOfTheDetailedAndFeaturesLists()
        {
            using (var form = StartList(0))
            {
                // The preview holds all 240 detailed rows; then the features list is made and its
                // grid report holds 4 rows.
                Assert.Equal(240, ReportDialogRows(() => Click(form, "btnShowPreview1")));
                Click(form, "btnFeatureListReport");
                Assert.Equal(4, ReportDialogRows(() => Click(form, "btnCreateGridReport")));
            }
        }

        [Fact]
        public void CtrlCOnTheDetailedListCopiesItsSelectedRows()
        {
            using (var form = StartList(3))
            {
                var grid = Dialogs.Field<DevComponents.DotNetBar.SuperGrid.SuperGridControl>(Dialogs.Field<object>(form, "obj"), "superGridControl2");
                var view = grid.Controls.OfType<DataGridView>().Single();
                view.ClearSelection();
                view.Rows[1].Selected = true;   // the first row under the filter row
                // Cleared first, so text left by an earlier copy cannot pass the check.
                Clipboard.Clear();
                // Here the key goes to the inner DataGridView, not to the grid control as in the
                // discrepancy copy test.
                typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(view, new object[] { new KeyEventArgs(Keys.Control | Keys.C) });
                Assert.StartsWith("12/07/2026\tlic-srv-02\tMESH_PRO\tchen", Clipboard.GetText());
            }
        }

        [Fact]
        public void PrintedGridReportHoldsTheCellsAndTheGridScrollsToEveryRow()
        {
            using (var form = Discrepancy())
            {
                var grid = Dialogs.Field<Xceed.Grid.GridControl>(Dialogs.Field<object>(form, "objDiscrepancyReport"), "gridControl1");
                var view = grid.Controls.OfType<DataGridView>().Single();
                Assert.NotEqual(ScrollBars.None, view.ScrollBars);
                // The report dialog opens from btnCreateGridReport, its Print... button opens the
                // DialogForm that hosts the PrintDialog, and that form's accept button is clicked.
                // The report dialog is then closed, so the outer click can return and the printed
                // output can be read.
                var pdfs = OutputTests.Printed(1, () => Dialogs.Use("GenerateReportForm", dialog =>
                {
                    Dialogs.Use("DialogForm", printDialog =>
                    {
                        Dialogs.Field<Button>(Dialogs.Field<PrintDialog>(printDialog, "owner"), "accept_button").PerformClick();
                    }, () => dialog.Controls.OfType<FlowLayoutPanel>().SelectMany(p => p.Controls.OfType<Button>()).Single(b => b.Text == "Print...").PerformClick());
                    dialog.Close();
                }, () => Click(form, "btnCreateGridReport")));
                string text = OutputTests.PdfText(pdfs.Single());
                Assert.Contains("Database discrepancy report", text);
                Assert.Contains("CAD_BASE", text);
                Assert.Contains("12/08/2026 14:00:00", text);   // each cell's whole text
            }
        }

        [Fact]
        public void FeaturesListReportHasARowPerFeature()
        {
            using (var form = ClientTests.Start())
            {
                Click(form, "btnFeatureListReport");
                var report = Report(form);
                // The first row holds the feature code, its name, its servers joined with ", ",
                // then four counts.
                Assert.Equal(new[] { "CAD_BASE", "CAD Base Modeller", "lic-srv-01, lic-srv-02", "5", "4", "4", "0" }, Row(report, 0));
                Assert.Equal("8", report.Rows.Cast<DataRow>().Single(r => r["Feature"].ToString() == "MESH_PRO")["Denials"].ToString());
                // The features grid must show its column headers.
                Assert.True(Dialogs.Field<Xceed.Grid.GridControl>(form, "gridFeatureList").Controls.OfType<DataGridView>().Single().ColumnHeadersVisible);
            }
        }
    }
}
