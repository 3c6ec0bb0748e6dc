/*
 * Lays out ribbon panels for report settings: hidden search, width and multi-select tree controls
 * nest in item containers, and both Generate Report buttons share one click handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows;
using System.Windows.Forms;
using System.Configuration;
using System.ServiceModel;
using Xceed.Grid.Reporting;
using Xceed.Chart.Core;
using Xceed.Chart.Standard;
using Xceed.Chart.GraphicsCore;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using DevComponents.AdvTree;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using OfficeOpenXml;
using OfficeOpenXml.Style;

namespace RaldaRa
{
	public partial class FlexReport : Office2007RibbonForm
	{
        /// <summary>
        /// Every field it configures must already be constructed; the resource manager supplies
        /// only the two button images.
        /// </summary>
        private void InitializeComponentPart5()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FlexReport));
		  		  
		  this.IntInputGFeatures.Size = new System.Drawing.Size(59,20);
		  this.superTooltip1.SetSuperTooltip(this.IntInputGFeatures, new DevComponents.DotNetBar.SuperTooltipInfo("Width","","change the width.",null,null,eTooltipColor.Gray,true,true,new System.Drawing.Size(109, 42)));
		  this.IntInputGFeatures.TabIndex = 9;
		  this.IntInputGFeatures.Value = 178;
		  this.IntInputGFeatures.Visible = false;
		  this.IntInputGFeatures.ValueChanged  += new System.EventHandler(this.IntInputGFeatures_ValueChanged);
		  
		  this.adTreeDTGroup1.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
		  this.adTreeDTGroup1.BackColor = System.Drawing.SystemColors.Window;
		  this.adTreeDTGroup1.BackgroundStyle.Class = "TreeBorderKey";
		  this.adTreeDTGroup1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  this.adTreeDTGroup1.DragDropEnabled = false;
		  this.adTreeDTGroup1.ExpandWidth = 0;
		  this.adTreeDTGroup1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
		  this.adTreeDTGroup1.Location = new System.Drawing.Point(4, 26);
		  this.adTreeDTGroup1.MultiNodeDragDropAllowed = false;
		  this.adTreeDTGroup1.MultiSelect = true;
		  this.adTreeDTGroup1.Name = "adTreeDTGroup1";
		  this.adTreeDTGroup1.Nodes.AddRange(new DevComponents.AdvTree.Node[] {
			  node3});
		  this.adTreeDTGroup1.NodesConnector = this.nodeConnector3;
		  this.adTreeDTGroup1.NodeStyle = this.elementStyle3;
		  this.adTreeDTGroup1.PathSeparator = ";";
		  this.adTreeDTGroup1.SelectionFocusAware = false;
		  this.adTreeDTGroup1.Size = new System.Drawing.Size(178, 95);
		  this.adTreeDTGroup1.Styles.Add(this.elementStyle3);
		  this.adTreeDTGroup1.TabIndex = 11;
		  this.adTreeDTGroup1.Visible = false;
		  this.adTreeDTGroup1.AfterNodeSelect += new DevComponents.AdvTree.AdvTreeNodeEventHandler(this.adTreeDTGroup1_AfterNodeSelect);
          this.adTreeDTGroup1.AfterNodeDeselect += new DevComponents.AdvTree.AdvTreeNodeEventHandler(this.adTreeDTGroup1_AfterNodeDeselect);
          this.node3.Name = "node3";
		  this.node3.Text = "node3";
		  this.nodeConnector3.LineColor = System.Drawing.SystemColors.ControlText;
		  this.elementStyle3.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  this.elementStyle3.Name = "elementStyle3";
		  this.elementStyle3.TextColor = System.Drawing.SystemColors.ControlText;
		  this.itemContainer71.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  this.itemContainer71.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
		  this.itemContainer71.Name = "itemContainer71";
		  this.itemContainer71.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
																																						this.itemContainer72,
																																						this.itemContainer73});
		  this.itemContainer71.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  this.itemContainer71.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  this.itemContainer72.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  this.itemContainer72.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
		  this.itemContainer72.Name = "itemContainer72";
		  this.itemContainer72.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
																																						   this.txtDTSearch1,
																																						   this.controlContainerItem95,
																																						   this.controlContainerItem106});
		  this.itemContainer72.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  this.itemContainer72.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;

		  this.txtDTSearch1.Name = "txtDTSearch1";
		  this.txtDTSearch1.TextBoxHeight = 14;
		  this.txtDTSearch1.TextBoxWidth = 80;
		  this.txtDTSearch1.WatermarkColor = System.Drawing.SystemColors.GrayText;
		  this.txtDTSearch1.WatermarkText = "Search Filter";
		  this.txtDTSearch1.InputTextChanged += new DevComponents.DotNetBar.TextBoxItem.TextChangedEventHandler(this.txtDTSearch1_InputTextChanged);

		  this.controlContainerItem95.AllowItemResize = false;
		  this.controlContainerItem95.Control = this.lblWidthGFeatures;
		  this.controlContainerItem95.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
		  this.controlContainerItem95.Name = "controlContainerItem95";
		  this.controlContainerItem106.AllowItemResize = false;
		  this.controlContainerItem106.Control = this.IntInputGFeatures;
		  this.controlContainerItem106.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
		  this.controlContainerItem106.Name = "controlContainerItem106";
		  this.itemContainer73.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  this.itemContainer73.Name = "itemContainer73";
		  this.itemContainer73.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
																																						   this.controlContainerItem55});
		  this.itemContainer73.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  this.itemContainer73.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;

		  this.controlContainerItem55.AllowItemResize = false;
		  this.controlContainerItem55.Control = this.adTreeDTGroup1;
		  this.controlContainerItem55.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
		  this.controlContainerItem55.Name = "controlContainerItem55";

		  this.ribbonBarCmbGroups.AutoOverflowEnabled = true;
		  this.ribbonBarCmbGroups.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  this.ribbonBarCmbGroups.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  this.ribbonBarCmbGroups.ContainerControlProcessDialogKey = true;
		  this.ribbonBarCmbGroups.Controls.Add(this.lblDetailTableMsg);
		  this.ribbonBarCmbGroups.Controls.Add(this.BtnChartGroup);
		  this.ribbonBarCmbGroups.Controls.Add(this.ChkShowGroupsInDetailed);

          this.ribbonBarCmbGroups.Controls.Add(this.cmbGroup);
          this.ribbonBarCmbGroups.Dock = System.Windows.Forms.DockStyle.Left;
		  this.ribbonBarCmbGroups.DragDropSupport = true;
		  this.ribbonBarCmbGroups.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
																																						 this.itemContainer56});
		  this.ribbonBarCmbGroups.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
		  this.ribbonBarCmbGroups.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
		  this.ribbonBarCmbGroups.Location = new System.Drawing.Point(3, 0);
		  this.ribbonBarCmbGroups.Name = "ribbonBarCmbGroups";
		  this.ribbonBarCmbGroups.ResizeItemsToFit = false;
		  this.ribbonBarCmbGroups.Size = new System.Drawing.Size(267, 148);
		  this.ribbonBarCmbGroups.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
		  this.ribbonBarCmbGroups.TabIndex = 0;
		  this.ribbonBarCmbGroups.Text = "Select Combinations";
		  this.ribbonBarCmbGroups.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  this.ribbonBarCmbGroups.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.lblDetailTableMsg.BackColor = Color.Transparent;
		  this.lblDetailTableMsg.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  this.lblDetailTableMsg.Location = new System.Drawing.Point(9, 63);
		  this.lblDetailTableMsg.Name = "lblDetailTableMsg";
		  this.lblDetailTableMsg.Size = new System.Drawing.Size(254, 23);
		  this.lblDetailTableMsg.TabIndex = 14;
		  this.lblDetailTableMsg.Text = "These reports are based on the 'detailed' tables.";
		  this.lblDetailTableMsg.WordWrap = true;
		  // BtnChartGroup
		  this.BtnChartGroup.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
		  this.BtnChartGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		  this.BtnChartGroup.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
		  this.BtnChartGroup.Cursor = System.Windows.Forms.Cursors.Arrow;
		  this.BtnChartGroup.Image = ((System.Drawing.Image)(resources.GetObject("BtnChartGroup.Image")));
          this.BtnChartGroup.Location = new System.Drawing.Point(127, 89);
          this.BtnChartGroup.Name = "BtnChartGroup";
		  this.BtnChartGroup.Size = new System.Drawing.Size(134, 41);
		  this.superTooltip1.SetSuperTooltip(this.BtnChartGroup, new DevComponents.DotNetBar.SuperTooltipInfo("Generate Report","","Generate a report for selected report settings",null,null,eTooltipColor.Gray));
		  this.BtnChartGroup.TabIndex = 13;
		  this.BtnChartGroup.Text = "Generate Report";
		  this.BtnChartGroup.Click += new System.EventHandler(this.BtnChart_Click);

		  this.ChkShowGroupsInDetailed.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.ChkShowGroupsInDetailed.Location = new System.Drawing.Point(7, 3);
          this.ChkShowGroupsInDetailed.Name = "ChkShowGroupsInDetailed";
		  this.ChkShowGroupsInDetailed.Size = new System.Drawing.Size(192, 23);
          this.ChkShowGroupsInDetailed.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
          this.ChkShowGroupsInDetailed.TabIndex = 15;
          this.ChkShowGroupsInDetailed.Text = "Show Reports with Groups";
          this.ChkShowGroupsInDetailed.CheckedChanged += new System.EventHandler(this.ChkShowGroupsinDetailed_CheckedChanged);

          // cmbGroup
          this.cmbGroup.DisplayMember = "Text";
		  this.cmbGroup.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
		  this.cmbGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		  this.cmbGroup.ForeColor = System.Drawing.Color.Black;
		  this.cmbGroup.FormattingEnabled = true;
		  this.cmbGroup.ItemHeight = 14;
          this.cmbGroup.Location = new System.Drawing.Point(4, 44);
          this.cmbGroup.MaxDropDownItems = 100;
          this.cmbGroup.Name = "cmbGroup";
          this.cmbGroup.Size = new System.Drawing.Size(255, 20);
          this.superTooltip1.SetSuperTooltip(this.cmbGroup, new DevComponents.DotNetBar.SuperTooltipInfo("Select Combinations","","Select combinations to generate reports",null,null,eTooltipColor.Gray));
          this.cmbGroup.TabIndex = 0;
          this.cmbGroup.Visible = false;
          this.cmbGroup.SelectedIndexChanged += new System.EventHandler(this.cmbGroup_SelectedIndexChanged);

          this.itemContainer56.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  this.itemContainer56.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
		  this.itemContainer56.Name = "itemContainer56";
		  this.itemContainer56.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
																																					   this.itemContainer57,
																																					   this.itemContainer58,
																																					   this.itemContainer106});
		  this.itemContainer56.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  this.itemContainer56.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;

		  this.itemContainer57.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  this.itemContainer57.Name = "itemContainer57";
          this.itemContainer57.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
																																						this.labelItem2,
																																						this.controlContainerItem88});
		  this.itemContainer57.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  this.itemContainer57.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;					  
		  this.labelItem2.Name = "labelItem2";
		  this.controlContainerItem88.AllowItemResize = false;
		  this.controlContainerItem88.Control = this.ChkShowGroupsInDetailed;
		  this.controlContainerItem88.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
          this.controlContainerItem88.Name = "controlContainerItem88";

          this.itemContainer58.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  this.itemContainer58.Name = "itemContainer58";
          this.itemContainer58.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
																																						this.labelItem5});
		  this.itemContainer58.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  this.itemContainer58.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;					  
		  this.labelItem5.Name = "labelItem5";

		  this.itemContainer106.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  this.itemContainer106.Name = "itemContainer106";
		  this.itemContainer106.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
																																					   this.controlContainerItem50});
		  this.itemContainer106.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  this.itemContainer106.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;					  
		  this.controlContainerItem50.AllowItemResize = false;
		  this.controlContainerItem50.Control = this.cmbGroup;
		  this.controlContainerItem50.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
		  this.controlContainerItem50.Name = "controlContainerItem50";

		  // ribbonPanelAppServer
		  this.ribbonPanelAppServer.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
		  this.ribbonPanelAppServer.Controls.Add(this.ribbonBar2);
		  this.ribbonPanelAppServer.Controls.Add(this.ribbonBarServerName);
		  this.ribbonPanelAppServer.Controls.Add(this.ribbonBarAppName);
		  this.ribbonPanelAppServer.Dock = System.Windows.Forms.DockStyle.Fill;
		  this.ribbonPanelAppServer.Location = new System.Drawing.Point(0, 57);
		  this.ribbonPanelAppServer.Name = "ribbonPanelAppServer";
		  this.ribbonPanelAppServer.Padding = new System.Windows.Forms.Padding(3, 0, 3, 2);
		  this.ribbonPanelAppServer.Size = new System.Drawing.Size(1266, 150);

		  this.ribbonPanelAppServer.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  this.ribbonPanelAppServer.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  this.ribbonPanelAppServer.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  this.ribbonPanelAppServer.TabIndex = 2;
		  this.ribbonPanelAppServer.Visible = false;
		  // ribbonBar2
		  this.ribbonBar2.AutoOverflowEnabled = true;
		  this.ribbonBar2.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  this.ribbonBar2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  this.ribbonBar2.ContainerControlProcessDialogKey = true;
		  this.ribbonBar2.Controls.Add(this.lblLogTableEmptyMsg);
		  this.ribbonBar2.Controls.Add(this.BtnChartFeatureServer);
		  this.ribbonBar2.Controls.Add(this.panel1);
		  this.ribbonBar2.Controls.Add(this.cmbFeatureServer);
		  this.ribbonBar2.Dock = System.Windows.Forms.DockStyle.Fill;
		  this.ribbonBar2.DragDropSupport = true;
		  this.ribbonBar2.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
																																			   this.itemContainer134});
		  this.ribbonBar2.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
		  this.ribbonBar2.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
		  this.ribbonBar2.Location = new System.Drawing.Point(3, 0);
		  this.ribbonBar2.Name = "ribbonBar2";
		  this.ribbonBar2.ResizeItemsToFit = false;
		  this.ribbonBar2.Size = new System.Drawing.Size(806, 148);
		  this.ribbonBar2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
		  this.ribbonBar2.TabIndex = 2;
		  this.ribbonBar2.Text = "Selection Group";
		  this.ribbonBar2.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  this.ribbonBar2.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  // lblLogTableEmptyMsg
		  this.lblLogTableEmptyMsg.BackColor = Color.Transparent;
		  this.lblLogTableEmptyMsg.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  this.lblLogTableEmptyMsg.Location = new System.Drawing.Point(8, 62);
		  this.lblLogTableEmptyMsg.Name = "lblLogTableEmptyMsg";
		  this.lblLogTableEmptyMsg.Size = new System.Drawing.Size(346, 23);
		  this.lblLogTableEmptyMsg.TabIndex = 14;
		  this.lblLogTableEmptyMsg.Text = "These reports are based on the 'log' table.";
		  // BtnChartFeatureServer
		  this.BtnChartFeatureServer.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
		  this.BtnChartFeatureServer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		  this.BtnChartFeatureServer.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
		  this.BtnChartFeatureServer.Cursor = System.Windows.Forms.Cursors.Arrow;
		  this.BtnChartFeatureServer.Image = ((System.Drawing.Image)(resources.GetObject("BtnChartFeatureServer.Image")));
		  this.BtnChartFeatureServer.Location = new System.Drawing.Point(658, 88);
		  this.BtnChartFeatureServer.Name = "BtnChartFeatureServer";
		  this.BtnChartFeatureServer.Size = new System.Drawing.Size(134, 41);
		  this.superTooltip1.SetSuperTooltip(this.BtnChartFeatureServer, new DevComponents.DotNetBar.SuperTooltipInfo("Generate Report","","Generate a report for selected report settings",null,null,eTooltipColor.Gray));
		  this.BtnChartFeatureServer.TabIndex = 4;
		  this.BtnChartFeatureServer.Text = "Generate Report";
		  this.BtnChartFeatureServer.Click += new System.EventHandler(this.BtnChart_Click);

		  // panel1
		  this.panel1.BackColor = System.Drawing.Color.Transparent;
		  this.panel1.Location = new System.Drawing.Point(4, 18);
		  this.panel1.Name = "panel1";
		  this.panel1.Size = new System.Drawing.Size(650, 17);
		  this.panel1.TabIndex = 14;
		  this.panel1.Visible = false;

		  // cmbFeatureServer
		  this.cmbFeatureServer.DisplayMember = "Text";
		  this.cmbFeatureServer.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
		  this.cmbFeatureServer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		  this.cmbFeatureServer.ForeColor = System.Drawing.Color.Black;
		  this.cmbFeatureServer.FormattingEnabled = true;
		  this.cmbFeatureServer.ItemHeight = 14;
		  this.cmbFeatureServer.Location = new System.Drawing.Point(4, 39);
		  this.cmbFeatureServer.MaxDropDownItems = 100;
		  this.cmbFeatureServer.Name = "cmbFeatureServer";
		  this.cmbFeatureServer.Size = new System.Drawing.Size(245, 20);
		  this.superTooltip1.SetSuperTooltip(this.cmbFeatureServer, new DevComponents.DotNetBar.SuperTooltipInfo("Select Combinations","","Select combinations to generate reports",null,null,eTooltipColor.Gray));
		  this.cmbFeatureServer.TabIndex = 3;
		  this.cmbFeatureServer.Visible = false;
		  this.cmbFeatureServer.SelectedIndexChanged += new System.EventHandler(this.cmbFeatureServer_SelectedIndexChanged);
		  // itemContainer134
		  this.itemContainer134.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  this.itemContainer134.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
		  this.itemContainer134.Name = "itemContainer134";
		  this.itemContainer134.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
																																						  this.itemContainer135,																																						  
																																						  this.itemContainer137});
		  this.itemContainer134.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  this.itemContainer134.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;

		  this.itemContainer135.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  this.itemContainer135.Name = "itemContainer135";
		  this.itemContainer135.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
																																						this.labelItem4});
		  this.itemContainer135.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  this.itemContainer135.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;					  
		  this.labelItem4.Name = "labelItem4";

		  this.itemContainer137.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  this.itemContainer137.Name = "itemContainer137";
		  this.itemContainer137.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
																																						this.controlContainerItem143});
		  this.itemContainer137.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  this.itemContainer137.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  this.controlContainerItem143.AllowItemResize = false;
		  this.controlContainerItem143.Control = this.panel1;
		  this.controlContainerItem143.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
		  this.controlContainerItem143.Name = "controlContainerItem143";		  
		  this.controlContainerItem144.AllowItemResize = false;
		  this.controlContainerItem144.Control = this.cmbFeatureServer;
		  this.controlContainerItem144.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
		  this.controlContainerItem144.Name = "controlContainerItem144";

		  // ribbonBarServerName
		  this.ribbonBarServerName.AutoOverflowEnabled = true;
		  this.ribbonBarServerName.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  this.ribbonBarServerName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  this.ribbonBarServerName.ContainerControlProcessDialogKey = true;
		  this.ribbonBarServerName.Controls.Add(this.labelX4);
		  this.ribbonBarServerName.Controls.Add(this.IntInputServers);
		  this.ribbonBarServerName.Controls.Add(this.adTreeFSOption2);
		  this.ribbonBarServerName.Dock = System.Windows.Forms.DockStyle.Right;
		  this.ribbonBarServerName.DragDropSupport = true;
		  this.ribbonBarServerName.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
																																						this.itemContainer131});
		  this.ribbonBarServerName.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
		  this.ribbonBarServerName.Location = new System.Drawing.Point(809, 0);
		  this.ribbonBarServerName.Name = "ribbonBarServerName";
		  this.ribbonBarServerName.ResizeItemsToFit = false;
		  this.ribbonBarServerName.Size = new System.Drawing.Size(457, 148);
		  this.ribbonBarServerName.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
		  this.ribbonBarServerName.TabIndex = 11;
		  this.ribbonBarServerName.Text = "Culture";
		  this.ribbonBarServerName.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  this.ribbonBarServerName.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  // labelX4
		  this.labelX4.BackColor = Color.Transparent;
		  this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  this.labelX4.Location = new System.Drawing.Point(89, 4);
		  this.labelX4.Name = "labelX4";
		  this.labelX4.Size = new System.Drawing.Size(31, 15);
		  this.superTooltip1.SetSuperTooltip(this.labelX4, new DevComponents.DotNetBar.SuperTooltipInfo("Width","","change the width.",null,null,eTooltipColor.Gray,true,true,new System.Drawing.Size(109, 42)));
		  this.labelX4.TabIndex = 11;
		  this.labelX4.Text = "Width";
		  this.labelX4.Visible = false;
		  // IntInputServers
		  this.IntInputServers.AutoOverwrite = true;
		  this.IntInputServers.BackgroundStyle.Class = "DateTimeInputBackground";
		  this.IntInputServers.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  this.IntInputServers.Increment = 5;
		  this.IntInputServers.Location = new System.Drawing.Point(125, 4);
		  this.IntInputServers.MaxValue = 501;
		  this.IntInputServers.MinValue = 177;
		  this.IntInputServers.Name = "IntInputServers";
		  this.IntInputServers.ShowUpDown = true;
		  this.IntInputServers.Size = new System.Drawing.Size(59, 20);
		  this.superTooltip1.SetSuperTooltip(this.IntInputServers, new DevComponents.DotNetBar.SuperTooltipInfo("Width","","change the width.",null,null,eTooltipColor.Gray,true,true,new System.Drawing.Size(109, 42)));
		  this.IntInputServers.TabIndex = 11;
		  this.IntInputServers.Value = 178;
		  this.IntInputServers.Visible = false;
		  this.IntInputServers.ValueChanged += new System.EventHandler(this.IntInputServers_ValueChanged);
		  // adTreeFSOption2
		  this.adTreeFSOption2.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
		  this.adTreeFSOption2.BackColor = System.Drawing.SystemColors.Window;
		  this.adTreeFSOption2.BackgroundStyle.Class = "TreeBorderKey";
		  this.adTreeFSOption2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  this.adTreeFSOption2.DragDropEnabled = false;
		  this.adTreeFSOption2.EndCellEditingOnLostFocus = false;
		  this.adTreeFSOption2.ExpandWidth = 0;
		  this.adTreeFSOption2.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
		  this.adTreeFSOption2.Location = new System.Drawing.Point(4, 27);
		  this.adTreeFSOption2.MultiSelect = true;
		  this.adTreeFSOption2.Name = "adTreeFSOption2";
		  this.adTreeFSOption2.Nodes.AddRange(new DevComponents.AdvTree.Node[] { node1});
		  this.adTreeFSOption2.NodesConnector = this.nodeConnector1;
		  this.adTreeFSOption2.NodeStyle = this.elementStyle1;
		  this.adTreeFSOption2.PathSeparator = ";";
		  this.adTreeFSOption2.SelectionFocusAware = false;
          this.adTreeFSOption2.Size = new System.Drawing.Size(450, 95);
          this.adTreeFSOption2.Styles.Add(this.elementStyle1);
		  this.adTreeFSOption2.Styles.Add(this.elementStyle9);
		  this.adTreeFSOption2.TabIndex = 12;
		  this.adTreeFSOption2.Visible = false;
		  this.adTreeFSOption2.AfterNodeSelect += new DevComponents.AdvTree.AdvTreeNodeEventHandler(this.adTreeFSOption2_AfterNodeSelect);
          this.adTreeFSOption2.AfterNodeDeselect += new DevComponents.AdvTree.AdvTreeNodeEventHandler(adTreeFSOption2_AfterNodeDeselect);

          // node1
          this.node1.Name = "node1";
		  this.node1.Text = "node1";
		  // nodeConnector1
		  this.nodeConnector1.LineColor = System.Drawing.SystemColors.ControlText;
		  // elementStyle1
		  this.elementStyle1.BackColorBlend.AddRange(new DevComponents.DotNetBar.BackgroundColorBlend[] {
																																			 new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.Yellow, 0F)});
		  this.elementStyle1.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  this.elementStyle1.Name = "elementStyle1";
		  this.elementStyle1.TextColor = System.Drawing.SystemColors.ControlText;
          // elementStyle9
          this.elementStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(233)))), ((int)(((byte)(217)))));
		  this.elementStyle9.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(176)))), ((int)(((byte)(120)))));
		  this.elementStyle9.BackColorGradientAngle = 90;
		  this.elementStyle9.Border = DevComponents.DotNetBar.eStyleBorderType.Solid;
		  this.elementStyle9.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
		  this.elementStyle9.BorderBottomWidth = 1;
		  this.elementStyle9.BorderColor = System.Drawing.Color.DarkGray;
		  this.elementStyle9.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
		  this.elementStyle9.BorderLeftWidth = 1;
		  this.elementStyle9.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
		  this.elementStyle9.BorderRightWidth = 1;
		  this.elementStyle9.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
		  this.elementStyle9.BorderTopWidth = 1;
		  this.elementStyle9.CornerDiameter = 4;
		  this.elementStyle9.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  this.elementStyle9.Description = "Orange";
		  this.elementStyle9.Name = "elementStyle9";
		  this.elementStyle9.PaddingBottom = 1;
		  this.elementStyle9.PaddingLeft = 1;
		  this.elementStyle9.PaddingRight = 1;
		  this.elementStyle9.PaddingTop = 1;
		  this.elementStyle9.TextColor = System.Drawing.Color.Black;
          // itemContainer131
          this.itemContainer131.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  this.itemContainer131.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
		  this.itemContainer131.Name = "itemContainer131";
		  this.itemContainer131.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
																																						this.itemContainer132,
																																						this.controlContainerItem51});
		  this.itemContainer131.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  this.itemContainer131.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;

		  this.itemContainer132.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  this.itemContainer132.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
		  this.itemContainer132.Name = "itemContainer132";
		  this.itemContainer132.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
																																						   this.txtFSSearch2,
																																						   this.controlContainerItem140,
																																						   this.controlContainerItem141});
		  this.itemContainer132.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  this.itemContainer132.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;

		  this.txtFSSearch2.Name = "txtFSSearch2";
		  this.txtFSSearch2.TextBoxHeight = 14;
		  this.txtFSSearch2.TextBoxWidth = 80;
		  this.txtFSSearch2.WatermarkColor = System.Drawing.SystemColors.GrayText;
		  this.txtFSSearch2.WatermarkText = "Search Filter";
		  this.txtFSSearch2.InputTextChanged += new DevComponents.DotNetBar.TextBoxItem.TextChangedEventHandler(this.txtFSSearch2_InputTextChanged);

		  this.controlContainerItem140.AllowItemResize = false;
		  this.controlContainerItem140.Control = this.labelX4;
		  this.controlContainerItem140.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
		  this.controlContainerItem140.Name = "controlContainerItem140";
		  this.controlContainerItem141.AllowItemResize = false;
		  this.controlContainerItem141.Control = this.IntInputServers;
		  this.controlContainerItem141.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
		  this.controlContainerItem141.Name = "controlContainerItem141";

		  this.controlContainerItem51.AllowItemResize = false;
		  this.controlContainerItem51.Control = this.adTreeFSOption2;
		  this.controlContainerItem51.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
		  this.controlContainerItem51.Name = "controlContainerItem51";
		  this.controlContainerItem51.Text = "controlContainerItem51";

		  // ribbonBarAppName
		  this.ribbonBarAppName.AutoOverflowEnabled = true;
		  this.ribbonBarAppName.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  this.ribbonBarAppName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  this.ribbonBarAppName.ContainerControlProcessDialogKey = true;
		  this.ribbonBarAppName.Controls.Add(this.labelX5);
		  this.ribbonBarAppName.Controls.Add(this.IntInputFeatures);
		  this.ribbonBarAppName.Controls.Add(this.adTreeFSOption1);
		  this.ribbonBarAppName.Dock = System.Windows.Forms.DockStyle.Right;
		  this.ribbonBarAppName.DragDropSupport = true;
		  this.ribbonBarAppName.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
																																					   this.itemContainer53});
		  this.ribbonBarAppName.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
		  this.ribbonBarAppName.Location = new System.Drawing.Point(809, 0);
		  this.ribbonBarAppName.Name = "ribbonBarAppName";
		  this.ribbonBarAppName.ResizeItemsToFit = false;
		  this.ribbonBarAppName.Size = new System.Drawing.Size(457, 148);
		  this.ribbonBarAppName.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
		  this.ribbonBarAppName.TabIndex = 15;
		  this.ribbonBarAppName.Text = "References";
		  this.ribbonBarAppName.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  this.ribbonBarAppName.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  // labelX5
		  this.labelX5.BackColor = Color.Transparent;
		  this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  this.labelX5.Location = new System.Drawing.Point(89, 4);
		  this.labelX5.Name = "labelX5";
		  this.labelX5.Size = new System.Drawing.Size(31, 15);
		  this.superTooltip1.SetSuperTooltip(this.labelX5, new DevComponents.DotNetBar.SuperTooltipInfo("Width","","change the width.",null,null,eTooltipColor.Gray,true,true,new System.Drawing.Size(109, 42)));
		  this.labelX5.TabIndex = 10;
		  this.labelX5.Text = "Width";
		  this.labelX5.Visible = false;
		  // IntInputFeatures
		  this.IntInputFeatures.AutoOverwrite = true;
		  this.IntInputFeatures.BackgroundStyle.Class = "DateTimeInputBackground";
		  this.IntInputFeatures.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  this.IntInputFeatures.Increment = 5;
		  this.IntInputFeatures.Location = new System.Drawing.Point(125, 4);
		  this.IntInputFeatures.MaxValue = 501;
		  this.IntInputFeatures.MinValue = 177;
		  this.IntInputFeatures.Name = "IntInputFeatures";
		  this.IntInputFeatures.ShowUpDown = true;
		  this.IntInputFeatures.Size = new System.Drawing.Size(59, 20);
		  this.superTooltip1.SetSuperTooltip(this.IntInputFeatures, new DevComponents.DotNetBar.SuperTooltipInfo("Width","","change the width.",null,null,eTooltipColor.Gray,true,true,new System.Drawing.Size(109, 42)));
		  this.IntInputFeatures.TabIndex = 9;
		  this.IntInputFeatures.Value = 178;
		  this.IntInputFeatures.Visible = false;
		  this.IntInputFeatures.ValueChanged += new System.EventHandler(this.IntInputFeatures_ValueChanged);
		  // adTreeFSOption1
		  this.adTreeFSOption1.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
		  this.adTreeFSOption1.BackColor = System.Drawing.SystemColors.Window;
		  this.adTreeFSOption1.BackgroundStyle.Class = "TreeBorderKey";
		  this.adTreeFSOption1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  this.adTreeFSOption1.DragDropEnabled = false;
		  this.adTreeFSOption1.ExpandWidth = 0;
		  this.adTreeFSOption1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
		  this.adTreeFSOption1.Location = new System.Drawing.Point(4, 27);
		  this.adTreeFSOption1.MultiNodeDragDropAllowed = false;
		  this.adTreeFSOption1.MultiSelect = true;
		  this.adTreeFSOption1.Name = "adTreeFSOption1";
		  this.adTreeFSOption1.Nodes.AddRange(new DevComponents.AdvTree.Node[] {
																				   node2});
		  this.adTreeFSOption1.NodesConnector = this.nodeConnector2;
		  this.adTreeFSOption1.NodeStyle = this.elementStyle2;
		  this.adTreeFSOption1.PathSeparator = ";";
		  this.adTreeFSOption1.SelectionFocusAware = false;
		  this.adTreeFSOption1.Size = new System.Drawing.Size(180, 95);
		  this.adTreeFSOption1.Styles.Add(this.elementStyle2);
		  this.adTreeFSOption1.TabIndex = 11;
		  this.adTreeFSOption1.Visible = false;
		  this.adTreeFSOption1.AfterNodeSelect += new DevComponents.AdvTree.AdvTreeNodeEventHandler(this.adTreeFSOption1_AfterNodeSelect);
          this.adTreeFSOption1.AfterNodeDeselect += new DevComponents.AdvTree.AdvTreeNodeEventHandler(adTreeFSOption1_AfterNodeDeselect);
		  // node2
		  this.node2.Expanded = true;
		  this.node2.Name = "node2";
		  this.node2.Text = "node2";
		  // nodeConnector2
		  this.nodeConnector2.LineColor = System.Drawing.SystemColors.ControlText;
		  // elementStyle2
		  this.elementStyle2.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  this.elementStyle2.Name = "elementStyle2";
		  this.elementStyle2.TextColor = System.Drawing.SystemColors.ControlText;
		  this.itemContainer53.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  this.itemContainer53.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
		  this.itemContainer53.Name = "itemContainer53";
		  this.itemContainer53.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
																																						this.itemContainer55,
																																						this.itemContainer104});
		  this.itemContainer53.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  this.itemContainer53.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  this.itemContainer55.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  this.itemContainer55.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
		  this.itemContainer55.Name = "itemContainer55";
		  this.itemContainer55.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
																																						this.txtFSSearch1,
																																						this.controlContainerItem49,
																																						this.controlContainerItem89});
		  this.itemContainer55.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  this.itemContainer55.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;

		  this.txtFSSearch1.Name = "txtFSSearch1";
		  this.txtFSSearch1.TextBoxHeight = 14;
		  this.txtFSSearch1.TextBoxWidth = 80;
		  this.txtFSSearch1.WatermarkColor = System.Drawing.SystemColors.GrayText;
		  this.txtFSSearch1.WatermarkText = "Search Filter";
		  this.txtFSSearch1.InputTextChanged += new DevComponents.DotNetBar.TextBoxItem.TextChangedEventHandler(this.txtFSSearch1_InputTextChanged);

		  this.controlContainerItem49.AllowItemResize = false;
		  this.controlContainerItem49.Control = this.labelX5;
		  this.controlContainerItem49.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
		  this.controlContainerItem49.Name = "controlContainerItem49";
		  this.controlContainerItem89.AllowItemResize = false;
		  this.controlContainerItem89.Control = this.IntInputFeatures;
		  this.controlContainerItem89.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
		  this.controlContainerItem89.Name = "controlContainerItem89";

		  this.itemContainer104.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  this.itemContainer104.Name = "itemContainer104";
		  this.itemContainer104.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
																																						 this.controlContainerItem100});
		  this.itemContainer104.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  this.itemContainer104.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;					  
		  this.controlContainerItem100.AllowItemResize = false;
		  this.controlContainerItem100.Control = this.adTreeFSOption1;
		  this.controlContainerItem100.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
		  this.controlContainerItem100.Name = "controlContainerItem100";
		  // ribbonPanel3
		  this.ribbonPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
		  this.ribbonPanel3.Controls.Add(this.ribBarHourSetting);
		  this.ribbonPanel3.Controls.Add(this.ribbonBarHoursUsers);
		  this.ribbonPanel3.Controls.Add(this.ribbonBarHoursServers);
		  this.ribbonPanel3.Controls.Add(this.ribbonBarHoursFeatures);
		  this.ribbonPanel3.Controls.Add(this.ribbonBar1);
		  this.ribbonPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
		  this.ribbonPanel3.Location = new System.Drawing.Point(0, 57);
		  this.ribbonPanel3.Name = "ribbonPanel3";
		  this.ribbonPanel3.Padding = new System.Windows.Forms.Padding(3, 0, 3, 2);
		  this.ribbonPanel3.Size = new System.Drawing.Size(1266, 150);
		  this.ribbonPanel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  this.ribbonPanel3.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  this.ribbonPanel3.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  this.ribbonPanel3.TabIndex = 6;
		  this.ribbonPanel3.Visible = false;
		  // ribBarHourSetting
		  this.ribBarHourSetting.AutoOverflowEnabled = true;
		  this.ribBarHourSetting.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  this.ribBarHourSetting.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  this.ribBarHourSetting.ContainerControlProcessDialogKey = true;
		  this.ribBarHourSetting.Controls.Add(this.lblHoursUsed);
		  this.ribBarHourSetting.Controls.Add(this.cmbHoursUsed);
		  this.ribBarHourSetting.Controls.Add(this.lblFrom);
		  this.ribBarHourSetting.Controls.Add(this.intInputFrom);
		  this.ribBarHourSetting.Controls.Add(this.lblHoursTo);
		  this.ribBarHourSetting.Controls.Add(this.intInputTo);
		  this.ribBarHourSetting.Dock = System.Windows.Forms.DockStyle.Left;
		  this.ribBarHourSetting.DragDropSupport = true;
		  this.ribBarHourSetting.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
																						   this.itemContainer145});
		  this.ribBarHourSetting.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
		  this.ribBarHourSetting.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
		  this.ribBarHourSetting.Location = new System.Drawing.Point(1258, 0);
		  this.ribBarHourSetting.Name = "ribBarHourSetting";
		  this.ribBarHourSetting.ResizeItemsToFit = false;
		  this.ribBarHourSetting.Size = new System.Drawing.Size(230, 148);
		  this.ribBarHourSetting.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
		  this.ribBarHourSetting.TabIndex = 10;
		  this.ribBarHourSetting.Text = "Hours Setting";
		  this.ribBarHourSetting.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  this.ribBarHourSetting.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;

		  // lblHoursUsed
		  this.lblHoursUsed.BackColor = Color.Transparent;
		  this.lblHoursUsed.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  this.lblHoursUsed.Location = new System.Drawing.Point(4, 4);
		  this.lblHoursUsed.Name = "lblHoursUsed";
		  this.lblHoursUsed.Size = new System.Drawing.Size(73, 23);
		  this.lblHoursUsed.TabIndex = 54;
		  this.lblHoursUsed.Text = "HoursUsed";
		  this.lblHoursUsed.Visible = false;
		  // cmbHoursUsed
		  this.cmbHoursUsed.DisplayMember = "Text";
		  this.cmbHoursUsed.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
		  this.cmbHoursUsed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		  this.cmbHoursUsed.ForeColor = System.Drawing.Color.Black;
		  this.cmbHoursUsed.FormattingEnabled = true;
		  this.cmbHoursUsed.ItemHeight = 14;
		  this.cmbHoursUsed.Items.AddRange(new object[] {
															this.comboItem168,
															this.comboItem164,
															this.comboItem165,
															this.comboItem166,
															this.comboItem167,
															this.comboItem169});
		  this.cmbHoursUsed.Location = new System.Drawing.Point(82, 4);
		  this.cmbHoursUsed.Name = "cmbHoursUsed";
		  this.cmbHoursUsed.Size = new System.Drawing.Size(142, 20);
		  this.cmbHoursUsed.TabIndex = 56;
		  this.cmbHoursUsed.Visible = false;
		  this.cmbHoursUsed.SelectedIndexChanged += new System.EventHandler(this.cmbHoursUsed_SelectedIndexChanged);

		  //Items
		  this.comboItem168.Text = "All";
		  this.comboItem164.Text = "Greater than / Equal to";
		  this.comboItem165.Text = "Less than / Equal to";
		  this.comboItem166.Text = "Equal to";
		  this.comboItem167.Text = "Between";
		  this.comboItem169.Text = "Top";

		  // lblFrom
		  this.lblFrom.BackColor = Color.Transparent;
		  this.lblFrom.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  this.lblFrom.Location = new System.Drawing.Point(4, 30);
		  this.lblFrom.Name = "lblFrom";
		  this.lblFrom.Size = new System.Drawing.Size(130, 23);
		  this.lblFrom.TabIndex = 58;
		  this.lblFrom.Text = "From";
		  this.lblFrom.Visible = false;
		  // intInputFrom
		  this.intInputFrom.BackgroundStyle.Class = "DateTimeInputBackground";
		  this.intInputFrom.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  this.intInputFrom.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
		  this.intInputFrom.Location = new System.Drawing.Point(139, 30);
		  this.intInputFrom.MaxValue = 1000000;
		  this.intInputFrom.MinValue = 0;
		  this.intInputFrom.Name = "intInputFrom";
		  this.intInputFrom.ShowUpDown = true;
		  this.intInputFrom.Size = new System.Drawing.Size(85, 20);
		  this.intInputFrom.TabIndex = 61;
		  this.intInputFrom.Visible = false;
		  this.intInputFrom.ValueChanged += new System.EventHandler(this.intInputFrom_ValueChanged);
		  // lblHoursTo
		  this.lblHoursTo.BackColor = Color.Transparent;
		  this.lblHoursTo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  this.lblHoursTo.Location = new System.Drawing.Point(4, 56);
		  this.lblHoursTo.Name = "lblHoursTo";
		  this.lblHoursTo.Size = new System.Drawing.Size(130, 23);
		  this.lblHoursTo.TabIndex = 63;
		  this.lblHoursTo.Text = "To";
		  this.lblHoursTo.Visible = false;
		  // intInputTo
		  this.intInputTo.BackgroundStyle.Class = "DateTimeInputBackground";
		  this.intInputTo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  this.intInputTo.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
		  this.intInputTo.Location = new System.Drawing.Point(139, 56);
		  this.intInputTo.MaxValue = 1000000;
		  this.intInputTo.MinValue = 0;
		  this.intInputTo.Name = "intInputTo";
		  this.intInputTo.ShowUpDown = true;
		  this.intInputTo.Size = new System.Drawing.Size(85, 20);
		  this.intInputTo.TabIndex = 66;
		  this.intInputTo.Visible = false;
		  this.intInputTo.ValueChanged += new System.EventHandler(this.intInputTo_ValueChanged);

		  this.itemContainer145.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  this.itemContainer145.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
		  this.itemContainer145.Name = "itemContainer145";
		  this.itemContainer145.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {																																							 this.itemContainer146,
																																							 this.itemContainer147,
																																							 this.itemContainer148});
		  this.itemContainer145.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  this.itemContainer145.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  this.itemContainer146.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  this.itemContainer146.Name = "itemContainer146";
		  this.itemContainer146.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {																																						this.controlContainerItem159,																																						this.controlContainerItem152});
		  this.itemContainer146.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  this.itemContainer146.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  this.controlContainerItem159.AllowItemResize = false;
		  this.controlContainerItem159.Control = this.lblHoursUsed;
		  this.controlContainerItem159.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
		  this.controlContainerItem159.Name = "controlContainerItem159";
		  this.controlContainerItem152.AllowItemResize = false;
		  this.controlContainerItem152.Control = this.cmbHoursUsed;
		  this.controlContainerItem152.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
		  this.controlContainerItem152.Name = "controlContainerItem152";
		  this.itemContainer147.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  this.itemContainer147.Name = "itemContainer147";
		  this.itemContainer147.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {																																						this.controlContainerItem153,																																						this.controlContainerItem151});
		  this.itemContainer147.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  this.itemContainer147.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		  this.controlContainerItem153.AllowItemResize = false;
		  this.controlContainerItem153.Control = this.lblFrom;
		  this.controlContainerItem153.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
		  this.controlContainerItem153.Name = "controlContainerItem153";
		  this.controlContainerItem151.AllowItemResize = false;
		  this.controlContainerItem151.Control = this.intInputFrom;
		  this.controlContainerItem151.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
        }
    }
}
