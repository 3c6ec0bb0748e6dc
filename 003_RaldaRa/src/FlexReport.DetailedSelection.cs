/*
 * Reads the current selection from whichever of three grouping trees shows a requested category,
 * and returns two parallel lists of item names and descriptions. The caller passes a category
 * string. The method checks adTreeDTGroup1, then 2, then 3, and reads only the first tree whose
 * Text equals that category. Selected nodes are copied one at a time until a node named "<All>" or
 * "<Unassigned>" turns up; at that point the partial copy is dropped and the lists come from
 * GetAllItems, first for that tree and, if that gives nothing usable, for the matching "All ..."
 * string. Any exception is shown in a message box, and the outputs stay as they were.
 */
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using System;
using System.Collections;
using System.Windows.Forms;

namespace RaldaRa
{
    public partial class FlexReport : Office2007RibbonForm
    {
        #region Implementation of Custom Tree

        // Features group by
        private void getSelectedDetailedTreeItemsList(string strGetItemFor, out ArrayList appNameLists, out ArrayList appNameDescLists)
        {
            // Both outputs start as fresh empty lists, so every exit hands the caller two non-null
            // lists. An unknown category, a tree with nothing selected, no tree showing the
            // category, or an exception thrown before a branch's final assignment all return two
            // empty lists.
            appNameLists = new ArrayList();
            appNameDescLists = new ArrayList();
            // Set when a selection loop meets a special node. Only one category branch runs per
            // call, so the flag never carries over from one category or tree to another.
            bool isSpecial = false;
            // Everything that can fail sits inside this try: the GetAllItems calls, reading Length
            // on a returned Item1, and reading the multiple-in-one combo. Any of these ends in the
            // catch at the bottom.
            try
            {
                // Category names are compared with ordinal, case-sensitive equality, so "features"
                // matches no branch and both outputs come back empty. Only Features and Servers
                // fill a separate description list from node Text. Every other category returns
                // one list under both outputs.
                if (strGetItemFor == "Features")
                {
                    // These lists stay local and are copied to the outputs only at the end of the
                    // branch, so an exception partway through leaves the outputs as the empty
                    // lists made above, not half filled.
                    var srDTGrpFeatList = new ArrayList();
                    var srDTGrpFeatDescList = new ArrayList();

                    // The else-if chain means a category is read only from the lowest-numbered
                    // tree that shows it. If trees 1 and 3 both show Features, tree 3's selection
                    // is never looked at.
                    if (adTreeDTGroup1.Text == "Features")
                    {
                        // With no selected nodes the lists stay empty and there is no fallback to
                        // all items. Only an explicit special pick triggers the expansion below.
                        if (adTreeDTGroup1.SelectedNodes.Count > 0)
                        {
                            // get only selected app names
                            foreach (Node appnode in adTreeDTGroup1.SelectedNodes)
                            {
                                // The test uses Node.Name and is exact, so a node named "<all>"
                                // counts as an ordinary item. Selection order matters: with A,
                                // <All>, B selected in that order, A is added, the loop stops at
                                // <All>, and B is never visited.
                                if (appnode.Name.ToString() == "<All>" || appnode.Name.ToString() == "<Unassigned>")
                                {
                                    isSpecial = true;
                                    break;
                                }
                                // Name goes to the id list and Text to the description list at the
                                // same index, which keeps the two lists parallel. Nodes named "F1"
                                // and "F2" with texts "Editor" and "Viewer" give ["F1","F2"] and
                                // ["Editor","Viewer"].
                                srDTGrpFeatList.Add(appnode.Name.ToString());
                                srDTGrpFeatDescList.Add(appnode.Text.ToString());
                            }

                            // Anything copied before the special node is discarded here, because
                            // both lists are replaced wholesale by the GetAllItems result. In the
                            // A, <All> example the final lists hold the full set from the lookup,
                            // not A plus that set.
                            if (isSpecial == true)
                            {
                                //      Tuple<App name list, App desc list, App Id Arraylist, App name desc arraylist>
                                Tuple<string, string, ArrayList, ArrayList> alData = new Tuple<string, string, ArrayList, ArrayList>(null, null, null, null);
                                // Both branches pass the same tree to the same GetAllItems
                                // overload, so the choice does not change alData here. The
                                // condition is still evaluated: when the check box is clear,
                                // cmbMultipleInOne.SelectedItem is read and converted with
                                // ToString, so an empty combo selection throws and the catch
                                // reports it.
                                if (chkMultipleCharts.Checked || cmbMultipleInOne.SelectedItem.ToString() != strNotInUse)
                                {   // for Multiple charts & multiplein one, each pivot has speccific source & calls below
                                    alData = GetAllItems(adTreeDTGroup1);
                                }
                                else
                                {   // for common source , on bottom selection load for top pivot as well
                                    alData = GetAllItems(adTreeDTGroup1);
                                }

                                // Item1 is a string. An empty string, or exactly "'<Unassigned>'"
                                // including its single quotes, counts as no usable result from the
                                // tree, and the string overload is asked for "All Features"
                                // instead. A null Item1 makes the Length read throw, which ends in
                                // the catch.
                                if (alData.Item1.Length == 0 || alData.Item1 == "'<Unassigned>'")
                                    alData = GetAllItems("All Features");

                                // Item3 becomes the name list and Item4 the description list.
                                // These are reference assignments, so the outputs end up as the
                                // very ArrayList objects carried in the tuple.
                                srDTGrpFeatList = alData.Item3;
                                srDTGrpFeatDescList = alData.Item4;

                            }
                        }
                    }
                    else if (adTreeDTGroup2.Text == "Features")
                    {
                        // Reached only when tree 1 does not show Features. The steps mirror tree
                        // 1, with adTreeDTGroup2 used both as the source of selected nodes and as
                        // the argument to GetAllItems.
                        if (adTreeDTGroup2.SelectedNodes.Count > 0)
                        {
                            // get only selected app names
                            foreach (Node appnode in adTreeDTGroup2.SelectedNodes)
                            {
                                // Same exact-match test on Node.Name as for tree 1. Nodes before
                                // the special one are still copied but are replaced if the flag
                                // ends up set.
                                if (appnode.Name.ToString() == "<All>" || appnode.Name.ToString() == "<Unassigned>")
                                {
                                    isSpecial = true;
                                    break;
                                }
                                srDTGrpFeatList.Add(appnode.Name.ToString());
                                srDTGrpFeatDescList.Add(appnode.Text.ToString());
                            }

                            // The flag can only be set by this tree's loop, because tree 1's
                            // branch did not run when this one is reached.
                            if (isSpecial == true)
                            {
                                Tuple<string, string, ArrayList, ArrayList> alData = new Tuple<string, string, ArrayList, ArrayList>(null, null, null, null);
                                if (chkMultipleCharts.Checked || cmbMultipleInOne.SelectedItem.ToString() != strNotInUse)
                                {   // for Multiple charts & multiplein one, each pivot has speccific source & calls below
                                    alData = GetAllItems(adTreeDTGroup2);
                                }
                                else
                                {   // for common source , on bottom selection load for top pivot as well
                                    alData = GetAllItems(adTreeDTGroup2);
                                }

                                // Same fallback as tree 1. If tree 2's lookup gives an empty or
                                // "'<Unassigned>'" Item1, the full "All Features" result is used,
                                // so a special pick always yields the string overload's list when
                                // the tree itself reports nothing.
                                if (alData.Item1.Length == 0 || alData.Item1 == "'<Unassigned>'")
                                    alData = GetAllItems("All Features");

                                // Item3 and Item4 again replace the names and descriptions
                                // together, so both lists come from one lookup and stay
                                // index-aligned.
                                srDTGrpFeatList = alData.Item3;
                                srDTGrpFeatDescList = alData.Item4;
                            }
                        }
                    }
                    else if (adTreeDTGroup3.Text == "Features")
                    {
                        // Tree 3 is the last check. If none of the three trees shows Features,
                        // nothing is added and both outputs come back empty.
                        if (adTreeDTGroup3.SelectedNodes.Count > 0)
                        {
                            // get only selected app names
                            foreach (Node appnode in adTreeDTGroup3.SelectedNodes)
                            {
                                if (appnode.Name.ToString() == "<All>" || appnode.Name.ToString() == "<Unassigned>")
                                {
                                    isSpecial = true;
                                    break;
                                }
                                srDTGrpFeatList.Add(appnode.Name.ToString());
                                srDTGrpFeatDescList.Add(appnode.Text.ToString());
                            }

                            if (isSpecial == true)
                            {
                                Tuple<string, string, ArrayList, ArrayList> alData = new Tuple<string, string, ArrayList, ArrayList>(null, null, null, null);
                                if (chkMultipleCharts.Checked || cmbMultipleInOne.SelectedItem.ToString() != strNotInUse)
                                {   // for Multiple charts & multiplein one, each pivot has speccific source & calls below
                                    // Tree 3 is passed to GetAllItems in both branches, matching
                                    // the pattern used for trees 1 and 2.
                                    alData = GetAllItems(adTreeDTGroup3);
                                }
                                else
                                {   // for common source , on bottom selection load for top pivot as well
                                    alData = GetAllItems(adTreeDTGroup3);
                                }

                                // Empty or "'<Unassigned>'" Item1 from tree 3 falls back to "All
                                // Features" as well.
                                if (alData.Item1.Length == 0 || alData.Item1 == "'<Unassigned>'")
                                    alData = GetAllItems("All Features");
                                srDTGrpFeatList = alData.Item3;
                                srDTGrpFeatDescList = alData.Item4;
                            }
                        }
                    }
                    // The outputs receive the same list objects built or returned above. When a
                    // special pick was expanded, the caller holds the ArrayList instances that
                    // came inside the tuple.
                    appNameLists = srDTGrpFeatList;
                    appNameDescLists = srDTGrpFeatDescList;
                }
                else if (strGetItemFor == "Servers")
                {
                    // Servers follow the Features pattern, with names from Node.Name and
                    // descriptions from Node.Text. Here each tree is null-checked before its Text
                    // is read, so a missing tree is skipped and the next one is tried.
                    var srDTGrpServerHostList = new ArrayList();
                    var srDTGrpServerHostDescList = new ArrayList();

                    // The && short-circuits, so Text is read only when adTreeDTGroup1 exists. A
                    // null tree 1 moves the check on to tree 2.
                    if (adTreeDTGroup1 != null && adTreeDTGroup1.Text == "Servers")
                    {
                        if (adTreeDTGroup1.SelectedNodes.Count > 0)
                        {
                            // get only selected app names
                            foreach (Node appnode in adTreeDTGroup1.SelectedNodes)
                            {
                                // The same special-node test as for Features. With S1 and S2
                                // selected and no special node, the loop finishes normally and the
                                // lists are ["S1","S2"] plus their two texts.
                                if (appnode.Name.ToString() == "<All>" || appnode.Name.ToString() == "<Unassigned>")
                                {
                                    isSpecial = true;
                                    break;
                                }
                                // Name and Text are added together so the server name and
                                // description lists keep equal length and matching positions.
                                srDTGrpServerHostList.Add(appnode.Name.ToString());
                                srDTGrpServerHostDescList.Add(appnode.Text.ToString());
                            }

                            // Only a special pick replaces the copied servers. An ordinary
                            // multi-selection is returned exactly as read from the tree.
                            if (isSpecial == true)
                            {
                                Tuple<string, string, ArrayList, ArrayList> alData = new Tuple<string, string, ArrayList, ArrayList>(null, null, null, null);
                                // For tree 1 both branches ask GetAllItems about adTreeDTGroup1,
                                // so the chart mode does not change the outcome at this point.
                                if (chkMultipleCharts.Checked || cmbMultipleInOne.SelectedItem.ToString() != strNotInUse)
                                {   // for Multiple charts & multiplein one, each pivot has speccific source & calls below
                                    alData = GetAllItems(adTreeDTGroup1);
                                }
                                else
                                {   // for common source , on bottom selection load for top pivot as well
                                    alData = GetAllItems(adTreeDTGroup1);
                                }

                                // An empty or "'<Unassigned>'" Item1 switches to the "All Servers"
                                // lookup, whose Item3 and Item4 are then used below.
                                if (alData.Item1.Length == 0 || alData.Item1 == "'<Unassigned>'")
                                    alData = GetAllItems("All Servers");

                                srDTGrpServerHostList = alData.Item3;
                                srDTGrpServerHostDescList = alData.Item4;
                            }
                        }
                    }
                    else if (adTreeDTGroup2 != null && adTreeDTGroup2.Text == "Servers")
                    {
                        // Tree 2 is read only if tree 1 is null or shows something other than
                        // Servers.
                        if (adTreeDTGroup2.SelectedNodes.Count > 0)
                        {
                            // get only selected app names
                            foreach (Node appnode in adTreeDTGroup2.SelectedNodes)
                            {
                                if (appnode.Name.ToString() == "<All>" || appnode.Name.ToString() == "<Unassigned>")
                                {
                                    isSpecial = true;
                                    break;
                                }
                                srDTGrpServerHostList.Add(appnode.Name.ToString());
                                srDTGrpServerHostDescList.Add(appnode.Text.ToString());
                            }

                            if (isSpecial == true)
                            {
                                Tuple<string, string, ArrayList, ArrayList> alData = new Tuple<string, string, ArrayList, ArrayList>(null, null, null, null);
                                if (chkMultipleCharts.Checked || cmbMultipleInOne.SelectedItem.ToString() != strNotInUse)
                                {   // for Multiple charts & multiplein one, each pivot has speccific source & calls below
                                    // Tree 2 is passed in both branches, as for tree 1.
                                    alData = GetAllItems(adTreeDTGroup2);
                                }
                                else
                                {   // for common source , on bottom selection load for top pivot as well
                                    alData = GetAllItems(adTreeDTGroup2);
                                }

                                // The same "All Servers" fallback protects tree 2's lookup.
                                if (alData.Item1.Length == 0 || alData.Item1 == "'<Unassigned>'")
                                    alData = GetAllItems("All Servers");

                                srDTGrpServerHostList = alData.Item3;
                                srDTGrpServerHostDescList = alData.Item4;
                            }
                        }
                    }
                    else if (adTreeDTGroup3 != null && adTreeDTGroup3.Text == "Servers")
                    {
                        // Tree 3 is the last candidate for Servers. If it is null or shows another
                        // category, both outputs stay empty.
                        if (adTreeDTGroup3.SelectedNodes.Count > 0)
                        {
                            // get only selected app names
                            foreach (Node appnode in adTreeDTGroup3.SelectedNodes)
                            {
                                if (appnode.Name.ToString() == "<All>" || appnode.Name.ToString() == "<Unassigned>")
                                {
                                    isSpecial = true;
                                    break;
                                }
                                srDTGrpServerHostList.Add(appnode.Name.ToString());
                                srDTGrpServerHostDescList.Add(appnode.Text.ToString());
                            }

                            if (isSpecial == true)
                            {
                                Tuple<string, string, ArrayList, ArrayList> alData = new Tuple<string, string, ArrayList, ArrayList>(null, null, null, null);
                                // Here the two branches differ. With multiple charts on, or a
                                // multiple-in-one mode other than strNotInUse, tree 3 is asked for
                                // its items. Otherwise the result comes straight from the string
                                // overload with "All Servers", without consulting tree 3.
                                if (chkMultipleCharts.Checked || cmbMultipleInOne.SelectedItem.ToString() != strNotInUse)
                                {   // for Multiple charts & multiplein one, each pivot has speccific source & calls below
                                    alData = GetAllItems(adTreeDTGroup3);
                                }
                                else
                                {   // for common source , load all servers
                                    // The existing comment gives the reason: in the common-source
                                    // case the full server list is loaded directly.
                                    alData = GetAllItems("All Servers");
                                }

                                // In the common-source case this check can only repeat the same
                                // "All Servers" lookup, and only when Item1 came back empty or as
                                // "'<Unassigned>'".
                                if (alData.Item1.Length == 0 || alData.Item1 == "'<Unassigned>'")
                                    alData = GetAllItems("All Servers");

                                srDTGrpServerHostList = alData.Item3;
                                srDTGrpServerHostDescList = alData.Item4;
                            }
                        }
                    }
                    // As with Features, the outputs are the list objects built above, not copies.
                    appNameLists = srDTGrpServerHostList;
                    appNameDescLists = srDTGrpServerHostDescList;
                }
                else if (strGetItemFor == "Users")
                {
                    // Users keep a single list. Each entry comes from the node's ToString result
                    // rather than from Name and Text, and the same list object is returned as both
                    // names and descriptions.
                    var srDTGrpUser = new ArrayList();
                    if (adTreeDTGroup1 != null && adTreeDTGroup1.Text == "Users")
                    {
                        if (adTreeDTGroup1.SelectedNodes.Count > 0)
                        {
                            // get only selected app names
                            for (int i = 0; i < adTreeDTGroup1.SelectedNodes.Count; i++)
                            {
                                // The special test compares SelectedNodes[i].ToString(), not
                                // Node.Name, so the node's string form must equal "<All>" or
                                // "<Unassigned>" exactly. Indexing walks the selected nodes in
                                // collection order, just as foreach did for Features.
                                if (adTreeDTGroup1.SelectedNodes[i].ToString() == "<All>" || adTreeDTGroup1.SelectedNodes[i].ToString() == "<Unassigned>")
                                {
                                    isSpecial = true;
                                    break;
                                }

                                // Each user string goes through SQLInjection before it is stored,
                                // so the list holds that method's return values rather than the
                                // raw node strings. Hosts and the group categories below store the
                                // node strings unchanged.
                                srDTGrpUser.Add((SQLInjection(adTreeDTGroup1.SelectedNodes[i].ToString())));
                            }

                            // After expansion, any users already passed through SQLInjection are
                            // discarded along with the partial list.
                            if (isSpecial == true)
                            {
                                Tuple<string, string, ArrayList, ArrayList> alData = new Tuple<string, string, ArrayList, ArrayList>(null, null, null, null);
                                if (chkMultipleCharts.Checked || cmbMultipleInOne.SelectedItem.ToString() != strNotInUse)
                                {   // for Multiple charts & multiplein one, each pivot has speccific source & calls below
                                    // Tree 1 is passed in both branches, so the chart mode does
                                    // not affect which users are returned.
                                    alData = GetAllItems(adTreeDTGroup1);
                                }
                                else
                                {   // for common source , on bottom selection load for top pivot as well
                                    alData = GetAllItems(adTreeDTGroup1);
                                }

                                // An empty or "'<Unassigned>'" Item1 falls back to "All Users".
                                if (alData.Item1.Length == 0 || alData.Item1 == "'<Unassigned>'")
                                    alData = GetAllItems("All Users");

                                // Only Item3 is kept for users. Item4 is not read, because one
                                // list serves as both outputs.
                                srDTGrpUser = alData.Item3;
                            }
                        }
                    }
                    else if (adTreeDTGroup2 != null && adTreeDTGroup2.Text == "Users")
                    {
                        // Tree 2 is read only when tree 1 is null or shows another category.
                        if (adTreeDTGroup2.SelectedNodes.Count > 0)
                        {
                            // get only selected app names
                            for (int i = 0; i < adTreeDTGroup2.SelectedNodes.Count; i++)
                            {
                                if (adTreeDTGroup2.SelectedNodes[i].ToString() == "<All>" ||
                                    adTreeDTGroup2.SelectedNodes[i].ToString() == "<Unassigned>")
                                {
                                    isSpecial = true;
                                    break;
                                }

                                // As for tree 1, each entry is the SQLInjection result for the
                                // node string, added in selection order.
                                srDTGrpUser.Add((SQLInjection(adTreeDTGroup2.SelectedNodes[i].ToString())));
                            }

                            if (isSpecial == true)
                            {
                                Tuple<string, string, ArrayList, ArrayList> alData = new Tuple<string, string, ArrayList, ArrayList>(null, null, null, null);
                                if (chkMultipleCharts.Checked || cmbMultipleInOne.SelectedItem.ToString() != strNotInUse)
                                {   // for Multiple charts & multiplein one, each pivot has speccific source & calls below
                                    alData = GetAllItems(adTreeDTGroup2);
                                }
                                else
                                {   // for common source , on bottom selection load for top pivot as well
                                    alData = GetAllItems(adTreeDTGroup2);
                                }

                                // The same "All Users" fallback applies to tree 2's lookup.
                                if (alData.Item1.Length == 0 || alData.Item1 == "'<Unassigned>'")
                                    alData = GetAllItems("All Users");

                                srDTGrpUser = alData.Item3;
                            }
                        }
                    }
                    else if (adTreeDTGroup3 != null && adTreeDTGroup3.Text == "Users")
                    {
                        // Tree 3 is the last candidate for Users. No matching tree leaves both
                        // outputs empty.
                        if (adTreeDTGroup3.SelectedNodes.Count > 0)
                        {
                            // get only selected app names
                            for (int i = 0; i < adTreeDTGroup3.SelectedNodes.Count; i++)
                            {
                                if (adTreeDTGroup3.SelectedNodes[i].ToString() == "<All>" ||
                                    adTreeDTGroup3.SelectedNodes[i].ToString() == "<Unassigned>")
                                {
                                    isSpecial = true;
                                    break;
                                }

                                // Tree 3 entries also pass through SQLInjection, so every
                                // non-expanded user list holds converted strings whichever tree
                                // supplied it.
                                srDTGrpUser.Add((SQLInjection(adTreeDTGroup3.SelectedNodes[i].ToString())));

                            }

                            if (isSpecial == true)
                            {
                                Tuple<string, string, ArrayList, ArrayList> alData = new Tuple<string, string, ArrayList, ArrayList>(null, null, null, null);
                                if (chkMultipleCharts.Checked || cmbMultipleInOne.SelectedItem.ToString() != strNotInUse)
                                {   // for Multiple charts & multiplein one, each pivot has speccific source & calls below
                                    alData = GetAllItems(adTreeDTGroup3);
                                }
                                else
                                {   // for common source , on bottom selection load for top pivot as well
                                    alData = GetAllItems(adTreeDTGroup3);
                                }

                                // The "All Users" fallback is shared by all three trees.
                                if (alData.Item1.Length == 0 || alData.Item1 == "'<Unassigned>'")
                                    alData = GetAllItems("All Users");

                                srDTGrpUser = alData.Item3;
                            }
                        }
                    }
                    // Both outputs point at the same ArrayList, so a caller that adds to or clears
                    // one sees the change in the other. With users "u1" and "u2" selected, both
                    // outputs are the one list [SQLInjection("u1"), SQLInjection("u2")].
                    appNameLists = srDTGrpUser; // arrlist
                    appNameDescLists = srDTGrpUser; // arrlist
                }
                else if (strGetItemFor == "Hosts")
                {
                    // Hosts have the same single-list shape as Users: node strings for both
                    // outputs, null-checked trees, and a fallback to "All Hosts".
                    var srDTGrpHost = new ArrayList();
                    if (adTreeDTGroup1 != null && adTreeDTGroup1.Text == "Hosts")
                    {
                        if (adTreeDTGroup1.SelectedNodes.Count > 0)
                        {
                            // get only selected app names
                            for (int i = 0; i < adTreeDTGroup1.SelectedNodes.Count; i++)
                            {
                                // The special test again uses the node's ToString result, so a
                                // host node whose string form is "<All>" triggers expansion.
                                if (adTreeDTGroup1.SelectedNodes[i].ToString() == "<All>" || adTreeDTGroup1.SelectedNodes[i].ToString() == "<Unassigned>")
                                {
                                    isSpecial = true;
                                    break;
                                }
                                // Host strings are stored as ToString returns them, with no
                                // SQLInjection step, unlike Users.
                                srDTGrpHost.Add((adTreeDTGroup1.SelectedNodes[i].ToString()));
                            }

                            // A special pick replaces the hosts gathered so far with the lookup
                            // result.
                            if (isSpecial == true)
                            {

                                Tuple<string, string, ArrayList, ArrayList> alData = new Tuple<string, string, ArrayList, ArrayList>(null, null, null, null);
                                if (chkMultipleCharts.Checked || cmbMultipleInOne.SelectedItem.ToString() != strNotInUse)
                                {   // for Multiple charts & multiplein one, each pivot has speccific source & calls below
                                    alData = GetAllItems(adTreeDTGroup1);
                                }
                                else
                                {   // for common source , on bottom selection load for top pivot as well
                                    alData = GetAllItems(adTreeDTGroup1);
                                }

                                // An empty or "'<Unassigned>'" Item1 switches to the "All Hosts"
                                // lookup.
                                if (alData.Item1.Length == 0 || alData.Item1 == "'<Unassigned>'")
                                    alData = GetAllItems("All Hosts");

                                // Only Item3 is used, so a host expansion yields a single list
                                // shared by both outputs.
                                srDTGrpHost = alData.Item3;
                            }
                        }
                    }
                    else if (adTreeDTGroup2 != null && adTreeDTGroup2.Text == "Hosts")
                    {
                        // Tree 2 is checked only if tree 1 is null or not showing Hosts.
                        if (adTreeDTGroup2.SelectedNodes.Count > 0)
                        {
                            // get only selected app names
                            for (int i = 0; i < adTreeDTGroup2.SelectedNodes.Count; i++)
                            {
                                if (adTreeDTGroup2.SelectedNodes[i].ToString() == "<All>" || adTreeDTGroup2.SelectedNodes[i].ToString() == "<Unassigned>")
                                {
                                    isSpecial = true;
                                    break;
                                }
                                srDTGrpHost.Add((adTreeDTGroup2.SelectedNodes[i].ToString()));
                            }

                            if (isSpecial == true)
                            {

                                Tuple<string, string, ArrayList, ArrayList> alData = new Tuple<string, string, ArrayList, ArrayList>(null, null, null, null);
                                if (chkMultipleCharts.Checked || cmbMultipleInOne.SelectedItem.ToString() != strNotInUse)
                                {   // for Multiple charts & multiplein one, each pivot has speccific source & calls below
                                    alData = GetAllItems(adTreeDTGroup2);
                                }
                                else
                                {   // for common source , on bottom selection load for top pivot as well
                                    alData = GetAllItems(adTreeDTGroup2);
                                }

                                // The same "All Hosts" fallback covers tree 2.
                                if (alData.Item1.Length == 0 || alData.Item1 == "'<Unassigned>'")
                                    alData = GetAllItems("All Hosts");

                                srDTGrpHost = alData.Item3;
                            }
                        }
                    }
                    else if (adTreeDTGroup3 != null && adTreeDTGroup3.Text == "Hosts")
                    {
                        // Tree 3 is the final candidate. When no tree shows Hosts, both outputs
                        // are the empty list made at the start of this branch.
                        if (adTreeDTGroup3.SelectedNodes.Count > 0)
                        {
                            // get only selected app names
                            for (int i = 0; i < adTreeDTGroup3.SelectedNodes.Count; i++)
                            {
                                if (adTreeDTGroup3.SelectedNodes[i].ToString() == "<All>" || adTreeDTGroup3.SelectedNodes[i].ToString() == "<Unassigned>")
                                {
                                    isSpecial = true;
                                    break;
                                }
                                srDTGrpHost.Add((adTreeDTGroup3.SelectedNodes[i].ToString()));
                            }

                            if (isSpecial == true)
                            {

                                Tuple<string, string, ArrayList, ArrayList> alData = new Tuple<string, string, ArrayList, ArrayList>(null, null, null, null);
                                if (chkMultipleCharts.Checked || cmbMultipleInOne.SelectedItem.ToString() != strNotInUse)
                                {   // for Multiple charts & multiplein one, each pivot has speccific source & calls below
                                    alData = GetAllItems(adTreeDTGroup3);
                                }
                                else
                                {   // for common source , on bottom selection load for top pivot as well
                                    alData = GetAllItems(adTreeDTGroup3);
                                }

                                // The "All Hosts" fallback is used for tree 3 as well.
                                if (alData.Item1.Length == 0 || alData.Item1 == "'<Unassigned>'")
                                    alData = GetAllItems("All Hosts");

                                srDTGrpHost = alData.Item3;
                            }
                        }
                    }
                    // Both outputs again share one ArrayList, so the name and description views of
                    // hosts are always identical.
                    appNameLists = srDTGrpHost;
                    appNameDescLists = srDTGrpHost;
                }
                else if (strGetItemFor == "Feature Groups")
                {
                    // Feature Groups use the node string for both outputs, like Users and Hosts,
                    // and fall back to "All Feature Groups". Tree Text is read here without a
                    // separate null test.
                    var srDTGrpFeatGrps = new ArrayList();
                    if (adTreeDTGroup1.Text == "Feature Groups")
                    {
                        if (adTreeDTGroup1.SelectedNodes.Count > 0)
                        {
                            // get only selected app names
                            for (int i = 0; i < adTreeDTGroup1.SelectedNodes.Count; i++)
                            {
                                // Group nodes are matched on their ToString result, so "<All>" and
                                // "<Unassigned>" must appear exactly in that form to expand the
                                // pick.
                                if (adTreeDTGroup1.SelectedNodes[i].ToString() == "<All>" || adTreeDTGroup1.SelectedNodes[i].ToString() == "<Unassigned>")
                                {
                                    isSpecial = true;
                                    break;
                                }
                                // Group strings are stored as given, in selection order, until a
                                // special node stops the loop.
                                srDTGrpFeatGrps.Add(adTreeDTGroup1.SelectedNodes[i].ToString());
                            }

                            if (isSpecial == true)
                            {
                                Tuple<string, string, ArrayList, ArrayList> alData = new Tuple<string, string, ArrayList, ArrayList>(null, null, null, null);
                                if (chkMultipleCharts.Checked || cmbMultipleInOne.SelectedItem.ToString() != strNotInUse)
                                {   // for Multiple charts & multiplein one, each pivot has speccific source & calls below
                                    alData = GetAllItems(adTreeDTGroup1);
                                }
                                else
                                {   // for common source , on bottom selection load for top pivot as well
                                    alData = GetAllItems(adTreeDTGroup1);
                                }

                                // An empty or "'<Unassigned>'" Item1 leads to the "All Feature
                                // Groups" lookup.
                                if (alData.Item1.Length == 0 || alData.Item1 == "'<Unassigned>'")
                                    alData = GetAllItems("All Feature Groups");

                                // The tuple's Item3 replaces whatever group strings were gathered
                                // before the special node.
                                srDTGrpFeatGrps = alData.Item3; ;
                            }
                        }
                    }
                    else if (adTreeDTGroup2.Text == "Feature Groups")
                    {
                        // Tree 2 is checked only when tree 1 does not show Feature Groups.
                        if (adTreeDTGroup2.SelectedNodes.Count > 0)
                        {
                            // get only selected app names
                            for (int i = 0; i < adTreeDTGroup2.SelectedNodes.Count; i++)
                            {
                                if (adTreeDTGroup2.SelectedNodes[i].ToString() == "<All>" || adTreeDTGroup2.SelectedNodes[i].ToString() == "<Unassigned>")
                                {
                                    isSpecial = true;
                                    break;
                                }
                                srDTGrpFeatGrps.Add(adTreeDTGroup2.SelectedNodes[i].ToString());
                            }

                            if (isSpecial == true)
                            {
                                Tuple<string, string, ArrayList, ArrayList> alData = new Tuple<string, string, ArrayList, ArrayList>(null, null, null, null);
                                if (chkMultipleCharts.Checked || cmbMultipleInOne.SelectedItem.ToString() != strNotInUse)
                                {   // for Multiple charts & multiplein one, each pivot has speccific source & calls below
                                    alData = GetAllItems(adTreeDTGroup2);
                                }
                                else
                                {   // for common source , on bottom selection load for top pivot as well
                                    alData = GetAllItems(adTreeDTGroup2);
                                }

                                // The same "All Feature Groups" fallback covers tree 2.
                                if (alData.Item1.Length == 0 || alData.Item1 == "'<Unassigned>'")
                                    alData = GetAllItems("All Feature Groups");

                                srDTGrpFeatGrps = alData.Item3; ;
                            }
                        }
                    }
                    else if (adTreeDTGroup3.Text == "Feature Groups")
                    {
                        // Tree 3 is the last candidate for Feature Groups. With no match, both
                        // outputs are empty.
                        if (adTreeDTGroup3.SelectedNodes.Count > 0)
                        {
                            // get only selected app names
                            for (int i = 0; i < adTreeDTGroup3.SelectedNodes.Count; i++)
                            {
                                if (adTreeDTGroup3.SelectedNodes[i].ToString() == "<All>" || adTreeDTGroup3.SelectedNodes[i].ToString() == "<Unassigned>")
                                {
                                    isSpecial = true;
                                    break;
                                }
                                srDTGrpFeatGrps.Add(adTreeDTGroup3.SelectedNodes[i].ToString());
                            }

                            if (isSpecial == true)
                            {
                                Tuple<string, string, ArrayList, ArrayList> alData = new Tuple<string, string, ArrayList, ArrayList>(null, null, null, null);
                                if (chkMultipleCharts.Checked || cmbMultipleInOne.SelectedItem.ToString() != strNotInUse)
                                {   // for Multiple charts & multiplein one, each pivot has speccific source & calls below
                                    alData = GetAllItems(adTreeDTGroup3);
                                }
                                else
                                {   // for common source , on bottom selection load for top pivot as well
                                    alData = GetAllItems(adTreeDTGroup3);
                                }

                                if (alData.Item1.Length == 0 || alData.Item1 == "'<Unassigned>'")
                                    alData = GetAllItems("All Feature Groups");

                                srDTGrpFeatGrps = alData.Item3; ;
                            }
                        }
                    }

                    // Both outputs refer to the same feature-group list.
                    appNameLists = srDTGrpFeatGrps;
                    appNameDescLists = srDTGrpFeatGrps;
                }
                else if (strGetItemFor == "Server Groups")
                {
                    // Server Groups follow the same single-list pattern, with "All Server Groups"
                    // as the fallback lookup.
                    var srDTGrpServerHostGrps = new ArrayList();
                    if (adTreeDTGroup1.Text == "Server Groups")
                    {
                        if (adTreeDTGroup1.SelectedNodes.Count > 0)
                        {
                            // get only selected app names
                            for (int i = 0; i < adTreeDTGroup1.SelectedNodes.Count; i++)
                            {
                                // The match is exact on the node's string form, as in the other
                                // group categories.
                                if (adTreeDTGroup1.SelectedNodes[i].ToString() == "<All>" || adTreeDTGroup1.SelectedNodes[i].ToString() == "<Unassigned>")
                                {
                                    isSpecial = true;
                                    break;
                                }
                                srDTGrpServerHostGrps.Add(adTreeDTGroup1.SelectedNodes[i].ToString());
                            }

                            if (isSpecial == true)
                            {
                                Tuple<string, string, ArrayList, ArrayList> alData = new Tuple<string, string, ArrayList, ArrayList>(null, null, null, null);
                                if (chkMultipleCharts.Checked || cmbMultipleInOne.SelectedItem.ToString() != strNotInUse)
                                {   // for Multiple charts & multiplein one, each pivot has speccific source & calls below
                                    alData = GetAllItems(adTreeDTGroup1);
                                }
                                else
                                {   // for common source , on bottom selection load for top pivot as well
                                    alData = GetAllItems(adTreeDTGroup1);
                                }

                                // An empty or "'<Unassigned>'" Item1 from tree 1 falls back to
                                // "All Server Groups".
                                if (alData.Item1.Length == 0 || alData.Item1 == "'<Unassigned>'")
                                    alData = GetAllItems("All Server Groups");

                                srDTGrpServerHostGrps = alData.Item3;
                            }
                        }
                    }
                    else if (adTreeDTGroup2.Text == "Server Groups")
                    {
                        // Tree 2 is read only if tree 1 shows another category.
                        if (adTreeDTGroup2.SelectedNodes.Count > 0)
                        {
                            // get only selected app names
                            for (int i = 0; i < adTreeDTGroup2.SelectedNodes.Count; i++)
                            {
                                if (adTreeDTGroup2.SelectedNodes[i].ToString() == "<All>" || adTreeDTGroup2.SelectedNodes[i].ToString() == "<Unassigned>")
                                {
                                    isSpecial = true;
                                    break;
                                }
                                srDTGrpServerHostGrps.Add(adTreeDTGroup2.SelectedNodes[i].ToString());
                            }

                            if (isSpecial == true)
                            {
                                Tuple<string, string, ArrayList, ArrayList> alData = new Tuple<string, string, ArrayList, ArrayList>(null, null, null, null);
                                if (chkMultipleCharts.Checked || cmbMultipleInOne.SelectedItem.ToString() != strNotInUse)
                                {   // for Multiple charts & multiplein one, each pivot has speccific source & calls below
                                    alData = GetAllItems(adTreeDTGroup2);
                                }
                                else
                                {   // for common source , on bottom selection load for top pivot as well
                                    alData = GetAllItems(adTreeDTGroup2);
                                }

                                // The same "All Server Groups" fallback applies to tree 2.
                                if (alData.Item1.Length == 0 || alData.Item1 == "'<Unassigned>'")
                                    alData = GetAllItems("All Server Groups");

                                srDTGrpServerHostGrps = alData.Item3;
                            }
                        }
                    }
                    else if (adTreeDTGroup3.Text == "Server Groups")
                    {
                        // Tree 3 is the last check for Server Groups.
                        if (adTreeDTGroup3.SelectedNodes.Count > 0)
                        {
                            // get only selected app names
                            for (int i = 0; i < adTreeDTGroup3.SelectedNodes.Count; i++)
                            {
                                if (adTreeDTGroup3.SelectedNodes[i].ToString() == "<All>" || adTreeDTGroup3.SelectedNodes[i].ToString() == "<Unassigned>")
                                {
                                    isSpecial = true;
                                    break;
                                }
                                srDTGrpServerHostGrps.Add(adTreeDTGroup3.SelectedNodes[i].ToString());
                            }

                            if (isSpecial == true)
                            {
                                Tuple<string, string, ArrayList, ArrayList> alData = new Tuple<string, string, ArrayList, ArrayList>(null, null, null, null);
                                if (chkMultipleCharts.Checked || cmbMultipleInOne.SelectedItem.ToString() != strNotInUse)
                                {   // for Multiple charts & multiplein one, each pivot has speccific source & calls below
                                    alData = GetAllItems(adTreeDTGroup3);
                                }
                                else
                                {   // for common source , on bottom selection load for top pivot as well
                                    alData = GetAllItems(adTreeDTGroup3);
                                }

                                if (alData.Item1.Length == 0 || alData.Item1 == "'<Unassigned>'")
                                    alData = GetAllItems("All Server Groups");

                                srDTGrpServerHostGrps = alData.Item3;
                            }
                        }
                    }

                    // One list is returned under both outputs, so they cannot differ.
                    appNameLists = srDTGrpServerHostGrps;
                    appNameDescLists = srDTGrpServerHostGrps;
                }
                else if (strGetItemFor == "User Groups")
                {
                    // User Groups use the same single-list pattern, with "All User Groups" as the
                    // fallback lookup.
                    var srDTGrpUserGrp = new ArrayList();
                    if (adTreeDTGroup1.Text == "User Groups")
                    {
                        if (adTreeDTGroup1.SelectedNodes.Count > 0)
                        {
                            // get only selected app names
                            for (int i = 0; i < adTreeDTGroup1.SelectedNodes.Count; i++)
                            {
                                // A special node in the User Groups tree stops the loop and
                                // triggers the lookup below.
                                if (adTreeDTGroup1.SelectedNodes[i].ToString() == "<All>" || adTreeDTGroup1.SelectedNodes[i].ToString() == "<Unassigned>")
                                {
                                    isSpecial = true;
                                    break;
                                }
                                srDTGrpUserGrp.Add(adTreeDTGroup1.SelectedNodes[i].ToString());
                            }

                            if (isSpecial == true)
                            {
                                Tuple<string, string, ArrayList, ArrayList> alData = new Tuple<string, string, ArrayList, ArrayList>(null, null, null, null);
                                if (chkMultipleCharts.Checked || cmbMultipleInOne.SelectedItem.ToString() != strNotInUse)
                                {   // for Multiple charts & multiplein one, each pivot has speccific source & calls below
                                    alData = GetAllItems(adTreeDTGroup1);
                                }
                                else
                                {   // for common source , on bottom selection load for top pivot as well
                                    alData = GetAllItems(adTreeDTGroup1);
                                }

                                // An empty or "'<Unassigned>'" Item1 switches to "All User
                                // Groups".
                                if (alData.Item1.Length == 0 || alData.Item1 == "'<Unassigned>'")
                                    alData = GetAllItems("All User Groups");

                                srDTGrpUserGrp = alData.Item3;
                            }
                        }
                    }
                    else if (adTreeDTGroup2.Text == "User Groups")
                    {
                        // Tree 2 is checked only when tree 1 does not show User Groups.
                        if (adTreeDTGroup2.SelectedNodes.Count > 0)
                        {
                            // get only selected app names
                            for (int i = 0; i < adTreeDTGroup2.SelectedNodes.Count; i++)
                            {
                                if (adTreeDTGroup2.SelectedNodes[i].ToString() == "<All>" || adTreeDTGroup2.SelectedNodes[i].ToString() == "<Unassigned>")
                                {
                                    isSpecial = true;
                                    break;
                                }
                                srDTGrpUserGrp.Add(adTreeDTGroup2.SelectedNodes[i].ToString());
                            }

                            if (isSpecial == true)
                            {
                                Tuple<string, string, ArrayList, ArrayList> alData = new Tuple<string, string, ArrayList, ArrayList>(null, null, null, null);
                                if (chkMultipleCharts.Checked || cmbMultipleInOne.SelectedItem.ToString() != strNotInUse)
                                {   // for Multiple charts & multiplein one, each pivot has speccific source & calls below
                                    alData = GetAllItems(adTreeDTGroup2);
                                }
                                else
                                {   // for common source , on bottom selection load for top pivot as well
                                    alData = GetAllItems(adTreeDTGroup2);
                                }

                                if (alData.Item1.Length == 0 || alData.Item1 == "'<Unassigned>'")
                                    alData = GetAllItems("All User Groups");

                                srDTGrpUserGrp = alData.Item3;
                            }
                        }
                    }
                    else if (adTreeDTGroup3.Text == "User Groups")
                    {
                        // Tree 3 is the final candidate. If none matches, the empty list from the
                        // start of this branch is returned.
                        if (adTreeDTGroup3.SelectedNodes.Count > 0)
                        {
                            // get only selected app names
                            for (int i = 0; i < adTreeDTGroup3.SelectedNodes.Count; i++)
                            {
                                if (adTreeDTGroup3.SelectedNodes[i].ToString() == "<All>" || adTreeDTGroup3.SelectedNodes[i].ToString() == "<Unassigned>")
                                {
                                    isSpecial = true;
                                    break;
                                }
                                srDTGrpUserGrp.Add(adTreeDTGroup3.SelectedNodes[i].ToString());
                            }
                            if (isSpecial == true)
                            {
                                Tuple<string, string, ArrayList, ArrayList> alData = new Tuple<string, string, ArrayList, ArrayList>(null, null, null, null);
                                if (chkMultipleCharts.Checked || cmbMultipleInOne.SelectedItem.ToString() != strNotInUse)
                                {   // for Multiple charts & multiplein one, each pivot has speccific source & calls below
                                    alData = GetAllItems(adTreeDTGroup3);
                                }
                                else
                                {   // for common source , on bottom selection load for top pivot as well
                                    alData = GetAllItems(adTreeDTGroup3);
                                }

                                if (alData.Item1.Length == 0 || alData.Item1 == "'<Unassigned>'")
                                    alData = GetAllItems("All User Groups");

                                srDTGrpUserGrp = alData.Item3;
                            }
                        }
                    }

                    // Both outputs share the user-group list object.
                    appNameLists = srDTGrpUserGrp;
                    appNameDescLists = srDTGrpUserGrp;
                }
                else if (strGetItemFor == "Host Groups")
                {
                    // Host Groups have the same shape: node strings, a single shared list, and
                    // expansion through GetAllItems when a special node is picked.
                    var srDTGrpHostGrp = new ArrayList();
                    if (adTreeDTGroup1.Text == "Host Groups")
                    {
                        if (adTreeDTGroup1.SelectedNodes.Count > 0)
                        {
                            // get only selected app names
                            for (int i = 0; i < adTreeDTGroup1.SelectedNodes.Count; i++)
                            {
                                // The special test matches the node's string form exactly, as in
                                // the other group categories.
                                if (adTreeDTGroup1.SelectedNodes[i].ToString() == "<All>" || adTreeDTGroup1.SelectedNodes[i].ToString() == "<Unassigned>")
                                {
                                    isSpecial = true;
                                    break;
                                }

                                // Host group strings are added unchanged and in selection order.
                                srDTGrpHostGrp.Add(adTreeDTGroup1.SelectedNodes[i].ToString());
                            }

                            if (isSpecial == true)
                            {
                                Tuple<string, string, ArrayList, ArrayList> alData = new Tuple<string, string, ArrayList, ArrayList>(null, null, null, null);
                                if (chkMultipleCharts.Checked || cmbMultipleInOne.SelectedItem.ToString() != strNotInUse)
                                {   // for Multiple charts & multiplein one, each pivot has speccific source & calls below
                                    alData = GetAllItems(adTreeDTGroup1);
                                }
                                else
                                {   // for common source , on bottom selection load for top pivot as well
                                    alData = GetAllItems(adTreeDTGroup1);
                                }

                                if (alData.Item1.Length == 0 || alData.Item1 == "'<Unassigned>'")
                                    alData = GetAllItems("All Host Groups");

                                // Item3 from the lookup replaces the partial host-group list, as
                                // in the other group categories.
                                srDTGrpHostGrp = alData.Item3;
                            }
                        }
                    }
                    else if (adTreeDTGroup2.Text == "Host Groups")
                    {
                        // Tree 2 is checked only if tree 1 does not show Host Groups.
                        if (adTreeDTGroup2.SelectedNodes.Count > 0)
                        {
                            // get only selected app names
                            for (int i = 0; i < adTreeDTGroup2.SelectedNodes.Count; i++)
                            {
                                if (adTreeDTGroup2.SelectedNodes[i].ToString() == "<All>" || adTreeDTGroup2.SelectedNodes[i].ToString() == "<Unassigned>")
                                {
                                    isSpecial = true;
                                    break;
                                }

                                srDTGrpHostGrp.Add(adTreeDTGroup2.SelectedNodes[i].ToString());
                            }

                            if (isSpecial == true)
                            {
                                Tuple<string, string, ArrayList, ArrayList> alData = new Tuple<string, string, ArrayList, ArrayList>(null, null, null, null);
                                if (chkMultipleCharts.Checked || cmbMultipleInOne.SelectedItem.ToString() != strNotInUse)
                                {   // for Multiple charts & multiplein one, each pivot has speccific source & calls below
                                    alData = GetAllItems(adTreeDTGroup2);
                                }
                                else
                                {   // for common source , on bottom selection load for top pivot as well
                                    alData = GetAllItems(adTreeDTGroup2);
                                }

                                if (alData.Item1.Length == 0 || alData.Item1 == "'<Unassigned>'")
                                    alData = GetAllItems("All Host Groups");

                                srDTGrpHostGrp = alData.Item3;
                            }
                        }
                    }
                    else if (adTreeDTGroup3.Text == "Host Groups")
                    {
                        // Tree 3 is the last candidate for Host Groups.
                        if (adTreeDTGroup3.SelectedNodes.Count > 0)
                        {
                            // get only selected app names
                            for (int i = 0; i < adTreeDTGroup3.SelectedNodes.Count; i++)
                            {
                                if (adTreeDTGroup3.SelectedNodes[i].ToString() == "<All>" || adTreeDTGroup3.SelectedNodes[i].ToString() == "<Unassigned>")
                                {
                                    isSpecial = true;
                                    break;
                                }

                                srDTGrpHostGrp.Add(adTreeDTGroup3.SelectedNodes[i].ToString());
                            }

                            if (isSpecial == true)
                            {
                                Tuple<string, string, ArrayList, ArrayList> alData = new Tuple<string, string, ArrayList, ArrayList>(null, null, null, null);
                                if (chkMultipleCharts.Checked || cmbMultipleInOne.SelectedItem.ToString() != strNotInUse)
                                {   // for Multiple charts & multiplein one, each pivot has speccific source & calls below
                                    alData = GetAllItems(adTreeDTGroup3);
                                }
                                else
                                {   // for common source , on bottom selection load for top pivot as well
                                    alData = GetAllItems(adTreeDTGroup3);
                                }

                                if (alData.Item1.Length == 0 || alData.Item1 == "'<Unassigned>'")
                                    alData = GetAllItems("All Host Groups");

                                srDTGrpHostGrp = alData.Item3;
                            }
                        }
                    }

                    // As with the other group categories, both outputs refer to the same list.
                    appNameLists = srDTGrpHostGrp;
                    appNameDescLists = srDTGrpHostGrp;
                }

            }
            catch (Exception exp)
            {
                // The catch covers every branch. Any exception, whether from GetAllItems, a null
                // Item1 or an empty combo selection, is shown in a DotNetBar message box with the
                // method name and the full exception text. The method then returns normally.
                // Because outputs are assigned only at the end of a branch, the caller gets the
                // two empty lists made at the start.
                DevComponents.DotNetBar.MessageBoxEx.Show("frmMain -getSelectedDetailedTreeItemsList() -" + exp.ToString());
            }
        }

        #endregion
    }
}
