/*
 * Checks the receiver model's numbers against values worked out by hand. The checks cover cascade
 * totals for a three-stage chain in simple, cumulative and normalized modes, the low-pass filter
 * magnitude with its highpass mirror and bandpass form, a sample-by-sample filter run against that
 * magnitude, and the power of generated noise. Chain builds fresh blocks on each call, so each
 * cascade mode starts from untouched stages. The expected G12, NF, IP3 and Comp come from the same
 * stage figures, converted with R.
 */
using System;
using System.Collections.Generic;
using ComplexMath;
using MyMath;
using Xunit;

namespace Receiver_Simulator.Tests
{
    /// <summary>
    /// The cascade of stage blocks, the filter model and the input noise
    /// </summary>
    public class ModelTests
    {
        /// <summary>
        /// Converts dB to a power ratio, e.g. R(20) = 100 and R(3) ≈ 1.995.
        /// </summary>
        static double R(double dB) { return Math.Pow(10.0, dB / 10.0); }

        // amplifier 20 dB / NF 2 dB / IP3 out +20 / P1dB out +10, highpass with 3 dB loss,
        // amplifier 10 dB / NF 6 dB / IP3 out +30 / P1dB out +15
        static List<BlockData> Chain()
        {
            // A shared signal form is created once, if none exists, before any block is generated.
            if (MainForm.TheSignal == null) MainForm.TheSignal = new InputSignalForm();
            var a1 = new AmpClass { Gain = 20, NF = 2, IP3 = 20, Comp_1dB = 10 };
            var hpf = new HPFClass { Cutoff = 1e6, Poles = 3, Loss = 3 };
            var a2 = new AmpClass { Gain = 10, NF = 6, IP3 = 30, Comp_1dB = 15 };
            return new List<BlockData> { a1.GenerateBlock(), hpf.GenerateBlock(), a2.GenerateBlock() };
        }

        /// <summary>
        /// First amplifier plus filter loss: 20 − 3 = 17 dB, about 50.1.
        /// </summary>
        static readonly double G12 = R(20 - 3);                                       // gain ahead of the last stage
        /// <summary>
        /// The filter's noise factor is its 3 dB loss, and the last stage's excess noise is divided
        /// by the gain ahead of it.
        /// </summary>
        static readonly double NF = R(2) + (R(3) - 1) / R(20) + (R(6) - 1) / G12;      // Friis
        /// <summary>
        /// Output IP3 minus stage gain gives 0 dBm and +20 dBm at the stage inputs; the second is
        /// divided by G12 to refer it to the chain input: 1/(1 + 0.501) ≈ 0.666 mW, about −1.8 dBm.
        /// </summary>
        static readonly double IP3 = 1 / (1 / R(0) + G12 / R(20));                    // input referred, mW
        /// <summary>
        /// Same sum for 1 dB compression: the stage inputs are at −10 dBm and +5 dBm.
        /// </summary>
        static readonly double Comp = 1 / (1 / R(-10) + G12 / R(5));

        [Fact]
        public void CascadeGivesTotalsAndLeavesSimpleStagesAlone()
        {
            List<BlockData> list = Chain();
            BlockClass.Cascade(list, BlockData.CascadeType.simple);

            Assert.Equal(5, list.Count);                             // stages, blank row, total
            BlockData total = list[4];
            Assert.Equal("System Summary", total.name);
            // 20 − 3 + 10 = 27 dB.
            Assert.Equal(27.0, MyMathClass.dB(total.gain_ratio), 9);
            Assert.Equal(NF, total.NF_ratio, 9);
            Assert.Equal(IP3, (double)total.IP3_ratio, 9);
            Assert.Equal(Comp, (double)total.comp_ratio, 9);
            Assert.Equal(double.PositiveInfinity, total.IP2_ratio); // no stage limits IP2
            // In simple mode the stage rows keep their own figures.
            Assert.Equal(R(20), list[0].gain_ratio, 9);
            Assert.Equal(R(6), list[2].NF_ratio, 9);
        }

        [Fact]
        public void CascadeCumulativeAndNormalized()
        {
            List<BlockData> cum = Chain();
            // Cumulative mode gives each row the totals up to and including that stage.
            BlockClass.Cascade(cum, BlockData.CascadeType.cumulative);
            Assert.Equal(G12, cum[1].gain_ratio, 9);
            Assert.Equal(R(2) + (R(3) - 1) / R(20), cum[1].NF_ratio, 9);
            Assert.Equal(R(0), (double)cum[1].IP3_ratio, 9);         // the filter adds no IP3
            Assert.Equal(NF, cum[2].NF_ratio, 9);
            Assert.Equal(IP3, (double)cum[2].IP3_ratio, 9);

            List<BlockData> norm = Chain();
            // Normalized mode refers each stage's own figure to the chain input, dividing by the
            // gain ahead of it.
            BlockClass.Cascade(norm, BlockData.CascadeType.normalize);
            Assert.Equal(R(2), norm[0].NF_ratio, 9);
            Assert.Equal(1 + (R(6) - 1) / G12, norm[2].NF_ratio, 9);   // referred to the input
            // 100 / 50.1 ≈ 2 mW, about +3 dBm at the input.
            Assert.Equal(R(20) / G12, (double)norm[2].IP3_ratio, 9);
            Assert.Equal(R(5) / G12, (double)norm[2].comp_ratio, 9);
        }

