/*
 * Switches data labels on or off for every line, point, area and bar series in the first chart of
 * the chart control picked by the selected tab. The tab index read from the tabControl field
 * selects an entry in FlexReport.m_ChartContol1, and DataObject.BShowDataLabels decides the mode.
 * Each series is cast to each of the four types in turn, so one loop pass can style a series under
 * any type it matches. The chart is refreshed after every series, not once at the end.
 */
using Xceed.Chart.Core;
using Xceed.Chart.GraphicsCore;

using System;
using System.Windows;
using System.Windows.Forms;

using DevComponents.DotNetBar;

namespace RaldaRa
{
    class clsShowDataLabels
    {
        /// <summary>
        /// Starts as a new, unattached TabControl; the method reads only its SelectedTabIndex, so
        /// callers assign the form's real tab control here before calling ShowDataLabel.
        /// </summary>
        public DevComponents.DotNetBar.TabControl tabControl = new DevComponents.DotNetBar.TabControl();
        public void ShowDataLabel(DataObject DataObject)
        {
            // Refreshing first makes the tab control redraw before its selected index is read.
            tabControl.Refresh();
            // The selected tab index is used directly as an index into FlexReport.m_ChartContol1,
            // so each tab needs an entry there at the same position.
            int iTab = tabControl.SelectedTabIndex;
            // A negative index, which the check treats as no tab selected, leaves every chart
            // untouched.
            if (iTab >= 0)
            {
                // A missing chart control or one with no charts is skipped; only Charts[0] is ever
                // styled.
                if (FlexReport.m_ChartContol1[iTab] != null && FlexReport.m_ChartContol1[iTab].Charts.Count > 0)
                {
                    // Walks every series; one that matches none of the four cast types is passed
                    // over but still triggers the Refresh at the end of the pass.
                    for (int j = 0; j < FlexReport.m_ChartContol1[iTab].Charts[0].Series.Count; j++)
                    {
                        Xceed.Chart.Core.LineSeries objLineSeries =
                            FlexReport.m_ChartContol1[iTab].Charts[0].Series[j] as Xceed.Chart.Core.LineSeries;

                        // Line series with no values are skipped, so their zero handling and label
                        // settings stay as they were.
                        if (objLineSeries != null && objLineSeries.Values.Count > 0)
                        {
                            for (int i = 0; i < objLineSeries.Values.Count; i++)
                            {
                                // Each value that equals zero is written back as an integer 0;
                                // a value such as 0.4 is left unchanged.
                                if (Convert.ToDouble(objLineSeries.Values[i]) == 0)
                                {
                                    objLineSeries.Values[i] = 0;
                                }
                            }
                            // Clearing the subset comes before the mode is set, so no earlier
                            // index selection carries over into the new mode.
                            if (objLineSeries.DataLabels.Subset != null)
                            {
                                objLineSeries.DataLabels.Subset.Clear();
                            }

                            if (DataObject.BShowDataLabels == true)
                            {
                                // Every value gets a label, shown as plain XML-formatted text with
                                // no arrow and no backplane behind it.
                                objLineSeries.DataLabels.Mode = DataLabelsMode.Every;
                                objLineSeries.DataLabels.Text.TextType = TextType.XMLFormatted;
                                objLineSeries.DataLabels.ArrowLength = 0;
                                objLineSeries.DataLabels.ArrowLine.Width = 0;
                                objLineSeries.DataLabels.Text.Backplane.Style = BackplaneStyle.None;
                                // Line series labels use 8-point Arial; the point, area and bar
                                // branches use 7-point.
                                objLineSeries.DataLabels.Text.Font = new System.Drawing.Font("Arial", 8);
                            }
                            else
                            {
                                // Turning labels off only changes the mode; the font and text
                                // settings above stay on the series for the next time labels are
                                // shown.
                                objLineSeries.DataLabels.Mode = DataLabelsMode.None;
                            }
                        }

                        Xceed.Chart.Core.PointSeries objPointSeries =
                            FlexReport.m_ChartContol1[iTab].Charts[0].Series[j] as Xceed.Chart.Core.PointSeries;
                        // Point series get the same treatment as line series, without the zero
                        // rewrite and with the smaller font.
                        if (objPointSeries != null && objPointSeries.Values.Count > 0)
                        {
                            if (objPointSeries.DataLabels.Subset != null)
                            {
                                objPointSeries.DataLabels.Subset.Clear();
                            }

                            if (DataObject.BShowDataLabels == true)
                            {
                                objPointSeries.DataLabels.Mode = DataLabelsMode.Every;
                                objPointSeries.DataLabels.Text.TextType = TextType.XMLFormatted;
                                objPointSeries.DataLabels.ArrowLength = 0;
                                objPointSeries.DataLabels.ArrowLine.Width = 0;
                                objPointSeries.DataLabels.Text.Backplane.Style = BackplaneStyle.None;
                                objPointSeries.DataLabels.Text.Font = new System.Drawing.Font("Arial", 7);
                            }
                            else
                            {
                                objPointSeries.DataLabels.Mode = DataLabelsMode.None;
                            }
                        }


                        Xceed.Chart.Core.AreaSeries objAreaSeries =
                            FlexReport.m_ChartContol1[iTab].Charts[0].Series[j] as Xceed.Chart.Core.AreaSeries;
                        // Area series are handled like point series: an empty area series keeps
                        // its current label state.
                        if (objAreaSeries != null && objAreaSeries.Values.Count > 0)
                        {
                            if (objAreaSeries.DataLabels.Subset != null)
                            {
                                objAreaSeries.DataLabels.Subset.Clear();
                            }

                            if (DataObject.BShowDataLabels == true)
                            {
                                objAreaSeries.DataLabels.Mode = DataLabelsMode.Every;
                                objAreaSeries.DataLabels.Text.TextType = TextType.XMLFormatted;
                                objAreaSeries.DataLabels.ArrowLength = 0;
                                objAreaSeries.DataLabels.ArrowLine.Width = 0;
                                objAreaSeries.DataLabels.Text.Backplane.Style = BackplaneStyle.None;
                                objAreaSeries.DataLabels.Text.Font = new System.Drawing.Font("Arial", 7);
                            }
                            else
                            {
                                objAreaSeries.DataLabels.Mode = DataLabelsMode.None;
                            }
                        }

                        Xceed.Chart.Core.BarSeries objBarSeries =
                        FlexReport.m_ChartContol1[iTab].Charts[0].Series[j] as Xceed.Chart.Core.BarSeries;
                        // Bar series follow the same pattern, with the same 7-point label font as
                        // point and area series.
                        if (objBarSeries != null && objBarSeries.Values.Count > 0)
                        {
                            if (objBarSeries.DataLabels.Subset != null)
                            {
                                objBarSeries.DataLabels.Subset.Clear();
                            }

                            if (DataObject.BShowDataLabels == true)
                            {
                                objBarSeries.DataLabels.Mode = DataLabelsMode.Every;
                                objBarSeries.DataLabels.Text.TextType = TextType.XMLFormatted;
                                objBarSeries.DataLabels.ArrowLength = 0;
                                objBarSeries.DataLabels.ArrowLine.Width = 0;
                                objBarSeries.DataLabels.Text.Backplane.Style = BackplaneStyle.None;
                                objBarSeries.DataLabels.Text.Font = new System.Drawing.Font("Arial", 7);
                            }
                            else
                            {
                                objBarSeries.DataLabels.Mode = DataLabelsMode.None;
                            }
                        }

                        // Refresh runs once per series, so a chart with three series is redrawn
                        // three times in one call.
                        FlexReport.m_ChartContol1[iTab].Refresh();
                    }
                }
            }
        }
    }
}
