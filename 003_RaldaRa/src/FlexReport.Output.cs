/*
 * Output of the reports in the tabs: the chart of a tab as a picture for the Clipboard, the forms
 * that print one chart or every tab, and the tables that Export to Excel writes. A grid report's
 * table is the one its report class keeps in Global.dtExportData; a chart tab's table is made
 * from its chart, one row per point of the date axis (or per bar) and one column per shown line.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Xceed.Chart.Core;
using Xceed.Chart.Standard;

namespace RaldaRa
{
    public partial class FlexReport : Office2007RibbonForm
    {
        private bool ChartInTab(int iTab)
        {
            return iTab >= 0 && m_ChartContol1[iTab] != null && m_ChartContol1[iTab].Charts.Count > 0;
        }

        private bool AnyChartTab()
        {
            return Enumerable.Range(0, m_tabControl.Tabs.Count).Any(ChartInTab);
        }

        /// <summary>The chart of the tab on the Clipboard, as the picture that Save Report writes.</summary>
        private void CopyChart(int iTab)
        {
            Size size = m_ChartContol1[iTab].ClientSize;
            // The Clipboard keeps the picture (Mono reads it when it is pasted), so it stays undisposed.
            // A DataObject of the bitmap offers it as an image and as a Bitmap object; Mono's X11
            // clipboard hands back only the latter.
            Bitmap bitmap = new Bitmap(size.Width > 0 ? size.Width : 1475, size.Height > 0 ? size.Height : 725);
            m_ChartContol1[iTab].ImageExport.RenderToBitmap(bitmap);
            Clipboard.SetDataObject(new System.Windows.Forms.DataObject(bitmap), true);
        }

        private void PrintSelectedChart()
        {
            using (frmPrintSingleChart frmPrint = new frmPrintSingleChart())
            {
                frmPrint.iSelindex = m_tabControl.SelectedTabIndex;
                frmPrint.m_ChartContol3[frmPrint.iSelindex] = m_ChartContol1[frmPrint.iSelindex];
                frmPrint.iIndex = m_tabControl.Tabs.Count;
                frmPrint.ShowDialog(this);
            }
        }

        /// <summary>
        /// frmPrintMultiple with the chart of each chart tab and the first three report grids of the
        /// other tabs (the form prints up to three grids).
        /// </summary>
        private void PrintAllTabs()
        {
            using (frmPrintMultiple frmPrint = new frmPrintMultiple())
            {
                frmPrint.tabControl = m_tabControl;
                frmPrint.iIndex = m_tabControl.Tabs.Count;
                List<Xceed.Grid.GridControl> lstGrids = new List<Xceed.Grid.GridControl>();
                for (int i = 0; i < m_tabControl.Tabs.Count; i++)
                {
                    if (ChartInTab(i))
                        frmPrint.m_ChartContol2[i] = m_ChartContol1[i];
                    else
                        lstGrids.AddRange(GridsIn(m_tabControl.Tabs[i].AttachedControl));
                }
                if (lstGrids.Count > 0) frmPrint.gridPrintMultiple1 = lstGrids[0];
                if (lstGrids.Count > 1) frmPrint.gridPrintMultiple2 = lstGrids[1];
                if (lstGrids.Count > 2) frmPrint.gridPrintMultiple3 = lstGrids[2];
                frmPrint.ShowDialog(this);
            }
        }

        private static IEnumerable<Xceed.Grid.GridControl> GridsIn(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                if (control is Xceed.Grid.GridControl)
                    yield return (Xceed.Grid.GridControl)control;
                else
                    foreach (Xceed.Grid.GridControl grid in GridsIn(control))
                        yield return grid;
            }
        }

        /// <summary>The table that Export to Excel writes for the tab, named for its sheet; null when the tab holds no report.</summary>
        private DataTable ExportTable(int iTab)
        {
            if (iTab < 0 || iTab >= m_tabControl.Tabs.Count)
                return null;
            DataTable dtData = ChartInTab(iTab) ? ChartTable(m_ChartContol1[iTab].Charts[0]) : Global.dtExportData[iTab];
            if (dtData == null || dtData.Rows.Count == 0)
                return null;
            dtData = dtData.Copy();
            string strSheet = string.Concat(m_tabControl.Tabs[iTab].Text.Split(':', '\\', '/', '?', '*', '[', ']')).Trim();
            dtData.TableName = strSheet.Length == 0 ? "Report" : strSheet.Length > 31 ? strSheet.Substring(0, 31) : strSheet;
            return dtData;
        }

        /// <summary>
        /// The values of the shown lines of a chart: a dtDateTime column and one row per date of
        /// the lines, or, for a bar chart, the bar labels. The dates are the texts that the X axis
        /// shows, so that the workbook reads them as dates.
        /// </summary>
        private static DataTable ChartTable(Chart chart)
        {
            DataTable dtChart = new DataTable();
            List<SeriesBase> lstSeries = chart.Series.Cast<SeriesBase>().Where(s => s.Visible).ToList();
            bool bDates = lstSeries.All(s => s is XYScatterSeries && ((XYScatterSeries)s).UseXValues);
            string strDateFormat = chart.Axis(StandardAxis.PrimaryX).ValueFormatting.CustomFormat;
            dtChart.Columns.Add(bDates ? "dtDateTime" : chart.Axis(StandardAxis.PrimaryX).Labels.Count > 0 ? "Label" : "No", typeof(string));
            SortedDictionary<double, DataRow> rows = new SortedDictionary<double, DataRow>();
            foreach (SeriesBase series in lstSeries)
            {
                string strColumn = series.Name;
                for (int n = 2; dtChart.Columns.Contains(strColumn); n++)
                    strColumn = series.Name + " (" + n + ")";
                dtChart.Columns.Add(strColumn, typeof(double));
                for (int i = 0; i < series.Values.Count; i++)
                {
                    double dKey = bDates ? Convert.ToDouble(((XYScatterSeries)series).XValues[i]) : i;
                    DataRow row;
                    if (!rows.TryGetValue(dKey, out row))
                    {
                        row = rows[dKey] = dtChart.NewRow();
                        if (bDates)
                            row[0] = DateTime.FromOADate(dKey).ToString(string.IsNullOrEmpty(strDateFormat) ? "yyyy-MM-dd HH:mm" : strDateFormat);
                        else
                            row[0] = i < chart.Axis(StandardAxis.PrimaryX).Labels.Count ? chart.Axis(StandardAxis.PrimaryX).Labels[i].ToString() : (i + 1).ToString();
                    }
                    row[strColumn] = Convert.ToDouble(series.Values[i]);
                }
            }
            foreach (DataRow row in rows.Values)
                dtChart.Rows.Add(row);
            return dtChart;
        }

        /// <summary>
        /// Writes the tables to workbooks: one to the file picked in the save dialog, several each
        /// to "&lt;name&gt;_&lt;tab text&gt;.xlsx" beside it. The folder is kept (SaveFilePath.SetPathName)
        /// and shown, and the files are added to Saved Files.
        /// </summary>
        private void ExportToExcel(List<DataTable> lstTables, string strFileName)
        {
            if (lstTables.Count == 0)
            {
                MessageBoxEx.Show(this, "Please make a Report", "FENROTOR FlexReport", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            using (SaveFileDialog dlgSave = new SaveFileDialog { Title = "Export to Excel", Filter = "Excel Workbook (*.xlsx)|*.xlsx", FileName = strFileName + ".xlsx", InitialDirectory = ReadSetting("FilePath", "strPath") ?? string.Empty })
            {
                if (dlgSave.ShowDialog(this) != DialogResult.OK)
                    return;
                string strFolder = Path.GetDirectoryName(dlgSave.FileName);
                foreach (DataTable dtData in lstTables)
                {
                    string strFile = lstTables.Count == 1 ? dlgSave.FileName : Path.Combine(strFolder, Path.GetFileNameWithoutExtension(dlgSave.FileName) + "_" + dtData.TableName + ".xlsx");
                    CommonMethosService.ExportToExcelEPPlus(dtData, strFile);
                    listExcelFile.Items.Remove(strFile);
                    listExcelFile.Items.Insert(0, strFile);
                }
                SaveFilePath.SetPathName(strFolder);
                lblFilePath.Text = strFolder;
                lblSavedFiles.Visible = lblUsedPath.Visible = lblFilePath.Visible = true;
            }
        }

        private void ShowOutputError(Exception ex)
        {
            clsErrorLog.ErrorLog(ex.Message);
            MessageBoxEx.Show(this, ex.Message, "FENROTOR FlexReport", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }
}
