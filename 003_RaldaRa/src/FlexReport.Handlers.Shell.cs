/*
 * Handlers that the designer wires for the window itself, its tab strip, the ribbon tab headers, the File menu and the quick access toolbar
 * (the shell's own code is in FlexReport.Shell.cs).
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace RaldaRa
{
    public partial class FlexReport : Office2007RibbonForm
    {
        /// <summary>
        /// Stores whether the ribbon is expanded, not where the splitter now sits.
        /// </summary>
        private void MenuExpandable_SplitterMoved(object sender, SplitterEventArgs e)
        {
            DataObject.BPanelExpanded = ribbonControlReport.Expanded;
        }

        /// <summary>
        /// The same value is read again on resize, so collapsing or expanding the ribbon also
        /// updates BPanelExpanded.
        /// </summary>
        private void ribbonControlReport_SizeChanged(object sender, EventArgs e)
        {
            DataObject.BPanelExpanded = ribbonControlReport.Expanded;
        }

        private void m_tabControl_SelectedTabChanged(object sender, TabStripTabChangedEventArgs e)
        {
            FollowSelectedReport();
        }

        /// <summary>
        /// The closing tab is turned into its position in the strip, so this path and the Close
        /// buttons both go through CloseReportTab with an index.
        /// </summary>
        private void m_tabControl_TabItemClose(object sender, TabStripActionEventArgs e)
        {
            CloseReportTab(m_tabControl.Tabs.IndexOf(e.TabItem));
        }

        /// <summary>
        /// The refresh runs only when the selected tab holds a chart, and m_ChartContol1 is indexed
        /// by the selected tab index, so its entries are taken to line up with tab positions.
        /// </summary>
        private void m_tabControl_SizeChanged(object sender, EventArgs e)
        {
            if (ChartInSelectedTab())
                m_ChartContol1[m_tabControl.SelectedTabIndex].Refresh();
        }

        private void rbnTabReportSettings_Click(object sender, EventArgs e)
        {
            ShowChartTypeInputs();
        }

        private void rbnTabTestItem_Click(object sender, EventArgs e)
        {
            ShowListReportInputs();
        }

        private void rbnTabAppServer_Click(object sender, EventArgs e)
        {
            bTabGroupSelected = false;
        }

        /// <summary>
        /// bTabGroupSelected is set only by the Group tab; the app server and hours chart tabs
        /// clear it.
        /// </summary>
        private void rbnTabGroup_Click(object sender, EventArgs e)
        {
            bTabGroupSelected = true;
        }

        private void rbnHoursChart_Click(object sender, EventArgs e)
        {
            bTabGroupSelected = false;
        }

        /// <summary>Shows the Auto Reports bars and lists the scheduled and the failed reports of the auto-chart server; a schedule being edited stays selected.</summary>
        private void rbnAutoReports_Click(object sender, EventArgs e)
        {
            try
            {
                // The flag is set before the handlers called below and is not cleared in this
                // method.
                IsAutoReportTabClick = true;
                panel3.Visible = panel2.Visible = pnReportList.Visible = true;
                // These handlers are called directly, passing this click's sender and args, so the
                // schedule inputs follow the current Hourly box and file path before the lists
                // load.
                chkHourly_CheckedChanged(sender, e);
                txtFilePath_TextChanged(sender, e);
                // Clearing first makes each click rebuild the list instead of appending to it.
                lstbReportList.Items.Clear();
                // The using block disposes the client after both calls, also when one of them
                // throws.
                using (RaldaRa.AutochartService.MyAutoServiceClient objAutoClient = new RaldaRa.AutochartService.MyAutoServiceClient())
                {
                    // Scheduled reports are added first and failed ones after them, each failed
                    // name prefixed with strFailedReport so both kinds share one list box yet stay
                    // distinguishable.
                    lstbReportList.Items.AddRange(objAutoClient.GetReportList(0));
                    lstbReportList.Items.AddRange(Array.ConvertAll(objAutoClient.GetFailedReportList(), s => strFailedReport + s));
                }
                // With bEditsave set, the schedule being edited is selected again by its stored
                // index; otherwise the Cancel handler runs as if Cancel were pressed.
                if (bEditsave)
                    lstbReportList.SelectedIndex = EditAutoReportSelectedIndex;
                else
                    btnCancle_Click(sender, e);
            }
            catch (Exception ex)
            {
                // Any exception, including a failed service call, is logged with message, source
                // and stack trace and then shown; the list stays cleared or only partly filled.
                clsErrorLog.TrackClientSideErrors("FlexReport->rbnAutoReports_Click()", ex.Message + "-->" + ex.Source + Environment.NewLine + ex.StackTrace);
                MessageBoxEx.Show(this, ex.Message, "FENROTOR FlexReport", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// The four license detail controls are made visible; no code in this handler hides them
        /// again.
        /// </summary>
        private void rbnTabLicenseDetails_Click(object sender, EventArgs e)
        {
            foreach (Control control in new Control[] { lblDrillDatetime, lblNoOfLicenses, lblRowCount, gridDrillDown })
                control.Visible = true;
        }

        private void btnCopyChart_Click(object sender, EventArgs e)
        {
            try
            {
                // Copy, print and print-all check for a chart first; otherwise ShowMsg tells a
                // list report tab apart from a tab with no report.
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
                // No chart check is made here; the tab strip and the selected index are handed to
                // clsSaveChartImage, which saves from them.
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
            CloseReportTab(m_tabControl.SelectedTabIndex);
        }

        /// <summary>
        /// Tabs are closed from the last one down, so each index passed stays valid while Count
        /// shrinks; the loop relies on every CloseReportTab call removing one tab.
        /// </summary>
        private void btnTabCloseAll_Click(object sender, EventArgs e)
        {
            while (m_tabControl.Tabs.Count > 0)
                CloseReportTab(m_tabControl.Tabs.Count - 1);
        }

        private void chkMouseWheelTabScroll_Click(object sender, EventArgs e)
        {
            ribbonControlReport.MouseWheelTabScrollEnabled = chkMouseWheelTabScroll.Checked;
        }

        /// <summary>
        /// A ticked autohide box collapses the ribbon and an unticked one expands it.
        /// </summary>
        private void chkAutohideRibbon_CheckedChanged(object sender, CheckBoxChangeEventArgs e)
        {
            ribbonControlReport.Expanded = !chkAutohideRibbon.Checked;
        }

        private void chkAutoFilterLists_CheckedChanged(object sender, CheckBoxChangeEventArgs e)
        {
            Isfilter = chkAutoFilterLists.Checked;
        }

        private void chkUseWizard_CheckedChanged(object sender, CheckBoxChangeEventArgs e)
        {
            bIsWizardInUse = chkUseWizard.Checked;
        }

        private void btnFileExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The bounds checks keep the index in 0..Count-1: on the first tab Previous does nothing,
        /// and with three tabs Next does nothing at index 2.
        /// </summary>
        private void btnPrevious_Click(object sender, EventArgs e)
        {
            if (m_tabControl.SelectedTabIndex > 0)
                m_tabControl.SelectedTabIndex--;
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            if (m_tabControl.SelectedTabIndex < m_tabControl.Tabs.Count - 1)
                m_tabControl.SelectedTabIndex++;
        }

        private void btnHelpDocument_Click(object sender, EventArgs e)
        {
            frmHelpDocument frmHelp = new frmHelpDocument();
            // Uri(string) accepts only an absolute path or URI, so HelpDocumentPath must return
            // one.
            frmHelp.WBrowseHelp.Navigate(new Uri(HelpDocumentPath()));
            frmHelp.Show(this);
        }

        private void btnFENROTORFlex_Click(object sender, EventArgs e)
        {
            try
            {
                // Process.Start hands the address to the shell; a failure is logged and then shown
                // with an error icon.
                System.Diagnostics.Process.Start(WebsiteAddress());
            }
            catch (Exception ex)
            {
                clsErrorLog.TrackClientSideErrors("FrmMain->btnFENROTORFlex_Click()", ex.Message + "-->" + ex.Source + Environment.NewLine + ex.StackTrace);
                MessageBoxEx.Show(this, ex.Message, "FENROTOR FlexReport", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnAbout_Click(object sender, EventArgs e)
        {
            // Name and version come from the assembly through Application.ProductName and
            // ProductVersion.
            MessageBoxEx.Show(this, Application.ProductName + Environment.NewLine + "Version " + Application.ProductVersion, "About", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnShowAlertAgain_Click(object sender, EventArgs e)
        {
            bDontShowAlert = false;
        }

        private void themeCommand_Executed(object sender, EventArgs e)
        {
            // Only a ButtonItem carrying a CommandParameter applies a style; any other sender is
            // ignored.
            ButtonItem btnStyle = sender as ButtonItem;
            if (btnStyle != null && btnStyle.CommandParameter != null)
            {
                ApplyStyle(btnStyle.CommandParameter);
                // The style is applied before it is saved, and the custom colour path below saves
                // with true where this one passes false.
                SaveFilePath.SetFormBackColor(btnStyle.CommandParameter, false);
            }
        }

        private void colorPickerCustom_SelectedColorChanged(object sender, EventArgs e)
        {
            ApplyCustomColor(colorPickerCustom.SelectedColor);
            // The colour is saved as its ARGB integer.
            SaveFilePath.SetFormCustomColor(colorPickerCustom.SelectedColor.ToArgb(), true);
        }

        private void colorPickerCustom_ColorPreview(object sender, EventArgs e)
        {
        }

        private void colorPickerCustom_ExpandChange(object sender, EventArgs e)
        {
        }
    }
}
