// Stand-in for the Xceed Chart library (chart control, mouse tools including the 3-D trackball, image export, printing), written from this project's calls.
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using Xceed.Chart.Core;
using Xceed.Chart.Standard;

namespace Xceed.Chart
{
    public static class Licenser
    {
        /// <summary>
        /// In this stub the key is only stored and never checked. Xceed's licenser validates the
        /// key, and the library raises a license exception when the key is missing or not valid.
        /// </summary>
        public static string LicenseKey { get; set; }
    }

    /// <summary>A control that draws its charts, legend and labels, and answers hit tests on what it drew.</summary>
    public class ChartControl : Control
    {
        private readonly ChartRenderer renderer = new ChartRenderer();
        private readonly ToolTip toolTip = new ToolTip();
        private string shownTooltip;
        internal InteractivityOperation ActiveOperation;
        internal Rectangle DragRectangle;

        public ChartControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            Charts = new ChartCollection { new Core.Chart() };
            Legends = new LegendCollection();
            Legends.Add(new Legend(this));
            InteractivityOperations = new InteractivityOperationsCollection(this);
            ImageExport = new ImageExport(this);
            PrintManager = new PrintManager(this);
        }

        public ChartCollection Charts { get; }
        public LegendCollection Legends { get; }
        public ChartLabelCollection Labels { get; } = new ChartLabelCollection();
        public Background Background { get; } = new Background();
        public InteractivityOperationsCollection InteractivityOperations { get; }
        public ImageExport ImageExport { get; }
        public PrintManager PrintManager { get; }

        /// <summary>What is drawn at (x, y) in client pixels; never null.</summary>
        public HitTestResult HitTest(int x, int y)
        {
            LayOut(ClientRectangle);
            return renderer.HitTest(this, x, y);
        }

        internal ChartRenderer.PlotInfo PlotAt(Point p)
        {
            LayOut(ClientRectangle);
            foreach (ChartRenderer.PlotInfo info in renderer.Plots)
                if (info.Plot.Contains(p))
                    return info;
            return renderer.Plots.Count > 0 ? renderer.Plots[0] : null;
        }

        private void LayOut(Rectangle bounds)
        {
            using (Bitmap scratch = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(scratch))
                renderer.Draw(g, this, bounds.Width > 0 && bounds.Height > 0 ? bounds : new Rectangle(0, 0, 800, 600));
        }

        internal void Render(Graphics g, Rectangle bounds) => new ChartRenderer().Draw(g, this, bounds);

