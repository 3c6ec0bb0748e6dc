/*
 * Draws the series for the current day with a thicker outline on the chart of the selected tab.
 * Only the first chart of that tab's control in FlexReport.m_ChartContol1 is examined. Chart type
 * values 5 and 7 are left as they are. Any line or area series whose name contains today's date,
 * formatted by ToShortDateString in the current culture, gets a border width of 3 when
 * BHighlightTodayCheckedTools is set. Otherwise its border width goes back to 1. The control is
 * refreshed after every series.
 */
#region

using DevComponents.DotNetBar;
using Xceed.Chart.Core;

#endregion

namespace RaldaRa
{
    internal class clsHighlightOnOff
    {
        /// <summary>
        /// The selected index of this control picks the chart control, so it must be set to the tab
        /// control that holds the charts.
        /// </summary>
        public TabControl tabControl = new TabControl();

        public void HighlightOnOff(FENROTORChartTool.DataObject DataObject)
        {
            var selectedTab = tabControl.SelectedTabIndex;

            // All four conditions must hold: a tab is selected, its chart control exists, that
            // control has at least one chart, and IChaartTypeSelected is neither 5 nor 7.
            // Otherwise nothing changes.
            if (selectedTab >= 0 && FlexReport.m_ChartContol1[selectedTab] != null &&
                FlexReport.m_ChartContol1[selectedTab].Charts.Count > 0 &&
                DataObject.IChaartTypeSelected != 5 && DataObject.IChaartTypeSelected != 7)
            {
                for (var j = 0; j < FlexReport.m_ChartContol1[selectedTab].Charts[0].Series.Count; j++)
                {
                    if (FlexReport.m_ChartContol1[selectedTab].Charts[0].Series[j] is LineSeries line)
                    {
                        // The series name is compared with today's date in the short format of the
                        // current culture, so the series name must use that same format to match.
                        if (System.Convert.ToBoolean
                                (line.Name.Contains(System.DateTime.Now.ToShortDateString())))

                        {
                            // With the flag set the border width is 3, and with it cleared the
                            // width is 1, so turning the option off resets the width rather than
                            // leaving it as it was.
                            if (DataObject.BHighlightTodayCheckedTools)
                            {
                                line.LineBorder.Width = 3;
                            }
                            else
                            {
                                line.LineBorder.Width = 1;
                            }
                        }
                    }

                    if (FlexReport.m_ChartContol1[selectedTab].Charts[0]
                            .Series[j] is PointSeries)
                    {
                        DataObject.BHighlightTodayCheckedTools.ToString();
                    }

                    // Area series follow the same rule, but through AreaBorder instead of
                    // LineBorder.
                    if (FlexReport.m_ChartContol1[selectedTab].Charts[0].Series[j] is AreaSeries area)
                    {
                        if (System.Convert.ToBoolean
                                (area.Name.Contains(System.DateTime.Now.ToShortDateString())))

                        {
                            if (DataObject.BHighlightTodayCheckedTools)
                            {
                                area.AreaBorder.Width = 3;
                            }
                            else
                            {
                                area.AreaBorder.Width = 1;
                            }
                        }
                    }

                    // The control is refreshed once per series in the loop, whatever the type or
                    // name of the series.
                    FlexReport.m_ChartContol1[selectedTab].Refresh();
                }
            }
        }
    }
}
