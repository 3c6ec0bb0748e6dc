/*
 * List reports. The List Report tab's "Generate Report" (report type "List Reports") reads the
 * tab's inputs and picks into DataObject and shows the detailed list report of the chosen type
 * (FlexReport.obj, clsDetailedListReport) or, for "Min/Max/Avg Usage", the min/max/avg list
 * (clsMinMaxAvgList); the database discrepancy report (report type 7) is made from the Report
 * Settings. Each report class binds its grid into the tab that PlaceTab prepares and stores its
 * table in Global.dtExportData.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors;

namespace RaldaRa
{
    public partial class FlexReport : Office2007RibbonForm
    {
        /// <summary>The list report types; the server's GetDataForDetailedListReport answers the same names.</summary>
        private static readonly string[] strListReportTypes = { "Raw Sampled data Report", "Pinged Host Report", "Usage Hours Report", "Checkout List Report", "Denials Report", "Min/Max/Avg Usage" };

        /// <summary>Aggregate intervals of the list reports (clsDetailedListReport knows "90 Days" and "Year").</summary>
        private static readonly string[] strAggregateIntervals = { "Day", "Week", "Month", "Year", "90 Days" };

        /// <summary>The last discrepancy and min/max/avg list reports, for "Differences" and printing, and the grid of the last Features List Report.</summary>
        private clsDatabaseDiscrepancyReport objDiscrepancyReport;
        private clsMinMaxAvgList objMinMaxAvgList;
        private Xceed.Grid.GridControl gridFeatureList;

        /// <summary>The List Report tab's report types and intervals, at the start.</summary>
        private void FillListReportInputs()
        {
            foreach (string strType in strListReportTypes)
                lstRep_cmbChartType.Items.Add(new ComboItem { Text = strType });
            foreach (string strInterval in strAggregateIntervals)
                lstRep_cmbInterval.Items.Add(new ComboItem { Text = strInterval });
            foreach (string strInterval in strIntervals.Take(6))
                lstRep_cmbIntervalSel.Items.Add(new ComboItem { Text = strInterval });
            lstRep_cmbChartType.SelectedIndex = 0;
            lstRep_cmbInterval.SelectedIndex = 0;
            lstRep_cmbIntervalSel.SelectedIndex = 5;
            lstRep_lblChartType.Visible = lstRep_cmbChartType.Visible = true;
        }

        /// <summary>The inputs that the chosen list report type uses.</summary>
        private void ShowListReportInputs()
        {
            int iType = lstRep_cmbChartType.SelectedIndex;
            lstRep_cmbSelection.Visible = lstRep_lblSelection.Visible = iType == 2;
            lstRep_cmbInterval.Visible = iType >= 2 && iType <= 4;
            lstRep_cmbIntervalSel.Visible = lstRep_lblIntervalSel.Visible = iType == 5;
        }

        /// <summary>
        /// The List Report tab's report: its dates, time frame, week days and picks into DataObject,
        /// then the report of the chosen type in the tab that PlaceTab prepares.
        /// </summary>
        private void GenerateListReport()
        {
            DataObject.FromDate = lstRep_dtStart.Value.Date;
            DataObject.ToDate = lstRep_dtEnd.Value.Date.AddDays(1).AddMinutes(-1);
            DataObject.TimeFrame = lstRep_dtTimeFrameFrom.Value.ToString("HH:mm") + "-" + lstRep_dtTimeFrameTo.Value.ToString("HH:mm");
            DataObject.WeekDays = string.Concat(new[] { lstRep_chkSun, lstRep_chkMon, lstRep_chkTue, lstRep_chkWed, lstRep_chkThr, lstRep_chkFri, lstRep_chkSat }.Select(chk => chk.Checked ? "Y" : "N"));
            DataObject.StrInterval = lstRep_cmbIntervalSel.Text;
            DataObject.ReportGroupType = lstRep_cmbChartType.Text;
            DataObject.ReportOption = lstRep_cmbSelection.Text;
            DataObject.ReportInterval = lstRep_cmbInterval.Text;
            DataObject.AppName = DataObject.ServerName = DataObject.UserName = DataObject.HostName = string.Empty;
            DataObject.AppGroup = DataObject.ServerGroup = DataObject.UserGroup = DataObject.HostGroup = string.Empty;
            string strPicks;
            if (ChkShowGroups.Checked)
            {
                foreach (DevComponents.AdvTree.AdvTree tree in new[] { advTreeLRGroup1, advTreeLRGroup2 })
                    if (tree.SelectedNodes.Count > 0)
                    {
                        ItemPicks pick = TreePicks(tree);
                        SetPicks(new localhost.DataContractFlex(), pick.Kind, pick.Names);
                    }
                getSelectedListReportItemsDescString("User Groups", out strPicks);
                DataObject.UserGroup = strPicks;
                getSelectedListReportItemsDescString("Host Groups", out strPicks);
                DataObject.HostGroup = strPicks;
            }
            else
            {
                getSelectedListReportItemsDescString("Features", out strPicks);
                DataObject.AppName = strPicks;
                getSelectedListReportItemsDescString("Servers", out strPicks);
                DataObject.ServerName = strPicks;
                getSelectedListReportItemsDescString("Users", out strPicks);
                DataObject.UserName = strPicks;
                getSelectedListReportItemsDescString("Hosts", out strPicks);
                DataObject.HostName = strPicks;
            }

            if (lstRep_cmbChartType.Text == "Min/Max/Avg Usage")
            {
                PlaceTab("MinMaxAvgList Report");
                ReadMinMaxAvgBoxes();
                objMinMaxAvgList = new clsMinMaxAvgList();
                objMinMaxAvgList.ShowMinMaxAvgListReport(DataObject);
                return;
            }
            PlaceTab("Detailed List Report");
            SaveFilePath.SetListReportSettings(chkEnableDataGrouping.Checked, cmbMatchType.Text, lstRep_cmbChartType.Text, lstRep_cmbInterval.SelectedIndex);
            obj.ShowDetailedListReport(DataObject, lstRep_cmbChartType.Text, lstRep_cmbSelection.Text, lstRep_cmbInterval.Text, lstRep_cmbChartType.Text, lstRep_cmbSelection.Text, lstRep_cmbIntervalSel.Text,
                chkMultyTime.Checked, chkIncludeDup.Checked, chkEnableDataGrouping.Checked, cmbMatchType.Text);
        }

        /// <summary>"Differences": the discrepancy report in the selected tab shows only the rows that differ, or all rows again.</summary>
        private void ShowDiscrepancyDifferences(bool bDifferences)
        {
            DataObject.BDifferences = bDifferences;
            int iTab = m_tabControl.SelectedTabIndex;
            if (!DiscrepancyReportInSelectedTab())
                return;
            DataTable dtRows = bDifferences ? objDiscrepancyReport.dtDifferencesOnly : objDiscrepancyReport.dtLogDiscrepancy;
            objDiscrepancyReport.gridControl1.DataSource = null;
            objDiscrepancyReport.gridControl1.SetDataBinding(dtRows, null);
            Global.dtExportData[iTab] = dtRows;
        }

        /// <summary>"Features List Report": one row per feature from the server, in a grid of its own tab.</summary>
        private void ShowFeatureListReport()
        {
            DataTable dtFeatures = objServiceClient.GetDataFeatureListReport().Tables[0];
            int iTab = PlaceTab("Features List Report");
            gridFeatureList = new Xceed.Grid.GridControl { Dock = DockStyle.Fill };
            gridFeatureList.FixedHeaderRows.Add(new Xceed.Grid.ColumnManagerRow());
            m_tabControl.Tabs[iTab].AttachedControl.Controls.Add(gridFeatureList);
            gridFeatureList.SetDataBinding(dtFeatures, null);
            XceedGridContainer.SetGridStyle(gridFeatureList);
            dtFeatures.TableName = "Features List Report";
            Global.dtExportData[iTab] = dtFeatures;
        }

        /// <summary>Preview and Print: the report dialog of the list report grid in the selected tab.</summary>
        private void PrintReportGrid()
        {
            DataObject.tabControl = m_tabControl;
            obj.btnPrintDetailedListReport(DataObject);
            if (objMinMaxAvgList != null)
                objMinMaxAvgList.btnCreateGridReportMinMaxAVG(DataObject);
            if (objDiscrepancyReport != null)
                objDiscrepancyReport.btnCreateGridReportDiscrepency(DataObject);
            if (gridFeatureList != null && m_tabControl.SelectedTab != null && m_tabControl.SelectedTab.AttachedControl.Contains(gridFeatureList))
            {
                gridFeatureList.ReportSettings.Title = "Features List Report";
                using (Xceed.Grid.Reporting.GenerateReportForm form = new Xceed.Grid.Reporting.GenerateReportForm(gridFeatureList, Application.UserAppDataPath + "\\Xceed report styles\\"))
                {
                    form.Text = "Features List Report";
                    form.ShowDialog(this);
                }
            }
        }
    }
}
