using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using Xunit;

namespace FlexReport.Tests
{
    // The Auto Reports tab against the server stand-in's auto-chart service, which keeps the schedules as files.
    [Collection("server")]
    public class AutoReportsTests : IDisposable
    {
        /// <summary>
        /// The temp folder exists on every machine, so it passes the save-path check;
        /// AnInvalidPathIsRefused builds a missing folder inside it.
        /// </summary>
        static readonly string Folder = Path.GetTempPath();
        /// <summary>
        /// The folder the service writes schedules into, read here to check file contents and
        /// cleaned by Dispose.
        /// </summary>
        static readonly string Schedules = Path.Combine(ServerStandIn.Bin, "AutoReports");
        /// <summary>
        /// The first 8 characters of a Guid in "N" form, which has no hyphens. xUnit creates a new
        /// instance for each test, so each test gets its own suffix.
        /// </summary>
        readonly string id = Guid.NewGuid().ToString("N").Substring(0, 8);

        /// <summary>Removes the schedules that the test wrote (they end in its id), so that the program lists none of them.</summary>
        public void Dispose()
        {
            // Schedule files are named like their list entries plus ".xml", for example "Daily -
            // D" + id + ".xml", so the pattern matches only this test's files, in any subfolder. A
            // folder that was never created means there is nothing to delete.
            if (Directory.Exists(Schedules))
                foreach (string file in Directory.GetFiles(Schedules, "*" + id + ".xml", SearchOption.AllDirectories))
                    File.Delete(file);
        }

        /// <summary>
        /// Picking "PCB Editor" first gives every schedule a feature pick. Assert.Empty requires
        /// that clicking the tab shows no message.
        /// </summary>
        static RaldaRa.FlexReport Open()
        {
            var form = ClientTests.Start();
            ChartTests.Pick(form, "adTreeFSOption1", "PCB Editor");
            Assert.Empty(Dialogs.Answer(DialogResult.OK, () => C<RibbonTabItem>(form, "rbnAutoReports").PerformClick()));
            return form;
        }

        /// <summary>
        /// Calls a non-public handler with a null sender. A wrong name makes GetMethod return null,
        /// so the call fails with NullReferenceException rather than an assertion.
        /// </summary>
        static void Invoke(RaldaRa.FlexReport form, string handler) =>
            typeof(RaldaRa.FlexReport).GetMethod(handler, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });

        /// <summary>
        /// Reads a private field of the form by name; the names are the form's own control fields.
        /// </summary>
        static T C<T>(RaldaRa.FlexReport form, string name) => Dialogs.Field<T>(form, name);

        /// <summary>
        /// The entries of the schedule list as text, in the form "Recurrence - name".
        /// </summary>
        static string[] List(RaldaRa.FlexReport form) => C<ListBox>(form, "lstbReportList").Items.Cast<object>().Select(i => i.ToString()).ToArray();

        /// <summary>Fills the schedule controls as a user does and clicks Save Settings; returns the message texts.</summary>
        static System.Collections.Generic.List<string> Save(RaldaRa.FlexReport form, string recurrence, string name, string path)
        {
            // recurrence is the name of a recurrence check box: chkHourly, chkDaily or chkMonthly.
            C<CheckBoxX>(form, recurrence).Checked = true;
            C<CheckBoxX>(form, "chkFixedFileName").Checked = true;
            C<TextBoxX>(form, "txtFileName").Text = name;
            C<TextBoxX>(form, "txtFilePath").Text = path;
            // Every message box shown during the click is answered OK. The returned list is empty
            // when no message appears.
            return Dialogs.Answer(DialogResult.OK, () => C<ButtonX>(form, "btnAutoReportSave").PerformClick());
        }

        [Fact]
        public void SavedHourlyAndDailySchedulesAreListed()
        {
            using (var form = Open())
            {
                C<IntegerInput>(form, "intShowHour").Value = 30;
                // Each save must show exactly this one message.
                Assert.Equal(new[] { "Auto report settings saved." }, Save(form, "chkHourly", "H" + id, Folder));
                // panel6 is visible after the hourly save and hidden after the daily one, while
                // panel7 then shows, so the panels follow the recurrence checked last.
                Assert.True(C<Panel>(form, "panel6").Visible);
                Assert.Equal(new[] { "Auto report settings saved." }, Save(form, "chkDaily", "D" + id, Folder));
                Assert.False(C<Panel>(form, "panel6").Visible);
                Assert.True(C<Panel>(form, "panel7").Visible);
                Assert.Contains("Hourly - H" + id, List(form));
                Assert.Contains("Daily - D" + id, List(form));
                // The schedule carries the picks of the Feature Server tab, as Generate Report reads them.
                Assert.Contains("<d4p1:AppName>PCB_EDIT</d4p1:AppName>", File.ReadAllText(Path.Combine(Schedules, "Daily - D" + id + ".xml")));
            }
        }

