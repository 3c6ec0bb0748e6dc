// Stand-in for the Xceed Chart library (chart model: charts, series, axes, legends, hit test results), written from this project's calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using Xceed.Chart.GraphicsCore;
using Xceed.Chart.Standard;

namespace Xceed.Chart.Core
{
    // The callers spell each axis several ways; the names of one axis have one value.
    public enum StandardAxis
    {
        PrimaryX = 0, AxisX = 0, XPrimary = 0, Horizontal = 0,
        PrimaryY = 1, AxisY = 1, YPrimary = 1, Vertical = 1,
        Depth = 2, ZPrimary = 2
    }

    public enum ChartWallType { Back, Left, Right, Floor, FloorFront, FloorBack, RightSide }
    public enum DataLabelsMode { None, Every, SeriesPointIndex }
    public enum SeriesTooltipMode { None, DataPoint, Custom }
    public enum AppearanceFillMode { Default, DataPoint }
    public enum MultiLineMode { Normal, Side, Stacked, DeepFreeStanding, DeepStackedFullFreeStanding }
    public enum MultiAreaMode { Normal, Stacked, StackedFull }
    public enum MajorTickModeNumeric { Auto, CustomStep }
    public enum MajorTickModeDateTime { Auto, CustomStep, Custom }
    public enum SeriesType { Line, Area, Bar, Point }
    public enum SeriesLegendMode { None, SeriesItem }
    public enum LineSeriesStyle { Line, Freestanding }
    public enum ValueFormat { Number, Percent, DateTimeFormat }
    public enum PointStyle { Dot, Cross, HorizontalDash, VerticalDash, Diamond, Asterisk, Picture }
    public enum AxisScaleMode { Numeric, DateTime }
    public enum MarginMode { Stretch, Fit }

    /// <summary>Values of a series; numbers are kept as boxed doubles.</summary>
    public class DataSeries : CollectionBase
    {
        public object this[int index] { get => List[index]; set => List[index] = Normalize(value); }
        public int Add(object value) => List.Add(Normalize(value));

        private static object Normalize(object value)
        {
            if (value is DateTime d)
                return d.ToOADate();
            if (value is IConvertible && !(value is string))
                return Convert.ToDouble(value);
            return value;
        }

        internal double GetDouble(int index)
        {
            try { return Convert.ToDouble(List[index]); }
            catch (Exception) { return double.NaN; }
        }
    }

    public class IndexSubset
    {
        private readonly HashSet<int> indices = new HashSet<int>();
        public bool Contains(int index) => indices.Contains(index);
        public void AddIndex(int index) => indices.Add(index);
        public void RemoveIndex(int index) => indices.Remove(index);
        public void Clear() => indices.Clear();
    }

    public class DataLabels
    {
        public DataLabelsMode Mode { get; set; }
        public IndexSubset Subset { get; } = new IndexSubset();
        public TextProperties Text { get; } = new TextProperties(new Font("Arial", 8f), Color.Black) { VertAlign = VertAlign.Bottom };
        public float ArrowLength { get; set; } = 2;
        public LineProperties ArrowLine { get; } = new LineProperties();

        internal bool Shows(int index) => Mode == DataLabelsMode.Every || (Mode == DataLabelsMode.SeriesPointIndex && Subset.Contains(index));
    }

    public class Markers
    {
        public bool Visible { get; set; }
        public PointStyle Style { get; set; }
        public float Width { get; set; } = 1f;
        public float Height { get; set; } = 1f;
        public FillEffect FillEffect { get; } = new FillEffect(Color.White);
        public LineProperties Border { get; } = new LineProperties();
    }

    public class SeriesAppearance
    {
        public FillEffect DefaultFillEffect { get; } = new FillEffect(Color.White);
        public AppearanceFillMode FillMode { get; set; }
    }

    public class SeriesInteractivity
    {
        public SeriesTooltipMode TooltipMode { get; set; }
        public ArrayList Tooltips { get; } = new ArrayList();

