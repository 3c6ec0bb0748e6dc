/*
 * Handlers that the designer wires for the Tools tab. Later work writes their jobs;
 * until then each one does nothing.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace RaldaRa
{
    public partial class FlexReport : Office2007RibbonForm
    {
        private void chkEnableTooltipChange_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void intAutoPopDelayUpDown_ValueChanged(object sender, EventArgs e)
        {
        }

        private void intInitialDelayUpDown_ValueChanged(object sender, EventArgs e)
        {
        }

        private void intReshowDelayUpDown_ValueChanged(object sender, EventArgs e)
        {
        }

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
        }

        private void chkHideMaxLicTools_CheckedChanged(object sender, EventArgs e)
        {
            chkHideMaxLic.Checked = !chkHideMaxLicTools.Checked;
        }

        private void chkShowMarkers_CheckedChanged(object sender, EventArgs e)
        {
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
        }

        private void btnShowValue_Click(object sender, EventArgs e)
        {
        }

        private void btnShowMaxUsage_Click(object sender, EventArgs e)
        {
        }

        private void btnTHighlight_Click(object sender, EventArgs e)
        {
        }

        private void btnChangeLineColors_Click(object sender, EventArgs e)
        {
            ShowLineManagement();
        }

        private void btnChangeText_PopupShowing(object sender, EventArgs e)
        {
        }

        private void cmbXAxisHorizAlign_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cmbXAxisVertAlign_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cmbYAxisHorizAlign_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cmbYAxisVertAlign_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void btnTReset_Click(object sender, EventArgs e)
        {
        }

        private void btnResetAll_Click(object sender, EventArgs e)
        {
        }

        private void btnResetShowValue_Click(object sender, EventArgs e)
        {
        }

        private void btnResetMove_Click(object sender, EventArgs e)
        {
        }

        private void btnResetZoom_Click(object sender, EventArgs e)
        {
        }

        private void btnResetLineColors_Click(object sender, EventArgs e)
        {
        }

        private void btnResetAxisTextColor_Click(object sender, EventArgs e)
        {
        }

        private void btnResetTitleColor_Click(object sender, EventArgs e)
        {
        }

        private void btnSaveDefaulsBG_Click(object sender, EventArgs e)
        {
        }

        private void btnResetTitle_Click(object sender, EventArgs e)
        {
        }

        private void btnResetHighlight_Click(object sender, EventArgs e)
        {
        }

        private void btnResetIsolate_Click(object sender, EventArgs e)
        {
        }

        private void btnResetHideLine_Click(object sender, EventArgs e)
        {
        }

        private void btnResetAxisTextProperties_Click(object sender, EventArgs e)
        {
        }

        private void btnResetGridLines_Click(object sender, EventArgs e)
        {
            ChangeToolChart("btnResetGridLines_Click", chartControl => SetStandardGridLines(chartControl.Charts[0]));
        }

        private void cmbStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeGridLines("cmbStyle_SelectedIndexChanged", 0, axis => axis.MajorGridLine.Pattern = GridPatterns[cmbStyle.SelectedIndex]);
        }

        private void ClrPickerLeftGridLines_SelectedColorChanged(object sender, EventArgs e)
        {
            ChangeGridLines("ClrPickerLeftGridLines_SelectedColorChanged", 0, axis => axis.MajorGridLine.Color = ClrPickerLeftGridLines.SelectedColor);
        }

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

        private void btnConvertTo3D_Click(object sender, EventArgs e)
        {
            SetProjection("btnConvertTo3D_Click", true);
        }

        private void btnConvertToNormal_Click(object sender, EventArgs e)
        {
            SetProjection("btnConvertToNormal_Click", false);
        }

        private void btnTrackBallOperation_Click(object sender, EventArgs e)
        {
            ChangeToolChart("btnTrackBallOperation_Click", ToggleTrackball);
        }
    }
}
