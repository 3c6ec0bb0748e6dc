// Stand-in for the Xceed Chart library (line properties and free chart labels), written from this project's calls.
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Xceed.Chart.GraphicsCore;

namespace Xceed.Chart.Standard
{
    /// <summary>Colour, width and dash pattern of a line.</summary>
    public class LineProperties
    {
        public LineProperties() : this(Color.Black, 1) { }

        internal LineProperties(Color color, int width)
        {
            Color = color;
            Width = width;
        }

        public Color Color { get; set; }
        public int Width { get; set; }
        public LinePattern Pattern { get; set; }
        public int Factor { get; set; } = 1;

        internal Pen CreatePen()
        {
            Pen pen = new Pen(Color, Math.Max(1, Width));
            float f = Math.Max(1, Factor);
            switch (Pattern)
            {
                case LinePattern.Dash: pen.DashPattern = new[] { 3f * f, 1f * f }; break;
                case LinePattern.Dot: pen.DashPattern = new[] { 1f * f, 1f * f }; break;
                case LinePattern.DashDot:
                case LinePattern.DashDot1: pen.DashPattern = new[] { 3f * f, 1f * f, 1f * f, 1f * f }; break;
                case LinePattern.DashDotDot: pen.DashPattern = new[] { 3f * f, 1f * f, 1f * f, 1f * f, 1f * f, 1f * f }; break;
            }
            return pen;
        }

        /// <summary>Modal editor: colour, width and pattern, changed in place when confirmed.</summary>
        public bool ShowEditor()
        {
            using (Form form = new Form { Text = "Line Properties", FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent, ClientSize = new Size(260, 150), MinimizeBox = false, MaximizeBox = false })
            {
                Color picked = Color;
                Button colorButton = new Button { Text = "Color...", BackColor = picked, Location = new Point(90, 10), Width = 150 };
                colorButton.Click += (s, e) =>
                {
                    using (ColorDialog dlg = new ColorDialog { Color = picked, FullOpen = true })
                        if (dlg.ShowDialog(form) == DialogResult.OK)
                            colorButton.BackColor = picked = dlg.Color;
                };
                NumericUpDown width = new NumericUpDown { Minimum = 0, Maximum = 20, Value = Math.Max(0, Math.Min(20, Width)), Location = new Point(90, 45), Width = 150 };
                ComboBox pattern = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(90, 80), Width = 150 };
                pattern.Items.AddRange(Enum.GetNames(typeof(LinePattern)));
                pattern.SelectedItem = Pattern.ToString();
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(90, 115) };
                Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(170, 115) };
                form.Controls.AddRange(new Control[]
                {
                    new Label { Text = "Color", Location = new Point(10, 14), AutoSize = true }, colorButton,
                    new Label { Text = "Width", Location = new Point(10, 48), AutoSize = true }, width,
                    new Label { Text = "Pattern", Location = new Point(10, 83), AutoSize = true }, pattern, ok, cancel
                });
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                if (form.ShowDialog() != DialogResult.OK)
                    return false;
                Color = picked;
                Width = (int)width.Value;
                if (pattern.SelectedItem != null)
                    Pattern = (LinePattern)Enum.Parse(typeof(LinePattern), (string)pattern.SelectedItem);
                return true;
            }
        }
    }

    /// <summary>A free text placed on the chart at a position given in percent of the control.</summary>
    public class ChartLabel
    {
        public ChartLabel()
        {
            TextProps = new TextProperties(new Font("Arial", 10f), Color.Black) { VertAlign = VertAlign.Top };
        }

        public string Text { get; set; } = "";
        public TextProperties TextProps { get; }
        public float HorizontalMargin { get; set; } = 50;
        public float VerticalMargin { get; set; } = 2;

        internal RectangleF Draw(Graphics g, Rectangle bounds)
        {
            return TextProps.Draw(g, Text, bounds.X + bounds.Width * HorizontalMargin / 100f, bounds.Y + bounds.Height * VerticalMargin / 100f);
        }
    }

    public class ChartLabelCollection : CollectionBase
    {
        public ChartLabel this[int index] => (ChartLabel)List[index];
        public int Add(object label) => List.Add(label);
        public bool Contains(object label) => List.Contains(label);
        public void Remove(object label) => List.Remove(label);
    }
}
