/*
 * Shows or hides the line, area and bar series whose names contain "Borrow" or "Linger" in the
 * first chart of the chart control picked by the selected tab. DataObject.BorrowedUsedTools
 * decides visibility, and chart types 5 and 7 in DataObject.IChaartTypeSelected are left as they
 * are. For line and area series, UseXValues is switched together with Visible; bar series only
 * change Visible. The chart is refreshed after each series is checked.
 */
using System;
using System.Windows;
using System.Windows.Forms;

using Xceed.Chart.Core;
using Xceed.Chart.GraphicsCore;
using DevComponents.DotNetBar;

namespace RaldaRa
{
    class clsShowHideBorrowedLine
    {
        /// <summary>
        /// Starts as a new TabControl; only its SelectedTabIndex is read, so callers set this field
        /// to the form's tab control first.
        /// </summary>
        public DevComponents.DotNetBar.TabControl tabControl = new DevComponents.DotNetBar.TabControl();
        public void ShowhideBorrowedLine(DataObject DataObject)
        {
            // The index picks the chart control at the same position in FlexReport.m_ChartContol1.
            int iTab = tabControl.SelectedTabIndex;
            if (iTab >= 0)
            {
                if (FlexReport.m_ChartContol1[iTab] != null && FlexReport.m_ChartContol1[iTab].Charts.Count > 0)
                {
                    // When IChaartTypeSelected is 5 or 7, no series is touched and no refresh
                    // happens.
                    if (DataObject.IChaartTypeSelected != 5 && DataObject.IChaartTypeSelected != 7)
                    {
                        for (int j = 0; j < FlexReport.m_ChartContol1[iTab].Charts[0].Series.Count; j++)
                        {
                            Xceed.Chart.Core.LineSeries objLineSeries =
                                FlexReport.m_ChartContol1[iTab].Charts[0].Series[j] as Xceed.Chart.Core.LineSeries;

                            if (objLineSeries != null)
                            {
                                // Contains is case-sensitive, so a series named "borrowed" would
                                // not match; either substring is enough.
                                if (objLineSeries.Name.Contains("Borrow") || objLineSeries.Name.Contains("Linger"))
                                {
                                    if (DataObject.BorrowedUsedTools == true)
                                    {
                                        objLineSeries.Visible = true;
                                        // Showing a series also turns on UseXValues, and hiding it
                                        // turns that off, so the two settings always change
                                        // together for line series.
                                        objLineSeries.UseXValues = true;
                                    }
                                    else
                                    {
                                        objLineSeries.Visible = false;
                                        objLineSeries.UseXValues = false;
                                    }
                                }
                            }

                            Xceed.Chart.Core.AreaSeries objAreaSeries =
                            FlexReport.m_ChartContol1[iTab].Charts[0].Series[j] as Xceed.Chart.Core.AreaSeries;

                            if (objAreaSeries != null)
                            {
                                // Area series are matched by the same two name substrings and
                                // switched the same way as line series.
                                if (objAreaSeries.Name.Contains("Borrow") || objAreaSeries.Name.Contains("Linger"))
                                {
                                    if (DataObject.BorrowedUsedTools == true)
                                    {
                                        objAreaSeries.Visible = true;
                                        objAreaSeries.UseXValues = true;
                                    }
                                    else
                                    {
                                        objAreaSeries.Visible = false;
                                        objAreaSeries.UseXValues = false;
                                    }
                                }
                            }

                            Xceed.Chart.Core.BarSeries objBarSeries =
                        FlexReport.m_ChartContol1[iTab].Charts[0].Series[j] as Xceed.Chart.Core.BarSeries;
                            if (objBarSeries != null)
                            {
                                // Bar series change Visible only; their UseXValues setting is left
                                // as it was.
                                if (objBarSeries.Name.Contains("Borrow") || objBarSeries.Name.Contains("Linger"))
                                {
                                    if (DataObject.BorrowedUsedTools == true)
                                    {
                                        objBarSeries.Visible = true;
                                    }
                                    else
                                    {
                                        objBarSeries.Visible = false;
                                    }
                                }
                            }

                            // Redraws once for each series in the chart, matched or not.
                            FlexReport.m_ChartContol1[iTab].Refresh();
                        }
                    }
                }
            }
        }        
    }
}
