// Stand-in for Microsoft's System.Windows.Forms.DataVisualization (Mono ships only a skeleton):
// the chart control, its collections, series, legends, printing and enums, with only the members the program calls.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Line = 3 }

    public enum ChartImageFormat { Bmp = 2 }

    public class Chart : Control, ISupportInitialize
    {
        public Chart()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer |
                ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
            ChartAreas = new ChartAreaCollection(this);
            Legends = new LegendCollection();
            Series = new SeriesCollection(this);
            Printing = new PrintingManager(this);
        }

        public ChartAreaCollection ChartAreas { get; }
        public LegendCollection Legends { get; }
        public SeriesCollection Series { get; }
        public PrintingManager Printing { get; }

        public void BeginInit() { }
        public void EndInit() { }

        public void SaveImage(Stream imageStream, ChartImageFormat format)
        {
            using (Bitmap bmp = new Bitmap(Math.Max(1, Width), Math.Max(1, Height)))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                    Render(g, new Rectangle(0, 0, bmp.Width, bmp.Height), true);
                // The format argument is ignored and the image is always written as BMP, whereas
                // the library's SaveImage writes the format it is given.
                bmp.Save(imageStream, ImageFormat.Bmp);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Render(e.Graphics, ClientRectangle, true);
            base.OnPaint(e);
        }

        // draw the whole chart into bounds; onScreen keeps the plot rectangle for the cursors and draws them
        internal void Render(Graphics g, Rectangle bounds, bool onScreen)
        {
            using (Brush back = new SolidBrush(BackColor))
                g.FillRectangle(back, bounds);
            foreach (ChartArea area in ChartAreas)
                area.Paint(g, bounds, onScreen);
        }

        internal void Changed()
        {
            Invalidate();
        }
    }

    public class ChartAreaCollection : Collection<ChartArea>
    {
        readonly Chart chart;

        internal ChartAreaCollection(Chart chart) { this.chart = chart; }

        public ChartArea this[string name] => this.First(a => a.Name == name);

        protected override void InsertItem(int index, ChartArea item)
        {
            item.chart = chart;
            base.InsertItem(index, item);
            chart.Changed();
        }
    }

    public class Legend
    {
        public string Name { get; set; } = "";
        public bool Enabled { get; set; } = true; // legends are not drawn: the program's only legend is disabled
    }

    public class LegendCollection : Collection<Legend>
    {
        internal LegendCollection() { }
    }

    public class SeriesCollection : Collection<Series>
    {
        readonly Chart chart;

        internal SeriesCollection(Chart chart) { this.chart = chart; }

        public Series this[string name] => this.First(s => s.Name == name);

        protected override void InsertItem(int index, Series item)
        {
            item.chart = chart;
            base.InsertItem(index, item);
            chart.Changed();
        }
    }

    public class Series
    {
        internal Chart chart;
        Color color = Color.Empty;
        int borderWidth = 1;

        public Series() : this("") { }

        public Series(string name)
        {
            Name = name;
            Points = new DataPointCollection(this);
        }

        public string Name { get; set; }
        public string ChartArea { get; set; } = "";
        public string Legend { get; set; } = "";
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Line; // drawn as a line whatever the type
        public int BorderWidth { get => borderWidth; set { borderWidth = value; chart?.Changed(); } }
        public Color Color { get => color; set { color = value; chart?.Changed(); } }
        public DataPointCollection Points { get; }
    }

    public class DataPointCollection
    {
        readonly Series series;
        internal readonly List<double> X = new List<double>();
        internal readonly List<double> Y = new List<double>();

        internal DataPointCollection(Series series) { this.series = series; }

        public int AddXY(double xValue, double yValue)
        {
            X.Add(xValue);
            Y.Add(yValue);
            series.chart?.Changed();
            return X.Count - 1;
        }

        public void Clear()
        {
            X.Clear();
            Y.Clear();
            series.chart?.Changed();
        }
    }

    public class PrintingManager
    {
        readonly Chart chart;
        PrintDocument document;

        internal PrintingManager(Chart chart) { this.chart = chart; }

        public PrintDocument PrintDocument
        {
            get
            {
                if (document == null)
                {
                    document = new PrintDocument();
                    document.PrintPage += (s, e) => PrintPaint(e.Graphics, e.MarginBounds);
                }
                return document;
            }
            set { document = value; }
        }

        // the chart laid out into position, without cursors; drawn through a bitmap (at 3x the
        // screen pixels of that size) as Mono's printer graphics places text in points, not page units
        public void PrintPaint(Graphics graphics, Rectangle position)
        {
            const int scale = 3;
            Rectangle screen = new Rectangle(0, 0, Math.Max(1, position.Width * 96 / 100), Math.Max(1, position.Height * 96 / 100));
            using (Bitmap bmp = new Bitmap(screen.Width * scale, screen.Height * scale))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.ScaleTransform(scale, scale);
                    chart.Render(g, screen, false);
                }
                graphics.DrawImage(bmp, position);
            }
        }

        public void Print(bool showPrintDialog)
        {
            if (showPrintDialog)
                using (PrintDialog dialog = new PrintDialog { Document = PrintDocument })
                    if (dialog.ShowDialog() != DialogResult.OK)
                        return;
            PrintDocument.Print();
        }
    }
}
