/*
 * Handlers that the designer wires for the Report Settings tab: generating a report, its settings, its date range and the favorites. Later work writes their jobs;
 * until then each one does nothing.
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
        }

        private void cmbChartType_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cmbInterval_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cmbMultipleInOne_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void ChkColorOnOff_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void ChkFillEffect_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chkBorrowed_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chkDenails_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chkMultipleCharts_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chkNewChartInNewTab_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chkHideMaxLic_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chkHighlighttoday_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chkChartDatetime_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chkConcurrentUsage_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chkDifferences_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chkShowOrHide_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chkDatalabel_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chkMaxusage_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rbtnMonth_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rbtnWeek_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rbtnPreSetValues_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rbtFrom_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chkEnableEditTimeFrame_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void btnShowFavorite_Click(object sender, EventArgs e)
        {
        }

        private void btnAddFavorite_Click(object sender, EventArgs e)
        {
        }

        private void btnManageFavorite_Click(object sender, EventArgs e)
        {
        }
    }
}
