/*
 * Models a Butterworth or Chebyshev lowpass prototype in two ways. The frequency methods map a
 * real frequency to a normalized one and return gain in dB or group delay in seconds.
 * processLPFilter instead steps a complex envelope through first-order sections built from the
 * same poles. The constructor computes k and the poles once, and the time-domain coefficients are
 * built on the first call.
 */
using System;
using ComplexMath;
using NComplex = System.Numerics.Complex;

namespace Receiver_Simulator
{
    // Butterworth (ripple 0) or Chebyshev lowpass prototype, used as lowpass, highpass
    // or, with a centre frequency, as the bandpass equivalent; gains in dB, delays in sec
    public class LPFilterClass
    {
        private const double Adef = 3.01;       // Butterworth cutoff attenuation, dB
        private const double Min_as = 10.0;

        private int poles;
        private double loss, cutoff, ripple, fCenter, fOffset;
        private double? ultimate;
        private double k;                       // 1/rho^2 - 1 as in FilterCalc
        private double[] sigma, omega;          // normalized prototype poles

        // time-domain state
        private double step;
        private NComplex[] a, b, y;

        public LPFilterClass(int poles, double loss, double cutoff, double ripple)
            : this(poles, loss, cutoff, ripple, null, 0.0, 0.0)
        {
        }

        public LPFilterClass(int poles, double loss, double cutoff, double ripple, double? ultimate, double fCenter, double fOffset)
        {
            this.poles = poles;
            this.loss = loss;
            this.cutoff = cutoff;
            this.ripple = ripple;
            this.ultimate = ultimate;
            this.fCenter = fCenter;
            this.fOffset = fOffset;

            double ac = (ripple == 0) ? Adef : ripple;
            double rho = Math.Sqrt(1.0 - Math.Pow(Min_as, -ac / Min_as));
            // k is chosen so attn(1) = 10·log10(1 + 1/k) equals ac; e.g. ripple 0 uses 3.01 dB,
            // giving rho² = 0.5 and k = 1.
            k = 1.0 / (rho * rho) - 1.0;

            // poles of |H|^2 = 1/(1 + t^2/k)
            double sh, ch;
            if (ripple == 0)
                sh = ch = Math.Pow(k, 1.0 / (2 * poles));
            else
            {
                double e = 1.0 / Math.Sqrt(k);
                double v = Math.Log(1.0 / e + Math.Sqrt(1.0 / (e * e) + 1.0)) / poles;
                sh = Math.Sinh(v);
                ch = Math.Cosh(v);
            }
            sigma = new double[poles];
            omega = new double[poles];
            for (int i = 0; i < poles; i++)
            {
                // The angles (2i+1)π/(2n) keep every sigma negative, placing the poles on the left
                // half of an ellipse (a circle for Butterworth); e.g. n = 3 gives 30°, 90° and
                // 150°, with the middle pole real.
                double theta = (2 * i + 1) * Math.PI / (2 * poles);
                sigma[i] = -sh * Math.Sin(theta);
                omega[i] = ch * Math.Cos(theta);
            }
        }

        // attenuation in dB of the prototype at normalized frequency x >= 0 (FilterCalc attn)
        private double attn(double x)
        {
            double t;
            if (ripple == 0)
                t = Math.Pow(x, poles);
            else if (x > 1)
                t = Math.Cosh(poles * MyMath.MyMathClass.ArcCosh(x));
            else
                t = Math.Cos(poles * Math.Acos(x));
            // At x = 0 an even-order Chebyshev has t = ±1, so it is down by the ripple there.
            return 10.0 * Math.Log10(1.0 + t * t / k);
        }

        private double gain(double x)
        {
            double a = attn(x);
            // Ultimate caps the attenuation, so the response levels off at that depth; null leaves
            // it unbounded.
            if (ultimate != null && a > ultimate) a = (double)ultimate;
            return -loss - a;
        }

        // group delay of the prototype in normalized units
        private double delay(double x)
        {
            double tau = 0;
            for (int i = 0; i < poles; i++)
                tau -= sigma[i] / (sigma[i] * sigma[i] + (x - omega[i]) * (x - omega[i]));
            return tau;
        }

        public double LPMag(double f)
        {
            return gain(Math.Abs(f - fCenter - fOffset) / cutoff);
        }

        public double HPMag(double f)
        {
            // x = cutoff/|Δf|, so e.g. Δf = cutoff/2 gives x = 2, while Δf = 0 gives infinite x
            // and the stopband floor.
            return gain(cutoff / Math.Abs(f - fCenter - fOffset));
        }

        public double LPDelay(double f)
        {
            return delay((f - fCenter - fOffset) / cutoff) / (2.0 * Math.PI * cutoff);
        }

        public double HPDelay(double f)
        {
            f -= fCenter + fOffset;
            // |dx/df| of x = cutoff/f is cutoff/f², which scales the normalized delay into
            // seconds.
            return delay(cutoff / f) * cutoff / (2.0 * Math.PI * f * f);
        }

        // One step of the complex-envelope filter: a cascade of first-order sections,
        // each step invariant, centred at fOffset from the carrier
        public static Complex processLPFilter(LPFilterClass f, double timeStep, Complex x)
        {
            // The coefficients depend on the step, so a new step rebuilds them while the section
            // states in y carry over.
            if (f.y == null || timeStep != f.step)
            {
                f.step = timeStep;
                f.a = new NComplex[f.poles];
                f.b = new NComplex[f.poles];
                if (f.y == null) f.y = new NComplex[f.poles];
                for (int i = 0; i < f.poles; i++)
                {
                    NComplex q = 2.0 * Math.PI * f.cutoff * new NComplex(f.sigma[i], f.omega[i]);
                    NComplex s = q + new NComplex(0.0, 2.0 * Math.PI * f.fOffset);
                    f.a[i] = NComplex.Exp(s * timeStep);
                    // With fOffset 0, s equals q, and a constant input settles to y = b·x/(1 − a)
                    // = x, giving each section unity gain at DC.
                    f.b[i] = q * (1.0 - f.a[i]) / s;
                }
            }
            // passband level: loss, and the ripple trough of an even-order Chebyshev
            double g = Math.Pow(10.0, -f.loss / 20.0);
            // Dividing by sqrt(1 + 1/k) puts the DC gain at the level attn(0) gives.
            if (f.ripple != 0 && f.poles % 2 == 0) g /= Math.Sqrt(1.0 + 1.0 / f.k);
            NComplex v = g * new NComplex(x.real, x.imag);
            for (int i = 0; i < f.poles; i++)
                v = f.y[i] = f.a[i] * f.y[i] + f.b[i] * v;
            return new Complex(v.Real, v.Imaginary);
        }
    }
}
