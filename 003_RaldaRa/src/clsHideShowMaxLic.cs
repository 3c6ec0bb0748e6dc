/*
 * Shows or hides the maximum-licence series on the chart of the selected tab, judging each series
 * only by its name. HideShowMaxLicLine reads the tab index from tabControl and uses it to pick a
 * chart control from FlexReport.m_ChartContol1. Every line or area series whose name contains
 * "Issued" or "MaxLic" then follows DataObject.BHideMaxLicCheckedTools.
 */
using System;
using FENROTORChartTool;
using Xceed.Chart.Core;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Xceed.Chart.Standard;

namespace RaldaRa
{
    class clsHideShowMaxLic
    {
        /// <summary>
        /// The selected index comes from whatever control this field holds when HideShowMaxLicLine
        /// runs, and that index must also be valid for FlexReport.m_ChartContol1.
        /// </summary>
        public DevComponents.DotNetBar.TabControl tabControl = new DevComponents.DotNetBar.TabControl();
        public clsHideShowMaxLic()
        { }
        public void HideShowMaxLicLine(FENROTORChartTool.DataObject DataObject)
        {
            int SelectedTab = tabControl.SelectedTabIndex;
            // Only the first chart of the control is searched, and a tab with no chart is left
            // alone.
            if (SelectedTab >= 0 && FlexReport.m_ChartContol1[SelectedTab] != null && FlexReport.m_ChartContol1[SelectedTab].Charts.Count > 0)
            {
                for (int i = 0; i < FlexReport.m_ChartContol1[SelectedTab].Charts[0].Series.Count; i++)
                {
                    LineSeries lineseries1 = FlexReport.m_ChartContol1[SelectedTab].Charts[0].Series[i] as LineSeries;
                    if (lineseries1 != null)
                    {
                        if (Convert.ToBoolean((lineseries1.Name).Contains("Issued")) || Convert.ToBoolean((lineseries1.Name).Contains("MaxLic")))
                        {
                            // A true flag shows the series and a false one hides it, with
                            // UseXValues switched along with Visible.
                            if (DataObject.BHideMaxLicCheckedTools == true)
                            {
                                lineseries1.Visible = true;
                                lineseries1.UseXValues = true;
                            }
                            else
                            {
                                lineseries1.Visible = false;
                                lineseries1.UseXValues = false;
                            }

                        }
                        // The control is redrawn after every line or area series, whether it
                        // changed or not.
                        FlexReport.m_ChartContol1[SelectedTab].Refresh();
                    }

                    AreaSeries areaseries1 = FlexReport.m_ChartContol1[SelectedTab].Charts[0].Series[i] as AreaSeries;
                    if (areaseries1 != null)
                    {
                        if (Convert.ToBoolean((areaseries1.Name).Contains("Issued")) || Convert.ToBoolean((areaseries1.Name).Contains("MaxLic")))
                        {
                            if (DataObject.BHideMaxLicCheckedTools == true)
                            {
                                areaseries1.Visible = true;
                                areaseries1.UseXValues = true;
                            }
                            else
                            {
                                areaseries1.Visible = false;
                                areaseries1.UseXValues = false;
                            }
                        }
                        FlexReport.m_ChartContol1[SelectedTab].Refresh();
                    }
                }
            }
        }
    }
}
