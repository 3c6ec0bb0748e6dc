// Stand-in for the Xceed Chart library (2-D drawing of a chart, with walls in depth for the 3-D view, and hit testing on the same geometry), written from this project's calls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using Xceed.Chart.Core;
using Xceed.Chart.GraphicsCore;
using Xceed.Chart.Standard;

namespace Xceed.Chart
{
    /// <summary>Draws a ChartControl's charts into any Graphics and keeps the drawn geometry for hit testing.</summary>
    internal class ChartRenderer
    {
        private class Hit
        {
            public ChartElement Element;
            public Core.Chart Chart;
            public SeriesBase Series;
            public int SeriesIndex = -1, PointIndex = -1, LegendIndex = -1;
            public RectangleF Box;              // points, bars, legend entries, axes, labels
            public PointF[] Polygon;            // areas
            public PointF[] Line;               // line vertices, one per data point (NaN-free)
            public int[] LineIndex;
            public float Tolerance;
        }

        // Geometry of one drawn chart, used by the mouse tools to turn pixels into axis values.
        internal class PlotInfo
        {
            public Core.Chart Chart;
            public RectangleF Plot;
            public double XMin, XMax, YMin, YMax;
            public double XAt(float px) => XMin + (px - Plot.Left) / Math.Max(1f, Plot.Width) * (XMax - XMin);
            public double YAt(float py) => YMin + (Plot.Bottom - py) / Math.Max(1f, Plot.Height) * (YMax - YMin);
        }

        private readonly List<Hit> hits = new List<Hit>();
        internal readonly List<PlotInfo> Plots = new List<PlotInfo>();

        internal void Draw(Graphics g, ChartControl control, Rectangle bounds)
        {
            hits.Clear();
            Plots.Clear();
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            using (Brush back = control.Background.FillEffect.CreateBrush(bounds))
                g.FillRectangle(back, bounds);
            for (int c = 0; c < control.Charts.Count; c++)
                DrawChart(g, control.Charts[c], bounds);
            if (control.Charts.Count > 0 && control.Legends.Count > 0 && Plots.Count > 0)
                DrawLegend(g, control.Legends[0], control.Charts[0], bounds);
            foreach (object o in control.Labels)
                if (o is ChartLabel label)
                {
                    RectangleF r = label.Draw(g, bounds);
                    if (!r.IsEmpty)
                        hits.Add(new Hit { Element = ChartElement.Label, Box = r });
                }
        }

