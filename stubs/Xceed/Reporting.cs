// Stand-in for the Xceed Grid library (grid reports: style sheets, report preview and printing), written from this project's calls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace Xceed.Grid.Reporting
{
    /// <summary>Colours and font of a printed grid report; kept as a small XML file.</summary>
    public class ReportStyleSheet
    {
        public static readonly ReportStyleSheet Contemporary = new ReportStyleSheet("Contemporary", Color.FromArgb(64, 64, 64), Color.White, Color.FromArgb(240, 240, 240), "Segoe UI", 9);
        public static readonly ReportStyleSheet CorporateAerated = new ReportStyleSheet("CorporateAerated", Color.FromArgb(0, 51, 102), Color.White, Color.White, "Arial", 10);
        public static readonly ReportStyleSheet CorporateCompact = new ReportStyleSheet("CorporateCompact", Color.FromArgb(0, 51, 102), Color.White, Color.FromArgb(232, 238, 247), "Arial", 8);
        public static readonly ReportStyleSheet CorporateConfidential = new ReportStyleSheet("CorporateConfidential", Color.DarkRed, Color.White, Color.FromArgb(250, 235, 235), "Arial", 9);
        public static readonly ReportStyleSheet CorporateLined = new ReportStyleSheet("CorporateLined", Color.White, Color.Black, Color.White, "Arial", 9);
        public static readonly ReportStyleSheet SoftGray = new ReportStyleSheet("SoftGray", Color.Gainsboro, Color.Black, Color.WhiteSmoke, "Tahoma", 9);
        public static readonly ReportStyleSheet SteelBlue = new ReportStyleSheet("SteelBlue", Color.SteelBlue, Color.White, Color.AliceBlue, "Verdana", 8);
        public static readonly ReportStyleSheet Typewriter = new ReportStyleSheet("Typewriter", Color.White, Color.Black, Color.White, "Courier New", 9);

        internal string Name;
        internal Color HeaderBackColor, HeaderForeColor, AlternateBackColor;
        internal string FontName;
        internal float FontSize;

        private ReportStyleSheet(string name, Color headerBack, Color headerFore, Color alternate, string font, float size)
        {
            Name = name;
            HeaderBackColor = headerBack;
            HeaderForeColor = headerFore;
            AlternateBackColor = alternate;
            FontName = font;
            FontSize = size;
        }

        public void Save(string file, bool overwrite)
        {
            if (!overwrite && File.Exists(file))
                throw new IOException("The file already exists: " + file);
            using (XmlWriter w = XmlWriter.Create(file, new XmlWriterSettings { Indent = true }))
            {
                w.WriteStartElement("ReportStyleSheet");
                w.WriteAttributeString("Name", Name);
                w.WriteAttributeString("HeaderBackColor", HeaderBackColor.ToArgb().ToString());
                w.WriteAttributeString("HeaderForeColor", HeaderForeColor.ToArgb().ToString());
                w.WriteAttributeString("AlternateBackColor", AlternateBackColor.ToArgb().ToString());
                w.WriteAttributeString("FontName", FontName);
                w.WriteAttributeString("FontSize", FontSize.ToString(System.Globalization.CultureInfo.InvariantCulture));
                w.WriteEndElement();
            }
        }

        internal static ReportStyleSheet Load(string file)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            XmlElement e = doc.DocumentElement;
            Func<string, Color> color = a => Color.FromArgb(int.Parse(e.GetAttribute(a)));
            return new ReportStyleSheet(e.GetAttribute("Name"), color("HeaderBackColor"), color("HeaderForeColor"), color("AlternateBackColor"),
                e.GetAttribute("FontName"), float.Parse(e.GetAttribute("FontSize"), System.Globalization.CultureInfo.InvariantCulture));
        }
    }

    /// <summary>Paints a grid's visible columns and rows as report pages, with the report title.</summary>
    internal class GridReport
    {
        private readonly GridControl grid;
        private readonly ReportStyleSheet style;
        private int nextRow, page;
        private float[] widths;
        private float fontSize;

        private GridReport(GridControl grid, ReportStyleSheet style)
        {
            this.grid = grid;
            this.style = style ?? ReportStyleSheet.SoftGray;
        }

        internal static PrintDocument CreateDocument(GridControl grid, ReportStyleSheet style)
        {
            GridReport report = new GridReport(grid, style);
            PrintDocument doc = new PrintDocument { DocumentName = string.IsNullOrEmpty(grid.ReportSettings.Title) ? grid.Name : grid.ReportSettings.Title };
            doc.BeginPrint += (s, e) => { report.nextRow = 0; report.page = 0; };
            doc.PrintPage += report.PrintPage;
            return doc;
        }

        internal static void Print(GridControl grid, ReportStyleSheet style)
        {
            using (PrintDocument doc = CreateDocument(grid, style))
                doc.Print();
        }

        /// <summary>Renders the report pages as letter-size images at 100 dots per inch, for the preview.</summary>
        internal static List<Bitmap> RenderPages(GridControl grid, ReportStyleSheet style)
        {
            GridReport report = new GridReport(grid, style);
            List<Bitmap> pages = new List<Bitmap>();
            bool more = true;
            while (more && pages.Count < 200)
            {
                Bitmap bitmap = new Bitmap(850, 1100);
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    g.Clear(Color.White);
                    more = report.PrintPage(g, new Rectangle(75, 75, 700, 950));
                }
                pages.Add(bitmap);
            }
            return pages;
        }

        // Drawn in points, the margins converted from hundredths of an inch: Mono's print drawing places
        // text in points whatever the page unit, so in its default unit the text misses its cells.
        private void PrintPage(object sender, PrintPageEventArgs e)
        {
            e.Graphics.PageUnit = GraphicsUnit.Point;
            Rectangle m = e.MarginBounds;
            e.HasMorePages = PrintPage(e.Graphics, Rectangle.Round(new RectangleF(m.X * 0.72f, m.Y * 0.72f, m.Width * 0.72f, m.Height * 0.72f)));
        }

        // Paints the next page into the margins; true while rows are left.
        private bool PrintPage(Graphics g, Rectangle m)
        {
            page++;
            int firstRow = nextRow;
            List<Column> columns = new List<Column>();
            foreach (Column c in grid.Columns)
                if (c.Visible) columns.Add(c);
            if (widths == null)
                FitColumns(g, columns, m.Width);
            using (Font font = new Font(style.FontName, fontSize))
            using (Font bold = new Font(style.FontName, fontSize, FontStyle.Bold))
            using (Font titleFont = new Font(style.FontName, style.FontSize + 6, FontStyle.Bold))
            {
                float y = m.Top, rowHeight = font.GetHeight(g) + 6;
                if (page == 1 && !string.IsNullOrEmpty(grid.ReportSettings.Title))
                {
                    g.DrawString(grid.ReportSettings.Title, titleFont, Brushes.Black, m.Left, y);
                    y += titleFont.GetHeight(g) + 10;
                }
                StringFormat clip = new StringFormat { Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap, LineAlignment = StringAlignment.Center };
                float x = m.Left;
                using (Brush headerBack = new SolidBrush(style.HeaderBackColor))
                using (Brush headerFore = new SolidBrush(style.HeaderForeColor))
                    for (int c = 0; c < columns.Count; c++)
                    {
                        RectangleF r = new RectangleF(x, y, widths[c], rowHeight);
                        g.FillRectangle(headerBack, r);
                        g.DrawRectangle(Pens.Gray, r.X, r.Y, r.Width, r.Height);
                        g.DrawString(columns[c].Title, bold, headerFore, RectangleF.Inflate(r, -2, 0), clip);
                        x += widths[c];
                    }
                y += rowHeight;
                using (Brush alternate = new SolidBrush(style.AlternateBackColor))
                    while (nextRow < grid.DataRows.Count && y + rowHeight <= m.Bottom)
                    {
                        DataRow row = grid.DataRows[nextRow];
                        x = m.Left;
                        for (int c = 0; c < columns.Count; c++)
                        {
                            RectangleF r = new RectangleF(x, y, widths[c], rowHeight);
                            if (nextRow % 2 == 1) g.FillRectangle(alternate, r);
                            g.DrawRectangle(Pens.LightGray, r.X, r.Y, r.Width, r.Height);
                            Cell cell = CellOf(row, columns[c]);
                            using (Brush fore = new SolidBrush(cell.ForeColor.IsEmpty ? Color.Black : cell.ForeColor))
                                g.DrawString(cell.GetDisplayText(), font, fore, RectangleF.Inflate(r, -2, 0), clip);
                            x += widths[c];
                        }
                        y += rowHeight;
                        nextRow++;
                    }
                g.DrawString("Page " + page, font, Brushes.Gray, m.Right - 60, m.Bottom + 5);
            }
            // A page with no room for a row ends the report rather than asking for endless pages.
            return nextRow < grid.DataRows.Count && nextRow > firstRow;
        }

        private Cell CellOf(DataRow row, Column column) => row.Cells[grid.View.Columns.IndexOf(column.View)];

        // Each column as wide as its widest text (title or cell); a smaller type when together they are wider than the page.
        private void FitColumns(Graphics g, List<Column> columns, float pageWidth)
        {
            fontSize = style.FontSize;
            for (int pass = 0; pass < 6; pass++)
            {
                using (Font font = new Font(style.FontName, fontSize))
                using (Font bold = new Font(style.FontName, fontSize, FontStyle.Bold))
                    widths = columns.ConvertAll(c =>
                    {
                        float width = g.MeasureString(c.Title ?? "", bold).Width;
                        foreach (DataRow row in grid.DataRows)
                            width = Math.Max(width, g.MeasureString(CellOf(row, c).GetDisplayText(), font).Width);
                        return width + 6;
                    }).ToArray();
                float total = 0;
                foreach (float w in widths) total += w;
                if (total <= pageWidth)
                    return;
                fontSize *= pageWidth / total * 0.98f;
            }
        }
    }

    /// <summary>Previews a grid as a report, with a choice of the style sheets found in the styles folder, and prints it.</summary>
    public class GenerateReportForm : Form
    {
        private readonly GridControl grid;
        private readonly FlowLayoutPanel preview = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false, BackColor = Color.Gray };
        private ReportStyleSheet style;
        private readonly ComboBox styles = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 200 };
        private readonly Dictionary<string, string> styleFiles = new Dictionary<string, string>();

        public GenerateReportForm(GridControl grid, string stylesFolder)
        {
            this.grid = grid;
            Text = "Generate Report";
            Size = new Size(900, 700);
            StartPosition = FormStartPosition.CenterParent;
            FlowLayoutPanel bar = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34, Padding = new Padding(4) };
            Button print = new Button { Text = "Print...", AutoSize = true };
            Button close = new Button { Text = "Close", AutoSize = true, DialogResult = DialogResult.Cancel };
            print.Click += (s, e) =>
            {
                try
                {
                    using (PrintDocument document = GridReport.CreateDocument(grid, style))
                    using (PrintDialog dialog = new PrintDialog { Document = document, UseEXDialog = true })
                        if (dialog.ShowDialog(this) == DialogResult.OK)
                            document.Print();
                }
                catch (InvalidPrinterException ex)
                {
                    MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            };
            bar.Controls.AddRange(new Control[] { new Label { Text = "Style:", AutoSize = true, Margin = new Padding(3, 8, 3, 3) }, styles, print, close });
            Controls.Add(preview);
            Controls.Add(bar);
            CancelButton = close;
            if (!string.IsNullOrEmpty(stylesFolder) && Directory.Exists(stylesFolder))
                foreach (string file in Directory.GetFiles(stylesFolder, "*.xml"))
                {
                    styleFiles[Path.GetFileNameWithoutExtension(file)] = file;
                    styles.Items.Add(Path.GetFileNameWithoutExtension(file));
                }
            styles.SelectedIndexChanged += (s, e) => ShowStyle();
            if (styles.Items.Count > 0)
                styles.SelectedIndex = 0;
            else
                ShowStyle();
        }

        private void ShowStyle()
        {
            style = null;
            if (styles.SelectedItem != null)
                try { style = ReportStyleSheet.Load(styleFiles[(string)styles.SelectedItem]); }
                catch (Exception) { }
            ClearPages();
            foreach (Bitmap page in GridReport.RenderPages(grid, style))
                preview.Controls.Add(new PictureBox { Image = page, SizeMode = PictureBoxSizeMode.AutoSize, Margin = new Padding(10) });
        }

        private void ClearPages()
        {
            List<Image> pages = new List<Image>();
            foreach (Control c in preview.Controls)
                if (c is PictureBox box && box.Image != null)
                    pages.Add(box.Image);
            preview.Controls.Clear();   // first, so that no layout measures a picture already disposed
            foreach (Image page in pages)
                page.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                ClearPages();
            base.Dispose(disposing);
        }
    }
}
