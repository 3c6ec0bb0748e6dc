/*
 * Drives the client's main ribbon form the way its exe starts it. Start builds and shows the form
 * while Dialogs.Answer answers any message box with OK. Texts reads one of the form's private
 * AdvTree fields by name through Dialogs.Field and returns the texts of its top-level nodes. One
 * test checks the trees that loading fills, and the other types into a search box and watches the
 * tree it filters. Each test disposes the form it started.
 */
using System.Linq;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using RaldaRa;
using Xunit;

namespace FlexReport.Tests
{
    // The client's ribbon form as its exe starts it, against the reporting server stand-in and its data file.
    [Collection("server")]
    public class ClientTests
    {
        static string[] Texts(RaldaRa.FlexReport form, string tree) =>
            Dialogs.Field<AdvTree>(form, tree).Nodes.Cast<Node>().Select(n => n.Text).ToArray();

        internal static RaldaRa.FlexReport Start()
        {
            // Set before the constructor runs, because creating the form's controls is the step
            // that would otherwise install the context.
            WindowsFormsSynchronizationContext.AutoInstall = false;   // as Program.Main
            var form = new RaldaRa.FlexReport();
            // Show runs the form's load, and the empty list means the load showed no message box
            // at all.
            Assert.Empty(Dialogs.Answer(DialogResult.OK, () => form.Show()));
            return form;
        }

        [Fact]
        public void LoadFillsTheSelectionTreesFromTheServer()
        {
            using (var form = Start())
            {
                // Both sides are sorted, so only the set of node texts is checked, not their order
                // in the tree.
                Assert.Equal(new[] { "<All>", "CAD Base Modeller", "Mesh Pro", "PCB Editor", "Simulation Solver" }, Texts(form, "adTreeDTGroup1").OrderBy(t => t));
                Assert.Equal(new[] { "<All>", "Backup licence server", "Main licence server" }, Texts(form, "adTreeDTGroup2").OrderBy(t => t));
                Assert.Contains("anna", Texts(form, "adTreeDTGroup3"));
                Assert.Contains("Mesh Pro", Texts(form, "adTreeFSOption1"));
                Assert.Contains("Main licence server", Texts(form, "adTreeHChart2"));
                Assert.Contains("dave", Texts(form, "advTreeLRGroup4"));
            }
        }

        [Fact]
        public void SearchNarrowsTheTreeAndKeepsThePickedNode()
        {
            using (var form = Start())
            {
                var tree = Dialogs.Field<AdvTree>(form, "adTreeFSOption1");
                var search = Dialogs.Field<TextBoxItem>(form, "txtFSSearch1");
                // The pick is made before any search, so the asserts below check that it survives
                // both filtering and clearing the filter.
                tree.SelectedNodes.Add(tree.Nodes.Cast<Node>().Single(n => n.Text == "PCB Editor"));

                // Setting Text alone is enough to filter the tree; no key or button event is
                // raised here.
                search.Text = "ed";
                Assert.All(Texts(form, "adTreeFSOption1"), t => Assert.Contains("ed", t.ToLower()));
                Assert.Equal(new[] { "PCB Editor" }, tree.SelectedNodes.Cast<Node>().Select(n => n.Text));

                // The lowercase query still matches the capitalised node, so the filter ignores
                // case.
                search.Text = "mesh";
                Assert.Equal(new[] { "Mesh Pro" }, Texts(form, "adTreeFSOption1"));
                // An empty query brings back the nodes that the last query hid.
                search.Text = "";
                Assert.Contains("CAD Base Modeller", Texts(form, "adTreeFSOption1"));
                Assert.Equal(new[] { "PCB Editor" }, tree.SelectedNodes.Cast<Node>().Select(n => n.Text));
            }
        }
    }
}