        internal string TooltipFor(int pointIndex)
        {
            if (Tooltips.Count == 0 || TooltipMode == SeriesTooltipMode.None)
                return null;
            if (TooltipMode == SeriesTooltipMode.DataPoint && pointIndex >= 0 && pointIndex < Tooltips.Count)
                return Convert.ToString(Tooltips[pointIndex]);
            return Convert.ToString(Tooltips[Tooltips.Count - 1]);
        }
    }

    public class SeriesLegend
    {
        public SeriesLegendMode Mode { get; set; } = SeriesLegendMode.SeriesItem;
    }

    public abstract class SeriesBase
    {
        public string Name { get; set; } = "";
        public bool Visible { get; set; } = true;
        public DataSeries Values { get; } = new DataSeries();
        public SeriesAppearance Appearance { get; } = new SeriesAppearance();
        public DataLabels DataLabels { get; } = new DataLabels();
        public SeriesInteractivity Interactivity { get; } = new SeriesInteractivity();
        public SeriesLegend Legend { get; } = new SeriesLegend();
        public Markers Markers { get; } = new Markers();

        /// <summary>The colour that stands for the series (legend mark, data points).</summary>
        internal abstract Color MainColor { get; }
        internal virtual LineProperties Outline => null;
        internal virtual FillEffect Fill => null;
    }

    public abstract class Series : SeriesBase { }

    public abstract class XYScatterSeries : Series
    {
        public DataSeries XValues { get; } = new DataSeries();
        public bool UseXValues { get; set; }
    }

    public class LineSeries : XYScatterSeries
    {
        public LineProperties LineBorder { get; } = new LineProperties(Color.Blue, 1);
        public FillEffect LineFillEffect { get; } = new FillEffect(Color.Blue);
        public MultiLineMode MultiLineMode { get; set; }
        public LineSeriesStyle LineStyle { get; set; }
        public float DepthPercent { get; set; }
        internal override Color MainColor => LineBorder.Color;
        internal override LineProperties Outline => LineBorder;
        internal override FillEffect Fill => LineFillEffect;
    }

    public class AreaSeries : XYScatterSeries
    {
        public LineProperties AreaBorder { get; } = new LineProperties();
        public FillEffect AreaFillEffect { get; } = new FillEffect(Color.SteelBlue);
        public MultiAreaMode MultiAreaMode { get; set; }
        public float DepthPercent { get; set; }
        internal override Color MainColor => AreaFillEffect.MainColor;
        internal override LineProperties Outline => AreaBorder;
        internal override FillEffect Fill => AreaFillEffect;
    }

    public class PointSeries : XYScatterSeries
    {
        public LineProperties PointBorder { get; } = new LineProperties();
        public FillEffect PointFillEffect { get; } = new FillEffect(Color.Red);
        internal override Color MainColor => PointFillEffect.MainColor;
        internal override LineProperties Outline => PointBorder;
        internal override FillEffect Fill => PointFillEffect;
    }

    public class BarSeries : Series
    {
        public LineProperties BarBorder { get; } = new LineProperties();
        public FillEffect BarFillEffect { get; } = new FillEffect(Color.DarkOrange);
        internal override Color MainColor => BarFillEffect.MainColor;
        internal override LineProperties Outline => BarBorder;
        internal override FillEffect Fill => BarFillEffect;
    }

    public class SeriesCollection : CollectionBase
    {
        public SeriesBase this[int index] => (SeriesBase)List[index];
        public int Add(SeriesBase series) => List.Add(series);

        public SeriesBase Add(SeriesType type)
        {
            SeriesBase series;
            switch (type)
            {
                case SeriesType.Area: series = new AreaSeries(); break;
                case SeriesType.Bar: series = new BarSeries(); break;
                case SeriesType.Point: series = new PointSeries(); break;
                default: series = new LineSeries(); break;
            }
            List.Add(series);
            return series;
        }
    }

