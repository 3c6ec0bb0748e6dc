// Stand-in for the DevComponents DotNetBar library (forms, buttons, labels, panels, tooltips), written from this project's calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// Empty body, so this is a plain WinForms Form without the styled window frame and caption
    /// that the library's form draws.
    /// </summary>
    public class Office2007Form : Form
    {
    }

    public class Office2007RibbonForm : Office2007Form
    {
    }

    /// <summary>Message box; shows a System.Windows.Forms.MessageBox and returns the answer.</summary>
    public class MessageBoxEx : Form
    {
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }

        public static DialogResult Show(string text, string caption)
        {
            return MessageBox.Show(text, caption);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(owner, text, caption, buttons, icon);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            return MessageBox.Show(owner, text, caption, buttons, icon, defaultButton);
        }

        /// <summary>The last argument is a display setting of the original and is ignored.</summary>
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton, bool setting)
        {
            return MessageBox.Show(owner, text, caption, buttons, icon, defaultButton);
        }
    }

    /// <summary>Base of the controls that show items.</summary>
    public class BaseItemControl : Control
    {
        public BaseItemControl()
        {
            // BackgroundStyle is created here but never read when painting, while the library
            // draws the control's background and border from it.
            BackgroundStyle = new ElementStyle();
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
        }

        public bool AntiAlias { get; set; }
        public ElementStyle BackgroundStyle { get; private set; }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            Invalidate();
        }
    }

    public class ItemControl : BaseItemControl
    {
        public bool ContainerControlProcessDialogKey { get; set; }
        public bool DragDropSupport { get; set; }
    }

    public class PopupItemControl : ItemControl
    {
        public eDotNetBarStyle Style { get; set; }
    }

    /// <summary>Base of the panels (GroupPanel, RibbonPanel).</summary>
    public class PanelControl : Panel
    {
        public PanelControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Style = new ElementStyle();
            StyleMouseDown = new ElementStyle();
            StyleMouseOver = new ElementStyle();
        }

        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public ElementStyle Style { get; private set; }
        public ElementStyle StyleMouseDown { get; private set; }
        public ElementStyle StyleMouseOver { get; private set; }
    }

    /// <summary>A push button; with sub-items it opens them as a drop-down menu.</summary>
    public class ButtonX : PopupItemControl
    {
        private readonly ButtonItem menu = new ButtonItem();
        private Image image;
        private bool pressed;

        public ButtonX()
        {
            SetStyle(ControlStyles.Selectable | ControlStyles.StandardClick, true);
            SetStyle(ControlStyles.StandardDoubleClick, false);
        }

        public bool AutoExpandOnClick { get; set; }
        public eButtonColor ColorTable { get; set; }

        public SubItemsCollection SubItems
        {
            get { return menu.SubItems; }
        }

        public Image Image
        {
            get { return image; }
            set
            {
                image = value;
                Invalidate();
            }
        }

        /// <summary>Does what a click of the user does.</summary>
        public void PerformClick()
        {
            if (CanSelect || Enabled)
            {
                OnClick(EventArgs.Empty);
            }
        }

        protected override void OnClick(EventArgs e)
        {
            bool popup = menu.HasVisibleSubItems;
            if (!popup || !AutoExpandOnClick)
            {
                base.OnClick(e);
            }
            if (popup)
            {
                menu.ShowPopup(this);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
            {
                pressed = true;
                Focus();
                Invalidate();
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            pressed = false;
            Invalidate();
            base.OnMouseUp(e);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            if (e.KeyCode == Keys.Space || e.KeyCode == Keys.Enter)
            {
                PerformClick();
            }
        }

        /// <summary>
        /// The button is drawn as a classic system button and ColorTable and Style are never read,
        /// whereas the library paints ButtonX in the colours of the chosen colour table and style.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle bounds = ClientRectangle;
            ControlPaint.DrawButton(e.Graphics, bounds, pressed ? ButtonState.Pushed : (Enabled ? ButtonState.Normal : ButtonState.Inactive));
            Rectangle textBounds = bounds;
            if (image != null)
            {
                int y = (bounds.Height - image.Height) / 2;
                e.Graphics.DrawImage(image, new Rectangle(4, Math.Max(0, y), image.Width, Math.Min(image.Height, bounds.Height)));
                textBounds = new Rectangle(image.Width + 6, 0, Math.Max(0, bounds.Width - image.Width - 8), bounds.Height);
            }
            string text = menu.HasVisibleSubItems ? Text + " \u25BE" : Text;
            TextRenderer.DrawText(e.Graphics, text, Font, textBounds, Enabled ? ForeColor : SystemColors.GrayText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
            if (Focused)
            {
                ControlPaint.DrawFocusRectangle(e.Graphics, Rectangle.Inflate(bounds, -3, -3));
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
    }

    /// <summary>A label that draws its text.</summary>
    public class LabelX : BaseItemControl
    {
        private bool wordWrap;

        public LabelX()
        {
            SetStyle(ControlStyles.Selectable, false);
            TextAlignment = StringAlignment.Near;
        }

        public StringAlignment TextAlignment { get; set; }
        public bool UseMnemonic { get; set; }

        public bool WordWrap
        {
            get { return wordWrap; }
            set
            {
                wordWrap = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Text is drawn as it is, so markup tags in it show literally and BackgroundStyle is not
        /// painted; the library's LabelX renders text markup.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextFormatFlags flags = TextFormatFlags.VerticalCenter;
            flags |= wordWrap ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis;
            if (!UseMnemonic)
            {
                flags |= TextFormatFlags.NoPrefix;
            }
            if (TextAlignment == StringAlignment.Center)
            {
                flags |= TextFormatFlags.HorizontalCenter;
            }
            else if (TextAlignment == StringAlignment.Far)
            {
                flags |= TextFormatFlags.Right;
            }
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText, flags);
        }
    }

    public class PanelEx : Panel
    {
        /// <summary>
        /// Style is stored but never painted, unlike the library's PanelEx, which draws its
        /// background and border from Style.
        /// </summary>
        public PanelEx()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Style = new ItemStyle();
        }

        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public Color DisabledBackColor { get; set; }
        public ItemStyle Style { get; private set; }
    }

    public class DocumentDockContainer
    {
    }

    /// <summary>A docking area; it only takes its place in the form.</summary>
    public class DockSite : Control
    {
        public DockSite()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        public DocumentDockContainer DocumentDockContainer { get; set; }
    }

    /// <summary>
    /// Empty body, with no pages and no Back, Next or Finish buttons, which the library's Wizard
    /// provides.
    /// </summary>
    public class Wizard : Control
    {
    }

    /// <summary>A splitter (System.Windows.Forms.Splitter); its colours are stored only.</summary>
    public class ExpandableSplitter : Splitter
    {
        /// <summary>
        /// No expand button is drawn and a click collapses nothing, while the library's
        /// ExpandableSplitter collapses and expands its control through such a button.
        /// </summary>
        public ExpandableSplitter()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        public Color BackColor2 { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public Color ExpandFillColor { get; set; }
        public eColorSchemePart ExpandFillColorSchemePart { get; set; }
        public Color ExpandLineColor { get; set; }
        public eColorSchemePart ExpandLineColorSchemePart { get; set; }
        public Color GripDarkColor { get; set; }
        public eColorSchemePart GripDarkColorSchemePart { get; set; }
        public Color GripLightColor { get; set; }
        public eColorSchemePart GripLightColorSchemePart { get; set; }
        public Color HotBackColor { get; set; }
        public Color HotBackColor2 { get; set; }
        public eColorSchemePart HotBackColor2SchemePart { get; set; }
        public eColorSchemePart HotBackColorSchemePart { get; set; }
        public Color HotExpandFillColor { get; set; }
        public eColorSchemePart HotExpandFillColorSchemePart { get; set; }
        public Color HotExpandLineColor { get; set; }
        public eColorSchemePart HotExpandLineColorSchemePart { get; set; }
        public Color HotGripDarkColor { get; set; }
        public eColorSchemePart HotGripDarkColorSchemePart { get; set; }
        public Color HotGripLightColor { get; set; }
        public eColorSchemePart HotGripLightColorSchemePart { get; set; }
        public eSplitterStyle Style { get; set; }
    }

    /// <summary>Holds the dock sites and the shortcuts of a form; stored only.</summary>
    public class DotNetBarManager : Component
    {
        public DotNetBarManager()
        {
            AutoDispatchShortcuts = new ShortcutsCollection();
        }

        public DotNetBarManager(IContainer container) : this()
        {
            if (container != null)
            {
                container.Add(this);
            }
        }

        public ShortcutsCollection AutoDispatchShortcuts { get; private set; }
        public DockSite BottomDockSite { get; set; }
        public DockSite LeftDockSite { get; set; }
        public DockSite RightDockSite { get; set; }
        public DockSite TopDockSite { get; set; }
        public DockSite ToolbarBottomDockSite { get; set; }
        public DockSite ToolbarLeftDockSite { get; set; }
        public DockSite ToolbarRightDockSite { get; set; }
        public DockSite ToolbarTopDockSite { get; set; }
        public bool EnableFullSizeDock { get; set; }
        public string LicenseKey { get; set; }
        public Form ParentForm { get; set; }
        public eDotNetBarStyle Style { get; set; }
    }

    /// <summary>Content of a tooltip.</summary>
    public class SuperTooltipInfo
    {
        public SuperTooltipInfo()
        {
        }

        public SuperTooltipInfo(string headerText, string footerText, string bodyText, Image bodyImage, Image footerImage, eTooltipColor color)
        {
            HeaderText = headerText;
            FooterText = footerText;
            BodyText = bodyText;
            BodyImage = bodyImage;
            FooterImage = footerImage;
            Color = color;
            HeaderVisible = true;
            FooterVisible = true;
        }

        public SuperTooltipInfo(string headerText, string footerText, string bodyText, Image bodyImage, Image footerImage, eTooltipColor color, bool headerVisible, bool footerVisible, Size customSize)
            : this(headerText, footerText, bodyText, bodyImage, footerImage, color)
        {
            HeaderVisible = headerVisible;
            FooterVisible = footerVisible;
            CustomSize = customSize;
        }

        public string HeaderText { get; set; }
        public string FooterText { get; set; }
        public string BodyText { get; set; }
        public Image BodyImage { get; set; }
        public Image FooterImage { get; set; }
        public eTooltipColor Color { get; set; }
        public bool HeaderVisible { get; set; }
        public bool FooterVisible { get; set; }
        public Size CustomSize { get; set; }

        /// <summary>The text shown: header, body and footer, one a line.</summary>
        internal string Text
        {
            get
            {
                IEnumerable<string> parts = new[] { HeaderVisible ? HeaderText : null, BodyText, FooterVisible ? FooterText : null };
                return string.Join(Environment.NewLine, parts.Where(p => !string.IsNullOrEmpty(p)));
            }
        }
    }

    /// <summary>Where a tooltip is placed; stored only.</summary>
    public class TooltipPosition
    {
        public int OffsetY { get; set; }
        public ePredefinedItemPosition PositionOffsetRelativeTo { get; set; }
    }

    /// <summary>Styles of the tooltip's content; stored only.</summary>
    public class TooltipItemStyles
    {
        public ElementStyle BackgroundStyle { get; private set; } = new ElementStyle();
        public ElementStyle MouseOverBackgroundStyle { get; private set; } = new ElementStyle();
        public ElementStyle MouseOverTitleStyle { get; private set; } = new ElementStyle();
        public ElementStyle TitleStyle { get; private set; } = new ElementStyle();
    }

    /// <summary>Tooltips: a control shows its tooltip through a System.Windows.Forms.ToolTip; an item stores it.</summary>
    public class SuperTooltip : Component
    {
        private readonly ToolTip toolTip = new ToolTip();

        public SuperTooltip()
        {
        }

        public SuperTooltip(IContainer container) : this()
        {
            if (container != null)
            {
                container.Add(this);
            }
        }

        public Font DefaultFont { get; set; }
        public SuperTooltipInfo DefaultTooltipSettings { get; set; }
        public string LicenseKey { get; set; }
        public ContentAlignment FooterImageAlignment { get; set; }
        public TooltipPosition BackstageTooltipPosition { get; private set; } = new TooltipPosition();
        public TooltipItemStyles ItemContainer { get; private set; } = new TooltipItemStyles();

        public void SetSuperTooltip(IComponent component, SuperTooltipInfo info)
        {
            Control control = component as Control;
            if (control != null)
            {
                // Only the joined text reaches the plain ToolTip, so the images, colour, custom
                // size and DefaultFont never show; the library's SuperTooltip draws a header, body
                // and footer with their images.
                toolTip.SetToolTip(control, info == null ? null : info.Text);
                return;
            }
            BaseItem item = component as BaseItem;
            if (item != null)
            {
                item.SuperTooltip = info;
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
