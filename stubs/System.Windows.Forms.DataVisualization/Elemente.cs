// Stand-in for the chart library System.Windows.Forms.DataVisualization, whose Mono build is a
// shell: the chart elements (areas, axes, legends, series, points, hit-test results) with only
// the members the program calls. Chart.cs draws them.
using System.Collections.ObjectModel;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// The collections call Invalidate on their chart on each insert or clear. Areas and series
    /// learn their chart only when they are added, so RecalculateAxesScale and point changes have
    /// no effect on a chart before that.
    /// </summary>
    public enum SeriesChartType { Line, FastLine, Range }

    public enum ChartDashStyle { NotSet, Dash, DashDot, DashDotDot, Dot, Solid }

    public enum ChartElementType { Nothing, DataPoint }

    public enum AxisType { Primary, Secondary }

    /// <summary>Collection that repaints its chart whenever it changes.</summary>
    public class ChartElementCollection<T> : Collection<T>
    {
        internal Chart Chart;

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            Attach(item);
            Chart?.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Chart?.Invalidate();
        }

        protected virtual void Attach(T item) { }
    }

    public class ChartAreaCollection : ChartElementCollection<ChartArea>
    {
        protected override void Attach(ChartArea item) { item.Chart = Chart; }
    }

    public class LegendCollection : ChartElementCollection<Legend> { }

    public class SeriesCollection : ChartElementCollection<Series>
    {
        protected override void Attach(Series item) { item.Chart = Chart; }
    }

    public class ChartArea
    {
        internal Chart Chart;
        public string Name { get; set; }
        public Axis AxisX { get; } = new Axis(true);
        public Axis AxisY { get; } = new Axis(false);
        public Axis AxisY2 { get; } = new Axis(false);

        /// <summary>Scales the axes to the series now in the chart, as the next paint will.</summary>
        public void RecalculateAxesScale()
        {
            Chart?.Skalieren(this);
            Chart?.Invalidate();
        }
    }

    public class Grid
    {
        public double Interval { get; set; } = double.NaN;
        public bool Enabled { get; set; } = true;
    }

    public class Axis
    {
        internal readonly bool Waagerecht;
        // Scale of the last layout: value range and the pixel range it maps onto.
        internal double Von = 0, Bis = 1, Schritt = 0.2;
        internal float PixelVon = 0, PixelBis = 1;

        internal Axis(bool waagerecht) { Waagerecht = waagerecht; }

        public double Crossing { get; set; } = double.NaN;
        public string Title { get; set; } = "";
        public double Minimum { get; set; } = double.NaN;
        public Grid MajorGrid { get; } = new Grid();

        /// <summary>Value on this axis at a pixel position of the plot, with the scale last drawn.</summary>
        public double PixelPositionToValue(double position)
        {
            if (PixelBis == PixelVon) return Von;
            return Von + (position - PixelVon) / (PixelBis - PixelVon) * (Bis - Von);
        }

        internal float ValueToPixel(double wert)
        {
            if (Bis == Von) return PixelVon;
            return (float)(PixelVon + (wert - Von) / (Bis - Von) * (PixelBis - PixelVon));
        }
    }

    public class Legend
    {
        public string Name { get; set; }
        public ChartDashStyle BorderDashStyle { get; set; } = ChartDashStyle.Solid;
    }

    public class Series
    {
        internal Chart Chart;

        public Series() : this("") { }

        public Series(string name)
        {
            Name = name;
            Points = new DataPointCollection(this);
        }

        public string Name { get; set; }
        public string ChartArea { get; set; } = "";
        public string Legend { get; set; } = "";
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Line;
        /// <summary>
        /// Series start as Blue here; in the library Color starts empty and the chart's palette
        /// picks one.
        /// </summary>
        public Color Color { get; set; } = Color.Blue;
        public int BorderWidth { get; set; } = 1;
        public bool Enabled { get; set; } = true;
        public AxisType YAxisType { get; set; } = AxisType.Primary;
        public DataPointCollection Points { get; }
    }

    public class DataPoint
    {
        public DataPoint(double x, double y)
        {
            XValue = x;
            YValues = new double[] { y };
        }

        public double XValue { get; set; }
        public double[] YValues { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        private readonly Series serie;

        internal DataPointCollection(Series serie) { this.serie = serie; }

        public int AddXY(double xValue, double yValue)
        {
            Add(new DataPoint(xValue, yValue));
            return Count - 1;
        }

        protected override void InsertItem(int index, DataPoint item)
        {
            base.InsertItem(index, item);
            serie.Chart?.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            serie.Chart?.Invalidate();
        }
    }

    public class HitTestResult
    {
        public ChartElementType ChartElementType { get; internal set; } = ChartElementType.Nothing;
        public ChartArea ChartArea { get; internal set; }
        public Series Series { get; internal set; }
        public int PointIndex { get; internal set; } = -1;
    }
}
