/*
 * Checks the spurious response chart, the plot window's log-axis zoom and empty range, and the
 * saving and reading of the stabilization and AGC attack settings. The TestSupport helpers read
 * private fields and chart points and call private handlers through reflection. Ends takes the
 * first and last y value of one named series. The save test writes a temporary receiver file,
 * overwrites the settings, then reads the file back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Plot_Form;
using Xunit;
using static Receiver_Simulator.Tests.TestSupport;

namespace Receiver_Simulator.Tests
{
    /// <summary>
    /// The spurious response plot, the plot window's axes and the time analysis setups
    /// </summary>
    public class PlotDialogTests
    {
        // first and last spur frequency (MHz) of one series of the form's chart
        static double[] Ends(SpuriousForm form, string series)
        {
            // Points returns the x list and the y list; the spur frequencies are the y values.
            List<double> y = Points(form.Controls.OfType<Chart>().Single(), series)[1];
            return new[] { y.First(), y.Last() };
        }

        [Fact]
        public void FixedIFSpursFollowTheTunedLO()
        {
            using (SpuriousForm high = new SpuriousForm(), low = new SpuriousForm())
            {
                // Tuned 10–20 MHz with a 5 MHz IF, so the LO runs from 15 to 25 MHz.
                high.DisplayFixedIFSpurs(10e6, 20e6, 5e6, ModInjSide.High);   // LO = f + 5 MHz
                // 2×15 − 5 = 25 and 2×25 − 5 = 45.
                Assert.Equal(new[] { 25.0, 45.0 }, Ends(high, "LO2 RF1"));      // 2LO - IF
                // The image branch is 2LO + IF: 30 + 5 = 35 and 50 + 5 = 55.
                Assert.Equal(new[] { 35.0, 55.0 }, Ends(high, "LO2 RF1 image"));
                // (15 + 5)/2 = 10 and (25 + 5)/2 = 15.
                Assert.Equal(new[] { 10.0, 15.0 }, Ends(high, "LO1 RF2 image")); // (LO + IF)/2
                Assert.Equal(new[] { 2.5, 2.5 }, Ends(high, "LO0 RF2"));        // IF/2
                // 10 + 2×5 = 20 and 20 + 2×5 = 30.
                Assert.Equal(new[] { 20.0, 30.0 }, Ends(high, "LO1 RF1 image")); // the image, f + 2 IF
                Assert.Equal(32, high.Controls.OfType<Chart>().Single().Series.Count); // (1,1) itself is the wanted response

                low.DisplayFixedIFSpurs(10e6, 20e6, 5e6, ModInjSide.Low);     // LO = f - 5 MHz
                // With low-side injection the LO runs from 5 to 15 MHz. The named branch here is
                // 2LO + IF (15, 35) and the image is 2LO − IF (5, 25).
                Assert.Equal(new[] { 15.0, 35.0 }, Ends(low, "LO2 RF1"));
                Assert.Equal(new[] { 5.0, 25.0 }, Ends(low, "LO2 RF1 image"));
            }
        }

        [Fact]
        public void FixedLOSpursMoveWithTheIF()
        {
            using (SpuriousForm form = new SpuriousForm())
            {
                // The fixed LO is the band centre plus the IF, and the IF falls as the tuned
                // frequency rises.
                form.DisplayFixedLOSpurs(10e6, 20e6, 50e6, ModInjSide.High);  // LO = 15 + 50 = 65 MHz
                Assert.Equal(new[] { 55.0, 45.0 }, Ends(form, "LO0 RF1"));       // IF = LO - f
                // 2LO is 130 MHz: 130 − 55 = 75 at 10 MHz and 130 − 45 = 85 at 20 MHz.
                Assert.Equal(new[] { 75.0, 85.0 }, Ends(form, "LO2 RF1"));       // 2LO - IF
                Assert.Equal(new[] { 185.0, 175.0 }, Ends(form, "LO2 RF1 image")); // 2LO + IF
            }
        }

        [Fact]
        public void PlotWindowZoomsALogAxisToRoundEndsAndShowsARangeWithNoPoints()
        {
            using (PlotForm plot = new PlotForm(f => f, 1e3, 1e9))
            {
                plot.SetX(1e3, 1e9, 1e3, 1e9, "Frequency", "Hz", true);
                // On the log axis the cursor positions are log10 of the frequency, hence
                // Math.Log10 below.
                plot.SetLogX();
                Chart chart = Field<Chart>(plot, "ThePlot");                    // a mouse zoom from 1.2 MHz to 50 MHz
                foreach (double x in new[] { 1.2e6, 50e6 })
                {
                    chart.ChartAreas[0].CursorX.Position = Math.Log10(x);
                    // The press lands at 1.2 MHz and the release at 50 MHz. The zoom's start is
                    // rounded down to 1 MHz, and 50 MHz stays as it is.
                    Call(plot, x < 2e6 ? "ThePlot_MouseDown" : "ThePlot_MouseUp", chart, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                }
                Assert.Equal(new[] { 1e6, 50e6 }, new[] { Field<double>(plot, "X_start"), Field<double>(plot, "X_end") });

            }
            using (PlotForm plot = new PlotForm(f => f, 0, 10))                 // nothing to plot in the range
            {
                // Limits of 20 to 30 lie outside the 0 to 10 range, so SetX must complete with an
                // empty Response series.
                plot.setXPlotLimits(20, 30);
                plot.SetX(0, 10, 0, 10, "Pin:", "dBm", false);
                Assert.Empty(Points(Field<Chart>(plot, "ThePlot"), "Response")[0]);
            }
        }

        [Fact]
        public void StabilizationAndAGCAttackSetupsAreSavedInTheReceiverFile()
        {
            string path = Path.GetTempFileName();
            using (MainForm main = new MainForm())
            {
                // These values live on shared static forms, which is what the saved file carries.
                TimeResponse.LimitsForm.initialLevel = -70;
                TimeResponse.LimitsForm.finalLevel = -30;
                StabilizationSetupForm setup = TimeResponse.stabilizationForm;
                setup.stabilizationCycles = 7;
                setup.cycles = 3;
                setup.plotI = false;
                setup.plotQ = true;
                Call(main, "SaveFile", path);

                // Each saved value is changed, so the read is shown to restore it.
                setup.stabilizationCycles = 0;
                setup.cycles = 1;
                setup.plotI = true;
                setup.plotQ = false;
                Assert.True((bool)Call(main, "ReadFile", path)); // the records after it still read
                Assert.Equal(new object[] { 7, 3, false, true }, new object[] { setup.stabilizationCycles, setup.cycles, setup.plotI, setup.plotQ });
                Call(TimeResponse.LimitsForm, "AGCResponseLimitsForm_Activated", null, EventArgs.Empty);   // the attack dialog shows the levels read
                Assert.Equal(new[] { -70.0, -30.0 }, new[] { TimeResponse.LimitsForm.initialLevel, TimeResponse.LimitsForm.finalLevel });
            }
            File.Delete(path);
        }
    }
}
