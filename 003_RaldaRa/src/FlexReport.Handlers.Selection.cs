/*
 * Handlers that the designer wires for the selection tabs (Detailed, Hours Chart, List Report and List Reports) beyond their trees. Later work writes their jobs;
 * until then each one does nothing.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace RaldaRa
{
    public partial class FlexReport : Office2007RibbonForm
    {
        private void cmbGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cmbHrsReportGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cmbHoursUsed_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void intInputFrom_ValueChanged(object sender, EventArgs e)
        {
        }

        private void intInputTo_ValueChanged(object sender, EventArgs e)
        {
        }

        private void lstRep_cmbChartType_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cmbSelection_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cmbMatchType_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void chkEnableDataGrouping_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void btnFeatureListReport_Click(object sender, EventArgs e)
        {
        }

        private void btnShowPreview_Click(object sender, EventArgs e)
        {
        }

        private void btnCreateGridReport_Click(object sender, EventArgs e)
        {
        }
    }
}
