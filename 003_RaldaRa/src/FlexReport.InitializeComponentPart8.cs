namespace RaldaRa
{
	public partial class FlexReport : DevComponents.DotNetBar.Office2007RibbonForm
	{
		private void InitializeComponentPart8()
		{
			((System.Windows.Forms.Control)this.rbnBarDateRange).Controls.Add((System.Windows.Forms.Control)this.cmbTimeFrame);
			((System.Windows.Forms.Control)this.rbnBarDateRange).Controls.Add((System.Windows.Forms.Control)this.chkEnableEditTimeFrame);
			((System.Windows.Forms.Control)this.rbnBarDateRange).Controls.Add((System.Windows.Forms.Control)this.rbtnMonth);
			((System.Windows.Forms.Control)this.rbnBarDateRange).Controls.Add((System.Windows.Forms.Control)this.lblTmeFrameFrom);
			((System.Windows.Forms.Control)this.rbnBarDateRange).Controls.Add((System.Windows.Forms.Control)this.dtTimeFrameFrom);
			((System.Windows.Forms.Control)this.rbnBarDateRange).Controls.Add((System.Windows.Forms.Control)this.lblTimeFrameTo);
			((System.Windows.Forms.Control)this.rbnBarDateRange).Controls.Add((System.Windows.Forms.Control)this.dtTimeFrameTo);
			((System.Windows.Forms.Control)this.rbnBarDateRange).Controls.Add((System.Windows.Forms.Control)this.rbtnWeek);
			((System.Windows.Forms.Control)this.rbnBarDateRange).Controls.Add((System.Windows.Forms.Control)this.panelWeek);
			((System.Windows.Forms.Control)this.rbnBarDateRange).Controls.Add((System.Windows.Forms.Control)this.rbtnPreSetValues);
			((System.Windows.Forms.Control)this.rbnBarDateRange).Controls.Add((System.Windows.Forms.Control)this.cmbPreSet);
			((System.Windows.Forms.Control)this.rbnBarDateRange).Controls.Add((System.Windows.Forms.Control)this.rbtFrom);
			((System.Windows.Forms.Control)this.rbnBarDateRange).Controls.Add((System.Windows.Forms.Control)this.dateTimeInputFrom);
			((System.Windows.Forms.Control)this.rbnBarDateRange).Controls.Add((System.Windows.Forms.Control)this.lblTo);
			((System.Windows.Forms.Control)this.rbnBarDateRange).Controls.Add((System.Windows.Forms.Control)this.dateTimeInputTo);
			((System.Windows.Forms.Control)this.rbnBarDateRange).Controls.Add((System.Windows.Forms.Control)this.lblMinDate);
			((System.Windows.Forms.Control)this.rbnBarDateRange).Controls.Add((System.Windows.Forms.Control)this.lblMaxDate);
			((System.Windows.Forms.Control)this.rbnBarDateRange).Dock = System.Windows.Forms.DockStyle.Left;
			((DevComponents.DotNetBar.ItemControl)this.rbnBarDateRange).DragDropSupport = true;
			this.rbnBarDateRange.EnableDragDrop = true;
			this.rbnBarDateRange.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer43});
			this.rbnBarDateRange.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
			((System.Windows.Forms.Control)this.rbnBarDateRange).Location = new System.Drawing.Point(3, 0);
			((System.Windows.Forms.Control)this.rbnBarDateRange).Name = "rbnBarDateRange";
			((System.Windows.Forms.Control)this.rbnBarDateRange).Size = new System.Drawing.Size(565, 148);
			this.rbnBarDateRange.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			((System.Windows.Forms.Control)this.rbnBarDateRange).TabIndex = 2;
			((System.Windows.Forms.Control)this.rbnBarDateRange).Text = "Date Range";
			this.rbnBarDateRange.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.rbnBarDateRange.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// lblSelectDate
			// 
			((System.Windows.Forms.Control)this.lblSelectDate).BackColor = System.Drawing.Color.Transparent;
			((DevComponents.DotNetBar.BaseItemControl)this.lblSelectDate).BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			((System.Windows.Forms.Control)this.lblSelectDate).Location = new System.Drawing.Point(4, 4);
			((System.Windows.Forms.Control)this.lblSelectDate).Name = "lblSelectDate";
			((System.Windows.Forms.Control)this.lblSelectDate).Size = new System.Drawing.Size(85, 15);
			this.superTooltip1.SetSuperTooltip(this.lblSelectDate, new DevComponents.DotNetBar.SuperTooltipInfo("Select Date", "", "Select a date from the DateTimePicker.", null, null, DevComponents.DotNetBar.eTooltipColor.White));
			((System.Windows.Forms.Control)this.lblSelectDate).TabIndex = 0;
			((System.Windows.Forms.Control)this.lblSelectDate).Text = "Select Date";
			// 
			// dateTimeInputSelectDate
			// 
			((DevComponents.Editors.VisualControlBase)this.dateTimeInputSelectDate).BackgroundStyle.Class = "DateTimeInputBackground";
			((DevComponents.Editors.VisualControlBase)this.dateTimeInputSelectDate).BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.dateTimeInputSelectDate.ButtonDropDown.Visible = true;
			((System.Windows.Forms.Control)this.dateTimeInputSelectDate).Cursor = System.Windows.Forms.Cursors.Arrow;
			this.dateTimeInputSelectDate.CustomFormat = "MM/dd/yyyy";
			this.dateTimeInputSelectDate.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
			this.dateTimeInputSelectDate.IsPopupCalendarOpen = false;
			((System.Windows.Forms.Control)this.dateTimeInputSelectDate).Location = new System.Drawing.Point(94, 4);
			((DevComponents.Editors.DateTimeAdv.CalendarBase)this.dateTimeInputSelectDate.MonthCalendar).BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
			((DevComponents.Editors.DateTimeAdv.CalendarBase)this.dateTimeInputSelectDate.MonthCalendar).BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.dateTimeInputSelectDate.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
			this.dateTimeInputSelectDate.MonthCalendar.ClearButtonVisible = true;
			this.dateTimeInputSelectDate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
			this.dateTimeInputSelectDate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
			this.dateTimeInputSelectDate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.dateTimeInputSelectDate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.dateTimeInputSelectDate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
			this.dateTimeInputSelectDate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
			this.dateTimeInputSelectDate.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.dateTimeInputSelectDate.MonthCalendar.DisplayMonth = new System.DateTime(2008, 3, 1, 0, 0, 0, 0);
			this.dateTimeInputSelectDate.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
			this.dateTimeInputSelectDate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.dateTimeInputSelectDate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
			this.dateTimeInputSelectDate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.dateTimeInputSelectDate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.dateTimeInputSelectDate.MonthCalendar.ShowWeekNumbers = true;
			this.dateTimeInputSelectDate.MonthCalendar.TodayButtonVisible = true;
			((System.Windows.Forms.Control)this.dateTimeInputSelectDate).Name = "dateTimeInputSelectDate";
			this.dateTimeInputSelectDate.ShowUpDown = true;
			((System.Windows.Forms.Control)this.dateTimeInputSelectDate).Size = new System.Drawing.Size(100, 20);
			((System.Windows.Forms.Control)this.dateTimeInputSelectDate).TabIndex = 0;
			this.dateTimeInputSelectDate.Value = new System.DateTime(2008, 3, 28, 0, 0, 0, 0);
			// 
			// lblTimeFrame
			// 
			((System.Windows.Forms.Control)this.lblTimeFrame).BackColor = System.Drawing.Color.Transparent;
			((DevComponents.DotNetBar.BaseItemControl)this.lblTimeFrame).BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			((System.Windows.Forms.Control)this.lblTimeFrame).Location = new System.Drawing.Point(199, 4);
			((System.Windows.Forms.Control)this.lblTimeFrame).Name = "lblTimeFrame";
			((System.Windows.Forms.Control)this.lblTimeFrame).Size = new System.Drawing.Size(65, 15);
			this.superTooltip1.SetSuperTooltip(this.lblTimeFrame, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "Time Frame settings are used for PerDay and Hour report", null, null, DevComponents.DotNetBar.eTooltipColor.White));
			((System.Windows.Forms.Control)this.lblTimeFrame).TabIndex = 72;
			((System.Windows.Forms.Control)this.lblTimeFrame).Text = "Time Frame";
			// 
			// cmbTimeFrame
			// 
			((System.Windows.Forms.Control)this.cmbTimeFrame).Cursor = System.Windows.Forms.Cursors.Arrow;
			((System.Windows.Forms.ListControl)this.cmbTimeFrame).DisplayMember = "Text";
			((System.Windows.Forms.ComboBox)this.cmbTimeFrame).DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			((System.Windows.Forms.ComboBox)this.cmbTimeFrame).DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			((System.Windows.Forms.Control)this.cmbTimeFrame).ForeColor = System.Drawing.Color.Black;
			((System.Windows.Forms.ListControl)this.cmbTimeFrame).FormattingEnabled = true;
			((System.Windows.Forms.ComboBox)this.cmbTimeFrame).ItemHeight = 14;
			this.cmbTimeFrame.Items.AddRange(new object[] {
            this.comboItem3,
            this.comboItem4,
            this.comboItem5,
            this.comboItem6});
			((System.Windows.Forms.Control)this.cmbTimeFrame).Location = new System.Drawing.Point(269, 4);
			((System.Windows.Forms.ComboBox)this.cmbTimeFrame).MaxDropDownItems = 100;
			((System.Windows.Forms.Control)this.cmbTimeFrame).Name = "cmbTimeFrame";
			((System.Windows.Forms.Control)this.cmbTimeFrame).Size = new System.Drawing.Size(130, 20);
			((System.Windows.Forms.Control)this.cmbTimeFrame).TabIndex = 1;
			this.comboItem3.Text = "06:00-18:00";
			this.comboItem4.Text = "06:00-20:00";
			this.comboItem5.Text = "07:00-17:00";
			this.comboItem6.Text = "00:00-23:59";
			// 
			// chkEnableEditTimeFrame
			// 
			((System.Windows.Forms.Control)this.chkEnableEditTimeFrame).BackColor = System.Drawing.Color.Transparent;
			((DevComponents.DotNetBar.BaseItemControl)this.chkEnableEditTimeFrame).BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			((System.Windows.Forms.Control)this.chkEnableEditTimeFrame).Location = new System.Drawing.Point(404, 4);
			((System.Windows.Forms.Control)this.chkEnableEditTimeFrame).Name = "chkEnableEditTimeFrame";
			((System.Windows.Forms.Control)this.chkEnableEditTimeFrame).Size = new System.Drawing.Size(160, 15);
			((System.Windows.Forms.Control)this.chkEnableEditTimeFrame).TabIndex = 4;
			((System.Windows.Forms.Control)this.chkEnableEditTimeFrame).Text = "Enable Manual Time Frame";
			this.chkEnableEditTimeFrame.CheckedChanged += new System.EventHandler(this.chkEnableEditTimeFrame_CheckedChanged);
			// 
			// rbtnMonth
			// 
			((System.Windows.Forms.Control)this.rbtnMonth).BackColor = System.Drawing.Color.Transparent;
			((DevComponents.DotNetBar.BaseItemControl)this.rbtnMonth).BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.rbtnMonth.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
			this.rbtnMonth.Checked = true;
			this.rbtnMonth.CheckState = System.Windows.Forms.CheckState.Checked;
			this.rbtnMonth.CheckValue = "Y";
			((System.Windows.Forms.Control)this.rbtnMonth).Location = new System.Drawing.Point(4, 27);
			((System.Windows.Forms.Control)this.rbtnMonth).Name = "rbtnMonth";
			((System.Windows.Forms.Control)this.rbtnMonth).Size = new System.Drawing.Size(85, 15);
			((System.Windows.Forms.Control)this.rbtnMonth).TabIndex = 5;
			((System.Windows.Forms.Control)this.rbtnMonth).Text = "Month Report";
			((System.Windows.Forms.Control)this.rbtnMonth).Visible = false;
			this.rbtnMonth.CheckedChanged += new System.EventHandler(this.rbtnMonth_CheckedChanged);
			// 
			// lblTmeFrameFrom
			// 
			((System.Windows.Forms.Control)this.lblTmeFrameFrom).BackColor = System.Drawing.Color.Transparent;
			((DevComponents.DotNetBar.BaseItemControl)this.lblTmeFrameFrom).BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			((System.Windows.Forms.Control)this.lblTmeFrameFrom).Location = new System.Drawing.Point(94, 27);
			((System.Windows.Forms.Control)this.lblTmeFrameFrom).Name = "lblTmeFrameFrom";
			((System.Windows.Forms.Control)this.lblTmeFrameFrom).Size = new System.Drawing.Size(95, 15);
			((System.Windows.Forms.Control)this.lblTmeFrameFrom).TabIndex = 73;
			((System.Windows.Forms.Control)this.lblTmeFrameFrom).Text = "Time Frame From";
			((System.Windows.Forms.Control)this.lblTmeFrameFrom).Visible = false;
			// 
			// dtTimeFrameFrom
			// 
			this.dtTimeFrameFrom.AllowEmptyState = false;
			((DevComponents.Editors.VisualControlBase)this.dtTimeFrameFrom).BackgroundStyle.Class = "DateTimeInputBackground";
			((DevComponents.Editors.VisualControlBase)this.dtTimeFrameFrom).BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.dtTimeFrameFrom.ButtonClear.Visible = true;
			this.dtTimeFrameFrom.ButtonDropDown.Visible = true;
			((DevComponents.Editors.VisualControlBase)this.dtTimeFrameFrom).FocusHighlightEnabled = true;
			this.dtTimeFrameFrom.Format = DevComponents.Editors.eDateTimePickerFormat.Time;
			this.dtTimeFrameFrom.IsPopupCalendarOpen = false;
			((System.Windows.Forms.Control)this.dtTimeFrameFrom).Location = new System.Drawing.Point(194, 27);
			((DevComponents.Editors.DateTimeAdv.CalendarBase)this.dtTimeFrameFrom.MonthCalendar).BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
			((DevComponents.Editors.DateTimeAdv.CalendarBase)this.dtTimeFrameFrom.MonthCalendar).BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.dtTimeFrameFrom.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
			this.dtTimeFrameFrom.MonthCalendar.ClearButtonVisible = true;
			this.dtTimeFrameFrom.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.dtTimeFrameFrom.MonthCalendar.DisplayMonth = new System.DateTime(2007, 10, 1, 0, 0, 0, 0);
			this.dtTimeFrameFrom.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
			this.dtTimeFrameFrom.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.dtTimeFrameFrom.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
			this.dtTimeFrameFrom.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.dtTimeFrameFrom.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.dtTimeFrameFrom.MonthCalendar.TodayButtonVisible = true;
			((DevComponents.DotNetBar.BaseItem)this.dtTimeFrameFrom.MonthCalendar).Visible = false;
			((System.Windows.Forms.Control)this.dtTimeFrameFrom).Name = "dtTimeFrameFrom";
			((System.Windows.Forms.Control)this.dtTimeFrameFrom).Size = new System.Drawing.Size(105, 20);
			((System.Windows.Forms.Control)this.dtTimeFrameFrom).TabIndex = 2;
			this.dtTimeFrameFrom.Value = new System.DateTime(2017, 3, 11, 6, 0, 0, 0);
			((System.Windows.Forms.Control)this.dtTimeFrameFrom).Visible = false;
			// 
			// lblTimeFrameTo
			// 
			((System.Windows.Forms.Control)this.lblTimeFrameTo).BackColor = System.Drawing.Color.Transparent;
			((DevComponents.DotNetBar.BaseItemControl)this.lblTimeFrameTo).BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			((System.Windows.Forms.Control)this.lblTimeFrameTo).Location = new System.Drawing.Point(304, 27);
			((System.Windows.Forms.Control)this.lblTimeFrameTo).Name = "lblTimeFrameTo";
			((System.Windows.Forms.Control)this.lblTimeFrameTo).Size = new System.Drawing.Size(85, 15);
			((System.Windows.Forms.Control)this.lblTimeFrameTo).TabIndex = 74;
			((System.Windows.Forms.Control)this.lblTimeFrameTo).Text = "Time Frame To";
			((System.Windows.Forms.Control)this.lblTimeFrameTo).Visible = false;
			// 
			// dtTimeFrameTo
			// 
			this.dtTimeFrameTo.AllowEmptyState = false;
			((DevComponents.Editors.VisualControlBase)this.dtTimeFrameTo).BackgroundStyle.Class = "DateTimeInputBackground";
			((DevComponents.Editors.VisualControlBase)this.dtTimeFrameTo).BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.dtTimeFrameTo.ButtonClear.Visible = true;
			this.dtTimeFrameTo.ButtonDropDown.Visible = true;
			((DevComponents.Editors.VisualControlBase)this.dtTimeFrameTo).FocusHighlightEnabled = true;
			this.dtTimeFrameTo.Format = DevComponents.Editors.eDateTimePickerFormat.Time;
			this.dtTimeFrameTo.IsPopupCalendarOpen = false;
			((System.Windows.Forms.Control)this.dtTimeFrameTo).Location = new System.Drawing.Point(394, 27);
			((DevComponents.Editors.DateTimeAdv.CalendarBase)this.dtTimeFrameTo.MonthCalendar).BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
			((DevComponents.Editors.DateTimeAdv.CalendarBase)this.dtTimeFrameTo.MonthCalendar).BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.dtTimeFrameTo.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
			this.dtTimeFrameTo.MonthCalendar.ClearButtonVisible = true;
			this.dtTimeFrameTo.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.dtTimeFrameTo.MonthCalendar.DisplayMonth = new System.DateTime(2007, 10, 1, 0, 0, 0, 0);
			this.dtTimeFrameTo.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
			this.dtTimeFrameTo.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.dtTimeFrameTo.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
			this.dtTimeFrameTo.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.dtTimeFrameTo.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.dtTimeFrameTo.MonthCalendar.TodayButtonVisible = true;
			((DevComponents.DotNetBar.BaseItem)this.dtTimeFrameTo.MonthCalendar).Visible = false;
			((System.Windows.Forms.Control)this.dtTimeFrameTo).Name = "dtTimeFrameTo";
			((System.Windows.Forms.Control)this.dtTimeFrameTo).Size = new System.Drawing.Size(105, 20);
			((System.Windows.Forms.Control)this.dtTimeFrameTo).TabIndex = 3;
			this.dtTimeFrameTo.Value = new System.DateTime(2017, 3, 11, 18, 59, 0, 0);
			((System.Windows.Forms.Control)this.dtTimeFrameTo).Visible = false;
			// 
			// rbtnWeek
			// 
			((System.Windows.Forms.Control)this.rbtnWeek).BackColor = System.Drawing.Color.Transparent;
			((DevComponents.DotNetBar.BaseItemControl)this.rbtnWeek).BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.rbtnWeek.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
			((System.Windows.Forms.Control)this.rbtnWeek).Location = new System.Drawing.Point(4, 50);
			((System.Windows.Forms.Control)this.rbtnWeek).Name = "rbtnWeek";
			((System.Windows.Forms.Control)this.rbtnWeek).Size = new System.Drawing.Size(85, 15);
			((System.Windows.Forms.Control)this.rbtnWeek).TabIndex = 19;
			((System.Windows.Forms.Control)this.rbtnWeek).Text = "Week Report";
			((System.Windows.Forms.Control)this.rbtnWeek).Visible = false;
			this.rbtnWeek.CheckedChanged += new System.EventHandler(this.rbtnWeek_CheckedChanged);
			// 
			// panelWeek
			// 
			this.panelWeek.CanvasColor = System.Drawing.SystemColors.Control;
			this.panelWeek.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			((System.Windows.Forms.Control)this.panelWeek).Controls.Add((System.Windows.Forms.Control)this.chkSunday);
			((System.Windows.Forms.Control)this.panelWeek).Controls.Add((System.Windows.Forms.Control)this.chkSaturday);
			((System.Windows.Forms.Control)this.panelWeek).Controls.Add((System.Windows.Forms.Control)this.chkFriday);
			((System.Windows.Forms.Control)this.panelWeek).Controls.Add((System.Windows.Forms.Control)this.chkThursday);
			((System.Windows.Forms.Control)this.panelWeek).Controls.Add((System.Windows.Forms.Control)this.chkWednesday);
			((System.Windows.Forms.Control)this.panelWeek).Controls.Add((System.Windows.Forms.Control)this.chkTuesday);
			((System.Windows.Forms.Control)this.panelWeek).Controls.Add((System.Windows.Forms.Control)this.chkMonday);
			((System.Windows.Forms.Control)this.panelWeek).Cursor = System.Windows.Forms.Cursors.Arrow;
			this.panelWeek.DisabledBackColor = System.Drawing.Color.Empty;
			((System.Windows.Forms.Control)this.panelWeek).Location = new System.Drawing.Point(94, 50);
			((System.Windows.Forms.Control)this.panelWeek).Name = "panelWeek";
			((System.Windows.Forms.Control)this.panelWeek).Size = new System.Drawing.Size(465, 24);
			this.panelWeek.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelWeek.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.panelWeek.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.panelWeek.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panelWeek.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panelWeek.Style.GradientAngle = 90;
			((System.Windows.Forms.Control)this.panelWeek).TabIndex = 53;
			((System.Windows.Forms.Control)this.panelWeek).Visible = false;
			// 
			// chkSunday
			// 
			((DevComponents.DotNetBar.BaseItemControl)this.chkSunday).BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.chkSunday.Checked = true;
			this.chkSunday.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkSunday.CheckValue = "Y";
			((System.Windows.Forms.Control)this.chkSunday).Location = new System.Drawing.Point(398, 4);
			((System.Windows.Forms.Control)this.chkSunday).Name = "chkSunday";
			((System.Windows.Forms.Control)this.chkSunday).Size = new System.Drawing.Size(60, 17);
			((System.Windows.Forms.Control)this.chkSunday).TabIndex = 26;
			((System.Windows.Forms.Control)this.chkSunday).Text = "Sunday";
			// 
			// chkSaturday
			// 
			((DevComponents.DotNetBar.BaseItemControl)this.chkSaturday).BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.chkSaturday.Checked = true;
			this.chkSaturday.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkSaturday.CheckValue = "Y";
			((System.Windows.Forms.Control)this.chkSaturday).Location = new System.Drawing.Point(334, 5);
			((System.Windows.Forms.Control)this.chkSaturday).Name = "chkSaturday";
			((System.Windows.Forms.Control)this.chkSaturday).Size = new System.Drawing.Size(67, 15);
			((System.Windows.Forms.Control)this.chkSaturday).TabIndex = 25;
			((System.Windows.Forms.Control)this.chkSaturday).Text = "Saturday";
			// 
			// chkFriday
			// 
			((DevComponents.DotNetBar.BaseItemControl)this.chkFriday).BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.chkFriday.Checked = true;
			this.chkFriday.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkFriday.CheckValue = "Y";
			((System.Windows.Forms.Control)this.chkFriday).Location = new System.Drawing.Point(279, 5);
			((System.Windows.Forms.Control)this.chkFriday).Name = "chkFriday";
			((System.Windows.Forms.Control)this.chkFriday).Size = new System.Drawing.Size(53, 15);
			((System.Windows.Forms.Control)this.chkFriday).TabIndex = 24;
			((System.Windows.Forms.Control)this.chkFriday).Text = "Friday";
			// 
			// chkThursday
			// 
			((DevComponents.DotNetBar.BaseItemControl)this.chkThursday).BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.chkThursday.Checked = true;
			this.chkThursday.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkThursday.CheckValue = "Y";
			((System.Windows.Forms.Control)this.chkThursday).Location = new System.Drawing.Point(210, 5);
			((System.Windows.Forms.Control)this.chkThursday).Name = "chkThursday";
			((System.Windows.Forms.Control)this.chkThursday).Size = new System.Drawing.Size(68, 15);
			((System.Windows.Forms.Control)this.chkThursday).TabIndex = 23;
			((System.Windows.Forms.Control)this.chkThursday).Text = "Thursday";
			// 
			// chkWednesday
			// 
			((DevComponents.DotNetBar.BaseItemControl)this.chkWednesday).BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.chkWednesday.Checked = true;
			this.chkWednesday.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkWednesday.CheckValue = "Y";
			((System.Windows.Forms.Control)this.chkWednesday).Location = new System.Drawing.Point(124, 5);
			((System.Windows.Forms.Control)this.chkWednesday).Name = "chkWednesday";
			((System.Windows.Forms.Control)this.chkWednesday).Size = new System.Drawing.Size(81, 15);
			((System.Windows.Forms.Control)this.chkWednesday).TabIndex = 22;
			((System.Windows.Forms.Control)this.chkWednesday).Text = "Wednesday";
			// 
			// chkTuesday
			// 
			((DevComponents.DotNetBar.BaseItemControl)this.chkTuesday).BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.chkTuesday.Checked = true;
			this.chkTuesday.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkTuesday.CheckValue = "Y";
			((System.Windows.Forms.Control)this.chkTuesday).Location = new System.Drawing.Point(60, 5);
			((System.Windows.Forms.Control)this.chkTuesday).Name = "chkTuesday";
			((System.Windows.Forms.Control)this.chkTuesday).Size = new System.Drawing.Size(65, 15);
			((System.Windows.Forms.Control)this.chkTuesday).TabIndex = 21;
			((System.Windows.Forms.Control)this.chkTuesday).Text = "Tuesday";
			// 
			// chkMonday
			// 
			((DevComponents.DotNetBar.BaseItemControl)this.chkMonday).BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.chkMonday.Checked = true;
			this.chkMonday.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkMonday.CheckValue = "Y";
			((System.Windows.Forms.Control)this.chkMonday).Location = new System.Drawing.Point(1, 5);
			((System.Windows.Forms.Control)this.chkMonday).Name = "chkMonday";
			((System.Windows.Forms.Control)this.chkMonday).Size = new System.Drawing.Size(62, 15);
			((System.Windows.Forms.Control)this.chkMonday).TabIndex = 20;
			((System.Windows.Forms.Control)this.chkMonday).Text = "Monday";
			// 
			// rbtnPreSetValues
			// 
			((System.Windows.Forms.Control)this.rbtnPreSetValues).BackColor = System.Drawing.Color.Transparent;
			((DevComponents.DotNetBar.BaseItemControl)this.rbtnPreSetValues).BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.rbtnPreSetValues.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
			((System.Windows.Forms.Control)this.rbtnPreSetValues).Location = new System.Drawing.Point(4, 77);
			((System.Windows.Forms.Control)this.rbtnPreSetValues).Name = "rbtnPreSetValues";
			((System.Windows.Forms.Control)this.rbtnPreSetValues).Size = new System.Drawing.Size(85, 15);
			((System.Windows.Forms.Control)this.rbtnPreSetValues).TabIndex = 27;
			((System.Windows.Forms.Control)this.rbtnPreSetValues).Text = "Preset Values";
			((System.Windows.Forms.Control)this.rbtnPreSetValues).Visible = false;
			this.rbtnPreSetValues.CheckedChanged += new System.EventHandler(this.rbtnPreSetValues_CheckedChanged);
			// 
			// cmbPreSet
			// 
			((System.Windows.Forms.Control)this.cmbPreSet).Cursor = System.Windows.Forms.Cursors.Arrow;
			((System.Windows.Forms.ListControl)this.cmbPreSet).DisplayMember = "Text";
			((System.Windows.Forms.ComboBox)this.cmbPreSet).DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			((System.Windows.Forms.ComboBox)this.cmbPreSet).DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			((System.Windows.Forms.Control)this.cmbPreSet).ForeColor = System.Drawing.Color.Black;
			((System.Windows.Forms.ListControl)this.cmbPreSet).FormattingEnabled = true;
			((System.Windows.Forms.ComboBox)this.cmbPreSet).ItemHeight = 14;
			this.cmbPreSet.Items.AddRange(new object[] {
            this.comboItem34,
            this.comboItem35,
            this.comboItem36,
            this.comboItem37,
            this.comboItem38,
            this.comboItem39,
            this.comboItem40,
            this.comboItem41,
            this.comboItem42,
            this.comboItem43,
            this.comboItem44,
            this.comboItem171,
            this.comboItem172,
            this.comboItem173,
            this.comboItem174,
            this.comboItem175,
            this.comboItem176,
            this.comboItem177,
            this.comboItem179});
			((System.Windows.Forms.Control)this.cmbPreSet).Location = new System.Drawing.Point(94, 77);
			((System.Windows.Forms.ComboBox)this.cmbPreSet).MaxDropDownItems = 100;
			((System.Windows.Forms.Control)this.cmbPreSet).Name = "cmbPreSet";
			((System.Windows.Forms.Control)this.cmbPreSet).Size = new System.Drawing.Size(134, 20);
			((System.Windows.Forms.Control)this.cmbPreSet).TabIndex = 29;
			((System.Windows.Forms.Control)this.cmbPreSet).Visible = false;
			this.comboItem34.Text = "Previous year";
			this.comboItem35.Text = "Previous quarter";
			this.comboItem36.Text = "Previous month";
			this.comboItem37.Text = "Previous week";
			this.comboItem38.Text = "This year";
			this.comboItem39.Text = "This quarter";
			this.comboItem40.Text = "This month";
			this.comboItem41.Text = "This week";
			this.comboItem42.Text = "Last 12 month";
			this.comboItem43.Text = "Last 6 month";
			this.comboItem44.Text = "Last 5 month";
			this.comboItem171.Text = "Last 4 month";
			this.comboItem172.Text = "Last 3 month";
			this.comboItem173.Text = "Last 2 month";
			this.comboItem174.Text = "Last 30 days";
			this.comboItem175.Text = "Last 21 days";
			this.comboItem176.Text = "Last 14 days";
			this.comboItem177.Text = "Last 7 days";
			this.comboItem179.Text = "Last 24 hours";
			// 
			// rbtFrom
			// 
			((System.Windows.Forms.Control)this.rbtFrom).BackColor = System.Drawing.Color.Transparent;
			((DevComponents.DotNetBar.BaseItemControl)this.rbtFrom).BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.rbtFrom.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
			((System.Windows.Forms.Control)this.rbtFrom).Location = new System.Drawing.Point(233, 77);
			((System.Windows.Forms.Control)this.rbtFrom).Name = "rbtFrom";
			((System.Windows.Forms.Control)this.rbtFrom).Size = new System.Drawing.Size(48, 15);
			((System.Windows.Forms.Control)this.rbtFrom).TabIndex = 28;
			((System.Windows.Forms.Control)this.rbtFrom).Text = "From";
			((System.Windows.Forms.Control)this.rbtFrom).Visible = false;
			this.rbtFrom.CheckedChanged += new System.EventHandler(this.rbtFrom_CheckedChanged);
			// 
			// dateTimeInputFrom
			// 
			((DevComponents.Editors.VisualControlBase)this.dateTimeInputFrom).BackgroundStyle.Class = "DateTimeInputBackground";
			((DevComponents.Editors.VisualControlBase)this.dateTimeInputFrom).BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.dateTimeInputFrom.ButtonDropDown.Visible = true;
			((System.Windows.Forms.Control)this.dateTimeInputFrom).Cursor = System.Windows.Forms.Cursors.Arrow;
			this.dateTimeInputFrom.CustomFormat = "MM/dd/yyyy";
			((System.Windows.Forms.Control)this.dateTimeInputFrom).Enabled = false;
			this.dateTimeInputFrom.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
			this.dateTimeInputFrom.IsPopupCalendarOpen = false;
			((System.Windows.Forms.Control)this.dateTimeInputFrom).Location = new System.Drawing.Point(286, 77);
			((DevComponents.Editors.DateTimeAdv.CalendarBase)this.dateTimeInputFrom.MonthCalendar).BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
			((DevComponents.Editors.DateTimeAdv.CalendarBase)this.dateTimeInputFrom.MonthCalendar).BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.dateTimeInputFrom.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
			this.dateTimeInputFrom.MonthCalendar.ClearButtonVisible = true;
			this.dateTimeInputFrom.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
			this.dateTimeInputFrom.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
			this.dateTimeInputFrom.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.dateTimeInputFrom.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.dateTimeInputFrom.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
			this.dateTimeInputFrom.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
			this.dateTimeInputFrom.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.dateTimeInputFrom.MonthCalendar.DisplayMonth = new System.DateTime(2008, 3, 1, 0, 0, 0, 0);
			this.dateTimeInputFrom.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
			this.dateTimeInputFrom.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.dateTimeInputFrom.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
			this.dateTimeInputFrom.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.dateTimeInputFrom.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.dateTimeInputFrom.MonthCalendar.ShowWeekNumbers = true;
			this.dateTimeInputFrom.MonthCalendar.TodayButtonVisible = true;
			((System.Windows.Forms.Control)this.dateTimeInputFrom).Name = "dateTimeInputFrom";
			this.dateTimeInputFrom.ShowUpDown = true;
			((System.Windows.Forms.Control)this.dateTimeInputFrom).Size = new System.Drawing.Size(110, 20);
			((System.Windows.Forms.Control)this.dateTimeInputFrom).TabIndex = 30;
			this.dateTimeInputFrom.Value = new System.DateTime(2010, 3, 15, 0, 0, 0, 0);
			((System.Windows.Forms.Control)this.dateTimeInputFrom).Visible = false;
			// 
			// lblTo
			// 
			((DevComponents.DotNetBar.BaseItemControl)this.lblTo).AntiAlias = false;
			((System.Windows.Forms.Control)this.lblTo).BackColor = System.Drawing.Color.Transparent;
			((DevComponents.DotNetBar.BaseItemControl)this.lblTo).BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			((System.Windows.Forms.Control)this.lblTo).Cursor = System.Windows.Forms.Cursors.Arrow;
			((System.Windows.Forms.Control)this.lblTo).Location = new System.Drawing.Point(401, 77);
			((System.Windows.Forms.Control)this.lblTo).Name = "lblTo";
			((System.Windows.Forms.Control)this.lblTo).Size = new System.Drawing.Size(25, 15);
			((System.Windows.Forms.Control)this.lblTo).TabIndex = 65;
			((System.Windows.Forms.Control)this.lblTo).Text = "To";
			this.lblTo.TextAlignment = System.Drawing.StringAlignment.Far;
			((System.Windows.Forms.Control)this.lblTo).Visible = false;
			// 
			// dateTimeInputTo
			// 
			((DevComponents.Editors.VisualControlBase)this.dateTimeInputTo).BackgroundStyle.Class = "DateTimeInputBackground";
			((DevComponents.Editors.VisualControlBase)this.dateTimeInputTo).BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.dateTimeInputTo.ButtonDropDown.Visible = true;
			((System.Windows.Forms.Control)this.dateTimeInputTo).Cursor = System.Windows.Forms.Cursors.Arrow;
			this.dateTimeInputTo.CustomFormat = "MM/dd/yyyy";
			((System.Windows.Forms.Control)this.dateTimeInputTo).Enabled = false;
			this.dateTimeInputTo.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
			this.dateTimeInputTo.IsPopupCalendarOpen = false;
			((System.Windows.Forms.Control)this.dateTimeInputTo).Location = new System.Drawing.Point(431, 77);
			((DevComponents.Editors.DateTimeAdv.CalendarBase)this.dateTimeInputTo.MonthCalendar).BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
			((DevComponents.Editors.DateTimeAdv.CalendarBase)this.dateTimeInputTo.MonthCalendar).BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.dateTimeInputTo.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
			this.dateTimeInputTo.MonthCalendar.ClearButtonVisible = true;
			this.dateTimeInputTo.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
			this.dateTimeInputTo.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
			this.dateTimeInputTo.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.dateTimeInputTo.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.dateTimeInputTo.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
			this.dateTimeInputTo.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
			this.dateTimeInputTo.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.dateTimeInputTo.MonthCalendar.DisplayMonth = new System.DateTime(2008, 3, 1, 0, 0, 0, 0);
			this.dateTimeInputTo.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
			this.dateTimeInputTo.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.dateTimeInputTo.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
			this.dateTimeInputTo.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.dateTimeInputTo.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.dateTimeInputTo.MonthCalendar.ShowWeekNumbers = true;
			this.dateTimeInputTo.MonthCalendar.TodayButtonVisible = true;
			((System.Windows.Forms.Control)this.dateTimeInputTo).Name = "dateTimeInputTo";
			this.dateTimeInputTo.ShowUpDown = true;
			((System.Windows.Forms.Control)this.dateTimeInputTo).Size = new System.Drawing.Size(110, 20);
			((System.Windows.Forms.Control)this.dateTimeInputTo).TabIndex = 31;
			((System.Windows.Forms.Control)this.dateTimeInputTo).Visible = false;
			// 
			// lblMinDate
			// 
			((System.Windows.Forms.Control)this.lblMinDate).BackColor = System.Drawing.Color.Transparent;
			((DevComponents.DotNetBar.BaseItemControl)this.lblMinDate).BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			((System.Windows.Forms.Control)this.lblMinDate).Location = new System.Drawing.Point(4, 100);
			((System.Windows.Forms.Control)this.lblMinDate).Name = "lblMinDate";
			((System.Windows.Forms.Control)this.lblMinDate).Size = new System.Drawing.Size(275, 15);
			((System.Windows.Forms.Control)this.lblMinDate).TabIndex = 74;
			((System.Windows.Forms.Control)this.lblMinDate).Text = "Oldest Date";
			((System.Windows.Forms.Control)this.lblMinDate).Visible = false;
			// 
			// lblMaxDate
			// 
			((System.Windows.Forms.Control)this.lblMaxDate).BackColor = System.Drawing.Color.Transparent;
			((DevComponents.DotNetBar.BaseItemControl)this.lblMaxDate).BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			((System.Windows.Forms.Control)this.lblMaxDate).Location = new System.Drawing.Point(284, 100);
			((System.Windows.Forms.Control)this.lblMaxDate).Name = "lblMaxDate";
			((System.Windows.Forms.Control)this.lblMaxDate).Size = new System.Drawing.Size(275, 15);
			((System.Windows.Forms.Control)this.lblMaxDate).TabIndex = 75;
			((System.Windows.Forms.Control)this.lblMaxDate).Text = "Newest Date";
			((System.Windows.Forms.Control)this.lblMaxDate).Visible = false;
			// 
			// itemContainer43
			// 
			this.itemContainer43.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer43.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.itemContainer43.MinimumSize = new System.Drawing.Size(565, 144);
			((DevComponents.DotNetBar.BaseItem)this.itemContainer43).Name = "itemContainer43";
			((DevComponents.DotNetBar.BaseItem)this.itemContainer43).SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer44,
            this.itemContainer45,
            this.itemContainer46,
            this.itemContainer47,
            this.itemContainer48});
			this.itemContainer43.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer43.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// itemContainer44
			// 
			this.itemContainer44.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer44.MinimumSize = new System.Drawing.Size(187, 20);
			((DevComponents.DotNetBar.BaseItem)this.itemContainer44).Name = "itemContainer44";
			((DevComponents.DotNetBar.BaseItem)this.itemContainer44).SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainerSelectDate,
            this.itemContainerCmbTimeFrame,
            this.controlContainerItem78});
			this.itemContainer44.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer44.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// itemContainerSelectDate
			// 
			this.itemContainerSelectDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainerSelectDate.MinimumSize = new System.Drawing.Size(187, 15);
			((DevComponents.DotNetBar.BaseItem)this.itemContainerSelectDate).Name = "itemContainerSelectDate";
			((DevComponents.DotNetBar.BaseItem)this.itemContainerSelectDate).SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.controlContainerItem33,
            this.controlContainerItem34});
			this.itemContainerSelectDate.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainerSelectDate.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// controlContainerItem33
			// 
			this.controlContainerItem33.AllowItemResize = false;
			this.controlContainerItem33.Control = this.lblSelectDate;
			this.controlContainerItem33.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
			((DevComponents.DotNetBar.BaseItem)this.controlContainerItem33).Name = "controlContainerItem33";
			// 
			// controlContainerItem34
			// 
			this.controlContainerItem34.AllowItemResize = false;
			this.controlContainerItem34.Control = this.dateTimeInputSelectDate;
			this.controlContainerItem34.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
			((DevComponents.DotNetBar.BaseItem)this.controlContainerItem34).Name = "controlContainerItem34";
			// 
			// itemContainerCmbTimeFrame
			// 
			this.itemContainerCmbTimeFrame.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainerCmbTimeFrame.MinimumSize = new System.Drawing.Size(187, 20);
			((DevComponents.DotNetBar.BaseItem)this.itemContainerCmbTimeFrame).Name = "itemContainerCmbTimeFrame";
			((DevComponents.DotNetBar.BaseItem)this.itemContainerCmbTimeFrame).SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.controlContainerItem42,
            this.controlContainerItem43});
			this.itemContainerCmbTimeFrame.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainerCmbTimeFrame.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// controlContainerItem42
			// 
			this.controlContainerItem42.AllowItemResize = false;
			this.controlContainerItem42.Control = this.lblTimeFrame;
			this.controlContainerItem42.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
			((DevComponents.DotNetBar.BaseItem)this.controlContainerItem42).Name = "controlContainerItem42";
			// 
			// controlContainerItem43
			// 
			this.controlContainerItem43.AllowItemResize = false;
			this.controlContainerItem43.Control = this.cmbTimeFrame;
			this.controlContainerItem43.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
			((DevComponents.DotNetBar.BaseItem)this.controlContainerItem43).Name = "controlContainerItem43";
			// 
			// controlContainerItem78
			// 
			this.controlContainerItem78.AllowItemResize = false;
			this.controlContainerItem78.Control = this.chkEnableEditTimeFrame;
			this.controlContainerItem78.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
			((DevComponents.DotNetBar.BaseItem)this.controlContainerItem78).Name = "controlContainerItem78";
			// 
			// itemContainer45
			// 
			this.itemContainer45.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			((DevComponents.DotNetBar.BaseItem)this.itemContainer45).Name = "itemContainer45";
			((DevComponents.DotNetBar.BaseItem)this.itemContainer45).SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.controlContainerItem35,
            this.itemContainer54,
            this.controlContainerItem81,
            this.controlContainerItem82});
			this.itemContainer45.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer45.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// controlContainerItem35
			// 
			this.controlContainerItem35.AllowItemResize = false;
			this.controlContainerItem35.Control = this.rbtnMonth;
			this.controlContainerItem35.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
			((DevComponents.DotNetBar.BaseItem)this.controlContainerItem35).Name = "controlContainerItem35";
			// 
			// itemContainer54
			// 
			this.itemContainer54.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer54.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Right;
			((DevComponents.DotNetBar.BaseItem)this.itemContainer54).Name = "itemContainer54";
			((DevComponents.DotNetBar.BaseItem)this.itemContainer54).SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.controlContainerItem79,
            this.controlContainerItem80});
			this.itemContainer54.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer54.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// controlContainerItem79
			// 
			this.controlContainerItem79.AllowItemResize = false;
			this.controlContainerItem79.Control = this.lblTmeFrameFrom;
			this.controlContainerItem79.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
			((DevComponents.DotNetBar.BaseItem)this.controlContainerItem79).Name = "controlContainerItem79";
			// 
			// controlContainerItem80
			// 
			this.controlContainerItem80.AllowItemResize = false;
			this.controlContainerItem80.Control = this.dtTimeFrameFrom;
			this.controlContainerItem80.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
			((DevComponents.DotNetBar.BaseItem)this.controlContainerItem80).Name = "controlContainerItem80";
			// 
			// controlContainerItem81
			// 
			this.controlContainerItem81.AllowItemResize = false;
			this.controlContainerItem81.Control = this.lblTimeFrameTo;
			this.controlContainerItem81.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
			((DevComponents.DotNetBar.BaseItem)this.controlContainerItem81).Name = "controlContainerItem81";
			// 
			// controlContainerItem82
			// 
			this.controlContainerItem82.AllowItemResize = false;
			this.controlContainerItem82.Control = this.dtTimeFrameTo;
			this.controlContainerItem82.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
			((DevComponents.DotNetBar.BaseItem)this.controlContainerItem82).Name = "controlContainerItem82";
			// 
			// itemContainer46
			// 
			this.itemContainer46.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			((DevComponents.DotNetBar.BaseItem)this.itemContainer46).Name = "itemContainer46";
			((DevComponents.DotNetBar.BaseItem)this.itemContainer46).SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.controlContainerItem36,
            this.itemContainer49});
			this.itemContainer46.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer46.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// controlContainerItem36
			// 
			this.controlContainerItem36.AllowItemResize = false;
			this.controlContainerItem36.Control = this.rbtnWeek;
			this.controlContainerItem36.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
			((DevComponents.DotNetBar.BaseItem)this.controlContainerItem36).Name = "controlContainerItem36";
			// 
			// itemContainer49
			// 
			this.itemContainer49.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer49.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Right;
			((DevComponents.DotNetBar.BaseItem)this.itemContainer49).Name = "itemContainer49";
			((DevComponents.DotNetBar.BaseItem)this.itemContainer49).SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.controlContainerItem37});
			this.itemContainer49.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer49.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			((DevComponents.DotNetBar.BaseItem)this.itemContainer49).Visible = false;
			// 
			// controlContainerItem37
			// 
			this.controlContainerItem37.AllowItemResize = false;
			this.controlContainerItem37.Control = this.panelWeek;
			this.controlContainerItem37.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
			((DevComponents.DotNetBar.BaseItem)this.controlContainerItem37).Name = "controlContainerItem37";
			// 
			// itemContainer47
			// 
			this.itemContainer47.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			((DevComponents.DotNetBar.BaseItem)this.itemContainer47).Name = "itemContainer47";
			((DevComponents.DotNetBar.BaseItem)this.itemContainer47).SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.controlContainerItem38,
            this.controlContainerItem39,
            this.controlContainerItem44,
            this.controlContainerItem45,
            this.controlContainerItem46,
            this.controlContainerItem47});
			this.itemContainer47.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer47.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// controlContainerItem38
			// 
			this.controlContainerItem38.AllowItemResize = false;
			this.controlContainerItem38.Control = this.rbtnPreSetValues;
			this.controlContainerItem38.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
			((DevComponents.DotNetBar.BaseItem)this.controlContainerItem38).Name = "controlContainerItem38";
			// 
			// controlContainerItem39
			// 
			this.controlContainerItem39.AllowItemResize = false;
			this.controlContainerItem39.Control = this.cmbPreSet;
			this.controlContainerItem39.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
			((DevComponents.DotNetBar.BaseItem)this.controlContainerItem39).Name = "controlContainerItem39";
			// 
			// controlContainerItem44
			// 
			this.controlContainerItem44.AllowItemResize = false;
			this.controlContainerItem44.Control = this.rbtFrom;
			this.controlContainerItem44.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
			((DevComponents.DotNetBar.BaseItem)this.controlContainerItem44).Name = "controlContainerItem44";
			// 
			// controlContainerItem45
			// 
			this.controlContainerItem45.AllowItemResize = false;
			this.controlContainerItem45.Control = this.dateTimeInputFrom;
			this.controlContainerItem45.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
			((DevComponents.DotNetBar.BaseItem)this.controlContainerItem45).Name = "controlContainerItem45";
			// 
			// controlContainerItem46
			// 
			this.controlContainerItem46.AllowItemResize = false;
			this.controlContainerItem46.Control = this.lblTo;
			this.controlContainerItem46.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
			((DevComponents.DotNetBar.BaseItem)this.controlContainerItem46).Name = "controlContainerItem46";
			// 
			// controlContainerItem47
			// 
			this.controlContainerItem47.AllowItemResize = false;
			this.controlContainerItem47.Control = this.dateTimeInputTo;
			this.controlContainerItem47.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
			((DevComponents.DotNetBar.BaseItem)this.controlContainerItem47).Name = "controlContainerItem47";
			// 
			// itemContainer48
			// 
			this.itemContainer48.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			((DevComponents.DotNetBar.BaseItem)this.itemContainer48).Name = "itemContainer48";
			((DevComponents.DotNetBar.BaseItem)this.itemContainer48).SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.controlContainerItem40,
            this.controlContainerItem41});
			this.itemContainer48.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer48.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// controlContainerItem40
			// 
			this.controlContainerItem40.AllowItemResize = false;
			this.controlContainerItem40.Control = this.lblMinDate;
			this.controlContainerItem40.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
			((DevComponents.DotNetBar.BaseItem)this.controlContainerItem40).Name = "controlContainerItem40";
			// 
			// controlContainerItem41
			// 
			this.controlContainerItem41.AllowItemResize = false;
			this.controlContainerItem41.Control = this.lblMaxDate;
			this.controlContainerItem41.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
			((DevComponents.DotNetBar.BaseItem)this.controlContainerItem41).Name = "controlContainerItem41";
			// 
			// ribbonPanel6
			// 
			((DevComponents.DotNetBar.PanelControl)this.ribbonPanel6).ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			((System.Windows.Forms.Control)this.ribbonPanel6).Controls.Add((System.Windows.Forms.Control)this.rnbarReportList);
			((System.Windows.Forms.Control)this.ribbonPanel6).Controls.Add((System.Windows.Forms.Control)this.rnBarSettings);
			((System.Windows.Forms.Control)this.ribbonPanel6).Controls.Add((System.Windows.Forms.Control)this.rnBarMonthly);
			((System.Windows.Forms.Control)this.ribbonPanel6).Controls.Add((System.Windows.Forms.Control)this.rnBarDailySettings);
			((System.Windows.Forms.Control)this.ribbonPanel6).Controls.Add((System.Windows.Forms.Control)this.rnBarHourlySettings);
			((System.Windows.Forms.Control)this.ribbonPanel6).Controls.Add((System.Windows.Forms.Control)this.rnBarRecurrencePattern);
			((System.Windows.Forms.Control)this.ribbonPanel6).Dock = System.Windows.Forms.DockStyle.Fill;
			this.ribbonPanel6.Location = new System.Drawing.Point(0, 57);
			((System.Windows.Forms.Control)this.ribbonPanel6).Name = "ribbonPanel6";
			((System.Windows.Forms.Control)this.ribbonPanel6).Padding = new System.Windows.Forms.Padding(3, 0, 3, 2);
			this.ribbonPanel6.Size = new System.Drawing.Size(1266, 150);
			((DevComponents.DotNetBar.PanelControl)this.ribbonPanel6).Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			((DevComponents.DotNetBar.PanelControl)this.ribbonPanel6).StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			((DevComponents.DotNetBar.PanelControl)this.ribbonPanel6).StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			((System.Windows.Forms.Control)this.ribbonPanel6).TabIndex = 11;
			this.ribbonPanel6.Visible = false;
			// 
			// rnbarReportList
			// 
			this.rnbarReportList.AutoOverflowEnabled = true;
			this.rnbarReportList.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			((DevComponents.DotNetBar.ItemControl)this.rnbarReportList).BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			((DevComponents.DotNetBar.ItemControl)this.rnbarReportList).ContainerControlProcessDialogKey = true;
			((System.Windows.Forms.Control)this.rnbarReportList).Controls.Add((System.Windows.Forms.Control)this.pnReportList);
			((DevComponents.DotNetBar.ItemControl)this.rnbarReportList).DragDropSupport = true;
			this.rnbarReportList.EnableDragDrop = true;
			this.rnbarReportList.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer154});
			this.rnbarReportList.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.rnbarReportList.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
			((System.Windows.Forms.Control)this.rnbarReportList).Location = new System.Drawing.Point(1066, 0);
			((System.Windows.Forms.Control)this.rnbarReportList).Name = "rnbarReportList";
			this.rnbarReportList.ResizeItemsToFit = false;
			((System.Windows.Forms.Control)this.rnbarReportList).Size = new System.Drawing.Size(404, 144);
			this.rnbarReportList.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			((System.Windows.Forms.Control)this.rnbarReportList).TabIndex = 17;
			((System.Windows.Forms.Control)this.rnbarReportList).Text = "Report List";
			this.rnbarReportList.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.rnbarReportList.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// pnReportList
			// 
			this.pnReportList.BackColor = System.Drawing.Color.Transparent;
			this.pnReportList.Controls.Add((System.Windows.Forms.Control)this.btnAutoReportDelete);
			this.pnReportList.Controls.Add((System.Windows.Forms.Control)this.btnEditAutoReport);
			this.pnReportList.Controls.Add((System.Windows.Forms.Control)this.lstbReportList);
			this.pnReportList.Controls.Add((System.Windows.Forms.Control)this.btnCancel);
			this.pnReportList.Location = new System.Drawing.Point(4, 4);
			this.pnReportList.Name = "pnReportList";
			this.pnReportList.Size = new System.Drawing.Size(395, 123);
			this.pnReportList.TabIndex = 57;
			this.pnReportList.Visible = false;
			// 
			// btnAutoReportDelete
			// 
			((System.Windows.Forms.Control)this.btnAutoReportDelete).AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnAutoReportDelete.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
			((System.Windows.Forms.Control)this.btnAutoReportDelete).Location = new System.Drawing.Point(92, 97);
			((System.Windows.Forms.Control)this.btnAutoReportDelete).Name = "btnAutoReportDelete";
			((System.Windows.Forms.Control)this.btnAutoReportDelete).Size = new System.Drawing.Size(75, 24);
			((DevComponents.DotNetBar.PopupItemControl)this.btnAutoReportDelete).Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			((System.Windows.Forms.Control)this.btnAutoReportDelete).TabIndex = 14;
			((System.Windows.Forms.Control)this.btnAutoReportDelete).Text = "Delete Report";
			((System.Windows.Forms.Control)this.btnAutoReportDelete).Click += new System.EventHandler(this.btnAutoReportDelete_Click);
			// 
			// btnEditAutoReport
			// 
			((System.Windows.Forms.Control)this.btnEditAutoReport).AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnEditAutoReport.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
			((System.Windows.Forms.Control)this.btnEditAutoReport).Location = new System.Drawing.Point(3, 97);
			((System.Windows.Forms.Control)this.btnEditAutoReport).Name = "btnEditAutoReport";
			((System.Windows.Forms.Control)this.btnEditAutoReport).Size = new System.Drawing.Size(75, 24);
			((DevComponents.DotNetBar.PopupItemControl)this.btnEditAutoReport).Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			((System.Windows.Forms.Control)this.btnEditAutoReport).TabIndex = 15;
			((System.Windows.Forms.Control)this.btnEditAutoReport).Text = "Edit Report";
			((System.Windows.Forms.Control)this.btnEditAutoReport).Click += new System.EventHandler(this.btnEditAutoReport_Click);
			// 
			// lstbReportList
			// 
			this.lstbReportList.FormattingEnabled = true;
			this.lstbReportList.HorizontalScrollbar = true;
			this.lstbReportList.Location = new System.Drawing.Point(3, 7);
			this.lstbReportList.Name = "lstbReportList";
			this.lstbReportList.Size = new System.Drawing.Size(390, 82);
			this.lstbReportList.TabIndex = 13;
			this.lstbReportList.SelectedIndexChanged += new System.EventHandler(this.lstbReportList_SelectedIndexChanged);
			// 
			// btnCancel
			// 
			((System.Windows.Forms.Control)this.btnCancel).AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
			((System.Windows.Forms.Control)this.btnCancel).Location = new System.Drawing.Point(92, 97);
			((System.Windows.Forms.Control)this.btnCancel).Name = "btnCancel";
			((System.Windows.Forms.Control)this.btnCancel).Size = new System.Drawing.Size(75, 24);
			((DevComponents.DotNetBar.PopupItemControl)this.btnCancel).Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			((System.Windows.Forms.Control)this.btnCancel).TabIndex = 0;
		}
	}
}
