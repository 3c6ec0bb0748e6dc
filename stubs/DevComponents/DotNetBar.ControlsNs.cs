// Stand-in for the DevComponents DotNetBar library (namespace DevComponents.DotNetBar.Controls), written from this project's calls.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>A check box, or with CheckBoxStyle RadioButton a radio button exclusive within its parent.</summary>
    public class CheckBoxX : BaseItemControl
    {
        private const int GlyphSize = 13;
        private bool isChecked;

        public CheckBoxX()
        {
            SetStyle(ControlStyles.Selectable | ControlStyles.StandardClick, true);
            SetStyle(ControlStyles.StandardDoubleClick, false);
            TabStop = true;
        }

        public event EventHandler CheckedChanged;

        public string CheckValue { get; set; }
        public bool FocusCuesEnabled { get; set; }
        public eDotNetBarStyle Style { get; set; }

        public eCheckBoxStyle CheckBoxStyle
        {
            get { return style; }
            set
            {
                style = value;
                Invalidate();
            }
        }

        private eCheckBoxStyle style;

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value)
                {
                    return;
                }
                isChecked = value;
                if (value && style == eCheckBoxStyle.RadioButton && Parent != null)
                {
                    foreach (CheckBoxX other in Parent.Controls.OfType<CheckBoxX>())
                    {
                        if (other != this && other.CheckBoxStyle == eCheckBoxStyle.RadioButton)
                        {
                            other.Checked = false;
                        }
                    }
                }
                Invalidate();
                OnCheckedChanged(EventArgs.Empty);
            }
        }

        public CheckState CheckState
        {
            get { return isChecked ? CheckState.Checked : CheckState.Unchecked; }
            set { Checked = value != CheckState.Unchecked; }
        }

        protected virtual void OnCheckedChanged(EventArgs e)
        {
            if (CheckedChanged != null)
            {
                CheckedChanged(this, e);
            }
        }

        /// <summary>Does what a click of the user does: toggles a check box, checks a radio button.</summary>
        public void PerformClick()
        {
            OnClick(EventArgs.Empty);
        }

        protected override void OnClick(EventArgs e)
        {
            Checked = style == eCheckBoxStyle.RadioButton || !Checked;
            base.OnClick(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            if (e.KeyCode == Keys.Space)
            {
                PerformClick();
            }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            Invalidate();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            Invalidate();
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            Size text = TextRenderer.MeasureText(Text, Font);
            return new Size(GlyphSize + 6 + text.Width, Math.Max(GlyphSize, text.Height) + 4);
        }

        /// <summary>
        /// Style is not read, so the glyph is the classic system check box or radio button rather
        /// than the library's styled one; the focus rectangle is drawn whenever the control has
        /// focus, whatever FocusCuesEnabled holds.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle glyph = new Rectangle(1, (Height - GlyphSize) / 2, GlyphSize, GlyphSize);
            ButtonState state = (isChecked ? ButtonState.Checked : ButtonState.Normal) | (Enabled ? 0 : ButtonState.Inactive);
            if (style == eCheckBoxStyle.RadioButton)
            {
                ControlPaint.DrawRadioButton(e.Graphics, glyph, state);
            }
            else
            {
                ControlPaint.DrawCheckBox(e.Graphics, glyph, state);
            }
            Rectangle text = new Rectangle(glyph.Right + 4, 0, Math.Max(0, Width - glyph.Right - 4), Height);
            TextRenderer.DrawText(e.Graphics, Text, Font, text, Enabled ? ForeColor : SystemColors.GrayText,
                TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak | TextFormatFlags.NoPrefix);
            if (Focused)
            {
                ControlPaint.DrawFocusRectangle(e.Graphics, text);
            }
        }
    }

    /// <summary>A ComboBox; when owner-drawn (as the designer sets it) it draws each item's text itself.</summary>
    public class ComboBoxEx : ComboBox
    {
        public eDotNetBarStyle Style { get; set; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < Items.Count)
            {
                bool selected = (e.State & DrawItemState.Selected) != 0;
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font ?? Font, e.Bounds,
                    selected ? SystemColors.HighlightText : ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix | TextFormatFlags.EndEllipsis);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }

    public class TextBoxX : TextBox
    {
        /// <summary>
        /// WatermarkText is stored but never drawn and Border is not painted, while the library's
        /// TextBoxX shows the watermark in an empty box.
        /// </summary>
        public TextBoxX()
        {
            Border = new ElementStyle();
        }

        public ElementStyle Border { get; private set; }
        public Color DisabledBackColor { get; set; }
        public bool PreventEnterBeep { get; set; }
        public string WatermarkText { get; set; }
    }

    /// <summary>A panel with its Text drawn as a title above the child controls.</summary>
    public class GroupPanel : PanelControl
    {
        private bool created;

        public GroupPanel()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public bool AntiAlias { get; set; }
        public Color DisabledBackColor { get; set; }
        public bool DrawTitleBox { get; set; }

        private int TitleHeight
        {
            get { return string.IsNullOrEmpty(Text) ? 0 : Font.Height + 6; }
        }

        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle area = base.DisplayRectangle;
                int title = TitleHeight;
                return new Rectangle(area.X, area.Y + title, area.Width, Math.Max(0, area.Height - title));
            }
        }

        /// <summary>Child controls are placed below the title, as in a client area that leaves the title out.</summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (!created)
            {
                created = true;
                foreach (Control child in Controls)
                {
                    MoveBelowTitle(child);
                }
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (created)
            {
                MoveBelowTitle(e.Control);
            }
        }

        private void MoveBelowTitle(Control child)
        {
            if (child.Dock == DockStyle.None)
            {
                child.Top += TitleHeight;
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        /// <summary>
        /// Style, CanvasColor and DrawTitleBox are not read; a plain border and a title line are
        /// drawn instead of the library's styled panel.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int title = TitleHeight;
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            if (title > 0)
            {
                Rectangle bounds = new Rectangle(1, 1, Math.Max(0, Width - 2), title - 1);
                TextRenderer.DrawText(e.Graphics, Text, Font, bounds, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.NoPrefix | TextFormatFlags.EndEllipsis);
                e.Graphics.DrawLine(SystemPens.ControlDark, 1, title, Width - 2, title);
            }
        }
    }
}
