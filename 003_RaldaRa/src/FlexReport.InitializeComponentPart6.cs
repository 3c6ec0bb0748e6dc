/*
 * Sets up part of the form's ribbon: three matching bars, each with a search box, a hidden width
 * input and a multi-select tree, plus a report-type bar and an axis, favorites and min/max panel,
 * with their events wired to handlers.
 */
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using DevComponents.Editors;
using Xceed.Chart.Core;
using Xceed.Chart.GraphicsCore;
using System;
using System.Collections.Generic;
using System.Configuration.Provider;
using System.Data.OleDb;
using System.Drawing;
using System.Resources;
using System.ServiceModel;
using System.Windows.Forms;
using Xceed.Grid;
using System.ServiceModel.Configuration;
using System.Security.Cryptography;
using System.Data.SqlClient;

namespace RaldaRa
{
    /// <summary>
    /// Summary description for FlexReport.
    /// </summary>
    public partial class FlexReport : DevComponents.DotNetBar.Office2007RibbonForm
    {
		/// <summary>
		/// The resource manager is used only to load button images. Each width input starts hidden
		/// at 178 and moves in steps of 5 between 177 and 501.
		/// </summary>
		private void InitializeComponentPart6()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FlexReport));
			this.controlContainerItem151.Name = "controlContainerItem151";
			this.itemContainer148.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer148.Name = "itemContainer148";
			this.itemContainer148.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
																							   this.controlContainerItem155,
																							   this.controlContainerItem154});
			this.itemContainer148.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer148.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// controlContainerItem155
			// 
			this.controlContainerItem155.AllowItemResize = false;
			this.controlContainerItem155.Control = this.lblHoursTo;
			this.controlContainerItem155.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
			this.controlContainerItem155.Name = "controlContainerItem155";
			// 
			// controlContainerItem154
			// 
			this.controlContainerItem154.AllowItemResize = false;
			this.controlContainerItem154.Control = this.intInputTo;
			this.controlContainerItem154.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
			this.controlContainerItem154.Name = "controlContainerItem154";
			// 
			// ribbonBarHoursUsers
			// 
			this.ribbonBarHoursUsers.AutoOverflowEnabled = true;
			this.ribbonBarHoursUsers.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.ribbonBarHoursUsers.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ribbonBarHoursUsers.ContainerControlProcessDialogKey = true;
			this.ribbonBarHoursUsers.Controls.Add(this.lblWidthHoursUsers);
			this.ribbonBarHoursUsers.Controls.Add(this.IntInputHoursUsers);
			this.ribbonBarHoursUsers.Controls.Add(this.adTreeHChart3);
			this.ribbonBarHoursUsers.Dock = System.Windows.Forms.DockStyle.Left;
			this.ribbonBarHoursUsers.DragDropSupport = true;
			this.ribbonBarHoursUsers.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
																							  this.itemContainer125});
			this.ribbonBarHoursUsers.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
			this.ribbonBarHoursUsers.Location = new System.Drawing.Point(662, 0);
			this.ribbonBarHoursUsers.Name = "ribbonBarHoursUsers";
			this.ribbonBarHoursUsers.ResizeItemsToFit = false;
			this.ribbonBarHoursUsers.Size = new System.Drawing.Size(198, 148);
			this.ribbonBarHoursUsers.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.ribbonBarHoursUsers.TabIndex = 8;
			this.ribbonBarHoursUsers.Text = "Users";
			this.ribbonBarHoursUsers.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ribbonBarHoursUsers.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// lblWidthHoursUsers
			// 
			this.lblWidthHoursUsers.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lblWidthHoursUsers.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblWidthHoursUsers.Location = new System.Drawing.Point(89, 4);
			this.lblWidthHoursUsers.Name = "lblWidthHoursUsers";
			this.lblWidthHoursUsers.Size = new System.Drawing.Size(31, 15);
			this.superTooltip1.SetSuperTooltip(this.lblWidthHoursUsers, new DevComponents.DotNetBar.SuperTooltipInfo("Width", "", "change the width.", null, null, DevComponents.DotNetBar.eTooltipColor.Office2003, true, true, new System.Drawing.Size(109, 42)));
			this.lblWidthHoursUsers.TabIndex = 0;
			this.lblWidthHoursUsers.Text = "Width";
			this.lblWidthHoursUsers.Visible = false;
			// 
			// IntInputHoursUsers
			// 
			this.IntInputHoursUsers.AutoOverwrite = true;
			// 
			// 
			// 
			this.IntInputHoursUsers.BackgroundStyle.Class = "DateTimeInputBackground";
			this.IntInputHoursUsers.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.IntInputHoursUsers.Increment = 5;
			this.IntInputHoursUsers.Location = new System.Drawing.Point(125, 4);
			this.IntInputHoursUsers.MaxValue = 501;
			this.IntInputHoursUsers.MinValue = 177;
			this.IntInputHoursUsers.Name = "IntInputHoursUsers";
			this.IntInputHoursUsers.ShowUpDown = true;
			this.IntInputHoursUsers.Size = new System.Drawing.Size(60, 20);
			this.superTooltip1.SetSuperTooltip(this.IntInputHoursUsers, new DevComponents.DotNetBar.SuperTooltipInfo("Width", "", "change the width.", null, null, DevComponents.DotNetBar.eTooltipColor.Office2003, true, true, new System.Drawing.Size(109, 42)));
			this.IntInputHoursUsers.TabIndex = 1;
			this.IntInputHoursUsers.Value = 178;
			this.IntInputHoursUsers.Visible = false;
			this.IntInputHoursUsers.ValueChanged += new System.EventHandler(this.IntInputHoursUsers_ValueChanged);
			// 
			// adTreeHChart3
			// 
			this.adTreeHChart3.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
			this.adTreeHChart3.BackColor = System.Drawing.SystemColors.Window;
			// 
			// 
			// 
			this.adTreeHChart3.BackgroundStyle.Class = "TreeBorderKey";
			this.adTreeHChart3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.adTreeHChart3.DragDropEnabled = false;
			this.adTreeHChart3.ExpandWidth = 0;
			this.adTreeHChart3.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
			this.adTreeHChart3.Location = new System.Drawing.Point(4, 27);
			this.adTreeHChart3.MultiSelect = true;
			this.adTreeHChart3.Name = "adTreeHChart3";
			this.adTreeHChart3.Nodes.AddRange(new DevComponents.AdvTree.Node[] {
																				   this.node8});
			this.adTreeHChart3.NodesConnector = this.nodeConnector8;
			this.adTreeHChart3.NodeStyle = this.elementStyle8;
			this.adTreeHChart3.PathSeparator = ";";
			this.adTreeHChart3.SelectionFocusAware = false;
			this.adTreeHChart3.Size = new System.Drawing.Size(178, 95);
			this.adTreeHChart3.Styles.Add(this.elementStyle8);
			this.adTreeHChart3.TabIndex = 2;
			this.adTreeHChart3.Visible = false;
			this.adTreeHChart3.AfterNodeSelect += new DevComponents.AdvTree.AdvTreeNodeEventHandler(this.adTreeHChart3_AfterNodeSelect);
			this.adTreeHChart3.AfterNodeDeselect += new DevComponents.AdvTree.AdvTreeNodeEventHandler(this.adTreeHChart3_AfterNodeDeselect);
			// 
			// node8
			// 
			this.node8.Expanded = true;
			this.node8.Name = "node8";
			this.node8.Text = "node8";
			// 
			// nodeConnector8
			// 
			this.nodeConnector8.LineColor = System.Drawing.SystemColors.ControlText;
			// 
			// elementStyle8
			// 
			this.elementStyle8.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.elementStyle8.Name = "elementStyle8";
			this.elementStyle8.TextColor = System.Drawing.SystemColors.ControlText;
			// 
			// itemContainer125
			// 
			this.itemContainer125.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer125.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
			this.itemContainer125.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.itemContainer125.Name = "itemContainer125";
			this.itemContainer125.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
																							   this.itemContainer126,
																							   this.itemContainer127});
			this.itemContainer125.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer125.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// itemContainer126
			// 
			this.itemContainer126.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer126.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
			this.itemContainer126.Name = "itemContainer126";
			this.itemContainer126.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
																							   this.txtHTSearch3,
																							   this.controlContainerItem133,
																							   this.controlContainerItem134});
			this.itemContainer126.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer126.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// txtHTSearch3
			// 
			this.txtHTSearch3.Name = "txtHTSearch3";
			this.txtHTSearch3.TextBoxHeight = 14;
			this.txtHTSearch3.TextBoxWidth = 80;
			this.txtHTSearch3.WatermarkColor = System.Drawing.SystemColors.GrayText;
			this.txtHTSearch3.WatermarkText = "Search Filter";
			this.txtHTSearch3.InputTextChanged += new DevComponents.DotNetBar.TextBoxItem.TextChangedEventHandler(this.txtHTSearch3_InputTextChanged);
			// 
			// controlContainerItem133
			// 
			this.controlContainerItem133.AllowItemResize = false;
			this.controlContainerItem133.Control = this.lblWidthHoursUsers;
			this.controlContainerItem133.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
			this.controlContainerItem133.Name = "controlContainerItem133";
			// 
			// controlContainerItem134
			// 
			this.controlContainerItem134.AllowItemResize = false;
			this.controlContainerItem134.Control = this.IntInputHoursUsers;
			this.controlContainerItem134.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
			this.controlContainerItem134.Name = "controlContainerItem134";
			// 
			// itemContainer127
			// 
			this.itemContainer127.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer127.Name = "itemContainer127";
			this.itemContainer127.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
																							   this.controlContainerItem135});
			this.itemContainer127.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer127.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// controlContainerItem135
			// 
			this.controlContainerItem135.AllowItemResize = false;
			this.controlContainerItem135.Control = this.adTreeHChart3;
			this.controlContainerItem135.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
			this.controlContainerItem135.Name = "controlContainerItem135";
			// 
			// ribbonBarHoursServers
			// 
			this.ribbonBarHoursServers.AutoOverflowEnabled = true;
			this.ribbonBarHoursServers.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.ribbonBarHoursServers.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ribbonBarHoursServers.ContainerControlProcessDialogKey = true;
			this.ribbonBarHoursServers.Controls.Add(this.lblWidthHoursServers);
			this.ribbonBarHoursServers.Controls.Add(this.IntInputHoursServers);
			this.ribbonBarHoursServers.Controls.Add(this.adTreeHChart2);
			this.ribbonBarHoursServers.Dock = System.Windows.Forms.DockStyle.Left;
			this.ribbonBarHoursServers.DragDropSupport = true;
			this.ribbonBarHoursServers.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
																								 this.itemContainer109});
			this.ribbonBarHoursServers.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
			this.ribbonBarHoursServers.Location = new System.Drawing.Point(464, 0);
			this.ribbonBarHoursServers.Name = "ribbonBarHoursServers";
			this.ribbonBarHoursServers.ResizeItemsToFit = false;
			this.ribbonBarHoursServers.Size = new System.Drawing.Size(198, 148);
			this.ribbonBarHoursServers.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.ribbonBarHoursServers.TabIndex = 3;
			this.ribbonBarHoursServers.Text = "Servers";
			this.ribbonBarHoursServers.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ribbonBarHoursServers.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// lblWidthHoursServers
			// 
			this.lblWidthHoursServers.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lblWidthHoursServers.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblWidthHoursServers.Location = new System.Drawing.Point(89, 4);
			this.lblWidthHoursServers.Name = "lblWidthHoursServers";
			this.lblWidthHoursServers.Size = new System.Drawing.Size(31, 15);
			this.superTooltip1.SetSuperTooltip(this.lblWidthHoursServers, new DevComponents.DotNetBar.SuperTooltipInfo("Width", "", "change the width.", null, null, DevComponents.DotNetBar.eTooltipColor.Office2003, true, true, new System.Drawing.Size(109, 42)));
			this.lblWidthHoursServers.TabIndex = 0;
			this.lblWidthHoursServers.Text = "Width";
			this.lblWidthHoursServers.Visible = false;
			// 
			// IntInputHoursServers
			// 
			this.IntInputHoursServers.AutoOverwrite = true;
			// 
			// 
			// 
			this.IntInputHoursServers.BackgroundStyle.Class = "DateTimeInputBackground";
			this.IntInputHoursServers.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.IntInputHoursServers.Increment = 5;
			this.IntInputHoursServers.Location = new System.Drawing.Point(125, 4);
			this.IntInputHoursServers.MaxValue = 501;
			this.IntInputHoursServers.MinValue = 177;
			this.IntInputHoursServers.Name = "IntInputHoursServers";
			this.IntInputHoursServers.ShowUpDown = true;
			this.IntInputHoursServers.Size = new System.Drawing.Size(60, 20);
			this.superTooltip1.SetSuperTooltip(this.IntInputHoursServers, new DevComponents.DotNetBar.SuperTooltipInfo("Width", "", "change the width.", null, null, DevComponents.DotNetBar.eTooltipColor.Office2003, true, true, new System.Drawing.Size(109, 42)));
			this.IntInputHoursServers.TabIndex = 1;
			this.IntInputHoursServers.Value = 178;
			this.IntInputHoursServers.Visible = false;
			this.IntInputHoursServers.ValueChanged += new System.EventHandler(this.IntInputHoursServers_ValueChanged);
			// 
			// adTreeHChart2
			// 
			this.adTreeHChart2.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
			this.adTreeHChart2.BackColor = System.Drawing.SystemColors.Window;
			// 
			// 
			// 
			this.adTreeHChart2.BackgroundStyle.Class = "TreeBorderKey";
			this.adTreeHChart2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.adTreeHChart2.DragDropEnabled = false;
			this.adTreeHChart2.ExpandWidth = 0;
			this.adTreeHChart2.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
			this.adTreeHChart2.Location = new System.Drawing.Point(4, 27);
			this.adTreeHChart2.MultiSelect = true;
			this.adTreeHChart2.Name = "adTreeHChart2";
			this.adTreeHChart2.Nodes.AddRange(new DevComponents.AdvTree.Node[] {
																				   this.node7});
			this.adTreeHChart2.NodesConnector = this.nodeConnector7;
			this.adTreeHChart2.NodeStyle = this.elementStyle7;
			this.adTreeHChart2.PathSeparator = ";";
			this.adTreeHChart2.SelectionFocusAware = false;
			this.adTreeHChart2.Size = new System.Drawing.Size(178, 95);
			this.adTreeHChart2.Styles.Add(this.elementStyle7);
			this.adTreeHChart2.TabIndex = 2;
			this.adTreeHChart2.Visible = false;
			this.adTreeHChart2.AfterNodeSelect += new DevComponents.AdvTree.AdvTreeNodeEventHandler(this.adTreeHChart2_AfterNodeSelect);
			this.adTreeHChart2.AfterNodeDeselect += new DevComponents.AdvTree.AdvTreeNodeEventHandler(this.adTreeHChart2_AfterNodeDeselect);
			// 
			// node7
			// 
			this.node7.Expanded = true;
			this.node7.Name = "node7";
			this.node7.Text = "node7";
			// 
			// nodeConnector7
			// 
			this.nodeConnector7.LineColor = System.Drawing.SystemColors.ControlText;
			// 
			// elementStyle7
			// 
			this.elementStyle7.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.elementStyle7.Name = "elementStyle7";
			this.elementStyle7.TextColor = System.Drawing.SystemColors.ControlText;
			// 
			// itemContainer109
			// 
			this.itemContainer109.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer109.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
			this.itemContainer109.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.itemContainer109.Name = "itemContainer109";
			this.itemContainer109.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
																							   this.itemContainer110,
																							   this.itemContainer111});
			this.itemContainer109.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer109.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// itemContainer110
			// 
			this.itemContainer110.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer110.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
			this.itemContainer110.Name = "itemContainer110";
			this.itemContainer110.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
																							   this.txtHTSearch2,
																							   this.controlContainerItem110,
																							   this.controlContainerItem111});
			this.itemContainer110.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer110.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// txtHTSearch2
			// 
			this.txtHTSearch2.Name = "txtHTSearch2";
			this.txtHTSearch2.TextBoxHeight = 14;
			this.txtHTSearch2.TextBoxWidth = 80;
			this.txtHTSearch2.WatermarkColor = System.Drawing.SystemColors.GrayText;
			this.txtHTSearch2.WatermarkText = "Search Filter";
			this.txtHTSearch2.InputTextChanged += new DevComponents.DotNetBar.TextBoxItem.TextChangedEventHandler(this.txtHTSearch2_InputTextChanged);
			// 
			// controlContainerItem110
			// 
			this.controlContainerItem110.AllowItemResize = false;
			this.controlContainerItem110.Control = this.lblWidthHoursServers;
			this.controlContainerItem110.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
			this.controlContainerItem110.Name = "controlContainerItem110";
			// 
			// controlContainerItem111
			// 
			this.controlContainerItem111.AllowItemResize = false;
			this.controlContainerItem111.Control = this.IntInputHoursServers;
			this.controlContainerItem111.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
			this.controlContainerItem111.Name = "controlContainerItem111";
			// 
			// itemContainer111
			// 
			this.itemContainer111.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer111.Name = "itemContainer111";
			this.itemContainer111.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
																							   this.controlContainerItem112});
			this.itemContainer111.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer111.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// controlContainerItem112
			// 
			this.controlContainerItem112.AllowItemResize = false;
			this.controlContainerItem112.Control = this.adTreeHChart2;
			this.controlContainerItem112.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
			this.controlContainerItem112.Name = "controlContainerItem112";
			// 
			// ribbonBarHoursFeatures
			// 
			this.ribbonBarHoursFeatures.AutoOverflowEnabled = true;
			this.ribbonBarHoursFeatures.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.ribbonBarHoursFeatures.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ribbonBarHoursFeatures.ContainerControlProcessDialogKey = true;
			this.ribbonBarHoursFeatures.Controls.Add(this.lblWidthHoursFeatures);
			this.ribbonBarHoursFeatures.Controls.Add(this.IntInputHoursFeatures);
			this.ribbonBarHoursFeatures.Controls.Add(this.adTreeHChart1);
			this.ribbonBarHoursFeatures.Dock = System.Windows.Forms.DockStyle.Left;
			this.ribbonBarHoursFeatures.DragDropSupport = true;
			this.ribbonBarHoursFeatures.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
																								  this.itemContainer80});
			this.ribbonBarHoursFeatures.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
			this.ribbonBarHoursFeatures.Location = new System.Drawing.Point(270, 0);
			this.ribbonBarHoursFeatures.Name = "ribbonBarHoursFeatures";
			this.ribbonBarHoursFeatures.ResizeItemsToFit = false;
			this.ribbonBarHoursFeatures.Size = new System.Drawing.Size(194, 148);
			this.ribbonBarHoursFeatures.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.ribbonBarHoursFeatures.TabIndex = 2;
			this.ribbonBarHoursFeatures.Text = "Features";
			this.ribbonBarHoursFeatures.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ribbonBarHoursFeatures.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// lblWidthHoursFeatures
			// 
			this.lblWidthHoursFeatures.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lblWidthHoursFeatures.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblWidthHoursFeatures.Location = new System.Drawing.Point(89, 4);
			this.lblWidthHoursFeatures.Name = "lblWidthHoursFeatures";
			this.lblWidthHoursFeatures.Size = new System.Drawing.Size(31, 15);
			this.superTooltip1.SetSuperTooltip(this.lblWidthHoursFeatures, new DevComponents.DotNetBar.SuperTooltipInfo("Width", "", "change the width.", null, null, DevComponents.DotNetBar.eTooltipColor.Office2003, true, true, new System.Drawing.Size(109, 42)));
			this.lblWidthHoursFeatures.TabIndex = 0;
			this.lblWidthHoursFeatures.Text = "Width";
			this.lblWidthHoursFeatures.Visible = false;
			// 
			// IntInputHoursFeatures
			// 
			this.IntInputHoursFeatures.AutoOverwrite = true;
			// 
			// 
			// 
			this.IntInputHoursFeatures.BackgroundStyle.Class = "DateTimeInputBackground";
			this.IntInputHoursFeatures.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.IntInputHoursFeatures.Increment = 5;
			this.IntInputHoursFeatures.Location = new System.Drawing.Point(125, 4);
			this.IntInputHoursFeatures.MaxValue = 501;
			this.IntInputHoursFeatures.MinValue = 177;
			this.IntInputHoursFeatures.Name = "IntInputHoursFeatures";
			this.IntInputHoursFeatures.ShowUpDown = true;
			this.IntInputHoursFeatures.Size = new System.Drawing.Size(60, 20);
			this.superTooltip1.SetSuperTooltip(this.IntInputHoursFeatures, new DevComponents.DotNetBar.SuperTooltipInfo("Width", "", "change the width.", null, null, DevComponents.DotNetBar.eTooltipColor.Office2003, true, true, new System.Drawing.Size(109, 42)));
			this.IntInputHoursFeatures.TabIndex = 1;
			this.IntInputHoursFeatures.Value = 178;
			this.IntInputHoursFeatures.Visible = false;
			this.IntInputHoursFeatures.ValueChanged += new System.EventHandler(this.IntInputHoursFeatures_ValueChanged);
			// 
			// adTreeHChart1
			// 
			this.adTreeHChart1.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
			this.adTreeHChart1.BackColor = System.Drawing.SystemColors.Window;
			// 
			// 
			// 
			this.adTreeHChart1.BackgroundStyle.Class = "TreeBorderKey";
			this.adTreeHChart1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.adTreeHChart1.DragDropEnabled = false;
			this.adTreeHChart1.ExpandWidth = 0;
			this.adTreeHChart1.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
			this.adTreeHChart1.Location = new System.Drawing.Point(4, 27);
			this.adTreeHChart1.MultiSelect = true;
			this.adTreeHChart1.Name = "adTreeHChart1";
			this.adTreeHChart1.Nodes.AddRange(new DevComponents.AdvTree.Node[] {
																				   this.node6});
			this.adTreeHChart1.NodesConnector = this.nodeConnector6;
			this.adTreeHChart1.NodeStyle = this.elementStyle6;
			this.adTreeHChart1.PathSeparator = ";";
			this.adTreeHChart1.SelectionFocusAware = false;
			this.adTreeHChart1.Size = new System.Drawing.Size(178, 95);
			this.adTreeHChart1.Styles.Add(this.elementStyle6);
			this.adTreeHChart1.TabIndex = 2;
			this.adTreeHChart1.Visible = false;
			this.adTreeHChart1.AfterNodeSelect += new DevComponents.AdvTree.AdvTreeNodeEventHandler(this.adTreeHChart1_AfterNodeSelect);
			this.adTreeHChart1.AfterNodeDeselect += new DevComponents.AdvTree.AdvTreeNodeEventHandler(this.adTreeHChart1_AfterNodeDeselect);
			// 
			// node6
			// 
			this.node6.Expanded = true;
			this.node6.Name = "node6";
			this.node6.Text = "node6";
			// 
			// nodeConnector6
			// 
			this.nodeConnector6.LineColor = System.Drawing.SystemColors.ControlText;
			// 
			// elementStyle6
			// 
			this.elementStyle6.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.elementStyle6.Name = "elementStyle6";
			this.elementStyle6.TextColor = System.Drawing.SystemColors.ControlText;
			// 
			// itemContainer80
			// 
			this.itemContainer80.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer80.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
			this.itemContainer80.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.itemContainer80.Name = "itemContainer80";
			this.itemContainer80.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
																							  this.itemContainer81,
																							  this.itemContainer82});
			this.itemContainer80.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer80.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// itemContainer81
			// 
			this.itemContainer81.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer81.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
			this.itemContainer81.Name = "itemContainer81";
			this.itemContainer81.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
																							  this.txtHTSearch1,
																							  this.controlContainerItem90,
																							  this.controlContainerItem98});
			this.itemContainer81.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer81.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// txtHTSearch1
			// 
			this.txtHTSearch1.Name = "txtHTSearch1";
			this.txtHTSearch1.TextBoxHeight = 14;
			this.txtHTSearch1.TextBoxWidth = 80;
			this.txtHTSearch1.WatermarkColor = System.Drawing.SystemColors.GrayText;
			this.txtHTSearch1.WatermarkText = "Search Filter";
			this.txtHTSearch1.InputTextChanged += new DevComponents.DotNetBar.TextBoxItem.TextChangedEventHandler(this.txtHTSearch1_InputTextChanged);
			// 
			// controlContainerItem90
			// 
			this.controlContainerItem90.AllowItemResize = false;
			this.controlContainerItem90.Control = this.lblWidthHoursFeatures;
			this.controlContainerItem90.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
			this.controlContainerItem90.Name = "controlContainerItem90";
			// 
			// controlContainerItem98
			// 
			this.controlContainerItem98.AllowItemResize = false;
			this.controlContainerItem98.Control = this.IntInputHoursFeatures;
			this.controlContainerItem98.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
			this.controlContainerItem98.Name = "controlContainerItem98";
			// 
			// itemContainer82
			// 
			this.itemContainer82.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer82.Name = "itemContainer82";
			this.itemContainer82.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
																							  this.controlContainerItem58});
			this.itemContainer82.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer82.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// controlContainerItem58
			// 
			this.controlContainerItem58.AllowItemResize = false;
			this.controlContainerItem58.Control = this.adTreeHChart1;
			this.controlContainerItem58.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
			this.controlContainerItem58.Name = "controlContainerItem58";
            // 
            // ribbonBar1
            // 
            this.ribbonBar1.AutoOverflowEnabled = true;
            this.ribbonBar1.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonBar1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar1.ContainerControlProcessDialogKey = true;
            this.ribbonBar1.Controls.Add(this.BtnChartHours);
            this.ribbonBar1.Controls.Add(this.chkHrsShowReportGroups);
            this.ribbonBar1.Controls.Add(this.cmbHrsReportGroup);
            this.ribbonBar1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar1.DragDropSupport = true;
            this.ribbonBar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                                                                                      this.itemContainer77});
            this.ribbonBar1.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.ribbonBar1.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBar1.Location = new System.Drawing.Point(3, 0);
            this.ribbonBar1.Name = "ribbonBar1";
            this.ribbonBar1.ResizeItemsToFit = false;
            this.ribbonBar1.Size = new System.Drawing.Size(267, 148);
            this.ribbonBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonBar1.TabIndex = 1;
            this.ribbonBar1.Text = "Select report type";
            this.ribbonBar1.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar1.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // BtnChartHours
            // 
            this.BtnChartHours.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnChartHours.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnChartHours.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.BtnChartHours.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.BtnChartHours.Image = ((System.Drawing.Image) (resources.GetObject("BtnChartHours.Image")));
            this.BtnChartHours.Location = new System.Drawing.Point(142, 89);
            this.BtnChartHours.Name = "BtnChartHours";
            this.BtnChartHours.Size = new System.Drawing.Size(121, 39);
            this.superTooltip1.SetSuperTooltip(this.BtnChartHours, new DevComponents.DotNetBar.SuperTooltipInfo("Generate Report", "", "Generate a report for selected report settings", null, null, DevComponents.DotNetBar.eTooltipColor.Office2003));
            this.BtnChartHours.TabIndex = 3;
            this.BtnChartHours.Text = "Generate Report";
            this.BtnChartHours.Click += new System.EventHandler(this.BtnChart_Click);
            // 
            // chkHrsShowReportGroups
            // 
            // 
            // 
            // 
            this.chkHrsShowReportGroups.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkHrsShowReportGroups.Location = new System.Drawing.Point(4, 4);
            this.chkHrsShowReportGroups.Name = "chkHrsShowReportGroups";
            this.chkHrsShowReportGroups.Size = new System.Drawing.Size(222, 23);
            this.chkHrsShowReportGroups.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkHrsShowReportGroups.TabIndex = 4;
            this.chkHrsShowReportGroups.Text = "Show Reports with Groups";
            this.chkHrsShowReportGroups.CheckedChanged += new System.EventHandler(this.chkHrsShowReportGroups_CheckedChanged);
            // 
            // cmbHrsReportGroup
            // 
            this.cmbHrsReportGroup.DisplayMember = "Text";
            this.cmbHrsReportGroup.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbHrsReportGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHrsReportGroup.ForeColor = System.Drawing.Color.Black;
            this.cmbHrsReportGroup.FormattingEnabled = true;
            this.cmbHrsReportGroup.ItemHeight = 14;
            this.cmbHrsReportGroup.Location = new System.Drawing.Point(4, 30);
            this.cmbHrsReportGroup.MaxDropDownItems = 100;
            this.cmbHrsReportGroup.Name = "cmbHrsReportGroup";
            this.cmbHrsReportGroup.Size = new System.Drawing.Size(255, 20);
            this.superTooltip1.SetSuperTooltip(this.cmbHrsReportGroup, new DevComponents.DotNetBar.SuperTooltipInfo("Select Combinations", "", "Select combinations to generate reports", null, null, DevComponents.DotNetBar.eTooltipColor.Office2003));
            this.cmbHrsReportGroup.TabIndex = 92;
            this.cmbHrsReportGroup.Visible = false;
            this.cmbHrsReportGroup.SelectedIndexChanged += new System.EventHandler(this.cmbHrsReportGroup_SelectedIndexChanged);
            // 
            // itemContainer77
            // 
            this.itemContainer77.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer77.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer77.Name = "itemContainer77";
            this.itemContainer77.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                                                                                              this.itemContainer79,
                                                                                              this.itemContainer78});
            this.itemContainer77.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer77.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer79
            // 
            this.itemContainer79.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer79.Name = "itemContainer79";
            this.itemContainer79.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                                                                                              this.controlContainerItem93});
            this.itemContainer79.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer79.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // controlContainerItem93
            // 
            this.controlContainerItem93.AllowItemResize = false;
            this.controlContainerItem93.Control = this.chkHrsShowReportGroups;
            this.controlContainerItem93.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem93.Name = "controlContainerItem93";
            // 
            // itemContainer78
            // 
            this.itemContainer78.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer78.Name = "itemContainer78";
            this.itemContainer78.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                                                                                              this.controlContainerItem94});
            this.itemContainer78.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer78.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // controlContainerItem94
            // 
            this.controlContainerItem94.AllowItemResize = false;
            this.controlContainerItem94.Control = this.cmbHrsReportGroup;
            this.controlContainerItem94.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem94.Name = "controlContainerItem94";
            // 
            // ribbonPanel5
            // 
            this.ribbonPanel5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonPanel5.Controls.Add(this.rbAxisControl);
            this.ribbonPanel5.Controls.Add(this.rbGallery);
            this.ribbonPanel5.Controls.Add(this.rbnMinMaxSettings);
            this.ribbonPanel5.Controls.Add(this.rbnBarReportSettings);
            this.ribbonPanel5.Controls.Add(this.rbnBarDateRange);
            this.ribbonPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel5.Location = new System.Drawing.Point(0, 57);
            this.ribbonPanel5.Name = "ribbonPanel5";
            this.ribbonPanel5.Padding = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.ribbonPanel5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ribbonPanel5.Size = new System.Drawing.Size(818, 150);
            this.ribbonPanel5.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel5.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel5.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel5.TabIndex = 8;
            // 
            // rbAxisControl
            // 
            this.rbAxisControl.AutoOverflowEnabled = true;
            this.rbAxisControl.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.rbAxisControl.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbAxisControl.ContainerControlProcessDialogKey = true;
            this.rbAxisControl.Controls.Add(this.chkDatalabel);
            this.rbAxisControl.Controls.Add(this.chkMaxusage);
            this.rbAxisControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbAxisControl.DragDropSupport = true;
            this.rbAxisControl.EnableDragDrop = true;
            this.rbAxisControl.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                                                                                         this.controlContainerItem165,
                                                                                         this.controlContainerItem166,
                                                                                         this.btnRSAxixControl});
            this.rbAxisControl.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.rbAxisControl.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.rbAxisControl.Location = new System.Drawing.Point(1292, 0);
            this.rbAxisControl.Name = "rbAxisControl";
            this.rbAxisControl.ResizeItemsToFit = false;
            this.rbAxisControl.Size = new System.Drawing.Size(78, 148);
            this.rbAxisControl.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.rbAxisControl.TabIndex = 13;
            this.rbAxisControl.Text = "Tools";
            this.rbAxisControl.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbAxisControl.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // chkDatalabel
            // 
            this.chkDatalabel.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkDatalabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkDatalabel.Location = new System.Drawing.Point(4, 4);
            this.chkDatalabel.Name = "chkDatalabel";
            this.chkDatalabel.Size = new System.Drawing.Size(79, 16);
            this.superTooltip1.SetSuperTooltip(this.chkDatalabel, new DevComponents.DotNetBar.SuperTooltipInfo("Data Label", "", "Data Label will show data labels for all points or bars in a Report.", null, null, DevComponents.DotNetBar.eTooltipColor.Office2003));
            this.chkDatalabel.TabIndex = 0;
            this.chkDatalabel.Text = "Data Label";
            this.chkDatalabel.Visible = false;
            this.chkDatalabel.CheckedChanged += new System.EventHandler(this.chkDatalabel_CheckedChanged);
            // 
            // chkMaxusage
            // 
            this.chkMaxusage.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkMaxusage.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkMaxusage.Location = new System.Drawing.Point(4, 39);
            this.chkMaxusage.Name = "chkMaxusage";
            this.chkMaxusage.Size = new System.Drawing.Size(79, 18);
            this.superTooltip1.SetSuperTooltip(this.chkMaxusage, new DevComponents.DotNetBar.SuperTooltipInfo("Max Usage", "", "Max Usage will show a data label for only the point with highest value in a line.", null, null, DevComponents.DotNetBar.eTooltipColor.Office2003));
            this.chkMaxusage.TabIndex = 1;
            this.chkMaxusage.Text = "Max Usage";
            this.chkMaxusage.Visible = false;
            this.chkMaxusage.CheckedChanged += new System.EventHandler(this.chkMaxusage_CheckedChanged);
            // 
            // controlContainerItem165
            // 
            this.controlContainerItem165.AllowItemResize = false;
            this.controlContainerItem165.Control = this.chkDatalabel;
            this.controlContainerItem165.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem165.Name = "controlContainerItem165";
            // 
            // controlContainerItem166
            // 
            this.controlContainerItem166.AllowItemResize = false;
            this.controlContainerItem166.Control = this.chkMaxusage;
            this.controlContainerItem166.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem166.Name = "controlContainerItem166";
            // 
            // btnRSAxixControl
            // 
            this.btnRSAxixControl.AutoExpandOnClick = true;
            this.btnRSAxixControl.FixedSize = new System.Drawing.Size(70, 55);
            this.btnRSAxixControl.Image = ((System.Drawing.Image) (resources.GetObject("btnRSAxixControl.Image")));
            this.btnRSAxixControl.ImageFixedSize = new System.Drawing.Size(40, 30);
            this.btnRSAxixControl.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnRSAxixControl.Name = "btnRSAxixControl";
            this.btnRSAxixControl.RibbonWordWrap = false;
            this.btnRSAxixControl.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                                                                                               this.txtRSxOrientation,
                                                                                               this.txtRSyOrientation,
                                                                                               this.txtRSxTimeSpan,
                                                                                               this.txtRSyNumSpan});
            this.btnRSAxixControl.SubItemsExpandWidth = 14;
            this.superTooltip1.SetSuperTooltip(this.btnRSAxixControl, new DevComponents.DotNetBar.SuperTooltipInfo("Axis Control", "", "Edit the properties of X and Y axes of the chart. ", null, null, DevComponents.DotNetBar.eTooltipColor.Office2003));
            this.btnRSAxixControl.Text = "Axis control";
            // 
            // txtRSxOrientation
            // 
            this.txtRSxOrientation.Caption = "X - Orientation";
            this.txtRSxOrientation.GlobalItem = false;
            this.txtRSxOrientation.Name = "txtRSxOrientation";
            this.superTooltip1.SetSuperTooltip(this.txtRSxOrientation, new DevComponents.DotNetBar.SuperTooltipInfo("X-Orientation", "", "Add a custom value or delete an existing value to restore to the default value. Orientation is in degrees.", null, null, DevComponents.DotNetBar.eTooltipColor.Office2003));
            this.txtRSxOrientation.TextBoxWidth = 70;
            this.txtRSxOrientation.WatermarkColor = System.Drawing.SystemColors.GrayText;
            this.txtRSxOrientation.WatermarkText = "<default>";
            this.txtRSxOrientation.InputTextChanged += new DevComponents.DotNetBar.TextBoxItem.TextChangedEventHandler(this.txtRSxOrientation_InputTextChanged);
            // 
            // txtRSyOrientation
            // 
            this.txtRSyOrientation.Caption = "Y - Orientation";
            this.txtRSyOrientation.GlobalItem = false;
            this.txtRSyOrientation.Name = "txtRSyOrientation";
            this.superTooltip1.SetSuperTooltip(this.txtRSyOrientation, new DevComponents.DotNetBar.SuperTooltipInfo("Y-Orientation", "", "Add a custom value or delete an existing value to restore to the default value. Orientation is in degrees.", null, null, DevComponents.DotNetBar.eTooltipColor.Office2003));
            this.txtRSyOrientation.TextBoxWidth = 70;
            this.txtRSyOrientation.WatermarkColor = System.Drawing.SystemColors.GrayText;
            this.txtRSyOrientation.WatermarkText = "<default>";
            this.txtRSyOrientation.InputTextChanged += new DevComponents.DotNetBar.TextBoxItem.TextChangedEventHandler(this.txtRSyOrientation_InputTextChanged);
            // 
            // txtRSxTimeSpan
            // 
            this.txtRSxTimeSpan.Caption = "X - Time Span";
            this.txtRSxTimeSpan.GlobalItem = false;
            this.txtRSxTimeSpan.Name = "txtRSxTimeSpan";
            this.superTooltip1.SetSuperTooltip(this.txtRSxTimeSpan, new DevComponents.DotNetBar.SuperTooltipInfo("X-Time Span", "", "Add a custom value or delete an existing value to restore to the default value.", null, null, DevComponents.DotNetBar.eTooltipColor.Office2003));
            this.txtRSxTimeSpan.TextBoxWidth = 70;
            this.txtRSxTimeSpan.WatermarkColor = System.Drawing.SystemColors.GrayText;
            this.txtRSxTimeSpan.WatermarkText = "<default>";
            this.txtRSxTimeSpan.InputTextChanged += new DevComponents.DotNetBar.TextBoxItem.TextChangedEventHandler(this.txtRSxTimeSpan_InputTextChanged);
            // 
            // txtRSyNumSpan
            // 
            this.txtRSyNumSpan.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.txtRSyNumSpan.Caption = "Y - Num  Span";
            this.txtRSyNumSpan.GlobalItem = false;
            this.txtRSyNumSpan.Name = "txtRSyNumSpan";
            this.superTooltip1.SetSuperTooltip(this.txtRSyNumSpan, new DevComponents.DotNetBar.SuperTooltipInfo("Y-Num Span", "", "Add a custom value or delete an existing value to restore to the default value.", null, null, DevComponents.DotNetBar.eTooltipColor.Office2003));
            this.txtRSyNumSpan.TextBoxWidth = 70;
            this.txtRSyNumSpan.WatermarkColor = System.Drawing.SystemColors.GrayText;
            this.txtRSyNumSpan.WatermarkText = "<default>";
            this.txtRSyNumSpan.InputTextChanged += new DevComponents.DotNetBar.TextBoxItem.TextChangedEventHandler(this.txtRSyNumSpan_InputTextChanged);
            // 
            // rbGallery
            // 
            this.rbGallery.AutoOverflowEnabled = true;
            this.rbGallery.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.rbGallery.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbGallery.ContainerControlProcessDialogKey = true;
            this.rbGallery.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbGallery.DragDropSupport = true;
            this.rbGallery.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                                                                                     this.btnShowFavorites,
                                                                                     this.btnMakeFavorites,
                                                                                     this.btnManageGallery});
            this.rbGallery.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.rbGallery.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.rbGallery.Location = new System.Drawing.Point(1198, 0);
            this.rbGallery.Name = "rbGallery";
            this.rbGallery.Size = new System.Drawing.Size(94, 148);
            this.rbGallery.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.rbGallery.TabIndex = 14;
            this.rbGallery.Text = "Favorites";
            this.rbGallery.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbGallery.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnShowFavorites
            // 
            this.btnShowFavorites.AutoExpandOnClick = true;
            this.btnShowFavorites.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnShowFavorites.Image = ((System.Drawing.Image) (resources.GetObject("btnShowFavorites.Image")));
            this.btnShowFavorites.Name = "btnShowFavorites";
            this.btnShowFavorites.Text = "Favorites";
            this.btnShowFavorites.Tooltip = "Shows the list of Favorites";
            this.btnShowFavorites.Click += new System.EventHandler(this.btnShowFavorite_Click);
            // 
            // btnMakeFavorites
            // 
            this.btnMakeFavorites.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnMakeFavorites.Image = ((System.Drawing.Image) (resources.GetObject("btnMakeFavorites.Image")));
            this.btnMakeFavorites.Name = "btnMakeFavorites";
            this.btnMakeFavorites.Text = "Make Favorite";
            this.btnMakeFavorites.Tooltip = "Creates a new Favorites";
            this.btnMakeFavorites.Click += new System.EventHandler(this.btnAddFavorite_Click);
            // 
            // btnManageGallery
            // 
            this.btnManageGallery.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnManageGallery.Image = ((System.Drawing.Image) (resources.GetObject("btnManageGallery.Image")));
            this.btnManageGallery.Name = "btnManageGallery";
            this.btnManageGallery.Text = "Manage Gallery";
            this.btnManageGallery.Tooltip = "Manage the Favorites";
            this.btnManageGallery.Click += new System.EventHandler(this.btnManageFavorite_Click);
            // 
            // rbnMinMaxSettings
            // 
            this.rbnMinMaxSettings.AutoOverflowEnabled = true;
            this.rbnMinMaxSettings.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.rbnMinMaxSettings.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbnMinMaxSettings.ContainerControlProcessDialogKey = true;
            this.rbnMinMaxSettings.Controls.Add(this.pnlMinMaxSetting);
            this.rbnMinMaxSettings.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbnMinMaxSettings.DragDropSupport = true;
            this.rbnMinMaxSettings.EnableDragDrop = true;
            this.rbnMinMaxSettings.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                                                                                            this.itemContainer155});
            this.rbnMinMaxSettings.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.rbnMinMaxSettings.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.rbnMinMaxSettings.Location = new System.Drawing.Point(1003, 0);
            this.rbnMinMaxSettings.Name = "rbnMinMaxSettings";
            this.rbnMinMaxSettings.ResizeItemsToFit = false;
            this.rbnMinMaxSettings.Size = new System.Drawing.Size(195, 148);
            this.rbnMinMaxSettings.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.rbnMinMaxSettings.TabIndex = 12;
            this.rbnMinMaxSettings.Text = "MinMaxAvg Settings";
            this.rbnMinMaxSettings.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbnMinMaxSettings.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // pnlMinMaxSetting
            // 
            this.pnlMinMaxSetting.BackColor = System.Drawing.Color.Transparent;
            this.pnlMinMaxSetting.Controls.Add(this.gpAvgGrouping);
            this.pnlMinMaxSetting.Controls.Add(this.gpMinMaxSettings);
            this.pnlMinMaxSetting.Location = new System.Drawing.Point(4, 4);
            this.pnlMinMaxSetting.Name = "pnlMinMaxSetting";
            this.pnlMinMaxSetting.Size = new System.Drawing.Size(180, 123);
            this.pnlMinMaxSetting.TabIndex = 57;
            this.pnlMinMaxSetting.Visible = false;
            // 
            // gpAvgGrouping
            // 
            // 
            // 
            // 
            this.gpAvgGrouping.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (255)))));
            this.gpAvgGrouping.CanvasColor = System.Drawing.SystemColors.Control;
            this.gpAvgGrouping.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.gpAvgGrouping.Controls.Add(this.lblAvgGrouping);
            this.gpAvgGrouping.Controls.Add(this.intAvgGrouping);
            this.gpAvgGrouping.DisabledBackColor = System.Drawing.Color.Empty;
            this.gpAvgGrouping.DrawTitleBox = false;
            this.gpAvgGrouping.Location = new System.Drawing.Point(3, 70);
            this.gpAvgGrouping.Name = "gpAvgGrouping";
            // 
            // 
            // 
            this.gpAvgGrouping.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.gpAvgGrouping.Style.BackColorGradientAngle = 90;
            this.gpAvgGrouping.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.gpAvgGrouping.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpAvgGrouping.Style.BorderBottomWidth = 1;
            this.gpAvgGrouping.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.gpAvgGrouping.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpAvgGrouping.Style.BorderLeftWidth = 1;
            this.gpAvgGrouping.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpAvgGrouping.Style.BorderRightWidth = 1;
            this.gpAvgGrouping.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpAvgGrouping.Style.BorderTopWidth = 1;
            this.gpAvgGrouping.Style.CornerDiameter = 4;
            this.gpAvgGrouping.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpAvgGrouping.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.gpAvgGrouping.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.gpAvgGrouping.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpAvgGrouping.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpAvgGrouping.Size = new System.Drawing.Size(172, 50);
        }
    }
}
