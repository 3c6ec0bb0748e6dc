/*
 * Decides whether a Feature Server option, named by text such as "Users" or "Host Groups", is
 * available, judging the form's two option trees adTreeFSOption1 and adTreeFSOption2, which are
 * shared across this partial class. checkConditionForFSTab takes the option name and a mode
 * number, enters at most one if block, the one whose mode equals that number, and inside it a
 * switch picks the case for the name. Each case tests tree 1 and then tree 2, and sets the result
 * true when a tree's title equals the name and its selected-node count passes that mode's test.
 * The trees are only read here, so the node selections that RestoreFavorite adds to these same
 * trees when a favourite is clicked are part of what later calls see.
 */
using System;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;

namespace RaldaRa
{
    public partial class FlexReport : DevComponents.DotNetBar.Office2007RibbonForm
    {

        #region for Report Feature

        // for feature services tab enable and disable check process.
        private bool checkConditionForFSTab(string strOption, int icheckCount)
        {
            // Decides whether the option named by strOption is available, judging the two option
            // trees adTreeFSOption1 and adTreeFSOption2. A tree only counts when its Text equals
            // strOption exactly. icheckCount picks the selection rule. 1 and 3 need at least one
            // selected node in a matching tree. 2 and -1 need a matching tree with no selected
            // node. 0 accepts any selection. Any other icheckCount, a strOption outside the eight
            // names, or a null strOption leaves the result false.
            bool bcheck = false;
            // Exceptions raised while reading the trees are reported in a message box instead of
            // being thrown, so the caller always receives a bool.
            try
            {
                //if selected one.
                if (icheckCount == 1)
                {
                    // Every case checks tree 1 first and then tree 2. A match in either sets the
                    // result to true, and a miss in tree 2 never clears a match from tree 1. The
                    // eight cases in each mode differ only in the option name, so they stay
                    // consistent only while they are edited together.
                    switch (strOption)
                    {
                        // String equality in a switch is ordinal and case-sensitive. A tree titled
                        // "features" or "Features " matches no case and yields false.
                        case "Features":
                            // The null test short-circuits before Text or SelectedNodes is read,
                            // so a missing tree 1 is skipped rather than throwing.
                            if (adTreeFSOption1 != null && (adTreeFSOption1.Text == "Features") && (adTreeFSOption1.SelectedNodes.Count > 0))
                            {
                                // Setting the flag does not leave the case. The tree 2 test below
                                // still runs, but it can only set true again, so once tree 1
                                // passes, the result of this call is fixed at true.
                                bcheck = true;
                            }
                            // A null tree 2 is skipped as well, and leaves tree 1's result.
                            if (adTreeFSOption2 != null)
                            {
                                // Worked example: tree 1 titled "Servers" with 3 nodes selected
                                // and tree 2 titled "Features" with 1 selected give true for
                                // "Features", since only tree 2's title matches and 1 > 0.
                                if (adTreeFSOption2.Text == "Features" && adTreeFSOption2.SelectedNodes.Count > 0)
                                {
                                    bcheck = true;
                                }
                            }
                            // The break leaves only the switch. The later blocks for modes 0, 2, 3
                            // and -1 are still tested, but icheckCount can equal just one of them,
                            // so with mode 1 none runs and bcheck passes unchanged to the return.
                            break;

                        // Worked example: both trees are titled "Servers", tree 1 has no selection
                        // and tree 2 has 2 nodes. Tree 1 fails its count test, tree 2 passes, and
                        // the result is true.
                        case "Servers":
                            if (adTreeFSOption1 != null && (adTreeFSOption1.Text == "Servers") && (adTreeFSOption1.SelectedNodes.Count > 0))
                            {
                                bcheck = true;
                            }
                            // The tree 2 test is split into a null check and an inner if. It has
                            // the same effect as the single short-circuit condition used for tree
                            // 1.
                            if (adTreeFSOption2 != null)
                            {
                                if (adTreeFSOption2.Text == "Servers" && adTreeFSOption2.SelectedNodes.Count > 0)
                                {
                                    bcheck = true;
                                }
                            }
                            // Each case must end in break or another jump, since C# does not let
                            // one non-empty case run into the next. Removing it stops the file
                            // compiling rather than merging the cases.
                            break;

                        // Worked example: tree 1 "Users" with 0 selected and tree 2 "Hosts" with 4
                        // selected give false for "Users". The matching tree has nothing selected,
                        // and the tree with a selection has the wrong title.
                        case "Users":
                            if (adTreeFSOption1 != null && (adTreeFSOption1.Text == "Users") && (adTreeFSOption1.SelectedNodes.Count > 0))
                            {
                                bcheck = true;
                            }
                            if (adTreeFSOption2 != null)
                            {
                                if (adTreeFSOption2.Text == "Users" && adTreeFSOption2.SelectedNodes.Count > 0)
                                {
                                    bcheck = true;
                                }
                            }
                            break;

                        // If neither tree is titled "Hosts", the result here is false however many
                        // nodes either tree has selected, because every condition tests the title
                        // before the count.
                        case "Hosts":
                            if (adTreeFSOption1 != null && (adTreeFSOption1.Text == "Hosts") && (adTreeFSOption1.SelectedNodes.Count > 0))
                            {
                                bcheck = true;
                            }
                            if (adTreeFSOption2 != null)
                            {
                                if (adTreeFSOption2.Text == "Hosts" && adTreeFSOption2.SelectedNodes.Count > 0)
                                {
                                    bcheck = true;
                                }
                            }
                            break;
                        // Group names are matched as whole strings, so a tree titled "Feature
                        // Groups" never satisfies the "Features" case, and the reverse also holds.
                        case "Feature Groups":
                            // The text "Feature Groups", with its inner space, must match the
                            // tree's Text exactly. A title with different spacing, such as two
                            // spaces, fails both tests.
                            if (adTreeFSOption1 != null && (adTreeFSOption1.Text == "Feature Groups") && (adTreeFSOption1.SelectedNodes.Count > 0))
                            {
                                bcheck = true;
                            }
                            if (adTreeFSOption2 != null)
                            {
                                if (adTreeFSOption2.Text == "Feature Groups" && adTreeFSOption2.SelectedNodes.Count > 0)
                                {
                                    bcheck = true;
                                }
                            }
                            break;
                        // Worked example: tree 1 "Server Groups" with 1 selected and a null tree 2
                        // give true. The null check below skips tree 2.
                        case "Server Groups":
                            if (adTreeFSOption1 != null && (adTreeFSOption1.Text == "Server Groups") && (adTreeFSOption1.SelectedNodes.Count > 0))
                            {
                                bcheck = true;
                            }
                            if (adTreeFSOption2 != null)
                            {
                                if (adTreeFSOption2.Text == "Server Groups" && adTreeFSOption2.SelectedNodes.Count > 0)
                                {
                                    bcheck = true;
                                }
                            }
                            break;
                        // When both trees carry the same title, as with both titled "User Groups",
                        // a selection in either one is enough. The two counts are never added
                        // together.
                        case "User Groups":
                            if (adTreeFSOption1 != null && (adTreeFSOption1.Text == "User Groups") && (adTreeFSOption1.SelectedNodes.Count > 0))
                            {
                                bcheck = true;
                            }
                            if (adTreeFSOption2 != null)
                            {
                                if (adTreeFSOption2.Text == "User Groups" && adTreeFSOption2.SelectedNodes.Count > 0)
                                {
                                    bcheck = true;
                                }
                            }
                            break;
                        // Host Groups is the last of the eight names in this block. A name outside
                        // them, such as an empty string, finds no case and leaves bcheck false.
                        case "Host Groups":
                            if (adTreeFSOption1 != null && (adTreeFSOption1.Text == "Host Groups") && (adTreeFSOption1.SelectedNodes.Count > 0))
                            {
                                bcheck = true;
                            }
                            if (adTreeFSOption2 != null)
                            {
                                if (adTreeFSOption2.Text == "Host Groups" && adTreeFSOption2.SelectedNodes.Count > 0)
                                {
                                    bcheck = true;
                                }
                            }
                            // After this break, or when no case matched, bcheck keeps its value,
                            // and the remaining mode blocks are skipped by their icheckCount
                            // tests.
                            break;

                    }

                }
                //if selected none.
                if (icheckCount == 0)
                {
                    // In this mode the selection tests use >= 0, which every node count satisfies.
                    // Only the trees' Text decides the result. For
                    // example, tree 1 "Users" and tree 2 "Servers" with strOption "Users" give
                    // true whether tree 1 has 0 or 5 nodes selected.
                    switch (strOption)
                    {
                        // Worked example for this mode: tree 1 "Features", tree 2 "Servers" and
                        // strOption "Hosts" give false, since neither title matches. Only the
                        // name, or null trees, can produce a false here.
                        case "Features":
                            // Because the count test always passes, selecting or clearing nodes in
                            // tree 1 never changes the result here.
                            if (adTreeFSOption1 != null && (adTreeFSOption1.Text == "Features") && (adTreeFSOption1.SelectedNodes.Count >= 0))
                            {
                                // In this mode, true means only that tree 1 exists and is titled
                                // "Features". It says nothing about that tree's selection.
                                bcheck = true;
                            }
                            // With the count test always passing, this check comes down to whether
                            // tree 2 exists and is titled "Features".
                            if (adTreeFSOption2 != null)
                            {
                                if (adTreeFSOption2.Text == "Features" && adTreeFSOption2.SelectedNodes.Count >= 0)
                                {
                                    bcheck = true;
                                }
                            }
                            break;
                        // Worked example: a null tree 1 and a tree 2 titled "Servers" with no
                        // selection give true, because the null tree is skipped and tree 2's title
                        // alone decides.
                        case "Servers":
                            if (adTreeFSOption1 != null && (adTreeFSOption1.Text == "Servers") && (adTreeFSOption1.SelectedNodes.Count >= 0))
                            {
                                bcheck = true;
                            }
                            if (adTreeFSOption2 != null)
                            {
                                if (adTreeFSOption2.Text == "Servers" && adTreeFSOption2.SelectedNodes.Count >= 0)
                                {
                                    bcheck = true;
                                }
                            }
                            break;
                        // A tree with no nodes at all still passes here, since its selection count
                        // is 0 and 0 >= 0.
                        case "Users":
                            if (adTreeFSOption1 != null && (adTreeFSOption1.Text == "Users") && (adTreeFSOption1.SelectedNodes.Count >= 0))
                            {
                                bcheck = true;
                            }
                            if (adTreeFSOption2 != null)
                            {
                                if (adTreeFSOption2.Text == "Users" && adTreeFSOption2.SelectedNodes.Count >= 0)
                                {
                                    bcheck = true;
                                }
                            }
                            break;
                        // For any trees, this mode gives true exactly when mode 1 or mode 2 would
                        // give true for the same name, since each titled tree has either some
                        // nodes selected or none.
                        case "Hosts":
                            if (adTreeFSOption1 != null && (adTreeFSOption1.Text == "Hosts") && (adTreeFSOption1.SelectedNodes.Count >= 0))
                            {
                                bcheck = true;
                            }
                            if (adTreeFSOption2 != null)
                            {
                                if (adTreeFSOption2.Text == "Hosts" && adTreeFSOption2.SelectedNodes.Count >= 0)
                                {
                                    bcheck = true;
                                }
                            }
                            break;
                        // Worked example: tree 1 "Feature Groups" and tree 2 "Server Groups" give
                        // true here for "Feature Groups" and also for "Server Groups", each name
                        // matching one tree.
                        case "Feature Groups":
                            if (adTreeFSOption1 != null && (adTreeFSOption1.Text == "Feature Groups") && (adTreeFSOption1.SelectedNodes.Count >= 0))
                            {
                                bcheck = true;
                            }
                            if (adTreeFSOption2 != null)
                            {
                                if (adTreeFSOption2.Text == "Feature Groups" && adTreeFSOption2.SelectedNodes.Count >= 0)
                                {
                                    bcheck = true;
                                }
                            }
                            break;
                        // This case tests titles only. Asking for a title that neither tree
                        // carries, such as "Server Groups" when both trees show "Servers", is the
                        // one way to get false.
                        case "Server Groups":
                            if (adTreeFSOption1 != null && (adTreeFSOption1.Text == "Server Groups") && (adTreeFSOption1.SelectedNodes.Count >= 0))
                            {
                                bcheck = true;
                            }
                            if (adTreeFSOption2 != null)
                            {
                                if (adTreeFSOption2.Text == "Server Groups" && adTreeFSOption2.SelectedNodes.Count >= 0)
                                {
                                    bcheck = true;
                                }
                            }
                            break;
                        // Worked example: tree 1 "Users" and tree 2 "User Groups" give true for
                        // "User Groups" through tree 2, and the singular title of tree 1 does not
                        // count.
                        case "User Groups":
                            if (adTreeFSOption1 != null && (adTreeFSOption1.Text == "User Groups") && (adTreeFSOption1.SelectedNodes.Count >= 0))
                            {
                                bcheck = true;
                            }
                            if (adTreeFSOption2 != null)
                            {
                                if (adTreeFSOption2.Text == "User Groups" && adTreeFSOption2.SelectedNodes.Count >= 0)
                                {
                                    bcheck = true;
                                }
                            }
                            break;
                        // A tree whose Text is null cannot equal "Host Groups", so it fails here
                        // without throwing.
                        case "Host Groups":
                            if (adTreeFSOption1 != null && (adTreeFSOption1.Text == "Host Groups") && (adTreeFSOption1.SelectedNodes.Count >= 0))
                            {
                                bcheck = true;
                            }
                            if (adTreeFSOption2 != null)
                            {
                                if (adTreeFSOption2.Text == "Host Groups" && adTreeFSOption2.SelectedNodes.Count >= 0)
                                {
                                    bcheck = true;
                                }
                            }
                            // Leaving this switch, control reaches the tests for modes 2, 3 and
                            // -1, which all fail for icheckCount 0, so this block's value is
                            // returned.
                            break;
                    }
                }
                //if equals two.
                if (icheckCount == 2)
                {
                    // In this mode the option is available when a tree showing it has nothing
                    // selected. For example, tree 1 "Hosts" with 2 nodes selected and tree 2
                    // "Hosts" with none gives true, because tree 2 alone satisfies the rule and
                    // tree 1's selection does not cancel it.
                    switch (strOption)
                    {
                        // Worked example: tree 1 "Features" with 0 selected and tree 2 "Features"
                        // with 3 selected give true, because tree 1 alone passes the zero test.
                        case "Features":
                            // An exact zero count is required, so selecting even one node in this
                            // tree stops it from counting.
                            if (adTreeFSOption1 != null && (adTreeFSOption1.Text == "Features") && (adTreeFSOption1.SelectedNodes.Count == 0))
                            {
                                // Because true is never set back to false, a tree with selections
                                // that is tested after this one cannot undo the result.
                                bcheck = true;
                            }
                            if (adTreeFSOption2 != null)
                            {
                                // A tree 2 titled "Features" with an empty selection passes here
                                // even when tree 1 is null.
                                if (adTreeFSOption2.Text == "Features" && adTreeFSOption2.SelectedNodes.Count == 0)
                                {
                                    bcheck = true;
                                }
                            }
                            break;
                        // Worked example: trees titled "Servers" and "Users", with 0 and 2 nodes
                        // selected, give true for "Servers" and false for "Users".
                        case "Servers":
                            if (adTreeFSOption1 != null && (adTreeFSOption1.Text == "Servers") && (adTreeFSOption1.SelectedNodes.Count == 0))
                            {
                                bcheck = true;
                            }
                            if (adTreeFSOption2 != null)
                            {
                                if (adTreeFSOption2.Text == "Servers" && adTreeFSOption2.SelectedNodes.Count == 0)
                                {
                                    bcheck = true;
                                }
                            }
                            break;

                        // A call in this mode and a call in mode 1 with the same name can both
                        // return true when both trees share that title and only one of them has a
                        // selection.
                        case "Users":
                            if (adTreeFSOption1 != null && (adTreeFSOption1.Text == "Users") && (adTreeFSOption1.SelectedNodes.Count == 0))
                            {
                                bcheck = true;
                            }
                            if (adTreeFSOption2 != null)
                            {
                                if (adTreeFSOption2.Text == "Users" && adTreeFSOption2.SelectedNodes.Count == 0)
                                {
                                    bcheck = true;
                                }
                            }
                            break;

                        // When no tree shows "Hosts", this mode returns false, just as mode 1
                        // does, so a false here does not mean that something is selected.
                        case "Hosts":
                            if (adTreeFSOption1 != null && (adTreeFSOption1.Text == "Hosts") && (adTreeFSOption1.SelectedNodes.Count == 0))
                            {
                                bcheck = true;
                            }
                            if (adTreeFSOption2 != null)
                            {
                                if (adTreeFSOption2.Text == "Hosts" && adTreeFSOption2.SelectedNodes.Count == 0)
                                {
                                    bcheck = true;
                                }
                            }
                            break;
                        // Worked example: tree 1 "Feature Groups" with 2 selected and tree 2
                        // "Features" with 0 give false for "Feature Groups", since the only tree
                        // with that title has a selection.
                        case "Feature Groups":
                            if (adTreeFSOption1 != null && (adTreeFSOption1.Text == "Feature Groups") && (adTreeFSOption1.SelectedNodes.Count == 0))
                            {
                                bcheck = true;
                            }
                            if (adTreeFSOption2 != null)
                            {
                                if (adTreeFSOption2.Text == "Feature Groups" && adTreeFSOption2.SelectedNodes.Count == 0)
                                {
                                    bcheck = true;
                                }
                            }
                            break;
                        // Tree 2 is read even after tree 1 has passed, so an exception while
                        // reading tree 2 still goes to the catch, which returns the true already
                        // set.
                        case "Server Groups":
                            if (adTreeFSOption1 != null && (adTreeFSOption1.Text == "Server Groups") && (adTreeFSOption1.SelectedNodes.Count == 0))
                            {
                                bcheck = true;
                            }
                            if (adTreeFSOption2 != null)
                            {
                                if (adTreeFSOption2.Text == "Server Groups" && adTreeFSOption2.SelectedNodes.Count == 0)
                                {
                                    bcheck = true;
                                }
                            }
                            break;
                        // Worked example: both trees titled "User Groups" with 1 node selected in
                        // each give false, since neither count is exactly 0.
                        case "User Groups":
                            if (adTreeFSOption1 != null && (adTreeFSOption1.Text == "User Groups") && (adTreeFSOption1.SelectedNodes.Count == 0))
                            {
                                bcheck = true;
                            }
                            if (adTreeFSOption2 != null)
                            {
                                if (adTreeFSOption2.Text == "User Groups" && adTreeFSOption2.SelectedNodes.Count == 0)
                                {
                                    bcheck = true;
                                }
                            }
                            break;
                        // Host Groups closes this block. Any other name, or a title that differs
                        // only in case, leaves bcheck false here.
                        case "Host Groups":
                            if (adTreeFSOption1 != null && (adTreeFSOption1.Text == "Host Groups") && (adTreeFSOption1.SelectedNodes.Count == 0))
                            {
                                bcheck = true;
                            }
                            if (adTreeFSOption2 != null)
                            {
                                if (adTreeFSOption2.Text == "Host Groups" && adTreeFSOption2.SelectedNodes.Count == 0)
                                {
                                    bcheck = true;
                                }
                            }
                            // Leaving this switch, the mode 3 and mode -1 tests fail for
                            // icheckCount 2, so bcheck reaches the return as it was set here.
                            break;
                    }
                }
                //if more than two.
                if (icheckCount == 3)
                {
                    // Only the value 3 enters this block. A count of 4 or more matches none of the
                    // five blocks and returns false. The rule here is the same as for 1: at least
                    // one selected node in a tree whose Text matches.
                    switch (strOption)
                    {
                        // Worked example: tree 1 "Features" with 1 node selected gives true, and
                        // so does one with 5. Only a count of 0 in every tree with that title
                        // gives false.
                        case "Features":
                            // On a node count, >= 1 is the same test as the > 0 used by the other
                            // cases, so Features behaves like the rest of this block.
                            if (adTreeFSOption1 != null && (adTreeFSOption1.Text == "Features") && (adTreeFSOption1.SelectedNodes.Count >= 1))
                            {
                                // Reaching this line makes the result true, the same value mode 1
                                // returns for the same trees.
                                bcheck = true;
                            }
                            if (adTreeFSOption2 != null)
                            {
                                if (adTreeFSOption2.Text == "Features" && adTreeFSOption2.SelectedNodes.Count > 0)
                                {
                                    bcheck = true;
                                }
                            }
                            break;
                        // Worked example: tree 1 "Servers" with 2 selected and tree 2 "Servers"
                        // with 0 give true. Mode 2 would also give true for these trees, through
                        // tree 2.
                        case "Servers":
                            if (adTreeFSOption1 != null && (adTreeFSOption1.Text == "Servers") && (adTreeFSOption1.SelectedNodes.Count > 0))
                            {
                                bcheck = true;
                            }
                            if (adTreeFSOption2 != null)
                            {
                                if (adTreeFSOption2.Text == "Servers" && adTreeFSOption2.SelectedNodes.Count > 0)
                                {
                                    bcheck = true;
                                }
                            }
                            break;

                        // A mode 3 call and a mode 1 call with the same name and trees always
                        // agree, because every case in both blocks uses the same titles and the
                        // same at-least-one test.
                        case "Users":
                            if (adTreeFSOption1 != null && (adTreeFSOption1.Text == "Users") && (adTreeFSOption1.SelectedNodes.Count > 0))
                            {
                                bcheck = true;
                            }
                            if (adTreeFSOption2 != null)
                            {
                                if (adTreeFSOption2.Text == "Users" && adTreeFSOption2.SelectedNodes.Count > 0)
                                {
                                    bcheck = true;
                                }
                            }
                            break;

                        // Worked example: a null tree 1 and tree 2 "Hosts" with 1 selected give
                        // true, tree 1 being skipped by its null check.
                        case "Hosts":
                            if (adTreeFSOption1 != null && (adTreeFSOption1.Text == "Hosts") && (adTreeFSOption1.SelectedNodes.Count > 0))
                            {
                                bcheck = true;
                            }
                            if (adTreeFSOption2 != null)
                            {
                                if (adTreeFSOption2.Text == "Hosts" && adTreeFSOption2.SelectedNodes.Count > 0)
                                {
                                    bcheck = true;
                                }
                            }
                            break;
                        // Worked example: tree 1 "Feature Groups" with 0 selected and tree 2
                        // "Feature Groups" with 0 selected give false, since no tree with that
                        // title has a selection.
                        case "Feature Groups":
                            if (adTreeFSOption1 != null && (adTreeFSOption1.Text == "Feature Groups") && (adTreeFSOption1.SelectedNodes.Count > 0))
                            {
                                bcheck = true;
                            }
                            if (adTreeFSOption2 != null)
                            {
                                if (adTreeFSOption2.Text == "Feature Groups" && adTreeFSOption2.SelectedNodes.Count > 0)
                                {
                                    bcheck = true;
                                }
                            }
                            break;
                        // Exact matching keeps "Servers" and "Server Groups" apart here, so a
                        // selection in a "Servers" tree does not satisfy this case.
                        case "Server Groups":
                            if (adTreeFSOption1 != null && (adTreeFSOption1.Text == "Server Groups") && (adTreeFSOption1.SelectedNodes.Count > 0))
                            {
                                bcheck = true;
                            }
                            if (adTreeFSOption2 != null)
                            {
                                if (adTreeFSOption2.Text == "Server Groups" && adTreeFSOption2.SelectedNodes.Count > 0)
                                {
                                    bcheck = true;
                                }
                            }
                            break;
                        // As elsewhere, reading a tree that throws sends control to the catch, and
                        // the value set before the throw is the one returned.
                        case "User Groups":
                            if (adTreeFSOption1 != null && (adTreeFSOption1.Text == "User Groups") && (adTreeFSOption1.SelectedNodes.Count > 0))
                            {
                                bcheck = true;
                            }
                            if (adTreeFSOption2 != null)
                            {
                                if (adTreeFSOption2.Text == "User Groups" && adTreeFSOption2.SelectedNodes.Count > 0)
                                {
                                    bcheck = true;
                                }
                            }
                            break;
                        // Worked example: tree 1 "Host Groups" with 3 selected and tree 2 "Hosts"
                        // with 0 give true for "Host Groups" and false for "Hosts".
                        case "Host Groups":
                            if (adTreeFSOption1 != null && (adTreeFSOption1.Text == "Host Groups") && (adTreeFSOption1.SelectedNodes.Count > 0))
                            {
                                bcheck = true;
                            }
                            if (adTreeFSOption2 != null)
                            {
                                if (adTreeFSOption2.Text == "Host Groups" && adTreeFSOption2.SelectedNodes.Count > 0)
                                {
                                    bcheck = true;
                                }
                            }
                            // Leaving this switch, only the mode -1 test remains, and it fails for
                            // icheckCount 3.
                            break;

                    }
                }
                //if no selected.
                if (icheckCount == -1)
                {
                    // A node count is never negative, so <= 0 holds only at zero. This mode
                    // therefore gives the same results as mode 2 for the same trees.
                    switch (strOption)
                    {
                        // Worked example: tree 1 "Features" with 0 selected gives true. Tree 1
                        // "Features" with 1 selected and tree 2 titled "Users" give false.
                        case "Features":
                            // As in the other modes, tree 1 matching is enough on its own, whatever
                            // tree 2 holds.
                            if (adTreeFSOption1 != null && (adTreeFSOption1.Text == "Features") && (adTreeFSOption1.SelectedNodes.Count <= 0))
                            {
                                // Setting true here cannot be reversed by tree 2's test below.
                                bcheck = true;
                            }
                            if (adTreeFSOption2 != null)
                            {
                                // Tree 2 passes here only when it is titled "Features" and its
                                // selection is empty.
                                if (adTreeFSOption2.Text == "Features" && adTreeFSOption2.SelectedNodes.Count <= 0)
                                {
                                    bcheck = true;
                                }
                            }
                            break;
                        // Worked example: trees titled "Servers" and "Servers", with 4 and 0 nodes
                        // selected, give true through tree 2, as mode 2 would.
                        case "Servers":
                            if (adTreeFSOption1 != null && (adTreeFSOption1.Text == "Servers") && (adTreeFSOption1.SelectedNodes.Count <= 0))
                            {
                                bcheck = true;
                            }
                            if (adTreeFSOption2 != null)
                            {
                                if (adTreeFSOption2.Text == "Servers" && adTreeFSOption2.SelectedNodes.Count <= 0)
                                {
                                    bcheck = true;
                                }
                            }
                            break;
                        // The names here are the same eight as in the other blocks, so adding a
                        // ninth option means adding a case to all five blocks for it to be
                        // recognised in each mode.
                        case "Users":
                            if (adTreeFSOption1 != null && (adTreeFSOption1.Text == "Users") && (adTreeFSOption1.SelectedNodes.Count <= 0))
                            {
                                bcheck = true;
                            }
                            if (adTreeFSOption2 != null)
                            {
                                if (adTreeFSOption2.Text == "Users" && adTreeFSOption2.SelectedNodes.Count <= 0)
                                {
                                    bcheck = true;
                                }
                            }
                            break;
                        // Worked example: no tree titled "Hosts" gives false in this mode, even
                        // though nothing may be selected anywhere.
                        case "Hosts":
                            if (adTreeFSOption1 != null && (adTreeFSOption1.Text == "Hosts") && (adTreeFSOption1.SelectedNodes.Count <= 0))
                            {
                                bcheck = true;
                            }
                            if (adTreeFSOption2 != null)
                            {
                                if (adTreeFSOption2.Text == "Hosts" && adTreeFSOption2.SelectedNodes.Count <= 0)
                                {
                                    bcheck = true;
                                }
                            }
                            break;
                        // Worked example: tree 1 "Feature Groups" with 0 selected and a null tree
                        // 2 give true.
                        case "Feature Groups":
                            if (adTreeFSOption1 != null && (adTreeFSOption1.Text == "Feature Groups") && (adTreeFSOption1.SelectedNodes.Count <= 0))
                            {
                                bcheck = true;
                            }
                            if (adTreeFSOption2 != null)
                            {
                                if (adTreeFSOption2.Text == "Feature Groups" && adTreeFSOption2.SelectedNodes.Count <= 0)
                                {
                                    bcheck = true;
                                }
                            }
                            break;
                        // A tree titled "Server Groups" with 1 node selected fails here, and the
                        // result then rests on tree 2 alone.
                        case "Server Groups":
                            if (adTreeFSOption1 != null && (adTreeFSOption1.Text == "Server Groups") && (adTreeFSOption1.SelectedNodes.Count <= 0))
                            {
                                bcheck = true;
                            }
                            if (adTreeFSOption2 != null)
                            {
                                if (adTreeFSOption2.Text == "Server Groups" && adTreeFSOption2.SelectedNodes.Count <= 0)
                                {
                                    bcheck = true;
                                }
                            }
                            break;
                        // Worked example: both trees titled "User Groups", with 2 and 1 nodes
                        // selected, give false, since neither selection is empty.
                        case "User Groups":
                            if (adTreeFSOption1 != null && (adTreeFSOption1.Text == "User Groups") && (adTreeFSOption1.SelectedNodes.Count <= 0))
                            {
                                bcheck = true;
                            }
                            if (adTreeFSOption2 != null)
                            {
                                if (adTreeFSOption2.Text == "User Groups" && adTreeFSOption2.SelectedNodes.Count <= 0)
                                {
                                    bcheck = true;
                                }
                            }
                            break;
                        // Host Groups is the last case of the last mode. Any other name leaves
                        // bcheck false.
                        case "Host Groups":
                            if (adTreeFSOption1 != null && (adTreeFSOption1.Text == "Host Groups") && (adTreeFSOption1.SelectedNodes.Count <= 0))
                            {
                                bcheck = true;
                            }
                            if (adTreeFSOption2 != null)
                            {
                                if (adTreeFSOption2.Text == "Host Groups" && adTreeFSOption2.SelectedNodes.Count <= 0)
                                {
                                    bcheck = true;
                                }
                            }
                            // After this break, control leaves the try and goes to the return. The
                            // catch runs only when a read above throws.
                            break;

                    }
                }
            }
            catch (Exception ex)
            {
                // After the message the method still returns. The value is whatever bcheck held
                // when the exception was raised, which can already be true if tree 1 matched
                // before tree 2 was read.
                MessageBoxEx.Show("frmMain->checkConditionForFSTab():" + ex.ToString());
            }
            // Reached on every path, including after a caught exception. Values of icheckCount
            // with no block return the initial false.
            return bcheck;
        }
        #endregion
    }
}