        protected override void OnPaint(PaintEventArgs e)
        {
            renderer.Draw(e.Graphics, this, ClientRectangle);
            if (!DragRectangle.IsEmpty)
                using (Pen pen = new Pen(Color.Black) { DashStyle = System.Drawing.Drawing2D.DashStyle.Dash })
                    e.Graphics.DrawRectangle(pen, DragRectangle);
            base.OnPaint(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            foreach (InteractivityOperation op in InteractivityOperations)
                if (op.MouseDown(this, e))
                {
                    ActiveOperation = op;
                    Capture = true;
                    break;
                }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (ActiveOperation != null)
            {
                ActiveOperation.MouseMove(this, e);
                return;
            }
            TooltipOperation tips = null;
            foreach (InteractivityOperation op in InteractivityOperations)
                if (op is TooltipOperation t) tips = t;
            string text = null;
            if (tips != null)
            {
                HitTestResult hit = HitTest(e.X, e.Y);
                if (hit.Series != null && hit.ChartElement != GraphicsCore.ChartElement.Legend)
                    text = hit.Series.Interactivity.TooltipFor(hit.DataPointIndex);
                toolTip.AutoPopDelay = tips.AutoPopDelay;
                toolTip.InitialDelay = tips.InitialDelay;
                toolTip.ReshowDelay = tips.ReshowDelay;
            }
            if (text != shownTooltip)
            {
                shownTooltip = text;
                toolTip.SetToolTip(this, text);
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (ActiveOperation != null)
            {
                InteractivityOperation op = ActiveOperation;
                ActiveOperation = null;
                Capture = false;
                op.MouseUp(this, e);
                DragRectangle = Rectangle.Empty;
                Invalidate();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                toolTip.Dispose();
            base.Dispose(disposing);
        }
    }

    public class InteractivityOperationsCollection : CollectionBase
    {
        private readonly ChartControl control;
        internal InteractivityOperationsCollection(ChartControl control) { this.control = control; }

        public int Add(object operation) => List.Contains(operation) ? List.IndexOf(operation) : List.Add(operation);

        protected override void OnClear()
        {
            control.ActiveOperation = null;
            control.DragRectangle = Rectangle.Empty;
        }
    }

    /// <summary>A mouse tool that can be put into ChartControl.InteractivityOperations.</summary>
    public abstract class InteractivityOperation
    {
        public MouseButtons MouseDragButton { get; set; } = MouseButtons.Left;
        protected Point Start;

        internal virtual bool MouseDown(ChartControl control, MouseEventArgs e)
        {
            if (e.Button != MouseDragButton)
                return false;
            Start = e.Location;
            return true;
        }

        internal virtual void MouseMove(ChartControl control, MouseEventArgs e) { }
        internal virtual void MouseUp(ChartControl control, MouseEventArgs e) { }
    }

    /// <summary>Drag a rectangle to zoom into it; drag it right to left to zoom out.</summary>
    public class DataZoomTool : InteractivityOperation
    {
        public float MinHorzPageSize { get; set; } = 0.01f;
        public float MinVertPageSize { get; set; } = 0.01f;
        public bool ZoomOutResetsAxes { get; set; } = true;
        public int HorizontalAxisId { get; set; } = (int)StandardAxis.PrimaryX;
        public int VerticalAxisId { get; set; } = (int)StandardAxis.PrimaryY;

        internal override void MouseMove(ChartControl control, MouseEventArgs e)
        {
            control.DragRectangle = Rectangle.FromLTRB(Math.Min(Start.X, e.X), Math.Min(Start.Y, e.Y), Math.Max(Start.X, e.X), Math.Max(Start.Y, e.Y));
            control.Invalidate();
        }

        internal override void MouseUp(ChartControl control, MouseEventArgs e)
        {
            ChartRenderer.PlotInfo info = control.PlotAt(Start);
            if (info == null || Math.Abs(e.X - Start.X) < 4 || Math.Abs(e.Y - Start.Y) < 4)
                return;
            Axis h = info.Chart.Axis((StandardAxis)HorizontalAxisId), v = info.Chart.Axis((StandardAxis)VerticalAxisId);
            if (e.X < Start.X)
            {
                if (ZoomOutResetsAxes)
                {
                    h.UserMin = h.UserMax = v.UserMin = v.UserMax = null;
                }
                else
                {
                    Widen(h, info.XMin, info.XMax);
                    Widen(v, info.YMin, info.YMax);
                }
            }
            else
            {
                Narrow(h, info.XAt(Math.Min(Start.X, e.X)), info.XAt(Math.Max(Start.X, e.X)), MinHorzPageSize);
                Narrow(v, info.YAt(Math.Max(Start.Y, e.Y)), info.YAt(Math.Min(Start.Y, e.Y)), MinVertPageSize);
            }
        }

        private static void Widen(Axis axis, double min, double max)
        {
            double half = (max - min) / 2;
            axis.UserMin = min - half;
            axis.UserMax = max + half;
        }

        // The new range is kept at least minPage times the full data range.
        private static void Narrow(Axis axis, double min, double max, float minPage)
        {
            double? userMin = axis.UserMin, userMax = axis.UserMax;
            axis.UserMin = axis.UserMax = null;
            var full = axis.Range();
            double least = (full.Max - full.Min) * Math.Max(0, minPage);
            if (max - min < least)
            {
                double mid = (min + max) / 2;
                min = mid - least / 2;
                max = mid + least / 2;
            }
            axis.UserMin = min;
            axis.UserMax = max;
            if (max <= min) { axis.UserMin = userMin; axis.UserMax = userMax; }
        }
    }

    /// <summary>Plain drag zoom (left button).</summary>
    public class ZoomDragOperation : DataZoomTool { }

    /// <summary>Drag to move the shown range of both axes.</summary>
    public class DataPanTool : InteractivityOperation
    {
        private ChartRenderer.PlotInfo info;

        internal override bool MouseDown(ChartControl control, MouseEventArgs e)
        {
            if (!base.MouseDown(control, e))
                return false;
            info = control.PlotAt(e.Location);
            return info != null;
        }

        internal override void MouseMove(ChartControl control, MouseEventArgs e)
        {
            double dx = info.XAt(e.X) - info.XAt(Start.X), dy = info.YAt(e.Y) - info.YAt(Start.Y);
            Axis x = info.Chart.Axis(StandardAxis.PrimaryX), y = info.Chart.Axis(StandardAxis.PrimaryY);
            x.UserMin = info.XMin - dx;
            x.UserMax = info.XMax - dx;
            y.UserMin = info.YMin - dy;
            y.UserMax = info.YMax - dy;
            control.Invalidate();
        }
    }

    /// <summary>Drag to move the plot area inside the control.</summary>
    public class OffsetDragOperation : InteractivityOperation
    {
        private RectangleF startMargins;
        private Core.Chart chart;

        internal override bool MouseDown(ChartControl control, MouseEventArgs e)
        {
            if (!base.MouseDown(control, e) || control.Charts.Count == 0 || control.Width == 0 || control.Height == 0)
                return false;
            chart = control.Charts[0];
            startMargins = chart.Margins;
            return true;
        }

        internal override void MouseMove(ChartControl control, MouseEventArgs e)
        {
            RectangleF m = startMargins;
            m.X += (e.X - Start.X) * 100f / control.Width;
            m.Y += (e.Y - Start.Y) * 100f / control.Height;
            chart.Margins = m;
            control.Invalidate();
        }
    }

    /// <summary>Drag to turn a chart seen in depth: sideways changes its rotation, up and down its elevation.</summary>
    public class TrackballDragOperation : InteractivityOperation
    {
        private Core.Chart chart;
        private float rotation, elevation;

        internal override bool MouseDown(ChartControl control, MouseEventArgs e)
        {
            if (!base.MouseDown(control, e) || control.Charts.Count == 0)
                return false;
            chart = control.Charts[0];
            rotation = chart.View.Rotation;
            elevation = chart.View.Elevation;
            return true;
        }

        internal override void MouseMove(ChartControl control, MouseEventArgs e)
        {
            chart.View.Rotation = Math.Max(-89, Math.Min(89, rotation + (e.X - Start.X) / 2f));
            chart.View.Elevation = Math.Max(-89, Math.Min(89, elevation - (e.Y - Start.Y) / 2f));
            control.Invalidate();
        }
    }

    /// <summary>Shows the tooltips of the series under the mouse.</summary>
    public class TooltipOperation : InteractivityOperation
    {
        public int AutoPopDelay { get; set; } = 5000;
        public int ReshowDelay { get; set; } = 100;
        public int InitialDelay { get; set; } = 500;

        internal override bool MouseDown(ChartControl control, MouseEventArgs e) => false;
    }

    /// <summary>Renders the chart into bitmaps and image files.</summary>
    public class ImageExport
    {
        private readonly ChartControl control;
        internal ImageExport(ChartControl control) { this.control = control; }

        public void RenderToBitmap(Bitmap bitmap)
        {
            using (Graphics g = Graphics.FromImage(bitmap))
                control.Render(g, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
        }

        public void SaveToImageFile(string file, PixelFormat pixelFormat, ImageFormat format, int quality, bool unused)
        {
            Size size = control.ClientSize.Width > 0 && control.ClientSize.Height > 0 ? control.ClientSize : new Size(800, 600);
            SaveToImageFile(file, size, pixelFormat, format, quality, unused);
        }

        public void SaveToImageFile(string file, Size size, PixelFormat pixelFormat, ImageFormat format, int quality, bool unused)
        {
            // Written through a FileStream, so that a path with backslashes works under Mono (MONO_IOMAP) as it does for other file access.
            using (Bitmap bitmap = new Bitmap(Math.Max(1, size.Width), Math.Max(1, size.Height), PixelFormat.Format32bppArgb))
            using (System.IO.FileStream stream = System.IO.File.Create(file))
            {
                RenderToBitmap(bitmap);
                if (format.Guid == ImageFormat.Jpeg.Guid)
                {
                    ImageCodecInfo codec = Array.Find(ImageCodecInfo.GetImageEncoders(), c => c.FormatID == ImageFormat.Jpeg.Guid);
                    using (EncoderParameters p = new EncoderParameters(1))
                    {
                        p.Param[0] = new EncoderParameter(Encoder.Quality, (long)Math.Max(0, Math.Min(100, quality)));
                        bitmap.Save(stream, codec, p);
                    }
                }
                else if (format.Guid == ImageFormat.Bmp.Guid || format.Guid == ImageFormat.Gif.Guid || format.Guid == ImageFormat.Tiff.Guid)
                    bitmap.Save(stream, format);
                else
                    bitmap.Save(stream, ImageFormat.Png); // Png, and the formats without an encoder (Emf, Wmf, Exif, Icon)
            }
        }
    }

    /// <summary>Prints the chart with System.Drawing.Printing, fitted into the margins.</summary>
    public class PrintManager
    {
        private readonly ChartControl control;
        internal PrintManager(ChartControl control) { this.control = control; }

        public string PrinterName { get; set; }
        public short Copies { get; set; } = 1;
        public bool Landscape { get; set; }
        public string PaperSize { get; set; }
        public string PaperSource { get; set; }
        public Margins Margins { get; set; } = new Margins(50, 50, 50, 50);
        public bool PrintGrayScale { get; set; }
        public bool PrintBackgroundFrame { get; set; }
        public bool AutomaticQualityScale { get; set; } = true;
        public float QualityScale { get; set; } = 1f;
        public float Scale2DObjects { get; set; } = 1f;

        /// <summary>Fills names with the installed printers; returns the default printer's index or -1.</summary>
        public int EnumerateInstalledPrinters(ArrayList names)
        {
            names.Clear();
            string defaultName = new PrinterSettings().PrinterName;
            int index = -1;
            foreach (string name in PrinterSettings.InstalledPrinters)
            {
                if (name == defaultName) index = names.Count;
                names.Add(name);
            }
            return index;
        }

        public System.Drawing.Printing.PaperSize EnumeratePaperSizes(int printer, ArrayList names)
        {
            names.Clear();
            try
            {
                PrinterSettings settings = SettingsFor(printer);
                foreach (System.Drawing.Printing.PaperSize size in settings.PaperSizes)
                    names.Add(size.PaperName);
                return settings.DefaultPageSettings.PaperSize;
            }
            catch (InvalidPrinterException)
            {
                return new System.Drawing.Printing.PaperSize(); // no printer: no paper sizes
            }
        }

        public System.Drawing.Printing.PaperSource EnumeratePaperSources(int printer, ArrayList names)
        {
            names.Clear();
            try
            {
                PrinterSettings settings = SettingsFor(printer);
                foreach (System.Drawing.Printing.PaperSource source in settings.PaperSources)
                    names.Add(source.SourceName);
                return settings.DefaultPageSettings.PaperSource;
            }
            catch (InvalidPrinterException)
            {
                return new System.Drawing.Printing.PaperSource(); // no printer: no paper sources
            }
        }

        private static PrinterSettings SettingsFor(int printer)
        {
            PrinterSettings settings = new PrinterSettings();
            if (printer >= 0 && printer < PrinterSettings.InstalledPrinters.Count)
                settings.PrinterName = PrinterSettings.InstalledPrinters[printer];
            return settings;
        }

        public void UpdateChartImage(PrintDocument document) { }

        public void Print()
        {
            using (PrintDocument doc = new PrintDocument())
            {
                if (!string.IsNullOrEmpty(PrinterName))
                    doc.PrinterSettings.PrinterName = PrinterName;
                doc.PrinterSettings.Copies = Math.Max((short)1, Copies);
                PageSettings page = doc.DefaultPageSettings;
                page.Landscape = Landscape;
                page.Margins = Margins ?? page.Margins;
                foreach (System.Drawing.Printing.PaperSize size in doc.PrinterSettings.PaperSizes)
                    if (size.PaperName == PaperSize) page.PaperSize = size;
                foreach (System.Drawing.Printing.PaperSource source in doc.PrinterSettings.PaperSources)
                    if (source.SourceName == PaperSource) page.PaperSource = source;
                doc.PrintPage += (s, e) =>
                {
                    Size size = control.ClientSize.Width > 0 && control.ClientSize.Height > 0 ? control.ClientSize : new Size(1200, 700);
                    using (Bitmap bitmap = new Bitmap(size.Width, size.Height))
                    {
                        control.ImageExport.RenderToBitmap(bitmap);
                        Rectangle m = e.MarginBounds;
                        float scale = Math.Min((float)m.Width / size.Width, (float)m.Height / size.Height);
                        Rectangle target = new Rectangle(m.X, m.Y, (int)(size.Width * scale), (int)(size.Height * scale));
                        if (PrintGrayScale)
                            using (Graphics g = Graphics.FromImage(bitmap))
                            using (ImageAttributes attributes = new ImageAttributes())
                            using (Bitmap colour = (Bitmap)bitmap.Clone())
                            {
                                attributes.SetColorMatrix(new ColorMatrix(new[]
                                {
                                    new[] { .3f, .3f, .3f, 0, 0 }, new[] { .59f, .59f, .59f, 0, 0 }, new[] { .11f, .11f, .11f, 0, 0 },
                                    new[] { 0f, 0, 0, 1, 0 }, new[] { 0f, 0, 0, 0, 1 }
                                }));
                                g.DrawImage(colour, new Rectangle(Point.Empty, size), 0, 0, size.Width, size.Height, GraphicsUnit.Pixel, attributes);
                            }
                        // The overload with a target rectangle alone: Mono's print drawing scales the others wrongly.
                        e.Graphics.DrawImage(bitmap, target);
                    }
                };
                doc.Print();
            }
        }
    }
}
