// Stand-in for the DevComponents DotNetBar library (ribbon), written from this project's calls.
// RibbonControl: a strip at the top with the File button, the quick access toolbar and one button per tab;
// the panel of the checked tab fills the rest. RibbonBar: lays out its items as real WinForms controls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// Builds a ribbon out of plain WinForms parts. RibbonControl fills a ToolStrip header with the
    /// start button, the quick access items (except the customize item) and the tab buttons, and
    /// shows only the checked tab's panel below the header. SelectTab, UpdateTabs and
    /// InvalidateHeader only mark the header dirty and call PerformLayout, and OnLayout then
    /// rebuilds the header. RibbonControl also hooks the owning form's KeyDown so that a visible
    /// ButtonItem's shortcut runs its click. RibbonPanel sets its scroll width from the widths of
    /// its docked bars and the right edges of its placed controls. RibbonBar adds each item's
    /// control as a child, places it in a row or in wrapping columns, and paints the title band.
    /// </summary>
    public class RibbonControl : Control
    {
        private readonly ToolStrip header = new ToolStrip();
        private readonly ToolStripLabel titleLabel = new ToolStripLabel();
        private bool headerDirty = true;
        private Form keyForm;
        private string titleText = "";

        public RibbonControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Items = new SubItemsCollection(this);
            QuickToolbarItems = new SubItemsCollection(this);
            TabGroups = new RibbonTabItemGroupCollection();
            SystemText = new RibbonLocalization();
            BackgroundStyle = new ElementStyle();
            header.GripStyle = ToolStripGripStyle.Hidden;
            header.Dock = DockStyle.None;
            header.AutoSize = false;
            header.LayoutStyle = ToolStripLayoutStyle.Flow;
            header.CanOverflow = false;
            Controls.Add(header);
        }

        public SubItemsCollection Items { get; private set; }
        public SubItemsCollection QuickToolbarItems { get; private set; }
        public RibbonTabItemGroupCollection TabGroups { get; private set; }
        public RibbonLocalization SystemText { get; private set; }
        public ElementStyle BackgroundStyle { get; private set; }
        /// <summary>
        /// These settings are only stored, and nothing in this stub reads them, so they change
        /// neither the look nor the behavior. In DotNetBar they do: the caption, the key tips,
        /// mouse-wheel tab scrolling, the style and the tab groups affect how the ribbon is drawn
        /// and how it responds.
        /// </summary>
        public bool CaptionVisible { get; set; }
        public Font KeyTipsFont { get; set; }
        public bool MouseWheelTabScrollEnabled { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public int TabGroupHeight { get; set; }
        public bool TabGroupsVisible { get; set; }
        public bool UseExternalCustomization { get; set; }

        /// <summary>False folds the ribbon to its tab strip (the panels hidden); true shows it at its height again.</summary>
        public bool Expanded
        {
            get { return expanded; }
            set
            {
                if (expanded == value)
                {
                    return;
                }
                expanded = value;
                if (!value)
                {
                    expandedHeight = Height;
                }
                Height = value ? expandedHeight : HeaderHeight;
                foreach (RibbonTabItem tab in Items.OfType<RibbonTabItem>().Where(t => t.Panel != null))
                {
                    tab.Panel.Visible = value && tab.Checked;
                }
            }
        }
        private bool expanded = true;
        private int expandedHeight;

        /// <summary>Title shown at the right of the tab strip.</summary>
        public string TitleText
        {
            get { return titleText; }
            set
            {
                titleText = value ?? "";
                titleLabel.Text = titleText;
            }
        }

        /// <summary>The tab whose panel is shown.</summary>
        internal RibbonTabItem SelectedRibbonTabItem
        {
            get { return Items.OfType<RibbonTabItem>().FirstOrDefault(t => t.Checked); }
        }

        /// <summary>Height of the strip; its items wrap onto more rows when the ribbon is narrow.</summary>
        private int HeaderHeight
        {
            get { return header.GetPreferredSize(new Size(Math.Max(1, Width), 0)).Height; }
        }

        public override Rectangle DisplayRectangle
        {
            get
            {
                int top = HeaderHeight;
                return new Rectangle(0, top, Width, Math.Max(0, Height - top));
            }
        }

        internal void SelectTab(RibbonTabItem tab)
        {
            foreach (RibbonTabItem other in Items.OfType<RibbonTabItem>())
            {
                if (other != tab && other.Checked)
                {
                    other.SetCheckedOnly(false);
                }
            }
            UpdateTabs();
        }

        /// <summary>Shows the panel of the checked tab and hides the others.</summary>
        internal void UpdateTabs()
        {
            List<RibbonTabItem> tabs = Items.OfType<RibbonTabItem>().ToList();
            RibbonTabItem selected = tabs.FirstOrDefault(t => t.Checked && t.Visible);
            if (selected != null)
            {
                foreach (RibbonTabItem tab in tabs.Where(t => t.Panel != null))
                {
                    tab.Panel.Visible = tab == selected && expanded;
                }
                if (selected.Panel != null)
                {
                    selected.Panel.BringToFront();
                }
            }
            headerDirty = true;
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            if (headerDirty)
            {
                headerDirty = false;
                RebuildHeader();
            }
            header.SetBounds(0, 0, Width, HeaderHeight);
            base.OnLayout(levent);
        }

        private void RebuildHeader()
        {
            header.SuspendLayout();
            header.Items.Clear();
            foreach (BaseItem item in Items.Where(i => i.Visible && i is Office2007StartButton))
            {
                AddToHeader(item);
            }
            foreach (BaseItem item in QuickToolbarItems.Where(i => i.Visible && !(i is QatCustomizeItem)))
            {
                AddToHeader(item);
            }
            if (header.Items.Count > 0)
            {
                header.Items.Add(new ToolStripSeparator());
            }
            foreach (BaseItem item in Items.Where(i => i.Visible && !(i is Office2007StartButton)))
            {
                AddToHeader(item);
            }
            header.Items.Add(titleLabel);
            header.ResumeLayout();
            header.Font = Font;
        }

        private void AddToHeader(BaseItem item)
        {
            ToolStripItem entry;
            Office2007StartButton start = item as Office2007StartButton;
            if (start != null)
            {
                ToolStripDropDownButton file = new ToolStripDropDownButton(string.IsNullOrEmpty(start.DisplayText) ? "File" : start.DisplayText);
                file.DisplayStyle = ToolStripItemDisplayStyle.Text;
                file.ShowDropDownArrow = start.ShowSubItems;
                BaseItem.FillMenu(file.DropDownItems, start.SubItems);
                file.DropDownOpening += (s, e) =>
                {
                    start.OnPopupShowing(EventArgs.Empty);
                    file.DropDownItems.Clear();
                    BaseItem.FillMenu(file.DropDownItems, start.SubItems);
                };
                entry = file;
            }
            else if (item is ItemContainer)
            {
                foreach (BaseItem inner in item.SubItems.Where(i => i.Visible))
                {
                    AddToHeader(inner);
                }
                return;
            }
            else
            {
                entry = item.CreateMenuItem(true);
            }
            if (string.IsNullOrEmpty(entry.ToolTipText))
            {
                entry.ToolTipText = item.TooltipText;
            }
            header.Items.Add(entry);
        }

        /// <summary>The strip shows the items' new state; a hidden selected tab gives way to the first visible one.</summary>
        internal void InvalidateHeader()
        {
            RibbonTabItem selected = SelectedRibbonTabItem;
            if (selected != null && !selected.Visible)
            {
                RibbonTabItem first = Items.OfType<RibbonTabItem>().FirstOrDefault(t => t.Visible);
                if (first != null)
                {
                    first.Checked = true;
                }
            }
            headerDirty = true;
            PerformLayout();
        }

        /// <summary>Every item of the ribbon: tabs, quick access toolbar, and the items of the tab panels' bars.</summary>
        internal IEnumerable<BaseItem> AllItems()
        {
            IEnumerable<BaseItem> roots = Items.Concat(QuickToolbarItems);
            foreach (RibbonPanel panel in Items.OfType<RibbonTabItem>().Select(t => t.Panel).Where(p => p != null))
            {
                roots = roots.Concat(panel.Controls.OfType<RibbonBar>().SelectMany(b => b.Items));
            }
            return roots.SelectMany(i => i.Descendants());
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            HookForm();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            HookForm();
            InvalidateHeader();
        }

        private void HookForm()
        {
            Form form = FindForm();
            if (form == keyForm)
            {
                return;
            }
            if (keyForm != null)
            {
                keyForm.KeyDown -= FormKeyDown;
            }
            keyForm = form;
            if (keyForm != null)
            {
                keyForm.KeyPreview = true;
                keyForm.KeyDown += FormKeyDown;
            }
        }

        private static readonly Keys[] EditingKeys =
        {
            Keys.Control | Keys.C, Keys.Control | Keys.V, Keys.Control | Keys.X, Keys.Control | Keys.A,
            Keys.Control | Keys.Z, Keys.Control | Keys.Y, Keys.Delete, Keys.Insert
        };

        /// <summary>Runs the button whose shortcut was pressed (editing keys stay with a focused text box).</summary>
        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.None || (keyForm.ActiveControl is TextBoxBase && EditingKeys.Contains(e.KeyData)))
            {
                return;
            }
            ButtonItem button = AllItems().OfType<ButtonItem>().FirstOrDefault(b => b.Visible && b.Shortcuts.Contains((eShortcut)e.KeyData));
            if (button != null)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                button.PerformClick();
            }
        }
    }

    /// <summary>
    /// The panel of a ribbon tab; it holds the ribbon bars, which scroll sideways when together they are wider than the
    /// panel: the shown bars docked left or right at their widths, a filling one at least at its design width, and the
    /// controls placed by location to their right edges.
    /// </summary>
    public class RibbonPanel : PanelControl
    {
        private readonly Dictionary<Control, int> designWidths = new Dictionary<Control, int>();

        protected override void OnLayout(LayoutEventArgs levent)
        {
            foreach (Control c in Controls)
            {
                if (c.Dock == DockStyle.Fill && !designWidths.ContainsKey(c))
                {
                    designWidths[c] = c.Width;
                }
            }
            if (Visible)
            {
                List<Control> shown = Controls.Cast<Control>().Where(c => c.Visible).ToList();
                int docked = shown.Where(c => c.Dock == DockStyle.Left || c.Dock == DockStyle.Right).Sum(c => c.Width)
                    + shown.Where(c => c.Dock == DockStyle.Fill).Sum(c => designWidths[c]);
                int placed = shown.Where(c => c.Dock == DockStyle.None).Select(c => c.Right - AutoScrollPosition.X).DefaultIfEmpty(0).Max();
                int width = Math.Max(Padding.Horizontal + docked, placed + Padding.Right);
                AutoScroll = width > ClientSize.Width;
                AutoScrollMinSize = new Size(AutoScroll ? width : 0, 0);
            }
            base.OnLayout(levent);
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
            {
                PerformLayout();
            }
        }

        /// <summary>A panel that hides scrolls back to its left edge first (Mono would reset its scroll bar but leave its bars shifted).</summary>
        protected override void SetVisibleCore(bool value)
        {
            if (!value && Visible)
            {
                AutoScrollPosition = Point.Empty;
            }
            base.SetVisibleCore(value);
        }
    }

    /// <summary>A group of items with its title (Text) drawn at the bottom.</summary>
    public class RibbonBar : ItemControl
    {
        private const int Gap = 3;
        private readonly ToolTip toolTip = new ToolTip();
        private bool arranging;

        public RibbonBar()
        {
            Items = new SubItemsCollection(this);
            BackgroundMouseOverStyle = new ElementStyle();
            TitleStyle = new ElementStyle();
            TitleStyleMouseOver = new ElementStyle();
        }

        public SubItemsCollection Items { get; private set; }
        /// <summary>
        /// AutoOverflowEnabled, EnableDragDrop, LicenseKey, ResizeItemsToFit, Style and
        /// VerticalItemAlignment are only stored, and the layout and paint code here never reads
        /// them. In DotNetBar these properties take effect: for example, a bar can collapse into an
        /// overflow button when it is too narrow. Here the bar instead widens itself to fit its
        /// items.
        /// </summary>
        public bool AutoOverflowEnabled { get; set; }
        public ElementStyle BackgroundMouseOverStyle { get; private set; }
        public bool EnableDragDrop { get; set; }
        public string LicenseKey { get; set; }
        public bool ResizeItemsToFit { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public ElementStyle TitleStyle { get; private set; }
        public ElementStyle TitleStyleMouseOver { get; private set; }
        public eVerticalItemsAlignment VerticalItemAlignment { get; set; }

        public eOrientation LayoutOrientation
        {
            get { return orientation; }
            set
            {
                orientation = value;
                PerformLayout();
            }
        }

        private eOrientation orientation;

        private int TitleHeight
        {
            get { return string.IsNullOrEmpty(Text) ? 0 : Font.Height + 4; }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            PerformLayout();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (arranging)
            {
                return;
            }
            arranging = true;
            try
            {
                int limit = Math.Max(Gap + 20, Height - TitleHeight - Gap);
                Size used = ArrangeList(Items, orientation == eOrientation.Vertical, Gap, Gap, limit);
                int titleWidth = string.IsNullOrEmpty(Text) ? 0 : TextRenderer.MeasureText(Text, Font).Width;
                int width = Math.Max(used.Width, titleWidth) + 2 * Gap;
                if (Dock != DockStyle.Fill && Dock != DockStyle.Top && Dock != DockStyle.Bottom && width > Width)
                {
                    Width = width;
                }
            }
            finally
            {
                arranging = false;
            }
        }

        /// <summary>Places the visible items one after another (a column wraps at the limit); returns the size used.</summary>
        private Size ArrangeList(IEnumerable<BaseItem> items, bool vertical, int left, int top, int limit)
        {
            int x = left, y = top, line = 0, right = left, bottom = top;
            foreach (BaseItem item in items)
            {
                if (!item.Visible)
                {
                    item.HideView();
                    HideHosted(item);
                    continue;
                }
                Size size = ArrangeItem(item, x, y, limit);
                if (size.IsEmpty)
                {
                    continue;
                }
                if (vertical)
                {
                    if (y > top && y + size.Height > limit)
                    {
                        x += line + Gap;
                        y = top;
                        line = 0;
                        size = ArrangeItem(item, x, y, limit);
                    }
                    line = Math.Max(line, size.Width);
                    right = Math.Max(right, x + size.Width);
                    bottom = Math.Max(bottom, y + size.Height);
                    y += size.Height + Gap;
                }
                else
                {
                    right = Math.Max(right, x + size.Width);
                    bottom = Math.Max(bottom, y + size.Height);
                    x += size.Width + Gap;
                }
            }
            return new Size(right - left, bottom - top);
        }

        private Size ArrangeItem(BaseItem item, int x, int y, int limit)
        {
            ItemContainer container = item as ItemContainer;
            if (container != null)
            {
                return ArrangeList(container.SubItems, container.LayoutOrientation == eOrientation.Vertical, x, y, limit);
            }
            ControlContainerItem holder = item as ControlContainerItem;
            Control control = holder != null ? holder.Control : item.View;
            if (control == null)
            {
                return Size.Empty;
            }
            if (control.Parent != this)
            {
                Controls.Add(control);
            }
            if (holder == null)
            {
                string tip = item.TooltipText;
                if (!string.IsNullOrEmpty(tip))
                {
                    toolTip.SetToolTip(control, tip);
                }
                if (control.AutoSize)
                {
                    control.Size = control.PreferredSize;
                }
            }
            control.Location = new Point(x, y);
            control.Visible = true;
            return control.Size;
        }

        private static void HideHosted(BaseItem item)
        {
            foreach (BaseItem inner in item.Descendants())
            {
                ControlContainerItem holder = inner as ControlContainerItem;
                if (holder != null && holder.Control != null)
                {
                    holder.Control.Visible = false;
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The border and the title band use fixed system colors. BackgroundMouseOverStyle,
            // TitleStyle and TitleStyleMouseOver are never consulted, unlike in DotNetBar, where
            // the bar is drawn by its style renderer and changes on mouse-over.
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            int titleHeight = TitleHeight;
            if (titleHeight > 0)
            {
                Rectangle title = new Rectangle(1, Height - titleHeight, Math.Max(0, Width - 2), titleHeight - 1);
                using (Brush brush = new SolidBrush(SystemColors.ControlLight))
                {
                    e.Graphics.FillRectangle(brush, title);
                }
                TextRenderer.DrawText(e.Graphics, Text, Font, title, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                toolTip.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
