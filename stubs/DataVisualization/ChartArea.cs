// Stand-in for Microsoft's System.Windows.Forms.DataVisualization (Mono ships only a skeleton):
// a chart area with its axes and cursors, and the GDI+ drawing of grids, labels, titles, series and cursors.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class ChartArea
    {
        static readonly Font labelFont = new Font("Microsoft Sans Serif", 8f);
        /// <summary>
        /// Every series without a colour gets this one blue in this stub, while the library's
        /// palette gives each such series its own colour.
        /// </summary>
        static readonly Color seriesColor = Color.FromArgb(65, 140, 240); // for series without a colour
        internal Chart chart;
        RectangleF lastPlot; // plot rectangle of the last paint on screen

        public ChartArea()
        {
            AxisX = new Axis(this, true);
            AxisY = new Axis(this, false);
            CursorX = new Cursor(AxisX);
            CursorY = new Cursor(AxisY);
        }

        public string Name { get; set; } = "";
        public Axis AxisX { get; }
        public Axis AxisY { get; }
        /// <summary>
        /// Axes gives only the X and Y axes in this stub, while the library's ChartArea.Axes array
        /// also holds the secondary X2 and Y2 axes.
        /// </summary>
        public Axis[] Axes => new[] { AxisX, AxisY };
        public Cursor CursorX { get; }
        public Cursor CursorY { get; }

        // the series drawn here: those naming this area, and unassigned ones in the first area
        internal IEnumerable<Series> MySeries()
        {
            if (chart == null)
                yield break;
            foreach (Series s in chart.Series)
                if (s.ChartArea == Name || (string.IsNullOrEmpty(s.ChartArea) && chart.ChartAreas[0] == this))
                    yield return s;
        }

        internal RectangleF PlotRectangle()
        {
            if (lastPlot.IsEmpty && chart != null)
                using (Bitmap bmp = new Bitmap(1, 1))
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    double xlo, xhi, ylo, yhi;
                    AxisX.GetRange(out xlo, out xhi);
                    AxisY.GetRange(out ylo, out yhi);
                    return Layout(g, chart.ClientRectangle, AxisX.Labels(xlo, xhi), AxisY.Labels(ylo, yhi));
                }
            return lastPlot;
        }

        // room for the Y labels and title on the left, the X labels and title below
        RectangleF Layout(Graphics g, Rectangle b, List<KeyValuePair<double, string>> xl, List<KeyValuePair<double, string>> yl)
        {
            float lh = labelFont.GetHeight(g), yw = 0, xw = 0;
            foreach (KeyValuePair<double, string> l in yl)
                yw = Math.Max(yw, g.MeasureString(l.Value, labelFont).Width);
            foreach (KeyValuePair<double, string> l in xl)
                xw = Math.Max(xw, g.MeasureString(l.Value, labelFont).Width);
            float left = b.Left + 5 + TitleHeight(g, AxisY) + yw + 6;
            float bottom = b.Bottom - 5 - TitleHeight(g, AxisX) - lh - 6;
            float top = b.Top + Math.Max(10, lh / 2 + 5);
            float right = b.Right - Math.Max(10, xw / 2 + 5);
            return RectangleF.FromLTRB(left, top, Math.Max(left + 1, right), Math.Max(top + 1, bottom));
        }

        static float TitleHeight(Graphics g, Axis a) => string.IsNullOrEmpty(a.Title) ? 0 : a.TitleFont.GetHeight(g) + 4;

        internal void Paint(Graphics g, Rectangle bounds, bool onScreen)
        {
            double xlo, xhi, ylo, yhi;
            AxisX.GetRange(out xlo, out xhi);
            AxisY.GetRange(out ylo, out yhi);
            List<KeyValuePair<double, string>> xl = AxisX.Labels(xlo, xhi), yl = AxisY.Labels(ylo, yhi);
            RectangleF r = Layout(g, bounds, xl, yl);
            if (onScreen)
                lastPlot = r;

            g.FillRectangle(Brushes.White, r);
            DrawGrid(g, r, AxisX, xlo, xhi);
            DrawGrid(g, r, AxisY, ylo, yhi);

            GraphicsState state = g.Save();
            g.IntersectClip(r);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // Each series is drawn as line segments joining its points, whatever its chart type;
            // the library draws a series by its ChartType, as columns by default.
            foreach (Series s in MySeries())
                DrawSeries(g, r, s, xlo, xhi, ylo, yhi);
            g.Restore(state);

            g.DrawRectangle(Pens.Black, r.X, r.Y, r.Width, r.Height);
            DrawLabels(g, bounds, r, AxisX, xl, xlo, xhi);
            DrawLabels(g, bounds, r, AxisY, yl, ylo, yhi);

            if (onScreen)
            {
                DrawCursor(g, r, CursorX, xlo, xhi);
                DrawCursor(g, r, CursorY, ylo, yhi);
            }
        }

        static void Line(Graphics g, Pen pen, RectangleF r, Axis a, float pix)
        {
            if (a.isX)
                g.DrawLine(pen, pix, r.Top, pix, r.Bottom);
            else
                g.DrawLine(pen, r.Left, pix, r.Right, pix);
        }

        static void DrawGrid(Graphics g, RectangleF r, Axis a, double lo, double hi)
        {
            if (a.MinorGrid.Enabled)
                foreach (double p in a.MinorPositions(lo, hi))
                    Line(g, Pens.LightGray, r, a, a.Pixel(p, r, lo, hi));
            foreach (double p in a.MajorPositions(lo, hi))
            {
                float pix = a.Pixel(p, r, lo, hi);
                if (a.MajorGrid.Enabled)
                    Line(g, Pens.Gray, r, a, pix);
                if (a.isX) // tick marks outside the plot
                    g.DrawLine(Pens.Black, pix, r.Bottom, pix, r.Bottom + 4);
                else
                    g.DrawLine(Pens.Black, r.Left - 4, pix, r.Left, pix);
            }
        }

        static void DrawLabels(Graphics g, Rectangle b, RectangleF r, Axis a, List<KeyValuePair<double, string>> labels, double lo, double hi)
        {
            float lh = labelFont.GetHeight(g), last = float.NegativeInfinity;
            foreach (KeyValuePair<double, string> l in labels.OrderBy(l => a.Pixel(l.Key, r, lo, hi)))
            {
                float pix = a.Pixel(l.Key, r, lo, hi), w = g.MeasureString(l.Value, labelFont).Width;
                if (a.isX)
                {
                    // In this stub, X labels that would overlap are dropped. The library's default
                    // label auto-fit instead staggers them, rotates them or changes their font
                    // size.
                    if (pix - w / 2 < last) // skip a label that would overlap the one before
                        continue;
                    g.DrawString(l.Value, labelFont, Brushes.Black, pix - w / 2, r.Bottom + 5);
                    last = pix + w / 2;
                }
                else
                    g.DrawString(l.Value, labelFont, Brushes.Black, r.Left - 5 - w, pix - lh / 2);
            }
            if (string.IsNullOrEmpty(a.Title))
                return;
            using (StringFormat centre = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                float th = a.TitleFont.GetHeight(g);
                if (a.isX)
                    g.DrawString(a.Title, a.TitleFont, Brushes.Black, r.Left + r.Width / 2, b.Bottom - 5 - th / 2, centre);
                else
                {
                    GraphicsState state = g.Save();
                    g.TranslateTransform(b.Left + 5 + th / 2, r.Top + r.Height / 2);
                    g.RotateTransform(-90);
                    g.DrawString(a.Title, a.TitleFont, Brushes.Black, 0, 0, centre);
                    g.Restore(state);
                }
            }
        }

        // the points joined in order, each segment clipped to the plot rectangle
        void DrawSeries(Graphics g, RectangleF r, Series s, double xlo, double xhi, double ylo, double yhi)
        {
            List<double> xs = s.Points.X, ys = s.Points.Y;
            List<PointF> run = new List<PointF>();
            using (Pen pen = new Pen(s.Color.IsEmpty ? seriesColor : s.Color, s.BorderWidth))
            {
                double px = 0, py = 0;
                bool prevOk = false, joined = false;
                for (int i = 0; i < xs.Count; i++)
                {
                    double x = r.Left + (AxisX.ToAxis(xs[i]) - xlo) / (xhi - xlo) * r.Width;
                    double y = r.Bottom - (AxisY.ToAxis(ys[i]) - ylo) / (yhi - ylo) * r.Height;
                    bool ok = !double.IsNaN(x) && !double.IsInfinity(x) && !double.IsNaN(y) && !double.IsInfinity(y);
                    double x0 = px, y0 = py, x1 = x, y1 = y, t0 = 0, t1 = 1;
                    if (ok && prevOk && Clip(r, x0, y0, x1 - x0, y1 - y0, ref t0, ref t1))
                    {
                        PointF a = new PointF((float)(x0 + t0 * (x1 - x0)), (float)(y0 + t0 * (y1 - y0)));
                        PointF e = new PointF((float)(x0 + t1 * (x1 - x0)), (float)(y0 + t1 * (y1 - y0)));
                        if (!(joined && t0 == 0))
                        {
                            Flush(g, pen, run);
                            run.Add(a);
                        }
                        run.Add(e);
                        joined = t1 == 1;
                    }
                    else
                        joined = false;
                    px = x;
                    py = y;
                    prevOk = ok;
                }
                Flush(g, pen, run);
            }
        }

        static void Flush(Graphics g, Pen pen, List<PointF> run)
        {
            if (run.Count > 1)
                g.DrawLines(pen, run.ToArray());
            run.Clear();
        }

        // Liang-Barsky: narrows [t0, t1] of the segment from (x, y) by (dx, dy) to the rectangle
        static bool Clip(RectangleF r, double x, double y, double dx, double dy, ref double t0, ref double t1)
        {
            double[] p = { -dx, dx, -dy, dy }, q = { x - r.Left, r.Right - x, y - r.Top, r.Bottom - y };
            for (int i = 0; i < 4; i++)
            {
                if (p[i] == 0)
                {
                    if (q[i] < 0)
                        return false;
                    continue;
                }
                double t = q[i] / p[i];
                if (p[i] < 0)
                    t0 = Math.Max(t0, t);
                else
                    t1 = Math.Min(t1, t);
            }
            return t0 <= t1;
        }

        static void DrawCursor(Graphics g, RectangleF r, Cursor c, double lo, double hi)
        {
            double p = c.Position;
            if (p >= Math.Min(lo, hi) && p <= Math.Max(lo, hi))
                Line(g, Pens.Red, r, c.axis, c.axis.Pixel(p, r, lo, hi));
        }
    }
}
