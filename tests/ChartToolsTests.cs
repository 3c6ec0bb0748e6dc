/*
 * Exercises the Tools tab items on a daily line chart of the two weekly features, built through
 * the ChartTests helpers with the drill-down list turned off. Most tests arm a tool by clicking
 * its item, act on the chart with a synthetic click or drag at a pixel found by
 * ChartTests.PointOf, and check series, axis or label state. They then press the matching reset
 * item and check that the earlier state comes back. Dialogs the tools open are handled by
 * Dialogs.Use or Dialogs.Answer around the action that opens them. Settings that persist, such as
 * the saved background colour, are removed at the end so later tests start clean.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Microsoft.Win32;
using Xceed.Chart.Core;
using Xunit;

namespace FlexReport.Tests
{
    // The Tools tab on a Continuous Line chart of CAD Base Modeller and PCB Editor (week of 2026-12-09),
    // each tool through the button the designer wires and a click on the chart where the tool needs one.
    [Collection("server")]
    public class ChartToolsTests
    {
        /// <summary>
        /// Settings does not set the drill-down list box, so it is turned off here. This way each
        /// chart click only goes to the tool under test.
        /// </summary>
        static RaldaRa.FlexReport Chart() =>
            ChartTests.Report(1, "1 day", f =>
            {
                ChartTests.WeekOfDecember9(f);
                Dialogs.Field<CheckBoxX>(f, "chkShowDrillDownList").Checked = false;
            }, ChartTests.Week);

        /// <summary>
        /// The same tab-index lookup as in ChartTests, because the tools need the control for mouse
        /// events and interactivity operations.
        /// </summary>
        static Xceed.Chart.ChartControl Control(RaldaRa.FlexReport form) =>
            RaldaRa.FlexReport.m_ChartContol1[Dialogs.Field<DevComponents.DotNetBar.TabControl>(form, "m_tabControl").SelectedTabIndex];

        static LineSeries Line(RaldaRa.FlexReport form, string name) => (LineSeries)ChartTests.Series(ChartTests.ChartOf(form), name);

        /// <summary>
        /// BaseItem.PerformClick works for every DotNetBar item type found by name, whether a
        /// button or a popup.
        /// </summary>
        static void Click(RaldaRa.FlexReport form, string item) => Dialogs.Field<BaseItem>(form, item).PerformClick();

        /// <summary>
        /// Calls a protected mouse handler of Control through reflection with a single click count
        /// and no wheel delta, at the given point.
        /// </summary>
        static void Mouse(Control control, string method, MouseButtons button, Point p) =>
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { new MouseEventArgs(button, 1, p.X, p.Y, 0) });

        /// <summary>Picks the colour in the Mono colour dialog that the action opens, and clicks OK.</summary>
        static void PickColor(Color color, Action action) =>
            Dialogs.Use("DialogForm", f =>
            {
                // The form that opens is the dialog's window. Its owner field leads back to the
                // ColorDialog, and setting the selected panel colour before OK makes that colour
                // the dialog's result.
                var dialog = Dialogs.Field<ColorDialog>(f, "owner");
                Dialogs.Field<Panel>(dialog, "selectedColorPanel").BackColor = color;
                Dialogs.Field<Button>(dialog, "okButton").PerformClick();
            }, action);

        [Fact]
        public void HideLineHidesTheClickedLineAndResetShowsIt()
        {
            using (var form = Chart())
            {
                // The hide tool is armed first, so the next chart click hides the line under the
                // point.
                Click(form, "btnTHide");
                ChartTests.ClickPoint(form, "CAD Base Modeller", 2);
                Assert.False(Line(form, "CAD Base Modeller").Visible);
                Assert.True(Line(form, "PCB Editor").Visible);
                Click(form, "btnResetHideLine");
                Assert.True(Line(form, "CAD Base Modeller").Visible);
                Assert.False(Line(form, "Borrowed CAD Base Modeller").Visible);   // as the report hid it
            }
        }

        [Fact]
        public void IsolateHidesTheOtherLinesUntilItIsLeft()
        {
            using (var form = Chart())
            {
                // The snapshot holds the series objects themselves, so the later comparison checks
                // that the same series are visible again.
                var shown = ChartTests.ChartOf(form).Series.Cast<SeriesBase>().Where(s => s.Visible).ToList();
                Click(form, "btnTIsolate");
                ChartTests.ClickPoint(form, "PCB Editor", 2);
                Assert.Equal(new[] { "PCB Editor" }, ChartTests.ChartOf(form).Series.Cast<SeriesBase>().Where(s => s.Visible).Select(s => s.Name));
                Click(form, "btnTIsolate");
                Assert.Equal(shown, ChartTests.ChartOf(form).Series.Cast<SeriesBase>().Where(s => s.Visible));   // not the borrowed lines that the report hid
            }
        }

        [Fact]
        public void ZoomPanWorksOnAChartBesideAListReport()
        {
            using (var form = ChartTests.Settings(1, "1 day", ChartTests.WeekOfDecember9))
            {
                // buttonX1 produces a list report, so the chart made next, in a new tab, sits
                // beside a tab without a chart.
                ChartTests.Click(form, "buttonX1");   // a list report in the first tab
                Dialogs.Field<CheckBoxX>(form, "chkNewChartInNewTab").Checked = true;
                ChartTests.Pick(form, "adTreeFSOption1", "PCB Editor");
                ChartTests.Click(form, "BtnChart");
                // Zooming must open no dialog even though another tab holds a list report.
                Assert.Empty(Dialogs.Answer(DialogResult.OK, () => Click(form, "btnTZoom")));
                // The selected tab is now the chart's, so the count is read from that chart's own
                // control.
                Assert.Equal(2, Control(form).InteractivityOperations.Count);
            }
        }

        [Fact]
        public void ColorRecoloursTheClickedLineAndResetLineColorsPutsItBack()
        {
            using (var form = Chart())
            {
                var line = Line(form, "PCB Editor");
                var before = line.LineBorder.Color;
                Click(form, "btnTLineColor");
                // The colour dialog opens only when the armed tool gets its chart click, so the
                // click runs as PickColor's action.
                PickColor(Color.Red, () => ChartTests.ClickPoint(form, "PCB Editor", 2));
                // Colours are compared by ARGB, because Color equality also compares named-colour
                // state and the chosen colour may not be stored as the named Red.
                Assert.Equal(Color.Red.ToArgb(), line.LineBorder.Color.ToArgb());
                Click(form, "btnResetLineColors");
                Assert.Equal(before, line.LineBorder.Color);
            }
        }

        [Fact]
        public void HighlightMarksTheClickedLineAndResetHighlightRestoresIt()
        {
            using (var form = Chart())
            {
                var line = Line(form, "PCB Editor");
                var before = line.LineBorder.Color;
                Click(form, "btnTHighlight");
                ChartTests.ClickPoint(form, "PCB Editor", 2);
                Assert.Equal(Color.Red, line.LineBorder.Color);
                Assert.Equal(3, line.LineBorder.Width);
                Click(form, "btnResetHighlight");
                Assert.Equal(before, line.LineBorder.Color);
                Assert.Equal(1, line.LineBorder.Width);
            }
        }

        [Fact]
        public void ShowValueLabelsTheClickedPointAndGivesItsTooltip()
        {
            using (var form = Chart())
            {
                var line = Line(form, "PCB Editor");
                Click(form, "btnShowValue");
                ChartTests.ClickPoint(form, "PCB Editor", 3);
                // In this mode only the indices listed in Subset get a label.
                Assert.Equal(DataLabelsMode.SeriesPointIndex, line.DataLabels.Mode);
                Assert.True(line.DataLabels.Subset.Contains(3));
                // The first tooltip entry is the clicked point's value as text.
                Assert.Equal(line.Values[3].ToString(), line.Interactivity.Tooltips[0]);
                Click(form, "btnResetShowValue");
                Assert.False(line.DataLabels.Subset.Contains(3));
            }
        }

        [Fact]
        public void GetValueShowsTheClickedPointAndCopiesIt()
        {
            using (var form = Chart())
            {
                var line = Line(form, "CAD Base Modeller");
                Click(form, "btnTGetValue");
                // The value window opens when point 4 is clicked. Its copy button fills the
                // clipboard before OK closes it.
                Dialogs.Use("frmGetValueClipboard", f =>
                {
                    Dialogs.Field<ButtonX>(f, "btnCopytoClipboard").PerformClick();
                    Dialogs.Field<ButtonX>(f, "btnOk").PerformClick();
                }, () => ChartTests.ClickPoint(form, "CAD Base Modeller", 4));
                string text = Clipboard.GetText();
                Assert.StartsWith("Line Name     : CAD Base Modeller\r\n", text);
                // The copied text ends with the same value the series holds at that point.
                Assert.EndsWith("No of Licenses: " + line.Values[4], text);
            }
        }

        [Fact]
        public void MaxUsageLabelsTheHighestPointOfEachLine()
        {
            using (var form = Chart())
            {
                Click(form, "btnShowMaxUsage");
                var line = Line(form, "CAD Base Modeller");
                var values = ChartTests.Values(line);
                // For CAD Base Modeller the values 1, 2, 3, 5, 2, 2, 1 put the maximum at index 3,
                // which gets a label, and the first minimum at index 0, which does not.
                Assert.True(line.DataLabels.Subset.Contains(Array.IndexOf(values, values.Max())));
                Assert.False(line.DataLabels.Subset.Contains(Array.IndexOf(values, values.Min())));
            }
        }

        [Fact]
        public void ZoomNarrowsTheDatesAndResetZoomWidensThemAgain()
        {
            using (var form = Chart())
            {
                var control = Control(form);
                // The scale object is read again after each step, so Min and Max show the zoom
                // that is in force.
                var axis = ChartTests.ChartOf(form).Axis(StandardAxis.PrimaryX).DateTimeScale;
                double min = axis.Min, max = axis.Max;
                Click(form, "btnTZoom");
                Point from = ChartTests.PointOf(control, "CAD Base Modeller", 2), to = ChartTests.PointOf(control, "CAD Base Modeller", 4);
                // The drag runs from near the top at the third point to near the bottom at the
                // fifth point, so the width of the dragged area comes from the two points.
                Mouse(control, "OnMouseDown", MouseButtons.Left, new Point(from.X, 5));
                Mouse(control, "OnMouseMove", MouseButtons.Left, new Point(to.X, control.Height - 5));
                Mouse(control, "OnMouseUp", MouseButtons.Left, new Point(to.X, control.Height - 5));
                Assert.True(axis.Min > min && axis.Max < max);
                Click(form, "btnResetZoom");
                Assert.Equal(min, axis.Min);
                Assert.Equal(max, axis.Max);
                // Reset Zoom also removes every interactivity operation the zoom tool added.
                Assert.Empty(control.InteractivityOperations);
            }
        }

        [Fact]
        public void MoveReportLeftAgainGivesTheHoverCursorBack()
        {
            using (var form = Chart())
            {
                var control = Control(form);
                // The first click adds one operation to the chart. The second click leaves move
                // mode again.
                Click(form, "btnMoveChart");
                Assert.Single(control.InteractivityOperations);
                Click(form, "btnMoveChart");
                // The cursor is set to Default first, so the assertion sees the cursor the mouse
                // move sets over a point.
                Cursor.Current = Cursors.Default;
                Mouse(control, "OnMouseMove", MouseButtons.None, ChartTests.PointOf(control, "PCB Editor", 2));
                Assert.Equal(Cursors.Arrow, Cursor.Current);
            }
        }

        [Fact]
        public void TitlePopupShowsTheTitleAndItsTextAndColourChangeIt()
        {
            using (var form = Chart())
            {
                var title = Control(form).Labels[0];
                string before = title.Text;
                var popup = Dialogs.Field<ButtonItem>(form, "btnChangeText");
                // OnPopupShowing is protected. Calling it fills the text box with the current
                // title, as opening the popup would.
                typeof(ButtonItem).GetMethod("OnPopupShowing", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(popup, new object[] { EventArgs.Empty });
                var box = Dialogs.Field<TextBoxItem>(form, "txtBoxTitleChange");
                Assert.Equal(before, box.Text);
                // The text box and colour picker update the title as soon as they change, with no
                // apply button.
                box.Text = "Licences this week";
                Dialogs.Field<ColorPickerDropDown>(form, "btnClrPickerTitle").SelectedColor = Color.Blue;
                Assert.Equal("Licences this week", title.Text);
                Assert.Equal(Color.Blue, title.TextProps.FillEffect.Color);
                Click(form, "btnResetTitle");
                Click(form, "btnResetTitleColor");
                Assert.Equal(before, title.Text);
                Assert.NotEqual(Color.Blue, title.TextProps.FillEffect.Color);
            }
        }

        [Fact]
        public void AxisInputsSetOrientationStepAndAlignmentAndResetPutsThemBack()
        {
            using (var form = Chart())
            {
                var chart = ChartTests.ChartOf(form);
                Dialogs.Field<TextBoxItem>(form, "txtRSxOrientation").Text = "45";   // Report Settings' own axis control
                // Giving a step switches the Y scale to custom-step mode with that step.
                Dialogs.Field<TextBoxItem>(form, "txtYAxisCustomStep").Text = "2";
                Dialogs.Field<ComboBoxItem>(form, "cmbXAxisHorizAlign").SelectedIndex = 0;
                Assert.Equal(45f, chart.Axis(StandardAxis.PrimaryX).Text.Orientation);
                Assert.Equal(MajorTickModeNumeric.CustomStep, chart.Axis(StandardAxis.PrimaryY).NumericScale.MajorTickMode);
                Assert.Equal(2, chart.Axis(StandardAxis.PrimaryY).NumericScale.CustomStep);
                Assert.Equal(Xceed.Chart.GraphicsCore.HorzAlign.Left, chart.Axis(StandardAxis.PrimaryX).Text.HorzAlign);
                Click(form, "btnResetAxisTextProperties");
                // The reset puts orientation back to 0 and alignment back to Center. The custom
                // step is not checked after the reset.
                Assert.Equal(0f, chart.Axis(StandardAxis.PrimaryX).Text.Orientation);
                Assert.Equal(Xceed.Chart.GraphicsCore.HorzAlign.Center, chart.Axis(StandardAxis.PrimaryX).Text.HorzAlign);
            }
        }

        [Fact]
        public void BackgroundColoursSavedAsStandardColourTheNextChart()
        {
            // The saved colour lives under this key in the current user's hive. The finally block
            // deletes it, and false keeps the delete from throwing when the key is missing.
            const string key = @"SOFTWARE\FENROTOR World\FENROTOR FlexReport Client\RSettingsChartBGBegin";
            try
            {
                using (var form = Chart())
                {
                    // The wall colour button opens the colour dialog itself, so the button click
                    // is PickColor's action.
                    PickColor(Color.Yellow, () => Click(form, "btnWallsBeginColor"));
                    Assert.Equal(Color.Yellow.ToArgb(), ChartTests.ChartOf(form).Wall(ChartWallType.Left).FillEffect.BeginColor.ToArgb());
                    Click(form, "btnSaveBGColors");
                }
                using (var form = Chart())
                    Assert.Equal(Color.Yellow.ToArgb(), ChartTests.ChartOf(form).Wall(ChartWallType.Back).FillEffect.BeginColor.ToArgb());
            }
            finally
            {
                Registry.CurrentUser.DeleteSubKey(key, false);
            }
        }

        [Fact]
        public void MoveOtherItemsMovesTheLegendAndResetMovePutsItBack()
        {
            using (var form = Chart())
            {
                var legend = Control(form).Legends[0];
                float before = legend.HorizontalMargin;
                Dialogs.Use("frmMove", f =>
                {
                    // Index 0 of the item list picks the legend. One press of Left and then Close
                    // apply the move.
                    Dialogs.Field<ComboBox>(f, "cmbItem").SelectedIndex = 0;
                    Dialogs.Field<ButtonX>(f, "btnLeft").PerformClick();
                    Dialogs.Field<ButtonX>(f, "btnClose").PerformClick();
                }, () => Click(form, "btnMoveLegend"));
                // One Left press lowers the margin by 2, so a margin of 10 becomes 8.
                Assert.Equal(before - 2, legend.HorizontalMargin);
                Click(form, "btnResetMove");
                Assert.Equal(before, legend.HorizontalMargin);
            }
        }

        [Fact]
        public void ToolsWithoutAChartSayToMakeAReport()
        {
            Array.Clear(RaldaRa.FlexReport.m_ChartContol1, 0, RaldaRa.FlexReport.m_ChartContol1.Length);   // as at the program's start
            // The export tables are cleared too, so no earlier report is left that the tools could
            // act on.
            Array.Clear(RaldaRa.Global.dtExportData, 0, RaldaRa.Global.dtExportData.Length);
            using (var form = ClientTests.Start())
            {
                // The hide tool must show exactly this one message when there is no chart.
                Assert.Equal(new[] { "Please Generate a Report first" }, Dialogs.Answer(DialogResult.OK, () => Click(form, "btnTHide")));
                // Reset All must also show a single message; its text is not checked.
                Assert.Single(Dialogs.Answer(DialogResult.OK, () => Click(form, "btnResetAll")));
            }
        }
    }
}
