// A plain stand-in for the chart control of System.Windows.Forms.DataVisualization (Mono's is an
// empty shell), written from the program's calls: it holds the areas, series, legends and titles it
// is given and paints them simply.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// Draws each chart area as a plot with its axes' range, tick labels and grid, and each series
    /// in it as lines, step lines or columns; the titles above and a legend at the right.
    /// </summary>
    public class Chart : Control, ISupportInitialize
    {
        // Series without a colour of their own take these in turn.
        private static readonly Color[] palette =
        {
            Color.FromArgb(65, 140, 240), Color.FromArgb(252, 180, 65), Color.FromArgb(224, 64, 10),
            Color.FromArgb(5, 100, 146), Color.FromArgb(191, 191, 191), Color.FromArgb(26, 59, 105),
            Color.FromArgb(18, 156, 221), Color.FromArgb(202, 107, 75), Color.FromArgb(0, 92, 219)
        };

        private bool initializing;

        public Chart()
        {
            ChartAreas = new ChartNamedElementCollection<ChartArea>(this);
            Series = new ChartNamedElementCollection<Series>(this);
            Legends = new ChartNamedElementCollection<Legend>(this);
            Titles = new ChartNamedElementCollection<Title>(this);
            BackColor = Color.White;
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
        }

        public ChartNamedElementCollection<ChartArea> ChartAreas { get; }

        public ChartNamedElementCollection<Series> Series { get; }

        public ChartNamedElementCollection<Legend> Legends { get; }

        public ChartNamedElementCollection<Title> Titles { get; }

        /// <summary>
        /// Raised before each paint, when the axes' CustomLabels also hold the chart's own tick
        /// labels, so a handler can change their texts.
        /// </summary>
        public event EventHandler Customize;

        /// <summary>Holds back painting while the designer code sets the chart up.</summary>
        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            Invalidate();
        }

        private IEnumerable<Series> SeriesIn(ChartArea area)
        {
            return Series.Where(s => s.ChartArea == area.Name || (area == ChartAreas[0] && !ChartAreas.Any(a => a.Name == s.ChartArea)));
        }

        /// <summary>
        /// Sets the axes' view range and interval: the program's Minimum/Maximum/Interval where
        /// set, otherwise taken from the points (the Y range from the points within the X range).
        /// </summary>
        internal void CalculateScale(ChartArea area)
        {
            List<Series> list = SeriesIn(area).ToList();
            List<DataPoint> points = list.SelectMany(s => s.Points).Where(p => !p.isEmpty).ToList();
            Axis ax = area.AxisX;
            Axis ay = area.AxisY;
            ax.IsDate = list.Any(s => s.XValueType == ChartValueType.DateTime);
            ay.IsDate = list.Any(s => s.YValueType == ChartValueType.DateTime);

            double xMin = double.IsNaN(ax.Minimum) ? (points.Count > 0 ? points.Min(p => p.XValue) : (ax.IsDate ? DateTime.Today.ToOADate() : 0.0)) : ax.Minimum;
            double xMax = double.IsNaN(ax.Maximum) ? (points.Count > 0 ? points.Max(p => p.XValue) : xMin + 1.0) : ax.Maximum;
            SetScale(ax, xMin, xMax, Math.Max(2, Width / 100));

            List<double> ys = points.Where(p => p.XValue >= ax.ViewMinimum && p.XValue <= ax.ViewMaximum).SelectMany(p => p.YValues).ToList();
            if (ay.IsStartedFromZero)
            {
                ys.Add(0.0);
            }
            double yMin = double.IsNaN(ay.Minimum) ? (ys.Count > 0 ? ys.Min() : 0.0) : ay.Minimum;
            double yMax = double.IsNaN(ay.Maximum) ? (ys.Count > 0 ? ys.Max() : yMin + 1.0) : ay.Maximum;
            SetScale(ay, yMin, yMax, Math.Max(2, Height / ChartAreas.Count / 40));
        }

        private static void SetScale(Axis axis, double min, double max, int maxLabels)
        {
            if (max <= min)
            {
                min -= 1.0;
                max += 1.0;
            }
            double interval = axis.Interval * UnitInDays(axis.IntervalType);
            if (interval <= 0.0)
            {
                interval = axis.IsDate ? DateInterval((max - min) / maxLabels) : NumberInterval((max - min) / maxLabels);
            }
            // A range taken from numbers is widened to whole intervals; dates keep their range.
            if (!axis.IsDate && (!axis.IsX || axis.IsMarginVisible))
            {
                if (double.IsNaN(axis.Minimum))
                {
                    min = Math.Floor(min / interval) * interval;
                }
                if (double.IsNaN(axis.Maximum))
                {
                    max = Math.Ceiling(max / interval) * interval;
                }
            }
            axis.ViewMinimum = min;
            axis.ViewMaximum = max;
            axis.ViewInterval = interval;
        }

        // The length in days of one IntervalType unit; numbers and days count as 1.
        private static double UnitInDays(DateTimeIntervalType type)
        {
            switch (type)
            {
                case DateTimeIntervalType.Seconds: return 1.0 / 86400.0;
                case DateTimeIntervalType.Minutes: return 1.0 / 1440.0;
                case DateTimeIntervalType.Hours: return 1.0 / 24.0;
                default: return 1.0;
            }
        }

        // The smallest of 1, 2 and 5 times a power of ten that is at least the given step.
        private static double NumberInterval(double step)
        {
            double p = Math.Pow(10.0, Math.Floor(Math.Log10(step)));
            foreach (double f in new[] { 1.0, 2.0, 5.0, 10.0 })
            {
                if (f * p >= step * 0.999)
                {
                    return f * p;
                }
            }
            return 10.0 * p;
        }

        // The smallest usual clock or calendar step (in days) that is at least the given step.
        private static double DateInterval(double step)
        {
            double[] minutes = { 1, 2, 5, 10, 15, 30, 60, 120, 180, 240, 360, 720, 1440, 2880, 10080, 20160, 43200 };
            foreach (double m in minutes)
            {
                if (m / 1440.0 >= step * 0.999)
                {
                    return m / 1440.0;
                }
            }
            return Math.Ceiling(step / 30.0) * 30.0;
        }

        private static string LabelText(Axis axis, double value)
        {
            string format = axis.LabelStyle.Format;
            if (axis.IsDate)
            {
                if (string.IsNullOrEmpty(format))
                {
                    format = axis.ViewInterval < 1.0 ? "HH:mm" : "d. MMM";
                }
                return DateTime.FromOADate(value).ToString(format);
            }
            return Math.Round(value, 9).ToString(string.IsNullOrEmpty(format) ? "G" : format, CultureInfo.CurrentCulture);
        }

        // Puts a label at each whole interval of the range into the axis' CustomLabels, unless the
        // program gave labels of its own.
        private static void AddAutoLabels(Axis axis)
        {
            if (axis.CustomLabels.Count > 0)
            {
                return;
            }
            double first = Math.Ceiling(axis.ViewMinimum / axis.ViewInterval - 1e-6) * axis.ViewInterval;
            for (int i = 0; first + i * axis.ViewInterval <= axis.ViewMaximum + axis.ViewInterval * 1e-6 && i < 200; i++)
            {
                double v = first + i * axis.ViewInterval;
                axis.CustomLabels.Add(new CustomLabel { FromPosition = v - axis.ViewInterval / 2, ToPosition = v + axis.ViewInterval / 2, Text = LabelText(axis, v), isAuto = true });
            }
        }

        private static void RemoveAutoLabels(Axis axis)
        {
            foreach (CustomLabel label in axis.CustomLabels.Where(l => l.isAuto).ToList())
            {
                axis.CustomLabels.Remove(label);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (initializing)
            {
                return;
            }
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Rectangle r = Rectangle.Inflate(ClientRectangle, -5, -5);

            foreach (Title title in Titles)
            {
                SizeF size = g.MeasureString(title.Text, title.Font);
                // Titles are always centred at the top in black; the library places each Title by
                // its Docking and draws it in its ForeColor.
                g.DrawString(title.Text, title.Font, Brushes.Black, r.X + (r.Width - size.Width) / 2, r.Y);
                r.Y += (int)size.Height + 4;
                r.Height -= (int)size.Height + 4;
            }

            List<Series> inLegend = Series.Where(s => s.IsVisibleInLegend).ToList();
            if (Legends.Count > 0 && inLegend.Count > 0)
            {
                int width = (int)inLegend.Max(s => g.MeasureString(LegendTextOf(s), Font).Width) + 30;
                int y = r.Y + 10;
                foreach (Series s in inLegend)
                {
                    // Each legend entry is a short line in the series colour whatever the chart
                    // type, and the legend always sits at the right; the library draws a box for
                    // column series and places each legend by its Docking.
                    using (Pen pen = new Pen(ColorOf(s), 3f))
                    {
                        g.DrawLine(pen, r.Right - width, y + Font.Height / 2, r.Right - width + 18, y + Font.Height / 2);
                    }
                    g.DrawString(LegendTextOf(s), Font, Brushes.Black, r.Right - width + 22, y);
                    y += Font.Height + 4;
                }
                r.Width -= width + 5;
            }

            if (ChartAreas.Count == 0)
            {
                return;
            }
            foreach (ChartArea area in ChartAreas)
            {
                CalculateScale(area);
                AddAutoLabels(area.AxisX);
                AddAutoLabels(area.AxisY);
            }
            Customize?.Invoke(this, EventArgs.Empty);
            int height = r.Height / ChartAreas.Count;
            for (int i = 0; i < ChartAreas.Count; i++)
            {
                DrawArea(g, ChartAreas[i], new Rectangle(r.X, r.Y + i * height, r.Width, height));
                RemoveAutoLabels(ChartAreas[i].AxisX);
                RemoveAutoLabels(ChartAreas[i].AxisY);
            }
        }

        private string LegendTextOf(Series s)
        {
            return string.IsNullOrEmpty(s.LegendText) ? s.Name : s.LegendText;
        }

        private Color ColorOf(Series s)
        {
            return s.Color.IsEmpty ? palette[Series.IndexOf(s) % palette.Length] : s.Color;
        }

        private void DrawArea(Graphics g, ChartArea area, Rectangle r)
        {
            Axis ax = area.AxisX;
            Axis ay = area.AxisY;
            float yLabelWidth = ay.CustomLabels.Select(l => g.MeasureString(l.Text, Font).Width).DefaultIfEmpty(0f).Max();
            float xLabelHeight = ax.CustomLabels.Select(l => g.MeasureString(l.Text, Font).Height).DefaultIfEmpty(Font.Height).Max();
            SizeF yTitle = g.MeasureString(ay.Title, Font);
            SizeF xTitle = g.MeasureString(ax.Title, Font);
            if (string.IsNullOrEmpty(ax.Title))
            {
                xTitle = SizeF.Empty;
            }

            int left = (int)(yTitle.Width + yLabelWidth) + 10;
            Rectangle plot = new Rectangle(r.X + left, r.Y + Font.Height, r.Width - left - 25, r.Height - Font.Height - (int)(xLabelHeight + xTitle.Height) - 8);
            if (plot.Width < 10 || plot.Height < 10)
            {
                return;
            }
            Func<double, float> px = v => Clamp(plot.Left + (v - ax.ViewMinimum) / (ax.ViewMaximum - ax.ViewMinimum) * plot.Width);
            Func<double, float> py = v => Clamp(plot.Bottom - (v - ay.ViewMinimum) / (ay.ViewMaximum - ay.ViewMinimum) * plot.Height);

            using (Pen grid = new Pen(Color.Gray))
            {
                // The grid is always gray, any dash style other than Dot or Dash gives solid
                // lines, and MajorGrid.Enabled is not read; the library honours Enabled, LineColor
                // and each dash style.
                grid.DashStyle = ax.MajorGrid.LineDashStyle == ChartDashStyle.Dot ? DashStyle.Dot : ax.MajorGrid.LineDashStyle == ChartDashStyle.Dash ? DashStyle.Dash : DashStyle.Solid;
                // Grid lines are drawn at each CustomLabel's middle; in the library grid lines
                // follow the axis interval, not the custom labels.
                foreach (CustomLabel label in ax.CustomLabels)
                {
                    float x = px((label.FromPosition + label.ToPosition) / 2);
                    if (x < plot.Left - 1 || x > plot.Right + 1)
                    {
                        continue;
                    }
                    g.DrawLine(grid, x, plot.Top, x, plot.Bottom);
                    SizeF size = g.MeasureString(label.Text, Font);
                    // Axis labels and titles are drawn in the control's Font and in black; the
                    // library uses each axis' own label and title fonts and colours.
                    g.DrawString(label.Text, Font, Brushes.Black, x - size.Width / 2, plot.Bottom + 4);
                }
                grid.DashStyle = ay.MajorGrid.LineDashStyle == ChartDashStyle.Dot ? DashStyle.Dot : ay.MajorGrid.LineDashStyle == ChartDashStyle.Dash ? DashStyle.Dash : DashStyle.Solid;
                foreach (CustomLabel label in ay.CustomLabels)
                {
                    float y = py((label.FromPosition + label.ToPosition) / 2);
                    if (y < plot.Top - 1 || y > plot.Bottom + 1)
                    {
                        continue;
                    }
                    g.DrawLine(grid, plot.Left, y, plot.Right, y);
                    SizeF size = g.MeasureString(label.Text, Font);
                    g.DrawString(label.Text, Font, Brushes.Black, plot.Left - size.Width - 3, y - size.Height / 2);
                }
            }
            g.DrawLine(Pens.Black, plot.Left, plot.Top, plot.Left, plot.Bottom);
            g.DrawLine(Pens.Black, plot.Left, plot.Bottom, plot.Right, plot.Bottom);

            // A far title sits at the top of the Y axis and the right end of the X axis.
            g.DrawString(ay.Title, Font, Brushes.Black, r.X, ay.TitleAlignment == StringAlignment.Far ? plot.Top : plot.Top + (plot.Height - yTitle.Height) / 2);
            g.DrawString(ax.Title, Font, Brushes.Black, ax.TitleAlignment == StringAlignment.Far ? plot.Right - xTitle.Width : plot.Left + (plot.Width - xTitle.Width) / 2, plot.Bottom + xLabelHeight + 6);

            g.SetClip(Rectangle.Inflate(plot, 1, 1));
            foreach (Series s in SeriesIn(area))
            {
                List<DataPoint> points = s.Points.ToList();
                using (Pen pen = new Pen(ColorOf(s), s.BorderWidth))
                using (Brush brush = new SolidBrush(ColorOf(s)))
                {
                    // Only Column and StepLine get their own drawing; every other chart type,
                    // Point and Area among them, is drawn as straight lines between the points,
                    // where the library draws each type in its own way.
                    if (s.ChartType == SeriesChartType.Column)
                    {
                        float width = Math.Max(1f, plot.Width / (points.Count * 1.5f + 1f));
                        float zero = py(Math.Max(ay.ViewMinimum, Math.Min(0.0, ay.ViewMaximum)));
                        foreach (DataPoint p in points.Where(p => !p.isEmpty))
                        {
                            float y = py(p.YValues[0]);
                            g.FillRectangle(brush, px(p.XValue) - width / 2, Math.Min(y, zero), width, Math.Abs(zero - y));
                        }
                        continue;
                    }
                    for (int i = 1; i < points.Count; i++)
                    {
                        DataPoint a = points[i - 1];
                        DataPoint b = points[i];
                        if (a.isEmpty || b.isEmpty)
                        {
                            continue;
                        }
                        if (s.ChartType == SeriesChartType.StepLine)
                        {
                            g.DrawLines(pen, new[] { new PointF(px(a.XValue), py(a.YValues[0])), new PointF(px(b.XValue), py(a.YValues[0])), new PointF(px(b.XValue), py(b.YValues[0])) });
                        }
                        else
                        {
                            g.DrawLine(pen, px(a.XValue), py(a.YValues[0]), px(b.XValue), py(b.YValues[0]));
                        }
                    }
                }
            }
            g.ResetClip();
        }

        // Keeps far-off points within what GDI+ can draw; the clip hides them.
        private static float Clamp(double v)
        {
            return (float)Math.Max(-20000.0, Math.Min(20000.0, v));
        }
    }
}
