/*
 * The window's shell: closing a report tab (its chart slot and the per-tab lists of DataObject
 * move down with the tabs after it), the tools that follow the selected report, the help page,
 * the styles, and the window settings that closing keeps and the start reads back.
 */
using System;
using System.Collections;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace RaldaRa
{
    public partial class FlexReport : Office2007RibbonForm
    {
        /// <summary>Removes a report tab with its chart and what DataObject keeps for it at its index.</summary>
        private void CloseReportTab(int iTab)
        {
            if (iTab < 0 || iTab >= m_tabControl.Tabs.Count)
            {
                ShowMsg();
                return;
            }
            TabItem tab = m_tabControl.Tabs[iTab];
            m_tabControl.Tabs.Remove(tab);
            if (tab.AttachedControl != null)
                m_tabControl.Controls.Remove(tab.AttachedControl);
            foreach (Array array in new Array[] { m_ChartContol1, Global.dtExportData, DataObject.strCreatedDateTimeInMove })
            {
                Array.Copy(array, iTab + 1, array, iTab, array.Length - iTab - 1);
                array.SetValue(null, array.Length - 1);
            }
            foreach (IList list in new IList[] { DataObject.ArlCreatedDateTime, DataObject.ICurrentChartType, DataObject.DrillDownInfoList })
            {
                if (list.Count > iTab)
                    list.RemoveAt(iTab);
            }
            FollowSelectedReport();
        }

        /// <summary>
        /// The report in the selected tab decides the Tools check boxes that apply to it; no click
        /// mode carries over to it.
        /// </summary>
        private void FollowSelectedReport()
        {
            int iTab = m_tabControl.SelectedTabIndex;
            for (int i = 0; i < m_tabControl.Tabs.Count; i++)
            {
                if (m_ChartContol1[i] != null)
                    LeaveClickModes(m_ChartContol1[i]);
            }
            if (iTab >= 0 && iTab < DataObject.ICurrentChartType.Count && DataObject.ICurrentChartType[iTab] != null)
            {
                int iType = Convert.ToInt32(DataObject.ICurrentChartType[iTab]);
                chkHighlighttodayTools.Enabled = iType == 0 || iType == 2 || iType == 3;
                chkDifferencesTools.Enabled = iType == 7;
            }
            ShowReportTabs();
        }

        /// <summary>
        /// The tabs of the contextual ribbon group "Report" and the controls in them that apply to the
        /// report in the selected tab (a bar shows a control through its container item): List Report
        /// always (it holds the inputs of a report), Tools, Export and Drill down list (which holds "Show
        /// drill down list") while a report tab is there, Drill down list too while its list is filled;
        /// the Tools option boxes for a chart (Differences for the discrepancy report), and Preview,
        /// Print and Export to Excel of the List Report tab for a list report.
        /// </summary>
        private void ShowReportTabs()
        {
            rbnTabTestItem.Visible = true;
            bool bReport = Enumerable.Range(0, m_tabControl.Tabs.Count).Any(i => ChartInTab(i) || Global.dtExportData[i] != null);
            rbnTools.Visible = rbnTabExport.Visible = bReport;
            rbnTabLicenseDetails.Visible = bReport || gridDrillDown.DataSource != null;
            bool bChart = ChartInSelectedTab();
            foreach (ControlContainerItem item in new[] { controlContainerItem69, controlContainerItem77, controlContainerItem70, controlContainerItem75, controlContainerItem71, controlContainerItem76, controlContainerItem72, controlContainerItem73, controlContainerItem74 })
                item.Visible = bChart;
            controlContainerItem109.Visible = DiscrepancyReportInSelectedTab();
            controlContainerItem53.Visible = controlContainerItem54.Visible = controlContainerItemSaveReport.Visible = ListReportInSelectedTab();
        }

        /// <summary>True when the selected tab holds a list report (a grid, no chart).</summary>
        private bool ListReportInSelectedTab()
        {
            int iTab = m_tabControl.SelectedTabIndex;
            return iTab >= 0 && !ChartInTab(iTab) && Global.dtExportData[iTab] != null;
        }

        /// <summary>True when the selected tab holds the last database discrepancy report.</summary>
        private bool DiscrepancyReportInSelectedTab()
        {
            int iTab = m_tabControl.SelectedTabIndex;
            return objDiscrepancyReport != null && iTab >= 0 && m_tabControl.Tabs[iTab].AttachedControl.Contains(objDiscrepancyReport.gridControl1);
        }

        /// <summary>The help page that ships beside the program.</summary>
        private static string HelpDocumentPath()
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Help", "FlexReportHelp.html");
        }

        /// <summary>The website of the client's config (appSettings "WebsiteAddress"); a relative one lies beside the program.</summary>
        private static string WebsiteAddress()
        {
            string strAddress = ConfigurationManager.AppSettings["WebsiteAddress"] ?? string.Empty;
            return Uri.IsWellFormedUriString(strAddress, UriKind.Absolute) ? strAddress : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, strAddress);
        }

        /// <summary>A style of the Style menu, by its CommandParameter; the menu shows it checked.</summary>
        private void ApplyStyle(string strStyle)
        {
            switch (strStyle)
            {
                case "Black": styleManager1.ManagerStyle = eStyle.Office2007Black; break;
                case "Blue": styleManager1.ManagerStyle = eStyle.Office2007Blue; break;
                case "Silver": styleManager1.ManagerStyle = eStyle.Office2007Silver; break;
                case "Metro": styleManager1.ManagerStyle = eStyle.Metro; break;
                case "Office2016": styleManager1.ManagerStyle = eStyle.Office2016; break;
                default: return;
            }
            foreach (ButtonItem btnStyle in new[] { btnStyle2007Black, btnStyle2007Blue, btnStyle2007Silver, buttonStyleMetro, buttonstyle2016 })
                btnStyle.Checked = btnStyle.CommandParameter == strStyle;
        }

        /// <summary>The Metro style tinted with a custom colour.</summary>
        private void ApplyCustomColor(Color clrCustom)
        {
            styleManager1.ManagerStyle = eStyle.Metro;
            styleManager1.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(Color.White, clrCustom);
        }

        /// <summary>Kept when the window closes: its size, place and maximized state, the ribbon's expanded state and "Play sound when ready".</summary>
        private void SaveWindowSettings()
        {
            Rectangle rcWindow = WindowState == FormWindowState.Normal ? Bounds : RestoreBounds;
            SaveFilePath.SetWindowSize(rcWindow.Height, rcWindow.Width);
            SaveFilePath.SetLeftRightAlign(rcWindow.Left, rcWindow.Top);
            SaveFilePath.SetFlexReportMaximizedOrNot((WindowState == FormWindowState.Maximized).ToString());
            SaveFilePath.SetPanelExpandedOrNot(ribbonControlReport.Expanded.ToString());
            SaveFilePath.SetPlaySound(chkPlaySound.Checked);
        }

        /// <summary>The window settings and the style kept by an earlier run.</summary>
        private void RestoreWindowSettings()
        {
            int iWidth, iHeight, iLeft, iTop, iColor;
            if (int.TryParse(ReadSetting("RSettings11", "iWidth"), out iWidth) && int.TryParse(ReadSetting("RSettings11", "iHeight"), out iHeight))
                Size = new Size(iWidth, iHeight);
            if (int.TryParse(ReadSetting("RSettings12", "iLeft"), out iLeft) && int.TryParse(ReadSetting("RSettings12", "iTop"), out iTop))
            {
                StartPosition = FormStartPosition.Manual;
                Location = new Point(iLeft, iTop);
            }
            if (ReadSetting("RSettings2", "strMaximized") == bool.TrueString)
                WindowState = FormWindowState.Maximized;
            chkAutohideRibbon.Checked = ReadSetting("RSettings3", "strExpPanel") == bool.FalseString;
            chkPlaySound.CheckedChanged -= chkPlaySound_CheckedChanged;   // no sample sound at the start
            chkPlaySound.Checked = ReadSetting("PlaySound", "bPlaySound") == bool.TrueString;
            chkPlaySound.CheckedChanged += chkPlaySound_CheckedChanged;
            if (ReadSetting("RSettingsbackcustom", "bColorChanged") == bool.TrueString && int.TryParse(ReadSetting("RSettingsbackcustom", "strFormCustomColor"), out iColor))
                ApplyCustomColor(Color.FromArgb(iColor));
            else if (ReadSetting("RSettingsbackcustom", "strFormBackColor") != null)
                ApplyStyle(ReadSetting("RSettingsbackcustom", "strFormBackColor"));
        }
    }
}
