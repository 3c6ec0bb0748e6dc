/*
 * Drives the main window through its tab strip, ribbon tabs, File menu items, style and colour
 * settings, help window and product attributes. Tests build reports with ChartTests helpers, click
 * items found by field name through Dialogs.Field, and check both the visible controls and the
 * static chart array that the form shares. Settings kept across a restart are checked by closing
 * the window and starting the client again. The registry keys this writes are then deleted so that
 * other tests start from defaults.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Microsoft.Win32;
using Xunit;

namespace FlexReport.Tests
{
    // The window's shell: report tabs, the File menu, styles, help, and what a restart keeps.
    [Collection("server")]
    public class ShellTests
    {
        /// <summary>
        /// Registry path under the current user where the client stores its settings; the restart
        /// test deletes its subkeys.
        /// </summary>
        const string Settings = @"SOFTWARE\FENROTOR World\FENROTOR FlexReport Client";

        static DevComponents.DotNetBar.TabControl Tabs(RaldaRa.FlexReport form) => Dialogs.Field<DevComponents.DotNetBar.TabControl>(form, "m_tabControl");

        static void Click(RaldaRa.FlexReport form, string item) => Dialogs.Field<BaseItem>(form, item).PerformClick();

        /// <summary>A PerDay report in the first tab and a Continuous Line report in a new second tab.</summary>
        static RaldaRa.FlexReport TwoReports()
        {
            // The setup hook checks the new-tab box so that the second chart gets its own tab, and
            // it turns the drill-down list off.
            var form = ChartTests.Report(0, "60", f =>
            {
                ChartTests.WeekOfDecember9(f);
                Dialogs.Field<CheckBoxX>(f, "chkNewChartInNewTab").Checked = true;
                Dialogs.Field<CheckBoxX>(f, "chkShowDrillDownList").Checked = false;
            }, "CAD Base Modeller");
            // Changing the chart type and charting again with the new-tab box on adds the second
            // tab.
            Dialogs.Field<ComboBoxEx>(form, "cmbChartType").SelectedIndex = 1;
            ChartTests.Click(form, "BtnChart");
            Assert.Equal(2, Tabs(form).Tabs.Count);
            return form;
        }

        /// <summary>Closes the window as the user does and starts the program again.</summary>
        static RaldaRa.FlexReport Restart(RaldaRa.FlexReport form)
        {
            // Close runs the form's own closing path, so whatever it stores on close is in place
            // before ClientTests.Start builds a new window.
            form.Close();
            return ClientTests.Start();
        }

        [Fact]
        public void ToolsFollowTheSelectedReportAndPreviousNextMoveBetweenTabs()
        {
            using (var form = TwoReports())
            {
                // The highlight-today box is expected to be enabled on the PerDay tab and disabled
                // on the Continuous Line tab, so its Enabled state shows which report the tools
                // follow.
                var highlightToday = Dialogs.Field<CheckBoxX>(form, "chkHighlighttodayTools");
                Click(form, "btnPrevious");
                Assert.Equal(0, Tabs(form).SelectedTabIndex);
                Assert.True(highlightToday.Enabled);   // PerDay
                // Hide is clicked on the first tab; after the move to the second tab,
                // boolHideLines must read false, so the hide state follows the selected report.
                Click(form, "btnTHide");
                Click(form, "btnNext");
                Assert.Equal(1, Tabs(form).SelectedTabIndex);
                Assert.False(highlightToday.Enabled);
                Assert.False(Dialogs.Field<bool>(form, "boolHideLines"));
            }
        }

        [Fact]
        public void ClosingATabMovesTheLaterChartsDownAndCloseAllEmptiesTheWindow()
        {
            using (var form = TwoReports())
            {
                var second = RaldaRa.FlexReport.m_ChartContol1[1];
                // OnClick is protected on Control, so it is called through reflection to deliver a
                // plain click to the ribbon.
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Dialogs.Field<RibbonControl>(form, "ribbonControlReport"), new object[] { EventArgs.Empty });
                Assert.Equal(2, Tabs(form).Tabs.Count);   // a click on the ribbon closes nothing
                Tabs(form).SelectedTabIndex = 0;
                // Closing tab 0 must shift the second chart into slot 0 and empty slot 1 of the
                // static array, which keeps the slots packed from the start.
                Click(form, "btnTabClose");
                Assert.Single(Tabs(form).Tabs);
                Assert.Same(second, RaldaRa.FlexReport.m_ChartContol1[0]);
                Assert.Null(RaldaRa.FlexReport.m_ChartContol1[1]);
                // Close all must remove every tab and clear slot 0 as well.
                Click(form, "btnTabCloseAll");
                Assert.Empty(Tabs(form).Tabs);
                Assert.Null(RaldaRa.FlexReport.m_ChartContol1[0]);
            }
        }

        static bool Shown(RaldaRa.FlexReport form, string item) => Dialogs.Field<BaseItem>(form, item).Visible;

        [Fact]
        public void ToolsAndExportShowWhileAReportTabIsThereWithTheChartBoxes()
        {
            using (var form = ChartTests.Report(0, "60", ChartTests.WeekOfDecember9, "CAD Base Modeller"))
            {
                Assert.True(Shown(form, "rbnTools") && Shown(form, "rbnTabExport"));
                Assert.True(Shown(form, "controlContainerItem69"));    // Tools: Color
                Assert.False(Shown(form, "controlContainerItem109"));  // Tools: Differences, for the discrepancy report
                // Tools is selected first, so closing all tabs must move the selection off the now
                // hidden ribbon tab, to Report Settings.
                Dialogs.Field<RibbonTabItem>(form, "rbnTools").PerformClick();
                Click(form, "btnTabCloseAll");
                Assert.False(Shown(form, "rbnTools") || Shown(form, "rbnTabExport"));
                Assert.True(Dialogs.Field<RibbonTabItem>(form, "rbnTabReportSettings").Checked);
            }
        }

        [Fact]
        public void DrillDownListTabShowsWithAReportAndItsOptionIsInReachOfTheScrollBar()
        {
            using (var form = ChartTests.Report(0, "60", f => { ChartTests.WeekOfDecember9(f); Dialogs.Field<CheckBoxX>(f, "chkShowDrillDownList").Checked = false; }, "CAD Base Modeller"))
            {
                Assert.True(Shown(form, "rbnTabLicenseDetails"));
                // A normal window 1000 pixels wide narrows the ribbon panel, so the option can
                // fall outside it unless the panel scrolls to it.
                form.WindowState = FormWindowState.Normal;
                form.Width = 1000;
                Dialogs.Field<RibbonTabItem>(form, "rbnTabLicenseDetails").PerformClick();
                var option = Dialogs.Field<CheckBoxX>(form, "chkShowDrillDownList");
                var panel = (RibbonPanel)option.Parent;
                panel.PerformLayout();
                // After layout and scrolling, the option's bounds must lie inside the panel's
                // visible client area.
                panel.ScrollControlIntoView(option);
                Assert.True(panel.ClientRectangle.Contains(option.Bounds));
                // Toggling the option on and off must not hide the tab while a report is still
                // open.
                option.Checked = true;
                option.Checked = false;
                Assert.True(Shown(form, "rbnTabLicenseDetails"));
                Click(form, "btnTabCloseAll");
                Assert.False(Shown(form, "rbnTabLicenseDetails"));
            }
        }

        [Fact]
        public void StyleCustomColourWindowSizeAndSoundAreKeptAfterARestart()
        {
            try
            {
                var form = ClientTests.Start();
                Click(form, "buttonStyleMetro");
                form.WindowState = FormWindowState.Normal;
                form.Size = new Size(900, 700);
                Dialogs.Field<CheckBoxItem>(form, "chkPlaySound").Checked = true;
                form = Restart(form);
                Assert.Equal(eStyle.Metro, Dialogs.Field<StyleManager>(form, "styleManager1").ManagerStyle);
                Assert.True(Dialogs.Field<ButtonItem>(form, "buttonStyleMetro").Checked);
                Assert.Equal(new Size(900, 700), form.Size);
                Assert.True(Dialogs.Field<CheckBoxItem>(form, "chkPlaySound").Checked);

                // Colours are compared through ToArgb because Color equality also compares whether
                // a colour is named, and the loaded colour need not be named.
                Dialogs.Field<ColorPickerDropDown>(form, "colorPickerCustom").SelectedColor = Color.DarkGreen;
                form = Restart(form);
                Assert.Equal(Color.DarkGreen.ToArgb(), Dialogs.Field<StyleManager>(form, "styleManager1").MetroColorParameters.BaseColor.ToArgb());
                form.Close();
            }
            finally
            {
                // Deleting these subkeys restores defaults for later tests even when an assert
                // fails; passing false makes a missing key no error.
                foreach (var key in new[] { "RSettingsbackcustom", "RSettings11", "RSettings12", "RSettings2", "RSettings3", "PlaySound" })
                    Registry.CurrentUser.DeleteSubKeyTree(Settings + "\\" + key, false);
            }
        }

        [Fact]
        public void AboutNamesTheProductAndItsVersion()
        {
            // About shows Application.ProductName and ProductVersion, which the client's build file gives its assembly.
            var client = typeof(RaldaRa.FlexReport).Assembly;
            Assert.Equal("FENROTOR FlexReport Client", ((AssemblyProductAttribute)client.GetCustomAttribute(typeof(AssemblyProductAttribute))).Product);
            Assert.Equal("1.0.0", ((AssemblyInformationalVersionAttribute)client.GetCustomAttribute(typeof(AssemblyInformationalVersionAttribute))).InformationalVersion);
        }

        [Fact]
        public void HelpDocumentOpensThePageThatShipsWithTheProgram()
        {
            using (var form = ClientTests.Start())
            {
                Click(form, "btnHelpDocument");
                // Single fails if no help window, or more than one, is open after the click.
                var help = Application.OpenForms.OfType<RaldaRa.frmHelpDocument>().Single();
                Assert.True(help.Visible);
                // Besides the window being shown, the help page must exist in the program's bin
                // folder under Help.
                Assert.True(System.IO.File.Exists(System.IO.Path.Combine(ServerStandIn.Bin, "Help", "FlexReportHelp.html")));
                help.Close();
            }
        }
    }
}
