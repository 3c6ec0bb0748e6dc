namespace RaldaRa
{
    public partial class FlexReport : DevComponents.DotNetBar.Office2007RibbonForm
    {
        private void InitializeComponentPart11()
        {
            System.ComponentModel.ComponentResourceManager a = new System.ComponentModel.ComponentResourceManager(typeof(FlexReport));
            itemContainer24.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer24.Name = "itemContainer24";
            this.itemContainer24.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnZoom});
            itemContainer24.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            itemContainer24.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnZoom
            // 
            this.btnZoom.FixedSize = new System.Drawing.Size(75, 60);
            this.btnZoom.Image = ((System.Drawing.Image)(a.GetObject("btnZoom.Image")));
            this.btnZoom.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnZoom.Name = "btnZoom";
            this.btnZoom.RibbonWordWrap = false;
            this.btnZoom.SubItemsExpandWidth = 14;
            this.superTooltip1.SetSuperTooltip(btnZoom, new DevComponents.DotNetBar.SuperTooltipInfo("Report Zoom", "", "Press the left mouse button and drag up to zoom out and drag down to zoom in.", null, null, DevComponents.DotNetBar.eTooltipColor.Lemon));
            this.btnZoom.Text = "Report Zoom";
            this.btnZoom.Click += new System.EventHandler(this.btnZoom_Click);
            // 
            // itemContainer25
            // 
            itemContainer25.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            itemContainer25.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer25.Name = "itemContainer25";
            this.itemContainer25.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer26,
            this.itemContainer27});
            itemContainer25.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            itemContainer25.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer26
            // 
            itemContainer26.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer26.Name = "itemContainer26";
            this.itemContainer26.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnTOffSet});
            itemContainer26.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            itemContainer26.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnTOffSet
            // 
            this.btnTOffSet.AutoExpandOnClick = true;
            this.btnTOffSet.FixedSize = new System.Drawing.Size(75, 60);
            this.btnTOffSet.Image = ((System.Drawing.Image)(a.GetObject("btnTOffSet.Image")));
            this.btnTOffSet.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnTOffSet.Name = "btnTOffSet";
            this.btnTOffSet.RibbonWordWrap = false;
            this.btnTOffSet.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnMoveChart,
            this.btnMoveLegend});
            this.btnTOffSet.SubItemsExpandWidth = 14;
            this.superTooltip1.SetSuperTooltip(btnTOffSet, new DevComponents.DotNetBar.SuperTooltipInfo("Report Move", "", "Press the left mouse button and drag to move the report.", null, null, DevComponents.DotNetBar.eTooltipColor.Lemon));
            this.btnTOffSet.Text = "Move";
            // 
            // btnMoveChart
            // 
            this.btnMoveChart.GlobalItem = false;
            this.btnMoveChart.Name = "btnMoveChart";
            this.btnMoveChart.Text = "Move Report";
            this.btnMoveChart.Click += new System.EventHandler(this.btnMoveChart_Click);
            // 
            // btnMoveLegend
            // 
            this.btnMoveLegend.GlobalItem = false;
            this.btnMoveLegend.Name = "btnMoveLegend";
            this.btnMoveLegend.Text = "Move other items";
            this.btnMoveLegend.Click += new System.EventHandler(this.btnMoveLegend_Click);
            // 
            // itemContainer27
            // 
            itemContainer27.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer27.Name = "itemContainer27";
            this.itemContainer27.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnAxisControl});
            itemContainer27.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            itemContainer27.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnAxisControl
            // 
            this.btnAxisControl.AutoExpandOnClick = true;
            this.btnAxisControl.FixedSize = new System.Drawing.Size(75, 60);
            this.btnAxisControl.Image = ((System.Drawing.Image)(a.GetObject("btnAxisControl.Image")));
            this.btnAxisControl.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnAxisControl.Name = "btnAxisControl";
            this.btnAxisControl.RibbonWordWrap = false;
            this.btnAxisControl.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.txtXAxisOrient,
            this.txtYAxisOrient,
            this.txtXAxisTimespan,
            this.txtYAxisCustomStep,
            this.cmbXAxisHorizAlign,
            this.cmbXAxisVertAlign,
            this.cmbYAxisHorizAlign,
            this.cmbYAxisVertAlign});
            this.btnAxisControl.SubItemsExpandWidth = 14;
            this.superTooltip1.SetSuperTooltip(btnAxisControl, new DevComponents.DotNetBar.SuperTooltipInfo("Axis Control", "", "Edit the properties of X and Y axes of the chart. ", null, null, DevComponents.DotNetBar.eTooltipColor.Lemon));
            this.btnAxisControl.Text = "Axis control";
            this.btnAxisControl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnAxisControl_MouseClick);
            // 
            // txtXAxisOrient
            // 
            this.txtXAxisOrient.Caption = "X - Orientation";
            this.txtXAxisOrient.GlobalItem = false;
            this.txtXAxisOrient.Name = "txtXAxisOrient";
            this.txtXAxisOrient.TextBoxWidth = 70;
            this.txtXAxisOrient.WatermarkColor = System.Drawing.SystemColors.GrayText;
            this.txtXAxisOrient.InputTextChanged += new DevComponents.DotNetBar.TextBoxItem.TextChangedEventHandler(this.txtXAxisOrient_InputTextChanged);
            // 
            // txtYAxisOrient
            // 
            this.txtYAxisOrient.Caption = "Y - Orientation";
            this.txtYAxisOrient.GlobalItem = false;
            this.txtYAxisOrient.Name = "txtYAxisOrient";
            this.txtYAxisOrient.TextBoxWidth = 70;
            this.txtYAxisOrient.WatermarkColor = System.Drawing.SystemColors.GrayText;
            this.txtYAxisOrient.InputTextChanged += new DevComponents.DotNetBar.TextBoxItem.TextChangedEventHandler(this.txtYAxisOrient_InputTextChanged);
            // 
            // txtXAxisTimespan
            // 
            this.txtXAxisTimespan.Caption = "X - Time Span";
            this.txtXAxisTimespan.GlobalItem = false;
            this.txtXAxisTimespan.Name = "txtXAxisTimespan";
            this.txtXAxisTimespan.TextBoxWidth = 70;
            this.txtXAxisTimespan.WatermarkColor = System.Drawing.SystemColors.GrayText;
            this.txtXAxisTimespan.InputTextChanged += new DevComponents.DotNetBar.TextBoxItem.TextChangedEventHandler(this.txtXAxisTimespan_InputTextChanged);
            // 
            // txtYAxisCustomStep
            // 
            this.txtYAxisCustomStep.Caption = "Y - Num Span";
            this.txtYAxisCustomStep.GlobalItem = false;
            this.txtYAxisCustomStep.Name = "txtYAxisCustomStep";
            this.txtYAxisCustomStep.TextBoxWidth = 70;
            this.txtYAxisCustomStep.WatermarkColor = System.Drawing.SystemColors.GrayText;
            this.txtYAxisCustomStep.InputTextChanged += new DevComponents.DotNetBar.TextBoxItem.TextChangedEventHandler(this.txtYAxisCustomStep_InputTextChanged);
            // 
            // cmbXAxisHorizAlign
            // 
            this.cmbXAxisHorizAlign.Caption = "X - Hor.Align";
            this.cmbXAxisHorizAlign.ComboWidth = 70;
            this.cmbXAxisHorizAlign.DropDownHeight = 106;
            this.cmbXAxisHorizAlign.GlobalItem = false;
            this.cmbXAxisHorizAlign.Items.AddRange(new object[] {
            this.comboItem121,
            this.comboItem122,
            this.comboItem123});
            this.cmbXAxisHorizAlign.Name = "cmbXAxisHorizAlign";
            this.cmbXAxisHorizAlign.SelectedIndexChanged += new System.EventHandler(this.cmbXAxisHorizAlign_SelectedIndexChanged);
            // 
            // comboItem121
            // 
            this.comboItem121.Text = "Left";
            // 
            // comboItem122
            // 
            this.comboItem122.Text = "Center";
            // 
            // comboItem123
            // 
            this.comboItem123.Text = "Right";
            // 
            // cmbXAxisVertAlign
            // 
            this.cmbXAxisVertAlign.Caption = "X - Ver.Align";
            this.cmbXAxisVertAlign.ComboWidth = 70;
            this.cmbXAxisVertAlign.DropDownHeight = 106;
            this.cmbXAxisVertAlign.GlobalItem = false;
            this.cmbXAxisVertAlign.Items.AddRange(new object[] {
            this.comboItem124,
            this.comboItem125,
            this.comboItem126});
            this.cmbXAxisVertAlign.Name = "cmbXAxisVertAlign";
            this.cmbXAxisVertAlign.SelectedIndexChanged += new System.EventHandler(this.cmbXAxisVertAlign_SelectedIndexChanged);
            // 
            // comboItem124
            // 
            this.comboItem124.Text = "Bottom";
            // 
            // comboItem125
            // 
            this.comboItem125.Text = "Center";
            // 
            // comboItem126
            // 
            this.comboItem126.Text = "Top";
            // 
            // cmbYAxisHorizAlign
            // 
            this.cmbYAxisHorizAlign.Caption = "Y - Hor.Align";
            this.cmbYAxisHorizAlign.ComboWidth = 70;
            this.cmbYAxisHorizAlign.DropDownHeight = 106;
            this.cmbYAxisHorizAlign.GlobalItem = false;
            this.cmbYAxisHorizAlign.Items.AddRange(new object[] {
            this.comboItem127,
            this.comboItem128,
            this.comboItem129});
            this.cmbYAxisHorizAlign.Name = "cmbYAxisHorizAlign";
            this.cmbYAxisHorizAlign.SelectedIndexChanged += new System.EventHandler(this.cmbYAxisHorizAlign_SelectedIndexChanged);
            // 
            // comboItem127
            // 
            this.comboItem127.Text = "Left";
            // 
            // comboItem128
            // 
            this.comboItem128.Text = "Center";
            // 
            // comboItem129
            // 
            this.comboItem129.Text = "Right";
            // 
            // cmbYAxisVertAlign
            // 
            this.cmbYAxisVertAlign.Caption = "Y - Ver.Align";
            this.cmbYAxisVertAlign.ComboWidth = 70;
            this.cmbYAxisVertAlign.DropDownHeight = 106;
            this.cmbYAxisVertAlign.GlobalItem = false;
            this.cmbYAxisVertAlign.Items.AddRange(new object[] {
            this.comboItem130,
            this.comboItem131,
            this.comboItem132});
            this.cmbYAxisVertAlign.Name = "cmbYAxisVertAlign";
            this.cmbYAxisVertAlign.SelectedIndexChanged += new System.EventHandler(this.cmbYAxisVertAlign_SelectedIndexChanged);
            // 
            // comboItem130
            // 
            this.comboItem130.Text = "Bottom";
            // 
            // comboItem131
            // 
            this.comboItem131.Text = "Center";
            // 
            // comboItem132
            // 
            this.comboItem132.Text = "Top";
            // 
            // itemContainer28
            // 
            itemContainer28.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            itemContainer28.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer28.Name = "itemContainer28";
            this.itemContainer28.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer29,
            this.itemContainer108});
            itemContainer28.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            itemContainer28.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer29
            // 
            itemContainer29.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer29.Name = "itemContainer29";
            this.itemContainer29.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnTReset});
            itemContainer29.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            itemContainer29.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnTReset
            // 
            this.btnTReset.AutoExpandOnClick = true;
            this.btnTReset.FixedSize = new System.Drawing.Size(75, 60);
            this.btnTReset.Image = ((System.Drawing.Image)(a.GetObject("btnTReset.Image")));
            this.btnTReset.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnTReset.Name = "btnTReset";
            this.btnTReset.RibbonWordWrap = false;
            this.btnTReset.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnResetAll,
            this.btnResetShowValue,
            this.btnResetMove,
            this.btnResetZoom,
            this.btnResetLineColors,
            this.btnResetAxisTextColor,
            this.btnResetTitleColor,
            this.btnSaveDefaulsBG,
            this.btnResetTitle,
            this.btnResetHighlight,
            this.btnResetIsolate,
            this.btnResetHideLine,
            this.btnResetAxisTextProperties,
            this.btnResetGridLines});
            this.btnTReset.SubItemsExpandWidth = 14;
            this.superTooltip1.SetSuperTooltip(btnTReset, new DevComponents.DotNetBar.SuperTooltipInfo("Reset", "", "Reset all changes to the Report.", null, null, DevComponents.DotNetBar.eTooltipColor.Lemon));
            this.btnTReset.Text = "Reset";
            this.btnTReset.Click += new System.EventHandler(this.btnTReset_Click);
            // 
            // btnResetAll
            // 
            this.btnResetAll.GlobalItem = false;
            this.btnResetAll.Name = "btnResetAll";
            this.btnResetAll.Text = "Reset All";
            this.btnResetAll.Click += new System.EventHandler(this.btnResetAll_Click);
            // 
            // btnResetShowValue
            // 
            this.btnResetShowValue.GlobalItem = false;
            this.btnResetShowValue.Name = "btnResetShowValue";
            this.btnResetShowValue.Text = "Reset Show Value &&  Max  Usage && Data Label";
            this.btnResetShowValue.Click += new System.EventHandler(this.btnResetShowValue_Click);
            // 
            // btnResetMove
            // 
            this.btnResetMove.GlobalItem = false;
            this.btnResetMove.Name = "btnResetMove";
            this.btnResetMove.Text = "Reset Move";
            this.btnResetMove.Click += new System.EventHandler(this.btnResetMove_Click);
            // 
            // btnResetZoom
            // 
            this.btnResetZoom.GlobalItem = false;
            this.btnResetZoom.Name = "btnResetZoom";
            this.btnResetZoom.Text = "Reset Zoom";
            this.btnResetZoom.Click += new System.EventHandler(this.btnResetZoom_Click);
            // 
            // btnResetLineColors
            // 
            this.btnResetLineColors.GlobalItem = false;
            this.btnResetLineColors.Name = "btnResetLineColors";
            this.btnResetLineColors.Text = "Reset Line Colors";
            this.btnResetLineColors.Click += new System.EventHandler(this.btnResetLineColors_Click);
            // 
            // btnResetAxisTextColor
            // 
            this.btnResetAxisTextColor.GlobalItem = false;
            this.btnResetAxisTextColor.Name = "btnResetAxisTextColor";
            this.btnResetAxisTextColor.Text = "Reset Axis Text Color";
            this.btnResetAxisTextColor.Click += new System.EventHandler(this.btnResetAxisTextColor_Click);
            // 
            // btnResetTitleColor
            // 
            this.btnResetTitleColor.GlobalItem = false;
            this.btnResetTitleColor.Name = "btnResetTitleColor";
            this.btnResetTitleColor.Text = "Reset Title Color";
            this.btnResetTitleColor.Click += new System.EventHandler(this.btnResetTitleColor_Click);
            // 
            // btnSaveDefaulsBG
            // 
            this.btnSaveDefaulsBG.GlobalItem = false;
            this.btnSaveDefaulsBG.Name = "btnSaveDefaulsBG";
            this.btnSaveDefaulsBG.Text = "Reset Background Colors";
            this.btnSaveDefaulsBG.Click += new System.EventHandler(this.btnSaveDefaulsBG_Click);
            // 
            // btnResetTitle
            // 
            this.btnResetTitle.GlobalItem = false;
            this.btnResetTitle.Name = "btnResetTitle";
            this.btnResetTitle.Text = "Reset Title";
            this.btnResetTitle.Click += new System.EventHandler(this.btnResetTitle_Click);
            // 
            // btnResetHighlight
            // 
            this.btnResetHighlight.GlobalItem = false;
            this.btnResetHighlight.Name = "btnResetHighlight";
            this.btnResetHighlight.Text = "Reset Highlight";
            this.btnResetHighlight.Click += new System.EventHandler(this.btnResetHighlight_Click);
            // 
            // btnResetIsolate
            // 
            this.btnResetIsolate.GlobalItem = false;
            this.btnResetIsolate.Name = "btnResetIsolate";
            this.btnResetIsolate.Text = "Reset Isolate";
            this.btnResetIsolate.Click += new System.EventHandler(this.btnResetIsolate_Click);
            // 
            // btnResetHideLine
            // 
            this.btnResetHideLine.GlobalItem = false;
            this.btnResetHideLine.Name = "btnResetHideLine";
            this.btnResetHideLine.Text = "Reset Hide Line";
            this.btnResetHideLine.Click += new System.EventHandler(this.btnResetHideLine_Click);
            // 
            // btnResetAxisTextProperties
            // 
            this.btnResetAxisTextProperties.GlobalItem = false;
            this.btnResetAxisTextProperties.Name = "btnResetAxisTextProperties";
            this.btnResetAxisTextProperties.Text = "Reset Axis Text Properties";
            this.btnResetAxisTextProperties.Click += new System.EventHandler(this.btnResetAxisTextProperties_Click);
            // 
            // btnResetGridLines
            // 
            this.btnResetGridLines.Name = "btnResetGridLines";
            this.btnResetGridLines.Text = "Reset Gridline Settings";
            this.btnResetGridLines.Click += new System.EventHandler(this.btnResetGridLines_Click);
            //
            // itemContainer108
            // 
            itemContainer108.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer108.Name = "itemContainer108";
            this.itemContainer108.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnGridLineSettings});
            itemContainer108.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            itemContainer108.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnGridLineSettings
            // 
            this.btnGridLineSettings.AutoExpandOnClick = true;
            this.btnGridLineSettings.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.btnGridLineSettings.FixedSize = new System.Drawing.Size(75, 60);
            this.btnGridLineSettings.Image = ((System.Drawing.Image)(a.GetObject("btnGridLineSettings.Image")));
            this.btnGridLineSettings.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnGridLineSettings.Name = "btnGridLineSettings";
            this.btnGridLineSettings.RibbonWordWrap = false;
            this.btnGridLineSettings.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnLeftAxisGridline,
            this.btnBottomAxisLine,
            this.btnSaveGridLineAsNormal,
            this.btnConvertTo3D,
            this.btnConvertToNormal,
            this.btnTrackBallOperation});
            this.btnGridLineSettings.SubItemsExpandWidth = 14;
            this.superTooltip1.SetSuperTooltip(btnGridLineSettings, new DevComponents.DotNetBar.SuperTooltipInfo("Gridlines", "", "Change gridline settings", null, null, DevComponents.DotNetBar.eTooltipColor.Lemon, true, true, new System.Drawing.Size(100, 54)));
            this.btnGridLineSettings.Text = "Gridlines";
            // 
            // btnLeftAxisGridline
            // 
            this.btnLeftAxisGridline.Image = ((System.Drawing.Image)(a.GetObject("btnLeftAxisGridline.Image")));
            this.btnLeftAxisGridline.Name = "btnLeftAxisGridline";
            this.btnLeftAxisGridline.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.cmbStyle,
            this.ClrPickerLeftGridLines,
            this.chkShowAtLeftWall,
            this.chkShowAtBackWall});
            this.btnLeftAxisGridline.Text = "Left Axis Gridline";
            // 
            // cmbStyle
            // 
            this.cmbStyle.Caption = "Style";
            this.cmbStyle.ComboWidth = 95;
            this.cmbStyle.DropDownHeight = 100;
            this.cmbStyle.Items.AddRange(new object[] {
            this.comboItem133,
            this.comboItem134,
            this.comboItem135,
            this.comboItem136,
            this.comboItem137});
            this.cmbStyle.Name = "cmbStyle";
            this.cmbStyle.SelectedIndexChanged += new System.EventHandler(this.cmbStyle_SelectedIndexChanged);
            // 
            // comboItem133
            // 
            this.comboItem133.Text = "Solid";
            // 
            // comboItem134
            // 
            this.comboItem134.Text = "Dot";
            // 
            // comboItem135
            // 
            this.comboItem135.Text = "Dash";
            // 
            // comboItem136
            // 
            this.comboItem136.Text = "Dash-Dot";
            // 
            // comboItem137
            // 
            this.comboItem137.Text = "Dash-Dot-Dot";
            // 
            // ClrPickerLeftGridLines
            // 
            this.ClrPickerLeftGridLines.GlobalItem = false;
            this.ClrPickerLeftGridLines.Name = "ClrPickerLeftGridLines";
            this.ClrPickerLeftGridLines.Text = "Color";
            this.ClrPickerLeftGridLines.SelectedColorChanged += new System.EventHandler(this.ClrPickerLeftGridLines_SelectedColorChanged);
            // 
            // chkShowAtLeftWall
            // 
            this.chkShowAtLeftWall.Name = "chkShowAtLeftWall";
            this.chkShowAtLeftWall.Text = "Show at left wall";
            this.chkShowAtLeftWall.CheckedChanged += new DevComponents.DotNetBar.CheckBoxChangeEventHandler(this.chkShowAtLeftWall_CheckedChanged);
            // 
            // chkShowAtBackWall
            // 
            this.chkShowAtBackWall.Name = "chkShowAtBackWall";
            this.chkShowAtBackWall.Text = "Show at back wall";
            this.chkShowAtBackWall.CheckedChanged += new DevComponents.DotNetBar.CheckBoxChangeEventHandler(this.chkShowAtBackWall_CheckedChanged);
            // 
            // btnBottomAxisLine
            // 
            this.btnBottomAxisLine.Image = ((System.Drawing.Image)(a.GetObject("btnBottomAxisLine.Image")));
            this.btnBottomAxisLine.Name = "btnBottomAxisLine";
            this.btnBottomAxisLine.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.cmbBottomAxisStyle,
            this.ClrPickerForBottomGridLines,
            this.chkShowAtFloor,
            this.chkBottomShowAtBackWall});
            this.btnBottomAxisLine.Text = "Bottom Axis Line";
            // 
            // cmbBottomAxisStyle
            // 
            this.cmbBottomAxisStyle.Caption = "Style";
            this.cmbBottomAxisStyle.ComboWidth = 95;
            this.cmbBottomAxisStyle.DropDownHeight = 106;
            this.cmbBottomAxisStyle.Items.AddRange(new object[] {
            this.comboItem138,
            this.comboItem139,
            this.comboItem140,
            this.comboItem141,
            this.comboItem142});
            this.cmbBottomAxisStyle.Name = "cmbBottomAxisStyle";
            this.cmbBottomAxisStyle.SelectedIndexChanged += new System.EventHandler(this.cmbBottomAxisStyle_SelectedIndexChanged);
            // 
            // comboItem138
            // 
            this.comboItem138.Text = "Solid";
            // 
            // comboItem139
            // 
            this.comboItem139.Text = "Dot";
            // 
            // comboItem140
            // 
            this.comboItem140.Text = "Dash";
            // 
            // comboItem141
            // 
            this.comboItem141.Text = "Dash-Dot";
            // 
            // comboItem142
            // 
            this.comboItem142.Text = "Dash-Dot-Dot";
            // 
            // ClrPickerForBottomGridLines
            // 
            this.ClrPickerForBottomGridLines.GlobalItem = false;
            this.ClrPickerForBottomGridLines.Name = "ClrPickerForBottomGridLines";
            this.ClrPickerForBottomGridLines.Text = "Color";
            this.ClrPickerForBottomGridLines.SelectedColorChanged += new System.EventHandler(this.ClrPickerForBottomGridLines_SelectedColorChanged);
            // 
            // chkShowAtFloor
            // 
            this.chkShowAtFloor.Name = "chkShowAtFloor";
            this.chkShowAtFloor.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.colorPickerDropDown2});
            this.chkShowAtFloor.Text = "Show at floor";
            this.chkShowAtFloor.CheckedChanged += new DevComponents.DotNetBar.CheckBoxChangeEventHandler(this.chkShowAtFloor_CheckedChanged);
            // 
            // colorPickerDropDown2
            // 
            this.colorPickerDropDown2.GlobalItem = false;
            this.colorPickerDropDown2.Name = "colorPickerDropDown2";
            this.colorPickerDropDown2.Text = "Color";
            // 
            // chkBottomShowAtBackWall
            // 
            this.chkBottomShowAtBackWall.Name = "chkBottomShowAtBackWall";
            this.chkBottomShowAtBackWall.Text = "Show at back wall";
            this.chkBottomShowAtBackWall.CheckedChanged += new DevComponents.DotNetBar.CheckBoxChangeEventHandler(this.chkBottomShowAtBackWall_CheckedChanged);
            // 
            // btnSaveGridLineAsNormal
            // 
            this.btnSaveGridLineAsNormal.Image = ((System.Drawing.Image)(a.GetObject("btnSaveGridLineAsNormal.Image")));
            this.btnSaveGridLineAsNormal.Name = "btnSaveGridLineAsNormal";
            this.btnSaveGridLineAsNormal.Text = "Save gridline settings as standard";
            this.btnSaveGridLineAsNormal.Click += new System.EventHandler(this.btnSaveGridLineAsNormal_Click);
            // 
            // btnConvertTo3D
            // 
            this.btnConvertTo3D.Image = ((System.Drawing.Image)(a.GetObject("btnConvertTo3D.Image")));
            this.btnConvertTo3D.Name = "btnConvertTo3D";
            this.btnConvertTo3D.Text = "Convert Report to 3D";
            this.btnConvertTo3D.Click += new System.EventHandler(this.btnConvertTo3D_Click);
            // 
            // btnConvertToNormal
            // 
            this.btnConvertToNormal.Image = ((System.Drawing.Image)(a.GetObject("btnConvertToNormal.Image")));
            this.btnConvertToNormal.Name = "btnConvertToNormal";
            this.btnConvertToNormal.Text = "Convert Report to normal";
            this.btnConvertToNormal.Click += new System.EventHandler(this.btnConvertToNormal_Click);
            // 
            // btnTrackBallOperation
            // 
            this.btnTrackBallOperation.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.btnTrackBallOperation.Image = ((System.Drawing.Image)(a.GetObject("btnTrackBallOperation.Image")));
            this.btnTrackBallOperation.Name = "btnTrackBallOperation";
            this.btnTrackBallOperation.Text = "Rotate Report";
            this.btnTrackBallOperation.Click += new System.EventHandler(this.btnTrackBallOperation_Click);
            // 
            // rbnPanelLicenseDetails
            // 
            rbnPanelLicenseDetails.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            rbnPanelLicenseDetails.Controls.Add(this.lblDrillDatetime);
            rbnPanelLicenseDetails.Controls.Add(this.lblNoOfLicenses);
            rbnPanelLicenseDetails.Controls.Add(this.lblRowCount);
            rbnPanelLicenseDetails.Controls.Add(this.btnDrillDownExportToExcel);
            rbnPanelLicenseDetails.Controls.Add(this.chkShowDrillDownList);
            rbnPanelLicenseDetails.Controls.Add(this.gridDrillDown);
            rbnPanelLicenseDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            rbnPanelLicenseDetails.Location = new System.Drawing.Point(0, 57);
            rbnPanelLicenseDetails.Name = "rbnPanelLicenseDetails";
            rbnPanelLicenseDetails.Padding = new System.Windows.Forms.Padding(3, 0, 3, 2);
            rbnPanelLicenseDetails.Size = new System.Drawing.Size(818, 150);
            rbnPanelLicenseDetails.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            rbnPanelLicenseDetails.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            rbnPanelLicenseDetails.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            rbnPanelLicenseDetails.TabIndex = 9;
            rbnPanelLicenseDetails.Visible = false;
            // 
            // lblDrillDatetime
            // 
            lblDrillDatetime.BackColor = System.Drawing.Color.Transparent;
            lblDrillDatetime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            lblDrillDatetime.Location = new System.Drawing.Point(858, 16);
            lblDrillDatetime.Name = "lblDrillDatetime";
            lblDrillDatetime.Size = new System.Drawing.Size(279, 23);
            lblDrillDatetime.TabIndex = 3;
            lblDrillDatetime.Text = "Date Time          :";
            lblDrillDatetime.UseMnemonic = false;
            lblDrillDatetime.Visible = false;
            // 
            // lblNoOfLicenses
            // 
            lblNoOfLicenses.BackColor = System.Drawing.Color.Transparent;
            lblNoOfLicenses.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            lblNoOfLicenses.Location = new System.Drawing.Point(859, 69);
            lblNoOfLicenses.Name = "lblNoOfLicenses";
            lblNoOfLicenses.Size = new System.Drawing.Size(279, 23);
            lblNoOfLicenses.TabIndex = 1;
            lblNoOfLicenses.Text = "No of Licenses  :  ";
            lblNoOfLicenses.Visible = false;
            // 
            // lblRowCount
            // 
            lblRowCount.BackColor = System.Drawing.Color.Transparent;
            lblRowCount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            lblRowCount.Location = new System.Drawing.Point(859, 44);
            lblRowCount.Name = "lblRowCount";
            lblRowCount.Size = new System.Drawing.Size(279, 23);
            lblRowCount.TabIndex = 0;
            lblRowCount.Text = "Row Count        :   ";
            lblRowCount.Visible = false;
            // 
            // btnDrillDownExportToExcel
            // 
            btnDrillDownExportToExcel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnDrillDownExportToExcel.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            btnDrillDownExportToExcel.Location = new System.Drawing.Point(861, 122);
            btnDrillDownExportToExcel.Name = "btnDrillDownExportToExcel";
            btnDrillDownExportToExcel.Size = new System.Drawing.Size(105, 23);
            superTooltip1.SetSuperTooltip(btnDrillDownExportToExcel, new DevComponents.DotNetBar.SuperTooltipInfo("Export to Excel", "", "Export data of current report.", null, null, DevComponents.DotNetBar.eTooltipColor.Lemon, true, true, new System.Drawing.Size(100, 54)));
            btnDrillDownExportToExcel.TabIndex = 2;
            btnDrillDownExportToExcel.Text = "Export This to Excel";
            btnDrillDownExportToExcel.UseWaitCursor = true;
            btnDrillDownExportToExcel.Click += new System.EventHandler(this.btnDrillDownExportToExcel_Click);
            // 
            // chkShowDrillDownList
            // 
            chkShowDrillDownList.BackColor = System.Drawing.Color.Transparent;
            chkShowDrillDownList.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            chkShowDrillDownList.Location = new System.Drawing.Point(858, 93);
            chkShowDrillDownList.Name = "chkShowDrillDownList";
            chkShowDrillDownList.Size = new System.Drawing.Size(280, 23);
            chkShowDrillDownList.TabIndex = 1;
            chkShowDrillDownList.Text = "Show drill down list";
            chkShowDrillDownList.CheckedChanged += new System.EventHandler(this.chkShowDrillDownList_CheckedChanged);
            // 
            // gridDrillDown
            // 
            gridDrillDown.DataRowTemplate = dataRowTemplate1;
            gridDrillDown.FixedHeaderRows.Add(groupByRow1);
            gridDrillDown.FixedHeaderRows.Add(columnManagerRow1);
            gridDrillDown.Location = new System.Drawing.Point(0, 0);
            gridDrillDown.Name = "gridDrillDown";
            gridDrillDown.Size = new System.Drawing.Size(852, 146);
            gridDrillDown.TabIndex = 0;
            // 
            // ribbonPanelExport
            // 
            ribbonPanelExport.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            ribbonPanelExport.Controls.Add(this.rbnBarExport);
            ribbonPanelExport.Dock = System.Windows.Forms.DockStyle.Fill;
            ribbonPanelExport.Location = new System.Drawing.Point(0, 57);
            ribbonPanelExport.Name = "ribbonPanelExport";
            ribbonPanelExport.Padding = new System.Windows.Forms.Padding(3, 0, 3, 2);
            ribbonPanelExport.Size = new System.Drawing.Size(818, 150);
            ribbonPanelExport.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ribbonPanelExport.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ribbonPanelExport.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ribbonPanelExport.TabIndex = 3;
            ribbonPanelExport.Visible = false;
            // 
            // rbnBarExport
            // 
            rbnBarExport.AutoOverflowEnabled = true;
            rbnBarExport.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            rbnBarExport.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            rbnBarExport.ContainerControlProcessDialogKey = true;
            rbnBarExport.Controls.Add(this.lblSavedFiles);
            rbnBarExport.Controls.Add(this.listExcelFile);
            rbnBarExport.Controls.Add(this.lblUsedPath);
            rbnBarExport.Controls.Add(this.lblFilePath);
            rbnBarExport.Controls.Add(this.lblUsedPathImage);
            rbnBarExport.Controls.Add(this.lblImagePath);
            rbnBarExport.Controls.Add(this.btnExport);
            rbnBarExport.Controls.Add(this.btnExportImages);
            rbnBarExport.Dock = System.Windows.Forms.DockStyle.Fill;
            rbnBarExport.DragDropSupport = true;
            rbnBarExport.EnableDragDrop = true;
            rbnBarExport.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer83});
            rbnBarExport.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            rbnBarExport.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            rbnBarExport.Location = new System.Drawing.Point(3, 0);
            rbnBarExport.Name = "rbnBarExport";
            rbnBarExport.ResizeItemsToFit = false;
            rbnBarExport.Size = new System.Drawing.Size(812, 148);
            rbnBarExport.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            rbnBarExport.TabIndex = 22;
            rbnBarExport.Text = "Export data and images";
            rbnBarExport.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            rbnBarExport.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            lblSavedFiles.BackColor = System.Drawing.Color.Transparent;
            lblSavedFiles.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            lblSavedFiles.Location = new System.Drawing.Point(4, 4);
            lblSavedFiles.Name = "lblSavedFiles";
            lblSavedFiles.Size = new System.Drawing.Size(195, 15);
            lblSavedFiles.TabIndex = 22;
            lblSavedFiles.Text = "Saved Files";
            lblSavedFiles.Visible = false;
            // 
            // listExcelFile
            // 
            this.listExcelFile.FormattingEnabled = true;
            this.listExcelFile.HorizontalScrollbar = true;
            this.listExcelFile.Location = new System.Drawing.Point(4, 25);
            this.listExcelFile.Name = "listExcelFile";
            this.listExcelFile.Size = new System.Drawing.Size(196, 95);
            this.superTooltip1.SetSuperTooltip(this.listExcelFile, new DevComponents.DotNetBar.SuperTooltipInfo("Saved Files", "", "Recently exported files", null, null, DevComponents.DotNetBar.eTooltipColor.Lemon, true, true, new System.Drawing.Size(111, 54)));
            this.listExcelFile.TabIndex = 0;
            this.listExcelFile.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listExcelFile_MouseDoubleClick);
            // 
            // lblUsedPath
            // 
            lblUsedPath.BackColor = System.Drawing.Color.Transparent;
            lblUsedPath.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            lblUsedPath.Location = new System.Drawing.Point(205, 25);
            lblUsedPath.Name = "lblUsedPath";
            lblUsedPath.Size = new System.Drawing.Size(170, 13);
            lblUsedPath.TabIndex = 16;
            lblUsedPath.Text = "Last Used Path (Data Exported) : ";
            lblUsedPath.Visible = false;
            // 
            // lblFilePath
            // 
            lblFilePath.BackColor = System.Drawing.Color.Transparent;
            lblFilePath.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            lblFilePath.Location = new System.Drawing.Point(380, 25);
            lblFilePath.Name = "lblFilePath";
            lblFilePath.Size = new System.Drawing.Size(324, 13);
            lblFilePath.TabIndex = 17;
            lblFilePath.Visible = false;
            // 
            // lblUsedPathImage
            // 
            lblUsedPathImage.BackColor = System.Drawing.Color.Transparent;
            lblUsedPathImage.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            lblUsedPathImage.Location = new System.Drawing.Point(205, 46);
            lblUsedPathImage.Name = "lblUsedPathImage";
            lblUsedPathImage.Size = new System.Drawing.Size(170, 13);
            lblUsedPathImage.TabIndex = 18;
            lblUsedPathImage.Text = "Last Used Path (Image Exported):";
            lblUsedPathImage.Visible = false;
            // 
            // lblImagePath
            // 
            lblImagePath.BackColor = System.Drawing.Color.Transparent;
            lblImagePath.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            lblImagePath.Location = new System.Drawing.Point(380, 46);
            lblImagePath.Name = "lblImagePath";
            lblImagePath.Size = new System.Drawing.Size(324, 13);
            lblImagePath.TabIndex = 19;
            lblImagePath.Visible = false;
            // 
            // btnExport
            // 
            btnExport.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnExport.AutoExpandOnClick = true;
            btnExport.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            btnExport.Location = new System.Drawing.Point(205, 95);
            btnExport.Name = "btnExport";
            btnExport.Size = new System.Drawing.Size(105, 23);
            btnExport.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnCurrentTab,
            this.btnAllTabs});
            this.superTooltip1.SetSuperTooltip(btnExport, new DevComponents.DotNetBar.SuperTooltipInfo("Export to Excel", "", "Export data of current report.", null, null, DevComponents.DotNetBar.eTooltipColor.Lemon, true, true, new System.Drawing.Size(100, 54)));
            btnExport.TabIndex = 1;
            btnExport.Text = "Export to Excel....";
            btnExport.UseWaitCursor = true;
            btnExport.Visible = false;
            // 
            // btnCurrentTab
            // 
            this.btnCurrentTab.Name = "btnCurrentTab";
            this.btnCurrentTab.Text = "Current Tab";
            this.btnCurrentTab.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnAllTabs
            // 
            this.btnAllTabs.Name = "btnAllTabs";
            this.btnAllTabs.Text = "All Tabs";
            this.btnAllTabs.Click += new System.EventHandler(this.btnAllTabs_Click);
            // 
            // btnExportImages
            // 
            btnExportImages.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnExportImages.AutoExpandOnClick = true;
            btnExportImages.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            btnExportImages.Location = new System.Drawing.Point(315, 95);
            btnExportImages.Name = "btnExportImages";
            btnExportImages.Size = new System.Drawing.Size(125, 23);
            btnExportImages.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnCurrentIMG,
            this.btnAllIMG});
            this.superTooltip1.SetSuperTooltip(btnExportImages, new DevComponents.DotNetBar.SuperTooltipInfo("Export Images", "", "Export all images to a folder.", null, null, DevComponents.DotNetBar.eTooltipColor.Lemon, true, true, new System.Drawing.Size(119, 54)));
            btnExportImages.TabIndex = 2;
            btnExportImages.Text = "Export Report Images";
            btnExportImages.UseWaitCursor = true;
            btnExportImages.Visible = false;
            // 
            // btnCurrentIMG
            // 
            this.btnCurrentIMG.Name = "btnCurrentIMG";
            this.btnCurrentIMG.Text = "Current Image";
            this.btnCurrentIMG.Click += new System.EventHandler(this.btnExportImages_Click);
            // 
            // btnAllIMG
            // 
            this.btnAllIMG.Name = "btnAllIMG";
            this.btnAllIMG.Text = "All Images";
            this.btnAllIMG.Click += new System.EventHandler(this.btnExportImages_Click);
            // 
            // itemContainer83
            // 
            itemContainer83.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            itemContainer83.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer83.Name = "itemContainer83";
            this.itemContainer83.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer84,
            this.itemContainer85});
            itemContainer83.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            itemContainer83.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer84
            // 
            itemContainer84.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer84.Name = "itemContainer84";
            this.itemContainer84.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.controlContainerItem59,
            this.itemContainer86});
            itemContainer84.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            itemContainer84.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // controlContainerItem59
            // 
            this.controlContainerItem59.AllowItemResize = false;
            this.controlContainerItem59.Control = this.lblSavedFiles;
            this.controlContainerItem59.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem59.Name = "controlContainerItem59";
            // 
            // itemContainer86
            // 
            itemContainer86.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            itemContainer86.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer86.Name = "itemContainer86";
            this.itemContainer86.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer87});
            itemContainer86.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            itemContainer86.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer87
            // 
            itemContainer87.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer87.Name = "itemContainer87";
            this.itemContainer87.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem12});
            itemContainer87.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            itemContainer87.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // labelItem12
            // 
            this.labelItem12.Name = "labelItem12";
            // 
            // itemContainer85
            // 
            itemContainer85.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer85.Name = "itemContainer85";
            this.itemContainer85.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.controlContainerItem60,
            this.itemContainer88});
            itemContainer85.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            itemContainer85.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // controlContainerItem60
            // 
            this.controlContainerItem60.AllowItemResize = false;
            this.controlContainerItem60.Control = this.listExcelFile;
            this.controlContainerItem60.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem60.Name = "controlContainerItem60";
            // 
            // itemContainer88
            // 
            itemContainer88.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            itemContainer88.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer88.Name = "itemContainer88";
            this.itemContainer88.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer89,
            this.itemContainer90,
            this.itemContainer91,
            this.itemContainer92,
            this.itemContainer93});
            itemContainer88.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            itemContainer88.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer89
            // 
            itemContainer89.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer89.Name = "itemContainer89";
            this.itemContainer89.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.controlContainerItem63,
            this.controlContainerItem66});
            itemContainer89.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            itemContainer89.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // controlContainerItem63
            // 
            this.controlContainerItem63.AllowItemResize = false;
            this.controlContainerItem63.Control = lblUsedPath;
            this.controlContainerItem63.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem63.Name = "controlContainerItem63";
            // 
            // controlContainerItem66
            // 
            this.controlContainerItem66.AllowItemResize = false;
            this.controlContainerItem66.Control = lblFilePath;
            this.controlContainerItem66.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem66.Name = "controlContainerItem66";
            // 
            // itemContainer90
            // 
            itemContainer90.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer90.Name = "itemContainer90";
            this.itemContainer90.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.controlContainerItem64,
            this.controlContainerItem65});
            itemContainer90.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            itemContainer90.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // controlContainerItem64
            // 
            this.controlContainerItem64.AllowItemResize = false;
            this.controlContainerItem64.Control = lblUsedPathImage;
            this.controlContainerItem64.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem64.Name = "controlContainerItem64";
            // 
            // controlContainerItem65
            // 
            this.controlContainerItem65.AllowItemResize = false;
            this.controlContainerItem65.Control = lblImagePath;
            this.controlContainerItem65.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem65.Name = "controlContainerItem65";
            // 
            // itemContainer91
            // 
            itemContainer91.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer91.Name = "itemContainer91";
            this.itemContainer91.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem13});
            itemContainer91.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            itemContainer91.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // labelItem13
            // 
            this.labelItem13.Name = "labelItem13";
            // 
            // itemContainer92
            // 
            itemContainer92.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer92.Name = "itemContainer92";
            this.itemContainer92.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem14});
            itemContainer92.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            itemContainer92.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // labelItem14
            // 
            this.labelItem14.Name = "labelItem14";
            // 
            // itemContainer93
            // 
            itemContainer93.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer93.Name = "itemContainer93";
            this.itemContainer93.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.controlContainerItem68,
            this.controlContainerItem67});
            itemContainer93.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            itemContainer93.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // controlContainerItem68
            // 
            this.controlContainerItem68.AllowItemResize = false;
            this.controlContainerItem68.Control = btnExport;
            this.controlContainerItem68.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem68.Name = "controlContainerItem68";
            // 
            // controlContainerItem67
            // 
            this.controlContainerItem67.AllowItemResize = false;
            this.controlContainerItem67.Control = btnExportImages;
            this.controlContainerItem67.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem67.Name = "controlContainerItem67";
            // 
            // ribbonPanel1
            // 
            ribbonPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            ribbonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            ribbonPanel1.Location = new System.Drawing.Point(0, 0);
            ribbonPanel1.Name = "ribbonPanel1";
            ribbonPanel1.Padding = new System.Windows.Forms.Padding(3, 0, 3, 2);
            ribbonPanel1.Size = new System.Drawing.Size(818, 207);
            ribbonPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ribbonPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ribbonPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ribbonPanel1.TabIndex = 0;
            // 
            // office2007StartButton1
            // 
            this.office2007StartButton1.AutoExpandOnClick = true;
            this.office2007StartButton1.CanCustomize = false;
            this.office2007StartButton1.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.office2007StartButton1.Image = ((System.Drawing.Image)(a.GetObject("office2007StartButton1.Image")));
            this.office2007StartButton1.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.office2007StartButton1.ImagePaddingHorizontal = 0;
            this.office2007StartButton1.ImagePaddingVertical = 1;
            this.office2007StartButton1.KeyTips = "I";
            this.office2007StartButton1.Name = "office2007StartButton1";
            this.office2007StartButton1.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlI);
            this.office2007StartButton1.ShowSubItems = false;
            this.office2007StartButton1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer1});
            this.superTooltip1.SetSuperTooltip(this.office2007StartButton1, new DevComponents.DotNetBar.SuperTooltipInfo("Options", "", "Alt+I", null, null, DevComponents.DotNetBar.eTooltipColor.Lemon));
            this.office2007StartButton1.Text = "&File";
            // 
            // itemContainer1
            // 
            this.itemContainer1.BackgroundStyle.Class = "RibbonFileMenuContainer";
            this.itemContainer1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer1.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer1.Name = "itemContainer1";
            this.itemContainer1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer2,
            this.itemContainer4});
            this.itemContainer1.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer1.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer2
            // 
            this.itemContainer2.BackgroundStyle.Class = "RibbonFileMenuTwoColumnContainer";
            this.itemContainer2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer2.ItemSpacing = 0;
            this.itemContainer2.Name = "itemContainer2";
            this.itemContainer2.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer3});
            this.itemContainer2.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer2.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer3
            // 
            this.itemContainer3.BackgroundStyle.Class = "RibbonFileMenuColumnOneContainer";
            this.itemContainer3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer3.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer3.MinimumSize = new System.Drawing.Size(120, 0);
            this.itemContainer3.Name = "itemContainer3";
            this.itemContainer3.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnCopyChart,
            this.btnSaveImage,
            this.btnTabPrintChart,
            this.btnPrintAllChart,
            this.btnTabClose,
            this.btnTabCloseAll,
            this.chkMouseWheelTabScroll,
            this.chkAutohideRibbon,
            this.chkAutoFilterLists,
            this.chkUseWizard,
            this.chkPlaySound});
            this.itemContainer3.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        }
    }
}