    public class AxisLabelCollection : CollectionBase
    {
        public object this[int index] => List[index];
        public int Add(object label) => List.Add(label);
    }

    public class ValueFormatting
    {
        public ValueFormat Format { get; set; }
        public string CustomFormat { get; set; } = "";
    }

    /// <summary>Numeric range and ticks of an axis. Min/Max read back the range in use, computed from the data when automatic.</summary>
    public class NumericScale
    {
        private readonly Axis axis;
        private int maxTickCount = 10;
        internal NumericScale(Axis axis) { this.axis = axis; }

        public bool AutoMin { get => axis.UserMin == null; set { if (value) axis.UserMin = null; else axis.UserMin = axis.Range().Min; } }
        public bool AutoMax { get => axis.UserMax == null; set { if (value) axis.UserMax = null; else axis.UserMax = axis.Range().Max; } }
        public double Min { get => axis.Range().Min; set => axis.UserMin = value; }
        public double Max { get => axis.Range().Max; set => axis.UserMax = value; }
        public MajorTickModeNumeric MajorTickMode { get; set; }
        public double CustomStep { get; set; }
        public int MaxTickCount { get => maxTickCount; set => maxTickCount = Math.Max(1, value); }
        public int MinorTickCount { get; set; }
    }

    /// <summary>Date range and ticks of an axis; values are OLE Automation dates.</summary>
    public class DateTimeScale
    {
        private readonly Axis axis;
        private TimeSpan customStep;
        internal DateTimeScale(Axis axis) { this.axis = axis; }

        public bool AutoMin { get => axis.UserMin == null; set { if (value) axis.UserMin = null; else axis.UserMin = axis.Range().Min; } }
        public bool AutoMax { get => axis.UserMax == null; set { if (value) axis.UserMax = null; else axis.UserMax = axis.Range().Max; } }
        public double Min { get => axis.Range().Min; set => axis.UserMin = value; }
        public double Max { get => axis.Range().Max; set => axis.UserMax = value; }
        public MajorTickModeDateTime MajorTickMode { get; set; }
        public int MinorTickCount { get; set; }
        public bool RoundToTickMax { get; set; }

        // A positive step given while the ticks are automatic is taken as the step to use.
        public TimeSpan CustomStep
        {
            get => customStep;
            set
            {
                customStep = value;
                if (value > TimeSpan.Zero && MajorTickMode == MajorTickModeDateTime.Auto)
                    MajorTickMode = MajorTickModeDateTime.CustomStep;
            }
        }
    }

    public class Axis
    {
        internal readonly Chart Owner;
        internal readonly StandardAxis Id;
        internal double? UserMin, UserMax;

        internal Axis(Chart owner, StandardAxis id, AxisLabelCollection labels)
        {
            Owner = owner;
            Id = id;
            Labels = labels ?? new AxisLabelCollection();
            NumericScale = new NumericScale(this);
            DateTimeScale = new DateTimeScale(this);
            ScaleMode = id == StandardAxis.PrimaryX ? AxisScaleMode.DateTime : AxisScaleMode.Numeric;
            ValueFormatting.Format = id == StandardAxis.PrimaryX ? ValueFormat.DateTimeFormat : ValueFormat.Number;
            Text.VertAlign = id == StandardAxis.PrimaryX ? VertAlign.Top : VertAlign.Center;
            Text.HorzAlign = id == StandardAxis.PrimaryX ? HorzAlign.Center : HorzAlign.Right;
            Visible = id != StandardAxis.Depth;
        }

