/*
 * Configures the report form's ribbon menus, tabs, theme choices, dock sites and tab control, and
 * attaches their event handlers.
 */
using DevComponents.DotNetBar;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace RaldaRa
{
    public partial class FlexReport : DevComponents.DotNetBar.Office2007RibbonForm
    {
        /// <summary>
        /// The Save and Print ribbon buttons reuse the file-menu click handlers, so both paths
        /// behave alike.
        /// </summary>
        private void InitializeComponentPart12()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FlexReport));
            this.itemContainer3.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.btnCopyChart.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnCopyChart.Image = (System.Drawing.Image)resources.GetObject("btnCopyChart.Image");
            this.btnCopyChart.KeyTips = "CC";
            this.btnCopyChart.Name = "btnCopyChart";
            this.superTooltip1.SetSuperTooltip(this.btnCopyChart, new DevComponents.DotNetBar.SuperTooltipInfo("Copy Report", "", "Copy the report and put it on the Clipboard", null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            this.btnCopyChart.Text = "Copy Report";
            this.btnCopyChart.Click += new System.EventHandler(this.btnCopyChart_Click);

            this.btnSaveImage.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSaveImage.Image = (System.Drawing.Image)resources.GetObject("btnSaveImage.Image");
            this.btnSaveImage.KeyTips = "S";
            this.btnSaveImage.Name = "btnSaveImage";
            this.btnSaveImage.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlS);
            this.btnSaveImage.SubItemsExpandWidth = 24;
            this.btnSaveImage.Text = "&Save Report... Ctrl+S";
            this.btnSaveImage.Click += new System.EventHandler(this.btnSaveImage_Click);
            // btnTabPrintChart
            this.btnTabPrintChart.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTabPrintChart.Image = (System.Drawing.Image)resources.GetObject("btnTabPrintChart.Image");
            this.btnTabPrintChart.KeyTips = "P";
            this.btnTabPrintChart.Name = "btnTabPrintChart";
            this.btnTabPrintChart.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlP);
            this.btnTabPrintChart.SubItemsExpandWidth = 24;
            this.btnTabPrintChart.Text = "&Print               Ctrl+P";
            this.btnTabPrintChart.Click += new System.EventHandler(this.btnTabPrintChart_Click);
            // btnPrintAllChart
            this.btnPrintAllChart.BeginGroup = true;
            this.btnPrintAllChart.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnPrintAllChart.Image = (System.Drawing.Image)resources.GetObject("btnPrintAllChart.Image");
            this.btnPrintAllChart.KeyTips = "PA";
            this.btnPrintAllChart.Name = "btnPrintAllChart";
            this.btnPrintAllChart.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlShiftP);
            this.btnPrintAllChart.Text = "&Print All   Ctrl+Shift+P";
            this.btnPrintAllChart.Click += new System.EventHandler(this.btnPrintAllChart_Click);
            // btnTabClose
            this.btnTabClose.BeginGroup = true;
            this.btnTabClose.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTabClose.Image = (System.Drawing.Image)resources.GetObject("btnTabClose.Image");
            this.btnTabClose.KeyTips = "W";
            this.btnTabClose.Name = "btnTabClose";
            this.btnTabClose.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlW);
            this.btnTabClose.SubItemsExpandWidth = 24;
            this.btnTabClose.Text = "Close             Ctrl+W";
            this.btnTabClose.Click += new System.EventHandler(this.btnTabClose_Click);
            // btnTabCloseAll
            this.btnTabCloseAll.BeginGroup = true;
            this.btnTabCloseAll.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTabCloseAll.Image = (System.Drawing.Image)resources.GetObject("btnTabCloseAll.Image");
            this.btnTabCloseAll.KeyTips = "C";
            this.btnTabCloseAll.Name = "btnTabCloseAll";
            this.btnTabCloseAll.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlShiftC);
            this.btnTabCloseAll.Text = "&Close All  Ctrl+Shift+C";
            this.btnTabCloseAll.Click += new System.EventHandler(this.btnTabCloseAll_Click);
            // chkMouseWheelTabScroll
            this.chkMouseWheelTabScroll.Name = "chkMouseWheelTabScroll";
            this.chkMouseWheelTabScroll.Text = "Mouse Wheel Tab Scroll";
            this.chkMouseWheelTabScroll.Click += new System.EventHandler(this.chkMouseWheelTabScroll_Click);
            // chkAutohideRibbon
            this.chkAutohideRibbon.Name = "chkAutohideRibbon";
            this.chkAutohideRibbon.Text = "Autohide Ribbon";
            this.chkAutohideRibbon.CheckedChanged += new DevComponents.DotNetBar.CheckBoxChangeEventHandler(this.chkAutohideRibbon_CheckedChanged);
            // chkAutoFilterLists
            this.chkAutoFilterLists.Name = "chkAutoFilterLists";
            this.chkAutoFilterLists.Text = "Auto Filter";
            this.chkAutoFilterLists.CheckedChanged += new DevComponents.DotNetBar.CheckBoxChangeEventHandler(this.chkAutoFilterLists_CheckedChanged);
            // chkUseWizard
            this.chkUseWizard.Name = "chkUseWizard";
            this.chkUseWizard.Text = "Use Wizard";
            this.chkUseWizard.CheckedChanged += new DevComponents.DotNetBar.CheckBoxChangeEventHandler(this.chkUseWizard_CheckedChanged);
            // chkPlaySound
            this.chkPlaySound.Name = "chkPlaySound";
            this.superTooltip1.SetSuperTooltip(this.chkPlaySound, new DevComponents.DotNetBar.SuperTooltipInfo("Play a sound when the report has been generated", "", "", null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            this.chkPlaySound.Text = "Play sound when ready";
            this.chkPlaySound.CheckedChanged += new DevComponents.DotNetBar.CheckBoxChangeEventHandler(this.chkPlaySound_CheckedChanged);
            // itemContainer4
            this.itemContainer4.BackgroundStyle.Class = "RibbonFileMenuBottomContainer";
            this.itemContainer4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer4.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Right;
            this.itemContainer4.Name = "itemContainer4";
            this.itemContainer4.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem12,
            this.btnFileExit});
            this.itemContainer4.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer4.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // buttonItem12
            this.buttonItem12.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem12.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonItem12.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem12.Image")));
            this.buttonItem12.KeyTips = "I";
            this.buttonItem12.Name = "buttonItem12";
            this.buttonItem12.SubItemsExpandWidth = 24;
            this.buttonItem12.Text = "Opt&ions";
            this.buttonItem12.Visible = false;
            // btnFileExit
            this.btnFileExit.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnFileExit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnFileExit.Image = ((System.Drawing.Image)(resources.GetObject("btnFileExit.Image")));
            this.btnFileExit.KeyTips = "X";
            this.btnFileExit.Name = "btnFileExit";
            this.btnFileExit.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlX);
            this.btnFileExit.SubItemsExpandWidth = 24;
            this.btnFileExit.Text = "E&xit ";
            this.btnFileExit.Click += new System.EventHandler(this.btnFileExit_Click);
            // rbnTabReportSettings
            this.rbnTabReportSettings.Checked = true;
            this.rbnTabReportSettings.KeyTips = "R";
            this.rbnTabReportSettings.Name = "rbnTabReportSettings";
            this.rbnTabReportSettings.Panel = this.ribbonPanel5;
            this.rbnTabReportSettings.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlR);
            this.superTooltip1.SetSuperTooltip(this.rbnTabReportSettings, new DevComponents.DotNetBar.SuperTooltipInfo("Report Settings", "", "Ctrl+R", null, null, DevComponents.DotNetBar.eTooltipColor.Gray, true, true, new System.Drawing.Size(100, 42)));
            this.rbnTabReportSettings.Text = "Report Settings";
            this.rbnTabReportSettings.Click += new System.EventHandler(this.rbnTabReportSettings_Click);
            // rbnTabTestItem
            this.rbnTabTestItem.Group = this.ribbonTabItemGroup1;
            this.rbnTabTestItem.KeyTips = "D";
            this.rbnTabTestItem.Name = "rbnTabTestItem";
            this.rbnTabTestItem.Panel = this.ribbonPanelDetailedListReport1;
            this.rbnTabTestItem.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlD);
            this.superTooltip1.SetSuperTooltip(this.rbnTabTestItem, new DevComponents.DotNetBar.SuperTooltipInfo("Tools", "", "Ctrl+T", null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            this.rbnTabTestItem.Text = "List Report";
            this.rbnTabTestItem.Visible = false;
            this.rbnTabTestItem.Click += new System.EventHandler(this.rbnTabTestItem_Click);
            // ribbonTabItemGroup1
            this.ribbonTabItemGroup1.GroupTitle = "Report";
            this.ribbonTabItemGroup1.Name = "ribbonTabItemGroup1";
            this.ribbonTabItemGroup1.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(72)))), ((int)(((byte)(123)))));
            this.ribbonTabItemGroup1.Style.BackColorGradientAngle = 90;
            this.ribbonTabItemGroup1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.ribbonTabItemGroup1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ribbonTabItemGroup1.Style.BorderBottomWidth = 1;
            this.ribbonTabItemGroup1.Style.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(58)))), ((int)(((byte)(59)))));
            this.ribbonTabItemGroup1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ribbonTabItemGroup1.Style.BorderLeftWidth = 1;
            this.ribbonTabItemGroup1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ribbonTabItemGroup1.Style.BorderRightWidth = 1;
            this.ribbonTabItemGroup1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ribbonTabItemGroup1.Style.BorderTopWidth = 1;
            this.ribbonTabItemGroup1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonTabItemGroup1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.ribbonTabItemGroup1.Style.TextColor = System.Drawing.Color.Black;
            this.ribbonTabItemGroup1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // rbnTabAppServer
            this.rbnTabAppServer.AutoCheckOnClick = true;
            this.rbnTabAppServer.Group = this.ribbonTabItemGroup2;
            this.rbnTabAppServer.KeyTips = "F";
            this.rbnTabAppServer.Name = "rbnTabAppServer";
            this.rbnTabAppServer.Panel = this.ribbonPanelAppServer;
            this.rbnTabAppServer.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.superTooltip1.SetSuperTooltip(this.rbnTabAppServer, new DevComponents.DotNetBar.SuperTooltipInfo("Feature Server", "", "Ctrl+F", null, null, DevComponents.DotNetBar.eTooltipColor.Gray, true, true, new System.Drawing.Size(100, 42)));
            this.rbnTabAppServer.Text = "Feature Server";
            this.rbnTabAppServer.Click += new System.EventHandler(this.rbnTabAppServer_Click);
            // ribbonTabItemGroup2
            this.ribbonTabItemGroup2.GroupTitle = "Reports";
            this.ribbonTabItemGroup2.Name = "ribbonTabItemGroup2";
            this.ribbonTabItemGroup2.Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(109)))), ((int)(((byte)(148)))));
            this.ribbonTabItemGroup2.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(72)))), ((int)(((byte)(123)))));
            this.ribbonTabItemGroup2.Style.BackColorGradientAngle = 90;
            this.ribbonTabItemGroup2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ribbonTabItemGroup2.Style.BorderBottomWidth = 1;
            this.ribbonTabItemGroup2.Style.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(58)))), ((int)(((byte)(59)))));
            this.ribbonTabItemGroup2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ribbonTabItemGroup2.Style.BorderLeftWidth = 1;
            this.ribbonTabItemGroup2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ribbonTabItemGroup2.Style.BorderRightWidth = 1;
            this.ribbonTabItemGroup2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ribbonTabItemGroup2.Style.BorderTopWidth = 1;
            this.ribbonTabItemGroup2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonTabItemGroup2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.ribbonTabItemGroup2.Style.TextColor = System.Drawing.Color.White;
            this.ribbonTabItemGroup2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.ribbonTabItemGroup2.Style.TextShadowColor = System.Drawing.Color.Black;
            this.ribbonTabItemGroup2.Style.TextShadowOffset = new System.Drawing.Point(1, 1);
            // rbnTabGroup
            this.rbnTabGroup.Group = this.ribbonTabItemGroup2;
            this.rbnTabGroup.KeyTips = "D";
            this.rbnTabGroup.Name = "rbnTabGroup";
            this.rbnTabGroup.Panel = this.ribbonPanelGroup;
            this.rbnTabGroup.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlD);
            this.superTooltip1.SetSuperTooltip(this.rbnTabGroup, new DevComponents.DotNetBar.SuperTooltipInfo("Detailed", "", "Ctrl+D", null, null, DevComponents.DotNetBar.eTooltipColor.Gray, true, true, new System.Drawing.Size(100, 42)));
            this.rbnTabGroup.Text = "Detailed";
            this.rbnTabGroup.Click += new System.EventHandler(this.rbnTabGroup_Click);
            // rbnHoursChart
            this.rbnHoursChart.Group = this.ribbonTabItemGroup2;
            this.rbnHoursChart.KeyTips = "H";
            this.rbnHoursChart.Name = "rbnHoursChart";
            this.rbnHoursChart.Panel = this.ribbonPanel3;
            this.rbnHoursChart.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlH);
            this.superTooltip1.SetSuperTooltip(this.rbnHoursChart, new DevComponents.DotNetBar.SuperTooltipInfo("Hours Chart", "", "Ctrl+H", null, null, DevComponents.DotNetBar.eTooltipColor.Gray, true, true, new System.Drawing.Size(100, 42)));
            this.rbnHoursChart.Text = "Hours Chart";
            this.rbnHoursChart.Click += new System.EventHandler(this.rbnHoursChart_Click);
            // rbnTabListReports
            this.rbnTabListReports.KeyTips = "K";
            this.rbnTabListReports.Name = "rbnTabListReports";
            this.rbnTabListReports.Panel = this.ribbonPanel4;
            this.rbnTabListReports.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlK);
            this.superTooltip1.SetSuperTooltip(this.rbnTabListReports, new DevComponents.DotNetBar.SuperTooltipInfo("List report", "", "Ctrl+K", null, null, DevComponents.DotNetBar.eTooltipColor.Gray, true, true, new System.Drawing.Size(100, 42)));
            this.rbnTabListReports.Text = "List Reports";
            // rbnAutoReports
            this.rbnAutoReports.Name = "rbnAutoReports";
            this.rbnAutoReports.Panel = this.ribbonPanel6;
            this.rbnAutoReports.Text = "Auto Reports";
            this.rbnAutoReports.Click += new System.EventHandler(this.rbnAutoReports_Click);
            // rbnTabExport
            this.rbnTabExport.Group = this.ribbonTabItemGroup1;
            this.rbnTabExport.KeyTips = "E";
            this.rbnTabExport.Name = "rbnTabExport";
            this.rbnTabExport.Panel = this.ribbonPanelExport;
            this.rbnTabExport.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlE);
            this.superTooltip1.SetSuperTooltip(this.rbnTabExport, new DevComponents.DotNetBar.SuperTooltipInfo("Export", "", "Ctrl+E", null, null, DevComponents.DotNetBar.eTooltipColor.Gray, true, true, new System.Drawing.Size(100, 42)));
            this.rbnTabExport.Text = "Export";
            this.rbnTabExport.Visible = false;
            // rbnTabLicenseDetails
            this.rbnTabLicenseDetails.Group = this.ribbonTabItemGroup1;
            this.rbnTabLicenseDetails.KeyTips = "G";
            this.rbnTabLicenseDetails.Name = "rbnTabLicenseDetails";
            this.rbnTabLicenseDetails.Panel = this.rbnPanelLicenseDetails;
            this.rbnTabLicenseDetails.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlG);
            this.superTooltip1.SetSuperTooltip(this.rbnTabLicenseDetails, new DevComponents.DotNetBar.SuperTooltipInfo("Drill down list", "", "Ctrl+G", null, null, DevComponents.DotNetBar.eTooltipColor.Gray, true, true, new System.Drawing.Size(100, 42)));
            this.rbnTabLicenseDetails.Text = "Drill down list";
            this.rbnTabLicenseDetails.Visible = false;
            this.rbnTabLicenseDetails.Click += new System.EventHandler(this.rbnTabLicenseDetails_Click);
            // rbnTools
            this.rbnTools.Group = this.ribbonTabItemGroup1;
            this.rbnTools.KeyTips = "T";
            this.rbnTools.Name = "rbnTools";
            this.rbnTools.Panel = this.ribbonPanel2;
            this.rbnTools.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlT);
            this.superTooltip1.SetSuperTooltip(this.rbnTools, new DevComponents.DotNetBar.SuperTooltipInfo("Tools", "", "Ctrl+T", null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            this.rbnTools.Text = "Tools";
            this.rbnTools.Visible = false;
            // btnStyle
            this.btnStyle.AutoExpandOnClick = true;
            this.btnStyle.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btnStyle.Name = "btnStyle";
            this.btnStyle.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnStyle2007Black,
            this.buttonStyleMetro,
            this.buttonstyle2016,
            this.btnStyle2007Blue,
            this.btnStyle2007Silver,
            this.colorPickerCustom});
            this.btnStyle.Text = "Style";
            // btnStyle2007Black
            this.btnStyle2007Black.Command = this.themeCommand;
            this.btnStyle2007Black.CommandParameter = "Black";
            this.btnStyle2007Black.Name = "btnStyle2007Black";
            this.btnStyle2007Black.OptionGroup = "style";
            this.btnStyle2007Black.Text = "Office 2007 <font color=\"black\"><b>Black</b></font>";
            // themeCommand
            this.themeCommand.Name = "themeCommand";
            this.themeCommand.Executed += new System.EventHandler(this.themeCommand_Executed);
            // buttonStyleMetro
            this.buttonStyleMetro.Command = this.themeCommand;
            this.buttonStyleMetro.CommandParameter = "Metro";
            this.buttonStyleMetro.Name = "buttonStyleMetro";
            this.buttonStyleMetro.OptionGroup = "style";
            this.buttonStyleMetro.Text = "Office 2013";
            // buttonstyle2016
            this.buttonstyle2016.Checked = true;
            this.buttonstyle2016.Command = this.themeCommand;
            this.buttonstyle2016.CommandParameter = "Office2016";
            this.buttonstyle2016.Name = "buttonstyle2016";
            this.buttonstyle2016.OptionGroup = "style";
            this.buttonstyle2016.Text = "Office 2016";
            // btnStyle2007Blue
            this.btnStyle2007Blue.Command = this.themeCommand;
            this.btnStyle2007Blue.CommandParameter = "Blue";
            this.btnStyle2007Blue.Name = "btnStyle2007Blue";
            this.btnStyle2007Blue.OptionGroup = "style";
            this.btnStyle2007Blue.Text = "Office 2007 <font color=\"blue\"><b>Blue</b></font>";
            // btnStyle2007Silver
            this.btnStyle2007Silver.Command = this.themeCommand;
            this.btnStyle2007Silver.CommandParameter = "Silver";
            this.btnStyle2007Silver.Name = "btnStyle2007Silver";
            this.btnStyle2007Silver.OptionGroup = "style";
            this.btnStyle2007Silver.Text = "Office 2007 <font color=\"Silver\"><b>Silver</b></font>";
            // colorPickerCustom
            this.colorPickerCustom.Command = this.themeCommand;
            this.colorPickerCustom.Name = "colorPickerCustom";
            this.colorPickerCustom.Text = "Custom Color";
            this.colorPickerCustom.SelectedColorChanged += new System.EventHandler(this.colorPickerCustom_SelectedColorChanged);
            this.colorPickerCustom.ColorPreview += new DevComponents.DotNetBar.ColorPreviewEventHandler(this.colorPickerCustom_ColorPreview);
            this.colorPickerCustom.ExpandChange += new System.EventHandler(this.colorPickerCustom_ExpandChange);
            // btnSave
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.KeyTips = "S";
            this.btnSave.Name = "btnSave";
            this.superTooltip1.SetSuperTooltip(this.btnSave, new DevComponents.DotNetBar.SuperTooltipInfo("Save Report", "", "Ctrl+S", null, null, DevComponents.DotNetBar.eTooltipColor.Gray, true, true, new System.Drawing.Size(100, 42)));
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSaveImage_Click);
            // btnPrint
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.KeyTips = "P";
            this.btnPrint.Name = "btnPrint";
            this.superTooltip1.SetSuperTooltip(this.btnPrint, new DevComponents.DotNetBar.SuperTooltipInfo("Print Report", "", "Ctrl+P", null, null, DevComponents.DotNetBar.eTooltipColor.Gray, true, true, new System.Drawing.Size(100, 42)));
            this.btnPrint.Text = "Print";
            this.btnPrint.Click += new System.EventHandler(this.btnTabPrintChart_Click);
            // btnPrevious
            this.btnPrevious.Image = ((System.Drawing.Image)(resources.GetObject("btnPrevious.Image")));
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlDown);
            this.superTooltip1.SetSuperTooltip(this.btnPrevious, new DevComponents.DotNetBar.SuperTooltipInfo("Select Previous Report", "", "Ctrl+Down", null, null, DevComponents.DotNetBar.eTooltipColor.Gray, true, true, new System.Drawing.Size(139, 42)));
            this.btnPrevious.Text = "Previous Report";
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // btnNext
            this.btnNext.Image = ((System.Drawing.Image)(resources.GetObject("btnNext.Image")));
            this.btnNext.Name = "btnNext";
            this.btnNext.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlUp);
            this.superTooltip1.SetSuperTooltip(this.btnNext, new DevComponents.DotNetBar.SuperTooltipInfo("Select Next Report", "", "Ctrl+Up", null, null, DevComponents.DotNetBar.eTooltipColor.Gray, true, true, new System.Drawing.Size(120, 42)));
            this.btnNext.Text = "Next Report";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // btnHelp
            this.btnHelp.AutoExpandOnClick = true;
            this.btnHelp.Image = ((System.Drawing.Image)(resources.GetObject("btnHelp.Image")));
            this.btnHelp.KeyTips = "L";
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnHelpDocument,
            this.btnFENROTORFlex,
            this.btnAbout,
            this.btnShowAlertAgain});
            this.superTooltip1.SetSuperTooltip(this.btnHelp, new DevComponents.DotNetBar.SuperTooltipInfo("Help", "", "Help on FENROTOR FlexReport", null, null, DevComponents.DotNetBar.eTooltipColor.Gray, true, true, new System.Drawing.Size(100, 54)));
            this.btnHelp.Text = "Help";
            // btnHelpDocument
            this.btnHelpDocument.KeyTips = "H";
            this.btnHelpDocument.Name = "btnHelpDocument";
            this.btnHelpDocument.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF2);
            this.superTooltip1.SetSuperTooltip(this.btnHelpDocument, new DevComponents.DotNetBar.SuperTooltipInfo("Help Document", "", "Click to see the help document on FENROTOR FlexReport", null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            this.btnHelpDocument.Text = "Help Document";
            this.btnHelpDocument.Click += new System.EventHandler(this.btnHelpDocument_Click);
            // btnFENROTORFlex
            this.btnFENROTORFlex.KeyTips = "J";
            this.btnFENROTORFlex.Name = "btnFENROTORFlex";
            this.btnFENROTORFlex.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF3);
            this.btnFENROTORFlex.Text = "FENROTOR FlexReport Website";
            this.btnFENROTORFlex.Click += new System.EventHandler(this.btnFENROTORFlex_Click);
            // btnAbout
            this.btnAbout.KeyTips = "A";
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF5);
            this.btnAbout.Text = "About";
            this.btnAbout.Click += new System.EventHandler(this.btnAbout_Click);
            // btnShowAlertAgain
            this.btnShowAlertAgain.KeyTips = "S";
            this.btnShowAlertAgain.Name = "btnShowAlertAgain";
            this.btnShowAlertAgain.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF6);
            this.btnShowAlertAgain.Text = "Show Alert";
            this.btnShowAlertAgain.Click += new System.EventHandler(this.btnShowAlertAgain_Click);
            // qatCustomizeItem1
            this.qatCustomizeItem1.Name = "qatCustomizeItem1";
            // comboItem31
            this.comboItem31.Text = "None";
            // comboItem32
            this.comboItem32.Text = "NotSet";
            // comboItem33
            this.comboItem33.Text = "RegularExpression";
            // comboItem50
            this.comboItem50.Text = "Wildcards";
            // rbnTabTest
            this.rbnTabTest.Name = "rbnTabTest";
            // galleryGroup1
            this.galleryGroup1.Name = "galleryGroup1";
            this.galleryGroup1.Text = "<b>ChartType</b>";
            // itemContainer133
            this.itemContainer133.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer133.Name = "itemContainer133";
            this.itemContainer133.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.controlContainerItem142});
            this.itemContainer133.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer133.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // controlContainerItem142
            this.controlContainerItem142.AllowItemResize = false;
            this.controlContainerItem142.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem142.Name = "controlContainerItem142";
            // comboItem201
            this.comboItem201.Text = "Left";
            // comboItem202
            this.comboItem202.Text = "Center";
            // comboItem203
            this.comboItem203.Text = "Right";
            // comboItem204
            this.comboItem204.Text = "Bottom";
            // comboItem205
            this.comboItem205.Text = "Center";
            // comboItem206
            this.comboItem206.Text = "Top";
            // comboItem207
            this.comboItem207.Text = "Left";
            // comboItem208
            this.comboItem208.Text = "Center";
            // comboItem209
            this.comboItem209.Text = "Right";
            // comboItem210
            this.comboItem210.Text = "Bottom";
            // comboItem211
            this.comboItem211.Text = "Center";
            // comboItem212
            this.comboItem212.Text = "Top";
            // comboItem85
            this.comboItem85.Text = "Left";
            // comboItem86
            this.comboItem86.Text = "Center";
            // comboItem87
            this.comboItem87.Text = "Right";
            // comboItem88
            this.comboItem88.Text = "Bottom";
            // comboItem89
            this.comboItem89.Text = "Center";
            // comboItem90
            this.comboItem90.Text = "Top";
            // comboItem91
            this.comboItem91.Text = "Left";
            // comboItem92
            this.comboItem92.Text = "Center";
            // comboItem93
            this.comboItem93.Text = "Right";
            // comboItem94
            this.comboItem94.Text = "Bottom";
            // comboItem95
            this.comboItem95.Text = "Center";
            // comboItem96
            this.comboItem96.Text = "Top";
            // comboItem73
            this.comboItem73.Text = "Left";
            // comboItem74
            this.comboItem74.Text = "Center";
            // comboItem75
            this.comboItem75.Text = "Right";
            // comboItem79
            this.comboItem79.Text = "Bottom";
            // comboItem80
            this.comboItem80.Text = "Center";
            // comboItem81
            this.comboItem81.Text = "Top";
            // comboItem76
            this.comboItem76.Text = "Left";
            // comboItem77
            this.comboItem77.Text = "Center";
            // comboItem78
            this.comboItem78.Text = "Right";
            // comboItem82
            this.comboItem82.Text = "Bottom";
            // comboItem83
            this.comboItem83.Text = "Center";
            // comboItem84
            this.comboItem84.Text = "Top";
            // checkedListBox7
            this.checkedListBox7.FormattingEnabled = true;
            this.checkedListBox7.Location = new System.Drawing.Point(4, 24);
            this.checkedListBox7.Name = "checkedListBox7";
            this.checkedListBox7.Size = new System.Drawing.Size(120, 94);
            this.checkedListBox7.TabIndex = 4;
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "closeall1.png");
            this.imageList1.Images.SetKeyName(1, "Save.png");
            this.imageList1.Images.SetKeyName(2, "Print.png");
            this.imageList1.Images.SetKeyName(3, "Exit.png");
            this.imageList1.Images.SetKeyName(4, "Close.png");
            this.imageList1.Images.SetKeyName(5, "printall.png");
            this.superTooltip1.DefaultFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.superTooltip1.DefaultTooltipSettings = new DevComponents.DotNetBar.SuperTooltipInfo("", "", "", null, null, DevComponents.DotNetBar.eTooltipColor.Gray);
            this.superTooltip1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            // buttonItem3
            this.buttonItem3.FixedSize = new System.Drawing.Size(75, 60);
            this.buttonItem3.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem3.Image")));
            this.buttonItem3.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem3.Name = "buttonItem3";
            this.buttonItem3.RibbonWordWrap = false;
            this.buttonItem3.SubItemsExpandWidth = 14;
            this.superTooltip1.SetSuperTooltip(this.buttonItem3, new DevComponents.DotNetBar.SuperTooltipInfo("Show Max Usage", "", "Click to add a data label to each lines max value", null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            this.buttonItem3.Text = "Max Usage";
            // buttonItem22
            this.buttonItem22.AutoExpandOnClick = true;
            this.buttonItem22.FixedSize = new System.Drawing.Size(75, 60);
            this.buttonItem22.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem22.Image")));
            this.buttonItem22.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem22.Name = "buttonItem22";
            this.buttonItem22.RibbonWordWrap = false;
            this.buttonItem22.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem23,
            this.buttonItem24});
            this.buttonItem22.SubItemsExpandWidth = 14;
            this.superTooltip1.SetSuperTooltip(this.buttonItem22, new DevComponents.DotNetBar.SuperTooltipInfo("Report Move", "", "Press the left mouse button and drag to move the report.", null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            this.buttonItem22.Text = "Move";
            // buttonItem23
            this.buttonItem23.GlobalItem = false;
            this.buttonItem23.Name = "buttonItem23";
            this.buttonItem23.Text = "Move Report";
            // buttonItem24
            this.buttonItem24.GlobalItem = false;
            this.buttonItem24.Name = "buttonItem24";
            this.buttonItem24.Text = "Move other items";
            // controlContainerItem7
            this.controlContainerItem7.AllowItemResize = false;
            this.controlContainerItem7.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem7.Name = "controlContainerItem7";
            // controlContainerItem4
            this.controlContainerItem4.AllowItemResize = false;
            this.controlContainerItem4.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem4.Name = "controlContainerItem4";
            // colorDialog1
            this.colorDialog1.AnyColor = true;
            this.colorDialog1.FullOpen = true;
            this.colorDialog1.ShowHelp = true;
            // controlContainerItem8
            this.controlContainerItem8.AllowItemResize = false;
            this.controlContainerItem8.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem8.Name = "controlContainerItem8";
            // textBoxItem1
            this.textBoxItem1.GlobalItem = false;
            this.textBoxItem1.Name = "textBoxItem1";
            this.textBoxItem1.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // comboItem17
            this.comboItem17.Text = "Last 24 hours";
            // comboItem16
            this.comboItem16.Text = "Last 7 days";
            // comboItem15
            this.comboItem15.Text = "Last 30 days";
            // comboItem14
            this.comboItem14.Text = "This week";
            // comboItem13
            this.comboItem13.Text = "This month";
            // comboItem12
            this.comboItem12.Text = "This quarter";
            // comboItem11
            this.comboItem11.Text = "This year";
            // comboItem10
            this.comboItem10.Text = "Previous week";
            // comboItem9
            this.comboItem9.Text = "Previous month";
            // comboItem8
            this.comboItem8.Text = "Previous quarter";
            // comboItem7
            this.comboItem7.Text = "Previous year";
            // colorPickerLabel
            this.colorPickerLabel.GlobalItem = false;
            this.colorPickerLabel.Name = "colorPickerLabel";
            this.colorPickerLabel.Text = "Change Title Color";
            // btnItemFlexReport
            this.btnItemFlexReport.Name = "btnItemFlexReport";
            this.btnItemFlexReport.Text = "FENROTOR FlexReport<font color=\"#C0504D\"></font>";
            // DotNetBarManager
            this.DotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.F1);
            this.DotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlC);
            this.DotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlA);
            this.DotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlV);
            this.DotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlX);
            this.DotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlZ);
            this.DotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlY);
            this.DotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.Del);
            this.DotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.Ins);
            this.DotNetBarManager1.BottomDockSite = this.dockSite4;
            this.DotNetBarManager1.EnableFullSizeDock = false;
            this.DotNetBarManager1.LeftDockSite = this.dockSite1;
            this.DotNetBarManager1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.DotNetBarManager1.ParentForm = this;
            this.DotNetBarManager1.RightDockSite = this.dockSite2;
            this.DotNetBarManager1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.DotNetBarManager1.ToolbarBottomDockSite = this.dockSite8;
            this.DotNetBarManager1.ToolbarLeftDockSite = this.dockSite5;
            this.DotNetBarManager1.ToolbarRightDockSite = this.dockSite6;
            this.DotNetBarManager1.ToolbarTopDockSite = this.dockSite7;
            this.DotNetBarManager1.TopDockSite = this.dockSite3;
            this.dockSite4.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dockSite4.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
            this.dockSite4.Location = new System.Drawing.Point(5, 606);
            this.dockSite4.Name = "dockSite4";
            this.dockSite4.Size = new System.Drawing.Size(818, 0);
            this.dockSite4.TabIndex = 49;
            this.dockSite4.TabStop = false;
            // dockSite1
            this.dockSite1.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite1.Dock = System.Windows.Forms.DockStyle.Left;
            this.dockSite1.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
            this.dockSite1.Location = new System.Drawing.Point(5, 208);
            this.dockSite1.Name = "dockSite1";
            this.dockSite1.Size = new System.Drawing.Size(0, 398);
            this.dockSite1.TabIndex = 46;
            this.dockSite1.TabStop = false;
            // dockSite2
            this.dockSite2.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite2.Dock = System.Windows.Forms.DockStyle.Right;
            this.dockSite2.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
            this.dockSite2.Location = new System.Drawing.Point(823, 208);
            this.dockSite2.Name = "dockSite2";
            this.dockSite2.Size = new System.Drawing.Size(0, 398);
            this.dockSite2.TabIndex = 47;
            this.dockSite2.TabStop = false;
            // dockSite8
            this.dockSite8.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dockSite8.Location = new System.Drawing.Point(5, 606);
            this.dockSite8.Name = "dockSite8";
            this.dockSite8.Size = new System.Drawing.Size(818, 0);
            this.dockSite8.TabIndex = 53;
            this.dockSite8.TabStop = false;
            // dockSite5
            this.dockSite5.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite5.Dock = System.Windows.Forms.DockStyle.Left;
            this.dockSite5.Location = new System.Drawing.Point(5, 1);
            this.dockSite5.Name = "dockSite5";
            this.dockSite5.Size = new System.Drawing.Size(0, 605);
            this.dockSite5.TabIndex = 50;
            this.dockSite5.TabStop = false;
            // dockSite6
            this.dockSite6.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite6.Dock = System.Windows.Forms.DockStyle.Right;
            this.dockSite6.Location = new System.Drawing.Point(823, 1);
            this.dockSite6.Name = "dockSite6";
            this.dockSite6.Size = new System.Drawing.Size(0, 605);
            this.dockSite6.TabIndex = 51;
            this.dockSite6.TabStop = false;
            // dockSite7
            this.dockSite7.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite7.Dock = System.Windows.Forms.DockStyle.Top;
            this.dockSite7.Location = new System.Drawing.Point(5, 1);
            this.dockSite7.Name = "dockSite7";
            this.dockSite7.Size = new System.Drawing.Size(818, 0);
            this.dockSite7.TabIndex = 52;
            this.dockSite7.TabStop = false;
            // dockSite3
            this.dockSite3.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dockSite3.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
            this.dockSite3.Location = new System.Drawing.Point(5, 1);
            this.dockSite3.Name = "dockSite3";
            this.dockSite3.Size = new System.Drawing.Size(818, 0);
            this.dockSite3.TabIndex = 48;
            this.dockSite3.TabStop = false;
            // controlContainerItem3
            this.controlContainerItem3.AllowItemResize = false;
            this.controlContainerItem3.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem3.Name = "controlContainerItem3";
            // comboItem97
            this.comboItem97.Text = "Left";
            // comboItem98
            this.comboItem98.Text = "Center";
            // comboItem99
            this.comboItem99.Text = "Right";
            // comboItem100
            this.comboItem100.Text = "Bottom";
            // comboItem101
            this.comboItem101.Text = "Center";
            // comboItem102
            this.comboItem102.Text = "Top";
            // comboItem103
            this.comboItem103.Text = "Left";
            // comboItem104
            this.comboItem104.Text = "Center";
            // comboItem105
            this.comboItem105.Text = "Right";
            // comboItem106
            this.comboItem106.Text = "Bottom";
            // comboItem107
            this.comboItem107.Text = "Center";
            // comboItem108
            this.comboItem108.Text = "Top";
            // comboItem109
            this.comboItem109.Text = "Left";
            // comboItem110
            this.comboItem110.Text = "Center";
            // comboItem111
            this.comboItem111.Text = "Right";
            // comboItem112
            this.comboItem112.Text = "Bottom";
            // comboItem113
            this.comboItem113.Text = "Center";
            // comboItem114
            this.comboItem114.Text = "Top";
            // comboItem115
            this.comboItem115.Text = "Left";
            // comboItem116
            this.comboItem116.Text = "Center";
            // comboItem117
            this.comboItem117.Text = "Right";
            // comboItem118
            this.comboItem118.Text = "Bottom";
            // comboItem119
            this.comboItem119.Text = "Center";
            // comboItem120
            this.comboItem120.Text = "Top";
            // controlContainerItem9
            this.controlContainerItem9.AllowItemResize = false;
            this.controlContainerItem9.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem9.Name = "controlContainerItem9";
            // btnAxisController
            this.btnAxisController.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAxisController.Location = new System.Drawing.Point(0, 0);
            this.btnAxisController.Name = "btnAxisController";
            this.btnAxisController.Size = new System.Drawing.Size(0, 0);
            this.btnAxisController.TabIndex = 0;
            // txtXaxisOrientation
            this.txtXaxisOrientation.GlobalItem = false;
            this.txtXaxisOrientation.Name = "txtXaxisOrientation";
            this.txtXaxisOrientation.TextBoxWidth = 40;
            this.txtXaxisOrientation.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // txtYaxisOrientation
            this.txtYaxisOrientation.GlobalItem = false;
            this.txtYaxisOrientation.Name = "txtYaxisOrientation";
            this.txtYaxisOrientation.TextBoxWidth = 40;
            this.txtYaxisOrientation.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // txtXTimeSpan
            this.txtXTimeSpan.GlobalItem = false;
            this.txtXTimeSpan.Name = "txtXTimeSpan";
            this.txtXTimeSpan.TextBoxWidth = 40;
            this.txtXTimeSpan.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // txtYCustomStep
            this.txtYCustomStep.GlobalItem = false;
            this.txtYCustomStep.Name = "txtYCustomStep";
            this.txtYCustomStep.TextBoxWidth = 40;
            this.txtYCustomStep.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // cmbXHorizAlign
            this.cmbXHorizAlign.ComboWidth = 60;
            this.cmbXHorizAlign.DropDownHeight = 106;
            this.cmbXHorizAlign.GlobalItem = false;
            this.cmbXHorizAlign.Items.AddRange(new object[] {
            this.comboItem73,
            this.comboItem74,
            this.comboItem75});
            this.cmbXHorizAlign.Name = "cmbXHorizAlign";
            // cmbXVertAlign
            this.cmbXVertAlign.ComboWidth = 60;
            this.cmbXVertAlign.DropDownHeight = 106;
            this.cmbXVertAlign.GlobalItem = false;
            this.cmbXVertAlign.Items.AddRange(new object[] {
            this.comboItem79,
            this.comboItem80,
            this.comboItem81});
            this.cmbXVertAlign.Name = "cmbXVertAlign";
            // cmbYHorizAlign
            this.cmbYHorizAlign.ComboWidth = 60;
            this.cmbYHorizAlign.DropDownHeight = 106;
            this.cmbYHorizAlign.GlobalItem = false;
            this.cmbYHorizAlign.Items.AddRange(new object[] {
            this.comboItem76,
            this.comboItem77,
            this.comboItem78});
            this.cmbYHorizAlign.Name = "cmbYHorizAlign";
            // cmbYVertAlign
            this.cmbYVertAlign.ComboWidth = 60;
            this.cmbYVertAlign.DropDownHeight = 106;
            this.cmbYVertAlign.GlobalItem = false;
            this.cmbYVertAlign.Items.AddRange(new object[] {
            this.comboItem82,
            this.comboItem83,
            this.comboItem84});
            this.cmbYVertAlign.Name = "cmbYVertAlign";
            // controlContainerItem15
            this.controlContainerItem15.AllowItemResize = false;
            this.controlContainerItem15.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem15.Name = "controlContainerItem15";
            // controlContainerItem62
            this.controlContainerItem62.AllowItemResize = false;
            this.controlContainerItem62.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem62.Name = "controlContainerItem62";
            // controlContainerItem61
            this.controlContainerItem61.AllowItemResize = false;
            this.controlContainerItem61.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem61.Name = "controlContainerItem61";
            // labelItem1
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.Text = "Widhth";
            // labelItem3
            this.labelItem3.Name = "labelItem3";
            this.labelItem3.Text = "labelItem3";
            // controlContainerItem97
            this.controlContainerItem97.AllowItemResize = false;
            this.controlContainerItem97.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem97.Name = "controlContainerItem97";
            // BottomSolid
            this.BottomSolid.Text = "Solid";
            // BottomDot
            this.BottomDot.Text = "Dot";
            // BottomDash
            this.BottomDash.Text = "Dash";
            // BottomDashDot
            this.BottomDashDot.Text = "Dash-Dot";
            // BottomDashDotDot
            this.BottomDashDotDot.Text = "Dash-Dot-Dot";
            // Solid
            this.Solid.Text = "Solid";
            // Dot
            this.Dot.Text = "Dot";
            // Dash
            this.Dash.Text = "Dash";
            // DashDot
            this.DashDot.Text = "Dash-Dot";
            // DashDotDot
            this.DashDotDot.Text = "Dash-Dot-Dot";
            // controlContainerItem160
            this.controlContainerItem160.AllowItemResize = false;
            this.controlContainerItem160.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem160.Name = "controlContainerItem160";
            // grpChartPanel
            this.grpChartPanel.BackColor = System.Drawing.Color.Transparent;
            this.grpChartPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.grpChartPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grpChartPanel.Controls.Add(this.panelExChart);
            this.grpChartPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.grpChartPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpChartPanel.Location = new System.Drawing.Point(5, 208);
            this.grpChartPanel.Name = "grpChartPanel";
            this.grpChartPanel.Size = new System.Drawing.Size(818, 398);
            this.grpChartPanel.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.grpChartPanel.Style.BackColorGradientAngle = 90;
            this.grpChartPanel.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.grpChartPanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpChartPanel.Style.BorderBottomWidth = 1;
            this.grpChartPanel.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.grpChartPanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpChartPanel.Style.BorderLeftWidth = 1;
            this.grpChartPanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpChartPanel.Style.BorderRightWidth = 1;
            this.grpChartPanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpChartPanel.Style.BorderTopWidth = 1;
            this.grpChartPanel.Style.CornerDiameter = 4;
            this.grpChartPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.grpChartPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.grpChartPanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.grpChartPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.grpChartPanel.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpChartPanel.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpChartPanel.TabIndex = 89;
            // panelExChart
            this.panelExChart.CanvasColor = System.Drawing.Color.Transparent;
            this.panelExChart.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelExChart.Controls.Add(this.m_tabControl);
            this.panelExChart.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelExChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelExChart.Location = new System.Drawing.Point(0, 0);
            this.panelExChart.Name = "panelExChart";
            this.panelExChart.Size = new System.Drawing.Size(812, 392);
            this.panelExChart.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelExChart.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelExChart.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelExChart.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelExChart.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelExChart.Style.GradientAngle = 90;
            this.panelExChart.TabIndex = 13;
            // m_tabControl
            this.m_tabControl.AutoCloseTabs = true;
            this.m_tabControl.BackColor = System.Drawing.Color.Transparent;
            this.m_tabControl.CanReorderTabs = true;
            this.m_tabControl.CloseButtonOnTabsAlwaysDisplayed = false;
            this.m_tabControl.CloseButtonOnTabsVisible = true;
            this.m_tabControl.CloseButtonPosition = DevComponents.DotNetBar.eTabCloseButtonPosition.Right;
            this.m_tabControl.Controls.Add(this.tabControlPanel1);
            this.m_tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_tabControl.ForeColor = System.Drawing.Color.Black;
            this.m_tabControl.Location = new System.Drawing.Point(0, 0);
            this.m_tabControl.Name = "m_tabControl";
            this.m_tabControl.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.m_tabControl.SelectedTabIndex = 0;
            this.m_tabControl.Size = new System.Drawing.Size(812, 392);
            this.m_tabControl.TabIndex = 87;
            this.m_tabControl.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.m_tabControl.Tabs.Add(this.tabItem2);
            this.m_tabControl.Text = "tabControl1";
            this.m_tabControl.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.m_tabControl_SelectedTabChanged);
            this.m_tabControl.TabItemClose += new DevComponents.DotNetBar.TabStrip.UserActionEventHandler(this.m_tabControl_TabItemClose);
            this.m_tabControl.SizeChanged += new System.EventHandler(this.m_tabControl_SizeChanged);
            // tabControlPanel1
            this.tabControlPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(812, 366);
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 87;
            this.tabControlPanel1.TabItem = this.tabItem2;
            // tabItem2
            this.tabItem2.AttachedControl = this.tabControlPanel1;
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.Text = "tabItem1";
            // tabItem1
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "tabItem1";
            this.MenuExpandable.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
        }
    }
}
