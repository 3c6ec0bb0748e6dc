/*
 * Handlers that the designer wires for the Export tab and the drill-down list. Later work writes their jobs;
 * until then each one does nothing.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace RaldaRa
{
    public partial class FlexReport : Office2007RibbonForm
    {
        private void btnExport_Click(object sender, EventArgs e)
        {
        }

        private void btnAllTabs_Click(object sender, EventArgs e)
        {
        }

        private void btnExportImages_Click(object sender, EventArgs e)
        {
        }

        private void listExcelFile_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        private void btnDrillDownExportToExcel_Click(object sender, EventArgs e)
        {
        }

        private void chkShowDrillDownList_CheckedChanged(object sender, EventArgs e)
        {
        }
    }
}
