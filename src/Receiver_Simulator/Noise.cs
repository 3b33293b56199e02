using System;
using ComplexMath;

namespace Receiver_Simulator
{
    // Thermal noise at the receiver input, in the sqrt(W) units of Signal
    public class Noise
    {
        public static bool noNoise = false;

        private static Random rnd = new Random();
        private double sigma;                   // rms of each of I and Q

        public Noise(double bandwidth, double NF, double temperature)
        {
            double p = MyMath.MyMathClass.Ratio(InputSignalForm.noisePower(bandwidth, NF, temperature) - 30.0);
            sigma = Math.Sqrt(0.5 * p);
        }

        // Gaussian complex sample (Box-Muller) with mean |z|^2 = noise power in W
        public Complex nextPoint(double dt)
        {
            if (noNoise) return new Complex(0.0, 0.0);
            double r = sigma * Math.Sqrt(-2.0 * Math.Log(1.0 - rnd.NextDouble()));
            double phi = 2.0 * Math.PI * rnd.NextDouble();
            return new Complex(r * Math.Cos(phi), r * Math.Sin(phi));
        }
    }
}