        [Fact]
        public void SaveWithoutPicksShowsTheSelectionAlert()
        {
            using (var form = Open())
            {
                // With no feature node selected, Save must raise the alert form instead of saving.
                Dialogs.Field<DevComponents.AdvTree.AdvTree>(form, "adTreeFSOption1").SelectedNodes.Clear();
                bool alerted = false;
                // The callback runs when frmShowAlertDialog opens during Save and closes it;
                // alerted stays false if that form never appears.
                Dialogs.Use("frmShowAlertDialog", alert =>
                {
                    alerted = true;
                    alert.Close();
                }, () => Save(form, "chkDaily", "N" + id, Folder));
                Assert.True(alerted);
            }
        }

        [Fact]
        public void EditPutsTheScheduleBackIntoTheControlsAndSaveReplacesIt()
        {
            using (var form = Open())
            {
                // The first save uses a value in every control that differs from what the later
                // edits set, so the Edit click must restore each one from the schedule.
                var tree = Dialogs.Field<DevComponents.AdvTree.AdvTree>(form, "adTreeFSOption1");
                tree.SelectedNodes.Clear();
                ChartTests.Pick(form, "adTreeFSOption1", "Simulation Solver");
                C<ComboBoxEx>(form, "cmbChartType").SelectedIndex = 1;
                C<DateTimeInput>(form, "DailyTime").Value = DateTime.Today.AddHours(7).AddMinutes(45);
                C<CheckBoxX>(form, "chkARSunday").Checked = false;
                C<IntegerInput>(form, "intImageWidth").Value = 800;
                C<CheckBoxX>(form, "rbtFrom").Checked = true;
                C<DateTimeInput>(form, "dateTimeInputFrom").Value = new DateTime(2026, 12, 3);
                C<DateTimeInput>(form, "dateTimeInputTo").Value = new DateTime(2026, 12, 5);
                Save(form, "chkDaily", "E" + id, Folder);

                // Every control is now changed, including the picks, so any value the Edit click
                // fails to restore makes an assertion below fail.
                C<CheckBoxX>(form, "chkHourly").Checked = true;
                C<CheckBoxX>(form, "chkARSunday").Checked = true;
                C<TextBoxX>(form, "txtFileName").Text = "";
                C<IntegerInput>(form, "intImageWidth").Value = 300;
                C<ComboBoxEx>(form, "cmbChartType").SelectedIndex = 0;
                C<DateTimeInput>(form, "dateTimeInputFrom").Value = new DateTime(2026, 12, 1);
                tree.SelectedNodes.Clear();
                ChartTests.Pick(form, "adTreeFSOption1", "CAD Base Modeller", "PCB Editor");
                var list = C<ListBox>(form, "lstbReportList");
                list.SelectedItem = "Daily - E" + id;
                // Edit acts on the selected list entry and must show no message.
                Assert.Empty(Dialogs.Answer(DialogResult.OK, () => C<ButtonX>(form, "btnEditAutoReport").PerformClick()));

                Assert.True(C<CheckBoxX>(form, "chkDaily").Checked);
                Assert.Equal("07:45", C<DateTimeInput>(form, "DailyTime").Value.ToString("HH:mm"));
                Assert.False(C<CheckBoxX>(form, "chkARSunday").Checked);
                Assert.Equal("E" + id, C<TextBoxX>(form, "txtFileName").Text);
                Assert.Equal(800, C<IntegerInput>(form, "intImageWidth").Value);
                Assert.Equal(1, C<ComboBoxEx>(form, "cmbChartType").SelectedIndex);
                Assert.Equal(new DateTime(2026, 12, 3), C<DateTimeInput>(form, "dateTimeInputFrom").Value.Date);   // the schedule's range
                // The "Simulation Solver" pick made before the first save comes back as the node
                // named CAD_SIM.
                Assert.Equal(new[] { "CAD_SIM" }, tree.SelectedNodes.Cast<DevComponents.AdvTree.Node>().Select(n => n.Name));   // the schedule's picks
                // The Cancel button shows only while a schedule is being edited.
                Assert.True(C<ButtonX>(form, "btnCancel").Visible);

                // Save replaces the edited schedule rather than adding one, also after other picks and a click back on the tab.
                int count = List(form).Length;
                tree.SelectedNodes.Clear();
                ChartTests.Pick(form, "adTreeFSOption1", "PCB Editor");
                // Clicking the tab again must keep the edited entry selected, so the next Save
                // still targets it.
                Assert.Empty(Dialogs.Answer(DialogResult.OK, () => C<RibbonTabItem>(form, "rbnAutoReports").PerformClick()));
                Assert.Equal("Daily - E" + id, list.SelectedItem);
                C<IntegerInput>(form, "intImageWidth").Value = 640;
                C<DateTimeInput>(form, "DailyTime").Value = DateTime.Today.AddHours(9);
                Assert.Equal(new[] { "Auto report settings saved." }, Dialogs.Answer(DialogResult.OK, () => C<ButtonX>(form, "btnAutoReportSave").PerformClick()));
                // An unchanged count shows that Save replaced the edited schedule rather than
                // adding a new one.
                Assert.Equal(count, List(form).Length);
                list.SelectedItem = "Daily - E" + id;
                Dialogs.Answer(DialogResult.OK, () => C<ButtonX>(form, "btnEditAutoReport").PerformClick());
                Assert.Equal(640, C<IntegerInput>(form, "intImageWidth").Value);
                // The file holds the pick made after the edit, so Save writes the picks that are
                // current when it is clicked, not the ones loaded by Edit.
                Assert.Contains("AppName>PCB_EDIT</", File.ReadAllText(Path.Combine(Schedules, "Daily - E" + id + ".xml")));
            }
        }

