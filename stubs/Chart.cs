// Small working replacement for System.Windows.Forms.DataVisualization.Charting: Mono's is not
// implemented (adding a ChartArea or a Series throws NotImplementedException) and no registry
// serves one. Only the members SelleMex calls are here. The chart keeps the points it is given,
// paints each series as a line scaled to the control and each annotation as a vertical line.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum IntervalAutoMode { FixedCount, VariableCount }

    public enum SeriesChartType { Point, Line, Spline, Column }

    public class Chart : Control
    {
        public Chart()
        {
            DoubleBuffered = true;
            ChartAreas = new Collection<ChartArea>();
            Series = new SeriesCollection { owner = this };
            Annotations = new AnnotationCollection { owner = this };
        }

        public Collection<ChartArea> ChartAreas { get; }
        public SeriesCollection Series { get; }
        public AnnotationCollection Annotations { get; }

        private static readonly Color[] palette = { Color.RoyalBlue, Color.OrangeRed, Color.SeaGreen };

        /// <summary>
        /// Every series is drawn as a plain polyline whatever its ChartType, and MarkerSize is
        /// never read. The library's chart instead draws markers for Point, curves for Spline and
        /// bars for Column.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var points = Series.SelectMany(s => s.Points).Where(p => !double.IsNaN(p.Y)).ToList();
            if (points.Count == 0) return;
            var area = Rectangle.Inflate(ClientRectangle, -10, -10);
            double minX = points.Min(p => p.X), maxX = points.Max(p => p.X);
            double minY = points.Min(p => p.Y), maxY = points.Max(p => p.Y);
            Func<double, float> sx = x => area.Left + (float)((x - minX) / (maxX - minX == 0 ? 1 : maxX - minX) * area.Width);
            Func<double, float> sy = y => area.Bottom - (float)((y - minY) / (maxY - minY == 0 ? 1 : maxY - minY) * area.Height);
            for (var i = 0; i < Series.Count; i++)
            {
                var line = Series[i].Points.Where(p => !double.IsNaN(p.Y)).Select(p => new PointF(sx(p.X), sy(p.Y))).ToArray();
                using (var pen = new Pen(palette[i % palette.Length], Math.Max(1, Series[i].BorderWidth)))
                    if (line.Length > 1) e.Graphics.DrawLines(pen, line);
            }
            // Each annotation becomes a line over the full plot height at its X, scaled like the
            // points. AxisX, IsInfinitive and ClipToChartArea are ignored here, whereas in the
            // library they set which axis places the line, whether it spans the area and where it
            // is clipped.
            foreach (var a in Annotations)
                using (var pen = new Pen(a.LineColor, a.LineWidth))
                    e.Graphics.DrawLine(pen, sx(a.X), area.Top, sx(a.X), area.Bottom);
        }
    }

    public class ChartArea
    {
        public string Name { get; set; }
        public Axis AxisX { get; } = new Axis();
    }

    public class Axis
    {
        public IntervalAutoMode IntervalAutoMode { get; set; }
        public AxisScaleView ScaleView { get; } = new AxisScaleView();
    }

    public class AxisScaleView
    {
        public double Position { get; set; }
    }

    public class Series
    {
        public string Name { get; set; }
        public SeriesChartType ChartType { get; set; }
        public int BorderWidth { get; set; } = 1;
        public int MarkerSize { get; set; } = 5;
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class DataPoint
    {
        public double X { get; set; }
        public double Y { get; set; }
    }

    /// <summary>
    /// A collection whose changes repaint the chart that owns it.
    /// </summary>
    public class ChartCollection<T> : Collection<T>
    {
        internal Control owner;

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            owner?.Invalidate();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            owner?.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            owner?.Invalidate();
        }
    }

    public class DataPointCollection : ChartCollection<DataPoint>
    {
        // A value that is not a number (an empty cell) is kept as a gap.
        private static double ToDouble(object value)
        {
            return value is IConvertible && !(value is DBNull) ? Convert.ToDouble(value) : double.NaN;
        }

        public void AddXY(object x, object y)
        {
            Add(new DataPoint { X = ToDouble(x), Y = ToDouble(y) });
        }

        // Without an X the point's index stands for it.
        public void AddY(object y)
        {
            Add(new DataPoint { X = Count, Y = ToDouble(y) });
        }
    }

    public class SeriesCollection : ChartCollection<Series>
    {
        protected override void InsertItem(int index, Series item)
        {
            item.Points.owner = owner;
            base.InsertItem(index, item);
        }
    }

    public class VerticalLineAnnotation
    {
        public Axis AxisX { get; set; }
        public bool IsInfinitive { get; set; }
        public string ClipToChartArea { get; set; }
        public string Name { get; set; }
        public Color LineColor { get; set; } = Color.Black;
        public int LineWidth { get; set; } = 1;
        public double X { get; set; }
    }

    public class AnnotationCollection : ChartCollection<VerticalLineAnnotation>
    {
    }
}
