/*
 * Handlers that the designer wires for the Tools tab: the click modes (get value, show value,
 * highlight), max usage, data labels, markers, the title popup, the axis alignment, the tooltip
 * settings and the Reset menu, each acting on the chart of the selected tab (FlexReport.ChartTools.cs).
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Xceed.Chart.Core;
using Xceed.Chart.GraphicsCore;

namespace RaldaRa
{
    public partial class FlexReport : Office2007RibbonForm
    {
        /// <summary>
        /// The three delay inputs and their labels are shown only while tooltip change is ticked,
        /// and the settings are saved on every toggle as well.
        /// </summary>
        private void chkEnableTooltipChange_CheckedChanged(object sender, EventArgs e)
        {
            intAutoPopDelayUpDown.Visible = intInitialDelayUpDown.Visible = intReshowDelayUpDown.Visible = chkEnableTooltipChange.Checked;
            lblAutopopDelay.Visible = lblInitialDelay.Visible = lblReshowdelay.Visible = chkEnableTooltipChange.Checked;
            SaveToolTipSettings();
        }

        /// <summary>
        /// Each delay input saves the whole tooltip setting set through SaveToolTipSettings, not
        /// just its own value.
        /// </summary>
        private void intAutoPopDelayUpDown_ValueChanged(object sender, EventArgs e)
        {
            SaveToolTipSettings();
        }

        private void intInitialDelayUpDown_ValueChanged(object sender, EventArgs e)
        {
            SaveToolTipSettings();
        }

        private void intReshowDelayUpDown_ValueChanged(object sender, EventArgs e)
        {
            SaveToolTipSettings();
        }

        /// <summary>
        /// These Tools boxes only mirror another checkbox; the work is left to the mirrored box's
        /// own handling.
        /// </summary>
        private void chkColorTools_CheckedChanged(object sender, EventArgs e)
        {
            ChkColorOnOff.Checked = chkColorTools.Checked;
        }

        private void chkCreatedDateTimeTools_CheckedChanged(object sender, EventArgs e)
        {
            chkChartDatetime.Checked = chkChartDatetimeTools.Checked;
        }

        private void chkFilleffectTools_CheckedChanged(object sender, EventArgs e)
        {
            ChkFillEffect.Checked = chkFilleffectTools.Checked;
        }

        private void chkShowDataLabels_CheckedChanged(object sender, EventArgs e)
        {
            ShowDataLabels(chkShowDataLabels.Checked);
        }

        /// <summary>
        /// The value is inverted: ticking the Tools box clears chkHideMaxLic, and clearing it ticks
        /// chkHideMaxLic.
        /// </summary>
        private void chkHideMaxLicTools_CheckedChanged(object sender, EventArgs e)
        {
            chkHideMaxLic.Checked = !chkHideMaxLicTools.Checked;
        }

        private void chkShowMarkers_CheckedChanged(object sender, EventArgs e)
        {
            // Without a chart in the selected tab, ShowMsg explains why, and DataObject is left
            // unchanged.
            if (!ChartInSelectedTab())
            {
                ShowMsg();
                return;
            }
            // The flag goes into DataObject first because clsShowMarkers receives DataObject, with
            // the tab strip to find the chart.
            DataObject.BShowMarkers = chkShowMarkers.Checked;
            new clsShowMarkers { tabControl = m_tabControl }.ShowMarkers(DataObject);
        }

        private void chkBorrowedTools_CheckedChanged(object sender, EventArgs e)
        {
            chkBorrowed.Checked = chkBorrowedTools.Checked;
        }

        private void chkDifferencesTools_CheckedChanged(object sender, EventArgs e)
        {
            ShowDiscrepancyDifferences(chkDifferencesTools.Checked);
        }

        private void chkDenialsTools_CheckedChanged(object sender, EventArgs e)
        {
            chkDenails.Checked = chkDenialsTools.Checked;
        }

        private void chkHighlighttodayTools_CheckedChanged(object sender, EventArgs e)
        {
            chkHighlighttoday.Checked = chkHighlighttodayTools.Checked;
        }

        private void btnTGetValue_Click(object sender, EventArgs e)
        {
            // The mode flag is passed by value, so ToggleClickMode gets a lambda to set the field
            // when entering the mode, plus the mouse handlers to hook.
            ToggleClickMode(boolDataPoint, () => boolDataPoint = true, m_chartControl_MouseDown);
        }

        private void btnShowValue_Click(object sender, EventArgs e)
        {
            // Show value needs two mouse handlers, one for mouse down and one for click.
            ToggleClickMode(bDataPointShow, () => bDataPointShow = true, m_chartControl_MouseDownShowValue, m_chartControl_MouseClickShowValue);
        }

        private void btnShowMaxUsage_Click(object sender, EventArgs e)
        {
            // Always passes true, so this button only turns max usage on.
            ShowMaxUsage(true);
        }

        private void btnTHighlight_Click(object sender, EventArgs e)
        {
            ToggleClickMode(boolHighLightLine, () => boolHighLightLine = true, chartControlFlex_HighLight);
        }

        private void btnChangeLineColors_Click(object sender, EventArgs e)
        {
            ShowLineManagement();
        }

        /// <summary>
        /// The title box is filled only when a chart exists; otherwise ShowMsg runs and the box
        /// keeps its old text.
        /// </summary>
        private void btnChangeText_PopupShowing(object sender, EventArgs e)
        {
            if (!ChartInSelectedTab())
            {
                ShowMsg();
                return;
            }
            // Labels[0] is taken as the chart title, as the title resets below also assume.
            txtBoxTitleChange.Text = m_ChartContol1[m_tabControl.SelectedTabIndex].Labels[0].Text;
        }

        /// <summary>
        /// AlignAxisText gets the combo, the axis and true for horizontal or false for vertical
        /// alignment.
        /// </summary>
        private void cmbXAxisHorizAlign_SelectedIndexChanged(object sender, EventArgs e)
        {
            AlignAxisText(cmbXAxisHorizAlign, StandardAxis.Horizontal, true);
        }

        private void cmbXAxisVertAlign_SelectedIndexChanged(object sender, EventArgs e)
        {
            AlignAxisText(cmbXAxisVertAlign, StandardAxis.Horizontal, false);
        }

        private void cmbYAxisHorizAlign_SelectedIndexChanged(object sender, EventArgs e)
        {
            AlignAxisText(cmbYAxisHorizAlign, StandardAxis.Vertical, true);
        }

        private void cmbYAxisVertAlign_SelectedIndexChanged(object sender, EventArgs e)
        {
            AlignAxisText(cmbYAxisVertAlign, StandardAxis.Vertical, false);
        }

        /// <summary>
        /// The Tools tab Reset uses the full reset path.
        /// </summary>
        private void btnTReset_Click(object sender, EventArgs e)
        {
            btnResetAll_Click(sender, e);
        }

        private void btnResetAll_Click(object sender, EventArgs e)
        {
            // One chart check covers the whole sequence; each reset below still goes through its
            // own helper.
            if (!ChartInSelectedTab())
            {
                ShowMsg();
                return;
            }
            // Click modes and data labels are reset first and grid lines last; each step only
            // touches its own part of the chart.
            btnResetShowValue_Click(sender, e);
            btnResetMove_Click(sender, e);
            btnResetZoom_Click(sender, e);
            btnResetLineColors_Click(sender, e);
            btnResetAxisTextColor_Click(sender, e);
            btnResetTitleColor_Click(sender, e);
            btnSaveDefaulsBG_Click(sender, e);
            btnResetTitle_Click(sender, e);
            btnResetHighlight_Click(sender, e);
            btnResetIsolate_Click(sender, e);
            btnResetHideLine_Click(sender, e);
            btnResetAxisTextProperties_Click(sender, e);
            btnResetGridLines_Click(sender, e);
        }

        private void btnResetShowValue_Click(object sender, EventArgs e)
        {
            // ResetChart hands each lambda the chart control together with its stored defaults.
            ResetChart((chartControl, defaults) =>
            {
                LeaveClickModes(chartControl);
                foreach (SeriesBase series in chartControl.Charts[0].Series)
                {
                    // Clearing the subset and setting Mode to None removes every data label, and
                    // tooltips are cleared too.
                    series.DataLabels.Subset.Clear();
                    series.DataLabels.Mode = DataLabelsMode.None;
                    series.Interactivity.Tooltips.Clear();
                }
                // The chained assignment clears all three label-related boxes in one step.
                chkShowDataLabels.Checked = chkDatalabel.Checked = chkMaxusage.Checked = false;
            });
        }

        private void btnResetMove_Click(object sender, EventArgs e)
        {
            ResetChart((chartControl, defaults) =>
            {
                LeaveClickModes(chartControl);
                defaults.RestoreLayout(chartControl);
            });
        }

        private void btnResetZoom_Click(object sender, EventArgs e)
        {
            ResetChart((chartControl, defaults) =>
            {
                LeaveClickModes(chartControl);
                defaults.RestoreRanges(chartControl);
            });
        }

        private void btnResetLineColors_Click(object sender, EventArgs e)
        {
            ResetChart((chartControl, defaults) =>
            {
                LeaveClickModes(chartControl);
                // Colours are restored by series position, so clrLineResetLine and clrLineResetBar
                // need at least as many entries as the chart has series, or indexing throws.
                for (int i = 0; i < chartControl.Charts[0].Series.Count; i++)
                    RestoreLineColor(chartControl.Charts[0].Series[i], clrLineResetLine[i], clrLineResetBar[i]);
            });
        }

        private void btnResetAxisTextColor_Click(object sender, EventArgs e)
        {
            ResetChart((chartControl, defaults) => defaults.RestoreAxisTextColors(chartControl));
        }

        private void btnResetTitleColor_Click(object sender, EventArgs e)
        {
            ResetChart((chartControl, defaults) => chartControl.Labels[0].TextProps.FillEffect.Color = defaults.clrTitle);
        }

        private void btnSaveDefaulsBG_Click(object sender, EventArgs e)
        {
            // The background is restored from the stored defaults through RestoreBackground.
            ResetChart((chartControl, defaults) => defaults.RestoreBackground(chartControl));
        }

        private void btnResetTitle_Click(object sender, EventArgs e)
        {
            ResetChart((chartControl, defaults) => chartControl.Labels[0].Text = defaults.strTitle);
        }

        private void btnResetHighlight_Click(object sender, EventArgs e)
        {
            ResetChart((chartControl, defaults) =>
            {
                // Click modes are left only when the highlight mode is on.
                if (boolHighLightLine)
                    LeaveClickModes(chartControl);
                if (oldLineSerie != null)
                {
                    // Line, bar and point series get oldColor back, the area border goes to black,
                    // and line and area border widths go back to 1.
                    oldLineSerie.LineBorder.Color = oldColor;
                    oldLineSerie.LineBorder.Width = 1;
                }
                if (oldAreaSeries != null)
                {
                    oldAreaSeries.AreaBorder.Color = Color.Black;
                    oldAreaSeries.AreaBorder.Width = 1;
                }
                if (oldBarSeries != null)
                    oldBarSeries.BarFillEffect.SetSolidColor(oldColor);
                if (oldPointSeries != null)
                    oldPointSeries.PointFillEffect.SetSolidColor(oldColor);
                // Clearing all four references makes a second reset do nothing and lets the next
                // highlight start fresh.
                oldLineSerie = null;
                oldAreaSeries = null;
                oldBarSeries = null;
                oldPointSeries = null;
            });
        }

        private void btnResetIsolate_Click(object sender, EventArgs e)
        {
            // Isolate and hide-line resets both end in ShowAllSeries; each leaves click modes only
            // when its own mode is on.
            ResetChart((chartControl, defaults) =>
            {
                if (boolIsolateLines)
                    LeaveClickModes(chartControl);
                ShowAllSeries(chartControl);
            });
        }

        private void btnResetHideLine_Click(object sender, EventArgs e)
        {
            ResetChart((chartControl, defaults) =>
            {
                if (boolHideLines)
                    LeaveClickModes(chartControl);
                ShowAllSeries(chartControl);
            });
        }

        private void btnResetAxisTextProperties_Click(object sender, EventArgs e)
        {
            ResetChart((chartControl, defaults) => defaults.RestoreAxisText(chartControl));
        }

        /// <summary>
        /// Grid lines go through ChangeToolChart, not ResetChart, so the stored defaults are not
        /// used; SetStandardGridLines works on the first chart only.
        /// </summary>
        private void btnResetGridLines_Click(object sender, EventArgs e)
        {
            ChangeToolChart("btnResetGridLines_Click", chartControl => SetStandardGridLines(chartControl.Charts[0]));
        }

        /// <summary>
        /// Index 0 is used by the left-axis controls and 1 by the bottom-axis ones; the pattern is
        /// looked up by combo index, so GridPatterns must follow the combo's item order.
        /// </summary>
        private void cmbStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeGridLines("cmbStyle_SelectedIndexChanged", 0, axis => axis.MajorGridLine.Pattern = GridPatterns[cmbStyle.SelectedIndex]);
        }

        private void ClrPickerLeftGridLines_SelectedColorChanged(object sender, EventArgs e)
        {
            ChangeGridLines("ClrPickerLeftGridLines_SelectedColorChanged", 0, axis => axis.MajorGridLine.Color = ClrPickerLeftGridLines.SelectedColor);
        }

        /// <summary>
        /// The second number picks the wall: for axis 0, 0 is the left wall and 1 the back wall;
        /// for axis 1, 0 is the floor and 1 the back wall.
        /// </summary>
        private void chkShowAtLeftWall_CheckedChanged(object sender, CheckBoxChangeEventArgs e)
        {
            ShowGridLinesAtWall("chkShowAtLeftWall_CheckedChanged", 0, 0, chkShowAtLeftWall.Checked);
        }

        private void chkShowAtBackWall_CheckedChanged(object sender, CheckBoxChangeEventArgs e)
        {
            ShowGridLinesAtWall("chkShowAtBackWall_CheckedChanged", 0, 1, chkShowAtBackWall.Checked);
        }

        private void cmbBottomAxisStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeGridLines("cmbBottomAxisStyle_SelectedIndexChanged", 1, axis => axis.MajorGridLine.Pattern = GridPatterns[cmbBottomAxisStyle.SelectedIndex]);
        }

        private void ClrPickerForBottomGridLines_SelectedColorChanged(object sender, EventArgs e)
        {
            ChangeGridLines("ClrPickerForBottomGridLines_SelectedColorChanged", 1, axis => axis.MajorGridLine.Color = ClrPickerForBottomGridLines.SelectedColor);
        }

        private void chkShowAtFloor_CheckedChanged(object sender, CheckBoxChangeEventArgs e)
        {
            ShowGridLinesAtWall("chkShowAtFloor_CheckedChanged", 1, 0, chkShowAtFloor.Checked);
        }

        private void chkBottomShowAtBackWall_CheckedChanged(object sender, CheckBoxChangeEventArgs e)
        {
            ShowGridLinesAtWall("chkBottomShowAtBackWall_CheckedChanged", 1, 1, chkBottomShowAtBackWall.Checked);
        }

        private void btnSaveGridLineAsNormal_Click(object sender, EventArgs e)
        {
            ChangeToolChart("btnSaveGridLineAsNormal_Click", chartControl => SaveStandardGridLines(chartControl.Charts[0]));
        }

        /// <summary>
        /// true turns the chart to a 3D projection and false returns it to normal.
        /// </summary>
        private void btnConvertTo3D_Click(object sender, EventArgs e)
        {
            SetProjection("btnConvertTo3D_Click", true);
        }

        private void btnConvertToNormal_Click(object sender, EventArgs e)
        {
            SetProjection("btnConvertToNormal_Click", false);
        }

        /// <summary>
        /// ToggleTrackball is passed as a method group and runs on the selected chart control.
        /// </summary>
        private void btnTrackBallOperation_Click(object sender, EventArgs e)
        {
            ChangeToolChart("btnTrackBallOperation_Click", ToggleTrackball);
        }
    }
}