        [Fact]
        public void FilterCutoffRippleFloorAndHighpassMirror()
        {
            // The constructor arguments are order, loss, cutoff and ripple. With no ripple the
            // response is −3.01 dB at cutoff and 0 dB at DC.
            var butter = new LPFilterClass(3, 0.0, 1e6, 0.0);
            Assert.Equal(-3.01, butter.LPMag(1e6), 9);
            Assert.Equal(0.0, butter.LPMag(0.0), 9);

            // With 0.5 dB ripple the cutoff sits at the ripple edge, so the response there is −0.5
            // dB.
            Assert.Equal(-0.5, new LPFilterClass(3, 0.0, 1e6, 0.5).LPMag(1e6), 9);
            Assert.Equal(-0.5, new LPFilterClass(4, 0.0, 1e6, 0.5).LPMag(0.0), 9);  // even order starts in a trough

            // With 40 dB of ultimate rejection, the 2 dB loss shifts the cutoff point to −5.01 dB,
            // and far out the response stops at −(40 + 2).
            var floor = new LPFilterClass(3, 2.0, 1e6, 0.0, 40.0, 0.0, 0.0);
            Assert.Equal(-5.01, floor.LPMag(1e6), 9);                 // loss adds to the response
            Assert.Equal(-42.0, floor.LPMag(1e9), 9);                 // ultimate rejection below the loss

            var cheb = new LPFilterClass(5, 1.0, 1e6, 0.2, 60.0, 0.0, 0.0);
            // The highpass mirrors the lowpass about the 1 MHz cutoff, f → fc²/f = 1e12/f.
            foreach (double f in new[] { 0.1e6, 0.7e6, 1e6, 2e6, 30e6 })
                Assert.Equal(cheb.LPMag(1e12 / f), cheb.HPMag(f), 9);

            var band = new LPFilterClass(3, 0.0, 0.5e6, 0.0, null, 10e6, 0.1e6);   // centre + offset, half bandwidth
            // The passband centre is 10.1 MHz, and each −3.01 dB edge lies 0.5 MHz from it.
            Assert.Equal(-3.01, band.LPMag(10.6e6), 9);
            Assert.Equal(-3.01, band.LPMag(9.6e6), 9);
        }

        [Fact]
        public void TimeDomainFilterFollowsTheMagnitude()
        {
            // A unit complex tone is fed one sample per 1 µs. The peak is taken only after 15 ms,
            // 15 cycles at cutoff, so that the start-up transient is excluded. It is checked at
            // DC, at cutoff and at three times cutoff, to one decimal place.
            const double fc = 1e3, dt = 1e-6;
            foreach (double fTone in new[] { 0.0, fc, 3 * fc })
            {
                var filter = new LPFilterClass(3, 1.0, fc, 0.0);
                double peak = 0;
                for (int n = 0; n < 20000; n++)
                {
                    double ph = 2 * Math.PI * fTone * n * dt;
                    Complex y = LPFilterClass.processLPFilter(filter, dt, new Complex(Math.Cos(ph), Math.Sin(ph)));
                    if (n > 15000) peak = Math.Max(peak, y.Norm);
                }
                Assert.Equal(filter.LPMag(fTone), 20 * Math.Log10(peak), 1);
            }
        }

        [Fact]
        public void NoiseMatchesNoisePowerUnlessSwitchedOff()
        {
            var noise = new Noise(1e6, 5.0, 25.0);
            double sum = 0;
            const int n = 200000;
            for (int i = 0; i < n; i++)
            {
                // A step of 0.1 µs per point.
                Complex z = noise.nextPoint(1e-7);
                sum += z.Norm * z.Norm;
            }
            // noisePower gives dBm; subtracting 30 gives dBW, and R turns that into watts. The
            // same arguments are passed as to the Noise constructor.
            double expected = R(InputSignalForm.noisePower(1e6, 5.0, 25.0) - 30.0);    // W, as Signal's sqrt(W)
            // The mean of 200000 squared magnitudes must fall within 2% of the expected power.
            Assert.InRange(sum / n / expected, 0.98, 1.02);

            // The switch is static, so finally restores it for the other tests.
            Noise.noNoise = true;
            try
            {
                Complex z = noise.nextPoint(1e-7);
                Assert.Equal(0.0, z.Norm);
            }
            finally { Noise.noNoise = false; }
        }
    }
}
