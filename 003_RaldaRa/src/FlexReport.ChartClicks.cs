/*
 * Chart click modes. In line-colour mode (bChartLineColor, entered by LineColors) a click on a
 * series or on its legend entry opens the colour dialog and gives the series the picked colour. In
 * get-value mode (boolDataPoint) a click on a data point shows its series, time and value in
 * frmGetValueClipboard; with "Show drill down list" it fills the drill-down grid with the
 * check-outs or denials behind that point, through clsDrillDownList.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Xceed.Chart.Core;
using Xceed.Chart.GraphicsCore;

namespace RaldaRa
{
    public partial class FlexReport : Office2007RibbonForm
    {
        /// <summary>
        /// Recolours the clicked series: the line and its fill for a line series, the fill for an
        /// area or bar series, the border and fill for a point series. A cancelled dialog changes
        /// nothing.
        /// </summary>
        private void m_chartControl_ChangeLine(object sender, MouseEventArgs e)
        {
            try
            {
                this.m_tabControl.Refresh();
                int Index = this.m_tabControl.SelectedTabIndex;
                if (Index < 0 || m_ChartContol1[Index] == null || m_ChartContol1[Index].Charts.Count == 0)
                {
                    return;
                }

                HitTestResult htr = m_ChartContol1[Index].HitTest(e.X, e.Y);
                SeriesBase series = null;
                if (htr.ChartElement == ChartElement.Legend)
                {
                    if (htr.LegendDataItemIndex >= 0 && htr.LegendDataItemIndex < m_ChartContol1[Index].Charts[0].Series.Count)
                    {
                        series = m_ChartContol1[Index].Charts[0].Series[htr.LegendDataItemIndex] as SeriesBase;
                    }
                }
                else if (htr.ChartElement == ChartElement.Series)
                {
                    series = htr.Series;
                }
                if (series == null)
                {
                    return;
                }

                LineSeries lineSeries = series as LineSeries;
                AreaSeries areaSeries = series as AreaSeries;
                PointSeries pointSeries = series as PointSeries;
                BarSeries barSeries = series as BarSeries;
                if (lineSeries != null)
                {
                    colorDialog1.Color = lineSeries.LineBorder.Color;
                }
                else if (areaSeries != null)
                {
                    colorDialog1.Color = areaSeries.AreaFillEffect.Color;
                }
                else if (pointSeries != null)
                {
                    colorDialog1.Color = pointSeries.PointFillEffect.Color;
                }
                else if (barSeries != null)
                {
                    colorDialog1.Color = barSeries.BarFillEffect.Color;
                }

                if (colorDialog1.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                Color clrPicked = colorDialog1.Color;
                if (lineSeries != null)
                {
                    lineSeries.LineBorder.Color = clrPicked;
                    lineSeries.LineFillEffect.SetSolidColor(clrPicked);
                }
                else if (areaSeries != null)
                {
                    areaSeries.AreaFillEffect.SetSolidColor(clrPicked);
                }
                else if (pointSeries != null)
                {
                    pointSeries.PointBorder.Color = clrPicked;
                    pointSeries.PointFillEffect.SetSolidColor(clrPicked);
                }
                else if (barSeries != null)
                {
                    barSeries.BarFillEffect.SetSolidColor(clrPicked);
                }
                m_ChartContol1[Index].Refresh();
            }
            catch (Exception exc)
            {
                clsErrorLog.TrackClientSideErrors("FrmMain->m_chartControl_ChangeLine()", exc.Message.ToString() + "-->" + exc.Source.ToString() + System.Environment.NewLine + exc.StackTrace.ToString() + System.Environment.NewLine + exc.ToString());
                MessageBoxEx.Show("FrmMain->m_chartControl_ChangeLine():" + exc.ToString());
            }
        }

        /// <summary>
        /// Shows in the drill-down grid what lies behind the clicked data point, with its date and
        /// time, its number of licences and the number of rows in the labels beside the grid.
        /// </summary>
        private void m_chartControl_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                this.m_tabControl.Refresh();
                int Index = this.m_tabControl.SelectedTabIndex;
                if (Index < 0 || m_ChartContol1[Index] == null)
                {
                    return;
                }

                HitTestResult htr = m_ChartContol1[Index].HitTest(e.X, e.Y);
                if (htr.ChartElement != ChartElement.DataPoint || htr.Series == null || htr.DataPointIndex < 0)
                {
                    return;
                }

                if (boolDataPoint)
                {
                    frmGetValueClipboard frmGetValue = new frmGetValueClipboard();
                    frmGetValue.m_tabcontrolGetValue = this.m_tabControl;
                    frmGetValue.bWeekChart = Index < this.DataObject.ICurrentChartType.Count && Convert.ToInt32(this.DataObject.ICurrentChartType[Index]) == 0;
                    frmGetValue.showMessage(htr);
                    frmGetValue.ShowDialog(this);
                }
                if (!chkShowDrillDownList.Checked)
                {
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;
                // clsDrillDownList reads the selected tab through the DataObject.
                this.DataObject.tabControl = this.m_tabControl;
                if (this.m_tabControl.SelectedTab != null)
                {
                    this.DataObject.tabPage = this.m_tabControl.SelectedTab;
                }
                DataTable dtDrillDown = new clsDrillDownList().dtShowDrillDown(this.DataObject, htr);

                gridDrillDown.DataSource = null;
                gridDrillDown.SetDataBinding(dtDrillDown, null);
                XceedGridContainer.SetGridStyle(gridDrillDown);
                gridDrillDown.Refresh();

                string strDateTime = string.Empty;
                if (Index < this.DataObject.DrillDownInfoList.Count)
                {
                    strDateTime = this.DataObject.DrillDownInfoList[Index].MinDate.ToString();
                }
                lblDrillDatetime.Text = "Date Time          :   " + strDateTime;
                lblNoOfLicenses.Text = "No of Licenses  :   " + this.DataObject.NoOfLicensesValue.ToString();
                lblRowCount.Text = "Row Count        :   " + dtDrillDown.Rows.Count.ToString();
            }
            catch (Exception exc)
            {
                clsErrorLog.TrackClientSideErrors("FrmMain->m_chartControl_MouseDown()", exc.Message.ToString() + "-->" + exc.Source.ToString() + System.Environment.NewLine + exc.StackTrace.ToString() + System.Environment.NewLine + exc.ToString());
                MessageBoxEx.Show("FrmMain->m_chartControl_MouseDown():" + exc.ToString());
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
