/*
 * Mouse handlers for the chart controls in m_ChartContol1, one control per tab at the same index
 * as m_tabControl.SelectedTabIndex. Each handler hit-tests the mouse position on the selected
 * tab's chart and acts on the line, area, point or bar series found in the plot area, or on the
 * series behind a clicked legend entry. Clicks toggle per-point value labels, set a value tooltip,
 * highlight one series in red, or hide every series but the chosen one. A hover handler sets the
 * cursor. Highlighting keeps the last highlighted series of each type and a single shared oldColor
 * in form fields, so the previous highlight is undone before the next one is drawn.
 */
using System;
using System.Web;
using System.Drawing;
using System.Net.Sockets;
using System.Diagnostics;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Net.NetworkInformation;
using System.Net.Http;
using DevComponents.DotNetBar;
using FENROTORChart;
using FENROTORChartTool;
using Xceed.Chart;
using Xceed.Chart.Core;
using Xceed.Grid;
using Xceed.Chart.Standard;
using Xceed.Chart.Utilities;
using Xceed.Chart.Toolbar;
using Xceed.Chart.LegendInteractivityTool;
using Xceed.Chart.GraphicsCore;
using Xceed.Grid.DataCardView;
using Xceed.Grid.Commands;
using Xceed.Grid.DataSetHelper;
using Xceed.Grid.Editors;
using Xceed.Grid.Reporting;

namespace RaldaRa
{
	public partial class FlexReport : DevComponents.DotNetBar.Office2007RibbonForm
	{
        
