using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;

namespace Receiver_Simulator
{
    /// <summary>
    /// Plots the single signal spurious responses of a tuned module against its tuned frequency,
    /// one line for each LO and RF harmonic order.
    /// </summary>
    public partial class SpuriousForm : BasicPlotForm
    {
        /// <summary>
        /// These orders fix how many lines are drawn: LO orders 0 to 5 and RF orders 1 to 3, each
        /// with a wanted or image curve.
        /// </summary>
        private const int RFHighLimit = 3;      // same orders as the module's spur list
        private const int LOHighLimit = 5;
        /// <summary>
        /// Both sweeps run i from 0 to steps, so each curve gets 101 points with both band edges
        /// included. For example, 100 to 200 MHz gives a point every 1 MHz.
        /// </summary>
        private const int steps = 100;
        private static readonly Color[] loColor = { Color.Black, Color.Red, Color.Blue, Color.Green, Color.Magenta, Color.DarkOrange };
        /// <summary>
        /// Points are stored already divided by this. SetAxes must run before any AddPoint in a
        /// sweep.
        /// </summary>
        private double scale = 1.0;

        public SpuriousForm()
        {
            InitializeComponent();
        }

        // the LO tracks the tuned frequency at a fixed IF
        public void DisplayFixedIFSpurs(double minRF, double maxRF, double IF, ModInjSide loSide)
        {
            SetAxes(minRF, maxRF);
            for (int i = 0; i <= steps; i++)
            {
                double f = minRF + i * (maxRF - minRF) / steps;
                AddSpurs(f, IF, loSide);
            }
        }

        // the LO stays at the band centre offset by the IF, so the IF moves with the tuned frequency
        public void DisplayFixedLOSpurs(double minRF, double maxRF, double IF, ModInjSide loSide)
        {
            // Example: a 100 to 200 MHz band with a 10.7 MHz IF gives an LO of 160.7 MHz for high
            // side and 139.3 MHz for low side. Abs keeps the LO positive when the IF exceeds the
            // band centre.
            double LOfreq;
            if (loSide == ModInjSide.High)
                LOfreq = (maxRF + minRF) / 2 + IF;
            else
                LOfreq = Math.Abs((maxRF + minRF) / 2 - IF);
            SetAxes(minRF, maxRF);
            for (int i = 0; i <= steps; i++)
            {
                double f = minRF + i * (maxRF - minRF) / steps;
                // The IF seen at each tuned frequency is the distance from the fixed LO.
                AddSpurs(f, Math.Abs(LOfreq - f), loSide);
            }
        }

        private void SetAxes(double minRF, double maxRF)
        {
            string units = "Hz";
            // Units are chosen from maxRF alone. Below 1 kHz the scale is not changed here.
            if (maxRF >= 1e9) { scale = 1e9; units = "GHz"; }
            else if (maxRF >= 1e6) { scale = 1e6; units = "MHz"; }
            else if (maxRF >= 1e3) { scale = 1e3; units = "kHz"; }
            SetXLimits(minRF / scale, maxRF / scale);
            ThePlot.ChartAreas["ChartArea1"].AxisX.Title = "Tuned Frequency (" + units + ")";
            Yname("Spurious Frequency (" + units + ")");
        }

        // spur frequencies at tuned frequency f with the module's spur rule (ModuleForm.DisplaySingleFreqSpurs)
        private void AddSpurs(double f, double ifreq, ModInjSide loSide)
        {
            // With the LO at f + IF (high side) or f - IF (low side), lo*LO - rf*fs = IF gives the
            // first curve. rf*fs - lo*LO = IF gives the image.
            double side = (loSide == ModInjSide.High) ? 1.0 : -1.0;
            for (int lo = 0; lo <= LOHighLimit; lo++)
            {
                for (int rf = 1; rf <= RFHighLimit; rf++)
                {
                    string name = "LO" + lo + " RF" + rf;
                    // With no LO term, the spur lies where rf*fs equals the IF.
                    if (lo == 0)
                        AddPoint(name, lo, f, ifreq / rf);
                    else
                    {
                        if (rf != 1 || lo != 1)     // (1,1) is the wanted response; its image is a spur
                            AddPoint(name, lo, f, Math.Abs(lo * f + side * (lo - 1) * ifreq) / rf);
                        AddPoint(name + " image", lo, f, Math.Abs(lo * f + side * (lo + 1) * ifreq) / rf);
                    }
                }
            }
        }

        private void AddPoint(string name, int lo, double x, double y)
        {
            // Series are found by name, so each (lo, rf) curve is created on its first point and
            // extended by the later ones.
            Series s = ThePlot.Series.FirstOrDefault(p => p.Name == name);
            if (s == null)
            {
                s = new Series(name);
                s.ChartType = SeriesChartType.Line;
                // Colour follows the LO order. The modulo keeps the index inside the six colours
                // if LOHighLimit is raised.
                s.Color = loColor[lo % loColor.Length];
                ThePlot.Series.Add(s);
            }
            s.Points.AddXY(x / scale, y / scale);
        }
    }
}