        public bool Visible { get; set; }
        public TextProperties Text { get; } = new TextProperties(new Font("Arial", 8f), Color.Black);
        public NumericScale NumericScale { get; }
        public DateTimeScale DateTimeScale { get; }
        public ValueFormatting ValueFormatting { get; } = new ValueFormatting();
        public LineProperties MajorGridLine { get; } = new LineProperties(Color.LightGray, 1);
        public ArrayList MajorTicks { get; } = new ArrayList();
        public AxisLabelCollection Labels { get; }
        public int OuterTickLength { get; set; } = 4;
        public int MinorTickLength { get; set; } = 2;
        public bool StaggerTexts { get; set; }
        public AxisScaleMode ScaleMode { get; set; }
        // The walls on which the major gridlines are drawn; a flat drawing shows only the back wall.
        private readonly HashSet<ChartWallType> gridWalls = new HashSet<ChartWallType> { ChartWallType.Back };

        public void SetMajorShowAtWall(ChartWallType wall, bool show)
        {
            if (show) gridWalls.Add(wall); else gridWalls.Remove(wall);
        }

        public bool GetMajorShowAtWall(ChartWallType wall) => gridWalls.Contains(wall);

        internal (double Min, double Max) Range() => Owner.AxisRange(this);
    }

    public class ChartWall
    {
        internal ChartWall(Color color) { FillEffect = new FillEffect(color); }
        public FillEffect FillEffect { get; }
    }

    public enum PredefinedProjection { Orthogonal, Perspective }

    /// <summary>How a chart is seen: flat (Orthogonal), or in depth, turned by Rotation and Elevation in degrees.</summary>
    public class ChartView
    {
        public PredefinedProjection Projection { get; private set; }
        public float Rotation { get; set; } = 45;
        public float Elevation { get; set; } = 30;

        public void SetPredefinedProjection(PredefinedProjection projection) { Projection = projection; }

        /// <summary>Where the back wall lies from the front plane of a plot of that size, in pixels (none when flat).</summary>
        internal SizeF DepthOffset(SizeF plot)
        {
            if (Projection == PredefinedProjection.Orthogonal)
                return SizeF.Empty;
            double depth = Math.Min(plot.Width, plot.Height) * 0.2;
            return new SizeF((float)(depth * Math.Sin(Rotation * Math.PI / 180)), (float)(-depth * Math.Sin(Elevation * Math.PI / 180)));
        }
    }

    public class Background
    {
        public FillEffect FillEffect { get; } = new FillEffect(Color.White);
    }

    /// <summary>One chart: its series, axes and walls. Margins give the plot area in percent of the control.</summary>
    public class Chart
    {
        private readonly Axis[] axes = new Axis[3];
        private readonly Dictionary<ChartWallType, ChartWall> walls = new Dictionary<ChartWallType, ChartWall>();

        public Chart()
        {
            axes[0] = new Axis(this, StandardAxis.PrimaryX, null);
            axes[1] = new Axis(this, StandardAxis.PrimaryY, null);
            // In a flat drawing the depth axis names the same categories as the X axis.
            axes[2] = new Axis(this, StandardAxis.Depth, axes[0].Labels);
            ChartWall back = new ChartWall(Color.White);
            // The back wall is the plot background; in a flat drawing the left wall is the same surface.
            walls[ChartWallType.Back] = walls[ChartWallType.Left] = back;
        }

        public SeriesCollection Series { get; } = new SeriesCollection();
        public RectangleF Margins { get; set; } = new RectangleF(9, 10, 68, 70);
        public MarginMode MarginMode { get; set; }
        public ChartView View { get; } = new ChartView();

        public Axis Axis(StandardAxis id) => axes[(int)id];

        public ChartWall Wall(ChartWallType type)
        {
            if (!walls.TryGetValue(type, out ChartWall wall))
                walls[type] = wall = new ChartWall(Color.White);
            return wall;
        }

        internal IEnumerable<SeriesBase> VisibleSeries()
        {
            foreach (SeriesBase s in Series)
                if (s.Visible)
                    yield return s;
        }

        /// <summary>True when X positions are category indices (bar charts, or no series uses X values).</summary>
        internal bool IsCategorical()
        {
            bool any = false;
            foreach (SeriesBase s in VisibleSeries())
            {
                if (s is BarSeries)
                    return true;
                if (s is XYScatterSeries xy && xy.UseXValues && xy.XValues.Count > 0)
                    any = true;
            }
            return !any;
        }

