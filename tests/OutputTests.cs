/*
 * Builds two chart reports in separate tabs and checks each way the client writes them out: image
 * files in the format stored in the registry, the clipboard, printing through a PDF printer, Excel
 * workbooks and PNG exports. Each test starts from TwoReports, which clears the static chart and
 * export arrays that the form shares across tests. The tests drive the form by clicking its ribbon
 * buttons while Dialogs helpers answer the file, folder and message dialogs that follow. Printed
 * output is found by comparing the PDF folder before and after the action, then measured or read
 * with poppler command-line tools, and workbooks are read back with EPPlus.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Xunit;

namespace FlexReport.Tests
{
    // Save, copy, print and export of two reports made from the start (Continuous Line by day, week of
    // 2026-12-09: "CAD Base Modeller" in the first tab, "PCB Editor" in the second). Printing goes to the
    // PDF printer of cups-pdf (.ci/run sets it up), which writes each job to ~/PDF of the user's passwd home.
    [Collection("server")]
    public class OutputTests
    {
        /// <summary>
        /// Root under the system temp folder for every folder that NewFolder makes; each test
        /// writes into its own subfolder.
        /// </summary>
        static readonly string Temp = Path.Combine(Path.GetTempPath(), "output-tests");

        static RaldaRa.FlexReport TwoReports()
        {
            // m_ChartContol1 and dtExportData are static, so charts and export rows left by an
            // earlier test on another form would otherwise be counted here; clearing them ties
            // slots 0 and 1 to this form's tabs.
            Array.Clear(RaldaRa.FlexReport.m_ChartContol1, 0, RaldaRa.FlexReport.m_ChartContol1.Length);
            Array.Clear(RaldaRa.Global.dtExportData, 0, RaldaRa.Global.dtExportData.Length);
            var form = ChartTests.Settings(1, "1 day", ChartTests.WeekOfDecember9);
            // With this box checked, each BtnChart click opens a new tab, so the loop gives one
            // tab per feature.
            Dialogs.Field<CheckBoxX>(form, "chkNewChartInNewTab").Checked = true;
            foreach (var feature in ChartTests.Week)
            {
                // The tree keeps earlier picks, so without clearing, the second chart would hold
                // both features.
                Dialogs.Field<AdvTree>(form, "adTreeFSOption1").SelectedNodes.Clear();
                ChartTests.Pick(form, "adTreeFSOption1", feature);
                ChartTests.Click(form, "BtnChart");
            }
            Assert.Equal(2, Tabs(form).Tabs.Count);
            return form;
        }

        static DevComponents.DotNetBar.TabControl Tabs(RaldaRa.FlexReport form) => Dialogs.Field<DevComponents.DotNetBar.TabControl>(form, "m_tabControl");

        static string NewFolder(string name)
        {
            string folder = Path.Combine(Temp, name);
            // Deleting first means that files from an earlier run cannot satisfy the later
            // file-count and file-name asserts.
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>Runs the action with a timer that does step on the first shown form of type T.</summary>
        static List<string> OnForm<T>(RaldaRa.FlexReport form, string button, Action<T> step) where T : Form
        {
            // A WinForms timer ticks on the UI thread, so it can reach the dialog while the
            // button's click is still blocked in that dialog's modal loop; polling every 50 ms
            // covers the delay before the dialog shows.
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dialog == null)
                    return;
                // Stopping before step runs means step acts only once, even if it opens further
                // modal loops during which the timer would tick again.
                timer.Stop();
                step(dialog);
            };
            timer.Start();
            // The click runs inside Dialogs.Answer with OK, and the tests compare the returned
            // list with the message texts shown, expecting it to be empty when only the dialog
            // appears; the timer is disposed even if the click throws.
            try { return Dialogs.Answer(DialogResult.OK, () => Dialogs.Field<ButtonItem>(form, button).PerformClick()); }
            finally { timer.Dispose(); }
        }

        /// <summary>The PDF files that cups-pdf writes for the jobs that the action prints (waits up to a minute).</summary>
        internal static string[] Printed(int jobs, Action action)
        {
            // The home directory is field 6 (index 5) of the passwd line whose first field is the
            // user name; First throws if the user has no entry.
            string home = File.ReadLines("/etc/passwd").Select(l => l.Split(':')).First(f => f[0] == Environment.UserName)[5];
            string folder = Path.Combine(home, "PDF");
            Func<string[]> pdfs = () => Directory.Exists(folder) ? Directory.GetFiles(folder, "*.pdf") : new string[0];
            // Only files that were not present before the action count, so PDFs from earlier jobs
            // or runs are ignored.
            var before = new HashSet<string>(pdfs());
            action();
            for (DateTime end = DateTime.Now.AddMinutes(1); DateTime.Now < end; Thread.Sleep(200))
            {
                var added = pdfs().Where(f => !before.Contains(f)).ToArray();
                // A file counts as finished once its trimmed text ends with the %%EOF marker,
                // because cups-pdf may still be writing it; at least jobs new files must be
                // present and all of them finished.
                if (added.Length >= jobs && added.All(f => File.ReadAllText(f).TrimEnd().EndsWith("%%EOF")))
                    return added;
            }
            // After a minute the new files found so far are returned, which may be fewer than
            // jobs; callers assert on the count.
            return pdfs().Where(f => !before.Contains(f)).ToArray();
        }

        /// <summary>What a tool of Debian's poppler-utils tells of a PDF file.</summary>
        static string Poppler(string tool, string file, string arguments = "")
        {
            // The file path is quoted so that a path with spaces stays one argument; stdout is
            // redirected so it can be read back, and ReadToEnd returns once the tool closes its
            // output.
            var start = new System.Diagnostics.ProcessStartInfo(tool, "\"" + file + "\" " + arguments) { UseShellExecute = false, RedirectStandardOutput = true };
            using (var process = System.Diagnostics.Process.Start(start))
                return process.StandardOutput.ReadToEnd();
        }

        internal static string PdfText(string file) => Poppler("pdftotext", file, "-");

        /// <summary>The room that the printed picture takes on the page, beside the page's width, in inches.</summary>
        static double[] PictureAndPageWidth(string file)
        {
            string[] picture = Poppler("pdfimages", file, "-list").Split('\n')[2].Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            // pdfinfo's line splits as Page, size:, width, x, height, pts, so field 2 is the width
            // in points; dividing by 72 points per inch turns 612 into 8.5.
            string[] page = Poppler("pdfinfo", file).Split('\n').Single(l => l.StartsWith("Page size:")).Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            return new[] { double.Parse(picture[3]) / double.Parse(picture[12]), double.Parse(page[2]) / 72 };
        }

        /// <summary>
        /// Stores the value that the save buttons are expected to follow as the format used last;
        /// CreateSubKey opens the key, or creates it if it is absent.
        /// </summary>
        static void ImageType(string type) =>
            Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"SOFTWARE\FENROTOR World\FENROTOR FlexReport Client\ImageSettings").SetValue("strImageType", type);

        [Fact]
        public void SaveReportWritesTheChartInTheFormatUsedLast()
        {
            using (var form = TwoReports())
            {
                string folder = NewFolder("save");
                // Each save is preceded by its own value, PNG and then JPEG, and the RawFormat of
                // each file must match the value set before it.
                ImageType("PNG");
                Dialogs.SaveAs(Path.Combine(folder, "chart.png"), () => Dialogs.Field<ButtonItem>(form, "btnSaveImage").PerformClick());
                ImageType("JPEG");
                Dialogs.SaveAs(Path.Combine(folder, "chart.jpg"), () => Dialogs.Field<ButtonItem>(form, "btnSave").PerformClick());
                using (var png = Image.FromFile(Path.Combine(folder, "chart.png")))
                using (var jpeg = Image.FromFile(Path.Combine(folder, "chart.jpg")))
                {
                    Assert.Equal(ImageFormat.Png, png.RawFormat);
                    Assert.Equal(ImageFormat.Jpeg, jpeg.RawFormat);
                }
            }
        }

        [Fact]
        public void CopyReportPutsTheChartOnTheClipboard()
        {
            using (var form = TwoReports())
            {
                // Clearing first means that a bitmap left from an earlier copy cannot pass the
                // size check.
                Clipboard.Clear();
                Dialogs.Field<ButtonItem>(form, "btnCopyChart").PerformClick();
                // Slot 1 holds the second report's chart, and the copied image must match that
                // chart's client size exactly.
                var chart = RaldaRa.FlexReport.m_ChartContol1[1];
                using (var image = (Bitmap)Clipboard.GetDataObject().GetData(typeof(Bitmap)))
                    Assert.Equal(chart.ClientSize, image.Size);
            }
        }

        [Fact]
        public void PrintSendsTheChartToThePrinterAndKeepsItsSettings()
        {
            using (var form = TwoReports())
            {
                // OnForm clicks the tab's print button; inside the dialog it checks the default
                // printer, sets a 0.75 in left margin, prints and then cancels, and Printed waits
                // for the single PDF this produces.
                var pdfs = Printed(1, () => Assert.Empty(OnForm<RaldaRa.frmPrintSingleChart>(form, "btnTabPrintChart", print =>
                {
                    Assert.Equal("PDF", Dialogs.Field<ComboBoxEx>(print, "cmbPrinterName").Text);
                    Dialogs.Field<NumericUpDown>(print, "numericUpDownLeft").Value = 0.75m;
                    Dialogs.Field<ButtonX>(print, "btnPrint").PerformClick();
                    Dialogs.Field<ButtonX>(print, "btnCancel").PerformClick();
                })));
                // The chart's width plus the left margin must fit within the page width, so a
                // picture scaled past the page fails here.
                double[] widths = PictureAndPageWidth(pdfs.Single());
                Assert.True(widths[0] + 0.75 <= widths[1], "the chart, " + widths[0] + " in wide, is cut at the page's edge");
                decimal left = 0;
                // btnPrint opens the same kind of dialog again; reading its margin before closing
                // shows whether the 0.75 from the earlier print was kept.
                OnForm<RaldaRa.frmPrintSingleChart>(form, "btnPrint", print =>
                {
                    left = Dialogs.Field<NumericUpDown>(print, "numericUpDownLeft").Value;
                    print.Close();
                });
                Assert.Equal(0.75m, left);
            }
        }

        [Fact]
        public void PrintAllPrintsEveryTab()
        {
            using (var form = TwoReports())
            {
                // One print from the multi-chart dialog with orientation index 0 must give one PDF
                // per tab, two here.
                var pdfs = Printed(2, () => Assert.Empty(OnForm<RaldaRa.frmPrintMultiple>(form, "btnPrintAllChart", print =>
                {
                    Dialogs.Field<ComboBoxEx>(print, "cmbOrientation").SelectedIndex = 0;
                    Dialogs.Field<ButtonX>(print, "btnPrint").PerformClick();
                    print.Close();
                })));
                Assert.Equal(2, pdfs.Length);
            }
        }

        static string[] Column(string file, string header)
        {
            using (var package = new OfficeOpenXml.ExcelPackage(new FileInfo(file)))
            {
                var sheet = package.Workbook.Worksheets[1];
                // Single throws unless exactly one cell in row 1 has this header text.
                int column = Enumerable.Range(1, sheet.Dimension.End.Column).Single(c => sheet.Cells[1, c].Text == header);
                Assert.Equal("Date & Time", sheet.Cells[1, 1].Text);
                // Counts the non-empty header cells; with the headers packed from column 1,
                // columns + 1 is the first cell past the table.
                int columns = Enumerable.Range(1, sheet.Dimension.End.Column).Count(c => sheet.Cells[1, c].Text != "");
                Assert.Equal(OfficeOpenXml.Style.ExcelFillStyle.None, sheet.Cells[1, columns + 1].Style.Fill.PatternType);   // header cells for the table's columns only
                // Rows 2 to the last used row hold the data, so a last row of 8 yields 7 values,
                // one per day of the week.
                return Enumerable.Range(2, sheet.Dimension.End.Row - 1).Select(r => sheet.Cells[r, column].Text).ToArray();
            }
        }

        [Fact]
        public void ExportToExcelWritesTheRowsOfTheCurrentTabAndOfAllTabs()
        {
            using (var form = TwoReports())
            {
                string folder = NewFolder("excel");
                Dialogs.SaveAs(Path.Combine(folder, "current.xlsx"), () => Dialogs.Field<ButtonItem>(form, "btnCurrentTab").PerformClick());
                // The current tab is the second one, PCB Editor, so its workbook holds that
                // feature's seven daily counts.
                Assert.Equal(new[] { "2", "2", "2", "1", "2", "0", "1" }, Column(Path.Combine(folder, "current.xlsx"), "PCB Editor"));
                Assert.Equal("2026-12-07", Column(Path.Combine(folder, "current.xlsx"), "Date & Time")[0]);   // as the chart's axis shows it

                Dialogs.SaveAs(Path.Combine(folder, "all.xlsx"), () => Dialogs.Field<ButtonItem>(form, "btnAllTabs").PerformClick());
                // All tabs writes one workbook per tab, named all_ plus the tab text, in tab
                // order.
                string[] files = Tabs(form).Tabs.Cast<TabItem>().Select(t => Path.Combine(folder, "all_" + t.Text + ".xlsx")).ToArray();
                Assert.Equal(new[] { "1", "2", "3", "5", "2", "2", "1" }, Column(files[0], "CAD Base Modeller"));
                Assert.Equal(new[] { "2", "2", "2", "1", "2", "0", "1" }, Column(files[1], "PCB Editor"));
                // The sort puts files[0] first, files[1] second and the current-tab workbook last,
                // because false orders before true; the list's own order therefore does not
                // matter, but it must hold exactly these three paths.
                Assert.Equal(files.Concat(new[] { Path.Combine(folder, "current.xlsx") }), Dialogs.Field<ListBox>(form, "listExcelFile").Items.Cast<string>().OrderBy(f => f != files[0]).ThenBy(f => f != files[1]));
                // The label must show the folder of the last export.
                Assert.Equal(folder, Dialogs.Field<LabelX>(form, "lblFilePath").Text);

            }
        }

        [Fact]
        public void ExportImagesWritesTheCurrentChartOrAllCharts()
        {
            using (var form = TwoReports())
            {
                string current = NewFolder("images-current"), all = NewFolder("images-all");
                // Dialogs.Folder answers the folder picker with current, and the single message
                // must report success with that path.
                Dialogs.Folder(current, () => Assert.Equal(new[] { "Successfully exported all reports to " + current },
                    Dialogs.Answer(DialogResult.OK, () => Dialogs.Field<ButtonItem>(form, "btnCurrentIMG").PerformClick())));
                // The one PNG from the current export is named after the selected tab, the second,
                // followed by an underscore.
                Assert.StartsWith(Tabs(form).Tabs[1].Text + "_", Path.GetFileName(Directory.GetFiles(current, "*.png").Single()));
                Dialogs.Folder(all, () => Dialogs.Answer(DialogResult.OK, () => Dialogs.Field<ButtonItem>(form, "btnAllIMG").PerformClick()));
                // Every exported image must be 1475 pixels wide, whatever the tab.
                foreach (var file in Directory.GetFiles(all, "*.png"))
                    using (var image = Image.FromFile(file))
                        Assert.Equal(1475, image.Width);
                Assert.Equal(2, Directory.GetFiles(all, "*.png").Length);
                Assert.Equal(all, Dialogs.Field<LabelX>(form, "lblImagePath").Text);
                // Any splash window shown during the export must be hidden again once the export
                // ends.
                Assert.Empty(Application.OpenForms.OfType<RaldaRa.frmSplash>().Where(f => f.Visible));
            }
        }

        [Fact]
        public void ExportWithoutAReportAsksForOne()
        {
            using (var form = ClientTests.Start())
            {
                // Clearing the export rows and slot 0 leaves no report for either button, so each
                // answers with a message instead of a dialog.
                Array.Clear(RaldaRa.Global.dtExportData, 0, RaldaRa.Global.dtExportData.Length);
                RaldaRa.FlexReport.m_ChartContol1[0] = null;
                Assert.Equal(new[] { "Please make a Report" }, Dialogs.Answer(DialogResult.OK, () => Dialogs.Field<ButtonItem>(form, "btnCurrentTab").PerformClick()));
                Assert.Equal(new[] { "Not available for list reports. Use Export to Excel" }, Dialogs.Answer(DialogResult.OK, () => Dialogs.Field<ButtonItem>(form, "btnSaveImage").PerformClick()));
            }
        }
    }
}
