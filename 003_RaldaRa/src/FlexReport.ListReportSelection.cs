/*
 * Turns the nodes picked in one of four selection trees into a filter string, returned through the
 * out parameter, and, for users, hosts and their groups, a comma-joined display title stored on
 * DataObject or in a form field. The caller names the kind of item. The method takes the first
 * tree whose Text carries the matching type name, with advTreeLRGroup4 as the fallback, and walks
 * its SelectedNodes in selection order. Picking "<All>" (and, for the quoted kinds,
 * "<Unassigned>") stops the walk and replaces the picks with the full list from GetAllItems.
 * Features and servers are joined unquoted with ", ", while users, hosts and groups are passed
 * through SQLInjection, single-quoted and joined with ","; a last step strips one outer pair of
 * quotes from the result.
 */
using System;
using System.Windows.Forms;
using DevComponents.AdvTree;
using Xceed.Chart.Core;
using Xceed.Grid;
using System.Data.SqlClient;
using Xceed.Grid.Reporting;
using System.Security;
using System.ServiceModel;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using System.Collections;

namespace RaldaRa
{
    public partial class FlexReport : DevComponents.DotNetBar.Office2007RibbonForm
    {
        /// <summary>
        /// Fills AppNames for the kind named by strGetItemFor: "Features", "Servers", "Users",
        /// "Hosts", "User Groups" or "Host Groups". The comparison is exact and case-sensitive, so
        /// any other string leaves AppNames empty. The branches are separate ifs rather than
        /// else-ifs, but the names differ, so at most one of them runs per call. Besides the out
        /// value, the method writes DataObject.UserNameTitle, DataObject.HostNameTitle,
        /// strUserGroupTitle or strHostGroupTitle, depending on the kind.
        /// </summary>
        void getSelectedListReportItemsDescString(string strGetItemFor, out string AppNames)
        {
            // Set before anything else, so an unknown kind, or an exception thrown before a branch
            // reaches its own AppNames assignment, leaves the caller holding an empty string
            // rather than an unassigned out value.
            AppNames = String.Empty;
            // Counts the items appended so far, so that only the first item goes in without a
            // separator. Each branch resets it. In the group branches it doubles as the for-loop
            // index, which gives the same "first item" test.
            int ctr;

            // Records that the walk stopped on a catch-all node. Because only one branch runs per
            // call, the value never leaks from one kind into another.
            bool bAll = false;

            // Any exception from the trees, from GetAllItems or from the final quote stripping is
            // caught at the bottom and shown in a message box instead of reaching the caller.
            try
            {

                //  Features

                if (strGetItemFor == "Features")
                {
                    // Features are joined from the node display Text, not from the node Name that
                    // users and hosts use, and are never quoted or passed through SQLInjection.
                    string strItem;
                    string strItems = String.Empty;

                    // Trees are tried in order 1, 2, 3: the first whose Text is exactly "Feature"
                    // is used, and the later ones are ignored even if they also match. When none
                    // of the three matches, the last else-if reads advTreeLRGroup4 without
                    // checking its Text.
                    if (advTreeLRGroup1 != null && advTreeLRGroup1.Text == "Feature")
                    {
                        // With no selection, strItems stays String.Empty, and AppNames comes back
                        // empty for features taken from this tree.
                        if (advTreeLRGroup1.SelectedNodes.Count > 0)
                        {
                            ctr = 0;
                            // SelectedNodes is walked in the order the tree reports it. That order
                            // is the order the names appear in the joined string.
                            foreach (Node aTree in advTreeLRGroup1.SelectedNodes)
                            {

                                //DXFW-2492: This might be unnecessary at this point. But it stays here as a security measure

                                //if the first item is <All> the program will go through all checks and conditions
                                if (aTree.Text.ToString() == "<All>")
                                {
                                    // The catch-all node marks the request as "take everything".
                                    // Names gathered before it are discarded when the block below
                                    // replaces strItems.
                                    bAll = true;
                                    // Stopping here means nodes after "<All>" are never read. For
                                    // example, with picks [A, <All>, B], the loop appends A, sees
                                    // "<All>" and stops, so B is never added; the bAll block then
                                    // replaces "A" wholesale.
                                    break;
                                }
                                
                                   

                                // Node display text as shown in the tree, taken verbatim.
                                strItem = aTree.Text.ToString();

                               // The first item is taken as-is, and later ones are appended after
                               // ", ". For example, picks Alpha, Beta, Gamma give "Alpha, Beta,
                               // Gamma".
                               if (ctr==0)
                                { strItems = strItem; }
                                else
                                {
                                    strItems = strItems + ", " + strItem;
                                }

                                // Counts only items actually appended, so a catch-all node never
                                // advances it.
                                ctr++;

                            }

                            //## below IF added this whole block 22.May for assigning value to strItems and AppNames on SelectedItems being <All>
                            if (bAll)
                            {
                               
                                if((chkMultipleCharts.Checked == true) || (cmbMultipleInOne.SelectedItem.ToString() != strNotInUse))
                                {  strItems = GetAllItems(advTreeLRGroup1).Item2; }
                                
                                else
                                    strItems = GetAllItems(advTreeLRGroup1).Item2;

                                // This is the value strItems holds when the block ends: Item2 of
                                // the tuple GetAllItems returns for "All Features". For features
                                // and servers the second tuple element is the list; the quoted
                                // kinds below use Item1 instead.
                                strItems = GetAllItems("All Features").Item2;

                            }

                            // Covers a selection whose joined text is empty, for example a single
                            // node with empty Text, and the exact string "'<Unassigned>'"; both
                            // fall back to every feature.
                            if (strItems.Length == 0 || strItems == "'<Unassigned>'")
                            {
                                // The same "All Features" lookup as the catch-all case, so an
                                // empty pick and a catch-all pick give the same list.
                                strItems = GetAllItems("All Features").Item2;
                            }
                        }
                    }
                    else if (advTreeLRGroup2 != null && advTreeLRGroup2.Text == "Feature")  //4140_PCHT-117
                    {
                        // Reached only when advTreeLRGroup1 is null or not typed "Feature". The
                        // body repeats the first tree's logic against advTreeLRGroup2.
                        if (advTreeLRGroup2.SelectedNodes.Count > 0)
                        {
                            // Reset for this tree, with the same first-item rule as above.
                            ctr = 0;
                            foreach (Node aTree in advTreeLRGroup2.SelectedNodes)
                            {

                                //DXFW-2492: This might be unnecessary at this point. But it stays here as a security measure

                                //if the first item is <All> the program will go through all checks and conditions
                                if (aTree.Text.ToString() == "<All>")
                                {
                                    // Same catch-all handling as the first tree; earlier picks
                                    // from this tree are dropped.
                                    bAll = true;
                                    break;
                                }

                                // Display text again, unquoted.
                                strItem = aTree.Text.ToString();

                                if (ctr == 0)
                                {
                                    // The first name is taken without a leading separator.
                                    strItems = strItem;
                                }
                                else
                                {
                                    // Later names are joined with comma and space.
                                    strItems = strItems + ", " + strItem;
                                }

                                ctr++;

                            }

                            if (bAll)
                            {

                                if ((chkMultipleCharts.Checked == true) || (cmbMultipleInOne.SelectedItem.ToString() != strNotInUse))
                                { strItems = GetAllItems(advTreeLRGroup2).Item2; }

                                else
                                    strItems = GetAllItems(advTreeLRGroup2).Item2;

                                // The full feature list from GetAllItems replaces whatever was
                                // gathered.
                                strItems = GetAllItems("All Features").Item2;

                            }

                            // The same empty or "'<Unassigned>'" fallback to every feature.
                            if (strItems.Length == 0 || strItems == "'<Unassigned>'")
                            {
                                strItems = GetAllItems("All Features").Item2;
                            }
                        }
                    }
                    else if (advTreeLRGroup3 != null && advTreeLRGroup3.Text == "Feature")  //4140_PCHT-117
                    {
                        // Third candidate tree, tried only when neither earlier tree is typed
                        // "Feature".
                        if (advTreeLRGroup3.SelectedNodes.Count > 0)
                        {
                            // Counter reset for this tree's walk.
                            ctr = 0;
                            foreach (Node aTree in advTreeLRGroup3.SelectedNodes)
                            {

                                //DXFW-2492: This might be unnecessary at this point. But it stays here as a security measure

                                //if the first item is <All> the program will go through all checks and conditions
                                if (aTree.Text.ToString() == "<All>")
                                {
                                    // The catch-all stops the walk for the third tree as well.
                                    bAll = true;
                                    break;
                                }

                                // Text, not Name, just as for the other feature trees.
                                strItem = aTree.Text.ToString();

                                if (ctr == 0)
                                {
                                    // Seed of the joined list.
                                    strItems = strItem;
                                }
                                else
                                {
                                    // ", " separator, matching the other feature trees.
                                    strItems = strItems + ", " + strItem;
                                }

                                ctr++;

                            }

                            if (bAll)
                            {

                                if ((chkMultipleCharts.Checked == true) || (cmbMultipleInOne.SelectedItem.ToString() != strNotInUse))
                                { strItems = GetAllItems(advTreeLRGroup3).Item2; }

                                else
                                    strItems = GetAllItems(advTreeLRGroup3).Item2;

                                // Item2 of the "All Features" result becomes the list.
                                strItems = GetAllItems("All Features").Item2;

                            }

                            // Empty result, or the quoted unassigned marker, falls back to all
                            // features.
                            if (strItems.Length == 0 || strItems == "'<Unassigned>'")
                            {
                                strItems = GetAllItems("All Features").Item2;
                            }
                        }
                    }
                    else if ( advTreeLRGroup4.SelectedNodes.Count > 0)  //4140_PCHT-117
                    {
                        // Fallback tree. Its Text is not compared with "Feature", so any selection
                        // here is read as features when trees 1 to 3 did not match.
                        ctr = 0;
                        // Same walk as above, over the fourth tree's selection.
                        foreach (Node aTree in advTreeLRGroup4.SelectedNodes)
                        {

                            //DXFW-2492: This might be unnecessary at this point. But it stays here as a security measure

                            //if the first item is <All> the program will go through all checks and conditions
                            if (aTree.Text.ToString() == "<All>")
                            {
                                // Catch-all in the fallback tree.
                                bAll = true;
                                break;
                            }

                            // Display text of the node.
                            strItem = aTree.Text.ToString();

                            if (ctr == 0)
                            {
                                // First name with no separator.
                                strItems = strItem;
                            }
                            else
                            {
                                // Comma and space between names.
                                strItems = strItems + ", " + strItem;
                            }

                            ctr++;

                        }

                        if (bAll)
                        {

                            if ((chkMultipleCharts.Checked == true) || (cmbMultipleInOne.SelectedItem.ToString() != strNotInUse))
                            { strItems = GetAllItems(advTreeLRGroup4).Item2; }

                            else
                                strItems = GetAllItems(advTreeLRGroup4).Item2;

                            // Full feature list taken from GetAllItems.
                            strItems = GetAllItems("All Features").Item2;

                        }

                        if (strItems.Length == 0 || strItems == "'<Unassigned>'")
                        {
                            // Fallback to every feature for an empty or "'<Unassigned>'" result.
                            strItems = GetAllItems("All Features").Item2;
                        }
                    }
                    // Reached whichever tree matched. If none had a selection, strItems is still
                    // String.Empty. Because feature names carry no quotes, the final stripping
                    // step changes this value only when it both starts and ends with a single
                    // quote.
                    AppNames = strItems;

                }

                //  Servers

                if (strGetItemFor == "Servers")
                {
                    // The Servers branch has the same shape as Features: node Text, no quoting, ",
                    // " separator, and GetAllItems("All Servers") for the catch-all and empty
                    // cases.
                    string strItem;
                    string strItems = String.Empty;

                    // The first of trees 1 to 3 whose Text is exactly "Server" is used.
                    if (advTreeLRGroup1 != null && advTreeLRGroup1.Text == "Server")
                    {
                        // No selection leaves the server list empty.
                        if (advTreeLRGroup1.SelectedNodes.Count > 0)
                        {
                            ctr = 0;
                            // Walks this tree's selection in reported order.
                            foreach (Node aTree in advTreeLRGroup1.SelectedNodes)
                            {

                                //DXFW-2492: This might be unnecessary at this point. But it stays here as a security measure

                                //if the first item is <All> the program will go through all checks and conditions
                                if (aTree.Text.ToString() == "<All>")
                                {
                                    // "<All>" is the only catch-all for servers. A node named
                                    // "<Unassigned>" is joined like any other name and is caught
                                    // only by the exact-match check after the loop.
                                    bAll = true;
                                    // Stops the walk; anything gathered so far is replaced below.
                                    break;
                                }

                                

                                // Server display text as shown.
                                strItem = aTree.Text.ToString();

                                if (ctr == 0)
                                {
                                    // First server, no separator.
                                    strItems = strItem;
                                }
                                else
                                {
                                    // For example, srvA then srvB give "srvA, srvB".
                                    strItems = strItems + ", " + strItem;
                                }

                                // Advances only for appended names.
                                ctr++;

                            }

                            //## below IF added this whole block 22.May for assigning value to strItems and AppNames on SelectedItems being <All>
                            if (bAll)
                            {
                                if ((chkMultipleCharts.Checked == true) || (cmbMultipleInOne.SelectedItem.ToString() != strNotInUse))
                                 { strItems = GetAllItems(advTreeLRGroup1).Item2; }

                                else
                                    strItems = GetAllItems(advTreeLRGroup1).Item2;

                                // Item2 of the "All Servers" result is the value kept for the
                                // catch-all.
                                strItems = GetAllItems("All Servers").Item2;

                            }

                            // The result must be non-empty and not the bare quoted unassigned
                            // marker; otherwise every server is used.
                            if (strItems.Length == 0 || strItems == "'<Unassigned>'")
                            {
                                // Same source as the catch-all, so the two cases agree.
                                strItems = GetAllItems("All Servers").Item2;
                            }
                        }
                    }
                    else if (advTreeLRGroup2 != null && advTreeLRGroup2.Text == "Server")  //4140_PCHT-117
                    {
                        // Second server tree, tried only if the first did not match.
                        if (advTreeLRGroup2.SelectedNodes.Count > 0)
                        {
                            // Counter reset for this walk.
                            ctr = 0;
                            foreach (Node aTree in advTreeLRGroup2.SelectedNodes)
                            {

                                //DXFW-2492: This might be unnecessary at this point. But it stays here as a security measure

                                //if the first item is <All> the program will go through all checks and conditions
                                if (aTree.Text.ToString() == "<All>")
                                {
                                    // Catch-all stop for the second tree.
                                    bAll = true;
                                    // Later picks are ignored.
                                    break;
                                }



                                // Node Text again.
                                strItem = aTree.Text.ToString();

                                if (ctr == 0)
                                {
                                    // Seed of the list.
                                    strItems = strItem;
                                }
                                else
                                {
                                    // Comma and space between names.
                                    strItems = strItems + ", " + strItem;
                                }

                                // Counter advance.
                                ctr++;

                            }

                            //## below IF added this whole block 22.May for assigning value to strItems and AppNames on SelectedItems being <All>
                            if (bAll)
                            {
                                if ((chkMultipleCharts.Checked == true) || (cmbMultipleInOne.SelectedItem.ToString() != strNotInUse))
                                { strItems = GetAllItems(advTreeLRGroup2).Item2; }

                                else
                                    strItems = GetAllItems(advTreeLRGroup2).Item2;

                                // All servers replace the partial picks.
                                strItems = GetAllItems("All Servers").Item2;

                            }

                            // Empty or "'<Unassigned>'" means every server.
                            if (strItems.Length == 0 || strItems == "'<Unassigned>'")
                            {
                                // Full list from GetAllItems.
                                strItems = GetAllItems("All Servers").Item2;
                            }
                        }
                    }
                    else if (advTreeLRGroup3 != null && advTreeLRGroup3.Text == "Server")  //4140_PCHT-117
                    {
                        // Third server tree.
                        if (advTreeLRGroup3.SelectedNodes.Count > 0)
                        {
                            // Counter reset.
                            ctr = 0;
                            foreach (Node aTree in advTreeLRGroup3.SelectedNodes)
                            {

                                //DXFW-2492: This might be unnecessary at this point. But it stays here as a security measure

                                //if the first item is <All> the program will go through all checks and conditions
                                if (aTree.Text.ToString() == "<All>")
                                {
                                    // Catch-all stop.
                                    bAll = true;
                                    // Leaves the loop with the names gathered so far, which are
                                    // replaced below.
                                    break;
                                }



                                // Display text, unquoted.
                                strItem = aTree.Text.ToString();

                                if (ctr == 0)
                                {
                                    // First server.
                                    strItems = strItem;
                                }
                                else
                                {
                                    // Comma and space join.
                                    strItems = strItems + ", " + strItem;
                                }

                                // Counter advance.
                                ctr++;

                            }

                            //## below IF added this whole block 22.May for assigning value to strItems and AppNames on SelectedItems being <All>
                            if (bAll)
                            {
                                if ((chkMultipleCharts.Checked == true) || (cmbMultipleInOne.SelectedItem.ToString() != strNotInUse))
                                { strItems = GetAllItems(advTreeLRGroup3).Item2; }

                                else
                                    strItems = GetAllItems(advTreeLRGroup3).Item2;

                                // Full server list.
                                strItems = GetAllItems("All Servers").Item2;

                            }

                            // Fallback when nothing usable was joined.
                            if (strItems.Length == 0 || strItems == "'<Unassigned>'")
                            {
                                // Every server.
                                strItems = GetAllItems("All Servers").Item2;
                            }
                       }
                    }
                    else if ( advTreeLRGroup4.SelectedNodes.Count > 0)  //4140_PCHT-117
                    {
                        // Fallback tree for servers, read without checking its Text.
                        ctr = 0;
                        // Walks the fourth tree's selection.
                        foreach (Node aTree in advTreeLRGroup4.SelectedNodes)
                        {

                            //DXFW-2492: This might be unnecessary at this point. But it stays here as a security measure

                            //if the first item is <All> the program will go through all checks and conditions
                            if (aTree.Text.ToString() == "<All>")
                            {
                                // Catch-all stop.
                                bAll = true;
                                // Remaining nodes are skipped.
                                break;
                            }



                            // Node display text.
                            strItem = aTree.Text.ToString();

                            if (ctr == 0)
                            {
                                // First server.
                                strItems = strItem;
                            }
                            else
                            {
                                // Comma and space join.
                                strItems = strItems + ", " + strItem;
                            }

                            // Counter advance.
                            ctr++;

                        }

                        //## below IF added this whole block 22.May for assigning value to strItems and AppNames on SelectedItems being <All>
                        if (bAll)
                        {
                            if ((chkMultipleCharts.Checked == true) || (cmbMultipleInOne.SelectedItem.ToString() != strNotInUse))
                            { strItems = GetAllItems(advTreeLRGroup4).Item2; }

                            else
                                strItems = GetAllItems(advTreeLRGroup4).Item2;

                            // All servers from GetAllItems.
                            strItems = GetAllItems("All Servers").Item2;

                        }

                        if (strItems.Length == 0 || strItems == "'<Unassigned>'")
                        {
                            // Every server when the join produced nothing usable.
                            strItems = GetAllItems("All Servers").Item2;
                        }
                    }
                    // An unquoted, ", "-joined list, or empty if no tree had a selection.
                    AppNames = strItems;

                }


                //  Users

                if (strGetItemFor == "Users")
                {
                    // Users are read from node Name rather than Text. They produce two parallel
                    // strings: a quoted list for AppNames and a plain list for the report title.
                    string strItem;
                    // Quoted, comma-joined list that becomes AppNames.
                    string strItems=string.Empty;
                    // The same names without quotes or SQLInjection, used only for
                    // DataObject.UserNameTitle.
                    string strItemUser = string.Empty;

                    // The first of trees 1 to 3 whose Text is exactly "User" supplies the names.
                    if (advTreeLRGroup1!=null && advTreeLRGroup1.Text == "User")
                    {
                        // Without a selection, neither strItems nor the title is touched, and
                        // UserNameTitle keeps its earlier value.
                        if (advTreeLRGroup1.SelectedNodes.Count > 0)
                        {
                            ctr = 0;
                            // Nodes are taken in selection order for both strings.
                            foreach (Node aTree in advTreeLRGroup1.SelectedNodes)
                            {

                                // Name is the node's key, which can differ from the text shown in
                                // the tree.
                                strItem = aTree.Name.ToString();

                                //DXFW-2492: This might be unnecessary at this point. But it stays here as a security measure

                                //if the first item is <All> the program will go through all checks and conditions
                                if (strItem.ToString() == "<All>" || strItem.ToString() == "<Unassigned>")
                                {
                                    // "<Unassigned>" counts as a catch-all here as well as
                                    // "<All>", so selecting it means every user.
                                    bAll = true;
                                    // Names before the catch-all are discarded when the block
                                    // below overwrites both strings.
                                    break;
                                }
                                

                                // Changed for Param Injection -- ToString ApplicationName
                                strItem = "'" + SQLInjection(strItem) + "'";

                                // Parallel build. For example, picks bob and ann give strItems
                                // "'bob','ann'" and strItemUser "bob,ann". There is no space after
                                // the comma in either string.
                                if (ctr == 0)
                                {
                                    // strItem already holds the quoted form built just above.
                                    strItems = strItem;
                                    // Raw Name for the title, without quotes.
                                    strItemUser = aTree.Name.ToString();
                                }
                                else
                                {
                                    // Quoted names joined by a bare comma.
                                    strItems = strItems + "," + strItem;
                                    // Title names joined the same way, without quotes.
                                    strItemUser = strItemUser + "," + aTree.Name.ToString();
                                }

                                // Counts appended users.
                                ctr++;

                            }

                            //## below IF added this whole block 22.May for assigning value to strItems and AppNames on SelectedItems being <All>
                            if (bAll)
                            {
                                // Placeholder that is replaced before it is read.
                                Tuple<string, string, ArrayList, ArrayList> temStrItems = new Tuple<string, string, ArrayList, ArrayList>(null, null, null, null);
                                if ((chkMultipleCharts.Checked == true) || (cmbMultipleInOne.SelectedItem.ToString() != strNotInUse))
                                    temStrItems = GetAllItems(advTreeLRGroup1);
                                
                                else
                                    temStrItems = GetAllItems(advTreeLRGroup1);

                                // The tuple from GetAllItems("All Users") is the one whose fields
                                // are used below.
                                temStrItems = GetAllItems("All Users");
                                // Item1 is tested here, because for users the quoted list lives in
                                // Item1, unlike the Item2 list used for features and servers.
                                if (temStrItems.Item1.Length == 0 || temStrItems.Item1 == "'<Unassigned>'")
                                {
                                    // Same call as the catch-all, so an empty list gets the same
                                    // content.
                                    temStrItems = GetAllItems("All Users");
                                }
                                // Item2 feeds the title.
                                strItemUser = temStrItems.Item2;
                                // Item1 is the quoted list that goes out through AppNames.
                                strItems = temStrItems.Item1;
                            }
                            // Runs for any non-empty selection, catch-all included, so the title
                            // always matches the list built in this pass.
                            this.DataObject.UserNameTitle = strItemUser;
                        }
                    }
                    else if(advTreeLRGroup2 != null && advTreeLRGroup2.Text == "User")
                    {
                        // Second user tree, same steps as the first.
                        if (advTreeLRGroup2.SelectedNodes.Count > 0)
                        {
                            // Counter reset.
                            ctr = 0;
                            foreach (Node aTree in advTreeLRGroup2.SelectedNodes)
                            {

                                // Node Name, not Text.
                                strItem = aTree.Name.ToString();

                                //DXFW-2492: This might be unnecessary at this point. But it stays here as a security measure

                                //if the first item is <All> the program will go through all checks and conditions
                                if (strItem.ToString() == "<All>" || strItem.ToString() == "<Unassigned>")
                                {
                                    // "<All>" or "<Unassigned>" ends the walk.
                                    bAll = true;
                                    // Earlier picks are replaced below.
                                    break;
                                }


                                // Changed for Param Injection -- ToString ApplicationName
                                strItem = "'" + SQLInjection(strItem) + "'";

                                // First user seeds both strings.
                                if (ctr == 0)
                                {
                                    // Quoted first name.
                                    strItems = strItem;
                                    // Plain first name for the title.
                                    strItemUser = aTree.Name.ToString();
                                }
                                else
                                {
                                    // Quoted names joined with ",".
                                    strItems = strItems + "," + strItem;
                                    // Plain names joined with ",".
                                    strItemUser = strItemUser + "," + aTree.Name.ToString();
                                }

                                // Counter advance.
                                ctr++;

                            }

                            //## below IF added this whole block 22.May for assigning value to strItems and AppNames on SelectedItems being <All>
                            if (bAll)
                            {
                                // Placeholder tuple.
                                Tuple<string, string, ArrayList, ArrayList> temStrItems = new Tuple<string, string, ArrayList, ArrayList>(null, null, null, null);
                                if ((chkMultipleCharts.Checked == true) || (cmbMultipleInOne.SelectedItem.ToString() != strNotInUse))
                                    temStrItems = GetAllItems(advTreeLRGroup2);

                                else
                                    temStrItems = GetAllItems(advTreeLRGroup2);

                                // The "All Users" tuple is the one used.
                                temStrItems = GetAllItems("All Users");
                                // Empty or quoted unassigned Item1 triggers the repeat lookup.
                                if (temStrItems.Item1.Length == 0 || temStrItems.Item1 == "'<Unassigned>'")
                                {
                                    temStrItems = GetAllItems("All Users");
                                }
                                // Title from Item2.
                                strItemUser = temStrItems.Item2;
                                // List from Item1.
                                strItems = temStrItems.Item1;
                            }
                            // Title written for the second tree's selection.
                            this.DataObject.UserNameTitle = strItemUser;
                        }
                    }
                    else if(advTreeLRGroup3 != null && advTreeLRGroup3.Text == "User"){
                        // Third user tree.
                        if (advTreeLRGroup3.SelectedNodes.Count > 0)
                        {
                            // Counter reset.
                            ctr = 0;
                            foreach (Node aTree in advTreeLRGroup3.SelectedNodes)
                            {

                                // Node Name as the key.
                                strItem = aTree.Name.ToString();

                                //DXFW-2492: This might be unnecessary at this point. But it stays here as a security measure

                                //if the first item is <All> the program will go through all checks and conditions
                                if (strItem.ToString() == "<All>" || strItem.ToString() == "<Unassigned>")
                                {
                                    // Catch-all on either marker.
                                    bAll = true;
                                    // Stops reading further nodes.
                                    break;
                                }

                                // Changed for Param Injection -- ToString ApplicationName
                                strItem = "'" + SQLInjection(strItem) + "'";

                                // Seed of both strings.
                                if (ctr == 0)
                                {
                                    // Quoted form.
                                    strItems = strItem;
                                    // Plain form for the title.
                                    strItemUser = aTree.Name.ToString();
                                }
                                else
                                {
                                    // Quoted join.
                                    strItems = strItems + "," + strItem;
                                    // Plain join.
                                    strItemUser = strItemUser + "," + aTree.Name.ToString();
                                }

                                // Counter advance.
                                ctr++;

                            }

                            //## below IF added this whole block 22.May for assigning value to strItems and AppNames on SelectedItems being <All>
                            if (bAll)
                            {
                                // Placeholder tuple.
                                Tuple<string, string, ArrayList, ArrayList> temStrItems = new Tuple<string, string, ArrayList, ArrayList>(null, null, null, null);
                                if ((chkMultipleCharts.Checked == true) || (cmbMultipleInOne.SelectedItem.ToString() != strNotInUse))
                                    temStrItems = GetAllItems(advTreeLRGroup3);

                                else
                                    temStrItems = GetAllItems(advTreeLRGroup3);

                                // All users from GetAllItems.
                                temStrItems = GetAllItems("All Users");
                                if (temStrItems.Item1.Length == 0 || temStrItems.Item1 == "'<Unassigned>'")
                                {
                                    // Repeat lookup for an unusable Item1.
                                    temStrItems = GetAllItems("All Users");
                                }
                                // Title string.
                                strItemUser = temStrItems.Item2;
                                // Quoted list.
                                strItems = temStrItems.Item1;
                            }
                            // Stores the title for the report.
                            this.DataObject.UserNameTitle = strItemUser;
                        }
                    }
                    else if (advTreeLRGroup4.SelectedNodes.Count > 0)   //4140_PCHT-117
                    {
                        // Fallback user tree, whose Text is not checked. Counter reset.
                        ctr = 0;
                        // Walks the fourth tree's selection.
                        foreach (Node aTree in advTreeLRGroup4.SelectedNodes)
                        {

                            // Node Name.
                            strItem = aTree.Name.ToString();

                            //DXFW-2492: This might be unnecessary at this point. But it stays here as a security measure

                            //if the first item is <All> the program will go through all checks and conditions
                            if (strItem.ToString() == "<All>" || strItem.ToString() == "<Unassigned>")
                            {
                                // Catch-all.
                                bAll = true;
                                // Remaining nodes skipped.
                                break;
                            }

                            // Changed for Param Injection -- ToString ApplicationName
                            strItem = "'" + SQLInjection(strItem) + "'";

                            // First user.
                            if (ctr == 0)
                            {
                                // Quoted.
                                strItems = strItem;
                                // Plain.
                                strItemUser = aTree.Name.ToString();
                            }
                            else
                            {
                                // Quoted join.
                                strItems = strItems + "," + strItem;
                                // Plain join.
                                strItemUser = strItemUser + "," + aTree.Name.ToString();
                            }

                            // Counter advance.
                            ctr++;

                        }

                        //## below IF added this whole block 22.May for assigning value to strItems and AppNames on SelectedItems being <All>
                        if (bAll)
                        {
                            // Placeholder tuple.
                            Tuple<string, string, ArrayList, ArrayList> temStrItems = new Tuple<string, string, ArrayList, ArrayList>(null, null, null, null);
                            if ((chkMultipleCharts.Checked == true) || (cmbMultipleInOne.SelectedItem.ToString() != strNotInUse))
                                temStrItems = GetAllItems(advTreeLRGroup4);

                            else
                                temStrItems = GetAllItems(advTreeLRGroup4);

                            // Full user tuple.
                            temStrItems = GetAllItems("All Users");
                            if (temStrItems.Item1.Length == 0 || temStrItems.Item1 == "'<Unassigned>'")
                            {
                                // Repeat lookup for an unusable list.
                                temStrItems = GetAllItems("All Users");
                            }
                            // Title from Item2.
                            strItemUser = temStrItems.Item2;
                            // List from Item1.
                            strItems = temStrItems.Item1;
                        }
                        // Title written when the fourth tree had a selection.
                        this.DataObject.UserNameTitle = strItemUser;
                    }

                    // Quoted list, for example "'bob','ann'"; the final step turns this into
                    // "bob','ann".
                    AppNames = strItems;

                }


                //  Hosts

                if (strGetItemFor == "Hosts")
                {
                    // Hosts follow the Users scheme: node Name, a quoted list for AppNames, and a
                    // plain list for DataObject.HostNameTitle.
                    string strItem = string.Empty;
                    // Quoted, passed-through-SQLInjection form of the current node's Name.
                    string strlnItem = string.Empty;
                    // Quoted, comma-joined host list.
                    string strItems = string.Empty;
                    // Plain comma-joined host names for the title.
                    string strItemHost = string.Empty;

                    // The first of trees 1 to 3 typed exactly "Host".
                    if (advTreeLRGroup1 != null && advTreeLRGroup1.Text == "Host")
                    {
                        // Without a selection, HostNameTitle keeps its earlier value and the list
                        // stays empty.
                        if (advTreeLRGroup1.SelectedNodes.Count > 0)
                        {
                            ctr = 0;
                            // Selection order is kept in both strings.
                            foreach (Node aTree1 in advTreeLRGroup1.SelectedNodes)
                            {

                                // Node Name as the key.
                                strItem = aTree1.Name.ToString();

                                // The quoted form is built before the catch-all test. That test
                                // compares the raw strItem, so the quoting does not affect it.
                                strlnItem = "'" + SQLInjection(strItem) + "'";

                                //DXFW-2492: This might be unnecessary at this point. But it stays here as a security measure

                                //if the first item is <All> the program will go through all checks and conditions
                                if (strItem == "<All>" || strItem == "<Unassigned>")
                                {
                                    // "<All>" or "<Unassigned>" means every host.
                                    bAll = true;
                                    // Earlier hosts are replaced below.
                                    break;
                                }

                                // For example, h1 then h2 give strItems "'h1','h2'" and
                                // strItemHost "h1,h2".
                                if (ctr == 0)
                                {
                                    // Quoted first host.
                                    strItems = strlnItem;
                                    // Plain first host.
                                    strItemHost = strItem;
                                }
                                else
                                {
                                    // Quoted join with ",".
                                    strItems = strItems + "," + strlnItem;
                                    // Plain join with ",".
                                    strItemHost = strItemHost + "," + strItem;
                                }

                                // Counter advance.
                                ctr++;

                            }

                            //## below IF added this whole block 22.May for assigning value to strItems and AppNames on SelectedItems being <All>
                            if (bAll)
                            {
                                // Placeholder tuple.
                                Tuple<string, string, ArrayList, ArrayList> temStrItems = new Tuple<string, string, ArrayList, ArrayList>(null, null, null, null);
                                if ((chkMultipleCharts.Checked == true) || (cmbMultipleInOne.SelectedItem.ToString() != strNotInUse))
                                { temStrItems = GetAllItems(advTreeLRGroup1); }

                                else
                                    temStrItems = GetAllItems(advTreeLRGroup1);

                                // The "All Hosts" tuple supplies both strings.
                                temStrItems = GetAllItems("All Hosts");
                                // Item1 must be non-empty and not the quoted unassigned marker.
                                if (temStrItems.Item1.Length == 0 || temStrItems.Item1 == "'<Unassigned>'")
                                {
                                    // Repeat lookup.
                                    temStrItems = GetAllItems("All Hosts");
                                }
                                // Title from Item2.
                                strItemHost = temStrItems.Item2;
                                // List from Item1.
                                strItems = temStrItems.Item1;
                            }

                            // Runs for every non-empty selection, catch-all included.
                            this.DataObject.HostNameTitle = strItemHost;
                        }
                    }
                    else if (advTreeLRGroup2 != null && advTreeLRGroup2.Text == "Host"  )  //4140_PCHT-117
                    {
                        // Second host tree.
                        if (advTreeLRGroup2.SelectedNodes.Count > 0)
                        {
                            // Counter reset.
                            ctr = 0;
                            foreach (Node aTree1 in advTreeLRGroup2.SelectedNodes)
                            {

                                // Node Name.
                                strItem = aTree1.Name.ToString();

                                // Quoted form built ahead of the catch-all test.
                                strlnItem = "'" + SQLInjection(strItem) + "'";

                                //DXFW-2492: This might be unnecessary at this point. But it stays here as a security measure

                                //if the first item is <All> the program will go through all checks and conditions
                                if (strItem == "<All>" || strItem == "<Unassigned>")
                                {

                                    // Catch-all on either marker.
                                    bAll = true;
                                    // Stops the walk.
                                    break;
                                }

                                // First host seeds both strings.
                                if (ctr == 0)
                                {
                                    // Quoted.
                                    strItems = strlnItem;
                                    // Plain.
                                    strItemHost = strItem;
                                }
                                else
                                {
                                    // Quoted join.
                                    strItems = strItems + "," + strlnItem;
                                    // Plain join.
                                    strItemHost = strItemHost + "," + strItem;
                                }

                                // Counter advance.
                                ctr++;

                            }

                            //## below IF added this whole block 22.May for assigning value to strItems and AppNames on SelectedItems being <All>
                            if (bAll)
                            {
                                // Placeholder tuple.
                                Tuple<string, string, ArrayList, ArrayList> temStrItems = new Tuple<string, string, ArrayList, ArrayList>(null, null, null, null);
                                if ((chkMultipleCharts.Checked == true) || (cmbMultipleInOne.SelectedItem.ToString() != strNotInUse))
                                {  temStrItems = GetAllItems(advTreeLRGroup2); }

                                else
                                    temStrItems = GetAllItems(advTreeLRGroup2);

                                // All hosts.
                                temStrItems = GetAllItems("All Hosts");

                                // Unusable Item1 triggers the repeat.
                                if (temStrItems.Item1.Length == 0 || temStrItems.Item1 == "'<Unassigned>'")
                                {
                                    // Same lookup again.
                                    temStrItems = GetAllItems("All Hosts");
                                }
                                // Title.
                                strItemHost = temStrItems.Item2;
                                // List.
                                strItems = temStrItems.Item1;
                            }

                            // Title written for the second tree.
                            this.DataObject.HostNameTitle = strItemHost;
                        }
                    }
                    else if (advTreeLRGroup3 != null && advTreeLRGroup3.Text == "Host")  //4140_PCHT-117
                    {
                        // Third host tree.
                        if (advTreeLRGroup3.SelectedNodes.Count > 0)
                        {
                            // Counter reset.
                            ctr = 0;
                            foreach (Node aTree1 in advTreeLRGroup3.SelectedNodes)
                            {

                                // Node Name.
                                strItem = aTree1.Name.ToString();

                                // Quoted form.
                                strlnItem = "'" + SQLInjection(strItem) + "'";

                                //DXFW-2492: This might be unnecessary at this point. But it stays here as a security measure

                                //if the first item is <All> the program will go through all checks and conditions
                                if (strItem == "<All>" || strItem == "<Unassigned>")
                                {

                                    // Catch-all.
                                    bAll = true;
                                    // Stops the walk.
                                    break;
                                }

                                // First host.
                                if (ctr == 0)
                                {
                                    // Quoted.
                                    strItems = strlnItem;
                                    // Plain.
                                    strItemHost = strItem;
                                }
                                else
                                {
                                    // Quoted join.
                                    strItems = strItems + "," + strlnItem;
                                    // Plain join.
                                    strItemHost = strItemHost + "," + strItem;
                                }

                                // Counter advance.
                                ctr++;

                            }

                            //## below IF added this whole block 22.May for assigning value to strItems and AppNames on SelectedItems being <All>
                            if (bAll)
                            {
                                // Placeholder tuple.
                                Tuple<string, string, ArrayList, ArrayList> temStrItems = new Tuple<string, string, ArrayList, ArrayList>(null, null, null, null);
                                if ((chkMultipleCharts.Checked == true) || (cmbMultipleInOne.SelectedItem.ToString() != strNotInUse))
                                { temStrItems = GetAllItems(advTreeLRGroup3); }

                                else
                                    temStrItems = GetAllItems(advTreeLRGroup3);

                                // All hosts.
                                temStrItems = GetAllItems("All Hosts");
                                if (temStrItems.Item1.Length == 0 || temStrItems.Item1 == "'<Unassigned>'")
                                {
                                    // Repeat lookup.
                                    temStrItems = GetAllItems("All Hosts");
                                }
                                // Title.
                                strItemHost = temStrItems.Item2;
                                // List.
                                strItems = temStrItems.Item1;
                            }

                            // Title stored.
                            this.DataObject.HostNameTitle = strItemHost;
                        }
                    }
                    else if ( advTreeLRGroup4.SelectedNodes.Count > 0)  //4140_PCHT-117
                    {
                        // Fallback host tree, whose Text is not checked. Counter reset.
                        ctr = 0;
                        // Walks the fourth tree's selection.
                        foreach (Node aTree1 in advTreeLRGroup4.SelectedNodes)
                        {

                            // Node Name.
                            strItem = aTree1.Name.ToString();

                            // Quoted form.
                            strlnItem = "'" + SQLInjection(strItem) + "'";

                            //DXFW-2492: This might be unnecessary at this point. But it stays here as a security measure

                            //if the first item is <All> the program will go through all checks and conditions
                            if (strItem == "<All>" || strItem == "<Unassigned>")
                            {

                                // Catch-all.
                                bAll = true;
                                // Stops the walk.
                                break;
                            }

                            // First host.
                            if (ctr == 0)
                            {
                                // Quoted.
                                strItems = strlnItem;
                                // Plain.
                                strItemHost = strItem;
                            }
                            else
                            {
                                // Quoted join.
                                strItems = strItems + "," + strlnItem;
                                // Plain join.
                                strItemHost = strItemHost + "," + strItem;
                            }

                            // Counter advance.
                            ctr++;

                        }

                        //## below IF added this whole block 22.May for assigning value to strItems and AppNames on SelectedItems being <All>
                        if (bAll)
                        {
                            // Placeholder tuple.
                            Tuple<string, string, ArrayList, ArrayList> temStrItems = new Tuple<string, string, ArrayList, ArrayList>(null, null, null, null);
                            if ((chkMultipleCharts.Checked == true) || (cmbMultipleInOne.SelectedItem.ToString() != strNotInUse))
                            { temStrItems = GetAllItems(advTreeLRGroup4); }

                            else
                                temStrItems = GetAllItems(advTreeLRGroup4);

                            // All hosts.
                            temStrItems = GetAllItems("All Hosts");
                            if (temStrItems.Item1.Length == 0 || temStrItems.Item1 == "'<Unassigned>'")
                            {
                                // Repeat lookup.
                                temStrItems = GetAllItems("All Hosts");
                            }
                            // Title.
                            strItemHost = temStrItems.Item2;
                            // List.
                            strItems = temStrItems.Item1;
                        }

                        // Title stored for the fourth tree.
                        this.DataObject.HostNameTitle = strItemHost;
                    }

                    // Quoted host list, or empty if no tree had a selection.
                    AppNames = strItems;

                }


                //  User Groups

                if (strGetItemFor == "User Groups")
                {
                    // User groups are read only from advTreeLRGroup3, with no fallback tree. The
                    // title goes to the strUserGroupTitle field rather than to DataObject.
                    string strItem;
                    string strItems = String.Empty;

                    // The tree's Text must be exactly "User Groups" (plural, unlike the singular
                    // names above). Otherwise AppNames stays empty.
                    if (advTreeLRGroup3!=null && advTreeLRGroup3.Text == "User Groups")
                        if (advTreeLRGroup3.SelectedNodes.Count > 0)
                        {
                            // Indexed loop. ctr is both the position and the first-item test, and
                            // it is not reset on a break.
                            for (ctr = 0; ctr < advTreeLRGroup3.SelectedNodes.Count; ctr++)
                            {

                                // Compares the node's ToString() result, not its Text or Name,
                                // against both catch-all markers.
                                if (advTreeLRGroup3.SelectedNodes[ctr].ToString() == "<All>" || advTreeLRGroup3.SelectedNodes[ctr].ToString() == "<Unassigned>")
                                {
                                    // Every group is used when a marker is picked.
                                    bAll = true;
                                    // Earlier groups are replaced below.
                                    break;
                                }

                                // Quoted form of the node's ToString() result after SQLInjection.
                                strItem = "'" + SQLInjection(advTreeLRGroup3.SelectedNodes[ctr].ToString()) + "'";

                                // At index 0 the title field is overwritten, so it reflects only
                                // this call's picks.
                                if (ctr == 0)
                                {
                                    // Quoted first group.
                                    strItems = strItem;
                                    // Plain first group written to the form field.
                                    strUserGroupTitle = advTreeLRGroup3.SelectedNodes[ctr].ToString();
                                }
                                else
                                {
                                    // Quoted join with ",".
                                    strItems = strItems + "," + strItem;
                                    // Plain join into the field.
                                    strUserGroupTitle = strUserGroupTitle + "," + advTreeLRGroup3.SelectedNodes[ctr].ToString();
                                }
                            }

                            //## below IF added this whole block 22.May for assigning value to strItems and AppNames on SelectedItems being <All>
                            if (bAll)
                            {
                                // Placeholder tuple.
                                Tuple<string, string, ArrayList, ArrayList> temStrItems = new Tuple<string, string, ArrayList, ArrayList>(null, null, null, null);
                                if ((chkMultipleCharts.Checked == true) || (cmbMultipleInOne.SelectedItem.ToString() != strNotInUse))
                                { temStrItems = GetAllItems(advTreeLRGroup3); }

                                else
                                    temStrItems = GetAllItems(advTreeLRGroup3);

                                // The "All User Groups" tuple is used.
                                temStrItems = GetAllItems("All User Groups");
                                // Unusable Item1 triggers the repeat lookup.
                                if (temStrItems.Item1.Length == 0 || temStrItems.Item1 == "'<Unassigned>'")
                                {
                                    // Same lookup again.
                                    temStrItems = GetAllItems("All User Groups");
                                }
                                // As for users and hosts, Item1 is the quoted list.
                                strItems = temStrItems.Item1;
                                // Item2 becomes the group title.
                                strUserGroupTitle = temStrItems.Item2;
                            }
                        }

                    // With no selection, strUserGroupTitle keeps whatever an earlier call left and
                    // AppNames is empty.
                    AppNames = strItems;
                }

                //  Host Groups

                if (strGetItemFor == "Host Groups")
                {
                    // Host groups mirror user groups: advTreeLRGroup3 only, node ToString(),
                    // quoted list, and a title in strHostGroupTitle.
                    string strItem;
                    string strItems = String.Empty;

                    // The tree must be typed exactly "Host Groups".
                    if (advTreeLRGroup3!=null && advTreeLRGroup3.Text == "Host Groups")
                        if (advTreeLRGroup3.SelectedNodes.Count > 0)
                        {
                            // The index doubles as the first-item marker.
                            for (ctr = 0; ctr < advTreeLRGroup3.SelectedNodes.Count; ctr++)
                            {

                                // Either marker means every host group.
                                if (advTreeLRGroup3.SelectedNodes[ctr].ToString() == "<All>" || advTreeLRGroup3.SelectedNodes[ctr].ToString() == "<Unassigned>")
                                {
                                    // Flag for the catch-all block.
                                    bAll = true;
                                    // Stops the walk.
                                    break;
                                }

                                // Quoted form after SQLInjection.
                                strItem = "'" + SQLInjection(advTreeLRGroup3.SelectedNodes[ctr].ToString()) + "'";

                                // At index 0 the field is overwritten.
                                if (ctr == 0)
                                {
                                    // Quoted first group.
                                    strItems = strItem;
                                    // Plain first group for the title.
                                    strHostGroupTitle = advTreeLRGroup3.SelectedNodes[ctr].ToString();

                                }
                                else
                                {
                                    // Quoted join with ",".
                                    strItems = strItems + "," + strItem;
                                    // Plain join into the field.
                                    strHostGroupTitle = strHostGroupTitle + "," + advTreeLRGroup3.SelectedNodes[ctr].ToString();
                                }
                            }

                            //## below IF added this whole block 22.May for assigning value to strItems and AppNames on SelectedItems being <All>
                            if (bAll)
                            {
                                // Placeholder tuple.
                                Tuple<string, string, ArrayList, ArrayList> temStrItems = new Tuple<string, string, ArrayList, ArrayList>(null, null, null, null);
                                if ((chkMultipleCharts.Checked == true) || (cmbMultipleInOne.SelectedItem.ToString() != strNotInUse))
                                { temStrItems = GetAllItems(advTreeLRGroup3); }

                                else
                                    temStrItems = GetAllItems(advTreeLRGroup3);

                                // The "All Host Groups" tuple is used.
                                temStrItems = GetAllItems("All Host Groups");
                                // Unusable Item1 triggers the repeat lookup.
                                if (temStrItems.Item1.Length == 0 || temStrItems.Item1 == "'<Unassigned>'")
                                {
                                    // Same lookup again.
                                    temStrItems = GetAllItems("All Host Groups");
                                }
                                // Quoted list from Item1.
                                strItems = temStrItems.Item1;
                                // Title from Item2.
                                strHostGroupTitle = temStrItems.Item2;
                            }
                        }

                    // With no selection, strHostGroupTitle keeps its earlier value.
                    AppNames = strItems;
                }


                //	'' Changed for Param Injection -- ToString ApplicationName
                if (AppNames.Length > 0)
                {
                    // Strips the outer quotes only when both the first and last characters are
                    // single quotes. Convert.ToString on a char gives a one-character string for
                    // the comparison. Unquoted feature and server lists such as "A, B" pass
                    // through unchanged.
                    if (Convert.ToString(AppNames[0])=="'" && Convert.ToString(AppNames[AppNames.Length-1])=="'")
                    {
                        // Drops one character from each end. For example, "'h1','h2'" becomes
                        // "h1','h2", a single "'bob'" becomes "bob", and "''" becomes the empty
                        // string.
                        AppNames = AppNames.Substring(1, AppNames.Length - 2);
                    }
                }

            }
            catch (Exception ex)
            {
                // Shows the full exception text in a DotNetBar message box and returns normally.
                // AppNames keeps whatever value it held when the exception was thrown.
                DevComponents.DotNetBar.MessageBoxEx.Show("frmMain -getSelectedListReportItemsDescString() -" + ex.ToString());
            }
        }
    }
}
