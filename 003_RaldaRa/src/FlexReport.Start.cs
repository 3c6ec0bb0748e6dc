/*
 * Start of the form: the constructor shows the splash and builds the controls, Load fills the
 * report settings combos, the oldest and newest dates and every selection tree from the server,
 * Shown closes the splash, and FormClosing releases the service client. Each selection tree
 * carries its kind ("Features", "Servers", "Users", "Hosts" or one of the four group kinds) in its
 * Text; getItems reads the rows of that kind, and the "<All>" and "<Unassigned>" rows come from
 * clsGetDatasForListBoxes. The "Show Reports with Groups" boxes switch the trees of their tab
 * between the item kinds and the group kinds.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.ServiceModel;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;

namespace RaldaRa
{
    public partial class FlexReport : Office2007RibbonForm
    {
        /// <summary>Kinds of the trees on the Detailed and Hours Chart tabs, in tree order.</summary>
        private static readonly string[] strItemKinds3 = { "Features", "Servers", "Users" };
        private static readonly string[] strGroupKinds3 = { "Feature Groups", "Server Groups", "User Groups" };

        /// <summary>Kinds of the four List Report trees, in the order of their ribbon bars; the list report code reads the item kinds in the singular.</summary>
        private static readonly string[] strItemKindsLR = { "Feature", "Server", "Host", "User" };
        private static readonly string[] strGroupKindsLR = { "Feature Groups", "Server Groups", "Host Groups", "User Groups" };

        /// <summary>Pairs offered on the Feature Server tab; the first part fills the first tree.</summary>
        private static readonly string[] strFeatureServerPairs = { "Features - Servers", "Servers - Features", "Feature Groups - Server Groups", "Server Groups - Feature Groups", "Features - Server Groups", "Feature Groups - Servers" };

        /// <summary>Report intervals; whole numbers are minutes (see DataObject.StrInterval).</summary>
        private static readonly string[] strIntervals = { "1", "5", "10", "15", "30", "60", "1 day", "1 week", "1 month", "1 year" };

        public FlexReport()
        {
            // The splash stays up while the controls are built and Load reads the server; Shown
            // closes it.
            sp = new frmSplash();
            sp.Show();
            Application.DoEvents();
            bSplashStarted = true;

            InitializeComponent();

            // InitializeComponentDegn lays the auto report buttons and the favorites gallery out
            // again for 96 and 120 DPI only. It wires btnCancel and btnAutoReportDelete and fills
            // rbGallery once more, so the designer's copies go first.
            using (Graphics graphics = CreateGraphics())
            {
                if ((graphics.DpiX == 96 && graphics.DpiY == 96) || (graphics.DpiX == 120 && graphics.DpiY == 120))
                {
                    this.btnCancel.Click -= new System.EventHandler(this.btnCancle_Click);
                    this.btnAutoReportDelete.Click -= new System.EventHandler(this.btnAutoReportDelete_Click);
                    this.rbGallery.Items.Clear();
                    InitializeComponentDegn();
                }
            }
        }

        private void FlexReport_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Report Settings tab: chart type, interval, multiple-in-one and the preset range.
                cmbInterval.Items.Clear();
                foreach (string strInterval in strIntervals)
                    cmbInterval.Items.Add(new ComboItem { Text = strInterval });
                cmbInterval.SelectedIndex = Array.IndexOf(strIntervals, "60");
                cmbChartType.SelectedIndex = cmbChartTypeSelection;
                cmbMultipleInOne.SelectedIndex = 0;
                cmbPreSet.SelectedIndex = 0;
                cmbTimeFrame.SelectedIndex = 0;
                cmbHoursUsed.SelectedIndex = 0;
                cmbMatchType.SelectedIndex = 0;
                lstRep_cmbSelection.SelectedIndex = 0;
                foreach (Control control in new Control[] { lblChartType, cmbChartType, lblTimeIntervel, cmbInterval, lblMuultipleInOneChart, cmbMultipleInOne, BtnChart, rbtnMonth, rbtnWeek, rbtnPreSetValues, rbtFrom, cmbPreSet, lblMinDate, lblMaxDate,
                    cmbFeatureServer, adTreeFSOption1, adTreeFSOption2, labelX4, labelX5, IntInputFeatures, IntInputServers,
                    cmbGroup, adTreeDTGroup1, adTreeDTGroup2, adTreeDTGroup3, lblWidthGFeatures, lblWidthGServers, lblWidthGUser, IntInputGFeatures, IntInputGServers, IntInputGUser,
                    cmbHrsReportGroup, lblHoursUsed, cmbHoursUsed, adTreeHChart1, adTreeHChart2, adTreeHChart3, lblWidthHoursFeatures, lblWidthHoursServers, lblWidthHoursUsers, IntInputHoursFeatures, IntInputHoursServers, IntInputHoursUsers,
                    lstRep_lblSelection, lstRep_cmbSelection, buttonX1 })
                {
                    control.Visible = true;
                }
                controlContainerItem85.Visible = true;

                ShowOldestAndNewestDate();
                RestoreReportSettings();
                SetToolsTwins();
                FillListReportInputs();

                // Selection trees of the Feature Server, Detailed, Hours Chart and List Report tabs.
                cmbFeatureServer.Items.Clear();
                foreach (string strPair in strFeatureServerPairs)
                    cmbFeatureServer.Items.Add(new ComboItem { Text = strPair });
                cmbFeatureServer.SelectedIndex = 0;
                BindDetailedTrees();
                BindHoursTrees();
                BindListReportTrees();
                LoadFavorites();
                RestoreWindowSettings();
                ShowReportTabs();
                bDeselect = true;
                bOnLoadComplete = true;
            }
            catch (Exception ex)
            {
                clsErrorLog.TrackClientSideErrors("FlexReport->FlexReport_Load()", ex.Message + "-->" + ex.Source + Environment.NewLine + ex.StackTrace);
                MessageBoxEx.Show("FlexReport - FlexReport_Load() -" + ex.ToString(), "FENROTOR FlexReport Client", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void FlexReport_Shown(object sender, EventArgs e)
        {
            if (sp != null && !sp.IsDisposed)
                sp.Close();
            sp = null;
            bSplashStarted = false;
            Activate();
        }

        private void FlexReport_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                bExit = true;
                SaveWindowSettings();
                if (objServiceClient.State == CommunicationState.Opened)
                    objServiceClient.Close();
                else
                    objServiceClient.Abort();
            }
            catch (Exception ex)
            {
                objServiceClient.Abort();
                clsErrorLog.TrackClientSideErrors("FlexReport->FlexReport_FormClosing()", ex.Message + "-->" + ex.Source + Environment.NewLine + ex.StackTrace);
            }
        }

        /// <summary>
        /// Shows the oldest and newest record dates of the server and starts the date pickers on
        /// them. A server without records leaves the pickers as they are.
        /// </summary>
        private void ShowOldestAndNewestDate()
        {
            try
            {
                DateTime dtOldest = objServiceClient.sbrGetOldestDate();
                DateTime dtNewest = objServiceClient.sbrGetNewestDate();
                lblMinDate.Text = "Oldest Date: " + dtOldest.ToString("yyyy-MM-dd HH:mm");
                lblMaxDate.Text = "Newest Date: " + dtNewest.ToString("yyyy-MM-dd HH:mm");
                if (dtOldest > DateTime.MinValue && dtNewest >= dtOldest)
                {
                    dateTimeInputFrom.Value = dtOldest.Date;
                    dateTimeInputTo.Value = dtNewest;
                    dateTimeInputSelectDate.Value = dtNewest.Date;
                    lstRep_dtStart.Value = dtOldest.Date;
                    lstRep_dtEnd.Value = dtNewest;
                }
            }
            catch (Exception ex)
            {
                clsErrorLog.TrackClientSideErrors("FlexReport->ShowOldestAndNewestDate()", ex.Message + "-->" + ex.Source + Environment.NewLine + ex.StackTrace);
            }
        }

        /// <summary>
        /// Labels the tree with its kind, forgets the nodes picked under the earlier kind and lists
        /// the kind's rows from getItems, one node per key as in BindselectgroupItems.
        /// </summary>
        private void BindTree(AdvTree tree, string strKind, List<Node> lstSelected)
        {
            string sMatchFieldName = string.Empty;
            string sChildField = string.Empty;
            bool bDeselectOld = bDeselect;
            bDeselect = false;
            tree.BeginUpdate();
            try
            {
                tree.Text = strKind;
                lstSelected.Clear();
                tree.Nodes.Clear();
                DataTable dtItems = getItems(strKind, out sMatchFieldName, out sChildField);
                AddItemNodes(tree, dtItems, sMatchFieldName, sChildField);
            }
            finally
            {
                tree.EndUpdate();
                bDeselect = bDeselectOld;
            }
        }

        /// <summary>
        /// Adds one node per key (sChildField, compared without regard to case; the first row of a
        /// key wins) with the sMatchFieldName text, the key as Name and Tooltip.
        /// </summary>
        private static void AddItemNodes(AdvTree tree, DataTable dtItems, string sMatchFieldName, string sChildField)
        {
            HashSet<string> set = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i < dtItems.Rows.Count; i++)
            {
                string value = dtItems.Rows[i][sChildField].ToString();
                if (set.Add(value))
                {
                    Node node = new Node(dtItems.Rows[i][sMatchFieldName].ToString());
                    node.Name = value;
                    node.Tooltip = value;
                    tree.Nodes.Add(node);
                }
            }
        }

        /// <summary>
        /// Fills a "Select Combinations" combo with each kind alone and the combinations of the
        /// three kinds, keeping the choice when it is still offered.
        /// </summary>
        private static void FillCombinations(ComboBoxEx cmbCombinations, string[] strKinds)
        {
            string strOld = cmbCombinations.Text;
            cmbCombinations.Items.Clear();
            foreach (string strCombination in new[] { strKinds[0], strKinds[1], strKinds[2], strKinds[0] + " - " + strKinds[1], strKinds[0] + " - " + strKinds[2], strKinds[1] + " - " + strKinds[2], strKinds[0] + " - " + strKinds[1] + " - " + strKinds[2] })
                cmbCombinations.Items.Add(new ComboItem { Text = strCombination });
            cmbCombinations.SelectedIndex = 0;
            for (int i = 0; i < cmbCombinations.Items.Count; i++)
            {
                if (cmbCombinations.Items[i].ToString() == strOld)
                    cmbCombinations.SelectedIndex = i;
            }
        }

        /// <summary>Detailed tab: the three trees show items, or groups when the box is checked.</summary>
        private void BindDetailedTrees()
        {
            string[] strKinds = ChkShowGroupsInDetailed.Checked ? strGroupKinds3 : strItemKinds3;
            FillCombinations(cmbGroup, strKinds);
            txtDTSearch1.Text = txtDTSearch2.Text = txtDTSearch3.Text = string.Empty;
            BindTree(adTreeDTGroup1, strKinds[0], lstSelectedDT1);
            BindTree(adTreeDTGroup2, strKinds[1], lstSelectedDT2);
            BindTree(adTreeDTGroup3, strKinds[2], lstSelectedDT3);
            rbnBarGApps.Text = strKinds[0];
            rbnBarGServer.Text = strKinds[1];
            rbnBarGUser.Text = strKinds[2];
        }

        /// <summary>Hours Chart tab: the three trees show items, or groups when the box is checked.</summary>
        private void BindHoursTrees()
        {
            string[] strKinds = chkHrsShowReportGroups.Checked ? strGroupKinds3 : strItemKinds3;
            FillCombinations(cmbHrsReportGroup, strKinds);
            txtHTSearch1.Text = txtHTSearch2.Text = txtHTSearch3.Text = string.Empty;
            BindTree(adTreeHChart1, strKinds[0], lstSelectedHT1);
            BindTree(adTreeHChart2, strKinds[1], lstSelectedHT2);
            BindTree(adTreeHChart3, strKinds[2], lstSelectedHT3);
            ribbonBarHoursFeatures.Text = strKinds[0];
            ribbonBarHoursServers.Text = strKinds[1];
            ribbonBarHoursUsers.Text = strKinds[2];
        }

        /// <summary>List Report tab: the four trees show items, or groups when the box is checked.</summary>
        private void BindListReportTrees()
        {
            string[] strKinds = ChkShowGroups.Checked ? strGroupKindsLR : strItemKindsLR;
            txtLRSearch1.Text = txtLRSearch2.Text = txtLRSearch3.Text = txtLRSearch4.Text = string.Empty;
            BindTree(advTreeLRGroup1, strKinds[0], lstSelectedLR1);
            BindTree(advTreeLRGroup2, strKinds[1], lstSelectedLR2);
            BindTree(advTreeLRGroup3, strKinds[2], lstSelectedLR3);
            BindTree(advTreeLRGroup4, strKinds[3], lstSelectedLR4);
            ribbonBarFeatures.Text = strKinds[0];
            ribbonBarServers.Text = strKinds[1];
            ribbonBarHosts.Text = strKinds[2];
            ribbonBarUsers.Text = strKinds[3];
        }
    }
}
