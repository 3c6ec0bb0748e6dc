/*
 * Tests that drive the Tools tab of a generated chart through its private controls, set by name
 * with Dialogs.Field, and then read the chart's series, axes, labels and view to check the effect.
 * Most tests also check that the matching Report Settings box follows the Tools box. Each test
 * builds its own form and disposes it in a using block. The gridline and profile tests write to
 * and read the current user's registry, so they share state outside the form. The line-management
 * test works through modal dialogs with a timer that acts on whichever dialog is open on each
 * tick.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;
using Microsoft.Win32;
using Xceed.Chart.Core;
using Xceed.Chart.GraphicsCore;
using Xunit;

namespace FlexReport.Tests
{
    // The Tools tab on a chart that "Generate Report" made: the twins of the Report Settings option
    // boxes, gridlines and 3D, and line management with its colour profiles.
    [Collection("server")]
    public class ToolOptionsTests
    {
        /// <summary>
        /// Registry key under HKCU that holds colour profiles; the profile test reads its "Default"
        /// value and its subkey names.
        /// </summary>
        const string Profiles = "SOFTWARE\\FENROTOR World\\FENROTOR FlexReport Client\\ColorProfiles";

        /// <summary>
        /// The shared starting chart for every test except the highlight one, which passes its own
        /// setup to ChartTests.Report.
        /// </summary>
        static RaldaRa.FlexReport Chart() => ChartTests.Report(1, "1 day", ChartTests.WeekOfDecember9, ChartTests.Week);

        /// <summary>
        /// The tests rely on this setter reaching the form's handlers, since each assertion reads
        /// the effect right after it.
        /// </summary>
        static void Check(RaldaRa.FlexReport form, string box, bool value) => Dialogs.Field<CheckBoxX>(form, box).Checked = value;

        static bool Checked(RaldaRa.FlexReport form, string box) => Dialogs.Field<CheckBoxX>(form, box).Checked;

        static void Click(RaldaRa.FlexReport form, string button) => Dialogs.Field<ButtonItem>(form, button).PerformClick();

        [Fact]
        public void ColorBoxTurnsTheChartBlackAndWhiteAndBack()
        {
            using (var form = Chart())
            {
                // Ticked first, so the colour captured next is the coloured one whatever the box's
                // starting state.
                Check(form, "chkColorTools", true);
                var line = (LineSeries)ChartTests.Series(ChartTests.ChartOf(form), "PCB Editor");
                var color = line.LineBorder.Color;
                Check(form, "chkColorTools", false);
                // Compared by ToArgb because Color equality also compares the name, and the named
                // Color.Black is not equal to an unnamed colour with the same ARGB.
                Assert.Equal(System.Drawing.Color.Black.ToArgb(), line.LineBorder.Color.ToArgb());
                Assert.False(Checked(form, "ChkColorOnOff"));
                Check(form, "chkColorTools", true);
                Assert.Equal(color, line.LineBorder.Color);
                Assert.True(Checked(form, "ChkColorOnOff"));
            }
        }

        [Fact]
        public void FillEffectTurnsTheLinesIntoAreasAndBack()
        {
            using (var form = Chart())
            {
                Check(form, "chkFilleffectTools", true);
                // The series is looked up again after each toggle because its type changes between
                // AreaSeries and LineSeries, so an earlier reference would point at the old
                // object.
                Assert.IsType<AreaSeries>(ChartTests.Series(ChartTests.ChartOf(form), "CAD Base Modeller"));
                Assert.True(Checked(form, "ChkFillEffect"));
                Check(form, "chkFilleffectTools", false);
                Assert.IsType<LineSeries>(ChartTests.Series(ChartTests.ChartOf(form), "CAD Base Modeller"));
            }
        }

        [Fact]
        public void IssuedLicencesBoxHidesAndShowsTheirLine()
        {
            using (var form = Chart())
            {
                var issued = ChartTests.Series(ChartTests.ChartOf(form), "Issued Licenses");
                // The pair is inverted: the Tools box ticked means the line is shown, while its
                // twin chkHideMaxLic ticked means it is hidden.
                Assert.True(Checked(form, "chkHideMaxLicTools"));
                Check(form, "chkHideMaxLicTools", false);
                Assert.False(issued.Visible);
                Assert.True(Checked(form, "chkHideMaxLic"));
                Check(form, "chkHideMaxLicTools", true);
                Assert.True(issued.Visible);
                Assert.False(Checked(form, "chkHideMaxLic"));
            }
        }

        [Fact]
        public void BorrowedAndDenialsBoxesHideAndShowTheirSeries()
        {
            using (var form = Chart())
            {
                var chart = ChartTests.ChartOf(form);
                Check(form, "chkDenails", false);
                Check(form, "chkBorrowedTools", true);
                Check(form, "chkDenialsTools", true);
                Assert.True(ChartTests.Series(chart, "Borrowed PCB Editor").Visible);
                Assert.True(ChartTests.Series(chart, "Denials PCB Editor").Visible);
                Assert.True(Checked(form, "chkBorrowed") && Checked(form, "chkDenails"));
                Check(form, "chkBorrowedTools", false);
                Check(form, "chkDenialsTools", false);
                Assert.False(ChartTests.Series(chart, "Borrowed PCB Editor").Visible);
                Assert.False(ChartTests.Series(chart, "Denials PCB Editor").Visible);
            }
        }

        [Fact]
        public void CreatedDateBoxAddsAndRemovesTheLabel()
        {
            using (var form = Chart())
            {
                // Labels are read from the first entry of the static m_ChartContol1 array rather
                // than through the form.
                var control = RaldaRa.FlexReport.m_ChartContol1[0];
                // A lambda, so each call scans the label collection as it is at that moment.
                Func<bool> shown = () => control.Labels.Cast<Xceed.Chart.Standard.ChartLabel>().Any(l => l.Text.StartsWith("Created On: "));
                Check(form, "chkChartDatetimeTools", false);
                Assert.False(shown());
                Assert.False(Checked(form, "chkChartDatetime"));
                Check(form, "chkChartDatetimeTools", true);
                Assert.True(shown());
            }
        }

        // The data file has samples up to 2026-12-14 only, so a PerDay chart up to today has no line of
        // today to highlight: every line named by a date keeps width 1, and the box pair stays in step.
        [Fact]
        public void HighlightTodayWidensOnlyTodaysLineOfAPerDayChart()
        {
            // This overload takes a setup action that runs on the settings form before the chart
            // is built, plus the series name to chart.
            using (var form = ChartTests.Report(0, "60", f =>
            {
                Dialogs.Field<CheckBoxX>(f, "rbtFrom").Checked = true;
                Dialogs.Field<DateTimeInput>(f, "dateTimeInputFrom").Value = new DateTime(2026, 12, 12);
                Dialogs.Field<DateTimeInput>(f, "dateTimeInputTo").Value = DateTime.Today;
                Dialogs.Field<CheckBoxX>(f, "chkHighlighttoday").Checked = false;
            }, "CAD Base Modeller"))
            {
                Check(form, "chkHighlighttodayTools", true);
                Assert.True(Checked(form, "chkHighlighttoday"));
                // Only series whose names parse as dates are kept, which drops product lines such
                // as "CAD Base Modeller". TryParse and ToShortDateString both use the current
                // culture, so the names round-trip.
                var days = ChartTests.ChartOf(form).Series.OfType<LineSeries>().Where(s => DateTime.TryParse(s.Name, out _)).ToList();
                Assert.Contains(days, s => s.Name == new DateTime(2026, 12, 14).ToShortDateString());
                // Today's line must have width 3 and every other line width 1; if today were
                // 2026-12-14, that line would need width 3.
                Assert.All(days, s => Assert.Equal(s.Name == DateTime.Today.ToShortDateString() ? 3 : 1, s.LineBorder.Width));
                Check(form, "chkHighlighttodayTools", false);
                Assert.All(days, s => Assert.Equal(1, s.LineBorder.Width));
            }
        }

        [Fact]
        public void GridlineStyleColourAndWallsAreSetSavedAndReset()
        {
            using (var form = Chart())
            {
                var chart = ChartTests.ChartOf(form);
                // Index 2 of the left style gives LinePattern.Dash and index 1 of the bottom style
                // gives LinePattern.Dot, as the assertions below show.
                Dialogs.Field<ComboBoxItem>(form, "cmbStyle").SelectedIndex = 2;
                Dialogs.Field<ColorPickerDropDown>(form, "ClrPickerLeftGridLines").SelectedColor = System.Drawing.Color.Red;
                // Ticked and then unticked, so a change to false happens whatever the starting
                // state.
                Dialogs.Field<CheckBoxItem>(form, "chkShowAtBackWall").Checked = true;
                Dialogs.Field<CheckBoxItem>(form, "chkShowAtBackWall").Checked = false;
                Dialogs.Field<ComboBoxItem>(form, "cmbBottomAxisStyle").SelectedIndex = 1;
                Dialogs.Field<CheckBoxItem>(form, "chkShowAtFloor").Checked = true;
                var left = chart.Axis(StandardAxis.PrimaryY);
                var bottom = chart.Axis(StandardAxis.PrimaryX);
                Assert.Equal(LinePattern.Dash, left.MajorGridLine.Pattern);
                Assert.Equal(System.Drawing.Color.Red, left.MajorGridLine.Color);
                Assert.False(left.GetMajorShowAtWall(ChartWallType.Back));
                Assert.Equal(LinePattern.Dot, bottom.MajorGridLine.Pattern);
                Assert.True(bottom.GetMajorShowAtWall(ChartWallType.Floor));

                // Saving stores the current settings, then the style is changed to index 0 so that
                // the reset has something to undo back to Dash.
                Click(form, "btnSaveGridLineAsNormal");
                Dialogs.Field<ComboBoxItem>(form, "cmbStyle").SelectedIndex = 0;
                Click(form, "btnResetGridLines");
                Assert.Equal(LinePattern.Dash, left.MajorGridLine.Pattern);
                // Rebuilding the chart replaces it, so the axis is fetched from the new chart to
                // show that the saved red is applied to fresh charts.
                ChartTests.Click(form, "BtnChart");
                Assert.Equal(System.Drawing.Color.Red.ToArgb(), ChartTests.ChartOf(form).Axis(StandardAxis.PrimaryY).MajorGridLine.Color.ToArgb());
                // DeleteSubKeyTree throws if the key is absent, so this also shows that the save
                // created it. Without saved settings the reset falls back to Solid.
                Registry.CurrentUser.DeleteSubKeyTree("SOFTWARE\\FENROTOR World\\FENROTOR FlexReport Client\\GridLines");
                Click(form, "btnResetGridLines");
                Assert.Equal(LinePattern.Solid, ChartTests.ChartOf(form).Axis(StandardAxis.PrimaryY).MajorGridLine.Pattern);
            }
        }

        [Fact]
        public void ConvertTo3DRotateAndBackToNormal()
        {
            using (var form = Chart())
            {
                var control = RaldaRa.FlexReport.m_ChartContol1[0];
                // The view is captured once, so the assertions show the projection changing on the
                // same object.
                var view = ChartTests.ChartOf(form).View;
                Click(form, "btnConvertTo3D");
                Assert.Equal(PredefinedProjection.Perspective, view.Projection);
                Click(form, "btnTrackBallOperation");
                // Single fails unless exactly one interactivity operation is installed.
                Assert.IsType<Xceed.Chart.TrackballDragOperation>(control.InteractivityOperations.Cast<object>().Single());
                Click(form, "btnConvertToNormal");
                Assert.Equal(PredefinedProjection.Orthogonal, view.Projection);
                Assert.Empty(control.InteractivityOperations);
            }
        }

        // Line management: the style editor widens the first line, "Add new Profile" saves the chart's
        // styles as a profile, "Set Current" makes it the one for new charts; then "Delete" removes it.
        [Fact]
        public void SavedCurrentProfileStylesTheNextChartUntilDeleted()
        {
            using (var form = Chart())
            {
                // The step counter is captured by both callbacks: 0, 1 and 2 in the first session,
                // then 3 in the second.
                int step = 0;
                LineManagement(form, lines =>
                {
                    if (step == 0)
                    {
                        step++;
                        var view = Dialogs.Field<DataGridView>(Dialogs.Field<Xceed.Grid.GridControl>(lines, "gridControl1"), "View");
                        // Selecting cell 1 of row 0 is the step that widens the first line; the
                        // helper's timer fills in the editor that opens.
                        view.CurrentCell = view.Rows[0].Cells[1];
                    }
                    else if (step == 1)
                    {
                        step++;
                        // Opens the profile name dialog, which the helper fills with "wide".
                        Dialogs.Field<ButtonX>(lines, "btnAddnewProfile").PerformClick();
                    }
                    else if (step == 2)
                    {
                        step++;
                        Dialogs.Field<ButtonX>(lines, "btnSetCurrent").PerformClick();
                        // Closing the line colours form ends the first LineManagement call.
                        Dialogs.Field<ButtonX>(lines, "btnClose").PerformClick();
                    }
                });
                // Lower-cased, so the stored profile name matches in any letter case.
                using (var key = Registry.CurrentUser.OpenSubKey(Profiles))
                    Assert.Equal("wide", key.GetValue("Default").ToString().ToLower());

                ChartTests.Click(form, "BtnChart");
                // Width 5 is the value the helper types into the style editor.
                Assert.Equal(5, ((LineSeries)ChartTests.Series(ChartTests.ChartOf(form), "CAD Base Modeller")).LineBorder.Width);

                LineManagement(form, lines =>
                {
                    // Compared before the increment, so only the first tick of the second session
                    // (step 3) acts; later ticks see 4 or more and do nothing.
                    if (step++ == 3)
                    {
                        Dialogs.Field<ButtonX>(lines, "btnDelete").PerformClick();
                        Dialogs.Field<ButtonX>(lines, "btnClose").PerformClick();
                    }
                }, DialogResult.Yes);
                using (var key = Registry.CurrentUser.OpenSubKey(Profiles))
                {
                    Assert.DoesNotContain("wide", key.GetSubKeyNames().Select(n => n.ToLower()));
                    Assert.Equal("(value not set)", key.GetValue("Default"));
                }
            }
        }

        /// <summary>
        /// "Line management" on the chart; each tick while it is open calls act on it. The style editor
        /// gets width 5, the profile name dialog "wide", message boxes the answer.
        /// </summary>
        static void LineManagement(RaldaRa.FlexReport form, Action<RaldaRa.frmSetLineColors> act, DialogResult answer = DialogResult.OK)
        {
            // A Windows Forms timer ticks on the UI thread through the message loop, which keeps
            // running while a modal dialog is shown.
            var timer = new Timer { Interval = 100 };
            // Stops act from being queued again while an earlier call is still waiting or running.
            bool busy = false;
            timer.Tick += (s, e) =>
            {
                var open = Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList();
                // The style editor is found by its caption.
                var editor = open.FirstOrDefault(f => f.Text == "Line Properties");
                var name = open.OfType<RaldaRa.frmProfileName>().FirstOrDefault();
                if (editor != null)
                {
                    // Single throws unless the editor has exactly one NumericUpDown.
                    editor.Controls.OfType<NumericUpDown>().Single().Value = 5;
                    ((Button)editor.AcceptButton).PerformClick();
                }
                else if (name != null)
                {
                    Dialogs.Field<TextBoxX>(name, "txtProfileName").Text = "wide";
                    Dialogs.Field<ButtonX>(name, "btnOK").PerformClick();
                }
                else if (!busy && open.Count(f => f.GetType().Name == "MessageBoxForm") == 0 && open.OfType<RaldaRa.frmSetLineColors>().Any())
                {
                    // Run after this tick, so that the timer keeps ticking while act waits on a modal dialog.
                    busy = true;
                    // act runs only when no editor, name dialog or message box is visible, so each
                    // step finds the line colours form waiting for input.
                    var lines = open.OfType<RaldaRa.frmSetLineColors>().First();
                    lines.BeginInvoke((Action)(() =>
                    {
                        // busy is cleared even if act throws, so later ticks can still act.
                        try { act(lines); }
                        finally { busy = false; }
                    }));
                }
            };
            timer.Start();
            // The click opens the line colours form modally, so this blocks while the timer drives
            // it. The timer is stopped and disposed even on failure, so no tick carries over into
            // the next session.
            try { Dialogs.Answer(answer, () => Click(form, "btnChangeLineColors")); }
            finally { timer.Stop(); timer.Dispose(); }
        }
    }
}