        [Fact]
        public void DeleteRemovesTheScheduleFromTheList()
        {
            using (var form = Open())
            {
                Save(form, "chkMonthly", "X" + id, Folder);
                C<ListBox>(form, "lstbReportList").SelectedItem = "Monthly - X" + id;
                // Yes answers both messages in order: the delete confirmation, then the count of
                // deleted reports.
                Assert.Equal(new[] { "Do you want to delete the report \"Monthly - X" + id + "\"?", "1 of 1 report(s) deleted." },
                    Dialogs.Answer(DialogResult.Yes, () => C<ButtonX>(form, "btnAutoReportDelete").PerformClick()));
                Assert.DoesNotContain("Monthly - X" + id, List(form));
            }
        }

        [Fact]
        public void AnInvalidPathIsRefused()
        {
            using (var form = Open())
            {
                // The folder name contains the id, so it cannot exist.
                var texts = Save(form, "chkDaily", "P" + id, Path.Combine(Folder, "no such folder " + id));
                // A refused path gives this single message, and no schedule is listed.
                Assert.Single(texts);
                Assert.StartsWith("The file save path is not a folder", texts[0]);
                Assert.DoesNotContain("Daily - P" + id, List(form));
                C<TextBoxX>(form, "txtFilePath").Text = "";
                // An empty path disables Save as soon as the text changes.
                Assert.False(C<ButtonX>(form, "btnAutoReportSave").Enabled);
            }
        }

        [Fact]
        public void EmailSettingsAreKeptFromTheLastOk()
        {
            using (var form = Open())
            {
                // Dialogs.Email opens the mail dialog through the handler, lets the callback fill
                // its fields, and clicks the button whose name the callback returns.
                Dialogs.Email(() => Invoke(form, "btnEmail_Click"), email =>
                {
                    email.txtMailTo.Text = "ops@example.com";
                    email.txtMailSubject.Text = "Daily usage";
                    return "btnMailOk";
                });
                string shown = null;
                // This dialog must show the values confirmed by the first OK. The change typed
                // here is discarded by Close.
                Dialogs.Email(() => Invoke(form, "btnEmail_Click"), email =>
                {
                    shown = email.txtMailTo.Text + "|" + email.txtMailSubject.Text;
                    email.txtMailTo.Text = "changed@example.com";
                    return "btnMailClose";
                });
                Assert.Equal("ops@example.com|Daily usage", shown);
                Dialogs.Email(() => Invoke(form, "btnEmail_Click"), email =>
                {
                    // The address changed before Close did not survive, so only an OK stores the
                    // fields.
                    shown = email.txtMailTo.Text;
                    return "btnMailOk";
                });
                Assert.Equal("ops@example.com", shown);
            }
        }
    }
}
