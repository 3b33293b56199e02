/*
 * Generates BPSK baseband samples from random ±1 symbols. nextPoint advances the symbol clock,
 * draws a new symbol at each boundary, runs the base step, and returns basebandValue scaled by the
 * symbol.
 */
using ComplexMath;
using System;

namespace Receiver_Simulator
{
    class BPSKSignal : DigitalSignal
    {
        private Random rand;
        public BPSKSignal(double signalLevel, double bitRate, double frequencyOffset = 0.0)
            : base(signalLevel, frequencyOffset, bitRate)
        {
            rand = new Random();
            // 2*Next(0,2)-1 maps 0 or 1 to -1 or +1.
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

            return getBasebandSignal();
        }
        public override Complex getBasebandSignal()
        {
            double rotation;
            // When the symbol changes, rotation follows previous·cos(π·symbolTime·symbolRate), so
            // it swings from previous to its negative over the symbol; halfway through, cos(π/2)
            // is 0.
            if (thisSymbol == previousSymbol) rotation = previousSymbol;
            else rotation = previousSymbol * Math.Cos(Math.PI * symbolTime * symbolRate);
            return (basebandValue * rotation);
        }
        public override bool isModulated() { return true; }
        public override bool isBPSK() { return true; }

    }
}
