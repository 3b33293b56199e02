/*
 * Base for the digital signals; it keeps the symbol clock that subclasses advance through
 * nextModulationPoint.
 */
using ComplexMath;
using System;

namespace Receiver_Simulator
{
    class DigitalSignal : Signal
    {
        public double  symbolRate;
        protected double symbolTime;
        protected int thisSymbol;
        protected int previousSymbol;
        internal double sqrt2 = Math.Sqrt(2.0);

        public DigitalSignal(double signalLevel, double frequencyOffset, double symbolRate) : base(signalLevel, frequencyOffset)
        {
            this.symbolRate = symbolRate;
            symbolTime = 0.0;
        }
        protected virtual bool nextModulationPoint(double timeStep)
        {
            // One period is subtracted so the remainder carries over; e.g. rate 1000 with step
            // 4e-4 crosses on the third call and leaves 2e-4. At most one boundary is reported per
            // call.
            symbolTime += timeStep;
            if (symbolTime > 1.0 / symbolRate)
            {
                symbolTime -= 1.0 / symbolRate;
                return true;
            }
            return false;
        }

        public override bool isDigital() { return true; }

  
    }
}
