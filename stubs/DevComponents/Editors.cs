// Stand-in for the DevComponents editors (namespace DevComponents.Editors), written from this project's calls.
// IntegerInput hosts a NumericUpDown so the user can type or spin a whole number; ComboItem is the item
// shown by a combo box. Style settings are only stored.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.Editors
{
    public enum eDateTimePickerFormat { Short, ShortDate, Time }

    /// <summary>An item of a combo box; it shows its <see cref="Text"/>.</summary>
    [ToolboxItem(false)]
    public class ComboItem : Component
    {
        public string Text { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }

    /// <summary>Settings of a button inside an input control; stored only.</summary>
    public class InputButtonSettings
    {
        public bool Visible { get; set; }

        public eShortcut Shortcut { get; set; }
    }

    /// <summary>Base of the input controls.</summary>
    public class VisualControlBase : PopupItemControl
    {
        public bool FocusHighlightEnabled { get; set; }
    }

    /// <summary>Base of the number input controls.</summary>
    public class NumericInputBase : VisualControlBase
    {
        public bool ShowUpDown { get; set; }

        public InputButtonSettings ButtonFreeText { get; } = new InputButtonSettings();
    }

    /// <summary>An input for a whole number between <see cref="MinValue"/> and <see cref="MaxValue"/>.</summary>
    public class IntegerInput : NumericInputBase, ISupportInitialize
    {
        private readonly NumericUpDown upDown = new NumericUpDown();
        private int value;
        private int minValue = int.MinValue;
        private int maxValue = int.MaxValue;
        private int increment = 1;
        private bool initializing;
        private bool applying;

        public IntegerInput()
        {
            upDown.Dock = DockStyle.Fill;
            upDown.Minimum = int.MinValue;
            upDown.Maximum = int.MaxValue;
            upDown.ValueChanged += UpDown_ValueChanged;
            Controls.Add(upDown);
        }

        /// <summary>Raised when the value changes, by the user or by code (not while the designer code initializes it).</summary>
        public event EventHandler ValueChanged;

        public int Value
        {
            get { return value; }
            set
            {
                this.value = value;
                Apply(true);
            }
        }

        public int MinValue
        {
            get { return minValue; }
            set
            {
                minValue = value;
                Apply(true);
            }
        }

        public int MaxValue
        {
            get { return maxValue; }
            set
            {
                maxValue = value;
                Apply(true);
            }
        }

        /// <summary>The step of the up and down arrows.</summary>
        public int Increment
        {
            get { return increment; }
            set
            {
                increment = value;
                Apply(true);
            }
        }

        public bool AutoOverwrite { get; set; }

        void ISupportInitialize.BeginInit()
        {
            initializing = true;
        }

        void ISupportInitialize.EndInit()
        {
            initializing = false;
            Apply(false);
        }

        /// <summary>Keeps the value inside the range and shows it.</summary>
        private void Apply(bool notify)
        {
            if (initializing)
                return;
            int shownBefore = (int)upDown.Value;
            value = Math.Max(minValue, Math.Min(maxValue, value));
            applying = true;
            try
            {
                upDown.Minimum = int.MinValue;
                upDown.Maximum = int.MaxValue;
                upDown.Increment = Math.Max(increment, 1);
                upDown.Value = value;
                upDown.Minimum = Math.Min(minValue, maxValue);
                upDown.Maximum = Math.Max(minValue, maxValue);
            }
            finally
            {
                applying = false;
            }
            if (notify && value != shownBefore)
                OnValueChanged(EventArgs.Empty);
        }

        private void UpDown_ValueChanged(object sender, EventArgs e)
        {
            if (applying)
                return;
            value = (int)upDown.Value;
            OnValueChanged(EventArgs.Empty);
        }

        protected virtual void OnValueChanged(EventArgs e)
        {
            ValueChanged?.Invoke(this, e);
        }

        protected override Size DefaultSize => new Size(80, 20);

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            upDown.Focus();
        }
    }
}
