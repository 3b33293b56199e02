/*
 * Shows a time trace on the inherited chart beside a panel of signal statistics. Write-only
 * properties format incoming numbers into the panel labels. SetXLimits picks a time unit and
 * stores its scale in xFactor, and AddPoint multiplies every x by that scale while widening the Y
 * axis to the running extremes, so points added before a SetXLimits call keep the old scale. A
 * menu item copies the chart image to the clipboard.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Receiver_Simulator
{
    public partial class DemodulatorPlotForm: BasicPlotForm
    {
        /// <summary>
        /// NaN marks that no point has been added yet, and AddPoint replaces both with the first y.
        /// Nothing in this form resets them, so the range covers all series together.
        /// </summary>
        private double minY = Double.NaN;
        private double maxY = Double.NaN;
        private double xFactor;

        public DemodulatorPlotForm()
        {
            InitializeComponent();

            xFactor = 1.0;
            ThePlot.ChartAreas["ChartArea1"].AxisX.Title = "Time (sec)";
        }

        public double average
        {
            set
            {
                if (double.IsNaN(value)) OffsetValue.Text = "N/A";
                else
                {
                    // The magnitude decides the unit, so negative offsets get mV the same way as
                    // positive ones; e.g. -0.25 becomes -250.00 mV.
                    if (Math.Abs(value) < 1.0)
                    {
                        OffsetUnits.Text = "mV";
                        value *= 1000.0;
                    }
                    else
                        OffsetUnits.Text = "V";
                    OffsetValue.Text = value.ToString("F2");
                }
            }
        }
        public double amplitude
        {
            set
            {
                if (double.IsNaN(value)) AmplitudeValue.Text = "N/A";
                else
                {
                    // Unlike average, this compares the signed value, so any negative amount is
                    // shown in mV.
                    if (value < 1.0)
                    {
                        AmplitudeUnits.Text = "mV";
                        value *= 1000.0;
                    }
                    else
                        AmplitudeUnits.Text = "V";
                    AmplitudeValue.Text = value.ToString("F2");
                }
            }
        }
        public double rmsLevel
        {
            set
            {
                if (double.IsNaN(value)) RMSValue.Text = "N/A";
                else
                {
                    if (value < 1.0)
                    {
                        RMSUnits.Text = "mV";
                        value *= 1000.0;
                    }
                    else
                        RMSUnits.Text = "V";
                    RMSValue.Text = value.ToString("F2");
                }
            }
        }
        public double ifLevel
        {
            set
            {
                IFUnits.Text = "dBm";

                // e.g. 0.1 gives 20·(-1)+30 = 10.00 dBm. There is no NaN check, and zero gives
                // negative infinity from Log10.
                double dBm = 20.0 * Math.Log10(value) + 30.0;
                IFValue.Text = dBm.ToString("F2");
            }
        }
        public double SNR
        {
            set { if (double.IsNaN(value)) SNRValue.Text = "N/A"; else SNRValue.Text = value.ToString("F2"); }
        }

        public double inputPower
        {
            set { PinValue.Text = value.ToString("F2"); }
        }

        private void DemodulatorPlotForm_Activated(object sender, EventArgs e)
        {
            resize();
        }

        private void copyToClipBoard_Click(object sender, EventArgs e)
        {
            using (MemoryStream memoryStream = new MemoryStream())
            {
                // The chart is rendered to BMP in memory and read back as a Bitmap, so the
                // clipboard gets an image without a file.
                ThePlot.SaveImage(memoryStream, ChartImageFormat.Bmp);
                Bitmap theImage = new Bitmap(memoryStream);

                Clipboard.SetImage(theImage);
            }

        }


        public void SetXLimits(double max)
        {
            // e.g. max 5e-4 picks microseconds with xFactor 1e6, and passes -500 to 500 to the
            // two-argument SetXLimits.
            if (max < 1E-3)
            {
                xFactor = 1E6;
                ThePlot.ChartAreas["ChartArea1"].AxisX.Title = "Time (usec)";
            }
            else if (max < 1.0)
            {
                xFactor = 1E3;
                ThePlot.ChartAreas["ChartArea1"].AxisX.Title = "Time (msec)";
            }
            else
            {
                xFactor = 1.0;
                ThePlot.ChartAreas["ChartArea1"].AxisX.Title = "Time (sec)";
            }
            SetXLimits(-max*xFactor, max*xFactor);
       }

        public void addSeries(Series newSeries)
        {
            ThePlot.Series.Add(newSeries);
        }

        public void AddPoint(string series, double x, double y)
        {
            ThePlot.Series[series].Points.AddXY(xFactor*x, y);
            if (Double.IsNaN(maxY))
            {
                // The first point makes minimum and maximum equal, so the Y axis starts with zero
                // span until a differing value arrives.
                minY = maxY = y;
                ThePlot.ChartAreas["ChartArea1"].AxisY.Minimum = minY;
                ThePlot.ChartAreas["ChartArea1"].AxisY.Maximum = maxY;
            }
            else
            {
                if (y < minY)
                {
                    minY = y;
                    ThePlot.ChartAreas["ChartArea1"].AxisY.Minimum = minY;
                }
                if (y > maxY)
                {
                    maxY = y;
                    ThePlot.ChartAreas["ChartArea1"].AxisY.Maximum = maxY;
                }
            }
        }
    }
}