        /// <summary>
        /// Function to Create ToolTips for Chart legends, Points values-Line Chart, Bar Chart etc.,
        /// </summary>
        private void m_chartControl_MouseClickShowValue(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.m_tabControl.Refresh();
            int Index = this.m_tabControl.SelectedTabIndex;
            Xceed.Chart.Core.HitTestResult htr = m_ChartContol1[Index].HitTest(e.X, e.Y);
            // Tooltips are set only for plot-area hits; legend clicks are ignored here.
            if (htr.ChartElement == Xceed.Chart.GraphicsCore.ChartElement.PlotArea)
            {
                LineSeries lineSeries = htr.Series as LineSeries;
                // The shared objTooltips shows at once (0 ms), stays up for 10,000 ms (10 seconds)
                // and reshows after 100 ms. It is added to the chart's interactivity operations on
                // every plot-area click.
                objTooltips.AutoPopDelay = 10000;
                objTooltips.ReshowDelay = 100;
                objTooltips.InitialDelay = 0;
                m_ChartContol1[Index].InteractivityOperations.Add(objTooltips);

                if (lineSeries != null)
                {
                    int iSeriesCount = m_ChartContol1[Index].Charts[0].Series.Count;
                    int iSelSeriesIndex = htr.SeriesIndex;
                    // Whichever of the three branches runs, the line series ends up with the same
                    // setup: its tooltip list is cleared, per-data-point tooltip and fill modes
                    // are set, and a single tooltip holding the clicked point's value is added.
                    if (iSeriesCount > 7)  // 7 not added because of totals
                    {
                        // FromOADate reads the X value as an OLE Automation date, so XValues must
                        // hold a boxed double or the cast throws.
                        string GlueEntryDates = Convert.ToDateTime(System.DateTime.FromOADate((double)lineSeries.XValues[htr.DataPointIndex]).ToString()).ToString();

                        lineSeries.Interactivity.Tooltips.Clear();
                        lineSeries.Interactivity.TooltipMode = SeriesTooltipMode.DataPoint;
                        lineSeries.Appearance.FillMode = AppearanceFillMode.DataPoint;

                        lineSeries.Interactivity.Tooltips.Add(lineSeries.Values[htr.DataPointIndex].ToString());
                    }
                    else if (bWeekPerDayChart == true)
                    {
                        string GlueEntryDates = Convert.ToDateTime(System.DateTime.FromOADate((double)lineSeries.XValues[htr.DataPointIndex]).ToString()).ToString();

                        lineSeries.Interactivity.Tooltips.Clear();
                        lineSeries.Interactivity.TooltipMode = SeriesTooltipMode.DataPoint;
                        lineSeries.Appearance.FillMode = AppearanceFillMode.DataPoint;

                        lineSeries.Interactivity.Tooltips.Add(lineSeries.Values[htr.DataPointIndex].ToString());
                    }
                    else
                    {
                        lineSeries.Interactivity.Tooltips.Clear();
                        lineSeries.Interactivity.TooltipMode = SeriesTooltipMode.DataPoint;
                        lineSeries.Appearance.FillMode = AppearanceFillMode.DataPoint;

                        lineSeries.Interactivity.Tooltips.Add(lineSeries.Values[htr.DataPointIndex].ToString());
                    }
                }

                // Area series get the same tooltip setup as line series, with the same
                // series-count and week-per-day branches.
                AreaSeries areaSeries = htr.Series as AreaSeries;
                if (areaSeries != null)
                {
                    int iSeriesCount = m_ChartContol1[Index].Charts[0].Series.Count;
                    int iSelSeriesIndex = htr.SeriesIndex;
                    if (iSeriesCount > 7)  // 7 not added because of totals
                    {
                        string GlueEntryDates = Convert.ToDateTime(System.DateTime.FromOADate((double)areaSeries.XValues[htr.DataPointIndex]).ToString()).ToString();

                        areaSeries.Interactivity.Tooltips.Clear();
                        areaSeries.Interactivity.TooltipMode = SeriesTooltipMode.DataPoint;
                        areaSeries.Appearance.FillMode = AppearanceFillMode.DataPoint;

                        areaSeries.Interactivity.Tooltips.Add(areaSeries.Values[htr.DataPointIndex].ToString());
                    }
                    else if (bWeekPerDayChart == true)
                    {
                        string GlueEntryDates = Convert.ToDateTime(System.DateTime.FromOADate((double)areaSeries.XValues[htr.DataPointIndex]).ToString()).ToString();
                        areaSeries.Interactivity.Tooltips.Clear();
                        areaSeries.Interactivity.TooltipMode = SeriesTooltipMode.DataPoint;
                        areaSeries.Appearance.FillMode = AppearanceFillMode.DataPoint;

                        areaSeries.Interactivity.Tooltips.Add(areaSeries.Values[htr.DataPointIndex].ToString());
                    }
                    else
                    {
                        areaSeries.Interactivity.Tooltips.Clear();
                        areaSeries.Interactivity.TooltipMode = SeriesTooltipMode.DataPoint;
                        areaSeries.Appearance.FillMode = AppearanceFillMode.DataPoint;

                        areaSeries.Interactivity.Tooltips.Add(areaSeries.Values[htr.DataPointIndex].ToString());
                    }
                }

                // For point series the tooltip is the clicked point's value; the series name and X
                // date are read but only the value is added.
                PointSeries pointSeries = htr.Series as PointSeries;
                if (pointSeries != null)
                {
                    string sSeriesName = pointSeries.Name.ToString();
                    string sLabelXDate = System.DateTime.FromOADate((double)pointSeries.XValues[htr.DataPointIndex]).ToString();
                    string sToolTipValue = pointSeries.Values[htr.DataPointIndex].ToString();

                    pointSeries.Interactivity.Tooltips.Clear();
                    pointSeries.Interactivity.TooltipMode = SeriesTooltipMode.DataPoint;
                    pointSeries.Appearance.FillMode = AppearanceFillMode.DataPoint;

                    pointSeries.Interactivity.Tooltips.Add(sToolTipValue);
                }

                BarSeries barSeries = htr.Series as BarSeries;
                if (barSeries != null)
                {
                    Xceed.Chart.Core.Chart chartMain = htr.Chart;
                    string sSeriesName = barSeries.Name.ToString();
                    int iDataPointIndex = htr.DataPointIndex;
                    string sToolTipValue = barSeries.Values[iDataPointIndex].ToString();
                    // The bar's X label is read from the primary X axis labels at the data point
                    // index, so the axis must have at least as many labels as the series has
                    // points.
                    string sLabelXDate = chartMain.Axis(Xceed.Chart.Core.StandardAxis.PrimaryX).Labels[iDataPointIndex].ToString();
                    // A series named exactly "Histogram Report" keeps its current fill mode; any
                    // other bar series is switched to per-data-point fill before its tooltip is
                    // added.
                    if(sSeriesName == "Histogram Report")
                    {
                        barSeries.Interactivity.Tooltips.Clear();
                        barSeries.Interactivity.TooltipMode = SeriesTooltipMode.DataPoint;
                        barSeries.Interactivity.Tooltips.Add(sToolTipValue);
                    }
                    else
                    {
                        barSeries.Interactivity.Tooltips.Clear();
                        barSeries.Interactivity.TooltipMode = SeriesTooltipMode.DataPoint;
                        barSeries.Appearance.FillMode = AppearanceFillMode.DataPoint;
                        barSeries.Interactivity.Tooltips.Add(sToolTipValue);
                    }
                }
            }
        }


