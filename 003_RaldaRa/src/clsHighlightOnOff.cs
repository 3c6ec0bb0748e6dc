/*
 * Thickens or restores the border of today's series on the chart of the selected tab.
 * HighlightOnOff reads the tab index from tabControl and picks that tab's chart control from
 * FlexReport.m_ChartContol1. For each line or area series in the first chart whose name contains
 * today's short date, the border width becomes 3 when DataObject.BHighlightTodayCheckedTools is
 * true and 1 otherwise.
 */
using System;
using FENROTORChartTool;
using DevComponents.DotNetBar;
using System.Windows.Forms;
using Xceed.Chart.Core;
using Xceed.Chart.Standard;

namespace RaldaRa
{
    class clsHighlightOnOff
    {
        /// <summary>
        /// The selected index comes from whatever control this field holds when HighlightOnOff
        /// runs; that index is also used as an index into FlexReport.m_ChartContol1.
        /// </summary>
        public DevComponents.DotNetBar.TabControl tabControl = new DevComponents.DotNetBar.TabControl();
        public clsHighlightOnOff()
        { }
        public void HighlightOnOff(FENROTORChartTool.DataObject DataObject)
        {
            int SelectedTab = tabControl.SelectedTabIndex;
            if (SelectedTab >= 0)
            {
                if (FlexReport.m_ChartContol1[SelectedTab] != null)
                {
                    if (FlexReport.m_ChartContol1[SelectedTab].Charts.Count > 0)
                    {
                        // When IChaartTypeSelected is 5 or 7, no series is changed and nothing is
                        // refreshed.
                        if (DataObject.IChaartTypeSelected != 5 && DataObject.IChaartTypeSelected != 7)
                        {
                            for (int i = 0; i < FlexReport.m_ChartContol1[SelectedTab].Charts[0].Series.Count; i++)
                            {
                                LineSeries lineseries1 = FlexReport.m_ChartContol1[SelectedTab].Charts[0].Series[i] as LineSeries;
                                if (lineseries1 != null)
                                {
                                    // Today's date is formatted in the current culture, so series
                                    // names must use the same short date form to match; the test
                                    // finds the date anywhere in the name.
                                    if (Convert.ToBoolean((lineseries1.Name).Contains(DateTime.Now.ToShortDateString())))
                                    {
                                        if (DataObject.BHighlightTodayCheckedTools == true)
                                        {
                                            lineseries1.LineBorder.Width = 3;
                                        }
                                        else
                                        {
                                            lineseries1.LineBorder.Width = 1;
                                        }
                                    }
                                }

                                AreaSeries areaseries1 = FlexReport.m_ChartContol1[SelectedTab].Charts[0].Series[i] as AreaSeries;
                                if (areaseries1 != null)
                                {
                                    if (Convert.ToBoolean((areaseries1.Name).Contains(DateTime.Now.ToShortDateString())))
                                    {
                                        if (DataObject.BHighlightTodayCheckedTools == true)
                                        {
                                            areaseries1.AreaBorder.Width = 3;
                                        }
                                        else
                                        {
                                            areaseries1.AreaBorder.Width = 1;
                                        }
                                    }
                                }
                                // Refresh runs once for every series in the loop, whatever its
                                // type and whether or not it changed.
                                FlexReport.m_ChartContol1[SelectedTab].Refresh();
                            }
                        }
                    }
                }
            }
        }
    }
}
