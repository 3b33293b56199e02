/*
 * Generates continuous-phase FSK baseband samples. Random ±1 symbols set an instantaneous
 * frequency of ±peakDeviation, nextPoint integrates it into offsetAngle, and getBasebandSignal
 * rotates basebandValue by that phase.
 */
using ComplexMath;
using System;

namespace Receiver_Simulator
{
    class FSKSignal : DigitalSignal
    {
        private Random rand;
        protected double peakDeviation;
        protected double offsetAngle;

        public FSKSignal(double signalLevel, double peakDeviation, double bitRate, double frequencyOffset = 0.0)
            : base(signalLevel, frequencyOffset, bitRate)
        {
            rand = new Random();
            this.peakDeviation = peakDeviation;
            thisSymbol = 2 * rand.Next(0, 2) - 1;
            previousSymbol = 2 * rand.Next(0, 2) - 1;
        }

        public override Complex nextPoint(double timeStep)
        {
            if (nextModulationPoint(timeStep))
            {
                previousSymbol = thisSymbol;
                thisSymbol = 2 * rand.Next(0, 2) - 1;
            }
            base.nextPoint(timeStep);

            double instFrequency;
            // Between unequal symbols the frequency ramps by cos(π·symbolTime·symbolRate) from the
            // old deviation to its negative instead of jumping.
            if (thisSymbol == previousSymbol) instFrequency = previousSymbol * peakDeviation;
            else instFrequency = previousSymbol * peakDeviation * Math.Cos(Math.PI * symbolTime * symbolRate);
            // The phase is accumulated rather than recomputed, so it stays continuous across
            // symbol changes.
            offsetAngle += 2 * Math.PI * instFrequency * timeStep;

            // One wrap per step keeps the angle near [0, 2π] only while each step adds less than a
            // full turn.
            if (offsetAngle > 2.0 * Math.PI) offsetAngle -= 2.0 * Math.PI;
            else if (offsetAngle < 0.0) offsetAngle += 2.0 * Math.PI;

            return getBasebandSignal();
        }
        public override Complex getBasebandSignal()
        { return basebandValue * new Complex(Math.Cos(offsetAngle), Math.Sin(offsetAngle)); }

        public override bool isModulated() { return true; }
        public override bool isFSK() { return true; }

    }
}
