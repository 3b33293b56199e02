/*
 * Checks the helper libraries the forms build on: FPConv's engineering text, the range and parse
 * rules of FltEdit and IntEdit, and MyMathClass's compression and unit conversions.
 */
using System;
using System.Windows.Forms;
using Conversions;
using MyMath;
using NumericalControls;
using Xunit;

// the forms share Application.OpenForms and the program's static state
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Receiver_Simulator.Tests
{
    public class LibraryTests
    {
        [Fact]
        public void EngineeringFormatUsesPrefixesAndDecimals()
        {
            // The digit count sets the decimals of the mantissa, followed by a space and the
            // prefix: 1.5e6 with 3 gives 1.500 M.
            Assert.Equal("1.500 M", FPConv.Eng(1.5e6, 3));
            Assert.Equal("1.00 k", FPConv.Eng(999.999, 2));     // rounds up into the next prefix
            Assert.Equal("470.0 u", FPConv.Eng(470e-6, 1));
            Assert.Equal("10.00 ", FPConv.Eng(10.0, 2));
            Assert.Equal("     -12.35 ", FPConv.Eng(-12.345, -2)); // dB values: fixed point, no prefix
            // Null gives empty text, and infinity gives INF with the trailing space where a prefix
            // would go.
            Assert.Equal("", FPConv.Eng(null, 2));
            Assert.Equal("INF ", FPConv.Eng(double.PositiveInfinity, 2));
            // Convert_dB gives the same 12-character right-aligned fixed point as a negative digit
            // count does for -12.345.
            Assert.Equal("      10.00 ", FPConv.Convert_dB(10.0));
        }

        [Fact]
        public void FltEditParsesPrefixesAndChecksItsRules()
        {
            var f = new FltEdit { MinVal = 1e3, MaxVal = 1e9, UnitsString = "Hz", dec_digits = 3 };
            // The box shows Value rounded to dec_digits, so 12345678 appears as 12.346 M.
            f.Value = 12345678.0;
            Assert.Equal("12.346 M", f.Controls["ValueBox"].Text);
            Assert.Equal(12345678.0, f.Value);                // unchanged, it keeps its full value
            f.Value = null;
            Assert.False(f.IsValid(false));                  // blank without UndefOK
            f.UndefOK = true;
            Assert.True(f.IsValid(false));
            f.Value = double.PositiveInfinity;
            Assert.False(f.IsValid(false));                  // infinity without InfOK
            f.InfOK = true;
            Assert.True(f.IsValid(false));
            f.Value = 10.0;
            Assert.False(f.IsValid(false));                  // below MinVal

            var box = (TextBox)f.Controls["ValueBox"];
            // Text typed into ValueBox is parsed at once: the M prefix scales 2.5 to 2.5e6, and
            // the Hz units are accepted.
            box.Text = "2.5 MHz";
            Assert.Equal(2.5e6, (double)f.Value, 6);
            box.Text = "2.5x";
            Assert.False(f.IsValid(false));
        }

        [Fact]
        public void IntEditTakesWholeNumbersInRange()
        {
            var n = new IntEdit { MinVal = 1, MaxVal = 19 };
            n.Value = 5;
            Assert.Equal(5, n.Value);
            Assert.True(n.IsValid(false));
            n.Value = 20;
            Assert.False(n.IsValid(false));
            ((TextBox)n.Controls["ValueBox"]).Text = "2.5";
            // 2.5 is refused for not being whole, although it lies within 1 to 19.
            Assert.False(n.IsValid(false));
        }

        [Fact]
        public void CompressFollowsTheOnedBPoint()
        {
            // At the 1 dB point of 10 the factor is 10^(-1/20), about 0.891 or 1 dB down. Far
            // below that point it is 1, and an infinite point never compresses.
            Assert.Equal(Math.Pow(10.0, -1.0 / 20.0), MyMathClass.Compress(10.0, 10.0), 9);
            Assert.Equal(1.0, MyMathClass.Compress(1e-6, 10.0), 6);
            Assert.Equal(1.0, MyMathClass.Compress(1e6, double.PositiveInfinity));
        }

        [Fact]
        public void ConversionsAreInverses()
        {
            // erfc(-1) is 2 - erfc(1), so 2 - 0.157299 = 1.842701.
            Assert.Equal(0.157299, MyMathClass.erfc(1.0), 6);
            Assert.Equal(1.842701, MyMathClass.erfc(-1.0), 6);
            Assert.Equal(1.0, MyMathClass.erfc(0.0), 7);
            Assert.Equal(-7.3, MyMathClass.dB(MyMathClass.Ratio(-7.3)), 10);
            Assert.Equal(-47.0, MyMathClass.VoltsTodBm(MyMathClass.dBmToVolts(-47.0, 50.0), 50.0), 10);
            // sqrt(0.001 W × 50 Ω) = sqrt(0.05) ≈ 0.2236 V.
            Assert.Equal(0.2236, MyMathClass.dBmToVolts(0.0, 50.0), 4);  // 1 mW into 50 ohms, RMS
        }
    }
}
