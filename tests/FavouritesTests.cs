/*
 * Exercises the Favorites bar together with frmGallery, which a polling timer works while it is
 * open. The constructor deletes the gallery folder, so each test starts with no favourites.
 * Gallery clicks a bar button and runs the given steps once the gallery shows, and Make, Select,
 * Listed and Bar are small steps built on it. Each test first generates a report through
 * ChartTests.Report, then compares what the gallery and the bar list after each change. The last
 * test checks the message shown when no chart exists.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;
using RaldaRa;
using Xunit;

namespace FlexReport.Tests
{
    // The Favorites bar of the Report Settings tab: Make Favorite and Manage Gallery open frmGallery, which
    // saves each favourite in a folder of its own under LocalApplicationData; a favourite of the bar
    // generates its report again.
    [Collection("server")]
    public class FavouritesTests
    {
        /// <summary>
        /// The folder the gallery saves into; the delete test counts its subfolders, one per
        /// favourite.
        /// </summary>
        static readonly string Root = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "FENROTOR World", "FENROTOR FlexReport Client", "Gallery");

        public FavouritesTests()
        {
            // xUnit builds a new instance for each test, so this recursive delete clears every
            // favourite folder before each test.
            if (Directory.Exists(Root))
                Directory.Delete(Root, true);
        }

        /// <summary>Clicks a Favorites bar button; when frmGallery shows, does the steps in it and closes it. Returns the message boxes' texts.</summary>
        static List<string> Gallery(RaldaRa.FlexReport form, string button, Action<frmGallery> steps)
        {
            // The click returns only after the gallery closes, so this timer has to be running
            // already to reach the gallery during the click.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var gallery = Application.OpenForms.OfType<frmGallery>().FirstOrDefault(f => f.Visible);
                if (gallery == null)
                    return;
                // Stopped before the steps, so a later tick cannot run them again while a message
                // box the steps raise is open.
                timer.Stop();
                steps(gallery);
                // Closing the gallery ends the button click, which lets Gallery return.
                Dialogs.Field<ButtonX>(gallery, "btnGalleryClose").PerformClick();
            };
            timer.Start();
            // Answer's own timer runs alongside this one and answers with OK the message boxes the
            // steps raise, such as the save confirmation; those texts are what Gallery returns.
            try { return Dialogs.Answer(DialogResult.OK, () => Dialogs.Field<ButtonItem>(form, button).PerformClick()); }
            finally { timer.Dispose(); }
        }

        static void Save(frmGallery gallery, string title)
        {
            Dialogs.Field<TextBoxX>(gallery, "txtGalleryItemTitle").Text = title;
            Dialogs.Field<ButtonX>(gallery, "btnSaveGalleryItem").PerformClick();
        }

        /// <summary>
        /// Each Make expects exactly one box, the confirmation.
        /// </summary>
        static void Make(RaldaRa.FlexReport form, string title) =>
            Assert.Equal(new[] { "Favorite Saved Successfully!" }, Gallery(form, "btnMakeFavorites", g => Save(g, title)));

        static void Select(frmGallery gallery, string title)
        {
            var list = Dialogs.Field<AdvTree>(gallery, "adtGalleryCollection");
            // With a node selected, the next save changes that favourite instead of adding one, as
            // the editing test shows.
            list.SelectedNode = list.Nodes.Cast<Node>().Single(n => n.Text == title);
        }

        static string[] Listed(frmGallery gallery) => Dialogs.Field<AdvTree>(gallery, "adtGalleryCollection").Nodes.Cast<Node>().Select(n => n.Text).OrderBy(t => t).ToArray();

        /// <summary>
        /// The bar's drop-down items are sorted the same way as Listed, so the two arrays can be
        /// compared directly.
        /// </summary>
        static string[] Bar(RaldaRa.FlexReport form) => Dialogs.Field<ButtonItem>(form, "btnShowFavorites").SubItems.Select(i => i.Text).OrderBy(t => t).ToArray();

        [Fact]
        public void TwoFavouritesAreListedInTheGalleryAndTheBar()
        {
            using (var form = ChartTests.Report(1, "1 day", ChartTests.WeekOfDecember9, ChartTests.Week))
            {
                Make(form, "Week lines");
                Make(form, "Week again");
                string[] listed = null;
                // The list is captured inside the steps because it can only be read while the
                // gallery is open.
                Gallery(form, "btnManageGallery", g => listed = Listed(g));
                Assert.Equal(new[] { "Week again", "Week lines" }, listed);
                Assert.Equal(listed, Bar(form));
            }
        }

        [Fact]
        public void EditingATitleRewritesIt()
        {
            using (var form = ChartTests.Report(1, "1 day", ChartTests.WeekOfDecember9, ChartTests.Week))
            {
                Make(form, "Old title");
                string[] listed = null;
                var texts = Gallery(form, "btnManageGallery", g =>
                {
                    Select(g, "Old title");
                    // Saving over the selected favourite leaves one entry with the new title, not
                    // two.
                    Save(g, "New title");
                    listed = Listed(g);
                });
                Assert.Equal(new[] { "Favorite Saved Successfully!" }, texts);
                Assert.Equal(new[] { "New title" }, listed);
                Assert.Equal(listed, Bar(form));
            }
        }

        [Fact]
        public void DeleteRemovesTheFavouriteAndItsFolder()
        {
            using (var form = ChartTests.Report(1, "1 day", ChartTests.WeekOfDecember9, ChartTests.Week))
            {
                Make(form, "Keep");
                Make(form, "Drop");
                string[] listed = null;
                // Deleting raises no message box, neither a question nor a confirmation.
                Assert.Empty(Gallery(form, "btnManageGallery", g =>
                {
                    Select(g, "Drop");
                    Dialogs.Field<ButtonX>(g, "btnDeleteGalleryItem").PerformClick();
                    listed = Listed(g);
                }));
                Assert.Equal(new[] { "Keep" }, listed);
                Assert.Equal(listed, Bar(form));
                // One folder is left under Root, so deleting also removed the dropped favourite's
                // folder.
                Assert.Single(Directory.GetDirectories(Root));
            }
        }

        [Fact]
        public void AFavouriteOfTheBarGeneratesItsReportAgain()
        {
            using (var form = ChartTests.Report(1, "1 day", ChartTests.WeekOfDecember9, ChartTests.Week))
            {
                Make(form, "Week lines");
                // Other settings and picks, then the favourite.
                Dialogs.Field<ComboBoxEx>(form, "cmbChartType").SelectedIndex = 5;
                Dialogs.Field<CheckBoxX>(form, "rbtnMonth").Checked = true;
                Dialogs.Field<DateTimeInput>(form, "dateTimeInputSelectDate").Value = new DateTime(2026, 11, 3);
                Dialogs.Field<ComboBoxEx>(form, "cmbFeatureServer").SelectedIndex = 1;
                // The bar holds a single favourite, and clicking it regenerates the report without
                // any message box.
                Assert.Empty(Dialogs.Answer(DialogResult.OK, () => Dialogs.Field<ButtonItem>(form, "btnShowFavorites").SubItems.Single().PerformClick()));

                // Index 1 again, not the 5 set above, so the favourite restored its own chart
                // type.
                Assert.Equal(1, Dialogs.Field<ComboBoxEx>(form, "cmbChartType").SelectedIndex);
                var chart = ChartTests.ChartOf(form);
                Assert.Equal(new double[] { 1, 2, 3, 5, 2, 2, 1 }, ChartTests.Values(ChartTests.Series(chart, "CAD Base Modeller")));
                Assert.Equal(new double[] { 2, 2, 2, 1, 2, 0, 1 }, ChartTests.Values(ChartTests.Series(chart, "PCB Editor")));
            }
        }

        [Fact]
        public void MakeFavoriteWithoutAChartShowsTheMessage()
        {
            // m_ChartContol1 is static, so slot 0 can still hold a chart from an earlier test's
            // form; clearing it before Start makes this form begin without one there.
            RaldaRa.FlexReport.m_ChartContol1[0] = null;
            using (var form = ClientTests.Start())
            {
                Assert.Equal(new[] { RaldaRa.FlexReport.pleaseMakeChart_Message }, Dialogs.Answer(DialogResult.OK, () => Dialogs.Field<ButtonItem>(form, "btnMakeFavorites").PerformClick()));
                // The folder deleted by the constructor was not created again, so nothing was
                // saved.
                Assert.False(Directory.Exists(Root));
            }
        }
    }
}
