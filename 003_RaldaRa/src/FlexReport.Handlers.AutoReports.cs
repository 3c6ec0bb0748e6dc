/*
 * Handlers that the designer wires for the Auto Reports tab. Later work writes their jobs;
 * until then each one does nothing.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace RaldaRa
{
    public partial class FlexReport : Office2007RibbonForm
    {
        private void btnAutoReportSave_Click(object sender, EventArgs e)
        {
        }

        private void btnAutoReportDelete_Click(object sender, EventArgs e)
        {
        }

        private void btnEditAutoReport_Click(object sender, EventArgs e)
        {
        }

        private void lstbReportList_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
        }

        private void btnEmail_Click(object sender, EventArgs e)
        {
        }

        private void btnFilePath_Click(object sender, EventArgs e)
        {
        }

        private void chkFixedFileName_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void txtFilePath_TextChanged(object sender, EventArgs e)
        {
        }

        private void chkHourly_CheckedChanged(object sender, EventArgs e)
        {
        }
    }
}
