/*
 * Generates QPSK baseband samples from random symbols 0 to 3, each fixing the signs of the
 * in-phase and quadrature parts; a part that changes sign ramps along a cosine over the symbol.
 */
using ComplexMath;
using System;

namespace Receiver_Simulator
{
    class QPSKSignal : DigitalSignal
    {
        private Random rand;
        public QPSKSignal(double signalLevel, double bitRate, double frequencyOffset = 0.0)
            : base(signalLevel, frequencyOffset, bitRate)
        {
            rand = new Random();
            // Four symbols carry two bits each, so 2000 bits/s becomes 1000 symbols/s.
            symbolRate /=2.0;
            thisSymbol = rand.Next(4);
            previousSymbol = rand.Next(4);
        }

        public override Complex nextPoint(double timeStep)
        {
            if (nextModulationPoint(timeStep))
            {
                previousSymbol = thisSymbol;
                thisSymbol = rand.Next(4);
            }
            base.nextPoint(timeStep);

            return getBasebandSignal();
        }

        public override Complex getBasebandSignal()
        {
            double real, imag;
            // Symbols 1 and 2 hold the real part at +sqrt2, and 0 and 3 hold it at -sqrt2. Symbols
            // 2 and 3 hold the imaginary part at +sqrt2, and 0 and 1 hold it at -sqrt2. So symbol
            // 0 is (-,-) and 2 is (+,+).
            real = imag = 0.0;

            // determine Inphase component 
            if (thisSymbol == 1 || thisSymbol == 2)
                if (previousSymbol == 0 || previousSymbol ==3) real = -sqrt2*Math.Cos(Math.PI * symbolTime * symbolRate);
                else real = sqrt2;
            else if (thisSymbol == 0 || thisSymbol == 3)
                if (previousSymbol == 1 || previousSymbol ==2) real = sqrt2 * Math.Cos(Math.PI * symbolTime * symbolRate);
                else real = -sqrt2;

             // A move such as 0 to 2 flips both parts, so halfway through the symbol both cosines
             // are 0 and the sample passes through the origin.
             if (thisSymbol == 2 || thisSymbol == 3)
                if (previousSymbol == 0 || previousSymbol == 1) imag = -sqrt2 * Math.Cos(Math.PI * symbolTime * symbolRate);
                else imag = sqrt2;
            else if (thisSymbol == 0 || thisSymbol == 1)
                if (previousSymbol == 2 || previousSymbol == 3) imag = sqrt2 * Math.Cos(Math.PI * symbolTime * symbolRate);
                else imag = -sqrt2;

            return basebandValue*new Complex(real, imag);
        }

        public override bool isModulated() { return true; }
        public override bool isQPSK() { return true; }
        public override bool isComplex() { return true; }

    }
}
