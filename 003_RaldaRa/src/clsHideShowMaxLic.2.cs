/*
 * Shows or hides the license-limit series on the chart that belongs to the selected tab. The chart
 * control is looked up in FlexReport.m_ChartContol1 by the index of the selected tab. Only the
 * first chart of that control is examined. Line and area series whose names contain "Issued" or
 * "MaxLic" are switched together by the BHideMaxLicCheckedTools flag of the DataObject that is
 * passed in.
 */
#region

using DevComponents.DotNetBar;
using Xceed.Chart.Core;

#endregion

namespace RaldaRa
{
    internal class clsHideShowMaxLic
    {
        /// <summary>
        /// The selected index of this control picks the chart control, so callers can replace the
        /// field with the tab control that holds the charts.
        /// </summary>
        public TabControl tabControl = new TabControl();

        public clsHideShowMaxLic()
        {
        }

        public void HideShowMaxLicLine(FENROTORChartTool.DataObject DataObject)
        {
            // This index is also the position in FlexReport.m_ChartContol1, so it must be within
            // that collection's range.
            var m = tabControl.SelectedTabIndex;
            // Stops without changes when no tab is selected, when the tab has no chart control, or
            // when the control holds no charts.
            if (m < 0 || FlexReport.m_ChartContol1[m] == null ||
                FlexReport.m_ChartContol1[m].Charts.Count <= 0)
            {
                return;
            }

            for (var j = 0; j < FlexReport.m_ChartContol1[m].Charts[0].Series.Count; j++)
            {
                // Matching is by substring and is case-sensitive, so a series named "MaxLic Peak"
                // is affected but "maxlic" is not.
                if (FlexReport.m_ChartContol1[m].Charts[0].Series[j] is LineSeries line)
                {
                    if (System.Convert.ToBoolean
                            (line.Name.Contains("Issued")) ||
                        System.Convert.ToBoolean(line.Name.Contains("MaxLic")))

                    {
                        // A set flag shows the series and has it use its X values, and a cleared
                        // flag turns both off, so the two settings always change together.
                        if (DataObject.BHideMaxLicCheckedTools)
                        {
                            line.Visible = true;
                            line.UseXValues = true;
                        }
                        else
                        {
                            line.Visible = false;
                            line.UseXValues = false;
                        }
                    }

                    // Runs for every line series, even when its name did not match.
                    FlexReport.m_ChartContol1[m].Refresh();
                }

                // Line series fall through to here, fail this test and skip the area handling.
                if (!(FlexReport.m_ChartContol1[m].Charts[0].Series[j] is AreaSeries area))
                {
                    continue;
                }

                if (System.Convert.ToBoolean
                        (area.Name.Contains("Issued")) ||
                    System.Convert.ToBoolean(area.Name.Contains("MaxLic")))

                {
                    if (DataObject.BHideMaxLicCheckedTools)
                    {
                        area.Visible = true;
                        area.UseXValues = true;
                    }
                    else
                    {
                        area.Visible = false;
                        area.UseXValues = false;
                    }
                }

                FlexReport.m_ChartContol1[m].Refresh();
            }
        }
    }
}
