/*
 * Handlers that the designer wires for the window itself, its tab strip, the ribbon tab headers, the File menu and the quick access toolbar. Later work writes their jobs;
 * until then each one does nothing.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace RaldaRa
{
    public partial class FlexReport : Office2007RibbonForm
    {
        private void MenuExpandable_SplitterMoved(object sender, SplitterEventArgs e)
        {
        }

        private void ribbonControlReport_SizeChanged(object sender, EventArgs e)
        {
        }

        private void m_tabControl_SelectedTabChanged(object sender, TabStripTabChangedEventArgs e)
        {
        }

        private void m_tabControl_TabItemClose(object sender, TabStripActionEventArgs e)
        {
        }

        private void m_tabControl_SizeChanged(object sender, EventArgs e)
        {
        }

        private void rbnTabReportSettings_Click(object sender, EventArgs e)
        {
        }

        private void rbnTabTestItem_Click(object sender, EventArgs e)
        {
        }

        private void rbnTabAppServer_Click(object sender, EventArgs e)
        {
        }

        private void rbnTabGroup_Click(object sender, EventArgs e)
        {
        }

        private void rbnHoursChart_Click(object sender, EventArgs e)
        {
        }

        /// <summary>Shows the Auto Reports bars and lists the scheduled and the failed reports of the auto-chart server.</summary>
        private void rbnAutoReports_Click(object sender, EventArgs e)
        {
            try
            {
                IsAutoReportTabClick = true;
                panel3.Visible = panel2.Visible = pnReportList.Visible = true;
                chkHourly_CheckedChanged(sender, e);
                txtFilePath_TextChanged(sender, e);
                lstbReportList.Items.Clear();
                using (RaldaRa.AutochartService.MyAutoServiceClient objAutoClient = new RaldaRa.AutochartService.MyAutoServiceClient())
                {
                    lstbReportList.Items.AddRange(objAutoClient.GetReportList(0));
                    lstbReportList.Items.AddRange(Array.ConvertAll(objAutoClient.GetFailedReportList(), s => strFailedReport + s));
                }
                btnCancle_Click(sender, e);
            }
            catch (Exception ex)
            {
                clsErrorLog.TrackClientSideErrors("FlexReport->rbnAutoReports_Click()", ex.Message + "-->" + ex.Source + Environment.NewLine + ex.StackTrace);
                MessageBoxEx.Show(this, ex.Message, "FENROTOR FlexReport", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        private void rbnTabLicenseDetails_Click(object sender, EventArgs e)
        {
            foreach (Control control in new Control[] { lblDrillDatetime, lblNoOfLicenses, lblRowCount, gridDrillDown })
                control.Visible = true;
        }

        private void btnCopyChart_Click(object sender, EventArgs e)
        {
        }

        private void btnSaveImage_Click(object sender, EventArgs e)
        {
        }

        private void btnTabPrintChart_Click(object sender, EventArgs e)
        {
        }

        private void btnPrintAllChart_Click(object sender, EventArgs e)
        {
        }

        private void btnTabClose_Click(object sender, EventArgs e)
        {
        }

        private void btnTabCloseAll_Click(object sender, EventArgs e)
        {
        }

        private void chkMouseWheelTabScroll_Click(object sender, EventArgs e)
        {
        }

        private void chkAutohideRibbon_CheckedChanged(object sender, CheckBoxChangeEventArgs e)
        {
        }

        private void chkAutoFilterLists_CheckedChanged(object sender, CheckBoxChangeEventArgs e)
        {
        }

        private void chkUseWizard_CheckedChanged(object sender, CheckBoxChangeEventArgs e)
        {
        }

        private void btnFileExit_Click(object sender, EventArgs e)
        {
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
        }

        private void btnHelpDocument_Click(object sender, EventArgs e)
        {
        }

        private void btnFENROTORFlex_Click(object sender, EventArgs e)
        {
        }

        private void btnAbout_Click(object sender, EventArgs e)
        {
        }

        private void btnShowAlertAgain_Click(object sender, EventArgs e)
        {
        }

        private void themeCommand_Executed(object sender, EventArgs e)
        {
        }

        private void colorPickerCustom_SelectedColorChanged(object sender, EventArgs e)
        {
        }

        private void colorPickerCustom_ColorPreview(object sender, EventArgs e)
        {
        }

        private void colorPickerCustom_ExpandChange(object sender, EventArgs e)
        {
        }
    }
}
