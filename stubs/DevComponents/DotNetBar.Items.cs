// Stand-in for the DevComponents DotNetBar library (ribbon and menu items), written from this project's calls.
// An item is a component; the control that holds it (RibbonBar, RibbonControl or a drop-down menu)
// shows it through a real WinForms control or menu entry made by the item.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>The items of a control or of a parent item.</summary>
    public class SubItemsCollection : Collection<BaseItem>
    {
        private readonly BaseItem ownerItem;
        private readonly Control ownerControl;

        internal SubItemsCollection(BaseItem owner)
        {
            ownerItem = owner;
        }

        internal SubItemsCollection(Control owner)
        {
            ownerControl = owner;
        }

        public void AddRange(BaseItem[] items)
        {
            foreach (BaseItem item in items)
            {
                Add(item);
            }
        }

        internal Control OwnerControl
        {
            get { return ownerControl ?? (ownerItem == null ? null : ownerItem.HostControl); }
        }

        protected override void InsertItem(int index, BaseItem item)
        {
            base.InsertItem(index, item);
            item.Parent = ownerItem;
            item.Collection = this;
            Changed();
        }

        protected override void SetItem(int index, BaseItem item)
        {
            base.SetItem(index, item);
            item.Parent = ownerItem;
            item.Collection = this;
            Changed();
        }

        protected override void RemoveItem(int index)
        {
            BaseItem item = this[index];
            base.RemoveItem(index);
            item.Parent = null;
            item.Collection = null;
            item.HideView();
            Changed();
        }

        protected override void ClearItems()
        {
            foreach (BaseItem item in this)
            {
                item.Parent = null;
                item.Collection = null;
                item.HideView();
            }
            base.ClearItems();
            Changed();
        }

        private void Changed()
        {
            if (ownerItem != null)
            {
                ownerItem.UpdateView();
            }
            else
            {
                BaseItem.Refresh(ownerControl);
            }
        }
    }

    /// <summary>The shortcuts of an item.</summary>
    public class ShortcutsCollection : List<eShortcut>
    {
    }

    /// <summary>Base of every ribbon, bar and menu item.</summary>
    [ToolboxItem(false)]
    public class BaseItem : Component
    {
        private string text = "";
        private bool visible = true;
        private Control view;

        public BaseItem()
        {
            SubItems = new SubItemsCollection(this);
        }

        public event EventHandler Click;

        public string Name { get; set; }

        public virtual string Text
        {
            get { return text; }
            set
            {
                text = value ?? "";
                UpdateView();
            }
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (view != null && !value)
                {
                    view.Visible = false;
                }
                Relayout();
            }
        }

        public SubItemsCollection SubItems { get; private set; }

        /// <summary>The item that holds this one in its SubItems, or null.</summary>
        internal BaseItem Parent { get; set; }

        /// <summary>The tooltip that a SuperTooltip gave this item.</summary>
        public SuperTooltipInfo SuperTooltip { get; internal set; }

        internal SubItemsCollection Collection { get; set; }

        /// <summary>The control that shows this item (directly or through its parents).</summary>
        internal Control HostControl
        {
            get { return Collection == null ? null : Collection.OwnerControl; }
        }

        /// <summary>The text without its markup tags (such as &lt;b&gt;), as shown.</summary>
        internal string DisplayText
        {
            // Markup is stripped, so bold, colour or link tags show as plain text, whereas the
            // library renders them.
            get { return Regex.Replace(Text ?? "", "<[^>]*>", ""); }
        }

        internal virtual string TooltipText
        {
            get { return SuperTooltip == null ? null : SuperTooltip.Text; }
        }

        /// <summary>Does what a click of the user does (raises Click).</summary>
        public virtual void PerformClick()
        {
            OnClick(EventArgs.Empty);
        }

        protected virtual void OnClick(EventArgs e)
        {
            if (Click != null)
            {
                Click(this, e);
            }
        }

        /// <summary>A click of the user on the control that shows the item.</summary>
        internal virtual void UserClick(Control source)
        {
            PerformClick();
        }

        /// <summary>The control that shows the item in a bar, made on first use; null for containers.</summary>
        internal Control View
        {
            get
            {
                if (view == null)
                {
                    view = CreateView();
                    if (view != null)
                    {
                        UpdateView();
                    }
                }
                return view;
            }
        }

        internal bool HasView
        {
            get { return view != null; }
        }

        internal virtual Control CreateView()
        {
            return null;
        }

        /// <summary>Copies the item's state into its control.</summary>
        internal void UpdateView()
        {
            if (view != null)
            {
                UpdateView(view);
            }
            Relayout();
        }

        internal virtual void UpdateView(Control control)
        {
            control.Text = DisplayText;
        }

        internal void HideView()
        {
            if (view != null)
            {
                view.Visible = false;
            }
            foreach (BaseItem item in SubItems)
            {
                item.HideView();
            }
        }

        internal void Relayout()
        {
            Refresh(HostControl);
        }

        /// <summary>Lets the control that shows items show their new state.</summary>
        internal static void Refresh(Control host)
        {
            RibbonControl ribbon = host as RibbonControl;
            if (ribbon != null)
            {
                ribbon.InvalidateHeader();
            }
            else if (host != null)
            {
                host.PerformLayout();
            }
        }

        /// <summary>The entry that shows the item in a menu or tool strip.</summary>
        internal virtual ToolStripItem CreateMenuItem(bool onStrip)
        {
            Control control = View;
            if (control != null)
            {
                return new ToolStripControlHost(control);
            }
            ToolStripMenuItem entry = new ToolStripMenuItem(DisplayText);
            entry.Click += (s, e) => PerformClick();
            return entry;
        }

        /// <summary>Fills a menu with the visible items; containers are shown inline between separators.</summary>
        internal static void FillMenu(ToolStripItemCollection target, IEnumerable<BaseItem> items)
        {
            foreach (BaseItem item in items)
            {
                if (!item.Visible)
                {
                    continue;
                }
                ItemContainer container = item as ItemContainer;
                ButtonItem button = item as ButtonItem;
                if (container != null || (button != null && button.BeginGroup))
                {
                    AddSeparator(target);
                }
                if (container != null)
                {
                    FillMenu(target, container.SubItems);
                    AddSeparator(target);
                    continue;
                }
                ToolStripItem entry = item.CreateMenuItem(false);
                entry.ToolTipText = item.TooltipText;
                target.Add(entry);
            }
            while (target.Count > 0 && target[target.Count - 1] is ToolStripSeparator)
            {
                target.RemoveAt(target.Count - 1);
            }
        }

        private static void AddSeparator(ToolStripItemCollection target)
        {
            if (target.Count > 0 && !(target[target.Count - 1] is ToolStripSeparator))
            {
                target.Add(new ToolStripSeparator());
            }
        }

        /// <summary>This item and all items below it.</summary>
        internal IEnumerable<BaseItem> Descendants()
        {
            yield return this;
            foreach (BaseItem item in SubItems)
            {
                foreach (BaseItem inner in item.Descendants())
                {
                    yield return inner;
                }
            }
        }
    }

    /// <summary>Groups items in a row or a column.</summary>
    public class ItemContainer : BaseItem
    {
        public ItemContainer()
        {
            BackgroundStyle = new ElementStyle();
            TitleStyle = new ElementStyle();
            TitleMouseOverStyle = new ElementStyle();
        }

        public ElementStyle BackgroundStyle { get; private set; }
        public ElementStyle TitleStyle { get; private set; }
        public ElementStyle TitleMouseOverStyle { get; private set; }
        public eHorizontalItemsAlignment HorizontalItemAlignment { get; set; }
        public eVerticalItemsAlignment VerticalItemAlignment { get; set; }
        public int ItemSpacing { get; set; }
        public Size MinimumSize { get; set; }

        public eOrientation LayoutOrientation
        {
            get { return orientation; }
            set
            {
                orientation = value;
                Relayout();
            }
        }

        private eOrientation orientation;
    }

    public class CheckBoxChangeEventArgs : EventArgs
    {
    }

    public delegate void CheckBoxChangeEventHandler(object sender, CheckBoxChangeEventArgs e);

    public delegate void ColorPreviewEventHandler(object sender, EventArgs e);

    /// <summary>A button; with sub-items it opens them as a drop-down menu.</summary>
    public class ButtonItem : BaseItem
    {
        private bool isChecked;
        private Image image;
        private ContextMenuStrip popup;

        public ButtonItem()
        {
            Shortcuts = new ShortcutsCollection();
        }

        public event MouseEventHandler MouseDown;
        public event EventHandler PopupShowing;

        public bool AutoExpandOnClick { get; set; }
        public bool BeginGroup { get; set; }
        public eButtonStyle ButtonStyle { get; set; }
        public eButtonColor ColorTable { get; set; }
        public Command Command { get; set; }
        public string CommandParameter { get; set; }
        public Cursor Cursor { get; set; }
        public Size FixedSize { get; set; }
        public bool GlobalItem { get; set; }
        public Size ImageFixedSize { get; set; }
        public eImagePosition ImagePosition { get; set; }
        public eItemAlignment ItemAlignment { get; set; }
        /// <summary>
        /// Stored only, so no key tips appear, while the library's ribbon shows them when Alt is
        /// pressed.
        /// </summary>
        public string KeyTips { get; set; }
        public bool RibbonWordWrap { get; set; }
        public ShortcutsCollection Shortcuts { get; private set; }
        public int SubItemsExpandWidth { get; set; }
        public string Tooltip { get; set; }

        /// <summary>Buttons of one parent with the same OptionGroup are checked one at a time by clicks.</summary>
        public string OptionGroup { get; set; }

        public Image Image
        {
            get { return image; }
            set
            {
                image = value;
                UpdateView();
            }
        }

        public virtual bool Checked
        {
            get { return isChecked; }
            set
            {
                isChecked = value;
                UpdateView();
            }
        }

        internal override string TooltipText
        {
            get { return string.IsNullOrEmpty(Tooltip) ? base.TooltipText : Tooltip; }
        }

        internal bool HasVisibleSubItems
        {
            get { return SubItems.Any(i => i.Visible); }
        }

        public override void PerformClick()
        {
            if (!string.IsNullOrEmpty(OptionGroup))
            {
                if (Collection != null)
                {
                    foreach (ButtonItem other in Collection.OfType<ButtonItem>())
                    {
                        if (other != this && other.OptionGroup == OptionGroup)
                        {
                            other.Checked = false;
                        }
                    }
                }
                Checked = true;
            }
            base.PerformClick();
            if (Command != null)
            {
                Command.Execute(this);
            }
        }

        internal override void UserClick(Control source)
        {
            if (HasVisibleSubItems)
            {
                ShowPopup(source);
            }
            else
            {
                PerformClick();
            }
        }

        /// <summary>Shows the sub-items as a drop-down menu below the given control.</summary>
        internal void ShowPopup(Control source)
        {
            if (popup == null)
            {
                popup = new ContextMenuStrip();
            }
            OnPopupShowing(EventArgs.Empty);
            popup.Items.Clear();
            FillMenu(popup.Items, SubItems);
            if (source != null)
            {
                popup.Show(source, new Point(0, source.Height));
            }
            else
            {
                popup.Show(Cursor.Position);
            }
        }

        internal void OnPopupShowing(EventArgs e)
        {
            if (PopupShowing != null)
            {
                PopupShowing(this, e);
            }
        }

        internal void OnMouseDown(MouseEventArgs e)
        {
            if (MouseDown != null)
            {
                MouseDown(this, e);
            }
        }

        /// <summary>
        /// A WinForms CheckBox in button look shows the item, so ButtonStyle, ColorTable, FixedSize
        /// and ImageFixedSize are not applied, though the library sizes and colours its buttons
        /// from them.
        /// </summary>
        internal override Control CreateView()
        {
            CheckBox button = new CheckBox();
            button.Appearance = Appearance.Button;
            button.AutoCheck = false;
            button.AutoSize = true;
            button.TextAlign = ContentAlignment.MiddleCenter;
            int clickX = 0;
            button.MouseDown += (s, e) => clickX = e.X;
            button.Click += (s, e) =>
            {
                // Without AutoExpandOnClick a button with sub-items is split: its arrow part opens them.
                bool arrow = clickX >= button.Width - Math.Max(14, SubItemsExpandWidth);
                if (HasVisibleSubItems && !AutoExpandOnClick && !arrow)
                {
                    PerformClick();
                }
                else
                {
                    UserClick(button);
                }
                clickX = 0;
            };
            button.MouseDown += (s, e) => OnMouseDown(e);
            return button;
        }

        internal override void UpdateView(Control control)
        {
            CheckBox button = (CheckBox)control;
            button.Text = HasVisibleSubItems ? DisplayText + " \u25BE" : DisplayText;
            button.Image = image;
            button.TextImageRelation = ImagePosition == eImagePosition.Top ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText;
            button.Checked = isChecked;
        }

        internal override ToolStripItem CreateMenuItem(bool onStrip)
        {
            if (onStrip && !HasVisibleSubItems)
            {
                ToolStripButton stripButton = new ToolStripButton(DisplayText, image);
                stripButton.Checked = isChecked;
                stripButton.Click += (s, e) => PerformClick();
                stripButton.MouseDown += (s, e) => OnMouseDown(e);
                return stripButton;
            }
            ToolStripDropDownItem entry = onStrip ? (ToolStripDropDownItem)new ToolStripDropDownButton(DisplayText, image) : new ToolStripMenuItem(DisplayText, image);
            ToolStripMenuItem menuItem = entry as ToolStripMenuItem;
            if (menuItem != null)
            {
                menuItem.Checked = isChecked;
                if (Shortcuts.Count > 0)
                {
                    // Only the first shortcut is used, and only as text beside the menu entry; in
                    // the library, pressing an item's shortcut keys also runs the item.
                    menuItem.ShortcutKeyDisplayString = new KeysConverter().ConvertToString((Keys)Shortcuts[0]);
                }
            }
            entry.MouseDown += (s, e) => OnMouseDown(e);
            if (HasVisibleSubItems)
            {
                FillMenu(entry.DropDownItems, SubItems);
                entry.DropDownOpening += (s, e) =>
                {
                    OnPopupShowing(EventArgs.Empty);
                    entry.DropDownItems.Clear();
                    FillMenu(entry.DropDownItems, SubItems);
                };
                if (!AutoExpandOnClick)
                {
                    entry.Click += (s, e) => PerformClick();
                }
            }
            else
            {
                entry.Click += (s, e) => UserClick(null);
            }
            return entry;
        }
    }

    /// <summary>The application (File) button of the ribbon; its sub-items are the File menu.</summary>
    public class Office2007StartButton : ButtonItem
    {
        public Office2007StartButton()
        {
            AutoExpandOnClick = true;
            ShowSubItems = true;
        }

        public bool CanCustomize { get; set; }
        public eHotTrackingStyle HotTrackingStyle { get; set; }
        public int ImagePaddingHorizontal { get; set; }
        public int ImagePaddingVertical { get; set; }
        public bool ShowSubItems { get; set; }
    }

    /// <summary>A button that lets the user pick a colour (in a ColorDialog).</summary>
    public class ColorPickerDropDown : ButtonItem
    {
        private Color selectedColor = Color.Empty;

        public event EventHandler SelectedColorChanged;
        public event ColorPreviewEventHandler ColorPreview;
        public event EventHandler ExpandChange;

        /// <summary>The colour picked; setting a different colour raises SelectedColorChanged.</summary>
        public Color SelectedColor
        {
            get { return selectedColor; }
            set
            {
                if (selectedColor == value)
                {
                    return;
                }
                selectedColor = value;
                if (SelectedColorChanged != null)
                {
                    SelectedColorChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Opens the system ColorDialog at once, where the library's ColorPickerDropDown first
        /// drops down a palette of colours.
        /// </summary>
        internal override void UserClick(Control source)
        {
            base.PerformClick();
            Expanded(true);
            using (ColorDialog dialog = new ColorDialog())
            {
                dialog.FullOpen = true;
                if (!selectedColor.IsEmpty)
                {
                    dialog.Color = selectedColor;
                }
                DialogResult result = dialog.ShowDialog(source == null ? null : source.FindForm());
                Expanded(false);
                if (result == DialogResult.OK)
                {
                    // ColorPreview fires once, after OK and before SelectedColor changes, and
                    // carries no colour; the library raises it as the pointer moves over the
                    // palette colours.
                    if (ColorPreview != null)
                    {
                        ColorPreview(this, EventArgs.Empty);
                    }
                    SelectedColor = dialog.Color;
                }
            }
        }

        private void Expanded(bool value)
        {
            IsExpanded = value;
            if (ExpandChange != null)
            {
                ExpandChange(this, EventArgs.Empty);
            }
        }

        /// <summary>True while the colour dialog is open.</summary>
        internal bool IsExpanded { get; private set; }

        internal override ToolStripItem CreateMenuItem(bool onStrip)
        {
            ToolStripMenuItem entry = new ToolStripMenuItem(DisplayText, Image);
            entry.Click += (s, e) => UserClick(null);
            return entry;
        }
    }

    /// <summary>A tab of the ribbon; checking it shows its panel.</summary>
    public class RibbonTabItem : ButtonItem
    {
        private RibbonPanel panel;

        public bool AutoCheckOnClick { get; set; }
        public RibbonTabItemGroup Group { get; set; }

        public RibbonPanel Panel
        {
            get { return panel; }
            set
            {
                panel = value;
                Ribbon?.UpdateTabs();
            }
        }

        internal RibbonControl Ribbon
        {
            get { return HostControl as RibbonControl; }
        }

        public override bool Checked
        {
            get { return base.Checked; }
            set
            {
                base.Checked = value;
                if (value && Ribbon != null)
                {
                    Ribbon.SelectTab(this);
                }
            }
        }

        internal void SetCheckedOnly(bool value)
        {
            base.Checked = value;
        }

        /// <summary>Selects the tab (its panel is shown) and raises Click.</summary>
        public override void PerformClick()
        {
            Checked = true;
            base.PerformClick();
        }

        internal override ToolStripItem CreateMenuItem(bool onStrip)
        {
            ToolStripButton tab = new ToolStripButton(DisplayText);
            tab.Checked = Checked;
            tab.Click += (s, e) => PerformClick();
            // The group title only becomes the tab's tooltip; the library draws it as a coloured
            // caption above the tabs of the group.
            if (Group != null && !string.IsNullOrEmpty(Group.GroupTitle))
            {
                tab.ToolTipText = Group.GroupTitle;
            }
            return tab;
        }
    }

    public class LabelItem : BaseItem
    {
        internal override Control CreateView()
        {
            Label label = new Label();
            label.AutoSize = true;
            label.TextAlign = ContentAlignment.MiddleLeft;
            return label;
        }

        internal override ToolStripItem CreateMenuItem(bool onStrip)
        {
            return new ToolStripLabel(DisplayText);
        }
    }

    public class CheckBoxItem : BaseItem
    {
        private bool isChecked;

        public event CheckBoxChangeEventHandler CheckedChanged;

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
                UpdateView();
                if (CheckedChanged != null)
                {
                    CheckedChanged(this, new CheckBoxChangeEventArgs());
                }
            }
        }

        /// <summary>Toggles the check box and raises Click, as a click of the user.</summary>
        public override void PerformClick()
        {
            Checked = !Checked;
            base.PerformClick();
        }

        internal override Control CreateView()
        {
            CheckBox box = new CheckBox();
            box.AutoSize = true;
            box.AutoCheck = false;
            box.Click += (s, e) => PerformClick();
            return box;
        }

        internal override void UpdateView(Control control)
        {
            control.Text = DisplayText;
            ((CheckBox)control).Checked = isChecked;
        }

        internal override ToolStripItem CreateMenuItem(bool onStrip)
        {
            ToolStripMenuItem entry = new ToolStripMenuItem(DisplayText);
            entry.Checked = isChecked;
            entry.Click += (s, e) => PerformClick();
            FillMenu(entry.DropDownItems, SubItems);
            return entry;
        }
    }

    /// <summary>A text box with an optional caption.</summary>
    public class TextBoxItem : BaseItem
    {
        public delegate void TextChangedEventHandler(object sender);

        private readonly Label captionLabel = new Label();
        private string caption = "";

        public TextBoxItem()
        {
            TextBox = new TextBox();
            TextBox.Width = 100;
            TextBox.TextChanged += (s, e) =>
            {
                if (InputTextChanged != null)
                {
                    InputTextChanged(this);
                }
            };
        }

        public event TextChangedEventHandler InputTextChanged;

        public TextBox TextBox { get; private set; }
        public AccessibleRole AccessibleRole { get; set; }
        public bool GlobalItem { get; set; }
        public int TextBoxHeight { get; set; }
        public Color WatermarkColor { get; set; }
        /// <summary>
        /// WatermarkText and WatermarkColor are stored only, so no watermark is drawn in an empty
        /// box as the library does.
        /// </summary>
        public string WatermarkText { get; set; }

        public string Caption
        {
            get { return caption; }
            set
            {
                caption = value ?? "";
                UpdateView();
            }
        }

        public override string Text
        {
            get { return TextBox.Text; }
            set { TextBox.Text = value; }
        }

        public int MaxLength
        {
            get { return TextBox.MaxLength; }
            set { TextBox.MaxLength = value; }
        }

        public int TextBoxWidth
        {
            get { return TextBox.Width; }
            set
            {
                TextBox.Width = value;
                UpdateView();
            }
        }

        internal override Control CreateView()
        {
            return CaptionedView(captionLabel, TextBox);
        }

        internal override void UpdateView(Control control)
        {
            ArrangeCaption(control, captionLabel, caption, TextBox);
        }

        /// <summary>A panel with a caption label and an input control side by side.</summary>
        internal static Control CaptionedView(Label label, Control input)
        {
            Panel panel = new Panel();
            label.AutoSize = true;
            panel.Controls.Add(label);
            panel.Controls.Add(input);
            return panel;
        }

        internal static void ArrangeCaption(Control panel, Label label, string caption, Control input)
        {
            label.Text = caption;
            label.Visible = caption.Length > 0;
            int x = label.Visible ? label.PreferredWidth + 3 : 0;
            int height = Math.Max(input.Height, label.PreferredHeight);
            label.Location = new Point(0, (height - label.PreferredHeight) / 2);
            input.Location = new Point(x, (height - input.Height) / 2);
            panel.Size = new Size(x + input.Width, height);
        }
    }

    /// <summary>A drop-down list with an optional caption.</summary>
    public class ComboBoxItem : BaseItem
    {
        private readonly Label captionLabel = new Label();
        private string caption = "";

        public ComboBoxItem()
        {
            ComboBox = new ComboBox();
            ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            ComboBox.SelectedIndexChanged += (s, e) =>
            {
                if (SelectedIndexChanged != null)
                {
                    SelectedIndexChanged(this, e);
                }
            };
        }

        public event EventHandler SelectedIndexChanged;

        internal ComboBox ComboBox { get; private set; }
        public bool GlobalItem { get; set; }

        public ComboBox.ObjectCollection Items
        {
            get { return ComboBox.Items; }
        }

        public int SelectedIndex
        {
            get { return ComboBox.SelectedIndex; }
            set { ComboBox.SelectedIndex = value; }
        }

        public object SelectedItem
        {
            get { return ComboBox.SelectedItem; }
            set { ComboBox.SelectedItem = value; }
        }

        public string Caption
        {
            get { return caption; }
            set
            {
                caption = value ?? "";
                UpdateView();
            }
        }

        public int ComboWidth
        {
            get { return ComboBox.Width; }
            set
            {
                ComboBox.Width = value;
                UpdateView();
            }
        }

        public int DropDownHeight
        {
            get { return ComboBox.DropDownHeight; }
            set { ComboBox.DropDownHeight = value; }
        }

        internal override Control CreateView()
        {
            return TextBoxItem.CaptionedView(captionLabel, ComboBox);
        }

        internal override void UpdateView(Control control)
        {
            TextBoxItem.ArrangeCaption(control, captionLabel, caption, ComboBox);
        }
    }

    /// <summary>An item that shows any control.</summary>
    public class ControlContainerItem : BaseItem
    {
        private Control control;

        public bool AllowItemResize { get; set; }
        public eMenuVisibility MenuVisibility { get; set; }

        public Control Control
        {
            get { return control; }
            set
            {
                control = value;
                Relayout();
            }
        }

        internal override Control CreateView()
        {
            return null;
        }

        internal override ToolStripItem CreateMenuItem(bool onStrip)
        {
            if (control == null)
            {
                return new ToolStripLabel(DisplayText);
            }
            return new ToolStripControlHost(control);
        }
    }

    /// <summary>Customize entry of the quick access toolbar; not shown.</summary>
    public class QatCustomizeItem : BaseItem
    {
    }

    /// <summary>
    /// Empty body, holding no control, while the library's DockContainerItem shows one in a dock
    /// bar.
    /// </summary>
    public class DockContainerItem : BaseItem
    {
    }

    public class GalleryGroup : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
    }

    public class RibbonTabItemGroup : Component
    {
        public RibbonTabItemGroup()
        {
            Style = new ElementStyle();
        }

        public string Name { get; set; }
        public string GroupTitle { get; set; }
        public ElementStyle Style { get; private set; }
    }

    public class RibbonTabItemGroupCollection : List<RibbonTabItemGroup>
    {
        public void AddRange(RibbonTabItemGroup[] groups)
        {
            base.AddRange(groups);
        }
    }

    /// <summary>A command shared by buttons; a click of such a button raises Executed (sender: the button).</summary>
    public class Command : Component
    {
        public Command()
        {
        }

        public Command(IContainer container)
        {
            if (container != null)
            {
                container.Add(this);
            }
        }

        public event EventHandler Executed;

        public string Name { get; set; }

        internal void Execute(object source)
        {
            if (Executed != null)
            {
                Executed(source, EventArgs.Empty);
            }
        }
    }
}
