/*
 * Shows or hides point series whose names contain "Deni" in the first chart of the tab's chart
 * control and rescales the primary Y axis to match. With DataObject.BDenailsCheckedTools set, the
 * axis maximum is the larger of IMaxDenial and IMaxLic; otherwise it is IMaxLic alone. The step
 * between major ticks is a tenth of that maximum, rounded, or 1 for small maxima. Chart types 5
 * and 7 in DataObject.IChaartTypeSelected are skipped.
 */
using System;
using System.Windows;
using System.Windows.Forms;

using Xceed.Chart.Core;
using Xceed.Chart.GraphicsCore;
using DevComponents.DotNetBar;

namespace RaldaRa
{
    class clsShowHideDenialPoint
    {
        /// <summary>
        /// Starts as a new TabControl; callers assign the form's tab control so the right chart is
        /// chosen.
        /// </summary>
        public DevComponents.DotNetBar.TabControl tabControl = new DevComponents.DotNetBar.TabControl();
        public void ShowHideDenialPoint(DataObject DataObject)
        {
            int iTab = tabControl.SelectedTabIndex;
            if (iTab >= 0)
            {
                // LLic holds the Y axis maximum; it is only written into the axis when a matching
                // point series is found, so charts without one keep their current scale.
                long LLic = 0;
                if (FlexReport.m_ChartContol1[iTab] != null && FlexReport.m_ChartContol1[iTab].Charts.Count > 0)
                {
                    if (DataObject.IChaartTypeSelected != 5 && DataObject.IChaartTypeSelected != 7)
                    {
                        for (int j = 0; j < FlexReport.m_ChartContol1[iTab].Charts[0].Series.Count; j++)
                        {
                            Xceed.Chart.Core.PointSeries objPointSeries =
                                    FlexReport.m_ChartContol1[iTab].Charts[0].Series[j] as Xceed.Chart.Core.PointSeries;
                            // Contains is case-sensitive; any point series whose name has "Deni"
                            // in it counts.
                            if (objPointSeries != null && Convert.ToBoolean(objPointSeries.Name.Contains("Deni")))
                            {
                                if (DataObject.BDenailsCheckedTools == true)
                                {
                                    objPointSeries.Visible = true;
                                    objPointSeries.UseXValues = true;
                                    // With denial points shown the axis must reach both maxima;
                                    // for example, IMaxDenial 12 and IMaxLic 9 give 12.
                                    if (DataObject.IMaxDenial > DataObject.IMaxLic)
                                        LLic = DataObject.IMaxDenial;
                                    else
                                        LLic = DataObject.IMaxLic; 
                                }
                                else
                                {
                                    objPointSeries.Visible = false;
                                    objPointSeries.UseXValues = false;
                                    // With denial points hidden, only IMaxLic bounds the axis.
                                    LLic = DataObject.IMaxLic; 
                                }

                                // The Y axis is rescaled inside the loop, once for each matching
                                // series, with the same values each time.
                                FlexReport.m_ChartContol1[iTab].Charts[0].Axis(StandardAxis.PrimaryY).NumericScale.Min = 0;
                                FlexReport.m_ChartContol1[iTab].Charts[0].Axis(StandardAxis.PrimaryY).NumericScale.Max = Convert.ToDouble(LLic);
                                FlexReport.m_ChartContol1[iTab].Charts[0].Axis(StandardAxis.PrimaryY).NumericScale.MajorTickMode=
                                    MajorTickModeNumeric.CustomStep;
                                // For a maximum of 47, the step is Math.Round(4.7) = 5; Math.Round
                                // rounds halves to even, so 45 gives 4 and 55 gives 6.
                                if (LLic >= 10)
                                {
                                    FlexReport.m_ChartContol1[iTab].Charts[0].Axis(StandardAxis.PrimaryY).NumericScale.CustomStep =
                                        System.Math.Round(FlexReport.m_ChartContol1[iTab].Charts[0].Axis(StandardAxis.PrimaryY).NumericScale.Max / 10);
                                }
                                else
                                {
                                    // Below 10, the step is fixed at 1, so a maximum of 8 shows
                                    // ticks 0 through 8 one apart.
                                    FlexReport.m_ChartContol1[iTab].Charts[0].Axis(StandardAxis.PrimaryY).NumericScale.CustomStep = 1;
                                }

                            }
                        }
                        // A single refresh after the loop redraws the changed visibility and axis
                        // together.
                        FlexReport.m_ChartContol1[iTab].Refresh();
                    }
                }
            }
        }
    }
}
