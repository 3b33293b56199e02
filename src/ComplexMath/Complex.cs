/*
 * Holds complex-envelope samples as a pair of doubles with magnitude, phase and the few operators
 * the filter code needs; each operator returns a new value and leaves its operands unchanged.
 */
using System;

namespace ComplexMath
{
    /// <summary>
    /// Complex number used for the complex envelope of the signals.
    /// </summary>
    public struct Complex
    {
        public double real, imag;

        public Complex(double re, double im)
        {
            real = re;
            imag = im;
        }

        // magnitude
        public double Norm
        {
            get { return Math.Sqrt(real * real + imag * imag); }
        }

        // phase in radians
        public double Argument
        {
            // Atan2 keeps the quadrant and gives a value in −π..π; the origin (0, 0) gives 0.
            get { return Math.Atan2(imag, real); }
        }

        public static Complex operator *(Complex a, Complex b)
        {
            // (a+bi)(c+di) = (ac−bd) + (ad+bc)i; e.g. (1+2i)(3+4i) = −5+10i.
            return new Complex(a.real * b.real - a.imag * b.imag, a.real * b.imag + a.imag * b.real);
        }

        public static Complex operator *(Complex a, double b)
        {
            return new Complex(a.real * b, a.imag * b);
        }

        public static Complex operator *(double a, Complex b)
        {
            return b * a;
        }

        public static Complex operator +(Complex a, Complex b)
        {
            return new Complex(a.real + b.real, a.imag + b.imag);
        }

        public static Complex operator /(Complex a, double b)
        {
            return new Complex(a.real / b, a.imag / b);
        }
    }
}
