using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;
using static Receiver_Simulator.Tests.TestSupport;

namespace Receiver_Simulator.Tests
{
    /// <summary>
    /// The spurious response plot and the demodulation setup
    /// </summary>
    public class PlotDialogTests
    {
        // first and last spur frequency (MHz) of one series of the form's chart
        static double[] Ends(SpuriousForm form, string series)
        {
            List<double> y = Points(form.Controls.OfType<Chart>().Single(), series)[1];
            return new[] { y.First(), y.Last() };
        }

        [Fact]
        public void FixedIFSpursFollowTheTunedLO()
        {
            using (SpuriousForm high = new SpuriousForm(), low = new SpuriousForm())
            {
                high.DisplayFixedIFSpurs(10e6, 20e6, 5e6, ModInjSide.High);   // LO = f + 5 MHz
                Assert.Equal(new[] { 25.0, 45.0 }, Ends(high, "LO2 RF1"));      // 2LO - IF
                Assert.Equal(new[] { 35.0, 55.0 }, Ends(high, "LO2 RF1 image"));
                Assert.Equal(new[] { 10.0, 15.0 }, Ends(high, "LO1 RF2 image")); // (LO + IF)/2
                Assert.Equal(new[] { 2.5, 2.5 }, Ends(high, "LO0 RF2"));        // IF/2
                Assert.Equal(31, high.Controls.OfType<Chart>().Single().Series.Count); // (1,1) is the wanted response

                low.DisplayFixedIFSpurs(10e6, 20e6, 5e6, ModInjSide.Low);     // LO = f - 5 MHz
                Assert.Equal(new[] { 15.0, 35.0 }, Ends(low, "LO2 RF1"));
                Assert.Equal(new[] { 5.0, 25.0 }, Ends(low, "LO2 RF1 image"));
            }
        }

        [Fact]
        public void FixedLOSpursMoveWithTheIF()
        {
            using (SpuriousForm form = new SpuriousForm())
            {
                form.DisplayFixedLOSpurs(10e6, 20e6, 50e6, ModInjSide.High);  // LO = 15 + 50 = 65 MHz
                Assert.Equal(new[] { 55.0, 45.0 }, Ends(form, "LO0 RF1"));       // IF = LO - f
                Assert.Equal(new[] { 75.0, 85.0 }, Ends(form, "LO2 RF1"));       // 2LO - IF
                Assert.Equal(new[] { 185.0, 175.0 }, Ends(form, "LO2 RF1 image")); // 2LO + IF
            }
        }

        [Fact]
        public void StabilizationSetupIsSavedInTheReceiverFile()
        {
            string path = Path.GetTempFileName();
            using (MainForm main = new MainForm())
            {
                StabilizationSetupForm setup = TimeResponse.stabilizationForm;
                setup.stabilizationCycles = 7;
                setup.cycles = 3;
                setup.plotI = false;
                setup.plotQ = true;
                Call(main, "SaveFile", path);

                setup.stabilizationCycles = 0;
                setup.cycles = 1;
                setup.plotI = true;
                setup.plotQ = false;
                Assert.True((bool)Call(main, "ReadFile", path)); // the records after it still read
                Assert.Equal(new object[] { 7, 3, false, true }, new object[] { setup.stabilizationCycles, setup.cycles, setup.plotI, setup.plotQ });
            }
            File.Delete(path);
        }
    }
}
