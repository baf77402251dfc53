// A plain stand-in for the chart control of System.Windows.Forms.DataVisualization (Mono's is an
// empty shell), written from the program's calls: the chart areas, axes, series, data points,
// legends and titles that the program sets, and the enums it uses.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Globalization;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType
    {
        Line,
        StepLine,
        Column
    }

    public enum ChartValueType
    {
        Auto,
        Double,
        Single,
        DateTime
    }

    public enum DateTimeIntervalType
    {
        Auto,
        Number,
        Seconds,
        Minutes,
        Hours,
        Days
    }

    public enum ChartDashStyle
    {
        NotSet,
        Dash,
        Dot,
        Solid
    }

    public enum AxisArrowStyle
    {
        None,
        Lines
    }

    public enum TextOrientation
    {
        Auto,
        Horizontal
    }

    /// <summary>
    /// Base of the named parts of a chart. A part knows the chart it was added to (or its parent
    /// part), so a change to its data repaints the chart.
    /// </summary>
    public abstract class ChartElement
    {
        internal Chart chart;

        internal ChartElement parent;

        public string Name { get; set; }

        internal Chart GetChart()
        {
            return chart ?? parent?.GetChart();
        }

        internal void Invalidate()
        {
            GetChart()?.Invalidate();
        }
    }

    /// <summary>
    /// The chart's lists of areas, series, legends and titles, indexed by position or by name.
    /// </summary>
    public class ChartNamedElementCollection<T> : Collection<T> where T : ChartElement
    {
        private readonly Chart owner;

        internal ChartNamedElementCollection(Chart owner)
        {
            this.owner = owner;
        }

        public T this[string name]
        {
            get
            {
                foreach (T item in this)
                {
                    if (item.Name == name)
                    {
                        return item;
                    }
                }
                throw new ArgumentException("Chart element '" + name + "' not found.");
            }
        }

        protected override void InsertItem(int index, T item)
        {
            item.chart = owner;
            base.InsertItem(index, item);
            owner.Invalidate();
        }

        protected override void RemoveItem(int index)
        {
            this[index].chart = null;
            base.RemoveItem(index);
            owner.Invalidate();
        }
    }

    public class ChartArea : ChartElement
    {
        public ChartArea()
        {
            AxisX = new Axis(this, true);
            AxisY = new Axis(this, false);
            CursorX = new Cursor();
        }

        public Axis AxisX { get; }

        public Axis AxisY { get; }

        public Cursor CursorX { get; }

        public int BorderWidth { get; set; } = 1;

        /// <summary>
        /// Works out the axes' ranges and intervals from the points of the series drawn in this
        /// area, where the program has not fixed them, and repaints.
        /// </summary>
        public void RecalculateAxesScale()
        {
            Chart c = GetChart();
            if (c != null)
            {
                c.CalculateScale(this);
                c.Invalidate();
            }
        }
    }

    public class Axis : ChartElement
    {
        private double minimum = double.NaN;

        private double maximum = double.NaN;

        private double interval;

        internal Axis(ChartArea area, bool isX)
        {
            parent = area;
            IsX = isX;
            // As in the original, the Y axis starts from zero unless told otherwise.
            IsStartedFromZero = !isX;
        }

        internal bool IsX { get; }

        /// <summary>The range drawn, worked out by Chart.CalculateScale.</summary>
        internal double ViewMinimum, ViewMaximum, ViewInterval;

        /// <summary>Whether the values on this axis are OLE automation dates.</summary>
        internal bool IsDate;

        /// <summary>The lowest value shown, or NaN for one taken from the data.</summary>
        public double Minimum
        {
            get { return minimum; }
            set { minimum = value; Invalidate(); }
        }

        /// <summary>The highest value shown, or NaN for one taken from the data.</summary>
        public double Maximum
        {
            get { return maximum; }
            set { maximum = value; Invalidate(); }
        }

        /// <summary>The distance between labels in IntervalType units, or 0 for a chosen one.</summary>
        public double Interval
        {
            get { return interval; }
            set { interval = value; Invalidate(); }
        }

        public DateTimeIntervalType IntervalType { get; set; }

        public string Title { get; set; } = "";

        public StringAlignment TitleAlignment { get; set; } = StringAlignment.Center;

        public TextOrientation TextOrientation { get; set; }

        public AxisArrowStyle ArrowStyle { get; set; }

        public bool IsMarginVisible { get; set; } = true;

        public bool IsStartedFromZero { get; set; }

        public LabelStyle LabelStyle { get; } = new LabelStyle();

        public Grid MajorGrid { get; } = new Grid();

        public TickMark MajorTickMark { get; } = new TickMark();

        public AxisScaleView ScaleView { get; } = new AxisScaleView();

        /// <summary>
        /// The labels set by the program. While the Customize event runs it also holds the
        /// labels the chart made itself, so a handler can change their texts.
        /// </summary>
        public Collection<CustomLabel> CustomLabels { get; } = new Collection<CustomLabel>();
    }

    public class LabelStyle
    {
        public string Format { get; set; } = "";
    }

    public class Grid
    {
        public ChartDashStyle LineDashStyle { get; set; } = ChartDashStyle.Solid;
    }

    public class TickMark
    {
        public double Interval { get; set; }
    }

    public class AxisScaleView
    {
        public bool Zoomable { get; set; } = true;

        public double SmallScrollSize { get; set; } = double.NaN;

        public DateTimeIntervalType SmallScrollSizeType { get; set; }
    }

    public class Cursor
    {
        public Color SelectionColor { get; set; } = Color.LightGray;
    }

    public class CustomLabel
    {
        public double FromPosition { get; set; }

        public double ToPosition { get; set; }

        public string Text { get; set; } = "";

        /// <summary>Made by the chart for one paint, not by the program.</summary>
        internal bool isAuto;
    }

    public class Series : ChartElement
    {
        private ChartValueType xValueType;

        public Series()
        {
            Points = new DataPointCollection(this);
        }

        public DataPointCollection Points { get; }

        public SeriesChartType ChartType { get; set; } = SeriesChartType.Column;

        /// <summary>The name of the chart area the series is drawn in; empty for the first.</summary>
        public string ChartArea { get; set; } = "";

        public string Legend { get; set; } = "";

        public string LegendText { get; set; } = "";

        public bool IsVisibleInLegend { get; set; } = true;

        public Color Color { get; set; } = Color.Empty;

        public int BorderWidth { get; set; } = 1;

        public ChartValueType XValueType
        {
            get { return xValueType; }
            set { xValueType = value; Invalidate(); }
        }

        public ChartValueType YValueType { get; set; }
    }

    public class DataPoint
    {
        public DataPoint()
        {
        }

        public DataPoint(double xValue, double yValue)
        {
            XValue = xValue;
            YValues = new double[] { yValue };
        }

        public double XValue { get; set; }

        public double[] YValues { get; set; } = new double[] { 0.0 };

        /// <summary>True for a point whose Y value could not be read as a number; it is not drawn.</summary>
        internal bool isEmpty;
    }

    /// <summary>The points of a series, in the order added.</summary>
    public class DataPointCollection : Collection<DataPoint>
    {
        private readonly Series series;

        internal DataPointCollection(Series series)
        {
            this.series = series;
        }

        /// <summary>
        /// Adds a point from any X value (a DateTime is kept as its OLE automation date and makes
        /// the series' X values dates; a text gives the point's position) and Y values.
        /// </summary>
        public int AddXY(object xValue, params object[] yValue)
        {
            DataPoint point = new DataPoint();
            if (xValue is DateTime)
            {
                point.XValue = ((DateTime)xValue).ToOADate();
                if (series.XValueType == ChartValueType.Auto)
                {
                    series.XValueType = ChartValueType.DateTime;
                }
            }
            else if (xValue is string)
            {
                point.XValue = Count + 1;
            }
            else
            {
                point.XValue = Convert.ToDouble(xValue, CultureInfo.InvariantCulture);
            }
            point.YValues = new double[yValue.Length];
            for (int i = 0; i < yValue.Length; i++)
            {
                point.YValues[i] = ToDouble(yValue[i], out bool ok);
                if (!ok)
                {
                    point.isEmpty = true;
                }
            }
            Add(point);
            return Count - 1;
        }

        private static double ToDouble(object value, out bool ok)
        {
            ok = true;
            if (value is DateTime)
            {
                return ((DateTime)value).ToOADate();
            }
            if (value is string)
            {
                ok = double.TryParse((string)value, NumberStyles.Float, CultureInfo.CurrentCulture, out double d);
                return ok ? d : 0.0;
            }
            return Convert.ToDouble(value, CultureInfo.InvariantCulture);
        }

        protected override void InsertItem(int index, DataPoint item)
        {
            base.InsertItem(index, item);
            series.Invalidate();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            series.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            series.Invalidate();
        }
    }

    public class Legend : ChartElement
    {
    }

    public class Title : ChartElement
    {
        private string text = "";

        public string Text
        {
            get { return text; }
            set { text = value; Invalidate(); }
        }

        public Font Font { get; set; } = new Font("Microsoft Sans Serif", 8f);
    }
}
