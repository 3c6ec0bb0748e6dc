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

        private void rbnAutoReports_Click(object sender, EventArgs e)
        {
        }

        private void rbnTabLicenseDetails_Click(object sender, EventArgs e)
        {
            foreach (Control control in new Control[] { lblDrillDatetime, lblNoOfLicenses, lblRowCount, gridDrillDown })
                control.Visible = true;
        }

        private void btnCopyChart_Click(object sender, EventArgs e)
        {
            try
            {
                if (ChartInSelectedTab())
                    CopyChart(m_tabControl.SelectedTabIndex);
                else
                    ShowMsg();
            }
            catch (Exception ex)
            {
                ShowOutputError(ex);
            }
        }

        private void btnSaveImage_Click(object sender, EventArgs e)
        {
            try
            {
                clsSaveChartImage objSaveChartImage = new clsSaveChartImage();
                objSaveChartImage.tabControl = m_tabControl;
                objSaveChartImage.IIndex = m_tabControl.SelectedTabIndex;
                objSaveChartImage.SaveChart();
            }
            catch (Exception ex)
            {
                ShowOutputError(ex);
            }
        }

        private void btnTabPrintChart_Click(object sender, EventArgs e)
        {
            try
            {
                if (ChartInSelectedTab())
                    PrintSelectedChart();
                else
                    ShowMsg();
            }
            catch (Exception ex)
            {
                ShowOutputError(ex);
            }
        }

        private void btnPrintAllChart_Click(object sender, EventArgs e)
        {
            try
            {
                // frmPrintMultiple takes its printers from a chart.
                if (AnyChartTab())
                    PrintAllTabs();
                else
                    ShowMsg();
            }
            catch (Exception ex)
            {
                ShowOutputError(ex);
            }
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
