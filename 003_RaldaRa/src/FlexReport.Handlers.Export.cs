/*
 * Handlers that the designer wires for the Export tab and the drill-down list. Handlers that still
 * do nothing belong to later work.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace RaldaRa
{
    public partial class FlexReport : Office2007RibbonForm
    {
        /// <summary>
        /// Exports the selected tab's table. When that tab has none, an empty list and an empty
        /// name are passed to ExportToExcel.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dtData = ExportTable(m_tabControl.SelectedTabIndex);
                ExportToExcel(dtData == null ? new List<DataTable>() : new List<DataTable> { dtData }, dtData == null ? string.Empty : dtData.TableName);
            }
            catch (Exception ex)
            {
                ShowOutputError(ex);
            }
        }

        private void btnAllTabs_Click(object sender, EventArgs e)
        {
            try
            {
                List<DataTable> lstTables = new List<DataTable>();
                // ExportTable is called twice for each tab that yields a table, first to test it
                // and then to add it; tabs without a table are left out.
                for (int i = 0; i < m_tabControl.Tabs.Count; i++)
                    if (ExportTable(i) != null)
                        lstTables.Add(ExportTable(i));
                ExportToExcel(lstTables, "All Tabs");
            }
            catch (Exception ex)
            {
                ShowOutputError(ex);
            }
        }

        private void btnExportImages_Click(object sender, EventArgs e)
        {
            try
            {
                // The clicked item's text picks the option. "Current Image" needs a chart in the
                // selected tab, any other text needs a chart in any tab, and the same text is
                // passed on to SaveAllCharts.
                string strExportImgOption = ((BaseItem)sender).Text;
                if (strExportImgOption == "Current Image" ? !ChartInSelectedTab() : !AnyChartTab())
                {
                    ShowMsg();
                    return;
                }
                clsSaveChartImageAll objSaveChartImageAll = new clsSaveChartImageAll();
                objSaveChartImageAll.tabControl = m_tabControl;
                objSaveChartImageAll.SaveAllCharts(strExportImgOption);
                // An empty strPathValue leaves the path labels as they were.
                if (objSaveChartImageAll.strPathValue != string.Empty)
                {
                    lblImagePath.Text = objSaveChartImageAll.strPathValue;
                    lblUsedPathImage.Visible = lblImagePath.Visible = true;
                }
            }
            catch (Exception ex)
            {
                ShowOutputError(ex);
            }
        }

        private void listExcelFile_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // The entry's text is handed to Process.Start, which opens it with whatever the
                // shell associates with it; an error is shown by ShowOutputError.
                if (listExcelFile.SelectedItem != null)
                    System.Diagnostics.Process.Start(listExcelFile.SelectedItem.ToString());
            }
            catch (Exception ex)
            {
                ShowOutputError(ex);
            }
        }

        private void btnDrillDownExportToExcel_Click(object sender, EventArgs e)
        {
            // The as cast gives null when the grid is not bound to a DataTable, and that case gets
            // the same message as an empty list.
            DataTable dtDrillDown = gridDrillDown.DataSource as DataTable;
            if (dtDrillDown == null || dtDrillDown.Rows.Count == 0)
            {
                MessageBoxEx.Show(this, "There is no drill down list to export. Click a point of a report first.", "FENROTOR FlexReport", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // A missing setting becomes an empty start folder, which leaves the dialog at its
            // default location.
            using (SaveFileDialog dlgSave = new SaveFileDialog { Filter = "Excel Workbook (*.xlsx)|*.xlsx", FileName = "Drill Down List.xlsx", InitialDirectory = ReadSetting("DrillDownExportPath", "strDrillDownPath") ?? string.Empty })
            {
                if (dlgSave.ShowDialog(this) != DialogResult.OK)
                    return;
                dtDrillDown.TableName = "Drill Down List";
                // The folder is stored only after the export returns, so a throwing export keeps
                // the old folder; this handler has no catch of its own.
                CommonMethosService.ExportToExcelEPPlus(dtDrillDown, dlgSave.FileName);
                SaveFilePath.SetDrillDownExportPath(Path.GetDirectoryName(dlgSave.FileName));
            }
        }

        private void chkShowDrillDownList_CheckedChanged(object sender, EventArgs e)
        {
            // The choice is stored only after loading is complete, so setting the box while the
            // form loads does not write it back.
            if (bOnLoadComplete)
                SaveFilePath.ChkShowDrillDown(chkShowDrillDownList.Checked);
            if (ChartInSelectedTab())
                SetDrillDownMode(m_ChartContol1[m_tabControl.SelectedTabIndex]);
        }
    }
}
