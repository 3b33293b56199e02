using System;

namespace MyMath
{
    public struct realPoint
    {
        public double x, y;

        public realPoint(double x, double y)
        {
            this.x = x;
            this.y = y;
        }
    }

    public static class MyMathClass
    {
        // smoothness factor of the Rapp compression model
        const double RappS = 2.0;

        // dB to power ratio
        public static double Ratio(double dB)
        {
            return Math.Pow(10.0, dB / 10.0);
        }

        // power ratio to dB
        public static double dB(double ratio)
        {
            return 10.0 * Math.Log10(ratio);
        }

        // Rapp model: amplitude factor (<= 1) for power p when the 1 dB compression point is p1dB (same units)
        public static double Compress(double p, double p1dB)
        {
            if (double.IsPositiveInfinity(p1dB))
                return 1.0;
            double Psat = p1dB / Math.Pow(Math.Pow(10.0, RappS / 10.0) - 1.0, 1.0 / RappS);
            return Math.Pow(1.0 + Math.Pow(p / Psat, RappS), -1.0 / (2.0 * RappS));
        }

        // RMS volts across Z for a power in dBm
        public static double dBmToVolts(double dBm, double Z)
        {
            return Math.Sqrt(Z * Math.Pow(10.0, (dBm - 30.0) / 10.0));
        }

        // power in dBm of V RMS across Z
        public static double VoltsTodBm(double V, double Z)
        {
            return 10.0 * Math.Log10(V * V / Z) + 30.0;
        }

        public static double ArcCosh(double x)
        {
            return Math.Log(x + Math.Sqrt(x * x - 1.0));
        }

        // complementary error function (Numerical Recipes' Chebyshev fit, relative error < 1.2e-7)
        public static double erfc(double x)
        {
            double z = Math.Abs(x);
            double t = 1.0 / (1.0 + 0.5 * z);
            double ans = t * Math.Exp(-z * z - 1.26551223 + t * (1.00002368 + t * (0.37409196 + t * (0.09678418 +
                t * (-0.18628806 + t * (0.27886807 + t * (-1.13520398 + t * (1.48851587 +
                t * (-0.82215223 + t * 0.17087277)))))))));
            return x >= 0.0 ? ans : 2.0 - ans;
        }
    }
}
