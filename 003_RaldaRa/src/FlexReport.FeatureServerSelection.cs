/*
 * Fills two option trees from a hyphen-separated pair of kind names, and answers whether a tree
 * labelled with a given kind meets a selection rule. BindselectgroupItems splits its argument and
 * writes each trimmed part into the matching tree's Text. It then asks getItems for that kind's
 * rows and column names, and adds one node per distinct key, compared without regard to case.
 * checkConditionForFSTab later reads those same Text labels with exact string equality, together
 * with each tree's SelectedNodes count, so its answers depend on the trees having been labelled
 * first. Both methods catch every exception and show it in a message box instead of throwing.
 */
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using System;
using System.Collections.Generic;
using System.Data;

namespace RaldaRa
{
    public partial class FlexReport : Office2007RibbonForm
    {
        /// <summary>
        /// Expects a value such as "Features - Users": the part before the first hyphen drives the
        /// first tree and the part after it drives the second. A value without a hyphen fills only
        /// the first tree and leaves the second empty and unlabelled. Parts after a second hyphen
        /// are ignored. Each call discards all earlier nodes, and the selections on them, in both
        /// trees.
        /// </summary>
        private void BindselectgroupItems(string strSelectedVal)
        {
            bool bUpdating = false;

            // Any failure lands in the catch below, which shows the exception and returns without
            // rethrowing. This includes a null argument, or a column name that the returned table
            // does not contain.
            try
            {
                // Split keeps the spaces around each hyphen, so "Features - Users" gives "Features
                // " and " Users", and every later use trims the parts. Split always returns at
                // least one element, so strData[0] exists even for an empty string.
                string[] strData = strSelectedVal.Split('-');
                // Both search boxes are emptied together with the trees, so no search text from a
                // previous kind stays beside the new lists.
                this.txtFSSearch1.Text = string.Empty;
                this.txtFSSearch2.Text = string.Empty;
                // BeginUpdate holds back repainting while nodes are cleared and added one by one.
                // The matching EndUpdate calls come after both lists are built, or after a failure.
                adTreeFSOption1.BeginUpdate();
                adTreeFSOption2.BeginUpdate();
                bUpdating = true;
                // Clearing drops every node from the previous call and any selection made on them,
                // so SelectedNodes is empty until the user picks again.
                adTreeFSOption1.Nodes.Clear();
                adTreeFSOption2.Nodes.Clear();
                // The trimmed kind name becomes the tree's Text, which checkConditionForFSTab
                // compares against strings such as "Features" or "Host Groups". That comparison is
                // exact and case-sensitive, so the label must have precisely that spelling to be
                // recognised there.
                this.adTreeFSOption1.Text = strData[0].Trim();
                // Only a second part gives the second tree a label. Otherwise its Text is cleared,
                // so it cannot match any kind in checkConditionForFSTab.
                if (strData.Length > 1)
                {
                    this.adTreeFSOption2.Text = strData[1].Trim();
                }
                else
                {
                    this.adTreeFSOption2.Text = string.Empty;
                }
                #region Manage Full Site(Main Tab)
                // getItems hands back two column names through out parameters. The match-field
                // column supplies each node's visible text and the child-field column supplies its
                // key. These starting values are never read, because an out argument is always
                // assigned by the callee.
                string sMatchFieldName = "";
                string sChildField = "";
                // The first part is trimmed here just as for the label, so getItems receives the
                // same string the tree now shows.
                DataTable dtItems = getItems(strData[0].Trim(), out sMatchFieldName, out sChildField);
                // The set records keys already added and compares them ordinally, ignoring case.
                // Rows keyed "ABC" and "abc" therefore yield one node, taken from whichever row
                // comes first.
                HashSet<string> set = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                // Rows are visited in table order, so the first row for each distinct key decides
                // the node's text. Later rows with that key are skipped even when their
                // match-field text differs.
                for (int i = 0; i < dtItems.Rows.Count; i++)
                {
                    // ToString on a DBNull cell gives an empty string, so every row with a missing
                    // key collapses into a single node whose Name is empty.
                    string value = dtItems.Rows[i][sChildField].ToString();
                    // Example: keys "srv1", "SRV1" and "srv2" in that order give two nodes,
                    // because "SRV1" is found in the set under the ignore-case comparer.
                    if (!set.Contains(value))
                    {
                        set.Add(value);

                        // The node shows the match-field value while Name and Tooltip carry the
                        // key. Only the key is checked for repeats, so two nodes may look
                        // identical on screen yet differ by key.
                        Node Nodes = new Node(dtItems.Rows[i][sMatchFieldName].ToString());
                        Nodes.Name = value;
                        Nodes.Tooltip = value;
                        // Nodes are added only at the top level, so the tree is a flat list in row
                        // order.
                        adTreeFSOption1.Nodes.Add(Nodes);
                    }
                }
                // The second tree repeats the same steps with its own variables and its own set,
                // so a value present in both kinds appears in both trees.
                string sMatchFieldName1 = "";
                string sChildField1 = "";
                // Starting from an empty table lets the loop below run zero times when there is no
                // second part, with no separate branch. sChildField1 then stays empty, but no row
                // is ever indexed with it.
                DataTable dtItems1 = new DataTable();
                if (strData.Length > 1)
                {
                    // Trimmed for the same reason as the first part: the string passed here
                    // matches the label just given to the second tree.
                    dtItems1 = getItems(strData[1].Trim(), out sMatchFieldName1, out sChildField1);
                }
                // A separate set keeps the second list's repeats apart from the first list's, so a
                // key kept in the first tree does not suppress the same key in the second.
                HashSet<string> set1 = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                for (int i = 0; i < dtItems1.Rows.Count; i++)
                {
                    // As in the first loop, a DBNull key becomes an empty string, and keys
                    // differing only in case collapse to the first one met.
                    string value = dtItems1.Rows[i][sChildField1].ToString();
                    if (!set1.Contains(value))
                    {
                        set1.Add(value);

                        // Display text comes from the match field, and the key goes into Name and
                        // Tooltip, giving the same node layout as the first tree.
                        Node Nodes = new Node(dtItems1.Rows[i][sMatchFieldName1].ToString());
                        Nodes.Name = value;
                        Nodes.Tooltip = value;
                        adTreeFSOption2.Nodes.Add(Nodes);
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                // The full exception text, stack trace included, is shown after a prefix naming
                // frmMain and the method. Nothing is rethrown, so the caller carries on with
                // whatever the trees held when the failure happened.
                MessageBoxEx.Show("frmMain->BindselectgroupItems():" + ex.ToString());
            }
            finally
            {
                // EndUpdate runs after both lists are complete, so each tree repaints once with
                // its full contents.
                if (bUpdating)
                {
                    adTreeFSOption1.EndUpdate();
                    adTreeFSOption2.EndUpdate();
                }
            }
        }

        /// <summary>
        /// Returns true when a tree whose Text equals strOption meets the rule chosen by
        /// icheckCount, and a pass by either tree is enough. Codes 1 and 3 need at least one
        /// selected node, 2 and -1 need none, and 0 needs only the label. Any other code, or a
        /// strOption outside the eight kind names, returns false. A null tree reference is skipped.
        /// </summary>
        private bool checkConditionForFSTab(string strOption, int icheckCount)
        {
            // flag starts false and is only raised by a passing tree. If an exception occurs, it is
            // returned as it stood at that moment.
            bool flag = false;
            try
            {
                // Rule 1: a tree showing the kind has a selection. Example: first tree labelled
                // "Servers" with two nodes selected and strOption "Servers" gives true. With none
                // selected there, true can still come from a second tree also labelled "Servers"
                // that has a selection.
                if (icheckCount == 1)
                {
                    // strOption is matched exactly and with case, so "features" or "Feature
                    // groups" reach no case and leave flag false.
                    switch (strOption)
                    {
                        // Features under rule 1: each tree is tested on its own, and either one
                        // passing sets flag.
                        case "Features":
                            // A null first tree is simply skipped, leaving the decision to the
                            // second tree.
                            if (this.adTreeFSOption1 != null)
                            {
                                if (this.adTreeFSOption1.Text == "Features")
                                {
                                    // SelectedNodes counts nodes the user has picked in this tree.
                                    // Right after BindselectgroupItems rebuilds the tree it is
                                    // zero.
                                    if (this.adTreeFSOption1.SelectedNodes.Count > 0)
                                    {
                                        flag = true;
                                    }
                                }
                            }
                            // The second tree is tested after the first, and it never clears a
                            // true already set by the first; a null second tree is skipped too.
                            if (this.adTreeFSOption2 != null)
                            {
                                if (this.adTreeFSOption2.Text == "Features")
                                {
                                    if (this.adTreeFSOption2.SelectedNodes.Count > 0)
                                    {
                                        flag = true;
                                    }
                                }
                            }
                            break;
                        // Servers: the whole Text is compared, not a prefix, so a tree labelled
                        // "Server Groups" does not count here.
                        case "Servers":
                            if (this.adTreeFSOption1 != null)
                            {
                                if (this.adTreeFSOption1.Text == "Servers")
                                {
                                    if (this.adTreeFSOption1.SelectedNodes.Count > 0)
                                    {
                                        flag = true;
                                    }
                                }
                            }
                            if (this.adTreeFSOption2 != null)
                            {
                                if (this.adTreeFSOption2.Text == "Servers")
                                {
                                    if (this.adTreeFSOption2.SelectedNodes.Count > 0)
                                    {
                                        flag = true;
                                    }
                                }
                            }
                            break;
                        // Users: example, second tree labelled "Users" with one node selected and
                        // first tree labelled "Hosts" gives true.
                        case "Users":
                            if (this.adTreeFSOption1 != null)
                            {
                                if (this.adTreeFSOption1.Text == "Users")
                                {
                                    if (this.adTreeFSOption1.SelectedNodes.Count > 0)
                                    {
                                        flag = true;
                                    }
                                }
                            }
                            if (this.adTreeFSOption2 != null)
                            {
                                if (this.adTreeFSOption2.Text == "Users")
                                {
                                    if (this.adTreeFSOption2.SelectedNodes.Count > 0)
                                    {
                                        flag = true;
                                    }
                                }
                            }
                            break;
                        // Hosts: if BindselectgroupItems was given "Hosts-Hosts", both trees carry
                        // this label, and one selection in either is enough.
                        case "Hosts":
                            if (this.adTreeFSOption1 != null)
                            {
                                if (this.adTreeFSOption1.Text == "Hosts")
                                {
                                    if (this.adTreeFSOption1.SelectedNodes.Count > 0)
                                    {
                                        flag = true;
                                    }
                                }
                            }
                            if (this.adTreeFSOption2 != null)
                            {
                                if (this.adTreeFSOption2.Text == "Hosts")
                                {
                                    if (this.adTreeFSOption2.SelectedNodes.Count > 0)
                                    {
                                        flag = true;
                                    }
                                }
                            }
                            break;
                        // Feature Groups: the label contains a space but no hyphen, so "Feature
                        // Groups - Servers" puts it whole into the first tree's Text after
                        // trimming.
                        case "Feature Groups":
                            if (this.adTreeFSOption1 != null)
                            {
                                if (this.adTreeFSOption1.Text == "Feature Groups")
                                {
                                    if (this.adTreeFSOption1.SelectedNodes.Count > 0)
                                    {
                                        flag = true;
                                    }
                                }
                            }
                            if (this.adTreeFSOption2 != null)
                            {
                                if (this.adTreeFSOption2.Text == "Feature Groups")
                                {
                                    if (this.adTreeFSOption2.SelectedNodes.Count > 0)
                                    {
                                        flag = true;
                                    }
                                }
                            }
                            break;
                        // Server Groups: the same two-tree test. A tree labelled "Servers" is not
                        // matched by this case.
                        case "Server Groups":
                            if (this.adTreeFSOption1 != null)
                            {
                                if (this.adTreeFSOption1.Text == "Server Groups")
                                {
                                    if (this.adTreeFSOption1.SelectedNodes.Count > 0)
                                    {
                                        flag = true;
                                    }
                                }
                            }
                            if (this.adTreeFSOption2 != null)
                            {
                                if (this.adTreeFSOption2.Text == "Server Groups")
                                {
                                    if (this.adTreeFSOption2.SelectedNodes.Count > 0)
                                    {
                                        flag = true;
                                    }
                                }
                            }
                            break;
                        // User Groups: true needs a selection in some
                        // tree labelled "User Groups".
                        case "User Groups":
                            if (this.adTreeFSOption1 != null)
                            {
                                if (this.adTreeFSOption1.Text == "User Groups")
                                {
                                    if (this.adTreeFSOption1.SelectedNodes.Count > 0)
                                    {
                                        flag = true;
                                    }
                                }
                            }
                            if (this.adTreeFSOption2 != null)
                            {
                                if (this.adTreeFSOption2.Text == "User Groups")
                                {
                                    if (this.adTreeFSOption2.SelectedNodes.Count > 0)
                                    {
                                        flag = true;
                                    }
                                }
                            }
                            break;
                        // Host Groups: the last kind in rule 1. A strOption outside these eight
                        // leaves flag false.
                        case "Host Groups":
                            if (this.adTreeFSOption1 != null)
                            {
                                if (this.adTreeFSOption1.Text == "Host Groups")
                                {
                                    if (this.adTreeFSOption1.SelectedNodes.Count > 0)
                                    {
                                        flag = true;
                                    }
                                }
                            }
                            if (this.adTreeFSOption2 != null)
                            {
                                if (this.adTreeFSOption2.Text == "Host Groups")
                                {
                                    if (this.adTreeFSOption2.SelectedNodes.Count > 0)
                                    {
                                        flag = true;
                                    }
                                }
                            }
                            break;
                    }
                }

                // Rule 0 compares the count with >= 0, which every count satisfies because
                // SelectedNodes.Count cannot be negative. Any tree whose Text equals strOption
                // therefore gives true, selected or not. Example: first tree labelled "Users" with
                // nothing selected, strOption "Users", gives true.
                if (icheckCount == 0)
                {
                    switch (strOption)
                    {
                        // Features under rule 0: because the count test always holds, true here
                        // means only that some tree is labelled "Features".
                        case "Features":
                            if (this.adTreeFSOption1 != null)
                            {
                                if (this.adTreeFSOption1.Text == "Features")
                                {
                                    if (this.adTreeFSOption1.SelectedNodes.Count >= 0)
                                    {
                                        flag = true;
                                    }
                                }
                            }
                            // The second tree can raise flag in the same way, and never lowers it.
                            if (this.adTreeFSOption2 != null)
                            {
                                if (this.adTreeFSOption2.Text == "Features")
                                {
                                    if (this.adTreeFSOption2.SelectedNodes.Count >= 0)
                                    {
                                        flag = true;
                                    }
                                }
                            }
                            break;
                        // Servers: example, second tree labelled "Servers", first labelled
                        // "Features", nothing selected anywhere: true.
                        case "Servers":
                            if (this.adTreeFSOption1 != null)
                            {
                                if (this.adTreeFSOption1.Text == "Servers")
                                {
                                    if (this.adTreeFSOption1.SelectedNodes.Count >= 0)
                                    {
                                        flag = true;
                                    }
                                }
                            }
                            if (this.adTreeFSOption2 != null)
                            {
                                if (this.adTreeFSOption2.Text == "Servers")
                                {
                                    if (this.adTreeFSOption2.SelectedNodes.Count >= 0)
                                    {
                                        flag = true;
                                    }
                                }
                            }
                            break;
                        // Users: the number of nodes in the tree plays no part, and an empty list
                        // still matches on its label.
                        case "Users":
                            if (this.adTreeFSOption1 != null)
                            {
                                if (this.adTreeFSOption1.Text == "Users")
                                {
                                    if (this.adTreeFSOption1.SelectedNodes.Count >= 0)
                                    {
                                        flag = true;
                                    }
                                }
                            }
                            if (this.adTreeFSOption2 != null)
                            {
                                if (this.adTreeFSOption2.Text == "Users")
                                {
                                    if (this.adTreeFSOption2.SelectedNodes.Count >= 0)
                                    {
                                        flag = true;
                                    }
                                }
                            }
                            break;
                        // Hosts: a second tree whose Text was cleared, because the selection
                        // string had no hyphen, never matches.
                        case "Hosts":
                            if (this.adTreeFSOption1 != null)
                            {
                                if (this.adTreeFSOption1.Text == "Hosts")
                                {
                                    if (this.adTreeFSOption1.SelectedNodes.Count >= 0)
                                    {
                                        flag = true;
                                    }
                                }
                            }
                            if (this.adTreeFSOption2 != null)
                            {
                                if (this.adTreeFSOption2.Text == "Hosts")
                                {
                                    if (this.adTreeFSOption2.SelectedNodes.Count >= 0)
                                    {
                                        flag = true;
                                    }
                                }
                            }
                            break;
                        // Feature Groups: matched on the label alone, like the other kinds under
                        // this rule.
                        case "Feature Groups":
                            if (this.adTreeFSOption1 != null)
                            {
                                if (this.adTreeFSOption1.Text == "Feature Groups")
                                {
                                    if (this.adTreeFSOption1.SelectedNodes.Count >= 0)
                                    {
                                        flag = true;
                                    }
                                }
                            }
                            if (this.adTreeFSOption2 != null)
                            {
                                if (this.adTreeFSOption2.Text == "Feature Groups")
                                {
                                    if (this.adTreeFSOption2.SelectedNodes.Count >= 0)
                                    {
                                        flag = true;
                                    }
                                }
                            }
                            break;
                        // Server Groups: the label must equal "Server Groups" exactly, with the
                        // space and capitals as written.
                        case "Server Groups":
                            if (this.adTreeFSOption1 != null)
                            {
                                if (this.adTreeFSOption1.Text == "Server Groups")
                                {
                                    if (this.adTreeFSOption1.SelectedNodes.Count >= 0)
                                    {
                                        flag = true;
                                    }
                                }
                            }
                            if (this.adTreeFSOption2 != null)
                            {
                                if (this.adTreeFSOption2.Text == "Server Groups")
                                {
                                    if (this.adTreeFSOption2.SelectedNodes.Count >= 0)
                                    {
                                        flag = true;
                                    }
                                }
                            }
                            break;
                        // User Groups: true as soon as one non-null tree carries this label.
                        case "User Groups":
                            if (this.adTreeFSOption1 != null)
                            {
                                if (this.adTreeFSOption1.Text == "User Groups")
                                {
                                    if (this.adTreeFSOption1.SelectedNodes.Count >= 0)
                                    {
                                        flag = true;
                                    }
                                }
                            }
                            if (this.adTreeFSOption2 != null)
                            {
                                if (this.adTreeFSOption2.Text == "User Groups")
                                {
                                    if (this.adTreeFSOption2.SelectedNodes.Count >= 0)
                                    {
                                        flag = true;
                                    }
                                }
                            }
                            break;
                        // Host Groups: the last kind under rule 0. Other strings fall through with
                        // flag unchanged.
                        case "Host Groups":
                            if (this.adTreeFSOption1 != null)
                            {
                                if (this.adTreeFSOption1.Text == "Host Groups")
                                {
                                    if (this.adTreeFSOption1.SelectedNodes.Count >= 0)
                                    {
                                        flag = true;
                                    }
                                }
                            }
                            if (this.adTreeFSOption2 != null)
                            {
                                if (this.adTreeFSOption2.Text == "Host Groups")
                                {
                                    if (this.adTreeFSOption2.SelectedNodes.Count >= 0)
                                    {
                                        flag = true;
                                    }
                                }
                            }
                            break;
                    }
                }

                // Rule 2: a tree showing the kind has nothing selected. Example: first tree
                // "Hosts" with three nodes selected and second tree "Hosts" with none. The second
                // tree sets flag, so the result is true although the first tree has selections.
                if (icheckCount == 2)
                {
                    switch (strOption)
                    {
                        // Features: example, first tree "Features" with one selection and second
                        // tree "Users" gives false, as no tree labelled "Features" has zero
                        // selections.
                        case "Features":
                            if (this.adTreeFSOption1 != null)
                            {
                                if (this.adTreeFSOption1.Text == "Features")
                                {
                                    // Equal to zero means no node is picked in this tree, which is
                                    // the state right after BindselectgroupItems rebuilds it.
                                    if (this.adTreeFSOption1.SelectedNodes.Count == 0)
                                    {
                                        flag = true;
                                    }
                                }
                            }
                            if (this.adTreeFSOption2 != null)
                            {
                                if (this.adTreeFSOption2.Text == "Features")
                                {
                                    if (this.adTreeFSOption2.SelectedNodes.Count == 0)
                                    {
                                        flag = true;
                                    }
                                }
                            }
                            break;
                        // Servers: a freshly filled tree labelled "Servers" passes at once,
                        // because clearing its nodes left no selection.
                        case "Servers":
                            if (this.adTreeFSOption1 != null)
                            {
                                if (this.adTreeFSOption1.Text == "Servers")
                                {
                                    if (this.adTreeFSOption1.SelectedNodes.Count == 0)
                                    {
                                        flag = true;
                                    }
                                }
                            }
                            if (this.adTreeFSOption2 != null)
                            {
                                if (this.adTreeFSOption2.Text == "Servers")
                                {
                                    if (this.adTreeFSOption2.SelectedNodes.Count == 0)
                                    {
                                        flag = true;
                                    }
                                }
                            }
                            break;
                        // Users: example, second tree "Users" with two selected and first tree
                        // "Users" with none gives true, through the first tree.
                        case "Users":
                            if (this.adTreeFSOption1 != null)
                            {
                                if (this.adTreeFSOption1.Text == "Users")
                                {
                                    if (this.adTreeFSOption1.SelectedNodes.Count == 0)
                                    {
                                        flag = true;
                                    }
                                }
                            }
                            if (this.adTreeFSOption2 != null)
                            {
                                if (this.adTreeFSOption2.Text == "Users")
                                {
                                    if (this.adTreeFSOption2.SelectedNodes.Count == 0)
                                    {
                                        flag = true;
                                    }
                                }
                            }
                            break;
                        // Hosts: the test reads only the count, so a tree labelled "Hosts" that
                        // holds no nodes at all also passes.
                        case "Hosts":
                            if (this.adTreeFSOption1 != null)
                            {
                                if (this.adTreeFSOption1.Text == "Hosts")
                                {
                                    if (this.adTreeFSOption1.SelectedNodes.Count == 0)
                                    {
                                        flag = true;
                                    }
                                }
                            }
                            if (this.adTreeFSOption2 != null)
                            {
                                if (this.adTreeFSOption2.Text == "Hosts")
                                {
                                    if (this.adTreeFSOption2.SelectedNodes.Count == 0)
                                    {
                                        flag = true;
                                    }
                                }
                            }
                            break;
                        // Feature Groups: passes when a tree with exactly this label has no picked
                        // node.
                        case "Feature Groups":
                            if (this.adTreeFSOption1 != null)
                            {
                                if (this.adTreeFSOption1.Text == "Feature Groups")
                                {
                                    if (this.adTreeFSOption1.SelectedNodes.Count == 0)
                                    {
                                        flag = true;
                                    }
                                }
                            }
                            if (this.adTreeFSOption2 != null)
                            {
                                if (this.adTreeFSOption2.Text == "Feature Groups")
                                {
                                    if (this.adTreeFSOption2.SelectedNodes.Count == 0)
                                    {
                                        flag = true;
                                    }
                                }
                            }
                            break;
                        // Server Groups: the same zero-selection test, applied to the label
                        // "Server Groups".
                        case "Server Groups":
                            if (this.adTreeFSOption1 != null)
                            {
                                if (this.adTreeFSOption1.Text == "Server Groups")
                                {
                                    if (this.adTreeFSOption1.SelectedNodes.Count == 0)
                                    {
                                        flag = true;
                                    }
                                }
                            }
                            if (this.adTreeFSOption2 != null)
                            {
                                if (this.adTreeFSOption2.Text == "Server Groups")
                                {
                                    if (this.adTreeFSOption2.SelectedNodes.Count == 0)
                                    {
                                        flag = true;
                                    }
                                }
                            }
                            break;
                        // User Groups: false when every tree labelled "User Groups" has at least
                        // one selection, or when no tree carries that label.
                        case "User Groups":
                            if (this.adTreeFSOption1 != null)
                            {
                                if (this.adTreeFSOption1.Text == "User Groups")
                                {
                                    if (this.adTreeFSOption1.SelectedNodes.Count == 0)
                                    {
                                        flag = true;
                                    }
                                }
                            }
                            if (this.adTreeFSOption2 != null)
                            {
                                if (this.adTreeFSOption2.Text == "User Groups")
                                {
                                    if (this.adTreeFSOption2.SelectedNodes.Count == 0)
                                    {
                                        flag = true;
                                    }
                                }
                            }
                            break;
                        // Host Groups: the last kind under rule 2.
                        case "Host Groups":
                            if (this.adTreeFSOption1 != null)
                            {
                                if (this.adTreeFSOption1.Text == "Host Groups")
                                {
                                    if (this.adTreeFSOption1.SelectedNodes.Count == 0)
                                    {
                                        flag = true;
                                    }
                                }
                            }
                            if (this.adTreeFSOption2 != null)
                            {
                                if (this.adTreeFSOption2.Text == "Host Groups")
                                {
                                    if (this.adTreeFSOption2.SelectedNodes.Count == 0)
                                    {
                                        flag = true;
                                    }
                                }
                            }
                            break;
                    }
                }

                // Rule 3 tests for a count other than zero. For a count that cannot be negative
                // this is the same as rule 1's greater-than-zero test, so codes 1 and 3 always
                // give the same answer.
                if (icheckCount == 3)
                {
                    switch (strOption)
                    {
                        // Features: example, first tree "Features" with one selection gives true.
                        // If no tree labelled "Features" has any selection, the result is false.
                        case "Features":
                            if (this.adTreeFSOption1 != null)
                            {
                                if (this.adTreeFSOption1.Text == "Features")
                                {
                                    if (this.adTreeFSOption1.SelectedNodes.Count != 0)
                                    {
                                        flag = true;
                                    }
                                }
                            }
                            if (this.adTreeFSOption2 != null)
                            {
                                if (this.adTreeFSOption2.Text == "Features")
                                {
                                    if (this.adTreeFSOption2.SelectedNodes.Count != 0)
                                    {
                                        flag = true;
                                    }
                                }
                            }
                            break;
                        // Servers: passes when some tree labelled "Servers" has a picked node.
                        case "Servers":
                            if (this.adTreeFSOption1 != null)
                            {
                                if (this.adTreeFSOption1.Text == "Servers")
                                {
                                    if (this.adTreeFSOption1.SelectedNodes.Count != 0)
                                    {
                                        flag = true;
                                    }
                                }
                            }
                            if (this.adTreeFSOption2 != null)
                            {
                                if (this.adTreeFSOption2.Text == "Servers")
                                {
                                    if (this.adTreeFSOption2.SelectedNodes.Count != 0)
                                    {
                                        flag = true;
                                    }
                                }
                            }
                            break;
                        // Users: the same test as under rule 1 for this label.
                        case "Users":
                            if (this.adTreeFSOption1 != null)
                            {
                                if (this.adTreeFSOption1.Text == "Users")
                                {
                                    if (this.adTreeFSOption1.SelectedNodes.Count != 0)
                                    {
                                        flag = true;
                                    }
                                }
                            }
                            if (this.adTreeFSOption2 != null)
                            {
                                if (this.adTreeFSOption2.Text == "Users")
                                {
                                    if (this.adTreeFSOption2.SelectedNodes.Count != 0)
                                    {
                                        flag = true;
                                    }
                                }
                            }
                            break;
                        // Hosts: a tree labelled "Hosts" with any selection is enough.
                        case "Hosts":
                            if (this.adTreeFSOption1 != null)
                            {
                                if (this.adTreeFSOption1.Text == "Hosts")
                                {
                                    if (this.adTreeFSOption1.SelectedNodes.Count != 0)
                                    {
                                        flag = true;
                                    }
                                }
                            }
                            if (this.adTreeFSOption2 != null)
                            {
                                if (this.adTreeFSOption2.Text == "Hosts")
                                {
                                    if (this.adTreeFSOption2.SelectedNodes.Count != 0)
                                    {
                                        flag = true;
                                    }
                                }
                            }
                            break;
                        // Feature Groups: needs a selection in a tree labelled exactly "Feature
                        // Groups".
                        case "Feature Groups":
                            if (this.adTreeFSOption1 != null)
                            {
                                if (this.adTreeFSOption1.Text == "Feature Groups")
                                {
                                    if (this.adTreeFSOption1.SelectedNodes.Count != 0)
                                    {
                                        flag = true;
                                    }
                                }
                            }
                            if (this.adTreeFSOption2 != null)
                            {
                                if (this.adTreeFSOption2.Text == "Feature Groups")
                                {
                                    if (this.adTreeFSOption2.SelectedNodes.Count != 0)
                                    {
                                        flag = true;
                                    }
                                }
                            }
                            break;
                        // Server Groups: passes on a non-zero selection count in a tree with this
                        // label.
                        case "Server Groups":
                            if (this.adTreeFSOption1 != null)
                            {
                                if (this.adTreeFSOption1.Text == "Server Groups")
                                {
                                    if (this.adTreeFSOption1.SelectedNodes.Count != 0)
                                    {
                                        flag = true;
                                    }
                                }
                            }
                            if (this.adTreeFSOption2 != null)
                            {
                                if (this.adTreeFSOption2.Text == "Server Groups")
                                {
                                    if (this.adTreeFSOption2.SelectedNodes.Count != 0)
                                    {
                                        flag = true;
                                    }
                                }
                            }
                            break;
                        // User Groups: passes on a non-zero selection count in a tree with this
                        // label.
                        case "User Groups":
                            if (this.adTreeFSOption1 != null)
                            {
                                if (this.adTreeFSOption1.Text == "User Groups")
                                {
                                    if (this.adTreeFSOption1.SelectedNodes.Count != 0)
                                    {
                                        flag = true;
                                    }
                                }
                            }
                            if (this.adTreeFSOption2 != null)
                            {
                                if (this.adTreeFSOption2.Text == "User Groups")
                                {
                                    if (this.adTreeFSOption2.SelectedNodes.Count != 0)
                                    {
                                        flag = true;
                                    }
                                }
                            }
                            break;
                        // Host Groups: the last kind under rule 3.
                        case "Host Groups":
                            if (this.adTreeFSOption1 != null)
                            {
                                if (this.adTreeFSOption1.Text == "Host Groups")
                                {
                                    if (this.adTreeFSOption1.SelectedNodes.Count != 0)
                                    {
                                        flag = true;
                                    }
                                }
                            }
                            if (this.adTreeFSOption2 != null)
                            {
                                if (this.adTreeFSOption2.Text == "Host Groups")
                                {
                                    if (this.adTreeFSOption2.SelectedNodes.Count != 0)
                                    {
                                        flag = true;
                                    }
                                }
                            }
                            break;
                    }
                }

                // Rule -1 tests for a count of zero or less. Since counts are never negative, this
                // is the same as rule 2, so codes -1 and 2 always give the same answer.
                if (icheckCount == -1)
                {
                    switch (strOption)
                    {
                        // Features: example, first tree "Features" with nothing selected gives
                        // true.
                        case "Features":
                            if (this.adTreeFSOption1 != null)
                            {
                                if (this.adTreeFSOption1.Text == "Features")
                                {
                                    if (this.adTreeFSOption1.SelectedNodes.Count <= 0)
                                    {
                                        flag = true;
                                    }
                                }
                            }
                            if (this.adTreeFSOption2 != null)
                            {
                                if (this.adTreeFSOption2.Text == "Features")
                                {
                                    if (this.adTreeFSOption2.SelectedNodes.Count <= 0)
                                    {
                                        flag = true;
                                    }
                                }
                            }
                            break;
                        // Servers: passes when some tree labelled "Servers" has no picked node.
                        case "Servers":
                            if (this.adTreeFSOption1 != null)
                            {
                                if (this.adTreeFSOption1.Text == "Servers")
                                {
                                    if (this.adTreeFSOption1.SelectedNodes.Count <= 0)
                                    {
                                        flag = true;
                                    }
                                }
                            }
                            if (this.adTreeFSOption2 != null)
                            {
                                if (this.adTreeFSOption2.Text == "Servers")
                                {
                                    if (this.adTreeFSOption2.SelectedNodes.Count <= 0)
                                    {
                                        flag = true;
                                    }
                                }
                            }
                            break;
                        // Users: the same outcome as rule 2 for the label "Users".
                        case "Users":
                            if (this.adTreeFSOption1 != null)
                            {
                                if (this.adTreeFSOption1.Text == "Users")
                                {
                                    if (this.adTreeFSOption1.SelectedNodes.Count <= 0)
                                    {
                                        flag = true;
                                    }
                                }
                            }
                            if (this.adTreeFSOption2 != null)
                            {
                                if (this.adTreeFSOption2.Text == "Users")
                                {
                                    if (this.adTreeFSOption2.SelectedNodes.Count <= 0)
                                    {
                                        flag = true;
                                    }
                                }
                            }
                            break;
                        // Hosts: a tree labelled "Hosts" with an empty selection passes.
                        case "Hosts":
                            if (this.adTreeFSOption1 != null)
                            {
                                if (this.adTreeFSOption1.Text == "Hosts")
                                {
                                    if (this.adTreeFSOption1.SelectedNodes.Count <= 0)
                                    {
                                        flag = true;
                                    }
                                }
                            }
                            if (this.adTreeFSOption2 != null)
                            {
                                if (this.adTreeFSOption2.Text == "Hosts")
                                {
                                    if (this.adTreeFSOption2.SelectedNodes.Count <= 0)
                                    {
                                        flag = true;
                                    }
                                }
                            }
                            break;
                        // Feature Groups: passes when a tree with this label has nothing selected.
                        case "Feature Groups":
                            if (this.adTreeFSOption1 != null)
                            {
                                if (this.adTreeFSOption1.Text == "Feature Groups")
                                {
                                    if (this.adTreeFSOption1.SelectedNodes.Count <= 0)
                                    {
                                        flag = true;
                                    }
                                }
                            }
                            if (this.adTreeFSOption2 != null)
                            {
                                if (this.adTreeFSOption2.Text == "Feature Groups")
                                {
                                    if (this.adTreeFSOption2.SelectedNodes.Count <= 0)
                                    {
                                        flag = true;
                                    }
                                }
                            }
                            break;
                        // Server Groups: passes on a zero selection count in a tree with this
                        // label.
                        case "Server Groups":
                            if (this.adTreeFSOption1 != null)
                            {
                                if (this.adTreeFSOption1.Text == "Server Groups")
                                {
                                    if (this.adTreeFSOption1.SelectedNodes.Count <= 0)
                                    {
                                        flag = true;
                                    }
                                }
                            }
                            if (this.adTreeFSOption2 != null)
                            {
                                if (this.adTreeFSOption2.Text == "Server Groups")
                                {
                                    if (this.adTreeFSOption2.SelectedNodes.Count <= 0)
                                    {
                                        flag = true;
                                    }
                                }
                            }
                            break;
                        // User Groups: passes on a zero selection count in a tree with this label.
                        case "User Groups":
                            if (this.adTreeFSOption1 != null)
                            {
                                if (this.adTreeFSOption1.Text == "User Groups")
                                {
                                    if (this.adTreeFSOption1.SelectedNodes.Count <= 0)
                                    {
                                        flag = true;
                                    }
                                }
                            }
                            if (this.adTreeFSOption2 != null)
                            {
                                if (this.adTreeFSOption2.Text == "User Groups")
                                {
                                    if (this.adTreeFSOption2.SelectedNodes.Count <= 0)
                                    {
                                        flag = true;
                                    }
                                }
                            }
                            break;
                        // Host Groups: the last kind under rule -1.
                        case "Host Groups":
                            if (this.adTreeFSOption1 != null)
                            {
                                if (this.adTreeFSOption1.Text == "Host Groups")
                                {
                                    if (this.adTreeFSOption1.SelectedNodes.Count <= 0)
                                    {
                                        flag = true;
                                    }
                                }
                            }
                            if (this.adTreeFSOption2 != null)
                            {
                                if (this.adTreeFSOption2.Text == "Host Groups")
                                {
                                    if (this.adTreeFSOption2.SelectedNodes.Count <= 0)
                                    {
                                        flag = true;
                                    }
                                }
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is shown with its full text and swallowed, and the method still
                // returns flag as it stood.
                MessageBoxEx.Show("frmMain->checkConditionForFSTab():" + ex.ToString());
            }
            // When icheckCount is none of 1, 0, 2, 3 or -1, no block runs and false is returned.
            return flag;
        }
    }
}
