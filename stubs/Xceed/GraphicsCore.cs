// Stand-in for the Xceed Chart library (graphics settings: fills, text, enums), written from this project's calls.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Xceed.Chart.GraphicsCore
{
    // Names are persisted in the registry by ToString() and read back by name; Solid is 0.
    public enum LinePattern { Solid = 0, Dash, Dot, DashDot, DashDotDot, DashDot1 }
    /// <summary>
    /// Imitates the chart library's fill and text settings that the program uses. FillEffect
    /// records which kind of fill its last setter chose (solid, gradient, pattern or image).
    /// CreateBrush then builds the matching GDI+ brush, scales each colour's alpha by the
    /// transparency percent, and falls back to a solid brush when the image file is missing or
    /// fails to load. TextProperties.Draw measures the string and shifts it from the anchor
    /// according to the alignment. It rotates by Orientation, plus 90 for Rotated90, and can paint
    /// a translucent backplane behind the text. It returns the text's box when unrotated and a
    /// rough box around the anchor when rotated.
    /// </summary>
    public enum GradientStyle { Horizontal, Vertical, DiagonalUp, DiagonalDown, FromCorner, FromCenter }
    public enum GradientVariant { Variant1, Variant2, Variant3, Variant4 }
    public enum TextType { Simple, Smart, Screen, RichText, XMLFormatted, Value, XValue, Rotated90 }
    public enum HorzAlign { Left, Center, Right }
    public enum VertAlign { Top, Center, Bottom }
    public enum BackplaneStyle { None, AlphaRectangle }

    // PlotArea, Series and DataPoint are one value: the callers use all three names for a hit on a drawn series point.
    public enum ChartElement { Background = 0, PlotArea = 1, Series = 1, DataPoint = 1, Legend = 2, Axis = 3, Label = 4 }

    internal enum FillKind { Solid, Gradient, Pattern, Image }

    public class AdvancedGradient
    {
        public Color BackgroundColor { get; set; } = Color.White;
    }

    /// <summary>How an area is filled: solid colour, two-colour gradient, hatch pattern or image.</summary>
    public class FillEffect
    {
        private Color color, beginColor, endColor;
        internal FillKind Kind;
        internal float TransparencyPercent;

        public FillEffect() : this(Color.White) { }

        internal FillEffect(Color c)
        {
            color = beginColor = c;
            endColor = Color.White;
            ImageFileName = "";
        }

        public Color Color { get => color; set { color = value; Kind = FillKind.Solid; } }
        public Color BeginColor { get => beginColor; set { beginColor = value; Kind = FillKind.Gradient; } }
        public Color EndColor { get => endColor; set { endColor = value; Kind = FillKind.Gradient; } }
        public GradientStyle GradientStyle { get; private set; }
        public GradientVariant GradientVariant { get; private set; }
        public HatchStyle HatchStyle { get; private set; }
        public string ImageFileName { get; private set; }
        public AdvancedGradient AdvancedGradient { get; } = new AdvancedGradient();

        public void SetSolidColor(Color c) { Color = c; }

        public void SetGradient(GradientStyle style, GradientVariant variant, Color begin, Color end)
        {
            GradientStyle = style;
            GradientVariant = variant;
            beginColor = begin;
            endColor = end;
            color = begin;
            Kind = FillKind.Gradient;
        }

        public void SetPattern(HatchStyle hatch, Color fore, Color back)
        {
            HatchStyle = hatch;
            beginColor = fore;
            endColor = back;
            color = fore;
            Kind = FillKind.Pattern;
        }

        public void SetImage(string file)
        {
            ImageFileName = file ?? "";
            Kind = FillKind.Image;
        }

        public void SetTransparencyPercent(float percent) { TransparencyPercent = Math.Max(0, Math.Min(100, percent)); }

        /// <summary>Modal colour choice; the picked colour becomes a solid fill.</summary>
        public bool ShowEditor()
        {
            using (ColorDialog dlg = new ColorDialog { Color = color, FullOpen = true })
            {
                if (dlg.ShowDialog() != DialogResult.OK)
                    return false;
                SetSolidColor(dlg.Color);
                return true;
            }
        }

        internal Color MainColor => Alpha(Kind == FillKind.Solid ? color : beginColor);

        internal Color Alpha(Color c) => TransparencyPercent <= 0 ? c : Color.FromArgb((int)(c.A * (100 - TransparencyPercent) / 100), c);

        internal Brush CreateBrush(RectangleF r)
        {
            if (r.Width < 1) r.Width = 1;
            if (r.Height < 1) r.Height = 1;
            switch (Kind)
            {
                case FillKind.Gradient:
                    Color b = Alpha(beginColor), e = Alpha(endColor);
                    if (GradientVariant == GradientVariant.Variant2 || GradientVariant == GradientVariant.Variant4)
                    {
                        Color t = b; b = e; e = t;
                    }
                    if (GradientStyle == GradientStyle.FromCenter || GradientStyle == GradientStyle.FromCorner)
                    {
                        GraphicsPath path = new GraphicsPath();
                        path.AddEllipse(RectangleF.Inflate(r, r.Width * 0.25f, r.Height * 0.25f));
                        PathGradientBrush pb = new PathGradientBrush(path) { CenterColor = b, SurroundColors = new[] { e } };
                        if (GradientStyle == GradientStyle.FromCorner)
                            pb.CenterPoint = new PointF(r.Left, r.Top);
                        return pb;
                    }
                    float angle = GradientStyle == GradientStyle.Horizontal ? 90 : GradientStyle == GradientStyle.Vertical ? 0
                        : GradientStyle == GradientStyle.DiagonalUp ? -45 : 45;
                    return new LinearGradientBrush(r, b, e, angle);
                case FillKind.Pattern:
                    return new HatchBrush(HatchStyle, Alpha(beginColor), Alpha(endColor));
                case FillKind.Image:
                    try
                    {
                        if (System.IO.File.Exists(ImageFileName))
                            return new TextureBrush(Image.FromFile(ImageFileName));
                    }
                    catch (Exception) { }
                    return new SolidBrush(Alpha(beginColor));
                default:
                    return new SolidBrush(Alpha(color));
            }
        }
    }

    public class Backplane
    {
        public BackplaneStyle Style { get; set; }
        public bool Visible { get; set; }
    }

    /// <summary>Font, colour, alignment and rotation of a text.</summary>
    public class TextProperties
    {
        public TextProperties() : this(new Font("Arial", 9f), Color.Black) { }

        internal TextProperties(Font font, Color color)
        {
            Font = font;
            FillEffect = new FillEffect(color);
        }

        public FillEffect FillEffect { get; }
        public Font Font { get; set; }
        public HorzAlign HorzAlign { get; set; } = HorzAlign.Center;
        public VertAlign VertAlign { get; set; } = VertAlign.Center;
        public float Orientation { get; set; }
        public TextType TextType { get; set; }
        public Backplane Backplane { get; } = new Backplane();

        internal float Angle => TextType == TextType.Rotated90 ? Orientation + 90 : Orientation;

        /// <summary>Draws text with its anchor at (x, y), aligned by HorzAlign/VertAlign and rotated by the orientation.</summary>
        internal RectangleF Draw(Graphics g, string text, float x, float y) => Draw(g, text, x, y, false);

        /// <summary>As Draw; with endAtAnchor a rotated text ends at the anchor (axis labels hanging below a tick).</summary>
        internal RectangleF Draw(Graphics g, string text, float x, float y, bool endAtAnchor)
        {
            if (string.IsNullOrEmpty(text))
                return RectangleF.Empty;
            Font font = Font ?? Control.DefaultFont;
            SizeF size = g.MeasureString(text, font);
            float dx = HorzAlign == HorzAlign.Left ? 0 : HorzAlign == HorzAlign.Right ? -size.Width : -size.Width / 2;
            float dy = VertAlign == VertAlign.Top ? 0 : VertAlign == VertAlign.Bottom ? -size.Height : -size.Height / 2;
            if (endAtAnchor && Angle != 0)
            {
                dx = Angle > 0 ? -size.Width : 0;
                dy = -size.Height / 2;
            }
            GraphicsState state = g.Save();
            g.TranslateTransform(x, y);
            if (Angle != 0)
                g.RotateTransform(-Angle);
            RectangleF box = new RectangleF(dx, dy, size.Width, size.Height);
            if (Backplane.Visible || Backplane.Style == BackplaneStyle.AlphaRectangle)
            {
                using (Brush back = new SolidBrush(Color.FromArgb(160, Color.White)))
                    g.FillRectangle(back, box);
                g.DrawRectangle(Pens.Gray, box.X, box.Y, box.Width, box.Height);
            }
            using (Brush brush = FillEffect.CreateBrush(box))
                g.DrawString(text, font, brush, box.Location);
            g.Restore(state);
            return Angle == 0 ? new RectangleF(x + dx, y + dy, size.Width, size.Height)
                : RectangleF.FromLTRB(x - size.Height, y - size.Width, x + size.Height, y + size.Width);
        }
    }
}
