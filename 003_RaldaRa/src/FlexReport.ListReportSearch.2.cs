/*
 * Rebuilds the fourth group tree each time its search box changes while keeping earlier picks, and
 * disposes the form's components. The handler merges selected nodes into lstSelectedLR4 by Text
 * and clears the tree. It refills the tree from getItems, narrowed by SearchFilter when the box
 * has text, then reselects saved nodes through UpdateSelected with AfterNodeSelect detached.
 * bDeselect is false during the rebuild, and finally resets it and reattaches the handler.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace RaldaRa
{
    public partial class FlexReport : Office2007RibbonForm
    {
        #region Control Events

        private void txtLRSearch4_InputTextChanged(object sender, EventArgs e)
        {
            NodeCollection nodes = new NodeCollection();
            string stTextMember = string.Empty;
            string stValueMember = string.Empty;

            try
            {
                bDeselect = false;
                advTreeLRGroup4.BeginUpdate();

                // Same remembering step as for group 3, matched by Text against lstSelectedLR4.
                nodes = advTreeLRGroup4.SelectedNodes;

                for (int i = 0; i < nodes.Count; i++)
                {
                    bool bFound = false;

                    for (int j = 0; j < lstSelectedLR4.Count; j++)
                    {
                        if (lstSelectedLR4[j].Text.Equals(nodes[i].Text))
                        {
                            bFound = true;
                            break;
                        }
                    }

                    // An empty lstSelectedLR4 skips the inner loop, so bFound stays false and the
                    // node is added either way.
                    if (bFound == false || lstSelectedLR4.Count == 0)
                        lstSelectedLR4.Add(nodes[i]);
                }


                advTreeLRGroup4.Nodes.Clear();

                // The tree's trimmed caption picks the data, and the two out values name the text
                // and value columns read below.
                DataTable dataTable = getItems(advTreeLRGroup4.Text.Trim(), out stTextMember, out stValueMember);

                if (!string.IsNullOrEmpty(txtLRSearch4.Text))
                    dataTable = SearchFilter(dataTable, stTextMember, txtLRSearch4.Text);

                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    Node node = new Node(dataTable.Rows[i][stTextMember].ToString());
                    // Name and Tooltip both take the value column, so code that reads a node's
                    // Name gets the value rather than the shown text.
                    node.Name = dataTable.Rows[i][stValueMember].ToString();
                    node.Tooltip = dataTable.Rows[i][stValueMember].ToString();

                    advTreeLRGroup4.Nodes.Add(node);
                }

                // Detached for the same reason as in the search-3 handler, and attached again in
                // finally.
                advTreeLRGroup4.AfterNodeSelect -= new AdvTreeNodeEventHandler(this.advTreeLRGroup4_AfterNodeSelect);
                UpdateSelected(this.advTreeLRGroup4, lstSelectedLR4);
                advTreeLRGroup4.EndUpdate();
            }
            catch (Exception exp)
            {
                MessageBoxEx.Show("frmMain - txtLRSearch3_InputTextChanged() -" + exp.ToString());
            }
            finally
            {
                advTreeLRGroup4.AfterNodeSelect += new AdvTreeNodeEventHandler(this.advTreeLRGroup4_AfterNodeSelect);
                bDeselect = true;
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Disposing is false when this runs from a finalizer, so managed components are
            // released only on an explicit Dispose.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
