/*
 * Handlers that the designer wires for the Export tab and the drill-down list. Handlers that still
 * do nothing belong to later work.
 */
using System;
using System.Data;
using System.IO;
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
            DataTable dtDrillDown = gridDrillDown.DataSource as DataTable;
            if (dtDrillDown == null || dtDrillDown.Rows.Count == 0)
            {
                MessageBoxEx.Show(this, "There is no drill down list to export. Click a point of a report first.", "FENROTOR FlexReport", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            using (SaveFileDialog dlgSave = new SaveFileDialog { Filter = "Excel Workbook (*.xlsx)|*.xlsx", FileName = "Drill Down List.xlsx", InitialDirectory = ReadSetting("DrillDownExportPath", "strDrillDownPath") ?? string.Empty })
            {
                if (dlgSave.ShowDialog(this) != DialogResult.OK)
                    return;
                dtDrillDown.TableName = "Drill Down List";
                CommonMethosService.ExportToExcelEPPlus(dtDrillDown, dlgSave.FileName);
                SaveFilePath.SetDrillDownExportPath(Path.GetDirectoryName(dlgSave.FileName));
            }
        }

        private void chkShowDrillDownList_CheckedChanged(object sender, EventArgs e)
        {
            if (bOnLoadComplete)
                SaveFilePath.ChkShowDrillDown(chkShowDrillDownList.Checked);
            if (ChartInSelectedTab())
                SetDrillDownMode(m_ChartContol1[m_tabControl.SelectedTabIndex]);
        }
    }
}
