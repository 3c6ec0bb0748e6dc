/*
 * Handles the search boxes that narrow the third and fourth group trees, the split-group change
 * that resets feature options, and disposal. A search handler first merges the tree's current
 * selections into lstSelectedLR3 or lstSelectedLR4, then clears and refills the tree from
 * getItems, optionally narrowed by SearchFilter. It then reselects saved nodes through
 * UpdateSelected while AfterNodeSelect is detached. bDeselect is false for the whole rebuild and
 * is set back to true in finally.
 */
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.Data;
using System.Windows.Forms;

namespace RaldaRa
{
    public partial class FlexReport : Office2007RibbonForm
    {
        private void txtLRSearch3_TextChanged(object sender, EventArgs e)
        {
            NodeCollection nodes = new NodeCollection();
            string stTextMember = string.Empty;
            string stValueMember = string.Empty;

            try
            {
                // bDeselect stays false while the list is rebuilt. The finally block sets it back
                // to true, even after a failure.
                bDeselect = false;
                advTreeLRGroup3.BeginUpdate();

                // Record the current ticks before the nodes are cleared. They are matched by Text,
                // so a tick already in lstSelectedLR3 is not added twice. Ticks on items the
                // filter hides stay in the list.
                nodes = advTreeLRGroup3.SelectedNodes;

                for (int i = 0; i < nodes.Count; i++)
                {
                    bool bFound = false;

                    for (int j = 0; j < lstSelectedLR3.Count; j++)
                    {
                        if (lstSelectedLR3[j].Text.Equals(nodes[i].Text))
                        {
                            bFound = true;
                            break;
                        }
                    }

                    if (bFound == false || lstSelectedLR3.Count == 0)
                        lstSelectedLR3.Add(nodes[i]);
                }

                advTreeLRGroup3.Nodes.Clear();

                DataTable dataTable = getItems(advTreeLRGroup3.Text.Trim(), out stTextMember, out stValueMember);

                // An empty search box lists every entry getItems returns.
                if (!string.IsNullOrEmpty(txtLRSearch3.Text))
                    dataTable = SearchFilter(dataTable, stTextMember, txtLRSearch3.Text);

                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    // The shown text comes from the text-member column. The value-member column
                    // becomes both the node's Name and its tooltip.
                    Node node = new Node(dataTable.Rows[i][stTextMember].ToString());
                    node.Name = dataTable.Rows[i][stValueMember].ToString();
                    node.Tooltip = dataTable.Rows[i][stValueMember].ToString();

                    advTreeLRGroup3.Nodes.Add(node);
                }

                // Detach the select handler so that restoring the remembered ticks does not run it
                // as if the user had clicked. The finally block attaches it again.
                advTreeLRGroup3.AfterNodeSelect -= new AdvTreeNodeEventHandler(this.advTreeLRGroup3_AfterNodeSelect);
                UpdateSelected(this.advTreeLRGroup3, lstSelectedLR3);
            }
            catch (Exception exp)
            {
                // The message shows the full exception text, stack trace included.
                MessageBoxEx.Show("frmMain - txtLRSearch3_InputTextChanged() -" + exp.ToString());
            }
            finally
            {
                advTreeLRGroup3.EndUpdate();
                advTreeLRGroup3.AfterNodeSelect -= new AdvTreeNodeEventHandler(this.advTreeLRGroup3_AfterNodeSelect);
                advTreeLRGroup3.AfterNodeSelect += new AdvTreeNodeEventHandler(this.advTreeLRGroup3_AfterNodeSelect);
                bDeselect = true;
            }
        }

        private void txtLRSearch4_InputTextChanged(object sender, EventArgs e)
        {
            NodeCollection nodes = new NodeCollection();
            string sFld = string.Empty; string sSearchText = string.Empty;
            bDeselect = false;
            try
            {
                advTreeLRGroup4.BeginUpdate();
                // Saves the selections before the tree is cleared. A node is added only when no
                // saved node has the same Text, so selecting "A" in two searches keeps one entry.
                nodes = advTreeLRGroup4.SelectedNodes;
                for (int n = 0; n < nodes.Count; n++)
                {
                    bool bExists = false;
                    for (int j = 0; j < lstSelectedLR4.Count; j++)
                    {
                        if (lstSelectedLR4[j].Text.Equals(nodes[n].Text))
                        {
                            bExists = true;
                            break;
                        }
                    }
                    if (bExists == false || lstSelectedLR4.Count == 0)
                        lstSelectedLR4.Add(nodes[n]);
                }
                // Safe to clear only after the loop above, or the current selections would be
                // lost.
                advTreeLRGroup4.Nodes.Clear();
                // getItems also returns two column names: sFld holds each node's text, and
                // sSearchText fills its Name and Tooltip.
                DataTable out_tbl_File = getItems(advTreeLRGroup4.Text.Trim(), out sFld, out sSearchText);
                if (!string.IsNullOrEmpty(txtLRSearch4.Text))
                    out_tbl_File = SearchFilter(out_tbl_File, sFld, txtLRSearch4.Text);
                for (int r = 0; r < out_tbl_File.Rows.Count; r++)
                {
                    Node node = new Node(out_tbl_File.Rows[r][sFld].ToString());
                    node.Name = out_tbl_File.Rows[r][sSearchText].ToString();
                    node.Tooltip = out_tbl_File.Rows[r][sSearchText].ToString();
                    advTreeLRGroup4.Nodes.Add(node);
                }
                // Detached so that reselecting saved nodes does not run the selection handler;
                // finally reattaches it.
                advTreeLRGroup4.AfterNodeSelect -= new DevComponents.AdvTree.AdvTreeNodeEventHandler(this.advTreeLRGroup4_AfterNodeSelect);
                UpdateSelected(advTreeLRGroup4, lstSelectedLR4);
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show("frmMain - txtLRSearch3_InputTextChanged() -" + ex.ToString());
            }
            finally
            {
                advTreeLRGroup4.EndUpdate();
                advTreeLRGroup4.AfterNodeSelect -= new DevComponents.AdvTree.AdvTreeNodeEventHandler(this.advTreeLRGroup4_AfterNodeSelect);
                advTreeLRGroup4.AfterNodeSelect += new DevComponents.AdvTree.AdvTreeNodeEventHandler(this.advTreeLRGroup4_AfterNodeSelect);
                bDeselect = true;
            }
        }

        private void cmbSplitGroups_SelectedIndexChanged(object sender, EventArgs e)
        {
            _ = (cmbSplitGroups.SelectedItem != null) ? cmbSplitGroups.SelectedItem.ToString() : null;
            // Clears both saved option lists and both tree selections, so choices made under the
            // previous split group don't carry into the reloaded trees.
            lstSelectedFS1.Clear();
            lstSelectedFS2.Clear();
            adTreeFSOption1.SelectedNodes.Clear();
            adTreeFSOption2.SelectedNodes.Clear();
            Cursor.Current = Cursors.AppStarting;
            _ = (cmbSplitGroups.SelectedItem != null) ? cmbSplitGroups.SelectedItem.ToString() : null;
            LoadFeatureServerTabtree();
        }

        private void adTreeFSOption2_Click(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
