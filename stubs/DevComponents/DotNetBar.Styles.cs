// Stand-in for the DevComponents DotNetBar library (style settings and enums), written from this project's calls.
// Every setting here is only stored: it has no effect on what is drawn.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    [Flags]
    public enum eBorderSide { None = 0, Left = 1, Right = 2, Top = 4, Bottom = 8, All = 15 }

    public enum eBorderType { None, SingleLine }

    public enum eButtonColor { Flat, BlueWithBackground, OrangeWithBackground, Office2007WithBackground }

    public enum eButtonStyle { Default, ImageAndText }

    public enum eCheckBoxStyle { CheckBox, RadioButton }

    public enum eColorSchemePart
    {
        None, PanelBackground, PanelBackground2, PanelBorder, PanelText, BarBackground, BarBackground2,
        BarDockedBorder, BarDockedBackground, ItemText, ItemPressedBackground, ItemPressedBackground2, ItemSeparator
    }

    public enum eCornerType { Square, Rounded }

    public enum eDotNetBarStyle { StyleManagerControlled, Office2003, Office2007, Office2010, Windows7, Metro }

    public enum eHorizontalItemsAlignment { Left, Center, Right }

    public enum eHotTrackingStyle { Default, Image }

    public enum eImagePosition { Left, Top }

    public enum eItemAlignment { Near, Far }

    public enum eMenuVisibility { VisibleAlways, VisibleIfRecentlyUsed }

    public enum eOrientation { Horizontal, Vertical }

    public enum ePredefinedItemPosition { ShortcutText }

    public enum eSplitterStyle { Default, Office2007 }

    public enum eStyle { Office2007, Metro, Office2007Blue, Office2007Silver, Office2007Black, Office2016 }

    public enum eStyleBorderType { None, Solid }

    public enum eStyleTextAlignment { Near, Center, Far }

    public enum eTabCloseButtonPosition { Left, Right }

    public enum eTabLayoutType { FixedWithNavigationBox }

    public enum eTooltipColor { Office2003, Office2007, Gray, Yellow, Lemon, White }

    public enum eVerticalItemsAlignment { Top, Middle, Bottom }

    /// <summary>A keyboard shortcut; each value is the matching <see cref="Keys"/> combination.</summary>
    public enum eShortcut
    {
        None = 0,
        F1 = Keys.F1, F2 = Keys.F2,
        Del = Keys.Delete, Ins = Keys.Insert,
        CtrlA = Keys.Control | Keys.A, CtrlC = Keys.Control | Keys.C, CtrlD = Keys.Control | Keys.D,
        CtrlE = Keys.Control | Keys.E, CtrlF = Keys.Control | Keys.F, CtrlG = Keys.Control | Keys.G,
        CtrlH = Keys.Control | Keys.H, CtrlI = Keys.Control | Keys.I, CtrlK = Keys.Control | Keys.K,
        CtrlP = Keys.Control | Keys.P, CtrlR = Keys.Control | Keys.R, CtrlS = Keys.Control | Keys.S,
        CtrlT = Keys.Control | Keys.T, CtrlV = Keys.Control | Keys.V, CtrlW = Keys.Control | Keys.W,
        CtrlX = Keys.Control | Keys.X, CtrlY = Keys.Control | Keys.Y, CtrlZ = Keys.Control | Keys.Z,
        CtrlUp = Keys.Control | Keys.Up, CtrlDown = Keys.Control | Keys.Down,
        CtrlF2 = Keys.Control | Keys.F2, CtrlF3 = Keys.Control | Keys.F3,
        CtrlF5 = Keys.Control | Keys.F5, CtrlF6 = Keys.Control | Keys.F6,
        CtrlShiftC = Keys.Control | Keys.Shift | Keys.C, CtrlShiftP = Keys.Control | Keys.Shift | Keys.P
    }

    /// <summary>Style of an element (background, border, text); stored only.</summary>
    public class ElementStyle : Component
    {
        public ElementStyle()
        {
            BackColorBlend = new BackgroundColorBlendCollection();
        }

        public string Name { get; set; }
        public string Class { get; set; }
        public string Description { get; set; }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public BackgroundColorBlendCollection BackColorBlend { get; private set; }
        public int BackColorGradientAngle { get; set; }
        public eStyleBorderType Border { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public int BorderTopWidth { get; set; }
        public int BorderBottomWidth { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public Color BorderColor { get; set; }
        public eColorSchemePart BorderColorSchemePart { get; set; }
        public eColorSchemePart BorderTopColorSchemePart { get; set; }
        public int CornerDiameter { get; set; }
        public eCornerType CornerType { get; set; }
        public int PaddingTop { get; set; }
        public int PaddingBottom { get; set; }
        public int PaddingLeft { get; set; }
        public int PaddingRight { get; set; }
        public eStyleTextAlignment TextAlignment { get; set; }
        public eStyleTextAlignment TextLineAlignment { get; set; }
        public Color TextColor { get; set; }
        public eColorSchemePart TextColorSchemePart { get; set; }
        public Color TextShadowColor { get; set; }
        public Point TextShadowOffset { get; set; }
    }

    public class BackgroundColorBlend
    {
        public BackgroundColorBlend(Color color, float position)
        {
            Color = color;
            Position = position;
        }

        public Color Color { get; set; }
        public float Position { get; set; }
    }

    public class BackgroundColorBlendCollection : List<BackgroundColorBlend>
    {
        public void AddRange(BackgroundColorBlend[] blends)
        {
            base.AddRange(blends);
        }
    }

    /// <summary>A colour given directly or by a colour scheme part; stored only.</summary>
    public class ColorEx
    {
        public Color Color { get; set; }
        public eColorSchemePart ColorSchemePart { get; set; }
    }

    /// <summary>Style of a panel (PanelEx, TabControlPanel); stored only.</summary>
    public class ItemStyle
    {
        public ItemStyle()
        {
            BackColor1 = new ColorEx();
            BackColor2 = new ColorEx();
            BorderColor = new ColorEx();
            ForeColor = new ColorEx();
        }

        public StringAlignment Alignment { get; set; }
        public ColorEx BackColor1 { get; private set; }
        public ColorEx BackColor2 { get; private set; }
        public ColorEx BorderColor { get; private set; }
        public ColorEx ForeColor { get; private set; }
        public eBorderType Border { get; set; }
        public eBorderSide BorderSide { get; set; }
        public int GradientAngle { get; set; }
    }

    /// <summary>Texts of the ribbon's own menus; stored only.</summary>
    public class RibbonLocalization
    {
        public string MaximizeRibbonText { get; set; }
        public string MinimizeRibbonText { get; set; }
        public string QatAddItemText { get; set; }
        public string QatCustomizeMenuLabel { get; set; }
        public string QatCustomizeText { get; set; }
        public string QatDialogAddButton { get; set; }
        public string QatDialogCancelButton { get; set; }
        public string QatDialogCaption { get; set; }
        public string QatDialogCategoriesLabel { get; set; }
        public string QatDialogOkButton { get; set; }
        public string QatDialogPlacementCheckbox { get; set; }
        public string QatDialogRemoveButton { get; set; }
        public string QatPlaceAboveRibbonText { get; set; }
        public string QatPlaceBelowRibbonText { get; set; }
        public string QatRemoveItemText { get; set; }
    }

    /// <summary>Application-wide style choice; stored only.</summary>
    public class StyleManager : Component
    {
        public StyleManager()
        {
        }

        public StyleManager(IContainer container)
        {
            if (container != null)
            {
                container.Add(this);
            }
        }

        public eStyle ManagerStyle { get; set; }
        public Metro.ColorTables.MetroColorGeneratorParameters MetroColorParameters { get; set; }
    }
}

namespace DevComponents.DotNetBar.Rendering
{
    public enum eOffice2007ColorScheme { Blue, Silver, Black }
}

namespace DevComponents.DotNetBar.Metro.ColorTables
{
    public class MetroColorGeneratorParameters
    {
        public MetroColorGeneratorParameters(Color canvasColor, Color baseColor)
        {
            CanvasColor = canvasColor;
            BaseColor = baseColor;
        }

        public Color CanvasColor { get; private set; }
        public Color BaseColor { get; private set; }
    }
}
