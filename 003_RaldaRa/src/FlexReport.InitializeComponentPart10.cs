/*
 * Configures part of the report form's ribbon: hidden tooltip-delay spinners (0–10000 ms),
 * chart-option checkboxes, and the Tools buttons, wiring each to its handler.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Compression;

using DevComponents.DotNetBar;
using System.Windows.Forms;
using System.Linq;
using Xceed.Chart.Core;
using Xceed.Chart.Standard;
using Xceed.Chart.GraphicsCore;
using DevComponents.DotNetBar.Controls;
using OfficeOpenXml;

namespace RaldaRa
{
    public partial class FlexReport : DevComponents.DotNetBar.Office2007RibbonForm
    {
        /// <summary>
        /// Only sets properties and hooks events on existing fields, so those controls must already
        /// be constructed before this runs.
        /// </summary>
        private void InitializeComponentPart10()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FlexReport));
            this.superTooltip1.SetSuperTooltip(this.lblAutopopDelay, new DevComponents.DotNetBar.SuperTooltipInfo("Auto pop delay", "", "Controls the period of time the tooltips remain visible if the mouse pointer is stationary within the report.", null, null, DevComponents.DotNetBar.eTooltipColor.Office2003));
            this.lblAutopopDelay.TabIndex = 1;
            this.lblAutopopDelay.Text = "Auto pop delay (ms)  ";
            this.lblAutopopDelay.Visible = false;
            // 
            // intAutoPopDelayUpDown
            // 
            this.intAutoPopDelayUpDown.AutoOverwrite = true;
            this.intAutoPopDelayUpDown.BackgroundStyle.Class = "DateTimeInputBackground";
            this.intAutoPopDelayUpDown.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.intAutoPopDelayUpDown.Increment = 10;
            this.intAutoPopDelayUpDown.Location = new System.Drawing.Point(112, 25);
            this.intAutoPopDelayUpDown.MaxValue = 10000;
            this.intAutoPopDelayUpDown.MinValue = 0;
            this.intAutoPopDelayUpDown.Name = "intAutoPopDelayUpDown";
            this.intAutoPopDelayUpDown.ShowUpDown = true;
            this.intAutoPopDelayUpDown.Size = new System.Drawing.Size(80, 20);
            this.superTooltip1.SetSuperTooltip(this.intAutoPopDelayUpDown, new DevComponents.DotNetBar.SuperTooltipInfo("Auto pop delay", "", "Controls the period of time the tooltips remain visible if the mouse pointer is stationary within the report.", null, null, DevComponents.DotNetBar.eTooltipColor.Office2003));
            this.intAutoPopDelayUpDown.TabIndex = 10;
            this.intAutoPopDelayUpDown.Value = 5000;
            this.intAutoPopDelayUpDown.Visible = false;
            this.intAutoPopDelayUpDown.ValueChanged += new System.EventHandler(this.intAutoPopDelayUpDown_ValueChanged);
            // 
            // lblReshowdelay
            // 
            this.lblReshowdelay.BackColor = System.Drawing.Color.Transparent;
            this.lblReshowdelay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblReshowdelay.Location = new System.Drawing.Point(4, 48);
            this.lblReshowdelay.Name = "lblReshowdelay";
            this.lblReshowdelay.Size = new System.Drawing.Size(103, 15);
            this.superTooltip1.SetSuperTooltip(this.lblReshowdelay, new DevComponents.DotNetBar.SuperTooltipInfo("Reshow delay", "", "Gets or sets the length of time that must transpire before subsequent tooltip windows appear as the mouse pointer moves from one report element to another.", null, null, DevComponents.DotNetBar.eTooltipColor.Office2003));
            this.lblReshowdelay.TabIndex = 3;
            this.lblReshowdelay.Text = "Reshow delay (ms)";
            this.lblReshowdelay.Visible = false;
            // 
            // intInitialDelayUpDown
            // 
            this.intInitialDelayUpDown.AutoOverwrite = true;
            this.intInitialDelayUpDown.BackgroundStyle.Class = "DateTimeInputBackground";
            this.intInitialDelayUpDown.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.intInitialDelayUpDown.Increment = 10;
            this.intInitialDelayUpDown.Location = new System.Drawing.Point(112, 48);
            this.intInitialDelayUpDown.MaxValue = 10000;
            this.intInitialDelayUpDown.MinValue = 0;
            this.intInitialDelayUpDown.Name = "intInitialDelayUpDown";
            this.intInitialDelayUpDown.ShowUpDown = true;
            this.intInitialDelayUpDown.Size = new System.Drawing.Size(80, 20);
            this.superTooltip1.SetSuperTooltip(this.intInitialDelayUpDown, new DevComponents.DotNetBar.SuperTooltipInfo("Initial delay", "", "Gets or sets the time that passes before the tooltip appears.", null, null, DevComponents.DotNetBar.eTooltipColor.Office2003));
            this.intInitialDelayUpDown.TabIndex = 11;
            this.intInitialDelayUpDown.Value = 500;
            this.intInitialDelayUpDown.Visible = false;
            this.intInitialDelayUpDown.ValueChanged += new System.EventHandler(this.intInitialDelayUpDown_ValueChanged);
            // 
            // lblInitialDelay
            // 
            this.lblInitialDelay.BackColor = System.Drawing.Color.Transparent;
            this.lblInitialDelay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblInitialDelay.Location = new System.Drawing.Point(4, 71);
            this.lblInitialDelay.Name = "lblInitialDelay";
            this.lblInitialDelay.Size = new System.Drawing.Size(103, 15);
            this.superTooltip1.SetSuperTooltip(this.lblInitialDelay, new DevComponents.DotNetBar.SuperTooltipInfo("Initial delay", "", "Gets or sets the time that passes before the tooltip appears.", null, null, DevComponents.DotNetBar.eTooltipColor.Office2003));
            this.lblInitialDelay.TabIndex = 2;
            this.lblInitialDelay.Text = "Initial delay (ms)";
            this.lblInitialDelay.Visible = false;
            // 
            // intReshowDelayUpDown
            // 
            this.intReshowDelayUpDown.AutoOverwrite = true;
            this.intReshowDelayUpDown.BackgroundStyle.Class = "DateTimeInputBackground";
            this.intReshowDelayUpDown.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.intReshowDelayUpDown.Increment = 10;
            this.intReshowDelayUpDown.Location = new System.Drawing.Point(112, 71);
            this.intReshowDelayUpDown.MaxValue = 10000;
            this.intReshowDelayUpDown.MinValue = 0;
            this.intReshowDelayUpDown.Name = "intReshowDelayUpDown";
            this.intReshowDelayUpDown.ShowUpDown = true;
            this.intReshowDelayUpDown.Size = new System.Drawing.Size(80, 20);
            this.superTooltip1.SetSuperTooltip(this.intReshowDelayUpDown, new DevComponents.DotNetBar.SuperTooltipInfo("Reshow delay", "", "Gets or sets the length of time that must transpire before subsequent tooltip windows appear as the mouse pointer moves from one report element to another.", null, null, DevComponents.DotNetBar.eTooltipColor.Office2003));
            this.intReshowDelayUpDown.TabIndex = 12;
            this.intReshowDelayUpDown.Value = 100;
            this.intReshowDelayUpDown.Visible = false;
            this.intReshowDelayUpDown.ValueChanged += new System.EventHandler(this.intReshowDelayUpDown_ValueChanged);
            // 
            // itemContainer5
            // 
            this.itemContainer5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer5.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer5.Name = "itemContainer5";
            this.itemContainer5.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer6,
            this.itemContainer7,
            this.itemContainer9});
            this.itemContainer5.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer5.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer6
            // 
            this.itemContainer6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer6.Name = "itemContainer6";
            this.itemContainer6.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.controlContainerItem5});
            this.itemContainer6.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer6.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // controlContainerItem5
            // 
            this.controlContainerItem5.AllowItemResize = false;
            this.controlContainerItem5.Control = this.chkEnableTooltipChange;
            this.controlContainerItem5.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem5.Name = "controlContainerItem5";
            // 
            // itemContainer7
            // 
            this.itemContainer7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer7.Name = "itemContainer7";
            this.itemContainer7.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.controlContainerItem6,
            this.controlContainerItem12});
            this.itemContainer7.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer7.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // controlContainerItem6
            // 
            this.controlContainerItem6.AllowItemResize = false;
            this.controlContainerItem6.Control = this.lblAutopopDelay;
            this.controlContainerItem6.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem6.Name = "controlContainerItem6";
            // 
            // controlContainerItem12
            // 
            this.controlContainerItem12.AllowItemResize = false;
            this.controlContainerItem12.Control = this.intAutoPopDelayUpDown;
            this.controlContainerItem12.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem12.Name = "controlContainerItem12";
            // 
            // itemContainer9
            // 
            this.itemContainer9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer9.Name = "itemContainer9";
            this.itemContainer9.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.controlContainerItem11,
            this.controlContainerItem13});
            this.itemContainer9.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer9.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // controlContainerItem11
            // 
            this.controlContainerItem11.AllowItemResize = false;
            this.controlContainerItem11.Control = this.lblInitialDelay;
            this.controlContainerItem11.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem11.Name = "controlContainerItem11";
            // 
            // controlContainerItem13
            // 
            this.controlContainerItem13.AllowItemResize = false;
            this.controlContainerItem13.Control = this.intInitialDelayUpDown;
            this.controlContainerItem13.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem13.Name = "controlContainerItem13";
            // 
            // itemContainer8
            // 
            this.itemContainer8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer8.Name = "itemContainer8";
            this.itemContainer8.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.controlContainerItem10,
            this.controlContainerItem14});
            this.itemContainer8.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer8.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // controlContainerItem10
            // 
            this.controlContainerItem10.AllowItemResize = false;
            this.controlContainerItem10.Control = this.lblReshowdelay;
            this.controlContainerItem10.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem10.Name = "controlContainerItem10";
            // 
            // controlContainerItem14
            // 
            this.controlContainerItem14.AllowItemResize = false;
            this.controlContainerItem14.Control = this.intReshowDelayUpDown;
            this.controlContainerItem14.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem14.Name = "controlContainerItem14";
            // 
            // rnBarChartSettings
            // 
            this.rnBarChartSettings.AutoOverflowEnabled = true;
            this.rnBarChartSettings.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rnBarChartSettings.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rnBarChartSettings.ContainerControlProcessDialogKey = true;
            this.rnBarChartSettings.Controls.Add(this.chkColorTools);
            this.rnBarChartSettings.Controls.Add(this.chkChartDatetimeTools);
            this.rnBarChartSettings.Controls.Add(this.chkFilleffectTools);
            this.rnBarChartSettings.Controls.Add(this.chkShowDataLabels);
            this.rnBarChartSettings.Controls.Add(this.chkHideMaxLicTools);
            this.rnBarChartSettings.Controls.Add(this.chkShowMarkers);
            this.rnBarChartSettings.Controls.Add(this.chkBorrowedTools);
            this.rnBarChartSettings.Controls.Add(this.chkDifferencesTools);
            this.rnBarChartSettings.Controls.Add(this.chkDenialsTools);
            this.rnBarChartSettings.Controls.Add(this.chkHighlighttodayTools);
            this.rnBarChartSettings.Dock = System.Windows.Forms.DockStyle.Left;
            this.rnBarChartSettings.DragDropSupport = true;
            this.rnBarChartSettings.EnableDragDrop = true;
            this.rnBarChartSettings.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer94});
            this.rnBarChartSettings.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.rnBarChartSettings.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.rnBarChartSettings.Location = new System.Drawing.Point(565, 0);
            this.rnBarChartSettings.Name = "rnBarChartSettings";
            this.rnBarChartSettings.ResizeItemsToFit = false;
            this.rnBarChartSettings.Size = new System.Drawing.Size(230, 148);
            this.rnBarChartSettings.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.rnBarChartSettings.TabIndex = 3;
            this.rnBarChartSettings.Text = "Report Settings";
            this.rnBarChartSettings.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rnBarChartSettings.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // chkColorTools
            // 
            this.chkColorTools.BackColor = System.Drawing.Color.Transparent;
            this.chkColorTools.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkColorTools.Location = new System.Drawing.Point(4, 4);
            this.chkColorTools.Name = "chkColorTools";
            this.chkColorTools.Size = new System.Drawing.Size(98, 15);
            this.superTooltip1.SetSuperTooltip(this.chkColorTools, new DevComponents.DotNetBar.SuperTooltipInfo("Color", "", "Select this option to have the report lines in different colors. Deselect for black lines.\r\n", null, null, DevComponents.DotNetBar.eTooltipColor.Office2003));
            this.chkColorTools.TabIndex = 0;
            this.chkColorTools.Text = "Color";
            this.chkColorTools.Visible = false;
            this.chkColorTools.CheckedChanged += new System.EventHandler(this.chkColorTools_CheckedChanged);
            // 
            // chkChartDatetimeTools
            // 
            this.chkChartDatetimeTools.BackColor = System.Drawing.Color.Transparent;
            this.chkChartDatetimeTools.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkChartDatetimeTools.Location = new System.Drawing.Point(107, 4);
            this.chkChartDatetimeTools.Name = "chkChartDatetimeTools";
            this.chkChartDatetimeTools.Size = new System.Drawing.Size(115, 15);
            this.superTooltip1.SetSuperTooltip(this.chkChartDatetimeTools, new DevComponents.DotNetBar.SuperTooltipInfo("Created DateTime", "", "Add the creation date and time to the report.", null, null, DevComponents.DotNetBar.eTooltipColor.Office2003, true, true, new System.Drawing.Size(127, 54)));
            this.chkChartDatetimeTools.TabIndex = 6;
            this.chkChartDatetimeTools.Text = "Created Date Time";
            this.chkChartDatetimeTools.Visible = false;
            this.chkChartDatetimeTools.CheckedChanged += new System.EventHandler(this.chkCreatedDateTimeTools_CheckedChanged);
            // 
            // chkFilleffectTools
            // 
            this.chkFilleffectTools.BackColor = System.Drawing.Color.Transparent;
            this.chkFilleffectTools.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkFilleffectTools.Location = new System.Drawing.Point(4, 25);
            this.chkFilleffectTools.Name = "chkFilleffectTools";
            this.chkFilleffectTools.Size = new System.Drawing.Size(98, 15);
            this.superTooltip1.SetSuperTooltip(this.chkFilleffectTools, new DevComponents.DotNetBar.SuperTooltipInfo("Fill effect", "", "Select this option to have a fill effect for the chart lines. Deselect this option to use only lines.\r\n", null, null, DevComponents.DotNetBar.eTooltipColor.Office2003));
            this.chkFilleffectTools.TabIndex = 1;
            this.chkFilleffectTools.Text = "Fill effect";
            this.chkFilleffectTools.Visible = false;
            this.chkFilleffectTools.CheckedChanged += new System.EventHandler(this.chkFilleffectTools_CheckedChanged);
            // 
            // chkShowDataLabels
            // 
            this.chkShowDataLabels.BackColor = System.Drawing.Color.Transparent;
            this.chkShowDataLabels.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkShowDataLabels.Location = new System.Drawing.Point(107, 25);
            this.chkShowDataLabels.Name = "chkShowDataLabels";
            this.chkShowDataLabels.Size = new System.Drawing.Size(112, 15);
            this.superTooltip1.SetSuperTooltip(this.chkShowDataLabels, new DevComponents.DotNetBar.SuperTooltipInfo("Show Data Labels", "", "Show data labels on all points on the report", null, null, DevComponents.DotNetBar.eTooltipColor.Office2003, true, true, new System.Drawing.Size(127, 54)));
            this.chkShowDataLabels.TabIndex = 7;
            this.chkShowDataLabels.Text = "Show Data Labels";
            this.chkShowDataLabels.Visible = false;
            this.chkShowDataLabels.CheckedChanged += new System.EventHandler(this.chkShowDataLabels_CheckedChanged);
            // 
            // chkHideMaxLicTools
            // 
            this.chkHideMaxLicTools.BackColor = System.Drawing.Color.Transparent;
            this.chkHideMaxLicTools.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkHideMaxLicTools.Location = new System.Drawing.Point(4, 46);
            this.chkHideMaxLicTools.Name = "chkHideMaxLicTools";
            this.chkHideMaxLicTools.Size = new System.Drawing.Size(98, 15);
            this.superTooltip1.SetSuperTooltip(this.chkHideMaxLicTools, new DevComponents.DotNetBar.SuperTooltipInfo("Issued Licenses", "", "Select to show the Issued Licenses line", null, null, DevComponents.DotNetBar.eTooltipColor.Office2003, true, true, new System.Drawing.Size(121, 54)));
            this.chkHideMaxLicTools.TabIndex = 2;
            this.chkHideMaxLicTools.Text = "Issued Licenses";
            this.chkHideMaxLicTools.Visible = false;
            this.chkHideMaxLicTools.CheckedChanged += new System.EventHandler(this.chkHideMaxLicTools_CheckedChanged);
            // 
            // chkShowMarkers
            // 
            this.chkShowMarkers.BackColor = System.Drawing.Color.Transparent;
            this.chkShowMarkers.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkShowMarkers.Location = new System.Drawing.Point(107, 46);
            this.chkShowMarkers.Name = "chkShowMarkers";
            this.chkShowMarkers.Size = new System.Drawing.Size(93, 15);
            this.superTooltip1.SetSuperTooltip(this.chkShowMarkers, new DevComponents.DotNetBar.SuperTooltipInfo("Show markers", "", "Show markers on all points on the report", null, null, DevComponents.DotNetBar.eTooltipColor.Office2003, true, true, new System.Drawing.Size(122, 54)));
            this.chkShowMarkers.TabIndex = 8;
            this.chkShowMarkers.Text = "Show Markers";
            this.chkShowMarkers.Visible = false;
            this.chkShowMarkers.CheckedChanged += new System.EventHandler(this.chkShowMarkers_CheckedChanged);
            // 
            // chkBorrowedTools
            // 
            this.chkBorrowedTools.BackColor = System.Drawing.Color.Transparent;
            this.chkBorrowedTools.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkBorrowedTools.Location = new System.Drawing.Point(4, 67);
            this.chkBorrowedTools.Name = "chkBorrowedTools";
            this.chkBorrowedTools.Size = new System.Drawing.Size(98, 15);
            this.superTooltip1.SetSuperTooltip(this.chkBorrowedTools, new DevComponents.DotNetBar.SuperTooltipInfo("Borrowed", "", "Show borrowed usage separately", null, null, DevComponents.DotNetBar.eTooltipColor.Office2003));
            this.chkBorrowedTools.TabIndex = 3;
            this.chkBorrowedTools.Text = "Borrowed";
            this.chkBorrowedTools.Visible = false;
            this.chkBorrowedTools.CheckedChanged += new System.EventHandler(this.chkBorrowedTools_CheckedChanged);
            // 
            // chkDifferencesTools
            // 
            this.chkDifferencesTools.BackColor = System.Drawing.Color.Transparent;
            this.chkDifferencesTools.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkDifferencesTools.Location = new System.Drawing.Point(107, 67);
            this.chkDifferencesTools.Name = "chkDifferencesTools";
            this.chkDifferencesTools.Size = new System.Drawing.Size(77, 15);
            this.superTooltip1.SetSuperTooltip(this.chkDifferencesTools, new DevComponents.DotNetBar.SuperTooltipInfo("Differences", "", "Show only differences between the two tables \'log\' and \'DetailedLog*\'.", null, null, DevComponents.DotNetBar.eTooltipColor.Office2003));
            this.chkDifferencesTools.TabIndex = 19;
            this.chkDifferencesTools.Text = "Differences";
            this.chkDifferencesTools.Visible = false;
            this.chkDifferencesTools.CheckedChanged += new System.EventHandler(this.chkDifferencesTools_CheckedChanged);
            // 
            // chkDenialsTools
            // 
            this.chkDenialsTools.BackColor = System.Drawing.Color.Transparent;
            this.chkDenialsTools.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkDenialsTools.Location = new System.Drawing.Point(4, 88);
            this.chkDenialsTools.Name = "chkDenialsTools";
            this.chkDenialsTools.Size = new System.Drawing.Size(98, 15);
            this.superTooltip1.SetSuperTooltip(this.chkDenialsTools, new DevComponents.DotNetBar.SuperTooltipInfo("Denials", "", "Include denials in the report", null, null, DevComponents.DotNetBar.eTooltipColor.Office2003, true, true, new System.Drawing.Size(107, 54)));
            this.chkDenialsTools.TabIndex = 4;
            this.chkDenialsTools.Text = "Denials";
            this.chkDenialsTools.Visible = false;
            this.chkDenialsTools.CheckedChanged += new System.EventHandler(this.chkDenialsTools_CheckedChanged);
            // 
            // chkHighlighttodayTools
            // 
            this.chkHighlighttodayTools.BackColor = System.Drawing.Color.Transparent;
            this.chkHighlighttodayTools.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkHighlighttodayTools.Location = new System.Drawing.Point(4, 109);
            this.chkHighlighttodayTools.Name = "chkHighlighttodayTools";
            this.chkHighlighttodayTools.Size = new System.Drawing.Size(98, 15);
            this.superTooltip1.SetSuperTooltip(this.chkHighlighttodayTools, new DevComponents.DotNetBar.SuperTooltipInfo("Highlight today", "", "Highlight today’s line in PerDay report", null, null, DevComponents.DotNetBar.eTooltipColor.Office2003, true, true, new System.Drawing.Size(118, 54)));
            this.chkHighlighttodayTools.TabIndex = 5;
            this.chkHighlighttodayTools.Text = "Highlight today";
            this.chkHighlighttodayTools.Visible = false;
            this.chkHighlighttodayTools.CheckedChanged += new System.EventHandler(this.chkHighlighttodayTools_CheckedChanged);
            // 
            // itemContainer94
            // 
            this.itemContainer94.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer94.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer94.Name = "itemContainer94";
            this.itemContainer94.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer95,
            this.itemContainer96,
            this.itemContainer97,
            this.itemContainer98,
            this.itemContainer99,
            this.itemContainer100});
            this.itemContainer94.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer94.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer95
            // 
            this.itemContainer95.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer95.Name = "itemContainer95";
            this.itemContainer95.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.controlContainerItem69,
            this.controlContainerItem77});
            this.itemContainer95.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer95.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // controlContainerItem69
            // 
            this.controlContainerItem69.AllowItemResize = false;
            this.controlContainerItem69.Control = this.chkColorTools;
            this.controlContainerItem69.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem69.Name = "controlContainerItem69";
            // 
            // controlContainerItem77
            // 
            this.controlContainerItem77.AllowItemResize = false;
            this.controlContainerItem77.Control = this.chkChartDatetimeTools;
            this.controlContainerItem77.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem77.Name = "controlContainerItem77";
            // 
            // itemContainer96
            // 
            this.itemContainer96.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer96.Name = "itemContainer96";
            this.itemContainer96.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.controlContainerItem70,
            this.controlContainerItem75});
            this.itemContainer96.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer96.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // controlContainerItem70
            // 
            this.controlContainerItem70.AllowItemResize = false;
            this.controlContainerItem70.Control = this.chkFilleffectTools;
            this.controlContainerItem70.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem70.Name = "controlContainerItem70";
            // 
            // controlContainerItem75
            // 
            this.controlContainerItem75.AllowItemResize = false;
            this.controlContainerItem75.Control = this.chkShowDataLabels;
            this.controlContainerItem75.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem75.Name = "controlContainerItem75";
            // 
            // itemContainer97
            // 
            this.itemContainer97.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer97.Name = "itemContainer97";
            this.itemContainer97.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.controlContainerItem71,
            this.controlContainerItem76});
            this.itemContainer97.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer97.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // controlContainerItem71
            // 
            this.controlContainerItem71.AllowItemResize = false;
            this.controlContainerItem71.Control = this.chkHideMaxLicTools;
            this.controlContainerItem71.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem71.Name = "controlContainerItem71";
            // 
            // controlContainerItem76
            // 
            this.controlContainerItem76.AllowItemResize = false;
            this.controlContainerItem76.Control = this.chkShowMarkers;
            this.controlContainerItem76.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem76.Name = "controlContainerItem76";
            // 
            // itemContainer98
            // 
            this.itemContainer98.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer98.Name = "itemContainer98";
            this.itemContainer98.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.controlContainerItem72,
            this.controlContainerItem109});
            this.itemContainer98.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer98.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // controlContainerItem72
            // 
            this.controlContainerItem72.AllowItemResize = false;
            this.controlContainerItem72.Control = this.chkBorrowedTools;
            this.controlContainerItem72.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem72.Name = "controlContainerItem72";
            // 
            // controlContainerItem109
            // 
            this.controlContainerItem109.AllowItemResize = false;
            this.controlContainerItem109.Control = this.chkDifferencesTools;
            this.controlContainerItem109.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem109.Name = "controlContainerItem109";
            // 
            // itemContainer99
            // 
            this.itemContainer99.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer99.Name = "itemContainer99";
            this.itemContainer99.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.controlContainerItem73});
            this.itemContainer99.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer99.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // controlContainerItem73
            // 
            this.controlContainerItem73.AllowItemResize = false;
            this.controlContainerItem73.Control = this.chkDenialsTools;
            this.controlContainerItem73.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem73.Name = "controlContainerItem73";
            // 
            // itemContainer100
            // 
            this.itemContainer100.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer100.Name = "itemContainer100";
            this.itemContainer100.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.controlContainerItem74});
            this.itemContainer100.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer100.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // controlContainerItem74
            // 
            this.controlContainerItem74.AllowItemResize = false;
            this.controlContainerItem74.Control = this.chkHighlighttodayTools;
            this.controlContainerItem74.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem74.Name = "controlContainerItem74";
            // 
            // rbnBarTools
            // 
            this.rbnBarTools.AutoOverflowEnabled = true;
            this.rbnBarTools.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbnBarTools.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbnBarTools.ContainerControlProcessDialogKey = true;
            this.rbnBarTools.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbnBarTools.DragDropSupport = true;
            this.rbnBarTools.EnableDragDrop = true;
            this.rbnBarTools.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer10,
            this.itemContainer13,
            this.itemContainer16,
            this.itemContainer19,
            this.itemContainer22,
            this.itemContainer25,
            this.itemContainer28});
            this.rbnBarTools.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.rbnBarTools.Location = new System.Drawing.Point(3, 0);
            this.rbnBarTools.Name = "rbnBarTools";
            this.rbnBarTools.ResizeItemsToFit = false;
            this.rbnBarTools.Size = new System.Drawing.Size(562, 148);
            this.rbnBarTools.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.rbnBarTools.TabIndex = 2;
            this.rbnBarTools.Text = "Tools";
            this.rbnBarTools.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbnBarTools.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer10
            // 
            this.itemContainer10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer10.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer10.Name = "itemContainer10";
            this.itemContainer10.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer11,
            this.itemContainer12});
            this.itemContainer10.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer10.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer11
            // 
            this.itemContainer11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer11.Name = "itemContainer11";
            this.itemContainer11.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnTGetValue});
            this.itemContainer11.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer11.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnTGetValue
            // 
            this.btnTGetValue.FixedSize = new System.Drawing.Size(75, 60);
            this.btnTGetValue.Image = ((System.Drawing.Image)(resources.GetObject("btnTGetValue.Image")));
            this.btnTGetValue.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnTGetValue.Name = "btnTGetValue";
            this.btnTGetValue.RibbonWordWrap = false;
            this.btnTGetValue.SubItemsExpandWidth = 14;
            this.superTooltip1.SetSuperTooltip(this.btnTGetValue, new DevComponents.DotNetBar.SuperTooltipInfo("Get Value", "", "Show the value in a dialog box. Click on a line to get the X and Y-axis value of the point", null, null, DevComponents.DotNetBar.eTooltipColor.Office2003));
            this.btnTGetValue.Text = "Get Value";
            this.btnTGetValue.Click += new System.EventHandler(this.btnTGetValue_Click);
            // 
            // itemContainer12
            // 
            this.itemContainer12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer12.Name = "itemContainer12";
            this.itemContainer12.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnShowValue});
            this.itemContainer12.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer12.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnShowValue
            // 
            this.btnShowValue.FixedSize = new System.Drawing.Size(75, 60);
            this.btnShowValue.Image = ((System.Drawing.Image)(resources.GetObject("btnShowValue.Image")));
            this.btnShowValue.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnShowValue.Name = "btnShowValue";
            this.btnShowValue.RibbonWordWrap = false;
            this.btnShowValue.SubItemsExpandWidth = 14;
            this.superTooltip1.SetSuperTooltip(this.btnShowValue, new DevComponents.DotNetBar.SuperTooltipInfo("Add Data Label", "", "Add a data label to the report. Click on a line to add the Y-axis value of the point", null, null, DevComponents.DotNetBar.eTooltipColor.Office2003));
            this.btnShowValue.Text = "Data Label";
            this.btnShowValue.Click += new System.EventHandler(this.btnShowValue_Click);
            // 
            // itemContainer13
            // 
            this.itemContainer13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer13.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer13.Name = "itemContainer13";
            this.itemContainer13.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer14,
            this.itemContainer15});
            this.itemContainer13.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer13.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer14
            // 
            this.itemContainer14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer14.Name = "itemContainer14";
            this.itemContainer14.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnShowMaxUsage});
            this.itemContainer14.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer14.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnShowMaxUsage
            // 
            this.btnShowMaxUsage.FixedSize = new System.Drawing.Size(75, 60);
            this.btnShowMaxUsage.Image = ((System.Drawing.Image)(resources.GetObject("btnShowMaxUsage.Image")));
            this.btnShowMaxUsage.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnShowMaxUsage.Name = "btnShowMaxUsage";
            this.btnShowMaxUsage.RibbonWordWrap = false;
            this.btnShowMaxUsage.SubItemsExpandWidth = 14;
            this.superTooltip1.SetSuperTooltip(this.btnShowMaxUsage, new DevComponents.DotNetBar.SuperTooltipInfo("Show Max Usage", "", "Click to add a data label to each lines max value", null, null, DevComponents.DotNetBar.eTooltipColor.Office2003));
            this.btnShowMaxUsage.Text = "Max Usage";
            this.btnShowMaxUsage.Click += new System.EventHandler(this.btnShowMaxUsage_Click);
            // 
            // itemContainer15
            // 
            this.itemContainer15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer15.Name = "itemContainer15";
            this.itemContainer15.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnTHighlight});
            this.itemContainer15.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer15.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnTHighlight
            // 
            this.btnTHighlight.FixedSize = new System.Drawing.Size(75, 60);
            this.btnTHighlight.Image = ((System.Drawing.Image)(resources.GetObject("btnTHighlight.Image")));
            this.btnTHighlight.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnTHighlight.Name = "btnTHighlight";
            this.btnTHighlight.RibbonWordWrap = false;
            this.btnTHighlight.SubItemsExpandWidth = 14;
            this.superTooltip1.SetSuperTooltip(this.btnTHighlight, new DevComponents.DotNetBar.SuperTooltipInfo("Highlight", "", "Click on a line in the report or in the legend to make the the line red and bold.", null, null, DevComponents.DotNetBar.eTooltipColor.Office2003));
            this.btnTHighlight.Text = "Highlight";
            this.btnTHighlight.Click += new System.EventHandler(this.btnTHighlight_Click);
            // 
            // itemContainer16
            // 
            this.itemContainer16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer16.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer16.Name = "itemContainer16";
            this.itemContainer16.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer17,
            this.itemContainer18});
            this.itemContainer16.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer16.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer17
            // 
            this.itemContainer17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer17.Name = "itemContainer17";
            this.itemContainer17.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnTHide});
            this.itemContainer17.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer17.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnTHide
            // 
            this.btnTHide.FixedSize = new System.Drawing.Size(75, 60);
            this.btnTHide.Image = ((System.Drawing.Image)(resources.GetObject("btnTHide.Image")));
            this.btnTHide.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnTHide.Name = "btnTHide";
            this.btnTHide.RibbonWordWrap = false;
            this.btnTHide.SubItemsExpandWidth = 14;
            this.superTooltip1.SetSuperTooltip(this.btnTHide, new DevComponents.DotNetBar.SuperTooltipInfo("Hide Line", "", "Click on a line or bar in the report or in the legend to hide it.", null, null, DevComponents.DotNetBar.eTooltipColor.Office2003));
            this.btnTHide.Text = "Hide Line";
            this.btnTHide.Click += new System.EventHandler(this.btnTHide_Click);
            // 
            // itemContainer18
            // 
            this.itemContainer18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer18.Name = "itemContainer18";
            this.itemContainer18.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnTIsolate});
            this.itemContainer18.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer18.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnTIsolate
            // 
            this.btnTIsolate.FixedSize = new System.Drawing.Size(75, 60);
            this.btnTIsolate.Image = ((System.Drawing.Image)(resources.GetObject("btnTIsolate.Image")));
            this.btnTIsolate.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnTIsolate.Name = "btnTIsolate";
            this.btnTIsolate.RibbonWordWrap = false;
            this.btnTIsolate.SubItemsExpandWidth = 14;
            this.superTooltip1.SetSuperTooltip(this.btnTIsolate, new DevComponents.DotNetBar.SuperTooltipInfo("Isolate", "", "Click on a line or bar in the report or in the legend to hide all other lines or bars.", null, null, DevComponents.DotNetBar.eTooltipColor.Office2003));
            this.btnTIsolate.Text = "Isolate";
            this.btnTIsolate.Click += new System.EventHandler(this.btnTIsolate_Click);
            // 
            // itemContainer19
            // 
            this.itemContainer19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer19.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer19.Name = "itemContainer19";
            this.itemContainer19.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer20,
            this.itemContainer21});
            this.itemContainer19.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer19.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer20
            // 
            this.itemContainer20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer20.Name = "itemContainer20";
            this.itemContainer20.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnTLineColor});
            this.itemContainer20.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer20.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnTLineColor
            // 
            this.btnTLineColor.FixedSize = new System.Drawing.Size(75, 60);
            this.btnTLineColor.Image = ((System.Drawing.Image)(resources.GetObject("btnTLineColor.Image")));
            this.btnTLineColor.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnTLineColor.Name = "btnTLineColor";
            this.btnTLineColor.RibbonWordWrap = false;
            this.btnTLineColor.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnChangeLineColors,
            this.btnClrPickerTitle,
            this.btnClrPickerChangeAxisText,
            this.btnColorWalls,
            this.btnColorBackground,
            this.btnSaveBGColors,
            this.btnSaveTitleAsStandard,
            this.btnSaveAxisAsStandard});
            this.btnTLineColor.SubItemsExpandWidth = 14;
            this.superTooltip1.SetSuperTooltip(this.btnTLineColor, new DevComponents.DotNetBar.SuperTooltipInfo("Line Color", "", "Click on a line or bar in the report or in the legend to change the color.", null, null, DevComponents.DotNetBar.eTooltipColor.Office2003));
            this.btnTLineColor.Text = "Color";
            this.btnTLineColor.Click += new System.EventHandler(this.btnTLineColor_Click);
            // 
            // btnChangeLineColors
            // 
            this.btnChangeLineColors.Name = "btnChangeLineColors";
            this.btnChangeLineColors.Text = "Line management";
            this.btnChangeLineColors.Click += new System.EventHandler(this.btnChangeLineColors_Click);
            // 
            // btnClrPickerTitle
            // 
            this.btnClrPickerTitle.GlobalItem = false;
            this.btnClrPickerTitle.Name = "btnClrPickerTitle";
            this.btnClrPickerTitle.Text = "Change Title Color";
            this.btnClrPickerTitle.SelectedColorChanged += new System.EventHandler(this.btnClrPickerTitle_SelectedColorChanged);
            // 
            // btnClrPickerChangeAxisText
            // 
            this.btnClrPickerChangeAxisText.GlobalItem = false;
            this.btnClrPickerChangeAxisText.Name = "btnClrPickerChangeAxisText";
            this.btnClrPickerChangeAxisText.Text = "Change Axis Text Color";
            this.btnClrPickerChangeAxisText.SelectedColorChanged += new System.EventHandler(this.btnClrPickerChangeAxisText_SelectedColorChanged);
            // 
            // btnColorWalls
            // 
            this.btnColorWalls.GlobalItem = false;
            this.btnColorWalls.Name = "btnColorWalls";
            this.btnColorWalls.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnWallsBeginColor,
            this.btnWallsEndColor});
            this.superTooltip1.SetSuperTooltip(this.btnColorWalls, new DevComponents.DotNetBar.SuperTooltipInfo("Report background", "", "Change the Report background colors", null, null, DevComponents.DotNetBar.eTooltipColor.Office2003, true, true, new System.Drawing.Size(112, 54)));
            this.btnColorWalls.Text = "Report background";
            // 
            // btnWallsBeginColor
            // 
            this.btnWallsBeginColor.Name = "btnWallsBeginColor";
            this.btnWallsBeginColor.Text = "Begin Color";
            this.btnWallsBeginColor.Click += new System.EventHandler(this.btnWallsBeginColor_Click);
            // 
            // btnWallsEndColor
            // 
            this.btnWallsEndColor.Name = "btnWallsEndColor";
            this.btnWallsEndColor.Text = "End Color";
            this.btnWallsEndColor.Click += new System.EventHandler(this.btnWallsEndColor_Click);
            // 
            // btnColorBackground
            // 
            this.btnColorBackground.GlobalItem = false;
            this.btnColorBackground.Name = "btnColorBackground";
            this.btnColorBackground.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnBackBeginColor,
            this.btnBackEndColor});
            this.superTooltip1.SetSuperTooltip(this.btnColorBackground, new DevComponents.DotNetBar.SuperTooltipInfo("Set Background Color", "", "Change the Background color.", null, null, DevComponents.DotNetBar.eTooltipColor.Office2003));
            this.btnColorBackground.Text = "Background";
            // 
            // btnBackBeginColor
            // 
            this.btnBackBeginColor.Name = "btnBackBeginColor";
            this.btnBackBeginColor.Text = "Begin Color";
            this.btnBackBeginColor.Click += new System.EventHandler(this.btnBackBeginColor_Click);
            // 
            // btnBackEndColor
            // 
            this.btnBackEndColor.Name = "btnBackEndColor";
            this.btnBackEndColor.Text = "End Color";
            this.btnBackEndColor.Click += new System.EventHandler(this.btnBackEndColor_Click);
            // 
            // btnSaveBGColors
            // 
            this.btnSaveBGColors.GlobalItem = false;
            this.btnSaveBGColors.Name = "btnSaveBGColors";
            this.superTooltip1.SetSuperTooltip(this.btnSaveBGColors, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "", null, null, DevComponents.DotNetBar.eTooltipColor.Office2003));
            this.btnSaveBGColors.Text = "Save background colors as standard";
            this.btnSaveBGColors.Click += new System.EventHandler(this.btnSaveBGColors_Click);
            // 
            // btnSaveTitleAsStandard
            // 
            this.btnSaveTitleAsStandard.GlobalItem = false;
            this.btnSaveTitleAsStandard.Name = "btnSaveTitleAsStandard";
            this.btnSaveTitleAsStandard.Text = "Save title colors as standard";
            this.btnSaveTitleAsStandard.Click += new System.EventHandler(this.btnSaveTitleAsStandard_Click);
            // 
            // btnSaveAxisAsStandard
            // 
            this.btnSaveAxisAsStandard.GlobalItem = false;
            this.btnSaveAxisAsStandard.Name = "btnSaveAxisAsStandard";
            this.btnSaveAxisAsStandard.Text = "Save axis colors as standard";
            this.btnSaveAxisAsStandard.Click += new System.EventHandler(this.btnSaveAxisAsStandard_Click);
            // 
            // itemContainer21
            // 
            this.itemContainer21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer21.Name = "itemContainer21";
            this.itemContainer21.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnChangeText});
            this.itemContainer21.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer21.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnChangeText
            // 
            this.btnChangeText.AutoExpandOnClick = true;
            this.btnChangeText.FixedSize = new System.Drawing.Size(75, 60);
            this.btnChangeText.Image = ((System.Drawing.Image)(resources.GetObject("btnChangeText.Image")));
            this.btnChangeText.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnChangeText.Name = "btnChangeText";
            this.btnChangeText.RibbonWordWrap = false;
            this.btnChangeText.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.txtBoxTitleChange});
            this.btnChangeText.SubItemsExpandWidth = 14;
            this.superTooltip1.SetSuperTooltip(this.btnChangeText, new DevComponents.DotNetBar.SuperTooltipInfo("Change Title Text", "", "Change title of the report", null, null, DevComponents.DotNetBar.eTooltipColor.Office2003));
            this.btnChangeText.Text = "Title";
            this.btnChangeText.PopupShowing += new System.EventHandler(this.btnChangeText_PopupShowing);
            // 
            // txtBoxTitleChange
            // 
            this.txtBoxTitleChange.GlobalItem = false;
            this.txtBoxTitleChange.MaxLength = 7000;
            this.txtBoxTitleChange.Name = "txtBoxTitleChange";
            this.txtBoxTitleChange.TextBoxWidth = 750;
            this.txtBoxTitleChange.WatermarkColor = System.Drawing.SystemColors.GrayText;
            this.txtBoxTitleChange.InputTextChanged += new DevComponents.DotNetBar.TextBoxItem.TextChangedEventHandler(this.txtBoxTitleChange_InputTextChanged);
            // 
            // itemContainer22
            // 
            this.itemContainer22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer22.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer22.Name = "itemContainer22";
            this.itemContainer22.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer23,
            this.itemContainer24});
            this.itemContainer22.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer22.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer23
            // 
            this.itemContainer23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer23.Name = "itemContainer23";
            this.itemContainer23.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnTZoom});
            this.itemContainer23.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer23.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnTZoom
            // 
            this.btnTZoom.FixedSize = new System.Drawing.Size(75, 60);
            this.btnTZoom.Image = ((System.Drawing.Image)(resources.GetObject("btnTZoom.Image")));
            this.btnTZoom.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnTZoom.Name = "btnTZoom";
            this.btnTZoom.RibbonWordWrap = false;
            this.btnTZoom.SubItemsExpandWidth = 14;
            this.superTooltip1.SetSuperTooltip(this.btnTZoom, new DevComponents.DotNetBar.SuperTooltipInfo("Zoom/Pan", "", "", null, null, DevComponents.DotNetBar.eTooltipColor.Office2003));
            this.btnTZoom.Text = "Zoom/Pan";
            this.btnTZoom.Click += new System.EventHandler(this.btnTZoom_Click);
        }

    }
}
