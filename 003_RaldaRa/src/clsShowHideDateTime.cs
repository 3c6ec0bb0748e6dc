/*
 * Adds or removes a created-date label on the chart control picked by the selected tab, depending
 * on DataObject.BShowDateTimeTools. The label is the entry in DataObject.ArlCreatedDateTime at the
 * same index as the tab, so that list and FlexReport.m_ChartContol1 are indexed in parallel.
 * Showing checks Labels first so the same label is not added twice. Nothing happens while the list
 * is empty.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;

using Xceed.Chart.Core;

using DevComponents.DotNetBar;

namespace RaldaRa
{
    class clsShowHideDateTime
    {
        /// <summary>
        /// Starts as a new TabControl; callers replace it so SelectedTabIndex reflects the visible
        /// tab.
        /// </summary>
        public DevComponents.DotNetBar.TabControl tabControl = new DevComponents.DotNetBar.TabControl();
        public void ShowHideDateTimeLabel(DataObject DataObject)
        {
            int iTab = tabControl.SelectedTabIndex;
            if (iTab >= 0)
            {
                if (FlexReport.m_ChartContol1[iTab] != null && FlexReport.m_ChartContol1[iTab].Charts.Count > 0)
                {
                    if (DataObject.BShowDateTimeTools == true)
                    {
                        // The Count check only guards an empty list; the list still needs an entry
                        // at index iTab.
                        if (DataObject.ArlCreatedDateTime.Count > 0)
                        {
                            // The Contains check keeps repeated calls from stacking copies of the
                            // same label.
                            if (Convert.ToBoolean(FlexReport.m_ChartContol1[iTab].Labels.Contains(DataObject.ArlCreatedDateTime[iTab])) == false)
                            {
                                FlexReport.m_ChartContol1[iTab].Labels.Add(DataObject.ArlCreatedDateTime[iTab]);
                            }
                        }
                    }
                    else
                    {
                        if (DataObject.ArlCreatedDateTime.Count > 0)
                        {
                            // Removal runs without checking Contains, so calling it when the label
                            // is absent is allowed.
                            FlexReport.m_ChartContol1[iTab].Labels.Remove(DataObject.ArlCreatedDateTime[iTab]);
                        }
                    }
                    FlexReport.m_ChartContol1[iTab].Refresh();
                }
            }
        }
    }
}