        private void DrawChart(Graphics g, Core.Chart chart, Rectangle bounds)
        {
            RectangleF m = chart.Margins;
            RectangleF plot = new RectangleF(bounds.X + bounds.Width * m.X / 100f, bounds.Y + bounds.Height * m.Y / 100f,
                Math.Max(10, bounds.Width * m.Width / 100f), Math.Max(10, bounds.Height * m.Height / 100f));
            // In depth the series stand on the front plane and the back wall lies behind it by (dx, dy).
            SizeF depth = chart.View.DepthOffset(plot.Size);
            float dx = depth.Width, dy = depth.Height;
            plot = new RectangleF(plot.X + Math.Max(0, -dx), plot.Y + Math.Max(0, -dy), plot.Width - Math.Abs(dx), plot.Height - Math.Abs(dy));
            RectangleF back = new RectangleF(plot.X + dx, plot.Y + dy, plot.Width, plot.Height);
            bool inDepth = !depth.IsEmpty;
            Axis xAxis = chart.Axis(StandardAxis.PrimaryX), yAxis = chart.Axis(StandardAxis.PrimaryY);
            var xr = xAxis.Range();
            var yr = yAxis.Range();
            PlotInfo info = new PlotInfo { Chart = chart, Plot = plot, XMin = xr.Min, XMax = xr.Max, YMin = yr.Min, YMax = yr.Max };
            Plots.Add(info);
            bool categorical = chart.IsCategorical();
            Func<double, float> px = x => (float)(plot.Left + (x - info.XMin) / (info.XMax - info.XMin) * plot.Width);
            Func<double, float> py = y => (float)(plot.Bottom - (y - info.YMin) / (info.YMax - info.YMin) * plot.Height);

            using (Brush wall = chart.Wall(ChartWallType.Back).FillEffect.CreateBrush(back))
                g.FillRectangle(wall, back);
            if (inDepth)
            {
                PointF[] left = { new PointF(plot.Left, plot.Top), new PointF(back.Left, back.Top), new PointF(back.Left, back.Bottom), new PointF(plot.Left, plot.Bottom) };
                PointF[] floor = { new PointF(plot.Left, plot.Bottom), new PointF(plot.Right, plot.Bottom), new PointF(back.Right, back.Bottom), new PointF(back.Left, back.Bottom) };
                using (Brush wall = chart.Wall(ChartWallType.Left).FillEffect.CreateBrush(back)) g.FillPolygon(wall, left);
                using (Brush wall = chart.Wall(ChartWallType.Floor).FillEffect.CreateBrush(back)) g.FillPolygon(wall, floor);
                g.DrawPolygon(Pens.Gray, left);
                g.DrawPolygon(Pens.Gray, floor);
            }

            // Y axis: grid, ticks and labels.
            List<double> yTicks = NumericTicks(yAxis, info.YMin, info.YMax, Math.Max(2, (int)(plot.Height / 25)));
            foreach (double t in yTicks)
            {
                float y = py(t);
                if (yAxis.MajorGridLine.Width > 0)
                    using (Pen pen = yAxis.MajorGridLine.CreatePen())
                    {
                        if (yAxis.GetMajorShowAtWall(ChartWallType.Back)) g.DrawLine(pen, back.Left, y + dy, back.Right, y + dy);
                        if (inDepth && yAxis.GetMajorShowAtWall(ChartWallType.Left)) g.DrawLine(pen, plot.Left, y, back.Left, y + dy);
                    }
                if (yAxis.Visible)
                {
                    g.DrawLine(Pens.Black, plot.Left - yAxis.OuterTickLength, y, plot.Left, y);
                    yAxis.Text.Draw(g, Format(yAxis, t, info.YMax - info.YMin), plot.Left - yAxis.OuterTickLength - 2, y);
                }
            }
            // X axis: categories or values.
            List<double> xTicks = categorical ? CategoryTicks(info.XMin, info.XMax, plot.Width) : XTicks(xAxis, info.XMin, info.XMax, plot.Width);
            int k = 0;
            foreach (double t in xTicks)
            {
                float x = px(t);
                if (xAxis.MajorGridLine.Width > 0 && !categorical)
                    using (Pen pen = xAxis.MajorGridLine.CreatePen())
                    {
                        if (xAxis.GetMajorShowAtWall(ChartWallType.Back)) g.DrawLine(pen, x + dx, back.Top, x + dx, back.Bottom);
                        if (inDepth && xAxis.GetMajorShowAtWall(ChartWallType.Floor)) g.DrawLine(pen, x, plot.Bottom, x + dx, plot.Bottom + dy);
                    }
                if (xAxis.Visible)
                {
                    g.DrawLine(Pens.Black, x, plot.Bottom, x, plot.Bottom + xAxis.OuterTickLength);
                    string text = categorical ? CategoryLabel(xAxis, (int)Math.Round(t)) : Format(xAxis, t, info.XMax - info.XMin);
                    float y = plot.Bottom + xAxis.OuterTickLength + 2 + (xAxis.StaggerTexts && k % 2 == 1 ? xAxis.Text.Font.Height : 0);
                    xAxis.Text.Draw(g, text, x, y, true);
                }
                k++;
            }
            if (yAxis.Visible)
            {
                g.DrawLine(Pens.Black, plot.Left, plot.Top, plot.Left, plot.Bottom);
                hits.Add(new Hit { Element = ChartElement.Axis, Chart = chart, Box = RectangleF.FromLTRB(plot.Left - 40, plot.Top, plot.Left, plot.Bottom) });
            }
            if (xAxis.Visible)
            {
                g.DrawLine(Pens.Black, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
                hits.Add(new Hit { Element = ChartElement.Axis, Chart = chart, Box = RectangleF.FromLTRB(plot.Left, plot.Bottom, plot.Right, plot.Bottom + 30) });
            }
            g.DrawRectangle(Pens.Gray, back.X, back.Y, back.Width, back.Height);

            // Series, areas under bars under lines under points; each list keeps the series order.
            Dictionary<SeriesBase, double[][]> stacked = chart.StackedValues();
            List<SeriesBase> bars = new List<SeriesBase>();
            foreach (SeriesBase s in chart.VisibleSeries())
                if (s is BarSeries) bars.Add(s);
            List<Action> labels = new List<Action>();
            GraphicsState state = g.Save();
            g.SetClip(RectangleF.Inflate(plot, 1, 1));
            foreach (Type kind in new[] { typeof(AreaSeries), typeof(BarSeries), typeof(LineSeries), typeof(PointSeries) })
                for (int si = 0; si < chart.Series.Count; si++)
                {
                    SeriesBase s = chart.Series[si];
                    if (!s.Visible || s.GetType() != kind)
                        continue;
                    double[] lo = stacked[s][0], hi = stacked[s][1];
                    List<PointF> pts = new List<PointF>();
                    List<int> idx = new List<int>();
                    for (int i = 0; i < hi.Length; i++)
                    {
                        double x = chart.XOf(s, i, categorical);
                        if (double.IsNaN(x) || double.IsNaN(s.Values.GetDouble(i)))
                            continue;
                        pts.Add(new PointF(px(x), py(hi[i])));
                        idx.Add(i);
                    }
                    if (s is AreaSeries area && pts.Count > 0)
                        DrawArea(g, chart, area, si, pts, idx, lo, py, plot);
                    else if (s is BarSeries bar)
                        DrawBars(g, chart, bar, si, bars.IndexOf(bar), bars.Count, pts, idx, lo, px, py, plot, info);
                    else if (s is LineSeries line && pts.Count > 0)
                    {
                        using (Pen pen = line.LineBorder.CreatePen())
                            if (pts.Count > 1) g.DrawLines(pen, pts.ToArray()); else g.DrawEllipse(pen, pts[0].X - 1, pts[0].Y - 1, 2, 2);
                        hits.Add(new Hit { Element = ChartElement.DataPoint, Chart = chart, Series = s, SeriesIndex = si, Line = pts.ToArray(), LineIndex = idx.ToArray(), Tolerance = 4 + line.LineBorder.Width });
                    }
                    else if (s is PointSeries point)
                        for (int p = 0; p < pts.Count; p++)
                        {
                            RectangleF r = new RectangleF(pts[p].X - 4, pts[p].Y - 4, 8, 8);
                            using (Brush b = point.PointFillEffect.CreateBrush(r)) g.FillEllipse(b, r);
                            if (point.PointBorder.Width > 0)
                                using (Pen pen = point.PointBorder.CreatePen()) g.DrawEllipse(pen, r);
                            hits.Add(new Hit { Element = ChartElement.DataPoint, Chart = chart, Series = s, SeriesIndex = si, PointIndex = idx[p], Box = RectangleF.Inflate(r, 3, 3) });
                        }
                    if (s.Markers.Visible)
                        foreach (PointF p in pts)
                            DrawMarker(g, s.Markers, p);
                    for (int p = 0; p < pts.Count; p++)
                        if (s.DataLabels.Shows(idx[p]))
                        {
                            SeriesBase labelled = s;
                            int index = idx[p];
                            PointF at = pts[p];
                            labels.Add(() => DrawDataLabel(g, labelled, index, at, xAxis, info));
                        }
                }
            g.Restore(state);
            foreach (Action label in labels)
                label();
        }

        private void DrawArea(Graphics g, Core.Chart chart, AreaSeries area, int si, List<PointF> pts, List<int> idx, double[] lo, Func<double, float> py, RectangleF plot)
        {
            List<PointF> poly = new List<PointF>(pts);
            for (int p = pts.Count - 1; p >= 0; p--)
                poly.Add(new PointF(pts[p].X, Math.Min(plot.Bottom, py(lo[idx[p]]))));
            PointF[] polygon = poly.ToArray();
            using (Brush b = area.AreaFillEffect.CreateBrush(plot)) g.FillPolygon(b, polygon);
            if (area.AreaBorder.Width > 0 && pts.Count > 1)
                using (Pen pen = area.AreaBorder.CreatePen()) g.DrawLines(pen, pts.ToArray());
            hits.Add(new Hit { Element = ChartElement.DataPoint, Chart = chart, Series = area, SeriesIndex = si, Polygon = polygon, Line = pts.ToArray(), LineIndex = idx.ToArray(), Tolerance = 5 });
        }

        private void DrawBars(Graphics g, Core.Chart chart, BarSeries bar, int si, int slot, int slots, List<PointF> pts, List<int> idx, double[] lo,
            Func<double, float> px, Func<double, float> py, RectangleF plot, PlotInfo info)
        {
            float unit = px(1) - px(0);
            float width = Math.Max(1, unit * 0.8f / Math.Max(1, slots));
            for (int p = 0; p < pts.Count; p++)
            {
                float left = px(idx[p]) - unit * 0.4f + slot * width;
                float top = pts[p].Y, bottom = py(Math.Max(info.YMin, lo[idx[p]]));
                RectangleF r = RectangleF.FromLTRB(left, Math.Min(top, bottom), left + width, Math.Max(top, bottom));
                using (Brush b = bar.BarFillEffect.CreateBrush(r)) g.FillRectangle(b, r);
                if (bar.BarBorder.Width > 0)
                    using (Pen pen = bar.BarBorder.CreatePen()) g.DrawRectangle(pen, r.X, r.Y, r.Width, r.Height);
                pts[p] = new PointF(left + width / 2, top);
                hits.Add(new Hit { Element = ChartElement.DataPoint, Chart = chart, Series = bar, SeriesIndex = si, PointIndex = idx[p], Box = RectangleF.Inflate(r, 1, 1) });
            }
        }

        private static void DrawMarker(Graphics g, Markers markers, PointF p)
        {
            float w = Math.Max(3, markers.Width * 8), h = Math.Max(3, markers.Height * 8);
            RectangleF r = new RectangleF(p.X - w / 2, p.Y - h / 2, w, h);
            using (Brush b = markers.FillEffect.CreateBrush(r))
            using (Pen pen = markers.Border.CreatePen())
            {
                switch (markers.Style)
                {
                    case PointStyle.Cross:
                        g.DrawLine(pen, r.Left, p.Y, r.Right, p.Y); g.DrawLine(pen, p.X, r.Top, p.X, r.Bottom); break;
                    case PointStyle.Asterisk:
                        g.DrawLine(pen, r.Left, p.Y, r.Right, p.Y); g.DrawLine(pen, p.X, r.Top, p.X, r.Bottom);
                        g.DrawLine(pen, r.Left, r.Top, r.Right, r.Bottom); g.DrawLine(pen, r.Left, r.Bottom, r.Right, r.Top); break;
                    case PointStyle.HorizontalDash:
                        g.FillRectangle(b, r.Left, p.Y - 1.5f, r.Width, 3); g.DrawRectangle(pen, r.Left, p.Y - 1.5f, r.Width, 3); break;
                    case PointStyle.VerticalDash:
                        g.FillRectangle(b, p.X - 1.5f, r.Top, 3, r.Height); g.DrawRectangle(pen, p.X - 1.5f, r.Top, 3, r.Height); break;
                    case PointStyle.Diamond:
                        PointF[] d = { new PointF(p.X, r.Top), new PointF(r.Right, p.Y), new PointF(p.X, r.Bottom), new PointF(r.Left, p.Y) };
                        g.FillPolygon(b, d); g.DrawPolygon(pen, d); break;
                    case PointStyle.Picture:
                        g.FillRectangle(b, r); g.DrawRectangle(pen, r.X, r.Y, r.Width, r.Height); break;
                    default:
                        g.FillEllipse(b, r); g.DrawEllipse(pen, r); break;
                }
            }
        }

        private static void DrawDataLabel(Graphics g, SeriesBase s, int index, PointF p, Axis xAxis, PlotInfo info)
        {
            string text;
            if (s.DataLabels.Text.TextType == TextType.XValue)
                text = Format(xAxis, info.Chart.XOf(s, index, info.Chart.IsCategorical()), info.XMax - info.XMin);
            else
                text = s.Values.GetDouble(index).ToString("0.##", CultureInfo.CurrentCulture);
            float lift = Math.Max(0, s.DataLabels.ArrowLength) + 2;
            if (s.DataLabels.ArrowLine.Width > 0 && s.DataLabels.ArrowLength > 0)
                using (Pen pen = s.DataLabels.ArrowLine.CreatePen()) g.DrawLine(pen, p.X, p.Y, p.X, p.Y - lift);
            s.DataLabels.Text.Draw(g, text, p.X, p.Y - lift);
        }

        private void DrawLegend(Graphics g, Legend legend, Core.Chart chart, Rectangle bounds)
        {
            LegendDataItemCollection items = legend.Data.Items;
            if (items.Count == 0)
                return;
            TextProperties tp = legend.Data.TextProps;
            Font font = tp.Font ?? SystemFonts.DefaultFont;
            float top = bounds.Y + bounds.Height * legend.VerticalMargin / 100f;
            float row = font.GetHeight(g) + 4, x = bounds.X + bounds.Width * legend.HorizontalMargin / 100f, y = top, colWidth = 0;
            for (int k = 0; k < items.Count; k++)
            {
                LegendDataItem item = (LegendDataItem)items[k];
                SeriesBase s = item.Source;
                if (y + row > bounds.Bottom - 2 && y > top)
                {
                    x += colWidth + 12;
                    y = top;
                    colWidth = 0;
                }
                RectangleF mark = new RectangleF(x, y + (row - 10) / 2, 12, 10);
                Color fill = item.MarkFillEffect.Color.IsEmpty ? s?.MainColor ?? Color.Gray : item.MarkFillEffect.Color;
                Color line = item.MarkLineProps.Color.IsEmpty ? Color.Black : item.MarkLineProps.Color;
                using (Brush b = new SolidBrush(fill)) g.FillRectangle(b, mark);
                using (Pen pen = new Pen(line)) g.DrawRectangle(pen, mark.X, mark.Y, mark.Width, mark.Height);
                SizeF size = g.MeasureString(item.Text, font);
                Color textColor = s != null && !s.Visible ? Color.Gray : tp.FillEffect.Color;
                using (Brush b = new SolidBrush(textColor)) g.DrawString(item.Text, font, b, x + 16, y + (row - size.Height) / 2);
                hits.Add(new Hit { Element = ChartElement.Legend, Chart = chart, Series = s, SeriesIndex = k, LegendIndex = k, Box = new RectangleF(x, y, 16 + size.Width, row) });
                colWidth = Math.Max(colWidth, 16 + size.Width);
                y += row;
            }
        }

        internal HitTestResult HitTest(ChartControl control, float x, float y)
        {
            PointF p = new PointF(x, y);
            HitTestResult result = new HitTestResult();
            for (int h = hits.Count - 1; h >= 0; h--)
            {
                Hit hit = hits[h];
                int point = -1;
                if (hit.Line != null)
                {
                    point = NearLine(hit, p);
                    if (point < 0 && hit.Polygon != null && InPolygon(hit.Polygon, p))
                        point = NearestByX(hit, p);
                    if (point < 0)
                        continue;
                }
                else if (!hit.Box.Contains(p))
                    continue;
                result.ChartElement = hit.Element;
                result.Chart = hit.Chart;
                result.Series = hit.Series;
                result.SeriesIndex = hit.SeriesIndex;
                result.DataPointIndex = point >= 0 ? point : hit.PointIndex;
                if (hit.Element == ChartElement.Legend)
                {
                    result.LegendDataItemIndex = hit.LegendIndex;
                    result.LegendDataItem = hit.LegendIndex < control.Legends[0].Data.Items.Count ? (LegendDataItem)control.Legends[0].Data.Items[hit.LegendIndex] : null;
                }
                return result;
            }
            foreach (PlotInfo info in Plots)
                if (info.Plot.Contains(p))
                {
                    result.ChartElement = ChartElement.PlotArea;
                    result.Chart = info.Chart;
                    return result;
                }
            result.Chart = Plots.Count > 0 ? Plots[0].Chart : null;
            return result;
        }

        // Index of the data point near p along the drawn line (a vertex, or the nearer end of a segment), or -1.
        private static int NearLine(Hit hit, PointF p)
        {
            PointF[] v = hit.Line;
            int best = -1;
            float bestDist = float.MaxValue;
            for (int i = 0; i < v.Length; i++)
            {
                float d = Dist(v[i], p);
                if (d <= hit.Tolerance + 3 && d < bestDist) { bestDist = d; best = i; }
            }
            if (best >= 0)
                return hit.LineIndex[best];
            for (int i = 0; i + 1 < v.Length; i++)
            {
                float dx = v[i + 1].X - v[i].X, dy = v[i + 1].Y - v[i].Y, len = dx * dx + dy * dy;
                float t = len == 0 ? 0 : Math.Max(0, Math.Min(1, ((p.X - v[i].X) * dx + (p.Y - v[i].Y) * dy) / len));
                PointF q = new PointF(v[i].X + t * dx, v[i].Y + t * dy);
                if (Dist(q, p) <= hit.Tolerance)
                    return hit.LineIndex[t < 0.5f ? i : i + 1];
            }
            return -1;
        }

        private static int NearestByX(Hit hit, PointF p)
        {
            int best = 0;
            for (int i = 1; i < hit.Line.Length; i++)
                if (Math.Abs(hit.Line[i].X - p.X) < Math.Abs(hit.Line[best].X - p.X)) best = i;
            return hit.LineIndex[best];
        }

        private static float Dist(PointF a, PointF b) => (float)Math.Sqrt((a.X - b.X) * (a.X - b.X) + (a.Y - b.Y) * (a.Y - b.Y));

        private static bool InPolygon(PointF[] poly, PointF p)
        {
            bool inside = false;
            for (int i = 0, j = poly.Length - 1; i < poly.Length; j = i++)
                if ((poly[i].Y > p.Y) != (poly[j].Y > p.Y) && p.X < (poly[j].X - poly[i].X) * (p.Y - poly[i].Y) / (poly[j].Y - poly[i].Y) + poly[i].X)
                    inside = !inside;
            return inside;
        }

        private static List<double> NumericTicks(Axis axis, double min, double max, int maxCount)
        {
            double step = axis.NumericScale.MajorTickMode == MajorTickModeNumeric.CustomStep && axis.NumericScale.CustomStep > 0
                ? axis.NumericScale.CustomStep
                : ChartMath.NiceStep((max - min) / Math.Max(1, Math.Min(maxCount, axis.NumericScale.MaxTickCount)));
            return Steps(min, max, step);
        }

        private static List<double> Steps(double min, double max, double step)
        {
            List<double> ticks = new List<double>();
            if (step <= 0 || (max - min) / step > 500)
                step = ChartMath.NiceStep((max - min) / 10);
            for (double t = Math.Ceiling(min / step - 1e-9) * step; t <= max + step * 1e-9; t += step)
                ticks.Add(t);
            return ticks;
        }

        private static List<double> XTicks(Axis axis, double min, double max, float width)
        {
            if (axis.ValueFormatting.Format != ValueFormat.DateTimeFormat)
                return NumericTicks(axis, min, max, Math.Max(2, (int)(width / 70)));
            DateTimeScale scale = axis.DateTimeScale;
            if (scale.MajorTickMode == MajorTickModeDateTime.Custom && axis.MajorTicks.Count > 0)
            {
                List<double> list = new List<double>();
                foreach (object o in axis.MajorTicks)
                {
                    double v = o is DateTime d ? d.ToOADate() : Convert.ToDouble(o);
                    if (v >= min && v <= max) list.Add(v);
                }
                return list;
            }
            if (scale.MajorTickMode == MajorTickModeDateTime.CustomStep && scale.CustomStep > TimeSpan.Zero)
                return Steps(min, max, scale.CustomStep.TotalDays);
            double rough = Math.Max((max - min) / Math.Max(2, (int)(width / 90)), ShownUnit(axis, max - min));
            double[] steps = { 1 / 1440.0, 5 / 1440.0, 15 / 1440.0, 1 / 24.0, 2 / 24.0, 3 / 24.0, 6 / 24.0, 12 / 24.0, 1, 2, 7, 14, 30, 61, 91, 182, 365 };
            foreach (double s in steps)
                if (s >= rough)
                    return Steps(min, max, s);
            return Steps(min, max, ChartMath.NiceStep(rough / 365) * 365);
        }

        // The smallest unit, in days, that the axis's date format shows (0 for none): its steps are whole ones.
        private static double ShownUnit(Axis axis, double span)
        {
            string format = axis.ValueFormatting.CustomFormat;
            if (string.IsNullOrEmpty(format))
                format = span <= 2 ? "g" : "d";
            format = System.Text.RegularExpressions.Regex.Replace(format, "'[^']*'|\"[^\"]*\"|\\\\.", "");
            return format.Contains("s") ? 1 / 86400.0 : format.Contains("m") ? 1 / 1440.0 : format.IndexOfAny(new[] { 'h', 'H' }) >= 0 ? 1 / 24.0 : format.Contains("d") ? 1 : 0;
        }

        private static List<double> CategoryTicks(double min, double max, float width)
        {
            int first = (int)Math.Ceiling(min), last = (int)Math.Floor(max);
            int every = Math.Max(1, (int)Math.Ceiling((last - first + 1) / Math.Max(1.0, width / 30)));
            List<double> ticks = new List<double>();
            for (int i = first; i <= last; i += every)
                ticks.Add(i);
            return ticks;
        }

        private static string CategoryLabel(Axis axis, int index)
        {
            if (index >= 0 && index < axis.Labels.Count)
                return Convert.ToString(axis.Labels[index]);
            return axis.Labels.Count > 0 ? "" : (index + 1).ToString(CultureInfo.CurrentCulture);
        }

        internal static string Format(Axis axis, double v, double span)
        {
            string custom = axis.ValueFormatting.CustomFormat;
            try
            {
                switch (axis.ValueFormatting.Format)
                {
                    case ValueFormat.Percent:
                        return v.ToString(string.IsNullOrEmpty(custom) ? "P0" : custom, CultureInfo.CurrentCulture);
                    case ValueFormat.DateTimeFormat:
                        if (v < -657434 || v > 2958465)
                            return v.ToString("0.##", CultureInfo.CurrentCulture);
                        DateTime d = DateTime.FromOADate(v);
                        return d.ToString(!string.IsNullOrEmpty(custom) ? custom : span <= 2 ? "g" : "d", CultureInfo.CurrentCulture);
                    default:
                        return v.ToString(string.IsNullOrEmpty(custom) ? "0.##" : custom, CultureInfo.CurrentCulture);
                }
            }
            catch (FormatException)
            {
                return v.ToString(CultureInfo.CurrentCulture);
            }
        }
    }
}