        internal double XOf(SeriesBase s, int index, bool categorical)
        {
            if (!categorical && s is XYScatterSeries xy && xy.UseXValues && index < xy.XValues.Count)
                return xy.XValues.GetDouble(index);
            return index;
        }

        private static bool StackedMode(SeriesBase s, out bool full)
        {
            full = (s is AreaSeries a && a.MultiAreaMode == MultiAreaMode.StackedFull)
                || (s is LineSeries l && l.MultiLineMode == MultiLineMode.DeepStackedFullFreeStanding);
            return full || (s is AreaSeries a2 && a2.MultiAreaMode == MultiAreaMode.Stacked) || (s is LineSeries l2 && l2.MultiLineMode == MultiLineMode.Stacked);
        }

        /// <summary>Bottom and top Y of every visible series after stacking (a stack starts at a non-stacked line or area).</summary>
        internal Dictionary<SeriesBase, double[][]> StackedValues()
        {
            Dictionary<SeriesBase, double[][]> result = new Dictionary<SeriesBase, double[][]>();
            List<List<SeriesBase>> groups = new List<List<SeriesBase>>();
            double[] top = null;
            foreach (SeriesBase s in VisibleSeries())
            {
                int n = s.Values.Count;
                double[] lo = new double[n], hi = new double[n];
                bool stacked = StackedMode(s, out bool full);
                for (int i = 0; i < n; i++)
                {
                    double v = s.Values.GetDouble(i);
                    if (double.IsNaN(v)) v = 0;
                    lo[i] = stacked && top != null && i < top.Length ? top[i] : 0;
                    hi[i] = lo[i] + v;
                }
                result[s] = new[] { lo, hi };
                if (s is BarSeries || s is PointSeries)
                    continue;
                if (!stacked || top == null)
                    groups.Add(new List<SeriesBase>());
                groups[groups.Count - 1].Add(s);
                top = hi;
            }
            foreach (List<SeriesBase> group in groups)
            {
                bool anyFull = false;
                foreach (SeriesBase s in group)
                    if (StackedMode(s, out bool full) && full) anyFull = true;
                if (!anyFull || group.Count == 0)
                    continue;
                double[] total = result[group[group.Count - 1]][1];
                foreach (SeriesBase s in group)
                    foreach (double[] arr in result[s])
                        for (int i = 0; i < arr.Length; i++)
                            arr[i] = i < total.Length && total[i] != 0 ? arr[i] / total[i] : 0;
            }
            return result;
        }

        /// <summary>The range an axis shows: the user's limits where set, otherwise computed from the visible data.</summary>
        internal (double Min, double Max) AxisRange(Axis axis)
        {
            double min = double.MaxValue, max = double.MinValue;
            if (axis.Id == StandardAxis.PrimaryY)
            {
                min = 0;
                foreach (double[][] pair in StackedValues().Values)
                    foreach (double[] arr in pair)
                        foreach (double v in arr)
                        {
                            if (v < min) min = v;
                            if (v > max) max = v;
                        }
                if (max <= min) max = min + 1;
                if (axis.UserMax == null && axis.ValueFormatting.Format != ValueFormat.Percent)
                {
                    double step = ChartMath.NiceStep((max - min) / Math.Max(1, axis.NumericScale.MaxTickCount));
                    if (axis.NumericScale.MajorTickMode == MajorTickModeNumeric.CustomStep && axis.NumericScale.CustomStep > 0)
                        step = axis.NumericScale.CustomStep;
                    max = Math.Ceiling(max / step - 1e-9) * step;
                    if (max <= min) max = min + step;
                }
            }
            else
            {
                bool categorical = IsCategorical();
                foreach (SeriesBase s in VisibleSeries())
                    for (int i = 0; i < s.Values.Count; i++)
                    {
                        double x = XOf(s, i, categorical);
                        if (double.IsNaN(x)) continue;
                        if (x < min) min = x;
                        if (x > max) max = x;
                    }
                if (min > max) { min = 0; max = 1; }
                if (categorical) { min -= 0.5; max += 0.5; }
                else if (max <= min) { min -= 0.5; max += 0.5; }
            }
            double rMin = axis.UserMin ?? min, rMax = axis.UserMax ?? max;
            if (rMax <= rMin) rMax = rMin + 1e-6;
            return (rMin, rMax);
        }
    }

