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
                advTreeLRGroup3.EndUpdate();
            }
            catch (Exception exp)
            {
                // The message shows the full exception text, stack trace included.
                MessageBoxEx.Show("frmMain - txtLRSearch3_InputTextChanged() -" + exp.ToString());
            }
            finally
            {
                advTreeLRGroup3.AfterNodeSelect += new AdvTreeNodeEventHandler(this.advTreeLRGroup3_AfterNodeSelect);
                bDeselect = true;
            }
        }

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

                    if (bFound == false || lstSelectedLR4.Count == 0)
                        lstSelectedLR4.Add(nodes[i]);
                }


                advTreeLRGroup4.Nodes.Clear();

                DataTable dataTable = getItems(advTreeLRGroup4.Text.Trim(), out stTextMember, out stValueMember);

                if (!string.IsNullOrEmpty(txtLRSearch4.Text))
                    dataTable = SearchFilter(dataTable, stTextMember, txtLRSearch4.Text);

                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    Node node = new Node(dataTable.Rows[i][stTextMember].ToString());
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
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
