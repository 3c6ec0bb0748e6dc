/*
 * Builds a filter text from what is selected in the four group trees, with strGetItemFor choosing
 * the kind of item. Features and Servers join node Text with ", ". Users and Hosts quote each node
 * Name, and the two group kinds each node's ToString(), after SQLInjection, joined with ",". Each
 * kind reads the first of trees 1 to 3 whose caption fits and falls back to tree 4, except groups,
 * which read tree 3 alone. An "<All>" pick switches to an "All ..." lookup through GetAllItems.
 * User, host and group kinds also store a title, and one pair of outer quotes is stripped at the
 * end.
 */
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using FENROTORChartTool;
using FENROTORCommonWin;
using OfficeOpenXml;
using System;
using System.Collections;
using System.ComponentModel;
using System.Security.Policy;
using System.ServiceModel.Channels;
using System.Windows.Forms;
using Xceed.Chart.Core;
using static RaldaRa.FlexReport;
using Color = System.Drawing.Color;
using Font = System.Drawing.Font;
using Point = System.Drawing.Point;

namespace RaldaRa
{
    /// <summary>
    /// Main Object to create report
    /// </summary>
    public partial class FlexReport : DevComponents.DotNetBar.Office2007RibbonForm
    {
        #region To generate selected item string for the selected report
        /// <summary>
        /// To generate selected item string for the selected report
        /// </summary>
        /// <param name="strGetItemFor">Tag value of the TreeView</param>
        /// <param name="AppNames">Generated Selected Item</param>
        private void getSelectedListReportItemsDescString(string strGetItemFor, out string AppNames)
        {
            // The out parameter is set first so it holds "" on every path. That covers an
            // exception thrown before a section finishes, and a strGetItemFor that matches none of
            // the six keys.
            AppNames = string.Empty;

            // One flag serves every section. That holds only because strGetItemFor can equal just
            // one of the six keys, so at most one section runs per call.
            bool boolIsAll = false;
            // The six key tests below are separate if statements rather than an else-if chain, so
            // each string comparison runs on every call. The == test is ordinal and
            // case-sensitive, so a key such as "features" or "Features " matches no section, and
            // AppNames comes back as the empty string.
            try
            {
                if (strGetItemFor == "Features")
                {
                    // Both locals start empty. strReturnAppName changes only inside a branch whose
                    // tree has at least one selected node, so with no selection the section hands
                    // "" to AppNames. The final quote strip is then skipped because its length
                    // test fails.
                    string strFromTreeviewInner = string.Empty;
                    string strReturnAppName = string.Empty;
                    // The first of trees 1 to 3 whose Text is the caption "Feature" is read; note
                    // the caption is singular, unlike the "Features" key. Later trees are not
                    // looked at, even if they carry the same caption.
                    if (advTreeLRGroup1 != null && (advTreeLRGroup1.Text == "Feature"))
                    {
                       
                        // With nothing selected, no lookup runs and the text stays empty. There is
                        // no All fallback in that case.
                        if (advTreeLRGroup1.SelectedNodes.Count > 0)
                        {
                            // Picks are read in the order SelectedNodes lists them. Example: with
                            // F1, F2 and F3 selected, strReturnAppName goes from "F1" to "F1, F2"
                            // to "F1, F2, F3", so three picks give exactly two separators.
                            for (int iSelIndex = 0; iSelIndex < advTreeLRGroup1.SelectedNodes.Count; iSelIndex++)
                            {
                                // Features and Servers match "<All>" on the node's Text, while
                                // Users and Hosts match on its Name. Only users, hosts and groups
                                // also treat "<Unassigned>" as All.
                                if (advTreeLRGroup1.SelectedNodes[iSelIndex].Text.ToString() == "<All>")
                                {
                                    // The loop stops at the first "<All>". Any names joined from
                                    // picks before it are replaced in the All branch below.
                                    boolIsAll = true;
                                    break;
                                }
                                else
                                {
                                    // The joined value is the node's shown Text. The search
                                    // handlers fill each node's Text from the text-member column
                                    // and put the value-member column in Name, so features and
                                    // servers are passed on by display text.
                                    strFromTreeviewInner = advTreeLRGroup1.SelectedNodes[iSelIndex].Text.ToString();
                                    // Index 0 is always a real item here, because the loop ends at
                                    // the first "<All>". The first name is taken without a
                                    // separator and each later one is appended after it.
                                    if (iSelIndex == 0)
                                    {
                                        strReturnAppName = strFromTreeviewInner;
                                    }
                                    else
                                    {
                                        // Example: picks F1 and F2 give "F1, F2". Features and
                                        // servers use a comma plus a space and no quotes, unlike
                                        // users and hosts.
                                        strReturnAppName = strReturnAppName + ", " + strFromTreeviewInner;
                                    }
                                }
                            }
                            // boolIsAll can become true only through the break above within this
                            // branch. So this test is true exactly when some pick in tree 1 reads
                            // "<All>", with any picks before it already joined above.
                            if (boolIsAll == true)
                            {

                                // The check short-circuits, so cmbMultipleInOne.SelectedItem is
                                // read only when chkMultipleCharts is unchecked. A null
                                // SelectedItem at that point throws into the catch.
                                if (chkMultipleCharts.Checked || cmbMultipleInOne.SelectedItem.ToString() != strNotInUse)
                                {
                                    strReturnAppName = GetAllItems(advTreeLRGroup1).Item2;
                                }

                                else
                                {
                                    strReturnAppName = GetAllItems(advTreeLRGroup1).Item2;
                                }

                                // The text kept for All is Item2 of the "All Features" lookup.
                                // This is the value that reaches AppNames.
                                strReturnAppName = GetAllItems("All Features").Item2;
                            }
                            // This falls back to every feature when the picks joined to nothing.
                            // It also falls back when the text is exactly "'<Unassigned>'" with
                            // its quotes.
                            if ((strReturnAppName.Length == 0) || (strReturnAppName == "'<Unassigned>'"))
                            {

                                // Example: a single pick whose Text is "" leaves strReturnAppName
                                // at "", so Length is 0 and the All Features text is used. When
                                // the All branch above has already run, this repeats the same
                                // lookup only if its first result was empty or exactly
                                // "'<Unassigned>'".
                                strReturnAppName = GetAllItems("All Features").Item2;
                            }
                        }
                    }
                    else if (advTreeLRGroup2 != null && (advTreeLRGroup2.Text == "Feature"))
                    {
                        // Tree 2 is tried only when tree 1 is null or has a caption other than
                        // "Feature". Example: tree 1 captioned "Server" and tree 2 captioned
                        // "Feature" bring a Features request here, and tree 2's picks are joined
                        // by the same rules as tree 1's.
                        if (advTreeLRGroup2.SelectedNodes.Count > 0)
                        {
                            for (int iSelIndex = 0; iSelIndex < advTreeLRGroup2.SelectedNodes.Count; iSelIndex++)
                            {
                                // Example: tree 2 picks A and B give "A, B". A pick of C followed
                                // by <All> joins "C" first, then breaks, and the All branch below
                                // replaces it.
                                if (advTreeLRGroup2.SelectedNodes[iSelIndex].Text.ToString() == "<All>")
                                {
                                    boolIsAll = true;
                                    break;
                                }
                                else
                                {
                                    strFromTreeviewInner = advTreeLRGroup2.SelectedNodes[iSelIndex].Text.ToString();
                                    if (iSelIndex == 0)
                                    {
                                        strReturnAppName = strFromTreeviewInner;
                                    }
                                    else
                                    {
                                        strReturnAppName = strReturnAppName + ", " + strFromTreeviewInner;
                                    }
                                }
                            }
                            // Example: a lone <All> in tree 2 sets boolIsAll on the first pass
                            // with nothing joined. The All Features text is then kept, and the
                            // empty check below asks for it again only if that text is "" or
                            // "'<Unassigned>'".
                            if (boolIsAll == true)
                            {

                                if (chkMultipleCharts.Checked || cmbMultipleInOne.SelectedItem.ToString() != strNotInUse)
                                {
                                    strReturnAppName = GetAllItems(advTreeLRGroup2).Item2;
                                }
                                else
                                {
                                    strReturnAppName = GetAllItems(advTreeLRGroup2).Item2;
                                }
                                strReturnAppName = GetAllItems("All Features").Item2;
                            }
                            if (strReturnAppName.Length == 0 || strReturnAppName == "'<Unassigned>'")
                            {

                                strReturnAppName = GetAllItems("All Features").Item2;
                            }
                        }
                    }
                    else if (advTreeLRGroup3 != null && (advTreeLRGroup3.Text == "Feature"))
                    {
                        // Tree 3 is read only when trees 1 and 2 both lack the "Feature" caption.
                        // A matching tree 3 with no selection ends the section with "", even if
                        // tree 4 has picks, because the else branch for tree 4 is not entered.
                        if (advTreeLRGroup3.SelectedNodes.Count > 0)
                        {
                            for (int iSelIndex = 0; iSelIndex < advTreeLRGroup3.SelectedNodes.Count; iSelIndex++)
                            {
                                if (advTreeLRGroup3.SelectedNodes[iSelIndex].Text.ToString() == "<All>")
                                {
                                    boolIsAll = true;
                                    break;
                                }
                                else
                                {
                                    strFromTreeviewInner = advTreeLRGroup3.SelectedNodes[iSelIndex].Text.ToString();
                                    if (iSelIndex == 0)
                                    {
                                        // Example: tree 3 picks F1 and F2 become "F1, F2".
                                        // Assigning at the first pick, rather than appending,
                                        // keeps a leading separator out of the text.
                                        strReturnAppName = strFromTreeviewInner;
                                    }
                                    else
                                    {
                                        strReturnAppName = strReturnAppName + ", " + strFromTreeviewInner;
                                    }
                                }
                            }
                            if (boolIsAll == true)
                            {

                                if (chkMultipleCharts.Checked || cmbMultipleInOne.SelectedItem.ToString() != strNotInUse)
                                {
                                    strReturnAppName = GetAllItems(advTreeLRGroup3).Item2;
                                }
                                else
                                {
                                    strReturnAppName = GetAllItems(advTreeLRGroup3).Item2;
                                }
                                strReturnAppName = GetAllItems("All Features").Item2;
                            }
                            // Example: a feature whose Text is "'<Unassigned>'", quotes included,
                            // as the only pick equals this marker and is replaced by the All
                            // Features text. With a second pick the joined text no longer matches.
                            if (strReturnAppName.Length == 0 || strReturnAppName == "'<Unassigned>'")
                            {

                                strReturnAppName = GetAllItems("All Features").Item2;
                            }
                        }
                    }
                    else
                    {
                        // Tree 4 is read whenever trees 1 to 3 lack the caption, with no check of
                        // its caption and no null check. This branch therefore takes tree 4's
                        // selection whatever kind of item it lists, and a null advTreeLRGroup4
                        // throws into the catch.
                        if (advTreeLRGroup4.SelectedNodes.Count > 0)
                        {
                            // Example: with trees 1 to 3 captioned "Server", "User" and "Host", a
                            // Features request reads tree 4, and picks X and Y there give "X, Y"
                            // whatever tree 4 lists.
                            for (int iSelIndex = 0; iSelIndex < advTreeLRGroup4.SelectedNodes.Count; iSelIndex++)
                            {
                                if (advTreeLRGroup4.SelectedNodes[iSelIndex].Text.ToString() == "<All>")
                                {
                                    boolIsAll = true;
                                    break;
                                }
                                else
                                {
                                    strFromTreeviewInner = advTreeLRGroup4.SelectedNodes[iSelIndex].Text.ToString();
                                    if (iSelIndex == 0)
                                    {
                                        strReturnAppName = strFromTreeviewInner;
                                    }
                                    else
                                    {
                                        strReturnAppName = strReturnAppName + ", " + strFromTreeviewInner;
                                    }
                                }
                            }
                            if (boolIsAll == true)
                            {

                                if (chkMultipleCharts.Checked || cmbMultipleInOne.SelectedItem.ToString() != strNotInUse)
                                {
                                    strReturnAppName = GetAllItems(advTreeLRGroup4).Item2;
                                }
                                else
                                {
                                    strReturnAppName = GetAllItems(advTreeLRGroup4).Item2;
                                }
                                strReturnAppName = GetAllItems("All Features").Item2;
                            }
                            if (strReturnAppName.Length == 0 || strReturnAppName == "'<Unassigned>'")
                            {

                                // When tree 4's picks join to "", this puts the All Features text
                                // in their place. A Features request that reaches tree 4 with a
                                // selection therefore returns "" only if that lookup itself gives
                                // "".
                                strReturnAppName = GetAllItems("All Features").Item2;
                            }
                        }
                    }
                    // AppNames is assigned even when no tree matched or no node was selected. In
                    // that case it is the empty string.
                    AppNames = strReturnAppName;
                }

                // This section uses the same rules as Features, with the caption "Server" and the
                // "All Servers" lookup.
                if (strGetItemFor == "Servers")
                {
                    // The Servers section repeats the Features rules with "Server" as the caption
                    // searched for. Trees captioned "Servers", with the s, match none of its
                    // branches, so the request falls through to tree 4.
                    string strFromTreeviewInner = string.Empty;
                    string strReturnAppName = string.Empty;
                    if (advTreeLRGroup1 != null && (advTreeLRGroup1.Text == "Server"))
                    {
                        if (advTreeLRGroup1.SelectedNodes.Count > 0)
                        {
                            // Example: picks S1, <All>, S2 stop at the second pick, so S2 is never
                            // read. The "S1" joined before the stop is then replaced by the All
                            // Servers text.
                            for (int iSelIndex = 0; iSelIndex < advTreeLRGroup1.SelectedNodes.Count; iSelIndex++)
                            {
                                if (advTreeLRGroup1.SelectedNodes[iSelIndex].Text.ToString() == "<All>")
                                {
                                    boolIsAll = true;
                                    break;
                                }
                                else
                                {
                                    // Servers join the shown Text with a comma and a space, as
                                    // features do, and no SQLInjection call or quoting is applied
                                    // to them.
                                    strFromTreeviewInner = advTreeLRGroup1.SelectedNodes[iSelIndex].Text.ToString();
                                    if (iSelIndex == 0)
                                    {
                                        strReturnAppName = strFromTreeviewInner;
                                    }
                                    else
                                    {
                                        strReturnAppName = strReturnAppName + ", " + strFromTreeviewInner;
                                    }
                                }
                            }
                            if (boolIsAll == true)
                            {

                                if (chkMultipleCharts.Checked || cmbMultipleInOne.SelectedItem.ToString() != strNotInUse)
                                {
                                    strReturnAppName = GetAllItems(advTreeLRGroup1).Item2;
                                }
                                else
                                {
                                    strReturnAppName = GetAllItems(advTreeLRGroup1).Item2;
                                }
                                // The text kept for All is Item2 of the "All Servers" lookup.
                                strReturnAppName = GetAllItems("All Servers").Item2;
                            }
                            // This falls back to every server on empty text or on exactly
                            // "'<Unassigned>'".
                            if (strReturnAppName.Length == 0 || strReturnAppName == "'<Unassigned>'")
                            {

                                // This test also catches an All Servers lookup that gave "". In
                                // that case the same lookup is asked once more and its second
                                // answer is kept.
                                strReturnAppName = GetAllItems("All Servers").Item2;
                            }
                        }
                    }
                    else if (advTreeLRGroup2 != null && (advTreeLRGroup2.Text == "Server"))
                    {
                        // Reached when tree 1 is null or not captioned "Server". Tree 1 may still
                        // be the "Feature" tree, which has no effect on this section.
                        if (advTreeLRGroup2.SelectedNodes.Count > 0)
                        {
                            for (int iSelIndex = 0; iSelIndex < advTreeLRGroup2.SelectedNodes.Count; iSelIndex++)
                            {
                                if (advTreeLRGroup2.SelectedNodes[iSelIndex].Text.ToString() == "<All>")
                                {
                                    boolIsAll = true;
                                    break;
                                }
                                else
                                {
                                    strFromTreeviewInner = advTreeLRGroup2.SelectedNodes[iSelIndex].Text.ToString();
                                    if (iSelIndex == 0)
                                    {
                                        strReturnAppName = strFromTreeviewInner;
                                    }
                                    else
                                    {
                                        strReturnAppName = strReturnAppName + ", " + strFromTreeviewInner;
                                    }
                                }
                            }
                            if (boolIsAll == true)
                            {
                                if (chkMultipleCharts.Checked || cmbMultipleInOne.SelectedItem.ToString() != strNotInUse)
                                {
                                    strReturnAppName = GetAllItems(advTreeLRGroup2).Item2;
                                }
                                else
                                {
                                    strReturnAppName = GetAllItems(advTreeLRGroup2).Item2;
                                    
                                }

                                strReturnAppName = GetAllItems("All Servers").Item2;
                            }
                            // Example: tree 2 with one server whose Text is "" joins to "", and
                            // this test replaces that with the All Servers text.
                            if (strReturnAppName.Length == 0 || strReturnAppName == "'<Unassigned>'")
                            {

                                strReturnAppName = GetAllItems("All Servers").Item2;
                            }
                        }
                    }
                    else if (advTreeLRGroup3 != null && (advTreeLRGroup3.Text == "Server"))
                    {
                        // Tree 3 is used for servers only when neither tree 1 nor tree 2 is
                        // captioned "Server". An empty selection here returns "" without looking
                        // at tree 4.
                        if (advTreeLRGroup3.SelectedNodes.Count > 0)
                        {
                            for (int iSelIndex = 0; iSelIndex < advTreeLRGroup3.SelectedNodes.Count; iSelIndex++)
                            {
                                if (advTreeLRGroup3.SelectedNodes[iSelIndex].Text.ToString() == "<All>")
                                {
                                    boolIsAll = true;
                                    break;
                                }
                                else
                                {
                                    strFromTreeviewInner = advTreeLRGroup3.SelectedNodes[iSelIndex].Text.ToString();
                                    if (iSelIndex == 0)
                                    {
                                        strReturnAppName = strFromTreeviewInner;
                                    }
                                    else
                                    {
                                        strReturnAppName = strReturnAppName + ", " + strFromTreeviewInner;
                                    }
                                }
                            }
                            if (boolIsAll == true)
                            {

                                if (chkMultipleCharts.Checked || cmbMultipleInOne.SelectedItem.ToString() != strNotInUse)
                                {
                                    strReturnAppName = GetAllItems(advTreeLRGroup3).Item2;
                                }
                                else
                                {
                                    strReturnAppName = GetAllItems(advTreeLRGroup3).Item2;
                                }

                                strReturnAppName = GetAllItems("All Servers").Item2;
                            }
                            if (strReturnAppName.Length == 0 || strReturnAppName == "'<Unassigned>'")
                            {

                                strReturnAppName = GetAllItems("All Servers").Item2;
                            }
                        }
                    }
                    else
                    {
                        // Reached when none of trees 1 to 3 is captioned "Server". That includes
                        // the case where one of them is null, since a null tree fails its own test
                        // and control moves on to the next.
                        if (advTreeLRGroup4.SelectedNodes.Count > 0)
                        {
                            for (int iSelIndex = 0; iSelIndex < advTreeLRGroup4.SelectedNodes.Count; iSelIndex++)
                            {
                                if (advTreeLRGroup4.SelectedNodes[iSelIndex].Text.ToString() == "<All>")
                                {
                                    boolIsAll = true;
                                    break;
                                }
                                else
                                {
                                    strFromTreeviewInner = advTreeLRGroup4.SelectedNodes[iSelIndex].Text.ToString();
                                    if (iSelIndex == 0)
                                    {
                                        strReturnAppName = strFromTreeviewInner;
                                    }
                                    else
                                    {
                                        strReturnAppName = strReturnAppName + ", " + strFromTreeviewInner;
                                    }
                                }
                            }
                            if (boolIsAll == true)
                            {

                                if (chkMultipleCharts.Checked || cmbMultipleInOne.SelectedItem.ToString() != strNotInUse)
                                {
                                    strReturnAppName = GetAllItems(advTreeLRGroup4).Item2;
                                }
                                else
                                {
                                    strReturnAppName = GetAllItems(advTreeLRGroup4).Item2;
                                }

                                strReturnAppName = GetAllItems("All Servers").Item2;
                            }
                            if (strReturnAppName.Length == 0 || strReturnAppName == "'<Unassigned>'")
                            {

                                // Tree 4 follows the same fallback, so tree 4 picks that join to
                                // "" turn into the All Servers text.
                                strReturnAppName = GetAllItems("All Servers").Item2;
                            }
                        }
                    }
                    // This runs whether or not a branch found a selection. Unless an exception
                    // came first, a Servers request sets AppNames here, to "" in the empty case.
                    AppNames = strReturnAppName;
                }

                // Users differ from Features and Servers in three ways: keys come from the node's
                // Name, each key is quoted, and DataObject.UserNameTitle is set for the report
                // title.
                if (strGetItemFor == "Users")
                {
                    // strReturnAppName is the quoted query list built from strFromTreeviewInner
                    // pieces. disUserName is the unquoted title, built in step with it from the
                    // same keys.
                    string strFromTreeviewInner = string.Empty;
                    string strReturnAppName = string.Empty;
                    string disUserName = string.Empty;
                    if (advTreeLRGroup1 != null && (advTreeLRGroup1.Text == "User"))
                    {
                        if (advTreeLRGroup1.SelectedNodes.Count > 0)
                        {
                            for (int iSelIndex = 0; iSelIndex < advTreeLRGroup1.SelectedNodes.Count; iSelIndex++)
                            {
                                // Users are keyed by the node's Name, not its Text. Both the query
                                // list and the title therefore carry the key.
                                string UserKey = (advTreeLRGroup1.SelectedNodes[iSelIndex] as DevComponents.AdvTree.Node).Name.ToString();

                                // Both markers are compared with the Name, not the Text. A node
                                // shown as "<All>" whose Name holds a real key is joined as a
                                // user, and a node whose Name is "<Unassigned>" switches to the
                                // All Users lookup.
                                if ((UserKey.ToString() == "<All>") || (UserKey.ToString() == "<Unassigned>"))
                                {
                                    boolIsAll = true;
                                    break;
                                }
                                else
                                {
                                    // The key goes through SQLInjection before it is quoted for
                                    // the list. disUserName keeps the raw key for the title.
                                    strFromTreeviewInner = "'" + SQLInjection(UserKey) + "'";
                                    // Example: keys u1 and u2, if SQLInjection returns them
                                    // unchanged, give the list "'u1','u2'" and the title "u1,u2".
                                    // A single key u1 gives "'u1'" and "u1".
                                    if (iSelIndex == 0)
                                    {
                                        strReturnAppName = strFromTreeviewInner;
                                        disUserName = UserKey;
                                    }
                                    else
                                    {
                                        // Users and hosts are joined with a bare comma and no
                                        // space. Example: title keys u1 and u2 give disUserName
                                        // "u1,u2".
                                        strReturnAppName = strReturnAppName + "," + strFromTreeviewInner;
                                        disUserName = disUserName + "," + UserKey;
                                    }
                                }
                            }
                            // Outside this branch the list cannot be empty, because the selection
                            // count is above zero and the first node is a real pick. Even an empty
                            // Name yields the two-character text "''", which the final strip turns
                            // into "".
                            if (boolIsAll == true)
                            {
                                // tupleRes starts as four nulls and both branches below replace
                                // it, so those nulls are never read. Item1 serves as the quoted
                                // list and Item2 as the title text, as the assignments at the end
                                // of this branch show.
                                Tuple<string, string, ArrayList, ArrayList> tupleRes = new Tuple<string, string, ArrayList, ArrayList>(null, null, null, null);

                                if (chkMultipleCharts.Checked || cmbMultipleInOne.SelectedItem.ToString() != strNotInUse)
                                {
                                    tupleRes = GetAllItems(advTreeLRGroup1);
                                }

                                else
                                {
                                    tupleRes = GetAllItems(advTreeLRGroup1);
                                }

                                // For All, both the list (Item1) and the title text (Item2) come
                                // from the "All Users" lookup.
                                tupleRes= GetAllItems("All Users");

                                // This test runs only inside the All branch. If the lookup's Item1
                                // is null, Length throws and the catch reports it. AppNames then
                                // stays "" and UserNameTitle keeps its earlier value.
                                if ((tupleRes.Item1.Length == 0) || (tupleRes.Item1 == "'<Unassigned>'"))
                                {

                                    tupleRes = GetAllItems("All Users");
                                }

                                // When All is picked, the title is Item2 of the lookup rather than
                                // the joined keys.
                                disUserName = tupleRes.Item2;
                                // Example: if the All Users lookup gives Item1 "'u1','u2','u3'",
                                // that replaces any keys joined before "<All>", and the final
                                // strip turns it into "u1','u2','u3".
                                strReturnAppName = tupleRes.Item1;
                            }
                            // The title is written only inside the Count > 0 branch. With nothing
                            // selected, UserNameTitle keeps whatever value it held before.
                            this.DataObject.UserNameTitle = disUserName;
                        }
                    }
                    else if (advTreeLRGroup2 != null && (advTreeLRGroup2.Text == "User"))
                    {
                        // Tree 2 supplies users only when tree 1 is null or not captioned "User".
                        // Its picks then fill both the list and UserNameTitle.
                        if (advTreeLRGroup2.SelectedNodes.Count > 0)
                        {
                            for (int iSelIndex = 0; iSelIndex < advTreeLRGroup2.SelectedNodes.Count; iSelIndex++)
                            {
                                // This has the same rules as tree 1; the tree chosen is the first
                                // one captioned "User".
                                string UserKey = (advTreeLRGroup2.SelectedNodes[iSelIndex] as DevComponents.AdvTree.Node).Name.ToString();

                                if (UserKey.ToString() == "<All>" || UserKey.ToString() == "<Unassigned>")
                                {
                                    boolIsAll = true;
                                    break;
                                }
                                else
                                {
                                    strFromTreeviewInner = "'" + SQLInjection(UserKey) + "'";
                                    if (iSelIndex == 0)
                                    {
                                        strReturnAppName = strFromTreeviewInner;
                                        disUserName = UserKey;
                                    }
                                    else
                                    {
                                        strReturnAppName = strReturnAppName + "," + strFromTreeviewInner;
                                        disUserName = disUserName + "," + UserKey;
                                    }
                                }
                            }
                            // Example: tree 2 picks u1 then <Unassigned> join "'u1'" first and
                            // then break. This branch replaces both the list and the title with
                            // the All Users lookup.
                            if (boolIsAll == true)
                            {
                                Tuple<string, string, ArrayList, ArrayList> tupleRes = new Tuple<string, string, ArrayList, ArrayList>(null, null, null, null);

                                if (chkMultipleCharts.Checked || cmbMultipleInOne.SelectedItem.ToString() != strNotInUse)
                                {
                                    tupleRes = GetAllItems(advTreeLRGroup2);
                                }
                                else
                                {
                                    tupleRes = GetAllItems(advTreeLRGroup2);
                                }
                                tupleRes= GetAllItems("All Users");

                                if ((tupleRes.Item1.Length == 0) || (tupleRes.Item1 == "'<Unassigned>'"))
                                {

                                    tupleRes = GetAllItems("All Users");
                                }
                               // Tree 2's title for All is Item2 of the All Users lookup, the same
                               // text tree 1 would use.
                               disUserName = tupleRes.Item2;
                                strReturnAppName = tupleRes.Item1;
                            }
                            // Tree 2 follows the same title rule: it is written only when
                            // something is selected.
                            this.DataObject.UserNameTitle = disUserName;
                        }
                    }
                    else if (advTreeLRGroup3 != null && (advTreeLRGroup3.Text == "User"))
                    {
                        // Tree 3 is read for users when trees 1 and 2 lack the "User" caption. A
                        // tree 3 captioned "User Groups" does not match this test.
                        if (advTreeLRGroup3.SelectedNodes.Count > 0)
                        {
                            for (int iSelIndex = 0; iSelIndex < advTreeLRGroup3.SelectedNodes.Count; iSelIndex++)
                            {
                                string UserKey = (advTreeLRGroup3.SelectedNodes[iSelIndex] as DevComponents.AdvTree.Node).Name.ToString();

                                if (UserKey.ToString() == "<All>" || UserKey.ToString() == "<Unassigned>")
                                {
                                    boolIsAll = true;
                                    break;
                                }
                                else
                                {
                                    strFromTreeviewInner = "'" + SQLInjection(UserKey) + "'";
                                    if (iSelIndex == 0)
                                    {
                                        strReturnAppName = strFromTreeviewInner;
                                        disUserName = UserKey;
                                    }
                                    else
                                    {
                                        strReturnAppName = strReturnAppName + "," + strFromTreeviewInner;
                                        disUserName = disUserName + "," + UserKey;
                                    }
                                }
                            }
                            if (boolIsAll == true)
                            {
                                Tuple<string, string, ArrayList, ArrayList> tupleRes = new Tuple<string, string, ArrayList, ArrayList> (null, null, null, null);

                                if (chkMultipleCharts.Checked || cmbMultipleInOne.SelectedItem.ToString() != strNotInUse)
                                {
                                    tupleRes = GetAllItems(advTreeLRGroup3);
                                }
                                else
                                {
                                    tupleRes = GetAllItems(advTreeLRGroup3);
                                }
                                tupleRes= GetAllItems("All Users");

                                if ((tupleRes.Item1.Length == 0) || (tupleRes.Item1 == "'<Unassigned>'"))
                                {

                                    tupleRes = GetAllItems("All Users");
                                }
                                disUserName = tupleRes.Item2;
                                strReturnAppName = tupleRes.Item1;
                            }
                            this.DataObject.UserNameTitle = disUserName;
                        }
                    }
                    else
                    {
                        // Tree 4 is read for users whenever none of trees 1 to 3 is captioned
                        // "User". With nothing selected in tree 4, AppNames ends "" and
                        // UserNameTitle is not touched.
                        if (advTreeLRGroup4.SelectedNodes.Count > 0)
                        {
                            for (int iSelIndex = 0; iSelIndex < advTreeLRGroup4.SelectedNodes.Count; iSelIndex++)
                            {
                                // Tree 4 is reached without a caption check, as in the other
                                // sections.
                                string UserKey = (advTreeLRGroup4.SelectedNodes[iSelIndex] as DevComponents.AdvTree.Node).Name.ToString();

                                // Example: a selected tree 4 node whose Name is "<All>" switches
                                // to All Users at whatever position it holds, however many real
                                // keys come before it.
                                if (UserKey.ToString() == "<All>" || UserKey.ToString() == "<Unassigned>")
                                {
                                    boolIsAll = true;
                                    break;
                                }
                                else
                                {
                                    strFromTreeviewInner = "'" + SQLInjection(UserKey) + "'";
                                    if (iSelIndex == 0)
                                    {
                                        strReturnAppName = strFromTreeviewInner;
                                        disUserName = UserKey;
                                    }
                                    else
                                    {
                                        strReturnAppName = strReturnAppName + "," + strFromTreeviewInner;
                                        disUserName = disUserName + "," + UserKey;
                                    }
                                }
                            }
                            if (boolIsAll == true)
                            {
                                Tuple<string, string, ArrayList, ArrayList> tupleRes = new Tuple<string, string, ArrayList, ArrayList>(null, null, null, null);

                                if (chkMultipleCharts.Checked || cmbMultipleInOne.SelectedItem.ToString() != strNotInUse)
                                {
                                    tupleRes = GetAllItems(advTreeLRGroup4);
                                }
                                else
                                {
                                    tupleRes = GetAllItems(advTreeLRGroup4);
                                }
                                tupleRes= GetAllItems("All Users");

                                if ((tupleRes.Item1.Length == 0) || (tupleRes.Item1 == "'<Unassigned>'"))
                                {

                                    tupleRes = GetAllItems("All Users");
                                }
                                disUserName = tupleRes.Item2;
                                strReturnAppName = tupleRes.Item1;
                            }
                            this.DataObject.UserNameTitle = disUserName;
                        }
                    }
                    // AppNames is set here even when no branch had a selection. UserNameTitle, by
                    // contrast, is written only inside a branch that had one.
                    AppNames = strReturnAppName;
                }

                // Hosts follow the same pattern as Users, with keys from the node's Name and the
                // title set in DataObject.HostNameTitle.
                if (strGetItemFor == "Hosts")
                {
                    // disHostName is the unquoted title built from the same keys as the quoted
                    // list, and it reaches DataObject.HostNameTitle.
                    string strFromTreeviewInner = string.Empty;
                    string strReturnAppName = string.Empty;
                    string disHostName = string.Empty;

                    if (advTreeLRGroup1 != null && (advTreeLRGroup1.Text == "Host"))
                    {
                        if (advTreeLRGroup1.SelectedNodes.Count > 0)
                        {
                            for (int iSelIndex = 0; iSelIndex < advTreeLRGroup1.SelectedNodes.Count; iSelIndex++)
                            {
                                // Host keys come from the node's Name, and the shown Text is never
                                // read in this section.
                                string HostKey = (advTreeLRGroup1.SelectedNodes[iSelIndex] as DevComponents.AdvTree.Node).Name.ToString();

                                // The quoted form is built on every pass, but it is only appended
                                // for real picks. Example: hosts h1 and h2 give "'h1','h2'" and
                                // the title "h1,h2".
                                strFromTreeviewInner = "'" + SQLInjection(HostKey) + "'";

                                // Both "<All>" and "<Unassigned>" switch to the all-hosts lookup.
                                if (HostKey == "<All>" || HostKey == "<Unassigned>")
                                {
                                    boolIsAll = true;
                                    break;
                                }
                                else
                                {
                                    // Index 0 assigns rather than appends, so the list has no
                                    // leading comma. For example, h1 alone gives "'h1'" and the
                                    // title "h1".
                                    if (iSelIndex == 0)
                                    {
                                        strReturnAppName = strFromTreeviewInner;
                                        disHostName = HostKey;
                                    }
                                    else
                                    {
                                        strReturnAppName = strReturnAppName + "," + strFromTreeviewInner;
                                        disHostName = disHostName + "," + HostKey;
                                    }
                                }
                            }
                            if (boolIsAll == true)
                            {
                                Tuple<string, string, ArrayList, ArrayList> tupleRes = new Tuple<string, string, ArrayList, ArrayList>(null, null, null, null);

                                if (chkMultipleCharts.Checked || cmbMultipleInOne.SelectedItem.ToString() != strNotInUse)
                                {
                                    tupleRes = GetAllItems(advTreeLRGroup1);
                                }

                                else
                                {
                                    tupleRes = GetAllItems(advTreeLRGroup1);
                                }

                                // For All, the list (Item1) and the title (Item2) come from the
                                // "All Hosts" lookup.
                                tupleRes= GetAllItems("All Hosts");

                                // Example: if the first All Hosts lookup gives Item1 "", the
                                // lookup is asked once more. The second result is kept as it is,
                                // even if it is still empty.
                                if ((tupleRes.Item1.Length == 0) || (tupleRes.Item1 == "'<Unassigned>'"))
                                {

                                    tupleRes = GetAllItems("All Hosts");
                                }
                                // Item2 of the lookup replaces the joined keys as the title.
                                disHostName = tupleRes.Item2;
                                // Example: if All Hosts gives Item1 "'h1','h2'" and Item2 "All",
                                // the list is that quoted text and the title is "All".
                                strReturnAppName = tupleRes.Item1;
                            }
                            // HostNameTitle is written only when something is selected. Otherwise
                            // it keeps its earlier value.
                            this.DataObject.HostNameTitle = disHostName;
                        }
                    }
                    else if (advTreeLRGroup2 != null && (advTreeLRGroup2.Text == "Host"))
                    {
                        // Tree 2 supplies hosts only when tree 1 is null or not captioned "Host".
                        // Its keys then fill both the list and HostNameTitle.
                        if (advTreeLRGroup2.SelectedNodes.Count > 0)
                        {
                            for (int iSelIndex = 0; iSelIndex < advTreeLRGroup2.SelectedNodes.Count; iSelIndex++)
                            {
                                string HostKey = (advTreeLRGroup2.SelectedNodes[iSelIndex] as DevComponents.AdvTree.Node).Name.ToString();

                                strFromTreeviewInner = "'" + SQLInjection(HostKey) + "'";

                                // As with tree 1, the quoted key built just above is not appended
                                // when the key is "<All>" or "<Unassigned>", because the break
                                // leaves the loop first.
                                if (HostKey == "<All>" || HostKey == "<Unassigned>")
                                {
                                    boolIsAll = true;
                                    break;
                                }
                                else
                                {
                                    if (iSelIndex == 0)
                                    {
                                        strReturnAppName = strFromTreeviewInner;
                                        disHostName = HostKey;
                                    }
                                    else
                                    {
                                        strReturnAppName = strReturnAppName + "," + strFromTreeviewInner;
                                        disHostName = disHostName + "," + HostKey;
                                    }
                                }
                            }
                            if (boolIsAll == true)
                            {
                                Tuple<string, string, ArrayList, ArrayList> tupleRes = new Tuple<string, string, ArrayList, ArrayList>(null, null, null, null);

                                if (chkMultipleCharts.Checked || cmbMultipleInOne.SelectedItem.ToString() != strNotInUse)
                                {
                                    tupleRes = GetAllItems(advTreeLRGroup2);
                                }
                                else
                                {
                                    tupleRes = GetAllItems(advTreeLRGroup2);
                                }
                                tupleRes= GetAllItems("All Hosts");

                                if ((tupleRes.Item1.Length == 0) || (tupleRes.Item1 == "'<Unassigned>'"))
                                {

                                    tupleRes = GetAllItems("All Hosts");
                                }
                                disHostName = tupleRes.Item2;
                                strReturnAppName = tupleRes.Item1;
                            }
                            this.DataObject.HostNameTitle = disHostName;
                        }
                    }
                    else if (advTreeLRGroup3 != null && (advTreeLRGroup3.Text == "Host"))
                    {
                        // Tree 3 is read for hosts when trees 1 and 2 lack the "Host" caption. A
                        // tree 3 captioned "Host Groups" does not match here.
                        if (advTreeLRGroup3.SelectedNodes.Count > 0)
                        {
                            for (int iSelIndex = 0; iSelIndex < advTreeLRGroup3.SelectedNodes.Count; iSelIndex++)
                            {
                                string HostKey = (advTreeLRGroup3.SelectedNodes[iSelIndex] as DevComponents.AdvTree.Node).Name.ToString();

                                strFromTreeviewInner = "'" + SQLInjection(HostKey) + "'";

                                if (HostKey == "<All>" || HostKey == "<Unassigned>")
                                {
                                    boolIsAll = true;
                                    break;
                                }
                                else
                                {
                                    if (iSelIndex == 0)
                                    {
                                        strReturnAppName = strFromTreeviewInner;
                                        disHostName = HostKey;
                                    }
                                    else
                                    {
                                        strReturnAppName = strReturnAppName + "," + strFromTreeviewInner;
                                        disHostName = disHostName + "," + HostKey;
                                    }
                                }
                            }
                            if (boolIsAll == true)
                            {
                                Tuple<string, string, ArrayList, ArrayList> tupleRes = new Tuple<string, string, ArrayList, ArrayList>(null, null, null, null);

                                if (chkMultipleCharts.Checked || cmbMultipleInOne.SelectedItem.ToString() != strNotInUse)
                                {
                                    tupleRes = GetAllItems(advTreeLRGroup3);
                                }
                                else
                                {
                                    tupleRes = GetAllItems(advTreeLRGroup3);
                                }

                                tupleRes= GetAllItems("All Hosts");

                                if ((tupleRes.Item1.Length == 0) || (tupleRes.Item1 == "'<Unassigned>'"))
                                {

                                    tupleRes = GetAllItems("All Hosts");
                                }
                                disHostName = tupleRes.Item2;
                                strReturnAppName = tupleRes.Item1;
                            }
                            this.DataObject.HostNameTitle = disHostName;
                        }
                    }
                    else
                    {
                        // Tree 4 is read for hosts when none of trees 1 to 3 is captioned "Host".
                        // It uses the same Name-based keys and title rule as the other trees.
                        if (advTreeLRGroup4.SelectedNodes.Count > 0)
                        {
                            for (int iSelIndex = 0; iSelIndex < advTreeLRGroup4.SelectedNodes.Count; iSelIndex++)
                            {
                                string HostKey = (advTreeLRGroup4.SelectedNodes[iSelIndex] as DevComponents.AdvTree.Node).Name.ToString();

                                strFromTreeviewInner = "'" + SQLInjection(HostKey) + "'";

                                if (HostKey == "<All>" || HostKey == "<Unassigned>")
                                {
                                    boolIsAll = true;
                                    break;
                                }
                                else
                                {
                                    if (iSelIndex == 0)
                                    {
                                        strReturnAppName = strFromTreeviewInner;
                                        disHostName = HostKey;
                                    }
                                    else
                                    {
                                        strReturnAppName = strReturnAppName + "," + strFromTreeviewInner;
                                        disHostName = disHostName + "," + HostKey;
                                    }
                                }
                            }
                            // Example: tree 4 picks h1 and <All> join "'h1'" and then break. The
                            // All Hosts lookup then replaces both the list and the title.
                            if (boolIsAll == true)
                            {
                                Tuple<string, string, ArrayList, ArrayList> tupleRes = new Tuple<string, string, ArrayList, ArrayList>(null, null, null, null);

                                if (chkMultipleCharts.Checked || cmbMultipleInOne.SelectedItem.ToString() != strNotInUse)
                                {
                                    tupleRes = GetAllItems(advTreeLRGroup4);
                                }
                                else
                                {
                                    tupleRes = GetAllItems(advTreeLRGroup4);
                                }

                                tupleRes= GetAllItems("All Hosts");

                                if ((tupleRes.Item1.Length == 0) || (tupleRes.Item1 == "'<Unassigned>'"))
                                {

                                    tupleRes = GetAllItems("All Hosts");
                                }
                                disHostName = tupleRes.Item2;
                                strReturnAppName = tupleRes.Item1;
                            }
                            this.DataObject.HostNameTitle = disHostName;
                        }
                    }
                    // AppNames receives the list, quoted or empty. The outer quotes are removed
                    // only after all six key tests have run.
                    AppNames = strReturnAppName;
                }

                // User groups are read only from tree 3. If tree 3 is not captioned "User Groups",
                // AppNames stays empty and strUserGroupTitle is left untouched.
                if (strGetItemFor == "User Groups")
                {
                    // strFromTreeviewInner has no initial value here. It is written in the loop
                    // before it is read, which satisfies C#'s definite-assignment rule.
                    string strFromTreeviewInner;
                    string strReturnAppName = string.Empty;
                    // Only tree 3 is consulted for user groups. Trees 1, 2 and 4 are never read
                    // here, even if one of them carries the "User Groups" caption.
                    if (advTreeLRGroup3 != null && (advTreeLRGroup3.Text == "User Groups"))
                    {
                        if (advTreeLRGroup3.SelectedNodes.Count > 0)
                        {
                            // Example: groups G1 and G2, if ToString() gives those names and
                            // SQLInjection leaves them unchanged, produce the list "'G1','G2'" and
                            // the title "G1,G2".
                            for (int iSelIndex = 0; iSelIndex < advTreeLRGroup3.SelectedNodes.Count; iSelIndex++)
                            {
                                // Groups are matched and joined on the node's ToString(), not on
                                // its Text or Name.
                                if (advTreeLRGroup3.SelectedNodes[iSelIndex].ToString() == "<All>" || advTreeLRGroup3.SelectedNodes[iSelIndex].ToString() == "<Unassigned>")
                                {
                                    boolIsAll = true;
                                    break;
                                }
                                else
                                {
                                    // Each group name goes through SQLInjection and then single
                                    // quotes, while the title takes the name from ToString()
                                    // without either step.
                                    strFromTreeviewInner = "'" + SQLInjection(advTreeLRGroup3.SelectedNodes[iSelIndex].ToString()) + "'";
                                    if (iSelIndex == 0)
                                    {
                                        strReturnAppName = strFromTreeviewInner;
                                        // strUserGroupTitle is a field, not a local. It is reset
                                        // at the first pick and extended after that, so it
                                        // survives beyond this call.
                                        strUserGroupTitle = advTreeLRGroup3.SelectedNodes[iSelIndex].ToString();
                                    }
                                    else
                                    {
                                        strReturnAppName = strReturnAppName + "," + strFromTreeviewInner;
                                        strUserGroupTitle = strUserGroupTitle + "," + advTreeLRGroup3.SelectedNodes[iSelIndex].ToString();
                                    }
                                }
                            }
                            // Only in this branch is strUserGroupTitle set from a lookup. When
                            // tree 3 has real picks only, the title is the joined names and no
                            // lookup runs.
                            if (boolIsAll == true)
                            {
                                Tuple<string,string , ArrayList, ArrayList> tupleRes = new Tuple<string, string, ArrayList, ArrayList>(null, null, null, null);

                                if (chkMultipleCharts.Checked || cmbMultipleInOne.SelectedItem.ToString() != strNotInUse)
                                {
                                    tupleRes = GetAllItems(advTreeLRGroup3);
                                }

                                else
                                {
                                    tupleRes = GetAllItems(advTreeLRGroup3);
                                }
                               // For All, the list and the title come from the "All User Groups"
                               // lookup.
                               tupleRes= GetAllItems("All User Groups");

                                // Example: if the All User Groups lookup returns Item1 "", it is
                                // asked once more. A second empty answer leaves the list "" and
                                // AppNames "" after this section.
                                if ((tupleRes.Item1.Length == 0) || (tupleRes.Item1 == "'<Unassigned>'"))
                                {

                                    tupleRes = GetAllItems("All User Groups");
                                }

                                // Item1 becomes the list. A null Item1 would already have thrown
                                // at the Length test above, leaving AppNames "" and the title at
                                // its value from the loop.
                                strReturnAppName = tupleRes.Item1;
                                // The group title is Item2 of the lookup. With nothing selected,
                                // the field keeps its earlier value.
                                strUserGroupTitle = tupleRes.Item2;
                            }

                        }
                    }
                    // A request that found only real groups gives AppNames the quoted list here.
                    // For example, one group G1 gives "'G1'" when SQLInjection leaves it
                    // unchanged, and the strip below turns that into "G1".
                    AppNames = strReturnAppName;
                }

                // Host groups follow the same rules as user groups: tree 3 only, with the caption
                // "Host Groups".
                if (strGetItemFor == "Host Groups")
                {
                    // This section has the same shape as the user-group section. strHostGroupTitle
                    // is a separate field from strUserGroupTitle, so the two titles are kept apart
                    // between calls.
                    string strFromTreeviewInner;
                    string strReturnAppName = string.Empty;
                    // Tree 3 must carry the exact caption "Host Groups". With "User Groups" there,
                    // a Host Groups request returns "" and neither group title changes.
                    if (advTreeLRGroup3 != null && (advTreeLRGroup3.Text == "Host Groups"))
                    {
                        if (advTreeLRGroup3.SelectedNodes.Count > 0)
                        {
                            for (int iSelIndex = 0; iSelIndex < advTreeLRGroup3.SelectedNodes.Count; iSelIndex++)
                            {
                                // "<All>" and "<Unassigned>" are compared against ToString(), as
                                // for user groups.
                                if (advTreeLRGroup3.SelectedNodes[iSelIndex].ToString() == "<All>" || advTreeLRGroup3.SelectedNodes[iSelIndex].ToString() == "<Unassigned>")
                                {
                                    boolIsAll = true;
                                    break;
                                }
                                else
                                {
                                    // Example: host groups HG1 and HG2 give the list "'HG1','HG2'"
                                    // when SQLInjection leaves them unchanged, and
                                    // strHostGroupTitle "HG1,HG2".
                                    strFromTreeviewInner = "'" + SQLInjection(advTreeLRGroup3.SelectedNodes[iSelIndex].ToString()) + "'";
                                    if (iSelIndex == 0)
                                    {
                                        strReturnAppName = strFromTreeviewInner;
                                        // strHostGroupTitle is a field. It is reset at the first
                                        // pick and extended after that.
                                        strHostGroupTitle = advTreeLRGroup3.SelectedNodes[iSelIndex].ToString();
                                    }
                                    else
                                    {
                                        strReturnAppName = strReturnAppName + "," + strFromTreeviewInner;
                                        strHostGroupTitle = strHostGroupTitle + "," + advTreeLRGroup3.SelectedNodes[iSelIndex].ToString();
                                    }
                                }
                            }
                            // Example: picks HG1 then <Unassigned> set the title to "HG1" on the
                            // first pass. This branch then replaces it with Item2 of the All Host
                            // Groups lookup.
                            if (boolIsAll == true)
                            {
                                Tuple<string, string, ArrayList, ArrayList> tupleRes = new Tuple<string, string, ArrayList, ArrayList>(null, null, null, null);

                                if (chkMultipleCharts.Checked || cmbMultipleInOne.SelectedItem.ToString() != strNotInUse)
                                {
                                    tupleRes = GetAllItems(advTreeLRGroup3);
                                }

                                else
                                {
                                    tupleRes = GetAllItems(advTreeLRGroup3);
                                }
                                // For All, the list and the title come from the "All Host Groups"
                                // lookup.
                                tupleRes= GetAllItems("All Host Groups");

                                // As with user groups, a null Item1 makes this Length test throw,
                                // so the catch reports the error. strHostGroupTitle then keeps any
                                // value the loop set before the break.
                                if ((tupleRes.Item1.Length == 0) || (tupleRes.Item1 == "'<Unassigned>'"))
                                {

                                    tupleRes = GetAllItems("All Host Groups");
                                }
                                strReturnAppName = tupleRes.Item1;
                                // With nothing selected, strHostGroupTitle keeps its earlier
                                // value.
                                strHostGroupTitle = tupleRes.Item2;
                            }
                        }
                    }
                    // This is the last section. The strip that follows sees AppNames from
                    // whichever section matched, or "" when none did.
                    AppNames = strReturnAppName;
                }
                //if the string begins and ends with a single quote, strip the outer quotes
                if (AppNames.Length > 0 && Convert.ToString(AppNames[0]) == "'" && Convert.ToString(AppNames[AppNames.Length-1]) == "'")
                {
                    // The outer quotes are stripped so that the caller can wrap the result in one
                    // pair of quotes again and get back the full quoted list. For example, hosts
                    // h1 and h2 give "'h1','h2'", which becomes "h1','h2", and a single pick
                    // "'h1'" becomes "h1". Feature and server text carries no quotes, so it passes
                    // through unchanged unless a name itself starts and ends with a quote. A value
                    // of just "'" passes both tests, so Substring gets length -1, throws
                    // ArgumentOutOfRangeException and ends in the catch below.
                    AppNames = AppNames.Substring(1, AppNames.Length - 2);
                }
            }
            catch (Exception ex)
            {
                // Any failure in any section, including the quote strip, ends here. A message box
                // shows the exception text, and AppNames keeps what it held at that moment. The
                // caller receives no exception.
                DevComponents.DotNetBar.MessageBoxEx.Show("frmMain -getSelectedListReportItemsDescString() -" + ex.ToString());
            }
        }
        #endregion
    }
}
