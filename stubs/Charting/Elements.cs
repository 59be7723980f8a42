// Stand-in for part of System.Windows.Forms.DataVisualization.Charting (the .NET Framework chart
// control), which Mono ships only as a stub that throws. It holds just the members and enum values
// that CtmScReport/src/ParentGraph.cs uses, with the numbers of the framework enums (the
// report settings store them as ints). The drawing is in Chart.cs.
using System.Collections.ObjectModel;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>Chart types. Only pie, column and bar are drawn.</summary>
    public enum SeriesChartType
    {
        Bar = 7,
        Column = 10,
        Pie = 17,
    }

    /// <summary>Line styles; NotSet draws no line.</summary>
    public enum ChartDashStyle
    {
        NotSet = 0,
        Dash = 1,
        DashDot = 2,
        DashDotDot = 3,
        Dot = 4,
        Solid = 5,
    }

    /// <summary>Tick mark styles; None draws no tick marks.</summary>
    public enum TickMarkStyle
    {
        None = 0,
        OutsideArea = 1,
        InsideArea = 2,
        AcrossAxis = 3,
    }

    /// <summary>Side of the chart the legend sits on.</summary>
    public enum Docking
    {
        Top = 0,
        Right = 1,
        Bottom = 2,
        Left = 3,
    }

    /// <summary>What a legend cell column shows.</summary>
    public enum LegendCellColumnType
    {
        Text = 0,
        SeriesSymbol = 1,
    }

    /// <summary>Common base: collections tell the chart to redraw when they change.</summary>
    public class ChartElementCollection<T> : Collection<T>
    {
        internal Chart Owner;

        internal ChartElementCollection(Chart owner)
        {
            Owner = owner;
        }

        private void Changed()
        {
            if (Owner != null)
            {
                Owner.Invalidate();
            }
        }

        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Changed(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); Changed(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed(); }
        protected override void ClearItems() { base.ClearItems(); Changed(); }
    }

    public class ChartAreaCollection : ChartElementCollection<ChartArea>
    {
        internal ChartAreaCollection(Chart owner) : base(owner) { }
    }

    public class LegendCollection : ChartElementCollection<Legend>
    {
        internal LegendCollection(Chart owner) : base(owner) { }
    }

    public class SeriesCollection : ChartElementCollection<Series>
    {
        internal SeriesCollection(Chart owner) : base(owner) { }
    }

    public class TitleCollection : ChartElementCollection<Title>
    {
        internal TitleCollection(Chart owner) : base(owner) { }

        /// <summary>Adds a title with the given name and returns it.</summary>
        public Title Add(string name)
        {
            Title title = new Title();
            title.Name = name;
            Add(title);
            return title;
        }
    }

    /// <summary>Chart title drawn above the chart area.</summary>
    public class Title
    {
        public string Name { get; set; }
        public string Text { get; set; } = "";
        public ContentAlignment Alignment { get; set; } = ContentAlignment.MiddleCenter;
        public Font Font { get; set; } = Chart.DefaultChartFont;
        public bool Visible { get; set; } = true;
    }

    /// <summary>Turning 3D on is accepted but the stand-in draws in 2D.</summary>
    public class ChartArea3DStyle
    {
        public bool Enable3D { get; set; }
    }

    /// <summary>The plotting area with its two axes.</summary>
    public class ChartArea : IDisposable
    {
        public Color BackColor { get; set; } = Color.Empty;
        public Color BorderColor { get; set; } = Color.Black;
        public ChartDashStyle BorderDashStyle { get; set; } = ChartDashStyle.NotSet;
        public ChartArea3DStyle Area3DStyle { get; set; } = new ChartArea3DStyle();
        public Axis AxisX { get; set; } = new Axis();
        public Axis AxisY { get; set; } = new Axis();

        public void Dispose()
        {
        }
    }

    public class LabelStyle
    {
        public bool IsEndLabelVisible { get; set; } = true;
        public Font Font { get; set; } = Chart.DefaultChartFont;
        /// <summary>Text angle in degrees; 0 and 90 are drawn as such.</summary>
        public int Angle { get; set; }
        /// <summary>.NET format string for the values, e.g. N0.</summary>
        public string Format { get; set; } = "";
    }

    public class Grid
    {
        public bool Enabled { get; set; } = true;
        public ChartDashStyle LineDashStyle { get; set; } = ChartDashStyle.Solid;
    }

    public class TickMark
    {
        public TickMarkStyle TickMarkStyle { get; set; } = TickMarkStyle.OutsideArea;
    }

    /// <summary>An axis. Maximum/Minimum NaN and Interval 0 mean "work it out from the data".</summary>
    public class Axis
    {
        public bool IsLabelAutoFit { get; set; } = true;
        public LabelStyle LabelStyle { get; set; } = new LabelStyle();
        public Grid MajorGrid { get; set; } = new Grid();
        public TickMark MajorTickMark { get; set; } = new TickMark();
        public Grid MinorGrid { get; set; } = new Grid { Enabled = false };
        public TickMark MinorTickMark { get; set; } = new TickMark { TickMarkStyle = TickMarkStyle.None };
        public Font TitleFont { get; set; } = Chart.DefaultChartFont;
        public string Title { get; set; } = "";
        public double Maximum { get; set; } = double.NaN;
        public double Minimum { get; set; } = double.NaN;
        public double Interval { get; set; }
    }

    /// <summary>One value of a series.</summary>
    public class DataPoint
    {
        public double[] YValues { get; set; } = new double[] { 0 };
        /// <summary>Category text under a column or beside a bar.</summary>
        public string AxisLabel { get; set; } = "";
        /// <summary>Text of this point's legend entry (pie).</summary>
        public string LegendText { get; set; } = "";
        /// <summary>Text drawn on the point in place of its value.</summary>
        public string Label { get; set; } = "";
        /// <summary>Empty means the series colour.</summary>
        public Color Color { get; set; } = Color.Empty;
        // Kept but not shown: the stand-in draws, it does not hit-test.
        public string ToolTip { get; set; } = "";
        public string LabelToolTip { get; set; } = "";
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        /// <summary>Adds a point with the given Y value(s) and returns it.</summary>
        public DataPoint Add(params double[] y)
        {
            DataPoint point = new DataPoint();
            point.YValues = y;
            Add(point);
            return point;
        }
    }

    /// <summary>A data series.</summary>
    public class Series
    {
        public string Name { get; set; } = "";
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Column;
        public Color Color { get; set; } = Color.Empty;
        public Color BorderColor { get; set; } = Color.Empty;
        public ChartDashStyle BorderDashStyle { get; set; } = ChartDashStyle.Solid;
        public bool IsValueShownAsLabel { get; set; }
        public Font Font { get; set; } = Chart.DefaultChartFont;
        /// <summary>.NET format string for the value labels, e.g. N0.</summary>
        public string LabelFormat { get; set; } = "";
        /// <summary>"Name=value,Name=value"; PointWidth, PieStartAngle and PieLineColor are used.</summary>
        public string CustomProperties { get; set; } = "";
        public DataPointCollection Points { get; set; } = new DataPointCollection();

        /// <summary>Value of one custom property, or null.</summary>
        internal string GetCustomProperty(string name)
        {
            if (string.IsNullOrEmpty(CustomProperties))
            {
                return null;
            }
            foreach (string pair in CustomProperties.Split(','))
            {
                int eq = pair.IndexOf('=');
                if (eq > 0 && pair.Substring(0, eq).Trim() == name)
                {
                    return pair.Substring(eq + 1).Trim();
                }
            }
            return null;
        }
    }

    public class LegendCellColumn
    {
        public LegendCellColumnType ColumnType { get; set; } = LegendCellColumnType.Text;
        /// <summary>Symbol width and height in percent of the legend font height.</summary>
        public Size SeriesSymbolSize { get; set; } = new Size(200, 70);
        public ContentAlignment Alignment { get; set; } = ContentAlignment.MiddleCenter;
        public Font Font { get; set; }
    }

    public class LegendCellColumnCollection : Collection<LegendCellColumn>
    {
    }

    /// <summary>The legend: one entry per pie slice, or one per series for column and bar.</summary>
    public class Legend : IDisposable
    {
        public bool Enabled { get; set; } = true;
        public bool IsTextAutoFit { get; set; } = true;
        /// <summary>Largest share of the chart, in percent, the legend may take.</summary>
        public float MaximumAutoSize { get; set; } = 50;
        public ChartDashStyle BorderDashStyle { get; set; } = ChartDashStyle.NotSet;
        public Color BorderColor { get; set; } = Color.Black;
        public StringAlignment Alignment { get; set; } = StringAlignment.Near;
        public Docking Docking { get; set; } = Docking.Right;
        public Color BackColor { get; set; } = Color.Empty;
        public Font Font { get; set; } = Chart.DefaultChartFont;
        public LegendCellColumnCollection CellColumns { get; set; } = new LegendCellColumnCollection();

        public void Dispose()
        {
        }
    }
}
