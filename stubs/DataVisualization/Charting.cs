// Stand-in for the WPF Toolkit charting (System.Windows.Controls.DataVisualization.Toolkit): only
// the members TradePage uses. The chart draws one grid Line per axis interval, with the axis's
// GridLineStyle applied, and each series as a Polyline.
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Windows.Threading;

namespace System.Windows.Controls.DataVisualization.Charting
{
    /// <summary>
    /// Unlike the toolkit's enum, this one has no None member, so an axis whose Orientation is
    /// never set counts as X here.
    /// </summary>
    public enum AxisOrientation
    {
        X,
        Y
    }

    public class NumericAxis : FrameworkElement
    {
        public AxisOrientation Orientation { get; set; }
        public bool ShowGridLines { get; set; }
        public Style GridLineStyle { get; set; }
        public double? Minimum { get; set; }
        public double? Maximum { get; set; }
    }

    public class LinearAxis : NumericAxis
    {
        public double? Interval { get; set; }
    }

    public class LineSeries
    {
        internal Chart chart;
        private IEnumerable itemsSource;

        public string IndependentValuePath { get; set; }
        public string DependentValuePath { get; set; }

        /// <summary>
        /// Only assigning a new ItemsSource redraws here; adding items to the collection or
        /// removing them does not, whereas the toolkit's series follows INotifyCollectionChanged.
        /// </summary>
        public IEnumerable ItemsSource
        {
            get { return itemsSource; }
            set
            {
                itemsSource = value;
                if (chart != null)
                {
                    chart.Redraw();
                }
            }
        }

        // The item's values at the two paths, as (x, y).
        internal List<Point> Points()
        {
            List<Point> points = new List<Point>();
            foreach (object item in itemsSource ?? new object[0])
            {
                Type t = item.GetType();
                // Each path is looked up as one property name, not a binding path as in the
                // toolkit, so a dotted path finds no property here.
                points.Add(new Point(Convert.ToDouble(t.GetProperty(IndependentValuePath).GetValue(item, null)),
                    Convert.ToDouble(t.GetProperty(DependentValuePath).GetValue(item, null))));
            }
            return points;
        }
    }

    /// <summary>
    /// Unlike the toolkit's Chart, this one is a Canvas and draws no title, legend, ticks or axis
    /// labels.
    /// </summary>
    public class Chart : Canvas
    {
        /// <summary>
        /// Series colours cycle through these four brushes; the toolkit takes them from the chart's
        /// Palette.
        /// </summary>
        private static readonly Brush[] palette = { Brushes.Yellow, Brushes.Red, Brushes.LimeGreen, Brushes.DeepSkyBlue };
        private readonly Collection<NumericAxis> axes = new Collection<NumericAxis>();
        private readonly ObservableCollection<LineSeries> series = new ObservableCollection<LineSeries>();
        private bool bPending;

        public Collection<NumericAxis> Axes { get { return axes; } }
        public ObservableCollection<LineSeries> Series { get { return series; } }

        public Chart()
        {
            ClipToBounds = true;
            series.CollectionChanged += delegate
            {
                foreach (LineSeries s in Series)
                {
                    s.chart = this;
                }
                Redraw();
            };
            SizeChanged += delegate { Redraw(); };
        }

        // Many changes in one pass draw once.
        internal void Redraw()
        {
            if (bPending)
            {
                return;
            }
            bPending = true;
            Dispatcher.BeginInvoke(DispatcherPriority.Render, new Action(Draw));
        }

        private void Draw()
        {
            bPending = false;
            Children.Clear();

            List<List<Point>> data = new List<List<Point>>();
            double xmin = double.MaxValue, xmax = double.MinValue, ymin = double.MaxValue, ymax = double.MinValue;
            foreach (LineSeries s in Series)
            {
                data.Add(s.Points());
                foreach (Point p in data[data.Count - 1])
                {
                    xmin = Math.Min(xmin, p.X);
                    xmax = Math.Max(xmax, p.X);
                    ymin = Math.Min(ymin, p.Y);
                    ymax = Math.Max(ymax, p.Y);
                }
            }
            NumericAxis ax = Find(AxisOrientation.X), ay = Find(AxisOrientation.Y);
            Range(ax, ref xmin, ref xmax);
            Range(ay, ref ymin, ref ymax);
            double w = ActualWidth, h = ActualHeight;
            Func<Point, Point> map = p => new Point((p.X - xmin) / (xmax - xmin) * w, h - (p.Y - ymin) / (ymax - ymin) * h);

            GridLines(ax, xmin, xmax, v => map(new Point(v, ymax)), new Vector(0, h));
            GridLines(ay, ymin, ymax, v => map(new Point(xmin, v)), new Vector(w, 0));

            for (int i = 0; i < data.Count; i++)
            {
                Polyline line = new Polyline();
                line.Stroke = palette[i % palette.Length];
                line.StrokeThickness = 2;
                foreach (Point p in data[i])
                {
                    line.Points.Add(map(p));
                }
                Children.Add(line);
            }
        }

        private NumericAxis Find(AxisOrientation o)
        {
            foreach (NumericAxis a in Axes)
            {
                if (a.Orientation == o)
                {
                    return a;
                }
            }
            return null;
        }

        // The axis's own limits win over the data; an empty or flat range is widened by 1.
        private static void Range(NumericAxis a, ref double min, ref double max)
        {
            if (a != null && a.Minimum.HasValue)
            {
                min = a.Minimum.Value;
            }
            if (a != null && a.Maximum.HasValue)
            {
                max = a.Maximum.Value;
            }
            if (min > max)
            {
                min = 0;
                max = 0;
            }
            if (min == max)
            {
                min -= 1;
                max += 1;
            }
        }

        private void GridLines(NumericAxis a, double min, double max, Func<double, Point> at, Vector length)
        {
            if (a == null || !a.ShowGridLines)
            {
                return;
            }
            LinearAxis la = a as LinearAxis;
            double step = la != null && la.Interval.HasValue ? la.Interval.Value : (max - min) / 5;
            for (double v = min; v <= max + step / 1000; v += step)
            {
                Point p = at(v);
                Line line = new Line();
                line.Stroke = Brushes.Gray;
                line.X1 = p.X;
                line.Y1 = p.Y;
                line.X2 = p.X + length.X;
                line.Y2 = p.Y + length.Y;
                line.Style = a.GridLineStyle;
                Children.Add(line);
            }
        }
    }
}
