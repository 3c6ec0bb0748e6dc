// Stand-in for the DevComponents date and time input (namespace DevComponents.Editors.DateTimeAdv), written from this project's calls.
// DateTimeInput hosts a DateTimePicker so the user can pick a date or a time. The calendar settings are only stored.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.Editors.DateTimeAdv
{
    /// <summary>Base of the calendar items; stored settings only.</summary>
    public class CalendarBase : BaseItem
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
    }

    /// <summary>The drop-down calendar of a <see cref="DateTimeInput"/>; stored settings only.</summary>
    public class MonthCalendarItem : CalendarBase
    {
        public Size CalendarDimensions { get; set; }

        public bool ClearButtonVisible { get; set; }

        public ElementStyle CommandsBackgroundStyle { get; } = new ElementStyle();

        public ElementStyle NavigationBackgroundStyle { get; } = new ElementStyle();

        public DateTime DisplayMonth { get; set; }

        public DayOfWeek FirstDayOfWeek { get; set; }

        public bool ShowWeekNumbers { get; set; }

        public bool TodayButtonVisible { get; set; }
    }

    /// <summary>An input for a date or a time of day.</summary>
    public class DateTimeInput : VisualControlBase, ISupportInitialize
    {
        private readonly DateTimePicker picker = new DateTimePicker();
        private DateTime value = DateTime.Today;
        private eDateTimePickerFormat format;
        private bool initializing;
        private bool applying;

        public DateTimeInput()
        {
            picker.Dock = DockStyle.Fill;
            picker.Format = DateTimePickerFormat.Short;
            picker.ValueChanged += Picker_ValueChanged;
            Controls.Add(picker);
            Apply(false);
        }

        /// <summary>Raised when the value changes, by the user or by code (not while the designer code initializes it).</summary>
        public event EventHandler ValueChanged;

        public DateTime Value
        {
            get { return value; }
            set
            {
                this.value = value;
                Apply(true);
            }
        }

        /// <summary>Short and ShortDate show the date, Time the time of day.</summary>
        public eDateTimePickerFormat Format
        {
            get { return format; }
            set
            {
                format = value;
                picker.Format = value == eDateTimePickerFormat.Time ? DateTimePickerFormat.Time : DateTimePickerFormat.Short;
            }
        }

        /// <summary>Stored; the formats the callers use do not apply it.</summary>
        public string CustomFormat { get; set; }

        /// <summary>Shows up and down arrows instead of the drop-down calendar.</summary>
        public bool ShowUpDown
        {
            get { return picker.ShowUpDown; }
            set { picker.ShowUpDown = value; }
        }

        public bool AllowEmptyState { get; set; }

        public bool IsPopupCalendarOpen { get; set; }

        public InputButtonSettings ButtonClear { get; } = new InputButtonSettings();

        public InputButtonSettings ButtonDropDown { get; } = new InputButtonSettings();

        public MonthCalendarItem MonthCalendar { get; } = new MonthCalendarItem();

        void ISupportInitialize.BeginInit()
        {
            initializing = true;
        }

        void ISupportInitialize.EndInit()
        {
            initializing = false;
            Apply(false);
        }

        /// <summary>Shows the value, kept inside the range the picker can show.</summary>
        private void Apply(bool notify)
        {
            if (initializing)
                return;
            DateTime before = picker.Value;
            if (value < DateTimePicker.MinimumDateTime)
                value = DateTimePicker.MinimumDateTime;
            if (value > DateTimePicker.MaximumDateTime)
                value = DateTimePicker.MaximumDateTime;
            applying = true;
            try
            {
                picker.Value = value;
            }
            finally
            {
                applying = false;
            }
            if (notify && value != before)
                ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        private void Picker_ValueChanged(object sender, EventArgs e)
        {
            if (applying)
                return;
            value = picker.Value;
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override Size DefaultSize => new Size(120, 20);

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            picker.Focus();
        }
    }
}
