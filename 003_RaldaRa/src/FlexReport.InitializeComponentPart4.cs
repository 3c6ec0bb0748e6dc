namespace RaldaRa
{
    public partial class FlexReport : DevComponents.DotNetBar.Office2007RibbonForm
    {
        private void InitializeComponentPart4()
        {
            this.ribbonBar6.Controls.Add(this.lbFilterMatch);
            this.ribbonBar6.Controls.Add(this.labelX8);
            this.ribbonBar6.Controls.Add(this.buttonX1);
            this.ribbonBar6.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar6.DragDropSupport = true;
            this.ribbonBar6.EnableDragDrop = true;
            this.ribbonBar6.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer51});
            this.ribbonBar6.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.ribbonBar6.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBar6.Location = new System.Drawing.Point(3, 0);
            this.ribbonBar6.Name = "ribbonBar6";
            this.ribbonBar6.Size = new System.Drawing.Size(426, 148);
            this.ribbonBar6.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonBar6.TabIndex = 3;
            this.ribbonBar6.Text = "Report Settings";
            this.ribbonBar6.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar6.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // lstRep_lblChartType
            this.lstRep_lblChartType.BackColor = System.Drawing.Color.Transparent;
            this.lstRep_lblChartType.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lstRep_lblChartType.Location = new System.Drawing.Point(4, 4);
            this.lstRep_lblChartType.Name = "lstRep_lblChartType";
            this.lstRep_lblChartType.Size = new System.Drawing.Size(99, 15);
            this.lstRep_lblChartType.TabIndex = 73;
            this.lstRep_lblChartType.Text = "List Report Type";
            this.lstRep_lblChartType.Visible = false;

            this.lstRep_cmbChartType.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.lstRep_cmbChartType.DisplayMember = "Text";
            this.lstRep_cmbChartType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.lstRep_cmbChartType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstRep_cmbChartType.ForeColor = System.Drawing.Color.Black;
            this.lstRep_cmbChartType.FormattingEnabled = true;
            this.lstRep_cmbChartType.ItemHeight = 14;
            this.lstRep_cmbChartType.Location = new System.Drawing.Point(108, 4);
            this.lstRep_cmbChartType.MaxDropDownItems = 100;
            this.lstRep_cmbChartType.Name = "lstRep_cmbChartType";
            this.lstRep_cmbChartType.Size = new System.Drawing.Size(180, 20);
            this.lstRep_cmbChartType.TabIndex = 7;
            this.lstRep_cmbChartType.Visible = false;
            this.lstRep_cmbChartType.SelectedIndexChanged += new System.EventHandler(this.lstRep_cmbChartType_SelectedIndexChanged);

            this.ChkShowGroups.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ChkShowGroups.Location = new System.Drawing.Point(293, 4);
            this.ChkShowGroups.Name = "ChkShowGroups";
            this.ChkShowGroups.Size = new System.Drawing.Size(161, 23);
            this.ChkShowGroups.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ChkShowGroups.TabIndex = 90;
            this.ChkShowGroups.Text = "Show Reports with  Groups ";
            this.ChkShowGroups.CheckedChanged += new System.EventHandler(this.ChkShowGroups_CheckedChanged);
            // lstRep_cmbSelection
            this.lstRep_cmbSelection.DisplayMember = "Text";
            this.lstRep_cmbSelection.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.lstRep_cmbSelection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstRep_cmbSelection.ForeColor = System.Drawing.Color.Black;
            this.lstRep_cmbSelection.FormattingEnabled = true;
            this.lstRep_cmbSelection.ItemHeight = 14;
            this.lstRep_cmbSelection.Items.AddRange(new object[] {
            this.comboItem21,
            this.comboItem22,
            this.comboItem23,
            this.comboItem24,
            this.comboItem25,
            this.comboItem26,
            this.comboItem27,
            this.comboItem28,
            this.comboItem29});
            this.lstRep_cmbSelection.Location = new System.Drawing.Point(108, 30);
            this.lstRep_cmbSelection.MaxDropDownItems = 100;
            this.lstRep_cmbSelection.Name = "lstRep_cmbSelection";
            this.lstRep_cmbSelection.Size = new System.Drawing.Size(340, 20);
            this.lstRep_cmbSelection.TabIndex = 8;
            this.lstRep_cmbSelection.Visible = false;
            this.lstRep_cmbSelection.SelectedIndexChanged += new System.EventHandler(this.cmbSelection_SelectedIndexChanged);
            // comboItem21
            this.comboItem21.Text = strNotInUse;
            // comboItem22
            this.comboItem22.Text = "Features";
            // comboItem23
            this.comboItem23.Text = "Servers";
            // comboItem24
            this.comboItem24.Text = "Feature Groups";
            // comboItem25
            this.comboItem25.Text = "Server Groups";
            // comboItem26
            this.comboItem26.Text = "User Groups";
            // comboItem27
            this.comboItem27.Text = "Host Groups";
            // comboItem28
            this.comboItem28.Text = "Users";
            // comboItem29
            this.comboItem29.Text = "Hosts";
            // lstRep_cmbInterval
            this.lstRep_cmbInterval.DisplayMember = "Text";
            this.lstRep_cmbInterval.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.lstRep_cmbInterval.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstRep_cmbInterval.ForeColor = System.Drawing.Color.Black;
            this.lstRep_cmbInterval.FormattingEnabled = true;
            this.lstRep_cmbInterval.ItemHeight = 14;
            this.lstRep_cmbInterval.Location = new System.Drawing.Point(108, 53);
            this.lstRep_cmbInterval.MaxDropDownItems = 100;
            this.lstRep_cmbInterval.Name = "lstRep_cmbInterval";
            this.lstRep_cmbInterval.Size = new System.Drawing.Size(334, 20);
            this.superTooltip1.SetSuperTooltip(this.lstRep_cmbInterval, new DevComponents.DotNetBar.SuperTooltipInfo("Aggregate Interval", "", "", null, null, DevComponents.DotNetBar.eTooltipColor.Office2007));
            this.lstRep_cmbInterval.TabIndex = 8;
            this.lstRep_cmbInterval.Visible = false;

            this.cmbMatchType.DisplayMember = "Text";
            this.cmbMatchType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbMatchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMatchType.ForeColor = System.Drawing.Color.Black;
            this.cmbMatchType.FormattingEnabled = true;
            this.cmbMatchType.ItemHeight = 15;
            this.cmbMatchType.Items.AddRange(new object[] {
            this.comboItem51,
            this.comboItem52,
            this.comboItem53});
            this.cmbMatchType.Location = new System.Drawing.Point(108, 76);
            this.cmbMatchType.Name = "cmbMatchType";
            this.cmbMatchType.Size = new System.Drawing.Size(131, 21);
            this.cmbMatchType.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbMatchType.TabIndex = 8;
            this.cmbMatchType.SelectedIndexChanged += new System.EventHandler(this.cmbMatchType_SelectedIndexChanged);
            // comboItem51
            this.comboItem51.Text = "Begins With";
            // comboItem52
            this.comboItem52.Text = "RegularExpressions";
            // comboItem53
            this.comboItem53.Text = "Wildcards";
            // chkEnableDataGrouping
            this.chkEnableDataGrouping.BackColor = System.Drawing.Color.Transparent;
            this.chkEnableDataGrouping.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkEnableDataGrouping.Location = new System.Drawing.Point(244, 76);
            this.chkEnableDataGrouping.Name = "chkEnableDataGrouping";
            this.chkEnableDataGrouping.Size = new System.Drawing.Size(140, 23);
            this.chkEnableDataGrouping.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkEnableDataGrouping.TabIndex = 89;
            this.chkEnableDataGrouping.Text = "Enable Data Grouping";
            this.chkEnableDataGrouping.CheckedChanged += new System.EventHandler(this.chkEnableDataGrouping_CheckedChanged);
            // lstRep_lblSelection
            this.lstRep_lblSelection.BackColor = System.Drawing.Color.Transparent;
            this.lstRep_lblSelection.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lstRep_lblSelection.Location = new System.Drawing.Point(4, 31);
            this.lstRep_lblSelection.Name = "lstRep_lblSelection";
            this.lstRep_lblSelection.Size = new System.Drawing.Size(99, 15);
            this.lstRep_lblSelection.TabIndex = 74;
            this.lstRep_lblSelection.Text = "Selection";
            this.lstRep_lblSelection.Visible = false;
            // lstRep_lblInterval
            this.lstRep_lblInterval.BackColor = System.Drawing.Color.Transparent;
            this.lstRep_lblInterval.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lstRep_lblInterval.Location = new System.Drawing.Point(4, 54);
            this.lstRep_lblInterval.Name = "lstRep_lblInterval";
            this.lstRep_lblInterval.Size = new System.Drawing.Size(99, 15);
            this.superTooltip1.SetSuperTooltip(this.lstRep_lblInterval, new DevComponents.DotNetBar.SuperTooltipInfo("Aggregate Interval", "", "", null, null, DevComponents.DotNetBar.eTooltipColor.Office2007));
            this.lstRep_lblInterval.TabIndex = 75;
            this.lstRep_lblInterval.Text = "Aggregate Interval";
            this.lstRep_lblInterval.Visible = false;
            // lbFilterMatch
            this.lbFilterMatch.BackColor = System.Drawing.Color.Transparent;
            this.lbFilterMatch.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbFilterMatch.Location = new System.Drawing.Point(4, 75);
            this.lbFilterMatch.Name = "lbFilterMatch";
            this.lbFilterMatch.Size = new System.Drawing.Size(99, 23);
            this.lbFilterMatch.TabIndex = 87;
            this.lbFilterMatch.Text = "Filter Match Type";
            // labelX8
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(273, 102);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(51, 23);
            this.labelX8.TabIndex = 86;
            this.labelX8.Visible = false;
            // buttonX1
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.buttonX1.Image = global::RaldaRa.Properties.Resources.simpleGrid;
            this.buttonX1.Location = new System.Drawing.Point(329, 102);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(125, 34);
            this.superTooltip1.SetSuperTooltip(this.buttonX1, new DevComponents.DotNetBar.SuperTooltipInfo("Generate Report", "", "Generate a report for selected report settings", null, null, DevComponents.DotNetBar.eTooltipColor.Office2007));
            this.buttonX1.TabIndex = 18;
            this.buttonX1.Text = "Generate Report";
            this.buttonX1.Visible = false;
            this.buttonX1.Click += new System.EventHandler(this.BtnChart_Click);
            // itemContainer51
            this.itemContainer51.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer51.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer51.Name = "itemContainer51";
            this.itemContainer51.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer52,
            this.itemContainer62,
            this.itemContainer66,
            this.itemContainer69,
            this.itemContainer70});
            this.itemContainer51.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer51.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // itemContainer52
            this.itemContainer52.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer52.Name = "itemContainer52";
            this.itemContainer52.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer59,
            this.controlContainerItem85});
            this.itemContainer52.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer52.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // itemContainer59
            this.itemContainer59.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer59.MinimumSize = new System.Drawing.Size(217, 20);
            this.itemContainer59.Name = "itemContainer59";
            this.itemContainer59.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.controlContainerItem83,
            this.controlContainerItem84});
            this.itemContainer59.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer59.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // controlContainerItem83
            this.controlContainerItem83.AllowItemResize = false;
            this.controlContainerItem83.Control = this.lstRep_lblChartType;
            this.controlContainerItem83.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem83.Name = "controlContainerItem83";
            // controlContainerItem84
            this.controlContainerItem84.AllowItemResize = false;
            this.controlContainerItem84.Control = this.lstRep_cmbChartType;
            this.controlContainerItem84.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem84.Name = "controlContainerItem84";
            // controlContainerItem85
            this.controlContainerItem85.AllowItemResize = false;
            this.controlContainerItem85.Control = this.ChkShowGroups;
            this.controlContainerItem85.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem85.Name = "controlContainerItem85";
            this.controlContainerItem85.Visible = false;
            // itemContainer62
            this.itemContainer62.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer62.Name = "itemContainer62";
            this.itemContainer62.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer63});
            this.itemContainer62.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer62.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // itemContainer63
            this.itemContainer63.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer63.MinimumSize = new System.Drawing.Size(217, 20);
            this.itemContainer63.Name = "itemContainer63";
            this.itemContainer63.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.controlContainerItem91,
            this.controlContainerItem92});
            this.itemContainer63.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer63.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // controlContainerItem91
            this.controlContainerItem91.AllowItemResize = false;
            this.controlContainerItem91.Control = this.lstRep_lblSelection;
            this.controlContainerItem91.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem91.Name = "controlContainerItem91";
            // controlContainerItem92
            this.controlContainerItem92.AllowItemResize = false;
            this.controlContainerItem92.Control = this.lstRep_cmbSelection;
            this.controlContainerItem92.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem92.Name = "controlContainerItem92";
            // itemContainer66
            this.itemContainer66.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer66.Name = "itemContainer66";
            this.itemContainer66.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.controlContainerItem99,
            this.controlContainerItem101});
            this.itemContainer66.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer66.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // controlContainerItem99
            this.controlContainerItem99.AllowItemResize = false;
            this.controlContainerItem99.Control = this.lstRep_lblInterval;
            this.controlContainerItem99.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem99.Name = "controlContainerItem99";
            // controlContainerItem101
            this.controlContainerItem101.AllowItemResize = false;
            this.controlContainerItem101.Control = this.lstRep_cmbInterval;
            this.controlContainerItem101.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem101.Name = "controlContainerItem101";
            // itemContainer69
            this.itemContainer69.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer69.Name = "itemContainer69";
            this.itemContainer69.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.controlContainerItem104,
            this.controlContainerItem105,
            this.controlContainerItem113});
            this.itemContainer69.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer69.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // controlContainerItem104
            this.controlContainerItem104.AllowItemResize = false;
            this.controlContainerItem104.Control = this.lbFilterMatch;
            this.controlContainerItem104.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem104.Name = "controlContainerItem104";
            // controlContainerItem105
            this.controlContainerItem105.AllowItemResize = false;
            this.controlContainerItem105.Control = this.cmbMatchType;
            this.controlContainerItem105.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem105.Name = "controlContainerItem105";
            // controlContainerItem113
            this.controlContainerItem113.AllowItemResize = false;
            this.controlContainerItem113.Control = this.chkEnableDataGrouping;
            this.controlContainerItem113.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem113.Name = "controlContainerItem113";
            // itemContainer70
            this.itemContainer70.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer70.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Right;
            this.itemContainer70.Name = "itemContainer70";
            this.itemContainer70.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.controlContainerItem114,
            this.controlContainerItem115,
            this.labelItem6,
            this.controlContainerItem116,
            this.itemContainer101});
            this.itemContainer70.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer70.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // controlContainerItem114
            this.controlContainerItem114.AllowItemResize = false;
            this.controlContainerItem114.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem114.Name = "controlContainerItem114";
            this.controlContainerItem114.Visible = false;
            // controlContainerItem115
            this.controlContainerItem115.AllowItemResize = false;
            this.controlContainerItem115.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem115.Name = "controlContainerItem115";
            this.controlContainerItem115.Visible = false;
            // labelItem6
            this.labelItem6.Name = "labelItem6";
            // controlContainerItem116
            this.controlContainerItem116.AllowItemResize = false;
            this.controlContainerItem116.Control = this.labelX8;
            this.controlContainerItem116.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem116.Name = "controlContainerItem116";
            // itemContainer101
            this.itemContainer101.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer101.Name = "itemContainer101";
            this.itemContainer101.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.controlContainerItem117});
            this.itemContainer101.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer101.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // controlContainerItem117
            this.controlContainerItem117.AllowItemResize = false;
            this.controlContainerItem117.Control = this.buttonX1;
            this.controlContainerItem117.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem117.Name = "controlContainerItem117";
            // ribbonPanel4
            this.ribbonPanel4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonPanel4.Controls.Add(this.rbnGenerateReports);
            this.ribbonPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel4.Location = new System.Drawing.Point(0, 57);
            this.ribbonPanel4.Name = "ribbonPanel4";
            this.ribbonPanel4.Padding = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.ribbonPanel4.Size = new System.Drawing.Size(1266, 150);
            this.ribbonPanel4.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel4.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel4.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel4.TabIndex = 10;
            this.ribbonPanel4.Visible = false;

            this.rbnGenerateReports.AutoOverflowEnabled = true;
            this.rbnGenerateReports.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbnGenerateReports.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbnGenerateReports.ContainerControlProcessDialogKey = true;
            this.rbnGenerateReports.Controls.Add(this.btnFeatureListReport);
            this.rbnGenerateReports.Controls.Add(this.btnShowPreview);
            this.rbnGenerateReports.Controls.Add(this.btnCreateGridReport);
            this.rbnGenerateReports.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbnGenerateReports.DragDropSupport = true;
            this.rbnGenerateReports.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer103,
            this.itemContainer136,
            this.itemContainer138});
            this.rbnGenerateReports.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.rbnGenerateReports.Location = new System.Drawing.Point(3, 0);
            this.rbnGenerateReports.Name = "rbnGenerateReports";
            this.rbnGenerateReports.ResizeItemsToFit = false;
            this.rbnGenerateReports.Size = new System.Drawing.Size(336, 148);
            this.rbnGenerateReports.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.rbnGenerateReports.TabIndex = 9;
            this.rbnGenerateReports.Text = "Generate Reports";
            this.rbnGenerateReports.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbnGenerateReports.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbnGenerateReports.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // btnFeatureListReport
            this.btnFeatureListReport.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFeatureListReport.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnFeatureListReport.Location = new System.Drawing.Point(4, 93);
            this.btnFeatureListReport.Name = "btnFeatureListReport";
            this.btnFeatureListReport.Size = new System.Drawing.Size(111, 39);
            this.superTooltip1.SetSuperTooltip(this.btnFeatureListReport, new DevComponents.DotNetBar.SuperTooltipInfo("Features List Report", "", "Get a report contains feaures and servers with available dates", null, null, DevComponents.DotNetBar.eTooltipColor.Office2007, true, true, new System.Drawing.Size(125, 67)));
            this.btnFeatureListReport.TabIndex = 7;
            this.btnFeatureListReport.Text = "Features List Report";
            this.btnFeatureListReport.Visible = false;
            this.btnFeatureListReport.Click += new System.EventHandler(this.btnFeatureListReport_Click);
            // btnShowPreview
            this.btnShowPreview.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnShowPreview.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnShowPreview.Location = new System.Drawing.Point(120, 93);
            this.btnShowPreview.Name = "btnShowPreview";
            this.btnShowPreview.Size = new System.Drawing.Size(100, 39);
            this.superTooltip1.SetSuperTooltip(this.btnShowPreview, new DevComponents.DotNetBar.SuperTooltipInfo("Preview Report", "", "Get a preview of the Features List Report", null, null, DevComponents.DotNetBar.eTooltipColor.Office2007, true, true, new System.Drawing.Size(122, 54)));
            this.btnShowPreview.TabIndex = 5;
            this.btnShowPreview.Text = "Preview Report";
            this.btnShowPreview.Visible = false;
            this.btnShowPreview.Click += new System.EventHandler(this.btnShowPreview_Click);
            // btnCreateGridReport
            this.btnCreateGridReport.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCreateGridReport.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCreateGridReport.Location = new System.Drawing.Point(225, 93);
            this.btnCreateGridReport.Name = "btnCreateGridReport";
            this.btnCreateGridReport.Size = new System.Drawing.Size(100, 39);
            this.btnCreateGridReport.TabIndex = 6;
            this.btnCreateGridReport.Text = "Print Report";
            this.btnCreateGridReport.Visible = false;
            this.btnCreateGridReport.Click += new System.EventHandler(this.btnCreateGridReport_Click);
            // itemContainer103
            this.itemContainer103.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer103.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer103.Name = "itemContainer103";
            this.itemContainer103.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.controlContainerItem48});
            this.itemContainer103.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer103.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer103.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Bottom;
            // controlContainerItem48
            this.controlContainerItem48.AllowItemResize = false;
            this.controlContainerItem48.Control = this.btnFeatureListReport;
            this.controlContainerItem48.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem48.Name = "controlContainerItem48";
            // itemContainer136
            this.itemContainer136.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer136.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer136.Name = "itemContainer136";
            this.itemContainer136.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.controlContainerItem57});
            this.itemContainer136.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer136.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer136.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Bottom;
            // controlContainerItem57
            this.controlContainerItem57.AllowItemResize = false;
            this.controlContainerItem57.Control = this.btnShowPreview;
            this.controlContainerItem57.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem57.Name = "controlContainerItem57";
            // itemContainer138
            this.itemContainer138.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer138.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer138.Name = "itemContainer138";
            this.itemContainer138.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.controlContainerItem86});
            this.itemContainer138.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer138.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer138.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Bottom;
            // controlContainerItem86
            this.controlContainerItem86.AllowItemResize = false;
            this.controlContainerItem86.Control = this.btnCreateGridReport;
            this.controlContainerItem86.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem86.Name = "controlContainerItem86";
            // ribbonPanelGroup
            this.ribbonPanelGroup.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonPanelGroup.Controls.Add(this.rbnBarGUser);
            this.ribbonPanelGroup.Controls.Add(this.rbnBarGServer);
            this.ribbonPanelGroup.Controls.Add(this.rbnBarGApps);
            this.ribbonPanelGroup.Controls.Add(this.ribbonBarCmbGroups);
            this.ribbonPanelGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanelGroup.Location = new System.Drawing.Point(0, 57);
            this.ribbonPanelGroup.Name = "ribbonPanelGroup";
            this.ribbonPanelGroup.Padding = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.ribbonPanelGroup.Size = new System.Drawing.Size(818, 150);
            this.ribbonPanelGroup.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanelGroup.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanelGroup.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanelGroup.TabIndex = 2;
            this.ribbonPanelGroup.Visible = false;

            this.rbnBarGUser.AutoOverflowEnabled = true;
            this.rbnBarGUser.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbnBarGUser.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbnBarGUser.ContainerControlProcessDialogKey = true;
            this.rbnBarGUser.Controls.Add(this.lblWidthGUser);
            this.rbnBarGUser.Controls.Add(this.IntInputGUser);
            this.rbnBarGUser.Controls.Add(this.adTreeDTGroup3);
            this.rbnBarGUser.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbnBarGUser.DragDropSupport = true;
            this.rbnBarGUser.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer139});
            this.rbnBarGUser.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.rbnBarGUser.Location = new System.Drawing.Point(668, 0);
            this.rbnBarGUser.Name = "rbnBarGUser";
            this.rbnBarGUser.ResizeItemsToFit = false;
            this.rbnBarGUser.Size = new System.Drawing.Size(220, 148);
            this.rbnBarGUser.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.rbnBarGUser.TabIndex = 10;
            this.rbnBarGUser.Text = "Users";
            this.rbnBarGUser.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbnBarGUser.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;

            this.lblWidthGUser.BackColor = System.Drawing.Color.Transparent;
            this.lblWidthGUser.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblWidthGUser.Location = new System.Drawing.Point(89, 5);
            this.lblWidthGUser.Name = "lblWidthGUser";
            this.lblWidthGUser.Size = new System.Drawing.Size(31, 15);
            this.superTooltip1.SetSuperTooltip(this.lblWidthGUser, new DevComponents.DotNetBar.SuperTooltipInfo("Width", "", "change the width.", null, null, DevComponents.DotNetBar.eTooltipColor.Office2007, true, true, new System.Drawing.Size(109, 42)));
            this.lblWidthGUser.TabIndex = 11;
            this.lblWidthGUser.Text = "Width";
            this.lblWidthGUser.Visible = false;
            this.IntInputGUser.AutoOverwrite = true;
            this.IntInputGUser.BackgroundStyle.Class = "DateTimeInputBackground";
            this.IntInputGUser.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.IntInputGUser.Increment = 5;
            this.IntInputGUser.Location = new System.Drawing.Point(125, 3);
            this.IntInputGUser.MaxValue = 501;
            this.IntInputGUser.MinValue = 177;
            this.IntInputGUser.Name = "IntInputGUser";
            this.IntInputGUser.ShowUpDown = true;
            this.IntInputGUser.Size = new System.Drawing.Size(59, 20);
            this.superTooltip1.SetSuperTooltip(this.IntInputGUser, new DevComponents.DotNetBar.SuperTooltipInfo("Width", "", "change the width.", null, null, DevComponents.DotNetBar.eTooltipColor.Office2007, true, true, new System.Drawing.Size(109, 42)));
            this.IntInputGUser.TabIndex = 11;
            this.IntInputGUser.Value = 178;
            this.IntInputGUser.Visible = false;
            this.IntInputGUser.ValueChanged += new System.EventHandler(this.IntInputGUser_ValueChanged);

            this.adTreeDTGroup3.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
            this.adTreeDTGroup3.BackColor = System.Drawing.SystemColors.Window;
            this.adTreeDTGroup3.BackgroundStyle.Class = "TreeBorderKey";
            this.adTreeDTGroup3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.adTreeDTGroup3.DragDropEnabled = false;
            this.adTreeDTGroup3.ExpandWidth = 0;
            this.adTreeDTGroup3.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.adTreeDTGroup3.Location = new System.Drawing.Point(4, 26);
            this.adTreeDTGroup3.MultiNodeDragDropAllowed = false;
            this.adTreeDTGroup3.MultiSelect = true;
            this.adTreeDTGroup3.Name = "adTreeDTGroup3";
            this.adTreeDTGroup3.Nodes.AddRange(new DevComponents.AdvTree.Node[] {
            this.node5});
            this.adTreeDTGroup3.NodesConnector = this.nodeConnector5;
            this.adTreeDTGroup3.NodeStyle = this.elementStyle5;
            this.adTreeDTGroup3.PathSeparator = ";";
            this.adTreeDTGroup3.SelectionFocusAware = false;
            this.adTreeDTGroup3.Size = new System.Drawing.Size(178, 95);
            this.adTreeDTGroup3.Styles.Add(this.elementStyle5);
            this.adTreeDTGroup3.TabIndex = 12;
            this.adTreeDTGroup3.Visible = false;
            this.adTreeDTGroup3.AfterNodeSelect += new DevComponents.AdvTree.AdvTreeNodeEventHandler(this.adTreeDTGroup3_AfterNodeSelect);
            this.adTreeDTGroup3.AfterNodeDeselect += new DevComponents.AdvTree.AdvTreeNodeEventHandler(this.adTreeDTGroup3_AfterNodeDeselect);
            // node5
            this.node5.Expanded = true;
            this.node5.Name = "node5";
            this.node5.Text = "node5";
            // nodeConnector5
            this.nodeConnector5.LineColor = System.Drawing.SystemColors.ControlText;
            // elementStyle5
            this.elementStyle5.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.elementStyle5.Name = "elementStyle5";
            this.elementStyle5.TextColor = System.Drawing.SystemColors.ControlText;
            // itemContainer139
            this.itemContainer139.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer139.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer139.Name = "itemContainer139";
            this.itemContainer139.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer140,
            this.itemContainer141});
            this.itemContainer139.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer139.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // itemContainer140
            this.itemContainer140.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer140.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.itemContainer140.Name = "itemContainer140";
            this.itemContainer140.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.txtDTSearch3,
            this.controlContainerItem145,
            this.controlContainerItem146});
            this.itemContainer140.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer140.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // txtDTSearch3
            this.txtDTSearch3.Name = "txtDTSearch3";
            this.txtDTSearch3.TextBoxHeight = 14;
            this.txtDTSearch3.TextBoxWidth = 80;
            this.txtDTSearch3.WatermarkColor = System.Drawing.SystemColors.GrayText;
            this.txtDTSearch3.WatermarkText = "Search Filter";
            this.txtDTSearch3.InputTextChanged += new DevComponents.DotNetBar.TextBoxItem.TextChangedEventHandler(this.txtDTSearch3_InputTextChanged);
            // controlContainerItem145
            this.controlContainerItem145.AllowItemResize = false;
            this.controlContainerItem145.Control = this.lblWidthGUser;
            this.controlContainerItem145.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem145.Name = "controlContainerItem145";
            // controlContainerItem146
            this.controlContainerItem146.AllowItemResize = false;
            this.controlContainerItem146.Control = this.IntInputGUser;
            this.controlContainerItem146.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem146.Name = "controlContainerItem146";
            // itemContainer141
            this.itemContainer141.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer141.Name = "itemContainer141";
            this.itemContainer141.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.controlContainerItem147});
            this.itemContainer141.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer141.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // controlContainerItem147
            this.controlContainerItem147.AllowItemResize = false;
            this.controlContainerItem147.Control = this.adTreeDTGroup3;
            this.controlContainerItem147.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem147.Name = "controlContainerItem147";

            this.rbnBarGServer.AutoOverflowEnabled = true;
            this.rbnBarGServer.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbnBarGServer.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbnBarGServer.ContainerControlProcessDialogKey = true;
            this.rbnBarGServer.Controls.Add(this.lblWidthGServers);
            this.rbnBarGServer.Controls.Add(this.IntInputGServers);
            this.rbnBarGServer.Controls.Add(this.adTreeDTGroup2);
            this.rbnBarGServer.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbnBarGServer.DragDropSupport = true;
            this.rbnBarGServer.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer74});
            this.rbnBarGServer.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.rbnBarGServer.Location = new System.Drawing.Point(463, 0);
            this.rbnBarGServer.Name = "rbnBarGServer";
            this.rbnBarGServer.ResizeItemsToFit = false;
            this.rbnBarGServer.Size = new System.Drawing.Size(205, 148);
            this.rbnBarGServer.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.rbnBarGServer.TabIndex = 9;
            this.rbnBarGServer.Text = "Servers";
            this.rbnBarGServer.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbnBarGServer.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;

            this.lblWidthGServers.BackColor = System.Drawing.Color.Transparent;
            this.lblWidthGServers.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblWidthGServers.Location = new System.Drawing.Point(89, 5);
            this.lblWidthGServers.Name = "lblWidthGServers";
            this.lblWidthGServers.Size = new System.Drawing.Size(31, 15);
            this.superTooltip1.SetSuperTooltip(this.lblWidthGServers, new DevComponents.DotNetBar.SuperTooltipInfo("Width", "", "change the width.", null, null, DevComponents.DotNetBar.eTooltipColor.Office2007, true, true, new System.Drawing.Size(109, 42)));
            this.lblWidthGServers.TabIndex = 11;
            this.lblWidthGServers.Text = "Width";
            this.lblWidthGServers.Visible = false;
            this.IntInputGServers.AutoOverwrite = true;
            this.IntInputGServers.BackgroundStyle.Class = "DateTimeInputBackground";
            this.IntInputGServers.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.IntInputGServers.Increment = 5;
            this.IntInputGServers.Location = new System.Drawing.Point(125, 3);
            this.IntInputGServers.MaxValue = 501;
            this.IntInputGServers.MinValue = 177;
            this.IntInputGServers.Name = "IntInputGServers";
            this.IntInputGServers.ShowUpDown = true;
            this.IntInputGServers.Size = new System.Drawing.Size(59, 20);
            this.superTooltip1.SetSuperTooltip(this.IntInputGServers, new DevComponents.DotNetBar.SuperTooltipInfo("Width", "", "change the width.", null, null, DevComponents.DotNetBar.eTooltipColor.Office2007, true, true, new System.Drawing.Size(109, 42)));
            this.IntInputGServers.TabIndex = 11;
            this.IntInputGServers.Value = 178;
            this.IntInputGServers.Visible = false;
            this.IntInputGServers.ValueChanged += new System.EventHandler(this.IntInputGServers_ValueChanged);

            this.adTreeDTGroup2.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
            this.adTreeDTGroup2.BackColor = System.Drawing.SystemColors.Window;
            this.adTreeDTGroup2.BackgroundStyle.Class = "TreeBorderKey";
            this.adTreeDTGroup2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.adTreeDTGroup2.DragDropEnabled = false;
            this.adTreeDTGroup2.ExpandWidth = 0;
            this.adTreeDTGroup2.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.adTreeDTGroup2.Location = new System.Drawing.Point(4, 26);
            this.adTreeDTGroup2.MultiSelect = true;
            this.adTreeDTGroup2.Name = "adTreeDTGroup2";
            this.adTreeDTGroup2.Nodes.AddRange(new DevComponents.AdvTree.Node[] {
            this.node4});
            this.adTreeDTGroup2.NodesConnector = this.nodeConnector4;
            this.adTreeDTGroup2.NodeStyle = this.elementStyle4;
            this.adTreeDTGroup2.PathSeparator = ";";
            this.adTreeDTGroup2.SelectionFocusAware = false;
            this.adTreeDTGroup2.Size = new System.Drawing.Size(178, 95);
            this.adTreeDTGroup2.Styles.Add(this.elementStyle4);
            this.adTreeDTGroup2.TabIndex = 12;
            this.adTreeDTGroup2.Text = "advTree1";
            this.adTreeDTGroup2.Visible = false;
            this.adTreeDTGroup2.AfterNodeSelect += new DevComponents.AdvTree.AdvTreeNodeEventHandler(this.adTreeDTGroup2_AfterNodeSelect);
            this.adTreeDTGroup2.AfterNodeDeselect += new DevComponents.AdvTree.AdvTreeNodeEventHandler(this.adTreeDTGroup2_AfterNodeDeselect);
            // node4
            this.node4.Expanded = true;
            this.node4.Name = "node4";
            this.node4.Text = "node4";
            // nodeConnector4
            this.nodeConnector4.LineColor = System.Drawing.SystemColors.ControlText;
            // elementStyle4
            this.elementStyle4.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.elementStyle4.Name = "elementStyle4";
            this.elementStyle4.TextColor = System.Drawing.SystemColors.ControlText;
            // itemContainer74
            this.itemContainer74.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer74.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer74.Name = "itemContainer74";
            this.itemContainer74.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer75,
            this.itemContainer76});
            this.itemContainer74.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer74.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // itemContainer75
            this.itemContainer75.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer75.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.itemContainer75.Name = "itemContainer75";
            this.itemContainer75.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.txtDTSearch2,
            this.controlContainerItem96,
            this.controlContainerItem107});
            this.itemContainer75.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer75.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // txtDTSearch2
            this.txtDTSearch2.Name = "txtDTSearch2";
            this.txtDTSearch2.TextBoxHeight = 14;
            this.txtDTSearch2.TextBoxWidth = 80;
            this.txtDTSearch2.WatermarkColor = System.Drawing.SystemColors.GrayText;
            this.txtDTSearch2.WatermarkText = "Search Filter";
            this.txtDTSearch2.InputTextChanged += new DevComponents.DotNetBar.TextBoxItem.TextChangedEventHandler(this.txtDTSearch2_InputTextChanged);
            // controlContainerItem96
            this.controlContainerItem96.AllowItemResize = false;
            this.controlContainerItem96.Control = this.lblWidthGServers;
            this.controlContainerItem96.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem96.Name = "controlContainerItem96";
            // controlContainerItem107
            this.controlContainerItem107.AllowItemResize = false;
            this.controlContainerItem107.Control = this.IntInputGServers;
            this.controlContainerItem107.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem107.Name = "controlContainerItem107";
            // itemContainer76
            this.itemContainer76.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer76.Name = "itemContainer76";
            this.itemContainer76.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.controlContainerItem56});
            this.itemContainer76.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer76.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // controlContainerItem56
            this.controlContainerItem56.AllowItemResize = false;
            this.controlContainerItem56.Control = this.adTreeDTGroup2;
            this.controlContainerItem56.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem56.Name = "controlContainerItem56";

            this.rbnBarGApps.AutoOverflowEnabled = true;
            this.rbnBarGApps.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbnBarGApps.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbnBarGApps.ContainerControlProcessDialogKey = true;
            this.rbnBarGApps.Controls.Add(this.lblWidthGFeatures);
            this.rbnBarGApps.Controls.Add(this.IntInputGFeatures);
            this.rbnBarGApps.Controls.Add(this.adTreeDTGroup1);
            this.rbnBarGApps.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbnBarGApps.DragDropSupport = true;
            this.rbnBarGApps.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer71});
            this.rbnBarGApps.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.rbnBarGApps.Location = new System.Drawing.Point(270, 0);
            this.rbnBarGApps.Name = "rbnBarGApps";
            this.rbnBarGApps.ResizeItemsToFit = false;
            this.rbnBarGApps.Size = new System.Drawing.Size(193, 148);
            this.rbnBarGApps.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.rbnBarGApps.TabIndex = 8;
            this.rbnBarGApps.Text = "Features";
            this.rbnBarGApps.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbnBarGApps.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;

            this.lblWidthGFeatures.BackColor = System.Drawing.Color.Transparent;
            this.lblWidthGFeatures.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblWidthGFeatures.Location = new System.Drawing.Point(89, 5);
            this.lblWidthGFeatures.Name = "lblWidthGFeatures";
            this.lblWidthGFeatures.Size = new System.Drawing.Size(31, 15);
            this.superTooltip1.SetSuperTooltip(this.lblWidthGFeatures, new DevComponents.DotNetBar.SuperTooltipInfo("Width", "", "change the width.", null, null, DevComponents.DotNetBar.eTooltipColor.Office2007, true, true, new System.Drawing.Size(109, 42)));
            this.lblWidthGFeatures.TabIndex = 10;
            this.lblWidthGFeatures.Text = "Width";
            this.lblWidthGFeatures.Visible = false;
            this.IntInputGFeatures.AutoOverwrite = true;
            this.IntInputGFeatures.BackgroundStyle.Class = "DateTimeInputBackground";
            this.IntInputGFeatures.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.IntInputGFeatures.Increment = 5;
            this.IntInputGFeatures.Location = new System.Drawing.Point(125, 3);
            this.IntInputGFeatures.MaxValue = 501;
            this.IntInputGFeatures.MinValue = 177;
            this.IntInputGFeatures.Name = "IntInputGFeatures";
            this.IntInputGFeatures.ShowUpDown = true;
        }
    }
}
