/*
 * The selection trees of the Feature Server, Detailed, Hours Chart and List Report tabs. Picking a
 * node adds it to the tree's list of picked nodes and dropping it removes it, except while a tree
 * is being rebuilt (bDeselect false). A search box rebuilds its tree from getItems, narrowed by
 * SearchFilter, in the way of txtLRSearch3_TextChanged and txtLRSearch4_InputTextChanged: the
 * current picks are kept first and selected again afterwards through UpdateSelected, so picks that
 * the filter hides survive. The width inputs set the width of their tree and its ribbon bar.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.Editors;

namespace RaldaRa
{
    public partial class FlexReport : Office2007RibbonForm
    {
        #region Picked nodes

        /// <summary>Adds the picked node unless a node with the same Text is already kept.</summary>
        private static void KeepSelected(List<Node> lstSelected, Node node)
        {
            // Picks are matched by the node's display Text, case-sensitive, not by its Name key,
            // so the same pick is not added twice. A null node is ignored.
            if (node != null && !lstSelected.Exists(n => n.Text.Equals(node.Text)))
                lstSelected.Add(node);
        }

        /// <summary>Forgets a dropped node; nodes that vanish while a tree is rebuilt are kept.</summary>
        private void ForgetSelected(List<Node> lstSelected, Node node)
        {
            // bDeselect is false while BindTree, SearchTree and
            // cmbFeatureServer_SelectedIndexChanged clear and refill a tree, so the deselect
            // events raised then leave the list alone. At other times every kept node with the
            // same Text is removed, not just the first.
            if (bDeselect && node != null)
                lstSelected.RemoveAll(n => n.Text.Equals(node.Text));
        }

        /// <summary>
        /// Each tree has its own list: select events add to it and deselect events remove from it.
        /// The two Feature Server trees use lstSelectedFS1 and lstSelectedFS2 whichever pair is
        /// chosen.
        /// </summary>
        private void adTreeFSOption1_AfterNodeSelect(object sender, AdvTreeNodeEventArgs e) { KeepSelected(lstSelectedFS1, e.Node); }
        private void adTreeFSOption1_AfterNodeDeselect(object sender, AdvTreeNodeEventArgs e) { ForgetSelected(lstSelectedFS1, e.Node); }
        private void adTreeFSOption2_AfterNodeSelect(object sender, AdvTreeNodeEventArgs e) { KeepSelected(lstSelectedFS2, e.Node); }
        private void adTreeFSOption2_AfterNodeDeselect(object sender, AdvTreeNodeEventArgs e) { ForgetSelected(lstSelectedFS2, e.Node); }

        /// <summary>
        /// The three Detailed trees keep their picks in lstSelectedDT1 to lstSelectedDT3, in tree
        /// order.
        /// </summary>
        private void adTreeDTGroup1_AfterNodeSelect(object sender, AdvTreeNodeEventArgs e) { KeepSelected(lstSelectedDT1, e.Node); }
        private void adTreeDTGroup1_AfterNodeDeselect(object sender, AdvTreeNodeEventArgs e) { ForgetSelected(lstSelectedDT1, e.Node); }
        private void adTreeDTGroup2_AfterNodeSelect(object sender, AdvTreeNodeEventArgs e) { KeepSelected(lstSelectedDT2, e.Node); }
        private void adTreeDTGroup2_AfterNodeDeselect(object sender, AdvTreeNodeEventArgs e) { ForgetSelected(lstSelectedDT2, e.Node); }
        private void adTreeDTGroup3_AfterNodeSelect(object sender, AdvTreeNodeEventArgs e) { KeepSelected(lstSelectedDT3, e.Node); }
        private void adTreeDTGroup3_AfterNodeDeselect(object sender, AdvTreeNodeEventArgs e) { ForgetSelected(lstSelectedDT3, e.Node); }

        /// <summary>
        /// The Hours Chart trees follow the same pattern with lstSelectedHT1 to lstSelectedHT3.
        /// </summary>
        private void adTreeHChart1_AfterNodeSelect(object sender, AdvTreeNodeEventArgs e) { KeepSelected(lstSelectedHT1, e.Node); }
        private void adTreeHChart1_AfterNodeDeselect(object sender, AdvTreeNodeEventArgs e) { ForgetSelected(lstSelectedHT1, e.Node); }
        private void adTreeHChart2_AfterNodeSelect(object sender, AdvTreeNodeEventArgs e) { KeepSelected(lstSelectedHT2, e.Node); }
        private void adTreeHChart2_AfterNodeDeselect(object sender, AdvTreeNodeEventArgs e) { ForgetSelected(lstSelectedHT2, e.Node); }
        private void adTreeHChart3_AfterNodeSelect(object sender, AdvTreeNodeEventArgs e) { KeepSelected(lstSelectedHT3, e.Node); }
        private void adTreeHChart3_AfterNodeDeselect(object sender, AdvTreeNodeEventArgs e) { ForgetSelected(lstSelectedHT3, e.Node); }

        /// <summary>
        /// The four List Report trees map to lstSelectedLR1 to lstSelectedLR4, in the order of
        /// their ribbon bars.
        /// </summary>
        private void advTreeLRGroup1_AfterNodeSelect(object sender, AdvTreeNodeEventArgs e) { KeepSelected(lstSelectedLR1, e.Node); }
        private void advTreeLRGroup1_AfterNodeDeselect(object sender, AdvTreeNodeEventArgs e) { ForgetSelected(lstSelectedLR1, e.Node); }
        private void advTreeLRGroup2_AfterNodeSelect(object sender, AdvTreeNodeEventArgs e) { KeepSelected(lstSelectedLR2, e.Node); }
        private void advTreeLRGroup2_AfterNodeDeselect(object sender, AdvTreeNodeEventArgs e) { ForgetSelected(lstSelectedLR2, e.Node); }
        private void advTreeLRGroup3_AfterNodeSelect(object sender, AdvTreeNodeEventArgs e) { KeepSelected(lstSelectedLR3, e.Node); }
        private void advTreeLRGroup3_AfterNodeDeselect(object sender, AdvTreeNodeEventArgs e) { ForgetSelected(lstSelectedLR3, e.Node); }
        private void advTreeLRGroup4_AfterNodeSelect(object sender, AdvTreeNodeEventArgs e) { KeepSelected(lstSelectedLR4, e.Node); }
        private void advTreeLRGroup4_AfterNodeDeselect(object sender, AdvTreeNodeEventArgs e) { ForgetSelected(lstSelectedLR4, e.Node); }

        #endregion

        #region Search boxes

        /// <summary>
        /// Rebuilds the tree from the rows of its kind that contain strSearch (all rows when it is
        /// empty) and selects the kept picks again. AfterNodeSelect is detached meanwhile, so the
        /// reselection does not count as new picks.
        /// </summary>
        private void SearchTree(AdvTree tree, string strSearch, List<Node> lstSelected, AdvTreeNodeEventHandler afterNodeSelect)
        {
            // The kind read from Text is the key passed to getItems. A tree whose Text is blank
            // has never been bound, so typing in its box does nothing.
            if (tree.Text.Trim().Length == 0)
                return;
            string sFld = string.Empty;
            string sSearchText = string.Empty;
            // Clearing the nodes below raises deselect events. With bDeselect false,
            // ForgetSelected ignores them. The finally block sets bDeselect to true rather than
            // restoring its old value.
            bDeselect = false;
            // The same delegate the caller passes is removed here and added again in finally. Each
            // tree therefore still has exactly one select handler afterwards.
            tree.AfterNodeSelect -= afterNodeSelect;
            tree.BeginUpdate();
            try
            {
                // Keeps the current picks, matched by Text, before the nodes are cleared.
                foreach (Node node in tree.SelectedNodes)
                    KeepSelected(lstSelected, node);
                // This must come after the loop above, because SelectedNodes is read before the
                // nodes are gone.
                tree.Nodes.Clear();

                // sFld receives the column shown as node text, which is also the column
                // SearchFilter narrows. sSearchText receives the key column that AddItemNodes uses
                // for Name and for dropping duplicates.
                DataTable dtItems = getItems(tree.Text.Trim(), out sFld, out sSearchText);
                // An empty or null box skips the filter, so clearing the box lists every row of
                // the kind again.
                if (!string.IsNullOrEmpty(strSearch))
                    dtItems = SearchFilter(dtItems, sFld, strSearch);
                AddItemNodes(tree, dtItems, sFld, sSearchText);
                // The rebuilt nodes are new objects. The list may still hold nodes from an earlier
                // build, so reselection has to match picks to the new nodes.
                UpdateSelected(tree, lstSelected);
            }
            catch (Exception ex)
            {
                // An error here is shown but not written to clsErrorLog. The finally block still
                // reattaches the handler and ends the update.
                MessageBoxEx.Show("frmMain - SearchTree(" + tree.Name + ") -" + ex.ToString());
            }
            finally
            {
                // EndUpdate is paired with BeginUpdate on every path, including after an error, so
                // the tree never stays in update mode.
                tree.EndUpdate();
                tree.AfterNodeSelect += afterNodeSelect;
                bDeselect = true;
            }
        }

        /// <summary>
        /// Each box rebuilds only its own tree, using that tree's list and select handler. For
        /// example, typing in txtDTSearch2 touches only adTreeDTGroup2 and lstSelectedDT2.
        /// </summary>
        private void txtFSSearch1_InputTextChanged(object sender) { SearchTree(adTreeFSOption1, txtFSSearch1.Text, lstSelectedFS1, adTreeFSOption1_AfterNodeSelect); }
        private void txtFSSearch2_InputTextChanged(object sender) { SearchTree(adTreeFSOption2, txtFSSearch2.Text, lstSelectedFS2, adTreeFSOption2_AfterNodeSelect); }
        private void txtDTSearch1_InputTextChanged(object sender) { SearchTree(adTreeDTGroup1, txtDTSearch1.Text, lstSelectedDT1, adTreeDTGroup1_AfterNodeSelect); }
        private void txtDTSearch2_InputTextChanged(object sender) { SearchTree(adTreeDTGroup2, txtDTSearch2.Text, lstSelectedDT2, adTreeDTGroup2_AfterNodeSelect); }
        private void txtDTSearch3_InputTextChanged(object sender) { SearchTree(adTreeDTGroup3, txtDTSearch3.Text, lstSelectedDT3, adTreeDTGroup3_AfterNodeSelect); }
        private void txtHTSearch1_InputTextChanged(object sender) { SearchTree(adTreeHChart1, txtHTSearch1.Text, lstSelectedHT1, adTreeHChart1_AfterNodeSelect); }
        private void txtHTSearch2_InputTextChanged(object sender) { SearchTree(adTreeHChart2, txtHTSearch2.Text, lstSelectedHT2, adTreeHChart2_AfterNodeSelect); }
        private void txtHTSearch3_InputTextChanged(object sender) { SearchTree(adTreeHChart3, txtHTSearch3.Text, lstSelectedHT3, adTreeHChart3_AfterNodeSelect); }
        private void txtLRSearch1_InputTextChanged(object sender, EventArgs e) { SearchTree(advTreeLRGroup1, txtLRSearch1.Text, lstSelectedLR1, advTreeLRGroup1_AfterNodeSelect); }
        private void txtLRSearch2_InputTextChanged(object sender, EventArgs e) { SearchTree(advTreeLRGroup2, txtLRSearch2.Text, lstSelectedLR2, advTreeLRGroup2_AfterNodeSelect); }

        #endregion

        #region Tree kinds and widths

        /// <summary>
        /// Items.Clear in Load can raise this event with no item selected; that case is skipped.
        /// </summary>
        private void cmbFeatureServer_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbFeatureServer.SelectedItem == null)
                return;
            // The old bDeselect value is restored afterwards, not forced to true. This matters
            // when the call comes from Load, where bDeselect is only set to true at the end.
            bool bDeselectOld = bDeselect;
            bDeselect = false;
            try
            {
                // Both lists are emptied because a new pair changes what both trees list. Picks of
                // the old kinds would not match the new nodes.
                lstSelectedFS1.Clear();
                lstSelectedFS2.Clear();
                LoadFeatureServerTabtree();
                // The ribbon bars take the kinds that LoadFeatureServerTabtree wrote into the
                // trees' Text.
                ribbonBarAppName.Text = adTreeFSOption1.Text;
                ribbonBarServerName.Text = adTreeFSOption2.Text;
            }
            finally
            {
                bDeselect = bDeselectOld;
            }
        }

        /// <summary>
        /// Changes before Load sets bOnLoadComplete are skipped. Load then calls BindDetailedTrees
        /// itself, using the box's state at that moment, so the trees are not bound twice.
        /// </summary>
        private void ChkShowGroupsinDetailed_CheckedChanged(object sender, EventArgs e)
        {
            if (bOnLoadComplete)
                BindDetailedTrees();
        }

        private void chkHrsShowReportGroups_CheckedChanged(object sender, EventArgs e)
        {
            if (bOnLoadComplete)
                BindHoursTrees();
        }

        private void ChkShowGroups_CheckedChanged(object sender, EventArgs e)
        {
            if (bOnLoadComplete)
                BindListReportTrees();
        }

        /// <summary>Gives the tree the chosen width and widens or narrows its ribbon bar with it.</summary>
        private static void SizeTree(AdvTree tree, IntegerInput intWidth)
        {
            // Worked example: a tree 150 wide and an input of 200 give a delta of 50. The tree
            // becomes 200 wide and a RibbonBar parent grows by 50. An input of 120 gives -30, so
            // the bar shrinks by 30.
            int iDelta = intWidth.Value - tree.Width;
            // An equal width returns at once and leaves the ribbon bar untouched.
            if (iDelta == 0)
                return;
            tree.Width = intWidth.Value;
            // Only a RibbonBar parent is resized; any other parent keeps its width.
            if (tree.Parent is RibbonBar)
                tree.Parent.Width += iDelta;
        }

        /// <summary>
        /// Each input is tied to one fixed tree: IntInputFeatures always sizes the first Feature
        /// Server tree, whatever pair the combo shows.
        /// </summary>
        private void IntInputFeatures_ValueChanged(object sender, EventArgs e) { SizeTree(adTreeFSOption1, IntInputFeatures); }
        private void IntInputServers_ValueChanged(object sender, EventArgs e) { SizeTree(adTreeFSOption2, IntInputServers); }
        private void IntInputGFeatures_ValueChanged(object sender, EventArgs e) { SizeTree(adTreeDTGroup1, IntInputGFeatures); }
        private void IntInputGServers_ValueChanged(object sender, EventArgs e) { SizeTree(adTreeDTGroup2, IntInputGServers); }
        private void IntInputGUser_ValueChanged(object sender, EventArgs e) { SizeTree(adTreeDTGroup3, IntInputGUser); }
        private void IntInputHoursFeatures_ValueChanged(object sender, EventArgs e) { SizeTree(adTreeHChart1, IntInputHoursFeatures); }
        private void IntInputHoursServers_ValueChanged(object sender, EventArgs e) { SizeTree(adTreeHChart2, IntInputHoursServers); }
        private void IntInputHoursUsers_ValueChanged(object sender, EventArgs e) { SizeTree(adTreeHChart3, IntInputHoursUsers); }

        #endregion
    }
}
