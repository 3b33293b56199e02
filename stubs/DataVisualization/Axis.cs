// Stand-in for Microsoft's System.Windows.Forms.DataVisualization (Mono ships only a skeleton):
// axes, grids, labels and cursors. On a logarithmic axis every position (Interval, IntervalOffset,
// grid intervals, custom labels, cursor Position) is in log10 units; Minimum and Maximum stay in data units.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Globalization;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class Axis
    {
        internal readonly ChartArea area;
        internal readonly bool isX;
        double minimum = double.NaN, maximum = double.NaN, interval, intervalOffset;
        bool isLogarithmic;
        string title = "";
        Font titleFont = new Font("Microsoft Sans Serif", 8f);

        /// <summary>
        /// The constructor is internal, so only code in this assembly can make an Axis, whereas the
        /// library's Axis also has a public parameterless constructor.
        /// </summary>
        internal Axis(ChartArea area, bool isX)
        {
            this.area = area;
            this.isX = isX;
            MajorGrid = new Grid(this, true);
            MinorGrid = new Grid(this, false);
            LabelStyle = new LabelStyle(this);
            CustomLabels = new CustomLabelsCollection(this);
        }

        public double Minimum { get => minimum; set { minimum = value; Changed(); } } // NaN = auto
        public double Maximum { get => maximum; set { maximum = value; Changed(); } }
        public double Interval { get => interval; set { interval = value; Changed(); } } // 0 = auto
        public double IntervalOffset { get => intervalOffset; set { intervalOffset = value; Changed(); } }
        public bool IsLogarithmic { get => isLogarithmic; set { isLogarithmic = value; Changed(); } }
        public string Title { get => title; set { title = value; Changed(); } }
        public Font TitleFont { get => titleFont; set { titleFont = value; Changed(); } }
        public LabelStyle LabelStyle { get; }
        public Grid MajorGrid { get; }
        public Grid MinorGrid { get; }
        public CustomLabelsCollection CustomLabels { get; }

        internal void Changed()
        {
            area.chart?.Changed();
        }

        internal double ToAxis(double v) => isLogarithmic ? Math.Log10(v) : v;

        static bool Finite(double v) => !double.IsNaN(v) && !double.IsInfinity(v);

        // the visible range in axis units; an unset (NaN) end comes from the data
        internal void GetRange(out double lo, out double hi)
        {
            lo = ToAxis(minimum);
            hi = ToAxis(maximum);
            if (!Finite(lo) || !Finite(hi))
            {
                double dmin = double.PositiveInfinity, dmax = double.NegativeInfinity;
                foreach (Series s in area.MySeries())
                    foreach (double d in isX ? s.Points.X : s.Points.Y)
                    {
                        double v = ToAxis(d);
                        if (Finite(v))
                        {
                            dmin = Math.Min(dmin, v);
                            dmax = Math.Max(dmax, v);
                        }
                    }
                if (dmin > dmax)
                {
                    dmin = 0;
                    dmax = 1;
                }
                double step = NiceStep(dmax - dmin);
                if (!Finite(lo))
                    lo = step > 0 ? Math.Floor(dmin / step) * step : dmin;
                if (!Finite(hi))
                    hi = step > 0 ? Math.Ceiling(dmax / step) * step : dmax;
            }
            if (lo == hi)
            {
                double d = lo == 0 || isLogarithmic ? 1 : Math.Abs(lo) * 0.1;
                lo -= d;
                hi += d;
            }
        }

        static double NiceStep(double range) // 1, 2 or 5 times a power of ten, about five steps over range
        {
            if (!(range > 0))
                return 0;
            double p = Math.Pow(10, Math.Floor(Math.Log10(range / 5)));
            double f = range / 5 / p;
            return (f < 1.5 ? 1 : f < 3.5 ? 2 : f < 7.5 ? 5 : 10) * p;
        }

        internal double Step(double lo, double hi) => interval > 0 ? interval : NiceStep(Math.Abs(hi - lo));

        // positions start + offset + k*step inside [lo, hi]; an auto interval starts on a multiple of the step
        internal static List<double> Positions(double lo, double hi, double step, double offset, bool align)
        {
            List<double> list = new List<double>();
            double a = Math.Min(lo, hi), b = Math.Max(lo, hi), eps = (b - a) * 1e-9;
            if (!(step > 0) || !Finite(offset) || (b - a) / step > 2000)
                return list;
            double start = (align ? Math.Floor(a / step) * step : a) + offset;
            for (double k = Math.Max(0, Math.Ceiling((a - eps - start) / step)); ; k++)
            {
                double p = start + k * step;
                if (p > b + eps)
                    break;
                list.Add(Math.Abs(p) < step * 1e-9 ? 0 : p);
            }
            return list;
        }

        internal List<double> MajorPositions(double lo, double hi)
        {
            double step = MajorGrid.Interval > 0 ? MajorGrid.Interval : Step(lo, hi);
            double offset = double.IsNaN(MajorGrid.IntervalOffset) ? intervalOffset : MajorGrid.IntervalOffset;
            return Positions(lo, hi, step, offset, !(interval > 0));
        }

        internal List<double> MinorPositions(double lo, double hi)
        {
            if (!isLogarithmic)
                return Positions(lo, hi, MinorGrid.Interval > 0 ? MinorGrid.Interval : Step(lo, hi) / 5,
                    double.IsNaN(MinorGrid.IntervalOffset) ? intervalOffset : MinorGrid.IntervalOffset, !(interval > 0));
            // log: inside each decade 10^n at 10^n * (1 + k*Interval)
            List<double> list = new List<double>();
            double i = MinorGrid.Interval > 0 ? MinorGrid.Interval : 1, a = Math.Min(lo, hi), b = Math.Max(lo, hi);
            if (b - a > 100 || i < 0.01)
                return list;
            for (double n = Math.Floor(a); n <= b; n++)
                for (double m = 1 + i; m < 10 - 1e-9; m += i)
                {
                    double p = n + Math.Log10(m);
                    if (p >= a && p <= b)
                        list.Add(p);
                }
            return list;
        }

        // label positions and texts: the custom labels whose midpoint is in range, otherwise auto labels
        internal List<KeyValuePair<double, string>> Labels(double lo, double hi)
        {
            List<KeyValuePair<double, string>> list = new List<KeyValuePair<double, string>>();
            double a = Math.Min(lo, hi), b = Math.Max(lo, hi);
            if (CustomLabels.Count > 0)
            {
                foreach (CustomLabel c in CustomLabels)
                {
                    double mid = (c.from + c.to) / 2;
                    if (mid >= a && mid <= b)
                        list.Add(new KeyValuePair<double, string>(mid, c.text));
                }
                return list;
            }
            string format = string.IsNullOrEmpty(LabelStyle.Format) ? "{0}" : "{0:" + LabelStyle.Format + "}";
            foreach (double p in Positions(lo, hi, Step(lo, hi), intervalOffset, !(interval > 0)))
                list.Add(new KeyValuePair<double, string>(p,
                    string.Format(CultureInfo.CurrentCulture, format, isLogarithmic ? Math.Pow(10, p) : p)));
            return list;
        }

        internal float Pixel(double p, RectangleF r, double lo, double hi)
        {
            double f = (p - lo) / (hi - lo);
            return (float)(isX ? r.Left + f * r.Width : r.Bottom - f * r.Height);
        }
    }

    public class Grid
    {
        readonly Axis axis;
        bool enabled;
        double interval = double.NaN, intervalOffset = double.NaN; // NaN = as the axis

        internal Grid(Axis axis, bool enabled)
        {
            this.axis = axis;
            this.enabled = enabled;
        }

        public bool Enabled { get => enabled; set { enabled = value; axis.Changed(); } }
        public double Interval { get => interval; set { interval = value; axis.Changed(); } }
        public double IntervalOffset { get => intervalOffset; set { intervalOffset = value; axis.Changed(); } }
    }

    public class LabelStyle
    {
        readonly Axis axis;
        string format = "";

        internal LabelStyle(Axis axis) { this.axis = axis; }

        public string Format { get => format; set { format = value; axis.Changed(); } }
    }

    /// <summary>
    /// This stub keeps the range and text in internal fields with no public members, so only
    /// CustomLabelsCollection.Add can set them; the library's CustomLabel has public FromPosition,
    /// ToPosition and Text properties and public constructors that take them.
    /// </summary>
    public class CustomLabel
    {
        internal double from, to;
        internal string text;
    }

    public class CustomLabelsCollection : Collection<CustomLabel>
    {
        readonly Axis axis;

        internal CustomLabelsCollection(Axis axis) { this.axis = axis; }

        public CustomLabel Add(double fromPosition, double toPosition, string text)
        {
            CustomLabel label = new CustomLabel { from = fromPosition, to = toPosition, text = text };
            Add(label);
            return label;
        }

        protected override void InsertItem(int index, CustomLabel item)
        {
            base.InsertItem(index, item);
            axis.Changed();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            axis.Changed();
        }
    }

    public class Cursor
    {
        internal readonly Axis axis;
        double position = double.NaN;

        internal Cursor(Axis axis) { this.axis = axis; }

        public double Interval { get; set; } = 1; // snapping step; 0 = none
        public double Position { get => position; set { position = value; axis.Changed(); } } // NaN = hidden

        public void SetCursorPosition(double newPosition)
        {
            Position = Snap(newPosition);
        }

        // pixel to axis value through the plot rectangle of the last paint
        public void SetCursorPixelPosition(PointF point, bool roundToBoundary)
        {
            RectangleF r = axis.area.PlotRectangle();
            double lo, hi;
            axis.GetRange(out lo, out hi);
            double f = axis.isX ? (point.X - r.Left) / r.Width : (r.Bottom - point.Y) / r.Height;
            if (f < 0 || f > 1)
            {
                if (!roundToBoundary)
                {
                    Position = double.NaN;
                    return;
                }
                f = Math.Max(0, Math.Min(1, f));
            }
            Position = Snap(lo + f * (hi - lo));
        }

        double Snap(double v) => Interval > 0 ? Math.Round(v / Interval) * Interval : v;
    }
}
