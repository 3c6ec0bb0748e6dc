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
        }

        private void chkCreatedDateTimeTools_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chkFilleffectTools_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chkShowDataLabels_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chkHideMaxLicTools_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chkShowMarkers_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chkBorrowedTools_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chkDifferencesTools_CheckedChanged(object sender, EventArgs e)
        {
            ShowDiscrepancyDifferences(chkDifferencesTools.Checked);
        }

        private void chkDenialsTools_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chkHighlighttodayTools_CheckedChanged(object sender, EventArgs e)
        {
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
        }

        private void cmbStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void ClrPickerLeftGridLines_SelectedColorChanged(object sender, EventArgs e)
        {
        }

        private void chkShowAtLeftWall_CheckedChanged(object sender, CheckBoxChangeEventArgs e)
        {
        }

        private void chkShowAtBackWall_CheckedChanged(object sender, CheckBoxChangeEventArgs e)
        {
        }

        private void cmbBottomAxisStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void ClrPickerForBottomGridLines_SelectedColorChanged(object sender, EventArgs e)
        {
        }

        private void chkShowAtFloor_CheckedChanged(object sender, CheckBoxChangeEventArgs e)
        {
        }

        private void chkBottomShowAtBackWall_CheckedChanged(object sender, CheckBoxChangeEventArgs e)
        {
        }

        private void btnSaveGridLineAsNormal_Click(object sender, EventArgs e)
        {
        }

        private void btnConvertTo3D_Click(object sender, EventArgs e)
        {
        }

        private void btnConvertToNormal_Click(object sender, EventArgs e)
        {
        }

        private void btnTrackBallOperation_Click(object sender, EventArgs e)
        {
        }
    }
}
