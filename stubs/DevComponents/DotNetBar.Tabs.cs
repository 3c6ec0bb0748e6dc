// Stand-in for the DevComponents DotNetBar library (tab control), written from this project's calls.
// The tab strip is drawn at the top; the TabControlPanel attached to the selected tab fills the rest.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class TabStripTabChangedEventArgs : EventArgs
    {
        public TabStripTabChangedEventArgs(TabItem oldTab, TabItem newTab)
        {
            OldTab = oldTab;
            NewTab = newTab;
        }

        public TabItem OldTab { get; private set; }
        public TabItem NewTab { get; private set; }
    }

    public class TabStripActionEventArgs : EventArgs
    {
        public TabStripActionEventArgs(TabItem tab)
        {
            TabItem = tab;
        }

        /// <summary>The tab the user acts on.</summary>
        public TabItem TabItem { get; private set; }

        /// <summary>Set by a handler to stop the action.</summary>
        public bool Cancel { get; set; }
    }

    /// <summary>Holds the delegate types of the tab control's events.</summary>
    public class TabStrip
    {
        public delegate void SelectedTabChangedEventHandler(object sender, TabStripTabChangedEventArgs e);

        public delegate void UserActionEventHandler(object sender, TabStripActionEventArgs e);
    }

    public class TabItem : Component
    {
        private string text = "";

        public TabItem()
        {
        }

        public TabItem(IContainer container)
        {
            if (container != null)
            {
                container.Add(this);
            }
        }

        public string Name { get; set; }

        /// <summary>The panel shown while this tab is selected.</summary>
        public TabControlPanel AttachedControl { get; set; }

        internal TabControl Parent { get; set; }

        public string Text
        {
            get { return text; }
            set
            {
                text = value ?? "";
                if (Parent != null)
                {
                    Parent.Invalidate();
                }
            }
        }
    }

    public class TabControlPanel : Panel
    {
        public TabControlPanel()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Style = new ItemStyle();
        }

        /// <summary>
        /// DisabledBackColor and Style are only stored: the panel paints as a plain Panel, unlike
        /// DotNetBar, which draws the panel's background and border from its Style.
        /// </summary>
        public Color DisabledBackColor { get; set; }
        public ItemStyle Style { get; private set; }
        public TabItem TabItem { get; set; }
    }

    public class TabsCollection : Collection<TabItem>
    {
        private readonly TabControl owner;

        internal TabsCollection(TabControl owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, TabItem item)
        {
            base.InsertItem(index, item);
            item.Parent = owner;
            owner.TabsChanged(null);
        }

        protected override void SetItem(int index, TabItem item)
        {
            TabItem old = this[index];
            base.SetItem(index, item);
            item.Parent = owner;
            owner.TabsChanged(old);
        }

        protected override void RemoveItem(int index)
        {
            TabItem old = this[index];
            base.RemoveItem(index);
            owner.TabsChanged(old);
        }

        protected override void ClearItems()
        {
            List<TabItem> old = new List<TabItem>(this);
            base.ClearItems();
            foreach (TabItem tab in old)
            {
                owner.TabsChanged(tab);
            }
        }
    }

    /// <summary>Tabs with close buttons; each tab shows its attached TabControlPanel when selected.</summary>
    public class TabControl : Control, ISupportInitialize
    {
        private const int CloseSize = 14;
        private int selectedIndex = -1;
        private bool initializing;
        private readonly List<Rectangle> tabBounds = new List<Rectangle>();

        public TabControl()
        {
            Tabs = new TabsCollection(this);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
        }

        public event TabStrip.SelectedTabChangedEventHandler SelectedTabChanged;
        public event TabStrip.UserActionEventHandler TabItemClose;

        public TabsCollection Tabs { get; private set; }

        /// <summary>Closing a tab (close button) removes it unless a TabItemClose handler cancels.</summary>
        public bool AutoCloseTabs { get; set; }

        /// <summary>
        /// Only stored: this stub handles no dragging, so tabs cannot be reordered with the mouse,
        /// unlike DotNetBar, where setting this lets the user drag tabs to new positions.
        /// </summary>
        public bool CanReorderTabs { get; set; }
        public bool CloseButtonOnTabsAlwaysDisplayed { get; set; }
        public eTabCloseButtonPosition CloseButtonPosition { get; set; }
        public Font SelectedTabFont { get; set; }
        /// <summary>
        /// Only stored: when the tabs are wider than the control, MeasureTabs shrinks them all by
        /// one factor, down to a 30-pixel minimum each. DotNetBar, with FixedWithNavigationBox,
        /// keeps their widths and shows navigation arrows to scroll through them.
        /// </summary>
        public eTabLayoutType TabLayoutType { get; set; }

        public bool CloseButtonOnTabsVisible
        {
            get { return closeButtons; }
            set
            {
                closeButtons = value;
                Invalidate();
            }
        }

        private bool closeButtons;

        public int SelectedTabIndex
        {
            get { return selectedIndex; }
            set { Select(value); }
        }

        public TabItem SelectedTab
        {
            get { return selectedIndex >= 0 && selectedIndex < Tabs.Count ? Tabs[selectedIndex] : null; }
            set { Select(Tabs.IndexOf(value)); }
        }

        private int StripHeight
        {
            get { return Font.Height + 10; }
        }

        public override Rectangle DisplayRectangle
        {
            get { return new Rectangle(0, StripHeight, Width, Math.Max(0, Height - StripHeight)); }
        }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            UpdatePanels();
        }

        private void Select(int index)
        {
            if (index < -1 || index >= Tabs.Count)
            {
                if (initializing)
                {
                    selectedIndex = index;
                }
                return;
            }
            if (index == selectedIndex)
            {
                UpdatePanels();
                return;
            }
            TabItem old = SelectedTab;
            selectedIndex = index;
            UpdatePanels();
            if (SelectedTabChanged != null)
            {
                SelectedTabChanged(this, new TabStripTabChangedEventArgs(old, SelectedTab));
            }
        }

        internal void TabsChanged(TabItem removed)
        {
            if (removed != null && !Tabs.Contains(removed))
            {
                removed.Parent = null;
                if (removed.AttachedControl != null && removed.AttachedControl.Parent == this)
                {
                    Controls.Remove(removed.AttachedControl);
                }
                TabItem old = removed;
                int index = Math.Min(selectedIndex, Tabs.Count - 1);
                if (SelectedTab == null || index != selectedIndex)
                {
                    selectedIndex = index;
                    UpdatePanels();
                    if (SelectedTabChanged != null)
                    {
                        SelectedTabChanged(this, new TabStripTabChangedEventArgs(old, SelectedTab));
                    }
                    return;
                }
            }
            if (selectedIndex < 0 && Tabs.Count > 0 && !initializing)
            {
                Select(0);
                return;
            }
            UpdatePanels();
        }

        /// <summary>Shows the panel of the selected tab and hides the others.</summary>
        private void UpdatePanels()
        {
            if (initializing)
            {
                return;
            }
            TabItem selected = SelectedTab;
            foreach (TabItem tab in Tabs)
            {
                TabControlPanel panel = tab.AttachedControl;
                if (panel == null)
                {
                    continue;
                }
                if (panel.Parent != this)
                {
                    Controls.Add(panel);
                }
                panel.Visible = tab == selected;
            }
            if (selected != null && selected.AttachedControl != null)
            {
                selected.AttachedControl.BringToFront();
            }
            Invalidate();
        }

        /// <summary>What the close button of a tab does: raises TabItemClose, then removes the tab if AutoCloseTabs.</summary>
        public void CloseTab(TabItem tab)
        {
            TabStripActionEventArgs args = new TabStripActionEventArgs(tab);
            if (TabItemClose != null)
            {
                TabItemClose(this, args);
            }
            if (!args.Cancel && AutoCloseTabs && Tabs.Contains(tab))
            {
                Tabs.Remove(tab);
            }
        }

        private bool HasCloseButton(int index)
        {
            return closeButtons && (CloseButtonOnTabsAlwaysDisplayed || index == selectedIndex);
        }

        private void MeasureTabs(Graphics g)
        {
            tabBounds.Clear();
            int x = 2;
            List<int> widths = new List<int>();
            int total = 0;
            for (int i = 0; i < Tabs.Count; i++)
            {
                Font font = i == selectedIndex && SelectedTabFont != null ? SelectedTabFont : Font;
                int width = TextRenderer.MeasureText(g, Tabs[i].Text, font).Width + 12 + (HasCloseButton(i) ? CloseSize + 4 : 0);
                widths.Add(width);
                total += width;
            }
            double scale = total > Width - 4 && total > 0 ? (Width - 4) / (double)total : 1;
            for (int i = 0; i < Tabs.Count; i++)
            {
                int width = Math.Max(30, (int)(widths[i] * scale));
                tabBounds.Add(new Rectangle(x, 2, width, StripHeight - 2));
                x += width;
            }
        }

        private Rectangle CloseBounds(int index)
        {
            Rectangle tab = tabBounds[index];
            int left = CloseButtonPosition == eTabCloseButtonPosition.Left ? tab.Left + 4 : tab.Right - CloseSize - 4;
            return new Rectangle(left, tab.Top + (tab.Height - CloseSize) / 2, CloseSize, CloseSize);
        }

        /// <summary>
        /// Tabs are drawn as plain system-coloured rectangles with a "×" glyph for close buttons,
        /// with no gradients, colour scheme or hover highlight, unlike DotNetBar, which draws
        /// themed tabs.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            MeasureTabs(g);
            g.DrawLine(SystemPens.ControlDark, 0, StripHeight - 1, Width, StripHeight - 1);
            for (int i = 0; i < Tabs.Count; i++)
            {
                Rectangle tab = tabBounds[i];
                bool selected = i == selectedIndex;
                using (Brush brush = new SolidBrush(selected ? SystemColors.Window : SystemColors.Control))
                {
                    g.FillRectangle(brush, tab);
                }
                g.DrawRectangle(SystemPens.ControlDark, tab.X, tab.Y, tab.Width - 1, tab.Height - (selected ? 0 : 1));
                Rectangle textBounds = tab;
                if (HasCloseButton(i))
                {
                    Rectangle close = CloseBounds(i);
                    TextRenderer.DrawText(g, "\u00D7", Font, close, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                    textBounds = CloseButtonPosition == eTabCloseButtonPosition.Left
                        ? new Rectangle(close.Right, tab.Y, tab.Right - close.Right, tab.Height)
                        : new Rectangle(tab.X, tab.Y, close.Left - tab.X, tab.Height);
                }
                Font font = selected && SelectedTabFont != null ? SelectedTabFont : Font;
                TextRenderer.DrawText(g, Tabs[i].Text, font, textBounds, ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            using (Graphics g = CreateGraphics())
            {
                MeasureTabs(g);
            }
            for (int i = 0; i < tabBounds.Count && i < Tabs.Count; i++)
            {
                if (!tabBounds[i].Contains(e.Location))
                {
                    continue;
                }
                if (HasCloseButton(i) && CloseBounds(i).Contains(e.Location))
                {
                    CloseTab(Tabs[i]);
                }
                else
                {
                    SelectedTabIndex = i;
                }
                return;
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            TabControlPanel panel = e.Control as TabControlPanel;
            if (panel != null && !initializing)
            {
                panel.Visible = panel.TabItem != null && panel.TabItem == SelectedTab;
            }
        }
    }
}