        /// <summary>
        /// Mouse Hover over Chart will show CutSor Cross or Arrow 
        /// </summary>
        ///
	    private void m_ChartContol1_MouseHover(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The cursor starts as a cross and becomes an arrow only over a line, area, bar or
            // point series, or over a legend entry for one.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Cross;
            int Index = this.m_tabControl.SelectedTabIndex;
            // The tab count is checked before the chart array is indexed, so a form with no tabs
            // changes only the cursor.
            if (this.m_tabControl.Tabs.Count > 0)              
            {
                if(m_ChartContol1[Index] != null)
                {
                    try
                    {
                        Xceed.Chart.Core.HitTestResult htr = m_ChartContol1[Index].HitTest(e.X, e.Y);
                        if (htr.ChartElement == Xceed.Chart.GraphicsCore.ChartElement.PlotArea)
                        {
                            if (htr.Series as LineSeries != null)
                            {
                                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Arrow;
                            }
                            if (htr.Series as AreaSeries != null)
                            {
                                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Arrow;
                            }
                            if (htr.Series as BarSeries != null)
                            {
                                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Arrow;
                            }
                            if (htr.Series as PointSeries != null)
                            {
                                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Arrow;
                            }
                        }

                        else if (htr.ChartElement == Xceed.Chart.GraphicsCore.ChartElement.Legend)
                        {
                            // Unless the chart type combo is at index 5, the legend entry index is
                            // used to look up Series of the first chart, so legend entry N must
                            // match series N. At index 5 only the first series is checked, and the
                            // cursor becomes an arrow if it is a bar series.
                            if (cmbChartType.SelectedIndex != 5)
                            {
                                if (m_ChartContol1[Index].Charts[0].Series[htr.LegendDataItemIndex] as LineSeries != null)
                                {
                                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Arrow;
                                }
                                if (m_ChartContol1[Index].Charts[0].Series[htr.LegendDataItemIndex] as AreaSeries != null)
                                {
                                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Arrow;
                                }
                                if (m_ChartContol1[Index].Charts[0].Series[htr.LegendDataItemIndex] as PointSeries != null)
                                {
                                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Arrow;
                                }
                            }
                            else if (m_ChartContol1[Index].Charts[0].Series[0] as BarSeries != null)
                            {
                                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Arrow;
                            }
                        }
                        else
                        {
                            // Any other element, such as the chart background or an axis, keeps
                            // the cross cursor.
                            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Cross;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors such as a legend index past the end of the series list are logged
                        // twice, as a short message and as a full client-side trace, and the
                        // cursor stays as last set.
                        clsErrorLog.ErrorLog(ex.Message);
                        clsErrorLog.TrackClientSideErrors("FrmMain->m_ChartContol1_MouseHover()", ex.Message.ToString() + "-->" + ex.Source.ToString() + Environment.NewLine + ex.StackTrace.ToString() + Environment.NewLine + ex.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Highlight the clicked Chart Element
        /// </summary>
        private void chartControlFlex_HighLight(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.m_tabControl.Refresh();
            int Index = this.m_tabControl.SelectedTabIndex;
            Xceed.Chart.Core.HitTestResult htr = m_ChartContol1[Index].HitTest(e.X, e.Y);
            // A click on the plot area highlights the series hit directly; a click on the legend
            // highlights Series[LegendDataItemIndex] of the first chart.
            if (htr.ChartElement == Xceed.Chart.GraphicsCore.ChartElement.PlotArea)
            {
                LineSeries series = htr.Series as LineSeries;
                if (series != null)
                {
                    // The line series highlighted before is restored first, to oldColor and a
                    // width of 1, whatever its width was before it was highlighted.
                    if (oldLineSerie != null)
                    {
                        oldLineSerie.LineBorder.Color = oldColor;
                        oldLineSerie.LineBorder.Width = 1;
                    }

                    oldLineSerie = series;
                    // oldColor is one field shared by all four series types and holds the color of
                    // the series highlighted last. For example, after a line and then a bar are
                    // highlighted, oldColor holds the bar's fill color.
                    oldColor = series.LineBorder.Color;

                    series.LineBorder.Color = Color.Red;
                    series.LineBorder.Width = 3;
                    m_ChartContol1[Index].Refresh();
                }

                AreaSeries areaSeries = htr.Series as AreaSeries;
                if (areaSeries != null)
                {
                    if (oldAreaSeries != null)
                    {
                        // An area series that loses the highlight always gets a black border of
                        // width 1; the saved fill color is not used to restore it.
                        oldAreaSeries.AreaBorder.Color = Color.Black; // Area Chart Color scheme
                        oldAreaSeries.AreaBorder.Width = 1;
                    }

                    oldAreaSeries = areaSeries;
                    oldColor = areaSeries.AreaFillEffect.Color;

                    areaSeries.AreaBorder.Color = Color.Red;
                    // Only the border turns red; the fill color is copied into the default fill
                    // effect so the area keeps its fill.
                    areaSeries.Appearance.DefaultFillEffect.Color = areaSeries.AreaFillEffect.Color;  // Added to bring back area fill color default
                    areaSeries.AreaBorder.Width = 3;
                    m_ChartContol1[Index].Refresh();
                }

                BarSeries barSeries = htr.Series as BarSeries;
                if (barSeries != null)
                {
                    if (oldBarSeries != null)
                    {
                        // Bars are highlighted by changing their fill to solid red, and the
                        // previously highlighted bar series gets a solid fill of oldColor back.
                        oldBarSeries.BarFillEffect.SetSolidColor(oldColor);
                    }

                    oldBarSeries = barSeries;
                    oldColor = barSeries.BarFillEffect.Color;

                    barSeries.BarFillEffect.SetSolidColor(Color.Red);
                    m_ChartContol1[Index].Refresh();
                }

                PointSeries pointSeries = htr.Series as PointSeries;
                if (pointSeries != null)
                {
                    if (oldPointSeries != null)
                    {
                        // The previous point series gets oldColor both as its point fill and as
                        // its default appearance fill.
                        oldPointSeries.PointFillEffect.SetSolidColor(oldColor);
                        oldPointSeries.Appearance.DefaultFillEffect.SetSolidColor(oldColor);
                    }

                    oldPointSeries = pointSeries;
                    oldColor = pointSeries.PointFillEffect.Color;

                    pointSeries.PointFillEffect.SetSolidColor(Color.Red);
                    m_ChartContol1[Index].Refresh();
                }
            }
            else if (htr.ChartElement == Xceed.Chart.GraphicsCore.ChartElement.Legend)
            {
                // Legend clicks repeat the plot-area highlight steps for the series at the legend
                // entry's index, and they share the same saved series and oldColor fields.
                LineSeries series = m_ChartContol1[Index].Charts[0].Series[htr.LegendDataItemIndex] as LineSeries;
                if (series != null)
                {
                    if (oldLineSerie != null)
                    {
                        oldLineSerie.LineBorder.Color = oldColor;
                        oldLineSerie.LineBorder.Width = 1;
                    }

                    oldLineSerie = series;
                    oldColor = series.LineBorder.Color;

                    series.LineBorder.Color = Color.Red;
                    series.LineBorder.Width = 3;
                    m_ChartContol1[Index].Refresh();
                }

                AreaSeries areaSeries = m_ChartContol1[Index].Charts[0].Series[htr.LegendDataItemIndex] as AreaSeries;
                if (areaSeries != null)
                {
                    if (oldAreaSeries != null)
                    {
                        oldAreaSeries.AreaBorder.Color = Color.Black;
                        oldAreaSeries.AreaBorder.Width = 1;
                    }

                    oldAreaSeries = areaSeries;
                    oldColor = areaSeries.AreaFillEffect.Color;

                    areaSeries.AreaBorder.Color = Color.Red;
                    areaSeries.AreaBorder.Width = 3;
                    areaSeries.Appearance.DefaultFillEffect.Color = areaSeries.AreaFillEffect.Color;  // Added to bring back area fill color default

                    m_ChartContol1[Index].Refresh();
                }

                BarSeries barSeries = m_ChartContol1[Index].Charts[0].Series[htr.LegendDataItemIndex] as BarSeries;
                if (barSeries != null)
                {
                    if (oldBarSeries != null)
                    {
                        oldBarSeries.BarFillEffect.SetSolidColor(oldColor);
                    }

                    oldBarSeries = barSeries;
                    oldColor = barSeries.BarFillEffect.Color;

                    barSeries.BarFillEffect.SetSolidColor(Color.Red);
                    m_ChartContol1[Index].Refresh();
                }

                PointSeries pointSeries = m_ChartContol1[Index].Charts[0].Series[htr.LegendDataItemIndex] as PointSeries;
                if (pointSeries != null)
                {
                    if (oldPointSeries != null)
                    {
                        oldPointSeries.PointFillEffect.SetSolidColor(oldColor);
                        oldPointSeries.Appearance.DefaultFillEffect.SetSolidColor(oldColor);
                    }

                    oldPointSeries = pointSeries;
                    oldColor = pointSeries.PointFillEffect.Color;

                    pointSeries.PointFillEffect.SetSolidColor(Color.Red);
                    m_ChartContol1[Index].Refresh();
                }
            }
        }
        

        /// <summary>
        ///  Function to Hide Lines on the Chart 
        /// </summary>

        private void chartControlFlex_HideLines(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.m_tabControl.Refresh();
            int Index = this.m_tabControl.SelectedTabIndex;
            Xceed.Chart.Core.HitTestResult htr = m_ChartContol1[Index].HitTest(e.X, e.Y);
            // Only the first chart in the control is searched, and nothing in these handlers makes
            // hidden series visible again.
            Xceed.Chart.Core.Chart chart = m_ChartContol1[Index].Charts[0];

            if (htr.ChartElement == Xceed.Chart.GraphicsCore.ChartElement.PlotArea)
            {
                LineSeries series = htr.Series as LineSeries;
                PointSeries pointSeries = htr.Series as PointSeries;
                BarSeries barSeries = htr.Series as BarSeries;
                AreaSeries areaSeries = htr.Series as AreaSeries;

                foreach (Series srs in chart.Series)
                {
                    // Determine if the current series is one that has been clicked.
                    // If not then hide it.
                    LineSeries splineseries = srs as LineSeries;
                    PointSeries sPointSeries = srs as PointSeries;
                    BarSeries sbarSeries = srs as BarSeries;
                    AreaSeries sareaSeries = srs as AreaSeries;
                    // Only the clicked series matches on all four type casts. For example, if line
                    // series A was clicked, series A passes every test and stays visible. Line
                    // series B fails the line test, and a bar series fails the line test because
                    // its line cast is null while A's is not, so both are hidden.
                    if (splineseries != series || sPointSeries != pointSeries || sbarSeries != barSeries || sareaSeries != areaSeries)
                    {
                        srs.Visible = false;
                    }
                }
                // The redraw happens once, after every series has been checked.
                m_ChartContol1[Index].Refresh();
            }
            else if (htr.ChartElement == Xceed.Chart.GraphicsCore.ChartElement.Legend)
            {
                // The legend entry index is taken as the position of the series in the first
                // chart's series list, so legend entry N must match series N.
                LineSeries series = m_ChartContol1[Index].Charts[0].Series[htr.LegendDataItemIndex] as LineSeries;
                PointSeries pointSeries = m_ChartContol1[Index].Charts[0].Series[htr.LegendDataItemIndex] as PointSeries;
                BarSeries barSeries = m_ChartContol1[Index].Charts[0].Series[htr.LegendDataItemIndex] as BarSeries;
                AreaSeries areaSeries = m_ChartContol1[Index].Charts[0].Series[htr.LegendDataItemIndex] as AreaSeries;

                foreach (Series srs in chart.Series)
                {
                    // Determine if the current series is one that has been clicked.
                    // If not then hide it.
                    LineSeries splineseries = srs as LineSeries;
                    PointSeries sPointSeries = srs as PointSeries;
                    BarSeries sbarSeries = srs as BarSeries;
                    AreaSeries sareaSeries = srs as AreaSeries;
                    if (splineseries != series || sPointSeries != pointSeries || sbarSeries != barSeries || sareaSeries != areaSeries)
                    {
                        srs.Visible = false;
                    }
                }
                m_ChartContol1[Index].Refresh();
            }
        }
    }
}
