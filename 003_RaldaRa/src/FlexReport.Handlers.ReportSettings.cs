/*
 * Handlers that the designer wires for the Report Settings tab: generating a report, its settings,
 * its date range and the favorites. Each setting goes into DataObject, is kept through its
 * SaveFilePath setter (RestoreReportSettings reads it back at the start) and is applied to the
 * chart in the selected tab; an option box with a twin on the Tools tab sets it (SetToolsTwins).
 * Handlers that still do nothing belong to later work.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace RaldaRa
{
    public partial class FlexReport : Office2007RibbonForm
    {
        private void BtnChart_Click(object sender, EventArgs e)
        {
            // The sender is passed through to GenerateReport, so callers such as
            // btnShowFavorite_Click pass BtnChart to act as the Generate button.
            GenerateReport(sender);
        }

        private void cmbChartType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index goes to both the field and DataObject before ShowChartTypeInputs runs.
            // Like the other settings, it is stored only once bOnLoadComplete is set, so restoring
            // the settings at start does not write them back.
            cmbChartTypeSelection = DataObject.IChaartTypeSelected = cmbChartType.SelectedIndex;
            ShowChartTypeInputs();
            if (bOnLoadComplete)
                SaveFilePath.SetChartType(cmbChartType.SelectedIndex.ToString());
        }

        private void cmbInterval_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataObject.StrInterval = cmbInterval.Text;
            if (bOnLoadComplete)
                SaveFilePath.SetInterval(cmbInterval.Text);
        }

        private void cmbMultipleInOne_SelectedIndexChanged(object sender, EventArgs e)
        {
            // One text fills both MultipleInOne and StrCmbMultipleInOneText.
            DataObject.MultipleInOne = DataObject.StrCmbMultipleInOneText = cmbMultipleInOne.Text;
            SaveChartSettings();
        }

        private void ChkColorOnOff_CheckedChanged(object sender, EventArgs e)
        {
            // The tab value and its Tools twin flag are set together and saved. The open chart is
            // updated only when the selected tab holds one, and SetToolsTwins runs last so the
            // twin boxes match the new flags.
            DataObject.BColorOn = DataObject.BColorOnTools = ChkColorOnOff.Checked;
            SaveChartSettings();
            if (ChartInSelectedTab())
                new clsColorOnOff { tabControl = m_tabControl }.ColorOnOff(DataObject);
            SetToolsTwins();
        }

        private void ChkFillEffect_CheckedChanged(object sender, EventArgs e)
        {
            DataObject.BFillEffectChecked = DataObject.BFillEffectCheckedTools = ChkFillEffect.Checked;
            if (bOnLoadComplete)
                SaveFilePath.SetFillEffect(ChkFillEffect.Checked);
            if (ChartInSelectedTab())
                new clsAddFillEffectToLines { tabControlFEffect = m_tabControl }.AddRemoveFillEffect(DataObject);
            SetToolsTwins();
        }

        private void chkBorrowed_CheckedChanged(object sender, EventArgs e)
        {
            DataObject.BorrowedUsed = DataObject.BorrowedUsedTools = chkBorrowed.Checked;
            SaveChartSettings();
            if (ChartInSelectedTab())
                new clsShowHideBorrowedLine { tabControl = m_tabControl }.ShowhideBorrowedLine(DataObject);
            SetToolsTwins();
        }

        private void chkDenails_CheckedChanged(object sender, EventArgs e)
        {
            DataObject.BDenailsChecked = DataObject.BDenailsCheckedTools = chkDenails.Checked;
            SaveChartSettings();
            if (ChartInSelectedTab())
                new clsShowHideDenialPoint { tabControl = m_tabControl }.ShowHideDenialPoint(DataObject);
            SetToolsTwins();
        }

        private void chkMultipleCharts_CheckedChanged(object sender, EventArgs e)
        {
            DataObject.BMultipleChart = chkMultipleCharts.Checked;
            SaveChartSettings();
        }

        private void chkNewChartInNewTab_CheckedChanged(object sender, EventArgs e)
        {
            DataObject.BNewChartinNewtabChecked = Newtabchecked = chkNewChartInNewTab.Checked;
            SaveChartSettings();
        }

        private void chkHideMaxLic_CheckedChanged(object sender, EventArgs e)
        {
            DataObject.BHideMaxLicChecked = chkHideMaxLic.Checked;
            // The Tools flag is stored inverted, so checking Hide here sets BHideMaxLicChecked to
            // true and BHideMaxLicCheckedTools to false.
            DataObject.BHideMaxLicCheckedTools = !chkHideMaxLic.Checked;
            SaveChartSettings();
            if (ChartInSelectedTab())
                new clsHideShowMaxLic { tabControl = m_tabControl }.HideShowMaxLicLine(DataObject);
            SetToolsTwins();
        }

        private void chkHighlighttoday_CheckedChanged(object sender, EventArgs e)
        {
            DataObject.BHighlightTodayChecked = DataObject.BHighlightTodayCheckedTools = chkHighlighttoday.Checked;
            SaveChartSettings();
            if (ChartInSelectedTab())
                new clsHighlightOnOff { tabControl = m_tabControl }.HighlightOnOff(DataObject);
            SetToolsTwins();
        }

        private void chkChartDatetime_CheckedChanged(object sender, EventArgs e)
        {
            DataObject.BShowDateTime = DataObject.BShowDateTimeTools = chkChartDatetime.Checked;
            SaveChartSettings();
            if (ChartInSelectedTab())
                new clsShowHideDateTime { tabControl = m_tabControl }.ShowHideDateTimeLabel(DataObject);
            SetToolsTwins();
        }

        private void chkConcurrentUsage_CheckedChanged(object sender, EventArgs e)
        {
            DataObject.BConcurrentUsage = chkConcurrentUsage.Checked;
            if (bOnLoadComplete)
                SaveFilePath.GetChkConcurrentusage(chkConcurrentUsage.Checked);
        }

        private void chkDifferences_CheckedChanged(object sender, EventArgs e)
        {
            ShowDiscrepancyDifferences(chkDifferences.Checked);
        }

        private void chkShowOrHide_CheckedChanged(object sender, EventArgs e)
        {
            // The index is bounds-checked against ICurrentChartType before it is read, and the
            // lines are shown only when the selected tab's chart type equals 4.
            if (ChartInSelectedTab() && m_tabControl.SelectedTabIndex < DataObject.ICurrentChartType.Count && Convert.ToInt32(DataObject.ICurrentChartType[m_tabControl.SelectedTabIndex]) == 4)
                ShowMinMaxAvgLines(m_ChartContol1[m_tabControl.SelectedTabIndex].Charts[0]);
        }

        private void chkDatalabel_CheckedChanged(object sender, EventArgs e)
        {
            ShowDataLabels(chkDatalabel.Checked);
        }

        private void chkMaxusage_CheckedChanged(object sender, EventArgs e)
        {
            ShowMaxUsage(chkMaxusage.Checked);
        }

        /// <summary>
        /// All four date-range buttons call ShowDateRangeInputs, which chooses the visible inputs.
        /// </summary>
        private void rbtnMonth_CheckedChanged(object sender, EventArgs e)
        {
            ShowDateRangeInputs();
        }

        private void rbtnWeek_CheckedChanged(object sender, EventArgs e)
        {
            ShowDateRangeInputs();
        }

        private void rbtnPreSetValues_CheckedChanged(object sender, EventArgs e)
        {
            ShowDateRangeInputs();
        }

        private void rbtFrom_CheckedChanged(object sender, EventArgs e)
        {
            ShowDateRangeInputs();
        }

        private void chkEnableEditTimeFrame_CheckedChanged(object sender, EventArgs e)
        {
            DataObject.BEnableTimeFrameChecked = chkEnableEditTimeFrame.Checked;
            // The from and to pickers and their labels show only with the box checked, and the
            // preset combo is disabled while they are in use.
            foreach (Control control in new Control[] { lblTmeFrameFrom, dtTimeFrameFrom, lblTimeFrameTo, dtTimeFrameTo })
                control.Visible = chkEnableEditTimeFrame.Checked;
            cmbTimeFrame.Enabled = !chkEnableEditTimeFrame.Checked;
            if (bOnLoadComplete)
                SaveFilePath.SetTimeFrame(chkEnableEditTimeFrame.Checked ? dtTimeFrameFrom.Value.ToString("HH:mm") + "-" + dtTimeFrameTo.Value.ToString("HH:mm") : string.Empty);
        }

        /// <summary>A favourite of the bar (a sub-item of Favorites) generates its report again; Favorites itself lists them anew.</summary>
        private void btnShowFavorite_Click(object sender, EventArgs e)
        {
            try
            {
                // A sender that is not a ButtonItem, or the Favorites button itself, only reloads
                // the list.
                ButtonItem item = sender as ButtonItem;
                if (item == null || item == btnShowFavorites)
                {
                    LoadFavorites();
                    return;
                }
                // The item's Name is the key for the stored favourite; after it is restored,
                // Generate is run with BtnChart as the sender.
                RestoreFavorite(new clsGallerymethod().GetGalleryDeserialiazedData(item.Name));
                BtnChart_Click(BtnChart, e);
            }
            catch (Exception ex)
            {
                clsErrorLog.TrackClientSideErrors("FlexReport->btnShowFavorite_Click()", ex.Message + "-->" + ex.Source + Environment.NewLine + ex.StackTrace);
                MessageBoxEx.Show(this, ex.Message, "FENROTOR FlexReport", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        private void btnAddFavorite_Click(object sender, EventArgs e)
        {
            try
            {
                int i = m_tabControl.SelectedTabIndex;
                if (!ChartInSelectedTab())
                {
                    ShowMsg();
                    return;
                }
                frmGallery.IsGalleryNew = true;
                // The static gallery fields are set before the form is created. The chart is saved
                // as a 1475×725 PNG under a new GUID name in the temp folder.
                frmGallery.strGalleryTempFileName = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid() + ".png");
                m_ChartContol1[i].ImageExport.SaveToImageFile(frmGallery.strGalleryTempFileName, new System.Drawing.Size(1475, 725), System.Drawing.Imaging.PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Png, 100, false);
                using (frmGallery objGallery = new frmGallery())
                {
                    // The gallery gets a copy filled from DataObject, and BMultipleChart is set on
                    // it explicitly.
                    objGallery.objDataCollection = DataObject.SetDataValue(new AutochartService.AutoFlexData());
                    objGallery.objDataCollection.DataObjectValue.BMultipleChart = DataObject.BMultipleChart;
                    // The favorites list is reloaded whenever the gallery raises its refresh
                    // event.
                    objGallery.CallGalleryRefresh += (s, ev) => LoadFavorites();
                    objGallery.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                clsErrorLog.TrackClientSideErrors("FlexReport->btnAddFavorite_Click()", ex.Message + "-->" + ex.Source + Environment.NewLine + ex.StackTrace);
                MessageBoxEx.Show(this, ex.Message, "FENROTOR FlexReport", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        private void btnManageFavorite_Click(object sender, EventArgs e)
        {
            try
            {
                // With IsGalleryNew false, the gallery opens for managing without a chart image or
                // data.
                frmGallery.IsGalleryNew = false;
                using (frmGallery objGallery = new frmGallery())
                {
                    objGallery.CallGalleryRefresh += (s, ev) => LoadFavorites();
                    objGallery.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                clsErrorLog.TrackClientSideErrors("FlexReport->btnManageFavorite_Click()", ex.Message + "-->" + ex.Source + Environment.NewLine + ex.StackTrace);
                MessageBoxEx.Show(this, ex.Message, "FENROTOR FlexReport", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }
    }
}
