/*
 * Sets up the report-settings ribbon controls, their tooltips, nested layout containers and change
 * handlers.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace RaldaRa
{
    public partial class FlexReport : Office2007RibbonForm
    {
        #region Private members
        /// <summary>
        /// Each handler is attached after its control's initial Checked value, so that setup does
        /// not fire it.
        /// </summary>
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FlexReport));
            this.gpAvgGrouping.TabIndex = 3;
            this.gpAvgGrouping.Text = "Avg Grouping";
            this.superTooltip1.SetSuperTooltip(this.gpAvgGrouping, new DevComponents.DotNetBar.SuperTooltipInfo("Average Grouping Value", "", "If the interval is 1 day and the Avg Grouping Value is 7 you will get the average based on groups of 7 days.", null, null, DevComponents.DotNetBar.eTooltipColor.Yellow));
            // 
            // lblAvgGrouping
            // 
            this.lblAvgGrouping.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblAvgGrouping.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAvgGrouping.Location = new System.Drawing.Point(7, 5);
            this.lblAvgGrouping.Name = "lblAvgGrouping";
            this.lblAvgGrouping.Size = new System.Drawing.Size(105, 15);
            this.superTooltip1.SetSuperTooltip(this.lblAvgGrouping, new DevComponents.DotNetBar.SuperTooltipInfo("Average Grouping Value", "", "If the interval is 1 day and the Avg Grouping Value is 7 you will get the average based on groups of 7 days.", null, null, DevComponents.DotNetBar.eTooltipColor.Yellow));
            this.lblAvgGrouping.TabIndex = 74;
            this.lblAvgGrouping.Text = "Avg Grouping Value";
            // 
            // intAvgGrouping
            // 
            this.intAvgGrouping.AutoOverwrite = true;
            // 
            // 
            // 
            this.intAvgGrouping.BackgroundStyle.Class = "DateTimeInputBackground";
            this.intAvgGrouping.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.intAvgGrouping.Location = new System.Drawing.Point(114, 4);
            this.intAvgGrouping.MaxValue = 200;
            this.intAvgGrouping.MinValue = 1;
            this.intAvgGrouping.Name = "intAvgGrouping";
            this.intAvgGrouping.ShowUpDown = true;
            this.intAvgGrouping.Size = new System.Drawing.Size(50, 20);
            this.superTooltip1.SetSuperTooltip(this.intAvgGrouping, new DevComponents.DotNetBar.SuperTooltipInfo("Average Grouping Value", "", "If the interval is 1 day and the Avg Grouping Value is 7 you will get the average based on groups of 7 days.", null, null, DevComponents.DotNetBar.eTooltipColor.Yellow, true, false, new System.Drawing.Size(0, 0)));
            this.intAvgGrouping.TabIndex = 12;
            this.intAvgGrouping.Value = 1;
            // 
            // gpMinMaxSettings
            // 
            this.gpMinMaxSettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gpMinMaxSettings.CanvasColor = System.Drawing.SystemColors.Control;
            this.gpMinMaxSettings.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gpMinMaxSettings.Controls.Add(this.chkStandardDeviationLine);
            this.gpMinMaxSettings.Controls.Add(this.chkAvgLine);
            this.gpMinMaxSettings.Controls.Add(this.chkMaxLine);
            this.gpMinMaxSettings.Controls.Add(this.chkMinLine);
            // 
            // 
            // 
            this.gpMinMaxSettings.DisabledBackColor = System.Drawing.Color.Empty;
            this.gpMinMaxSettings.DrawTitleBox = false;
            this.gpMinMaxSettings.Location = new System.Drawing.Point(3, -4);
            this.gpMinMaxSettings.Name = "gpMinMaxSettings";
            this.gpMinMaxSettings.Size = new System.Drawing.Size(172, 74);
            // 
            // 
            // 
            this.gpMinMaxSettings.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gpMinMaxSettings.Style.BackColorGradientAngle = 90;
            this.gpMinMaxSettings.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.gpMinMaxSettings.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpMinMaxSettings.Style.BorderBottomWidth = 1;
            this.gpMinMaxSettings.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gpMinMaxSettings.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpMinMaxSettings.Style.BorderLeftWidth = 1;
            this.gpMinMaxSettings.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpMinMaxSettings.Style.BorderRightWidth = 1;
            this.gpMinMaxSettings.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpMinMaxSettings.Style.BorderTopWidth = 1;
            this.gpMinMaxSettings.Style.CornerDiameter = 4;
            this.gpMinMaxSettings.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpMinMaxSettings.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.gpMinMaxSettings.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            // 
            // 
            // 
            this.gpMinMaxSettings.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.gpMinMaxSettings.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpMinMaxSettings.TabIndex = 2;
            this.gpMinMaxSettings.Text = "Show/Hide Lines";
            // 
            // chkStandardDeviationLine
            // 
            // 
            // 
            // 
            this.chkStandardDeviationLine.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkStandardDeviationLine.Checked = true;
            this.chkStandardDeviationLine.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkStandardDeviationLine.CheckValue = "Y";
            this.chkStandardDeviationLine.Location = new System.Drawing.Point(3, 28);
            this.chkStandardDeviationLine.Name = "chkStandardDeviationLine";
            this.chkStandardDeviationLine.Size = new System.Drawing.Size(126, 15);
            this.chkStandardDeviationLine.TabIndex = 30;
            this.chkStandardDeviationLine.Text = "Standard Deviation";
            // 
            // chkAvgLine
            // 
            // 
            // 
            // 
            this.chkAvgLine.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkAvgLine.Checked = true;
            this.chkAvgLine.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAvgLine.CheckValue = "Y";
            this.chkAvgLine.Location = new System.Drawing.Point(117, 3);
            this.chkAvgLine.Name = "chkAvgLine";
            this.chkAvgLine.Size = new System.Drawing.Size(43, 15);
            this.chkAvgLine.TabIndex = 29;
            this.chkAvgLine.Text = "Avg";
            this.chkAvgLine.CheckedChanged += new System.EventHandler(this.chkShowOrHide_CheckedChanged);
            // 
            // chkMaxLine
            // 
            // 
            // 
            // 
            this.chkMaxLine.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkMaxLine.Checked = true;
            this.chkMaxLine.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMaxLine.CheckValue = "Y";
            this.chkMaxLine.Location = new System.Drawing.Point(61, 3);
            this.chkMaxLine.Name = "chkMaxLine";
            this.chkMaxLine.Size = new System.Drawing.Size(46, 15);
            this.chkMaxLine.TabIndex = 28;
            this.chkMaxLine.Text = "Max";
            this.chkMaxLine.CheckedChanged += new System.EventHandler(this.chkShowOrHide_CheckedChanged);
            // 
            // chkMinLine
            // 
            // 
            // 
            // 
            this.chkMinLine.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkMinLine.Checked = true;
            this.chkMinLine.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMinLine.CheckValue = "Y";
            this.chkMinLine.Location = new System.Drawing.Point(3, 3);
            this.chkMinLine.Name = "chkMinLine";
            this.chkMinLine.Size = new System.Drawing.Size(60, 15);
            this.chkMinLine.TabIndex = 27;
            this.chkMinLine.Text = "Min";
            this.chkMinLine.CheckedChanged += new System.EventHandler(this.chkShowOrHide_CheckedChanged);
            // 
            // itemContainer155
            // 
            // 
            // 
            // 
            this.itemContainer155.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer155.Name = "itemContainer155";
            this.itemContainer155.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.controlContainerItem163});
            // 
            // 
            // 
            this.itemContainer155.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.itemContainer155.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // controlContainerItem163
            // 
            this.controlContainerItem163.AllowItemResize = false;
            this.controlContainerItem163.Control = this.pnlMinMaxSetting;
            this.controlContainerItem163.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem163.Name = "controlContainerItem163";
            // 
            // rbnBarReportSettings
            // 
            // 
            // 
            // 
            this.rbnBarReportSettings.AutoOverflowEnabled = false;
            // 
            // 
            // 
            this.rbnBarReportSettings.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.rbnBarReportSettings.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbnBarReportSettings.ContainerControlProcessDialogKey = true;
            this.rbnBarReportSettings.Controls.Add(this.lblTimeIntervel);
            this.rbnBarReportSettings.Controls.Add(this.cmbInterval);
            this.rbnBarReportSettings.Controls.Add(this.ChkColorOnOff);
            this.rbnBarReportSettings.Controls.Add(this.ChkFillEffect);
            this.rbnBarReportSettings.Controls.Add(this.chkDuplicateUsage);
            this.rbnBarReportSettings.Controls.Add(this.lblMuultipleInOneChart);
            this.rbnBarReportSettings.Controls.Add(this.cmbMultipleInOne);
            this.rbnBarReportSettings.Controls.Add(this.chkBorrowed);
            this.rbnBarReportSettings.Controls.Add(this.chkDenails);
            this.rbnBarReportSettings.Controls.Add(this.chkMultiplyByTime);
            this.rbnBarReportSettings.Controls.Add(this.chkMultipleCharts);
            this.rbnBarReportSettings.Controls.Add(this.chkNewChartInNewTab);
            this.rbnBarReportSettings.Controls.Add(this.chkHideMaxLic);
            this.rbnBarReportSettings.Controls.Add(this.chkHighlighttoday);
            this.rbnBarReportSettings.Controls.Add(this.chkChartDatetime);
            this.rbnBarReportSettings.Controls.Add(this.chkSummation);
            this.rbnBarReportSettings.Controls.Add(this.chkConcurrentUsage);
            this.rbnBarReportSettings.Controls.Add(this.chkDifferences);
            this.rbnBarReportSettings.Controls.Add(this.lblChartType);
            this.rbnBarReportSettings.Controls.Add(this.cmbChartType);
            this.rbnBarReportSettings.Controls.Add(this.labelX1);
            this.rbnBarReportSettings.Controls.Add(this.BtnChart);
            this.rbnBarReportSettings.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbnBarReportSettings.DragDropSupport = true;
            this.rbnBarReportSettings.EnableDragDrop = true;
            this.rbnBarReportSettings.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer30});
            this.rbnBarReportSettings.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.rbnBarReportSettings.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.rbnBarReportSettings.Location = new System.Drawing.Point(568, 0);
            this.rbnBarReportSettings.Name = "rbnBarReportSettings";
            this.rbnBarReportSettings.Size = new System.Drawing.Size(435, 148);
            this.rbnBarReportSettings.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.rbnBarReportSettings.TabIndex = 3;
            this.rbnBarReportSettings.Text = "Report Settings";
            // 
            // 
            // 
            this.rbnBarReportSettings.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.rbnBarReportSettings.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // lblTimeIntervel
            // 
            this.lblTimeIntervel.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblTimeIntervel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTimeIntervel.Location = new System.Drawing.Point(4, 4);
            this.lblTimeIntervel.Name = "lblTimeIntervel";
            this.lblTimeIntervel.Size = new System.Drawing.Size(95, 15);
            this.lblTimeIntervel.TabIndex = 73;
            this.lblTimeIntervel.Text = "Interval ";
            this.lblTimeIntervel.Visible = false;
            // 
            // cmbInterval
            // 
            this.cmbInterval.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.cmbInterval.DisplayMember = "Text";
            this.cmbInterval.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbInterval.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInterval.ForeColor = System.Drawing.Color.Black;
            this.cmbInterval.FormattingEnabled = true;
            this.cmbInterval.ItemHeight = 14;
            this.cmbInterval.Location = new System.Drawing.Point(104, 4);
            this.cmbInterval.MaxDropDownItems = 100;
            this.cmbInterval.Name = "cmbInterval";
            this.cmbInterval.Size = new System.Drawing.Size(125, 20);
            this.cmbInterval.TabIndex = 7;
            this.cmbInterval.Visible = false;
            this.cmbInterval.SelectedIndexChanged += new System.EventHandler(this.cmbInterval_SelectedIndexChanged);
            // 
            // ChkColorOnOff
            // 
            this.ChkColorOnOff.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.ChkColorOnOff.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ChkColorOnOff.Checked = true;
            this.ChkColorOnOff.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkColorOnOff.CheckValue = "Y";
            this.ChkColorOnOff.Location = new System.Drawing.Point(234, 4);
            this.ChkColorOnOff.Name = "ChkColorOnOff";
            this.ChkColorOnOff.Size = new System.Drawing.Size(100, 15);
            this.superTooltip1.SetSuperTooltip(this.ChkColorOnOff, new DevComponents.DotNetBar.SuperTooltipInfo("Color", "", "Select this option to have the Report lines in different colors. Deselect for black lines.\r\n", null, null, DevComponents.DotNetBar.eTooltipColor.Yellow));
            this.ChkColorOnOff.TabIndex = 9;
            this.ChkColorOnOff.Text = "Color";
            this.ChkColorOnOff.Visible = false;
            this.ChkColorOnOff.CheckedChanged += new System.EventHandler(this.ChkColorOnOff_CheckedChanged);
            // 
            // ChkFillEffect
            // 
            this.ChkFillEffect.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.ChkFillEffect.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ChkFillEffect.Location = new System.Drawing.Point(339, 4);
            this.ChkFillEffect.Name = "ChkFillEffect";
            this.ChkFillEffect.Size = new System.Drawing.Size(67, 15);
            this.superTooltip1.SetSuperTooltip(this.ChkFillEffect, new DevComponents.DotNetBar.SuperTooltipInfo("Fill effect", "", "Select this option to have a fill effect for the Report lines. Deselect this option to use only lines.\r\n", null, null, DevComponents.DotNetBar.eTooltipColor.Yellow));
            this.ChkFillEffect.TabIndex = 9;
            this.ChkFillEffect.Text = "Fill effect";
            this.ChkFillEffect.Visible = false;
            this.ChkFillEffect.CheckedChanged += new System.EventHandler(this.ChkFillEffect_CheckedChanged);
            // 
            // chkDuplicateUsage
            // 
            this.chkDuplicateUsage.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkDuplicateUsage.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkDuplicateUsage.Location = new System.Drawing.Point(411, 4);
            this.chkDuplicateUsage.Name = "chkDuplicateUsage";
            this.chkDuplicateUsage.Size = new System.Drawing.Size(67, 15);
            this.superTooltip1.SetSuperTooltip(this.chkDuplicateUsage, new DevComponents.DotNetBar.SuperTooltipInfo("Duplicate", "", "Include duplicate usage.", null, null, DevComponents.DotNetBar.eTooltipColor.Yellow, true, true, new System.Drawing.Size(152, 42)));
            this.chkDuplicateUsage.TabIndex = 4;
            this.chkDuplicateUsage.Text = "Duplicate Usage";
            // 
            // lblMuultipleInOneChart
            // 
            this.lblMuultipleInOneChart.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblMuultipleInOneChart.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMuultipleInOneChart.Location = new System.Drawing.Point(4, 27);
            this.lblMuultipleInOneChart.Name = "lblMuultipleInOneChart";
            this.lblMuultipleInOneChart.Size = new System.Drawing.Size(95, 15);
            this.superTooltip1.SetSuperTooltip(this.lblMuultipleInOneChart, new DevComponents.DotNetBar.SuperTooltipInfo("Multiple in One", "", "Multiple in One can be used for Continuous Line, Stacked Line, Unique Users and Hours Chart", null, null, DevComponents.DotNetBar.eTooltipColor.Yellow));
            this.lblMuultipleInOneChart.TabIndex = 74;
            this.lblMuultipleInOneChart.Text = "Multiple ... in One";
            this.lblMuultipleInOneChart.Visible = false;
            // 
            // cmbMultipleInOne
            // 
            this.cmbMultipleInOne.DisplayMember = "Text";
            this.cmbMultipleInOne.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbMultipleInOne.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMultipleInOne.ForeColor = System.Drawing.Color.Black;
            this.cmbMultipleInOne.FormattingEnabled = true;
            this.cmbMultipleInOne.ItemHeight = 14;
            this.cmbMultipleInOne.Items.AddRange(new object[] {
            this.comboItem18,
            this.comboItem19,
            this.comboItem20,
            this.comboItem64,
            this.comboItem65,
            this.comboItem66,
            this.comboItem67,
            this.comboItem145,
            this.comboItem146});
            this.cmbMultipleInOne.Location = new System.Drawing.Point(104, 27);
            this.cmbMultipleInOne.MaxDropDownItems = 100;
            this.cmbMultipleInOne.Name = "cmbMultipleInOne";
            this.cmbMultipleInOne.Size = new System.Drawing.Size(125, 20);
            this.superTooltip1.SetSuperTooltip(this.cmbMultipleInOne, new DevComponents.DotNetBar.SuperTooltipInfo("Multiple in One", "", "Multiple in One can be used for Continuous Line, Stacked Line, Unique Users and Hours Chart", null, null, DevComponents.DotNetBar.eTooltipColor.Yellow));
            this.cmbMultipleInOne.TabIndex = 8;
            this.cmbMultipleInOne.Visible = false;
            this.cmbMultipleInOne.SelectedIndexChanged += new System.EventHandler(this.cmbMultipleInOne_SelectedIndexChanged);
            // 
            // comboItem18
            // 
            this.comboItem18.Text = strNotInUse;
            // 
            // comboItem19
            // 
            this.comboItem19.Text = "Features";
            // 
            // comboItem20
            // 
            this.comboItem20.Text = "Servers";
            // 
            // comboItem64
            // 
            this.comboItem64.Text = "Feature Groups";
            // 
            // comboItem65
            // 
            this.comboItem65.Text = "Server Groups";
            // 
            // comboItem66
            // 
            this.comboItem66.Text = "User Groups";
            // 
            // comboItem67
            // 
            this.comboItem67.Text = "Host Groups";
            // 
            // comboItem145
            // 
            this.comboItem145.Text = "Users";
            // 
            // comboItem146
            // 
            this.comboItem146.Text = "Hosts";
            // 
            // chkBorrowed
            // 
            this.chkBorrowed.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkBorrowed.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkBorrowed.Location = new System.Drawing.Point(234, 27);
            this.chkBorrowed.Name = "chkBorrowed";
            this.chkBorrowed.Size = new System.Drawing.Size(100, 15);
            this.superTooltip1.SetSuperTooltip(this.chkBorrowed, new DevComponents.DotNetBar.SuperTooltipInfo("Borrowed", "", "Show borrowed usage separately", null, null, DevComponents.DotNetBar.eTooltipColor.Yellow));
            this.chkBorrowed.TabIndex = 10;
            this.chkBorrowed.Text = "Borrowed";
            this.chkBorrowed.Visible = false;
            this.chkBorrowed.CheckedChanged += new System.EventHandler(this.chkBorrowed_CheckedChanged);
            // 
            // chkDenails
            // 
            this.chkDenails.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkDenails.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkDenails.Location = new System.Drawing.Point(339, 27);
            this.chkDenails.Name = "chkDenails";
            this.chkDenails.Size = new System.Drawing.Size(59, 15);
            this.superTooltip1.SetSuperTooltip(this.chkDenails, new DevComponents.DotNetBar.SuperTooltipInfo("Denials", "", " Include denials in the report.", null, null, DevComponents.DotNetBar.eTooltipColor.Yellow));
            this.chkDenails.TabIndex = 11;
            this.chkDenails.Text = "Denials";
            this.chkDenails.Visible = false;
            this.chkDenails.CheckedChanged += new System.EventHandler(this.chkDenails_CheckedChanged);
            // 
            // chkMultiplyByTime
            // 
            this.chkMultiplyByTime.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkMultiplyByTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkMultiplyByTime.Location = new System.Drawing.Point(403, 27);
            this.chkMultiplyByTime.Name = "chkMultiplyByTime";
            this.chkMultiplyByTime.Size = new System.Drawing.Size(100, 15);
            this.superTooltip1.SetSuperTooltip(this.chkMultiplyByTime, new DevComponents.DotNetBar.SuperTooltipInfo("Multiply the Time", "", "Multiply the time  with the  number of licenses if more  than 1 license is taken per checked out features. This is useful for  token based features.", null, null, DevComponents.DotNetBar.eTooltipColor.Yellow, true, true, new System.Drawing.Size(352, 82)));
            this.chkMultiplyByTime.TabIndex = 4;
            this.chkMultiplyByTime.Text = "Multiply the Time";
            // 
            // chkMultipleCharts
            // 
            this.chkMultipleCharts.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkMultipleCharts.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkMultipleCharts.Location = new System.Drawing.Point(4, 50);
            this.chkMultipleCharts.Name = "chkMultipleCharts";
            this.chkMultipleCharts.Size = new System.Drawing.Size(95, 18);
            this.superTooltip1.SetSuperTooltip(this.chkMultipleCharts, new DevComponents.DotNetBar.SuperTooltipInfo("Multiple report", "", "If multiple features or servers are selected one chart per each will be created", null, null, DevComponents.DotNetBar.eTooltipColor.Yellow));
            this.chkMultipleCharts.TabIndex = 12;
            this.chkMultipleCharts.Text = "Multiple Report";
            this.chkMultipleCharts.Visible = false;
            this.chkMultipleCharts.CheckedChanged += new System.EventHandler(this.chkMultipleCharts_CheckedChanged);
            // 
            // chkNewChartInNewTab
            // 
            this.chkNewChartInNewTab.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkNewChartInNewTab.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkNewChartInNewTab.Location = new System.Drawing.Point(104, 50);
            this.chkNewChartInNewTab.Name = "chkNewChartInNewTab";
            this.chkNewChartInNewTab.Size = new System.Drawing.Size(125, 15);
            this.superTooltip1.SetSuperTooltip(this.chkNewChartInNewTab, new DevComponents.DotNetBar.SuperTooltipInfo("new report in <b>New Tab</b>", "", "Create new report in new tabs", null, null, DevComponents.DotNetBar.eTooltipColor.Yellow));
            this.chkNewChartInNewTab.TabIndex = 13;
            this.chkNewChartInNewTab.Text = "New Tab";
            this.chkNewChartInNewTab.Visible = false;
            this.chkNewChartInNewTab.CheckedChanged += new System.EventHandler(this.chkNewChartInNewTab_CheckedChanged);
            // 
            // chkHideMaxLic
            // 
            this.chkHideMaxLic.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkHideMaxLic.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkHideMaxLic.Location = new System.Drawing.Point(234, 50);
            this.chkHideMaxLic.Name = "chkHideMaxLic";
            this.chkHideMaxLic.Size = new System.Drawing.Size(100, 15);
            this.superTooltip1.SetSuperTooltip(this.chkHideMaxLic, new DevComponents.DotNetBar.SuperTooltipInfo("Hide Issued Licenses", "", "Hide the Issued Licenses line in the Report.", null, null, DevComponents.DotNetBar.eTooltipColor.Yellow));
            this.chkHideMaxLic.TabIndex = 14;
            this.chkHideMaxLic.Text = "Hide Issued Lic";
            this.chkHideMaxLic.Visible = false;
            this.chkHideMaxLic.CheckedChanged += new System.EventHandler(this.chkHideMaxLic_CheckedChanged);
            // 
            // chkHighlighttoday
            // 
            this.chkHighlighttoday.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkHighlighttoday.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkHighlighttoday.Location = new System.Drawing.Point(339, 50);
            this.chkHighlighttoday.Name = "chkHighlighttoday";
            this.chkHighlighttoday.Size = new System.Drawing.Size(95, 15);
            this.superTooltip1.SetSuperTooltip(this.chkHighlighttoday, new DevComponents.DotNetBar.SuperTooltipInfo("Highlight today", "", "Highlight today’s line in PerDay report.", null, null, DevComponents.DotNetBar.eTooltipColor.Yellow));
            this.chkHighlighttoday.TabIndex = 15;
            this.chkHighlighttoday.Text = "Highlight today";
            this.chkHighlighttoday.Visible = false;
            this.chkHighlighttoday.CheckedChanged += new System.EventHandler(this.chkHighlighttoday_CheckedChanged);
            // 
            // chkChartDatetime
            // 
            this.chkChartDatetime.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkChartDatetime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkChartDatetime.Checked = true;
            this.chkChartDatetime.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkChartDatetime.CheckValue = "Y";
            this.chkChartDatetime.Location = new System.Drawing.Point(4, 71);
            this.chkChartDatetime.Name = "chkChartDatetime";
            this.chkChartDatetime.Size = new System.Drawing.Size(109, 15);
            this.superTooltip1.SetSuperTooltip(this.chkChartDatetime, new DevComponents.DotNetBar.SuperTooltipInfo("Created DateTime", "", "Add the creation date and time to the Report", null, null, DevComponents.DotNetBar.eTooltipColor.Yellow));
            this.chkChartDatetime.TabIndex = 17;
            this.chkChartDatetime.Text = "Created DateTime";
            this.chkChartDatetime.Visible = false;
            this.chkChartDatetime.CheckedChanged += new System.EventHandler(this.chkChartDatetime_CheckedChanged);
            // 
            // chkSummation
            // 
            this.chkSummation.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkSummation.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSummation.Checked = true;
            this.chkSummation.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSummation.CheckValue = "Y";
            this.chkSummation.Location = new System.Drawing.Point(118, 71);
            this.chkSummation.Name = "chkSummation";
            this.chkSummation.Size = new System.Drawing.Size(109, 15);
            this.superTooltip1.SetSuperTooltip(this.chkSummation, new DevComponents.DotNetBar.SuperTooltipInfo("Summation", "", "When Summation is checked and multiple features and/or servers are selected the result will be summed", null, null, DevComponents.DotNetBar.eTooltipColor.Yellow));
            this.chkSummation.TabIndex = 17;
            this.chkSummation.Text = "Summation";
            this.chkSummation.Visible = false;
            // 
            // chkConcurrentUsage
            // 
            this.chkConcurrentUsage.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkConcurrentUsage.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkConcurrentUsage.Checked = true;
            this.chkConcurrentUsage.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkConcurrentUsage.CheckValue = "Y";
            this.chkConcurrentUsage.Location = new System.Drawing.Point(232, 71);
            this.chkConcurrentUsage.Name = "chkConcurrentUsage";
            this.chkConcurrentUsage.Size = new System.Drawing.Size(216, 15);
            this.superTooltip1.SetSuperTooltip(this.chkConcurrentUsage, new DevComponents.DotNetBar.SuperTooltipInfo("Include concurrent overlap usage", "", "Used with Database discrepancy report and in reports based on the detailed tables with Overlap.", null, null, DevComponents.DotNetBar.eTooltipColor.Yellow));
            this.chkConcurrentUsage.TabIndex = 16;
            this.chkConcurrentUsage.Text = "Include concurrent overlap usage";
            this.chkConcurrentUsage.Visible = false;
            this.chkConcurrentUsage.CheckedChanged += new System.EventHandler(this.chkConcurrentUsage_CheckedChanged);
            // 
            // chkDifferences
            // 
            this.chkDifferences.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkDifferences.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkDifferences.Location = new System.Drawing.Point(453, 71);
            this.chkDifferences.Name = "chkDifferences";
            this.chkDifferences.Size = new System.Drawing.Size(77, 15);
            this.superTooltip1.SetSuperTooltip(this.chkDifferences, new DevComponents.DotNetBar.SuperTooltipInfo("Differences", "", "Show only differences between the two tables \'log\' and \'DetailedLog*\'.", null, null, DevComponents.DotNetBar.eTooltipColor.Yellow));
            this.chkDifferences.TabIndex = 18;
            this.chkDifferences.Text = "Differences";
            this.chkDifferences.Visible = false;
            this.chkDifferences.CheckedChanged += new System.EventHandler(this.chkDifferences_CheckedChanged);
            // 
            // lblChartType
            // 
            this.lblChartType.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblChartType.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblChartType.Location = new System.Drawing.Point(4, 92);
            this.lblChartType.Name = "lblChartType";
            this.lblChartType.Size = new System.Drawing.Size(88, 15);
            this.superTooltip1.SetSuperTooltip(this.lblChartType, new DevComponents.DotNetBar.SuperTooltipInfo("Report type", "", "Select report type.", null, null, DevComponents.DotNetBar.eTooltipColor.Yellow, true, true, new System.Drawing.Size(112, 42)));
            this.lblChartType.TabIndex = 88;
            this.lblChartType.Text = "Report Type ";
            this.lblChartType.Visible = false;
            // 
            // cmbChartType
            // 
            this.cmbChartType.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.cmbChartType.DisplayMember = "Text";
            this.cmbChartType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbChartType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChartType.ForeColor = System.Drawing.Color.Black;
            this.cmbChartType.FormattingEnabled = true;
            this.cmbChartType.ItemHeight = 14;
            this.cmbChartType.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem45,
            this.comboItem46,
            this.comboItem47,
            this.comboItem48,
            this.comboItem68,
            this.comboItem72,
            this.comboItem147,
            this.comboItem30});
            this.cmbChartType.Location = new System.Drawing.Point(97, 92);
            this.cmbChartType.MaxDropDownItems = 100;
            this.cmbChartType.Name = "cmbChartType";
            this.cmbChartType.Size = new System.Drawing.Size(134, 20);
            this.cmbChartType.TabIndex = 6;
            this.cmbChartType.Visible = false;
            this.cmbChartType.SelectedIndexChanged += new System.EventHandler(this.cmbChartType_SelectedIndexChanged);
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "PerDay";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "Continuous Line";
            // 
            // comboItem45
            // 
            this.comboItem45.Text = "Stacked Line";
            // 
            // comboItem46
            // 
            this.comboItem46.Text = "Stacked Percentage";
            // 
            // comboItem47
            // 
            this.comboItem47.Text = "MinMaxAvg";
            // 
            // comboItem48
            // 
            this.comboItem48.Text = "Histogram";
            // 
            // comboItem68
            // 
            this.comboItem68.Text = "Unique users";
            // 
            // comboItem72
            // 
            this.comboItem72.Text = "Database discrepancy";
            // 
            // comboItem147
            // 
            this.comboItem147.Text = "Hours Chart";
            // 
            // comboItem30
            // 
            this.comboItem30.Text = "List Reports";
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(239, 92);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(51, 23);
            this.labelX1.TabIndex = 86;
            this.labelX1.Visible = false;
            // 
            // BtnChart
            // 
            this.BtnChart.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnChart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnChart.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.BtnChart.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.BtnChart.Image = ((System.Drawing.Image)(resources.GetObject("BtnChart.Image")));
            this.BtnChart.Location = new System.Drawing.Point(295, 92);
            this.BtnChart.Name = "BtnChart";
            this.BtnChart.Size = new System.Drawing.Size(121, 34);
            this.superTooltip1.SetSuperTooltip(this.BtnChart, new DevComponents.DotNetBar.SuperTooltipInfo("Generate Report", "", "Generate a report for selected report settings", null, null, DevComponents.DotNetBar.eTooltipColor.Yellow));
            this.BtnChart.TabIndex = 18;
            this.BtnChart.Text = "Generate Report";
            this.BtnChart.Visible = false;
            this.BtnChart.Click += new System.EventHandler(this.BtnChart_Click);
            // 
            // itemContainer30
            // 
            // 
            // 
            // 
            this.itemContainer30.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer30.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer30.Name = "itemContainer30";
            this.itemContainer30.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer31,
            this.itemContainer32,
            this.itemContainer33,
            this.itemContainer34,
            this.itemContainer35});
            // 
            // 
            // 
            this.itemContainer30.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.itemContainer30.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer31
            // 
            // 
            // 
            // 
            this.itemContainer31.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer31.Name = "itemContainer31";
            this.itemContainer31.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainerCmbInterval,
            this.itemContainer36});
            // 
            // 
            // 
            this.itemContainer31.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.itemContainer31.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainerCmbInterval
            // 
            // 
            // 
            // 
            this.itemContainerCmbInterval.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainerCmbInterval.MinimumSize = new System.Drawing.Size(229, 20);
            this.itemContainerCmbInterval.Name = "itemContainerCmbInterval";
            this.itemContainerCmbInterval.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.controlContainerItem16,
            this.controlContainerItem17});
            // 
            // 
            // 
            this.itemContainerCmbInterval.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.itemContainerCmbInterval.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // controlContainerItem16
            // 
            this.controlContainerItem16.AllowItemResize = false;
            this.controlContainerItem16.Control = this.lblTimeIntervel;
            this.controlContainerItem16.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem16.Name = "controlContainerItem16";
            // 
            // controlContainerItem17
            // 
            this.controlContainerItem17.AllowItemResize = false;
            this.controlContainerItem17.Control = this.cmbInterval;
            this.controlContainerItem17.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem17.Name = "controlContainerItem17";
            // 
            // itemContainer36
            // 
            // 
            // 
            // 
            this.itemContainer36.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer36.Name = "itemContainer36";
            this.itemContainer36.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.controlContainerItem26,
            this.itemContainer37,
            this.controlContainerItemDup});
            // 
            // 
            // 
            this.itemContainer36.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.itemContainer36.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // controlContainerItem26
            // 
            this.controlContainerItem26.AllowItemResize = false;
            this.controlContainerItem26.Control = this.ChkColorOnOff;
            this.controlContainerItem26.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem26.Name = "controlContainerItem26";
            // 
            // itemContainer37
            // 
            // 
            // 
            // 
            this.itemContainer37.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer37.Name = "itemContainer37";
            this.itemContainer37.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.controlContainerItem27});
            // 
            // 
            // 
            this.itemContainer37.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.itemContainer37.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // controlContainerItem27
            // 
            this.controlContainerItem27.AllowItemResize = false;
            this.controlContainerItem27.Control = this.ChkFillEffect;
            this.controlContainerItem27.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem27.Name = "controlContainerItem27";
            // 
            // controlContainerItemDup
            // 
            this.controlContainerItemDup.AllowItemResize = false;
            this.controlContainerItemDup.Control = this.chkDuplicateUsage;
            this.controlContainerItemDup.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItemDup.Name = "controlContainerItemDup";
            // 
            // itemContainer32
            // 
            // 
            // 
            // 
            this.itemContainer32.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer32.Name = "itemContainer32";
            this.itemContainer32.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainerCmbMultiInOne,
            this.itemContainer38});
            // 
            // 
            // 
            this.itemContainer32.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.itemContainer32.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainerCmbMultiInOne
            // 
            // 
            // 
            // 
            this.itemContainerCmbMultiInOne.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainerCmbMultiInOne.MinimumSize = new System.Drawing.Size(229, 20);
            this.itemContainerCmbMultiInOne.Name = "itemContainerCmbMultiInOne";
            this.itemContainerCmbMultiInOne.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.controlContainerItem18,
            this.controlContainerItem19});
            // 
            // 
            // 
            this.itemContainerCmbMultiInOne.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.itemContainerCmbMultiInOne.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // controlContainerItem18
            // 
            this.controlContainerItem18.AllowItemResize = false;
            this.controlContainerItem18.Control = this.lblMuultipleInOneChart;
            this.controlContainerItem18.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem18.Name = "controlContainerItem18";
            // 
            // controlContainerItem19
            // 
            this.controlContainerItem19.AllowItemResize = false;
            this.controlContainerItem19.Control = this.cmbMultipleInOne;
            this.controlContainerItem19.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem19.Name = "controlContainerItem19";
            // 
            // itemContainer38
            // 
            // 
            // 
            // 
            this.itemContainer38.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer38.Name = "itemContainer38";
            this.itemContainer38.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.controlContainerItem28,
            this.itemContainer39,
            this.controlContainerItemMul});
            // 
            // 
            // 
            this.itemContainer38.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.itemContainer38.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // controlContainerItem28
            // 
            this.controlContainerItem28.AllowItemResize = false;
            this.controlContainerItem28.Control = this.chkBorrowed;
            this.controlContainerItem28.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem28.Name = "controlContainerItem28";
            // 
            // itemContainer39
            // 
            // 
            // 
            // 
            this.itemContainer39.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer39.Name = "itemContainer39";
            this.itemContainer39.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.controlContainerItem29});
            // 
            // 
            // 
            this.itemContainer39.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.itemContainer39.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // controlContainerItem29
            // 
            this.controlContainerItem29.AllowItemResize = false;
            this.controlContainerItem29.Control = this.chkDenails;
            this.controlContainerItem29.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem29.Name = "controlContainerItem29";
            // 
            // controlContainerItemMul
            // 
            this.controlContainerItemMul.AllowItemResize = false;
            this.controlContainerItemMul.Control = this.chkMultiplyByTime;
            this.controlContainerItemMul.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItemMul.Name = "controlContainerItemMul";
            // 
            // itemContainer33
            // 
            // 
            // 
            // 
            this.itemContainer33.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer33.Name = "itemContainer33";
            this.itemContainer33.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.controlContainerItem20,
            this.controlContainerItem21,
            this.itemContainer40});
            // 
            // 
            // 
            this.itemContainer33.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.itemContainer33.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // controlContainerItem20
            // 
            this.controlContainerItem20.AllowItemResize = false;
            this.controlContainerItem20.Control = this.chkMultipleCharts;
            this.controlContainerItem20.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem20.Name = "controlContainerItem20";
            // 
            // controlContainerItem21
            // 
            this.controlContainerItem21.AllowItemResize = false;
            this.controlContainerItem21.Control = this.chkNewChartInNewTab;
            this.controlContainerItem21.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem21.Name = "controlContainerItem21";
            // 
            // itemContainer40
            // 
            // 
            // 
            // 
            this.itemContainer40.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer40.Name = "itemContainer40";
            this.itemContainer40.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.controlContainerItem30,
            this.itemContainer41});
            // 
            // 
            // 
            this.itemContainer40.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.itemContainer40.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // controlContainerItem30
            // 
            this.controlContainerItem30.AllowItemResize = false;
            this.controlContainerItem30.Control = this.chkHideMaxLic;
            this.controlContainerItem30.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem30.Name = "controlContainerItem30";
            // 
            // itemContainer41
            // 
            // 
            // 
            // 
            this.itemContainer41.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer41.Name = "itemContainer41";
            this.itemContainer41.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.controlContainerItem31});
            // 
            // 
            // 
            this.itemContainer41.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.itemContainer41.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // controlContainerItem31
            // 
            this.controlContainerItem31.AllowItemResize = false;
            this.controlContainerItem31.Control = this.chkHighlighttoday;
            this.controlContainerItem31.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem31.Name = "controlContainerItem31";
            // 
            // itemContainer34
            // 
            // 
            // 
            // 
            this.itemContainer34.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer34.Name = "itemContainer34";
            this.itemContainer34.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.controlContainerItem23,
            this.controlContainerItem123,
            this.controlContainerItem22,
            this.controlContainerItem108});
            // 
            // 
            // 
            this.itemContainer34.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.itemContainer34.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // controlContainerItem23
            // 
            this.controlContainerItem23.AllowItemResize = false;
            this.controlContainerItem23.Control = this.chkChartDatetime;
            this.controlContainerItem23.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem23.Name = "controlContainerItem23";
            // 
            // controlContainerItem123
            // 
            this.controlContainerItem123.AllowItemResize = false;
            this.controlContainerItem123.Control = this.chkSummation;
            this.controlContainerItem123.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem123.Name = "controlContainerItem123";
            // 
            // controlContainerItem22
            // 
            this.controlContainerItem22.AllowItemResize = false;
            this.controlContainerItem22.Control = this.chkConcurrentUsage;
            this.controlContainerItem22.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem22.Name = "controlContainerItem22";
            // 
            // controlContainerItem108
            // 
            this.controlContainerItem108.AllowItemResize = false;
            this.controlContainerItem108.Control = this.chkDifferences;
            this.controlContainerItem108.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem108.Name = "controlContainerItem108";
            // 
            // itemContainer35
            // 
            // 
            // 
            // 
            this.itemContainer35.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer35.Name = "itemContainer35";
            this.itemContainer35.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.controlContainerItem24,
            this.controlContainerItem25,
            this.labelItem15,
            this.controlContainerItem32,
            this.itemContainer42});
            // 
            // 
            // 
            this.itemContainer35.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.itemContainer35.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // controlContainerItem24
            // 
            this.controlContainerItem24.AllowItemResize = false;
            this.controlContainerItem24.Control = this.lblChartType;
            this.controlContainerItem24.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem24.Name = "controlContainerItem24";
            // 
            // controlContainerItem25
            // 
            this.controlContainerItem25.AllowItemResize = false;
            this.controlContainerItem25.Control = this.cmbChartType;
            this.controlContainerItem25.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem25.Name = "controlContainerItem25";
            // 
            // labelItem15
            // 
            this.labelItem15.Name = "labelItem15";
            // 
            // controlContainerItem32
            // 
            this.controlContainerItem32.AllowItemResize = false;
            this.controlContainerItem32.Control = this.labelX1;
            this.controlContainerItem32.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem32.Name = "controlContainerItem32";
            // 
            // itemContainer42
            // 
            // 
            // 
            // 
            this.itemContainer42.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer42.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.itemContainer42.Name = "itemContainer42";
            this.itemContainer42.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.controlContainerItem87});
            // 
            // 
            // 
            this.itemContainer42.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.itemContainer42.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // controlContainerItem87
            // 
            this.controlContainerItem87.AllowItemResize = false;
            this.controlContainerItem87.Control = this.BtnChart;
            this.controlContainerItem87.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem87.Name = "controlContainerItem87";
            // 
            // rbnBarDateRange
            // 
            // 
            // 
            // 
            this.rbnBarDateRange.AutoOverflowEnabled = false;
            // 
            // 
            // 
            this.rbnBarDateRange.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.rbnBarDateRange.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbnBarDateRange.ContainerControlProcessDialogKey = true;
            this.rbnBarDateRange.Controls.Add(this.lblSelectDate);
            this.rbnBarDateRange.Controls.Add(this.dateTimeInputSelectDate);
            this.rbnBarDateRange.Controls.Add(this.lblTimeFrame);
        }
        #endregion
    }
}