    public class ChartCollection : ArrayList
    {
        public new Chart this[int index] { get => (Chart)base[index]; set => base[index] = value; }
        public int Add(Chart chart) => base.Add(chart);
    }

    public class LegendDataItem
    {
        internal SeriesBase Source;
        public string Text { get; internal set; } = "";
        // Empty colours mean "the series' own colour".
        public FillEffect MarkFillEffect { get; } = new FillEffect(Color.Empty);
        public LineProperties MarkLineProps { get; } = new LineProperties(Color.Empty, 1);
    }

    public class LegendDataItemCollection : CollectionBase
    {
        public object this[int index] { get => List[index]; set => List[index] = value; }

        // Keeps one item per series, in series order; items stay (with their colours) while their series stays at that place.
        internal void Sync(SeriesCollection series)
        {
            for (int k = 0; k < series.Count; k++)
            {
                LegendDataItem item = k < List.Count ? List[k] as LegendDataItem : null;
                if (item == null || item.Source != series[k])
                {
                    item = new LegendDataItem { Source = series[k] };
                    if (k < List.Count) List[k] = item; else List.Add(item);
                }
                item.Text = series[k].Name ?? "";
            }
            while (List.Count > series.Count)
                List.RemoveAt(List.Count - 1);
        }
    }

    public class LegendData
    {
        private readonly Legend legend;
        private readonly LegendDataItemCollection items = new LegendDataItemCollection();
        internal LegendData(Legend legend) { this.legend = legend; }

        public LegendDataItemCollection Items
        {
            get
            {
                ChartControl control = legend.Control;
                if (control != null && control.Charts.Count > 0)
                    items.Sync(control.Charts[0].Series);
                return items;
            }
        }

        public TextProperties TextProps { get; } = new TextProperties(new Font("Arial", 8f), Color.Black) { HorzAlign = HorzAlign.Left, VertAlign = VertAlign.Center };
    }

    public class Legend
    {
        internal readonly ChartControl Control;
        internal Legend(ChartControl control)
        {
            Control = control;
            Data = new LegendData(this);
        }

        public LegendData Data { get; }
        // Top-left corner in percent of the control; by default just right of the plot area.
        public float HorizontalMargin { get; set; } = 79;
        public float VerticalMargin { get; set; } = 10;
    }

    public class LegendCollection : CollectionBase
    {
        public Legend this[int index] => (Legend)List[index];
        internal void Add(Legend legend) => List.Add(legend);
    }

    /// <summary>What lies under a point of the control.</summary>
    public class HitTestResult
    {
        public ChartElement ChartElement { get; internal set; } = ChartElement.Background;
        public Chart Chart { get; internal set; }
        public SeriesBase Series { get; internal set; }
        public int SeriesIndex { get; internal set; } = -1;
        public int DataPointIndex { get; internal set; } = -1;
        public LegendDataItem LegendDataItem { get; internal set; }
        public int LegendDataItemIndex { get; internal set; } = -1;
    }

    internal static class ChartMath
    {
        /// <summary>1, 2 or 5 times a power of ten, at least the given rough step.</summary>
        internal static double NiceStep(double rough)
        {
            if (rough <= 0 || double.IsNaN(rough) || double.IsInfinity(rough))
                return 1;
            double p = Math.Pow(10, Math.Floor(Math.Log10(rough)));
            double f = rough / p;
            return (f <= 1 ? 1 : f <= 2 ? 2 : f <= 5 ? 5 : 10) * p;
        }
    }
}
