/*
 * What the Tools tab's handlers share: the click modes (one at a time, as in btnTHide_Click), max
 * usage and data labels, the colours saved as standard (applied to each new chart), the tooltip
 * settings, and the chart as it was generated (ChartDefaults, kept in the chart control's Tag),
 * which the Reset menu puts back.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Xceed.Chart;
using Xceed.Chart.Core;
using Xceed.Chart.GraphicsCore;
using Xceed.Chart.Standard;

namespace RaldaRa
{
    public partial class FlexReport : Office2007RibbonForm
    {
        /// <summary>Leaves every click mode and mouse tool of the chart; the drill-down click stays if it is on.</summary>
        private void LeaveClickModes(ChartControl chartControl)
        {
            // Clearing the interactivity operations drops the zoom and pan tools. Removing a
            // handler that is not attached does nothing, so this can run from any mode.
            chartControl.InteractivityOperations.Clear();
            chartControl.MouseClick -= m_chartControl_MouseDown;
            chartControl.MouseClick -= m_chartControl_MouseDownShowValue;
            chartControl.MouseClick -= m_chartControl_MouseClickShowValue;
            chartControl.MouseClick -= chartControlFlex_HighLight;
            chartControl.MouseClick -= chartControlFlex_HideLines;
            chartControl.MouseClick -= chartControlFlex_HideSelectedLines;
            chartControl.MouseClick -= m_chartControl_ChangeLine;
            // Every mode flag is reset together with the handlers above, so no flag claims a mode
            // whose handler is gone.
            boolDataPoint = bDataPointShow = boolHighLightLine = boolIsolateLines = boolHideLines = bChartLineColor = false;
            boolZoomPan = boolZoom = bOffset = false;
            // This runs after the removals, which also detached m_chartControl_MouseDown.
            SetDrillDownMode(chartControl);
        }

        /// <summary>
        /// Enters a click mode on the selected chart (its handlers attached once, the other modes
        /// left), or leaves it when it is on.
        /// </summary>
        private void ToggleClickMode(bool bOn, Action setOn, params MouseEventHandler[] handlers)
        {
            ChangeToolChart("ToggleClickMode", chartControl =>
            {
                // Every mode is left first, so at most one click mode is on afterwards. When bOn
                // says the mode is already on, leaving it is the whole toggle.
                LeaveClickModes(chartControl);
                if (bOn)
                {
                    return;
                }
                // Removing before adding keeps each handler attached exactly once, even when it is
                // still attached, so one click never runs it twice.
                foreach (MouseEventHandler handler in handlers)
                {
                    chartControl.MouseClick -= handler;
                    chartControl.MouseClick += handler;
                }
                // The caller raises its own flag here, after LeaveClickModes cleared it and after
                // its handlers are attached.
                setOn();
            });
        }

        /// <summary>The horizontal or vertical alignment of an axis's texts, as its combo names it.</summary>
        private void AlignAxisText(ComboBoxItem cmbAlign, StandardAxis axis, bool bHorizontal)
        {
            ChangeToolChart("AlignAxisText", chartControl =>
            {
                // With nothing selected in the combo, the alignment is left unchanged.
                if (cmbAlign.SelectedItem == null)
                {
                    return;
                }
                // Only the first chart of the control is changed.
                TextProperties text = chartControl.Charts[0].Axis(axis).Text;
                // The item's text must be a member name of HorzAlign or VertAlign. Enum.Parse
                // throws an ArgumentException for any other text, an empty one included.
                if (bHorizontal)
                    text.HorzAlign = (HorzAlign)Enum.Parse(typeof(HorzAlign), cmbAlign.SelectedItem.ToString());
                else
                    text.VertAlign = (VertAlign)Enum.Parse(typeof(VertAlign), cmbAlign.SelectedItem.ToString());
            });
        }

        /// <summary>Runs one reset on the selected chart with the chart as it was generated.</summary>
        private void ResetChart(Action<ChartControl, ChartDefaults> reset)
        {
            ChangeToolChart("ResetChart", chartControl =>
            {
                // If the Tag holds no snapshot yet, the chart's current state is taken as its
                // defaults and stored. Every later reset of this control then returns to that
                // state.
                if (!(chartControl.Tag is ChartDefaults))
                {
                    chartControl.Tag = new ChartDefaults(chartControl);
                }
                // The snapshot stays in the Tag, so the same or another reset can run again later.
                reset(chartControl, (ChartDefaults)chartControl.Tag);
            });
        }

        /// <summary>
        /// Shows again the series that Hide Line and Isolate hid; a series whose dates are off (the
        /// borrowed, denial, issued licences or min/max/avg series that the report or an option hid)
        /// stays hidden.
        /// </summary>
        private static void ShowAllSeries(ChartControl chartControl)
        {
            foreach (Series series in chartControl.Charts[0].Series)
            {
                // Any series that is not a scatter series becomes visible. A scatter series takes
                // UseXValues as its visibility, so one with UseXValues false ends up hidden even
                // if it was visible before.
                series.Visible = !(series is XYScatterSeries) || ((XYScatterSeries)series).UseXValues;
            }
        }

        /// <summary>The colours that LineColors kept for a series; an empty slot leaves it as it is.</summary>
        private static void RestoreLineColor(SeriesBase series, Color clrLine, Color clrBar)
        {
            // Color.Empty marks a slot that holds nothing. A bar series gets only its fill from
            // clrBar.
            if (series is BarSeries bar && !clrBar.IsEmpty)
            {
                bar.BarFillEffect.SetSolidColor(clrBar);
            }
            // With no line colour kept, nothing past the bar fill changes.
            if (clrLine.IsEmpty)
            {
                return;
            }
            // Line and point series get both border and fill, and an area series gets its fill.
            // These are the same parts that m_chartControl_ChangeLine sets.
            if (series is LineSeries line)
            {
                line.LineBorder.Color = clrLine;
                line.LineFillEffect.SetSolidColor(clrLine);
            }
            else if (series is PointSeries point)
            {
                point.PointBorder.Color = clrLine;
                point.PointFillEffect.SetSolidColor(clrLine);
            }
            else if (series is AreaSeries area)
            {
                area.AreaFillEffect.SetSolidColor(clrLine);
            }
        }

        /// <summary>Data labels on every point of the selected chart (clsShowDataLabels), or none; both check boxes follow.</summary>
        private void ShowDataLabels(bool bShow)
        {
            // Example: both boxes are false and bShow is true. Both are set true here and this
            // call returns; the call raised by that change then finds both true and goes on.
            if (chkShowDataLabels.Checked != bShow || chkDatalabel.Checked != bShow)
            {
                // The twin's handler, raised here, does the work once both boxes agree.
                chkShowDataLabels.Checked = chkDatalabel.Checked = bShow;
                // Returning keeps the labels from being applied twice for one change.
                return;
            }
            // Without a chart in the selected tab, turning labels on shows ShowMsg's message and
            // turning them off does nothing.
            if (!ChartInSelectedTab())
            {
                if (bShow)
                {
                    ShowMsg();
                }
                return;
            }
            // The flag is set on DataObject first, since ShowDataLabel gets only DataObject and
            // the tab control to decide what to show.
            DataObject.BShowDataLabels = bShow;
            new clsShowDataLabels { tabControl = m_tabControl }.ShowDataLabel(DataObject);
        }

        /// <summary>A value label on the highest point of each line, area and bar series of the selected chart, or off again.</summary>
        private void ShowMaxUsage(bool bShow)
        {
            if (!ChartInSelectedTab())
            {
                if (bShow)
                {
                    ShowMsg();
                }
                return;
            }
            // The selected tab's index picks that tab's chart control from m_ChartContol1.
            ChartControl chartControl = m_ChartContol1[m_tabControl.SelectedTabIndex];
            foreach (Series series in chartControl.Charts[0].Series)
            {
                // Point series are skipped, and so are empty series, which have no highest point.
                if (series is PointSeries || series.Values.Count == 0)
                {
                    continue;
                }
                // iMax keeps the first index of the largest value, because a later equal value is
                // not greater. Example: values 3, 7, 7 give iMax 1.
                int iMax = 0;
                for (int i = 1; i < series.Values.Count; i++)
                {
                    if (Convert.ToDouble(series.Values[i]) > Convert.ToDouble(series.Values[iMax]))
                    {
                        iMax = i;
                    }
                }
                // Turning off removes only this index from the label subset. Labels for other
                // indexes, such as those from ShowDataLabels, stay.
                if (!bShow)
                {
                    series.DataLabels.Subset.RemoveIndex(iMax);
                    continue;
                }
                series.DataLabels.Subset.AddIndex(iMax);
                // A mode that is already chosen is kept. Only None is replaced, so the index just
                // added can show a label.
                if (series.DataLabels.Mode == DataLabelsMode.None)
                {
                    series.DataLabels.Mode = DataLabelsMode.SeriesPointIndex;
                }
                // Value text, no arrow and a 7-point Arial font apply to all of the series'
                // labels, not only to the highest point.
                series.DataLabels.Text.TextType = TextType.Value;
                series.DataLabels.ArrowLength = 0;
                series.DataLabels.Text.Font = new Font("Arial", 7);
            }
            // A single refresh after all series redraws the chart once.
            chartControl.Refresh();
        }

        /// <summary>The title, axis and background colours saved as standard, on a new chart.</summary>
        private static void ApplyStandardColors(ChartControl chartControl)
        {
            int iColor;
            // Each colour is stored as a 32-bit ARGB integer, e.g. -16777216 is opaque black. A
            // setting that is missing or not a number fails TryParse and leaves that part as
            // generated.
            if (int.TryParse(ReadSetting("SetTitleColor", "iTitleColor"), out iColor))
            {
                // Label 0 is the title, the same label that ChartDefaults records as strTitle.
                chartControl.Labels[0].TextProps.FillEffect.Color = Color.FromArgb(iColor);
            }
            if (int.TryParse(ReadSetting("SetAxisColors", "iAxisColor"), out iColor))
            {
                // One axis colour covers labels 1 and 2, the texts of both primary axes, and the
                // legend text.
                chartControl.Labels[1].TextProps.FillEffect.Color = chartControl.Labels[2].TextProps.FillEffect.Color = Color.FromArgb(iColor);
                chartControl.Charts[0].Axis(StandardAxis.PrimaryX).Text.FillEffect.Color = chartControl.Charts[0].Axis(StandardAxis.PrimaryY).Text.FillEffect.Color = Color.FromArgb(iColor);
                chartControl.Legends[0].Data.TextProps.FillEffect.Color = Color.FromArgb(iColor);
            }
            // The back, left and right walls all get the same begin and end colours. The two
            // settings are read again for each wall.
            foreach (ChartWallType wall in new[] { ChartWallType.Back, ChartWallType.Left, ChartWallType.Right })
            {
                if (int.TryParse(ReadSetting("RSettingsChartBGBegin", "iChartBegin"), out iColor))
                    chartControl.Charts[0].Wall(wall).FillEffect.BeginColor = Color.FromArgb(iColor);
                if (int.TryParse(ReadSetting("RSettingsChartBGEnd", "iChartEnd"), out iColor))
                    chartControl.Charts[0].Wall(wall).FillEffect.EndColor = Color.FromArgb(iColor);
            }
            // The control's background, outside the walls, has its own begin and end settings.
            if (int.TryParse(ReadSetting("RSettingsChartSurroundingsBegin", "iChartSurrBegin"), out iColor))
                chartControl.Background.FillEffect.BeginColor = Color.FromArgb(iColor);
            if (int.TryParse(ReadSetting("RSettingsChartSurroundingsEnd", "iChartSurrEnd"), out iColor))
                chartControl.Background.FillEffect.EndColor = Color.FromArgb(iColor);
        }

        // The Report Settings tab's "Axis control" inputs do what the Tools tab's inputs do.
        private void txtRSxOrientation_InputTextChanged(object sender)
        {
            txtXAxisOrient.Text = txtRSxOrientation.Text;
        }

        private void txtRSyOrientation_InputTextChanged(object sender)
        {
            txtYAxisOrient.Text = txtRSyOrientation.Text;
        }

        private void txtRSxTimeSpan_InputTextChanged(object sender)
        {
            txtXAxisTimespan.Text = txtRSxTimeSpan.Text;
        }

        private void txtRSyNumSpan_InputTextChanged(object sender)
        {
            txtYAxisCustomStep.Text = txtRSyNumSpan.Text;
        }

        private void SaveToolTipSettings()
        {
            // Nothing is written until bOnLoadComplete is set, so values the controls take while
            // the form loads are not saved as the user's settings.
            if (bOnLoadComplete)
            {
                SaveFilePath.SetToolTipSettings(chkEnableTooltipChange.Checked, intAutoPopDelayUpDown.Value, intInitialDelayUpDown.Value, intReshowDelayUpDown.Value);
            }
        }

        /// <summary>
        /// A chart as it was generated: the layout, the title and its colour, the colours of the
        /// axis texts and the background, the axis texts and steps, and the shown ranges.
        /// </summary>
        private sealed class ChartDefaults
        {
            /// <summary>
            /// Title text and colour are public for callers. The other fields are read only by the
            /// Restore methods.
            /// </summary>
            public readonly string strTitle;
            public readonly Color clrTitle;
            private readonly RectangleF rcMargins;
            private readonly float fLegendHorizontal, fLegendVertical;
            /// <summary>
            /// The label objects themselves are kept, so restores act on those same labels. A label
            /// added after the capture is not touched.
            /// </summary>
            private readonly List<ChartLabel> lstLabels = new List<ChartLabel>();
            private readonly List<PointF> lstLabelMargins = new List<PointF>();
            private readonly List<Color> lstLabelColors = new List<Color>();
            private readonly Color clrXText, clrYText, clrLegendText, clrWallBegin, clrWallEnd, clrBackBegin, clrBackEnd;
            private readonly float fXOrientation, fYOrientation;
            private readonly HorzAlign xHorzAlign, yHorzAlign;
            private readonly VertAlign xVertAlign, yVertAlign;
            private readonly MajorTickModeDateTime xTickMode;
            private readonly TimeSpan xStep;
            private readonly MajorTickModeNumeric yTickMode;
            private readonly double yStep;
            /// <summary>
            /// In these arrays, index 0 is the X axis and index 1 the Y axis.
            /// </summary>
            private readonly bool[] bAutoRange = new bool[2];
            private readonly double[] dMin = new double[2], dMax = new double[2];

            public ChartDefaults(ChartControl chartControl)
            {
                Chart chart = chartControl.Charts[0];
                // With no labels, the title is taken as empty and its colour as black.
                strTitle = chartControl.Labels.Count > 0 ? chartControl.Labels[0].Text : string.Empty;
                clrTitle = chartControl.Labels.Count > 0 ? chartControl.Labels[0].TextProps.FillEffect.Color : Color.Black;
                rcMargins = chart.Margins;
                // Legends[0] and Charts[0] are read without a check, so the chart must have at
                // least one of each.
                fLegendHorizontal = chartControl.Legends[0].HorizontalMargin;
                fLegendVertical = chartControl.Legends[0].VerticalMargin;
                for (int i = 0; i < chartControl.Labels.Count; i++)
                {
                    lstLabels.Add(chartControl.Labels[i]);
                    lstLabelMargins.Add(new PointF(chartControl.Labels[i].HorizontalMargin, chartControl.Labels[i].VerticalMargin));
                    lstLabelColors.Add(chartControl.Labels[i].TextProps.FillEffect.Color);
                }
                Axis axisX = chart.Axis(StandardAxis.PrimaryX), axisY = chart.Axis(StandardAxis.PrimaryY);
                clrXText = axisX.Text.FillEffect.Color;
                clrYText = axisY.Text.FillEffect.Color;
                clrLegendText = chartControl.Legends[0].Data.TextProps.FillEffect.Color;
                // Only the back wall's colours are captured, and RestoreBackground gives them to
                // all three walls.
                clrWallBegin = chart.Wall(ChartWallType.Back).FillEffect.BeginColor;
                clrWallEnd = chart.Wall(ChartWallType.Back).FillEffect.EndColor;
                clrBackBegin = chartControl.Background.FillEffect.BeginColor;
                clrBackEnd = chartControl.Background.FillEffect.EndColor;
                fXOrientation = axisX.Text.Orientation;
                fYOrientation = axisY.Text.Orientation;
                xHorzAlign = axisX.Text.HorzAlign;
                xVertAlign = axisX.Text.VertAlign;
                yHorzAlign = axisY.Text.HorzAlign;
                yVertAlign = axisY.Text.VertAlign;
                xTickMode = axisX.DateTimeScale.MajorTickMode;
                xStep = axisX.DateTimeScale.CustomStep;
                yTickMode = axisY.NumericScale.MajorTickMode;
                yStep = axisY.NumericScale.CustomStep;
                Axis[] axes = { axisX, axisY };
                for (int i = 0; i < 2; i++)
                {
                    // A range counts as automatic only when both ends are. In that case Min and
                    // Max are still recorded, but RestoreRanges does not use them.
                    bAutoRange[i] = axes[i].NumericScale.AutoMin && axes[i].NumericScale.AutoMax;
                    dMin[i] = axes[i].NumericScale.Min;
                    dMax[i] = axes[i].NumericScale.Max;
                }
            }

            public void RestoreLayout(ChartControl chartControl)
            {
                // The chart margins, the legend position and each label's position go back to
                // their captured values.
                chartControl.Charts[0].Margins = rcMargins;
                chartControl.Legends[0].HorizontalMargin = fLegendHorizontal;
                chartControl.Legends[0].VerticalMargin = fLegendVertical;
                // Margins are restored by index, so lstLabelMargins[i] belongs to lstLabels[i], in
                // the order they were captured.
                for (int i = 0; i < lstLabels.Count; i++)
                {
                    lstLabels[i].HorizontalMargin = lstLabelMargins[i].X;
                    lstLabels[i].VerticalMargin = lstLabelMargins[i].Y;
                }
            }

            public void RestoreRanges(ChartControl chartControl)
            {
                Axis[] axes = { chartControl.Charts[0].Axis(StandardAxis.PrimaryX), chartControl.Charts[0].Axis(StandardAxis.PrimaryY) };
                for (int i = 0; i < 2; i++)
                {
                    // Both ends go back to automatic. A range that was fixed at capture then gets
                    // its captured Min and Max again.
                    axes[i].NumericScale.AutoMin = axes[i].NumericScale.AutoMax = true;
                    if (!bAutoRange[i])
                    {
                        axes[i].NumericScale.Min = dMin[i];
                        axes[i].NumericScale.Max = dMax[i];
                    }
                }
            }

            /// <summary>The axis titles, the created-date label, the axis texts and the legend texts.</summary>
            public void RestoreAxisTextColors(ChartControl chartControl)
            {
                // Starting at 1 skips the title, label 0. Its colour is left to callers through
                // clrTitle.
                for (int i = 1; i < lstLabels.Count; i++)
                {
                    lstLabels[i].TextProps.FillEffect.Color = lstLabelColors[i];
                }
                chartControl.Charts[0].Axis(StandardAxis.PrimaryX).Text.FillEffect.Color = clrXText;
                chartControl.Charts[0].Axis(StandardAxis.PrimaryY).Text.FillEffect.Color = clrYText;
                chartControl.Legends[0].Data.TextProps.FillEffect.Color = clrLegendText;
            }

            public void RestoreBackground(ChartControl chartControl)
            {
                // The captured back-wall pair goes on all three walls, as ApplyStandardColors also
                // colours them.
                foreach (ChartWallType wall in new[] { ChartWallType.Back, ChartWallType.Left, ChartWallType.Right })
                {
                    chartControl.Charts[0].Wall(wall).FillEffect.BeginColor = clrWallBegin;
                    chartControl.Charts[0].Wall(wall).FillEffect.EndColor = clrWallEnd;
                }
                chartControl.Background.FillEffect.BeginColor = clrBackBegin;
                chartControl.Background.FillEffect.EndColor = clrBackEnd;
            }

            /// <summary>Orientation, alignment and steps of the axis texts.</summary>
            public void RestoreAxisText(ChartControl chartControl)
            {
                Axis axisX = chartControl.Charts[0].Axis(StandardAxis.PrimaryX), axisY = chartControl.Charts[0].Axis(StandardAxis.PrimaryY);
                axisX.Text.Orientation = fXOrientation;
                axisY.Text.Orientation = fYOrientation;
                axisX.Text.HorzAlign = xHorzAlign;
                axisX.Text.VertAlign = xVertAlign;
                axisY.Text.HorzAlign = yHorzAlign;
                axisY.Text.VertAlign = yVertAlign;
                // Both the custom steps and the tick modes return, so a custom step that was in
                // use at capture is in use again.
                axisX.DateTimeScale.CustomStep = xStep;
                axisX.DateTimeScale.MajorTickMode = xTickMode;
                axisY.NumericScale.CustomStep = yStep;
                axisY.NumericScale.MajorTickMode = yTickMode;
            }
        }
    }
}
