// Stands in for DevExpress (DevExpress.XtraCharts): a chart holds series of points and draws them as simple
// bars, or an area under its points with its border line, over their arguments, in the plot area of the default
// pane's colour.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public enum ViewType { Bar, Line, Area, Pie, Point, StackedBar, SideBySideBar, Spline }

    public class SeriesPoint
    {
        public SeriesPoint() { }
        public SeriesPoint(object argument, params object[] values) { ArgumentValue = argument; Values = values.Select(v => v is double d ? d : Convert.ToDouble(v ?? 0)).ToArray(); }
        public SeriesPoint(object argument, params double[] values) { ArgumentValue = argument; Values = values; }
        /// <summary>The argument as given (a date, a number or a text); ordering and drawing use it.</summary>
        internal object ArgumentValue { get; set; }
        public string Argument { get { return ArgumentValue is DateTime d ? d.ToString() : Convert.ToString(ArgumentValue); } set { ArgumentValue = value; } }
        public double[] Values { get; set; } = new double[0];
        public DateTime DateTimeArgument { get { return ArgumentValue is DateTime d ? d : DateTime.MinValue; } set { ArgumentValue = value; } }
        public double NumericalArgument { get { try { return Convert.ToDouble(ArgumentValue); } catch (Exception) { return 0; } } set { ArgumentValue = value; } }
        public Color Color { get; set; }
        public object Tag { get; set; }
        public double Value { get { return Values.Length > 0 ? Values[0] : 0; } }
    }

    public class SeriesPointCollection : List<SeriesPoint>
    {
        internal Series Owner;
        public new void Add(SeriesPoint p) { base.Add(p); Owner?.Changed(); }
        public new void AddRange(IEnumerable<SeriesPoint> points) { base.AddRange(points); Owner?.Changed(); }
        public void AddPoint(object argument, double value) { Add(new SeriesPoint(argument, value)); }
        public new void Clear() { base.Clear(); Owner?.Changed(); }
    }

    public class FillStyle2D { public FillMode FillMode { get; set; } public object Options { get; set; } }
    public class BorderOptions { public Color Color { get; set; } public DefaultBoolean Visibility { get; set; } public int Thickness { get; set; } = 1; }

    public class SeriesViewBase
    {
        public Color Color { get; set; }
        public FillStyle2D FillStyle { get; } = new FillStyle2D();
        public BorderOptions Border { get; } = new BorderOptions();
        public SeriesAggregateFunction AggregateFunction { get; set; }
        public bool ColorEach { get; set; }
        public object AxisY { get; set; }
        public object AxisX { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SideBySideBarSeriesView : SeriesViewBase, ISupportInitialize
    {
        public double BarWidth { get; set; } = 0.6;
        public int Transparency { get; set; }
    }

    public class AreaSeriesView : SeriesViewBase, ISupportInitialize
    {
        public int Transparency { get; set; }
        public object MarkerOptions { get; set; }
    }

    public class SeriesLabelBase { public string TextPattern { get; set; } public bool Visible { get; set; } = true; public void BeginInit() { } public void EndInit() { } }
    public class SideBySideBarSeriesLabel : SeriesLabelBase, ISupportInitialize { public BarSeriesLabelPosition Position { get; set; } }
    public enum BarSeriesLabelPosition { Top, Center, TopInside, BottomInside }

    public class Series : ISupportInitialize
    {
        public Series() { Points = new SeriesPointCollection { Owner = this }; View = new SideBySideBarSeriesView(); }
        /// <summary>
        /// Every view type but Area gets a side-by-side bar view here, so a Line, Pie or Spline
        /// series draws as bars; DevExpress makes the view that matches the type.
        /// </summary>
        public Series(string name, ViewType viewType) : this() { Name = name; View = viewType == ViewType.Area ? (SeriesViewBase)new AreaSeriesView() : new SideBySideBarSeriesView(); }
        internal ChartControl Owner;
        public string Name { get; set; }
        public SeriesPointCollection Points { get; private set; }
        public SeriesViewBase View { get; set; }
        public SeriesLabelBase Label { get; set; }
        public ScaleType ArgumentScaleType { get; set; }
        public ScaleType ValueScaleType { get; set; }
        public SortingMode SeriesPointsSorting { get; set; }
        public string ArgumentDataMember { get; set; }
        public List<string> ValueDataMembers { get; } = new List<string>();
        /// <summary>
        /// DataSource, ArgumentDataMember and ValueDataMembers are only stored; this stub makes no
        /// points from bound data, where DevExpress fills the series from them, so only points
        /// added to Points are drawn.
        /// </summary>
        public object DataSource { get; set; }
        public DefaultBoolean LabelsVisibility { get; set; }
        public string LegendText { get; set; }
        public bool Visible { get; set; } = true;
        public bool ShowInLegend { get; set; } = true;
        public object Tag { get; set; }
        internal void Changed() { Owner?.Invalidate(); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SeriesCollection : List<Series>
    {
        internal ChartControl Owner;
        public new void Add(Series s) { s.Owner = Owner; base.Add(s); Owner?.Invalidate(); }
        public new void AddRange(IEnumerable<Series> series) { foreach (Series s in series) Add(s); }
        public new void Clear() { base.Clear(); Owner?.Invalidate(); }
        public Series this[string name] { get { return Find(s => s.Name == name); } }
    }

    public class AxisRange { public object MinValue { get; set; } public object MaxValue { get; set; } public double SideMarginsValue { get; set; } public bool AutoSideMargins { get; set; } = true; public bool Auto { get; set; } = true; public void SetMinMaxValues(object min, object max) { MinValue = min; MaxValue = max; } }
    public class DateTimeScaleOptions { public double GridOffset { get; set; } public double GridSpacing { get; set; } = 1; public DateTimeMeasureUnit MeasureUnit { get; set; } public DateTimeGridAlignment GridAlignment { get; set; } public bool AutoGrid { get; set; } = true; public SeriesAggregateFunction AggregateFunction { get; set; } }
    public class NumericScaleOptions { public bool AutoGrid { get; set; } = true; public double GridSpacing { get; set; } = 1; }
    public class AxisLabel { public DefaultBoolean EnableAntialiasing { get; set; } public string TextPattern { get; set; } public int Angle { get; set; } public Font Font { get; set; } public Color TextColor { get; set; } public bool Visible { get; set; } = true; }
    public class AxisTitle { public string Text { get; set; } public DefaultBoolean Visibility { get; set; } }
    public class GridLines { public bool Visible { get; set; } public Color Color { get; set; } }

    public class AxisBase
    {
        public AxisRange Range { get; } = new AxisRange();
        public AxisRange WholeRange { get; } = new AxisRange();
        public AxisRange VisualRange { get; } = new AxisRange();
        public DateTimeScaleOptions DateTimeScaleOptions { get; } = new DateTimeScaleOptions();
        public NumericScaleOptions NumericScaleOptions { get; } = new NumericScaleOptions();
        public DateTimeMeasureUnit DateTimeMeasureUnit { get { return DateTimeScaleOptions.MeasureUnit; } set { DateTimeScaleOptions.MeasureUnit = value; } }
        public DateTimeGridAlignment DateTimeGridAlignment { get { return DateTimeScaleOptions.GridAlignment; } set { DateTimeScaleOptions.GridAlignment = value; } }
        public AxisLabel Label { get; } = new AxisLabel();
        public AxisTitle Title { get; } = new AxisTitle();
        public GridLines GridLines { get; } = new GridLines();
        public AxisAlignment Alignment { get; set; }
        public DefaultBoolean Visibility { get; set; }
        public Color Color { get; set; }
        public string Name { get; set; }
        public bool Visible { get; set; } = true;
        public int MinorCount { get; set; } = 2;
        public Tickmarks Tickmarks { get; } = new Tickmarks();
        public string VisibleInPanesSerializable { get; set; }
    }

    public class Tickmarks { public bool Visible { get; set; } = true; public bool MinorVisible { get; set; } = true; public int Length { get; set; } = 5; }
    public class XYDiagramPane { public bool BorderVisible { get; set; } = true; public Color BackColor { get; set; } public BorderOptions BorderOptions { get; } = new BorderOptions(); public string Name { get; set; } }

    public class AxisX : AxisBase { }
    public class AxisY : AxisBase { }
    public class SecondaryAxisY : AxisY { public SecondaryAxisY() { } public SecondaryAxisY(string name) { Name = name; } }
    public class SecondaryAxisYCollection : List<SecondaryAxisY> { }

    public class Diagram { public void BeginInit() { } public void EndInit() { } }

    public class XYDiagram : Diagram, ISupportInitialize
    {
        public AxisX AxisX { get; } = new AxisX();
        public AxisY AxisY { get; } = new AxisY();
        public SecondaryAxisYCollection SecondaryAxesY { get; } = new SecondaryAxisYCollection();
        public bool Rotated { get; set; }
        public bool EnableAxisXScrolling { get; set; }
        public bool EnableAxisXZooming { get; set; }
        public Color DefaultPaneBackColor { get; set; }
        public XYDiagramPane DefaultPane { get; } = new XYDiagramPane();
        public DevExpress.XtraPrinting.PaddingInfo Margins { get; } = new DevExpress.XtraPrinting.PaddingInfo();
    }

    public class Legend
    {
        public string Name { get; set; }
        public DefaultBoolean Visibility { get; set; }
        public LegendMarkerMode MarkerMode { get; set; }
        public LegendAlignmentHorizontal AlignmentHorizontal { get; set; }
        public LegendAlignmentVertical AlignmentVertical { get; set; }
        public LegendDirection Direction { get; set; }
        public Color BackColor { get; set; }
        public Font Font { get; set; }
        public bool TextVisible { get; set; } = true;
        public BorderOptions Border { get; } = new BorderOptions();
    }
    public enum LegendAlignmentHorizontal { Left, LeftOutside, Center, Right, RightOutside }
    public enum LegendAlignmentVertical { Top, TopOutside, Center, Bottom, BottomOutside }
    public enum LegendDirection { TopToBottom, BottomToTop, LeftToRight, RightToLeft }

    public class ChartTitle { public string Text { get; set; } public Font Font { get; set; } public Color TextColor { get; set; } }
    public class ChartTitleCollection : List<ChartTitle> { }

    public class PaletteEntry
    {
        public PaletteEntry(Color color) { Color = color; Color2 = color; }
        public PaletteEntry(Color color, Color color2) { Color = color; Color2 = color2; }
        public Color Color { get; set; }
        public Color Color2 { get; set; }
    }

    public class Palette : List<PaletteEntry>
    {
        public Palette(string name) { Name = name; }
        public Palette(string name, PaletteScaleMode scaleMode) { Name = name; ScaleMode = scaleMode; }
        public Palette(string name, PaletteScaleMode scaleMode, PaletteEntry[] entries) : this(name, scaleMode) { AddRange(entries); }
        public string Name { get; private set; }
        public PaletteScaleMode ScaleMode { get; private set; }
    }

    public class PaletteRepository : Dictionary<string, Palette>
    {
        public new void Add(string name, Palette palette) { this[name] = palette; }
    }

    public class HotTrackEventArgs : EventArgs
    {
        public HotTrackEventArgs(object obj, object additional) { Object = obj; AdditionalObject = additional; }
        public object Object { get; private set; }
        public object AdditionalObject { get; private set; }
        public bool Cancel { get; set; }
    }
    public delegate void HotTrackEventHandler(object sender, HotTrackEventArgs e);

    public class ChartControl : Control, ISupportInitialize, DevExpress.XtraCharts.Native.IChartContainer
    {
        private Diagram diagram;
        public ChartControl()
        {
            Series = new SeriesCollection { Owner = this };
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
            Chart = new DevExpress.XtraCharts.Native.Chart(this);
        }
        /// <summary>The chart's inner padding; All sets every side of the control's padding.</summary>
        public new ChartPadding Padding { get { return new ChartPadding(this); } }
        public class ChartPadding
        {
            private readonly Control owner;
            internal ChartPadding(Control owner) { this.owner = owner; }
            public int All { get { return owner.Padding.All; } set { owner.Padding = new System.Windows.Forms.Padding(value); } }
        }
        public SeriesCollection Series { get; private set; }
        public Series[] SeriesSerializable { get { return Series.ToArray(); } set { Series.Clear(); if (value != null) Series.AddRange(value); } }
        public Diagram Diagram { get { return diagram ?? (diagram = new XYDiagram()); } set { diagram = value; } }
        public Legend Legend { get; } = new Legend();
        /// <summary>
        /// Titles and Legend are kept but never drawn by OnPaint, unlike DevExpress, which shows
        /// them.
        /// </summary>
        public ChartTitleCollection Titles { get; } = new ChartTitleCollection();
        public BorderOptions BorderOptions { get; } = new BorderOptions();
        public PaletteRepository PaletteRepository { get; } = new PaletteRepository();
        public string PaletteName { get; set; }
        public int PaletteBaseColorNumber { get; set; }
        public object DataSource { get; set; }
        public Series SeriesTemplate { get; } = new Series();
        public string SeriesDataMember { get; set; }
        public bool CrosshairEnabled2 { get; set; }
        public DefaultBoolean CrosshairEnabled { get; set; }
        public DefaultBoolean ToolTipEnabled { get; set; }
        public bool RuntimeHitTesting { get; set; }
        public object EmptyChartText { get; set; }
        public object SmallChartText { get; set; }
        public DevExpress.XtraCharts.Native.Chart Chart { get; private set; }
        /// <summary>
        /// These two events are never raised in this stub; DevExpress raises them as chart elements
        /// are hot-tracked or selected.
        /// </summary>
        public event HotTrackEventHandler ObjectHotTracked;
        public event HotTrackEventHandler ObjectSelected;
        public void BeginInit() { }
        public void EndInit() { Invalidate(); }
        public void RefreshData() { Invalidate(); }
        /// <summary>Writes the chart's series and points as text lines (name; argument; value).</summary>
        public void SaveToStream(Stream stream)
        {
            StreamWriter w = new StreamWriter(stream);
            foreach (Series s in Series) foreach (SeriesPoint p in s.Points) w.WriteLine(string.Join(";", s.Name, Convert.ToString(p.ArgumentValue, System.Globalization.CultureInfo.InvariantCulture), p.Value.ToString(System.Globalization.CultureInfo.InvariantCulture)));
            w.Flush();
        }
        public void ExportToImage(string path, System.Drawing.Imaging.ImageFormat format) { using (Bitmap b = new Bitmap(Math.Max(1, Width), Math.Max(1, Height))) { DrawToBitmap(b, ClientRectangle); b.Save(path, format); } }
        public void ExportToImage(Stream stream, System.Drawing.Imaging.ImageFormat format) { using (Bitmap b = new Bitmap(Math.Max(1, Width), Math.Max(1, Height))) { DrawToBitmap(b, ClientRectangle); b.Save(stream, format); } }

        private Color ColorAt(int i)
        {
            Palette p;
            if (PaletteName != null && PaletteRepository.TryGetValue(PaletteName, out p) && p.Count > 0) return p[i % p.Count].Color;
            Color[] d = { Color.SteelBlue, Color.IndianRed, Color.SeaGreen, Color.Goldenrod, Color.SlateBlue };
            return d[i % d.Length];
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle area = new Rectangle(40, 10, Math.Max(1, Width - 50), Math.Max(1, Height - 40));
            if (BorderOptions.Visibility == DefaultBoolean.True) using (Pen p = new Pen(BorderOptions.Color)) e.Graphics.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
            var visible = Series.Where(s => s.Visible).ToList();
            var points = visible.SelectMany(s => s.Points).ToList();
            if (points.Count == 0) return;
            double max = Math.Max(1, points.Max(p => p.Value));
            var args = points.Select(p => p.ArgumentValue).Distinct().ToList();
            if (visible.Any(s => s.SeriesPointsSorting == SortingMode.Ascending)) args = args.OrderBy(a => a as IComparable).ToList();
            float slot = area.Width / (float)Math.Max(1, args.Count);
            // the plot area in the default pane's colour, when one is set
            if (Diagram is XYDiagram xy && !xy.DefaultPane.BackColor.IsEmpty) using (Brush pane = new SolidBrush(xy.DefaultPane.BackColor)) e.Graphics.FillRectangle(pane, area);
            using (Pen axis = new Pen(Color.Gray)) { e.Graphics.DrawLine(axis, area.Left, area.Bottom, area.Right, area.Bottom); e.Graphics.DrawLine(axis, area.Left, area.Top, area.Left, area.Bottom); }
            TextRenderer.DrawText(e.Graphics, max.ToString("0"), Font, new Point(2, area.Top), Color.Gray);
            for (int si = 0; si < visible.Count; si++)
            {
                Series s = visible[si];
                Color c = s.View?.Color.IsEmpty == false ? s.View.Color : ColorAt(si);
                if (s.View is AreaSeriesView)
                {
                    // an area: its points in argument order joined by a line, the area under them filled, its border on top
                    PointF[] line = s.Points.OrderBy(p => args.IndexOf(p.ArgumentValue)).Select(p => new PointF(area.Left + args.IndexOf(p.ArgumentValue) * slot + slot / 2, area.Bottom - (float)(area.Height * p.Value / max))).ToArray();
                    if (line.Length == 0) continue;
                    using (Brush b = new SolidBrush(c)) e.Graphics.FillPolygon(b, line.Concat(new[] { new PointF(line[line.Length - 1].X, area.Bottom), new PointF(line[0].X, area.Bottom) }).ToArray());
                    if (s.View.Border.Visibility == DefaultBoolean.True && line.Length > 1) using (Pen p = new Pen(s.View.Border.Color, s.View.Border.Thickness)) e.Graphics.DrawLines(p, line);
                    continue;
                }
                using (Brush b = new SolidBrush(c))
                    foreach (SeriesPoint p in s.Points)
                    {
                        int i = args.IndexOf(p.ArgumentValue);
                        float h = (float)(area.Height * p.Value / max);
                        float w = slot / (visible.Count + 1);
                        e.Graphics.FillRectangle(b, area.Left + i * slot + w * si + w / 2, area.Bottom - h, Math.Max(1, w), h);
                    }
            }
            int step = Math.Max(1, args.Count / Math.Max(1, area.Width / 70));
            for (int i = 0; i < args.Count; i += step)
            {
                string text = args[i] is DateTime d ? d.ToShortDateString() : Convert.ToString(args[i]);
                TextRenderer.DrawText(e.Graphics, text, Font, new Point(area.Left + (int)(i * slot), area.Bottom + 4), Color.Gray);
            }
        }
    }
}

namespace DevExpress.XtraCharts.Native
{
    public interface IChartContainer
    {
        Chart Chart { get; }
    }

    public class Chart
    {
        private readonly DevExpress.XtraCharts.ChartControl owner;
        internal Chart(DevExpress.XtraCharts.ChartControl owner) { this.owner = owner; }
        public void DataSnapshot() { owner?.Invalidate(); }
    }
}
