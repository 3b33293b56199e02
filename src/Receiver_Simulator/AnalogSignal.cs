/*
 * Builds analog modulated test signals as complex baseband samples advanced one time step per
 * call. nextPoint first moves the shared modulation phase, then steps the Signal base, then lets
 * the subclass's getBasebandSignal shape basebandValue with that phase. AM, DSB and FM change
 * amplitude or phase; LSB and USB instead move the frequency offset given to the base by the
 * modulation frequency.
 */
using System;
using ComplexMath;

namespace Receiver_Simulator
{
    /// <summary>
    /// Base class for all analog signals - modulated carrier base class
    /// Stores modulating frequency, modulation angle
    /// </summary>
    class AnalogSignal : Signal
    {
         protected double modulationFrequency;
         protected double modulationAngle;

        public AnalogSignal(double signalLevel, double frequencyOffset, double modulationFrequency)
            : base(signalLevel, frequencyOffset)
        {
            this.modulationFrequency = modulationFrequency;
            modulationAngle = 0;
        }

        override public Complex nextPoint(double timeStep)
        {
            nextModulationPoint(timeStep);
            base.nextPoint(timeStep);
            return getBasebandSignal();
        }

        /// <summary>
        /// Get the next modulation point
        /// </summary>
        /// <param name="timeStep"></param>
        protected virtual void nextModulationPoint(double timeStep)
        {
            // The phase grows by 2π·f·dt per step; for f = 1000 Hz and dt = 0.0001 s that is about
            // 0.628 rad.
            modulationAngle += 2 * Math.PI * modulationFrequency * timeStep;
            // One 2π is taken off per call, which keeps the angle in range while a step stays
            // below 2π.
            if (modulationAngle > 2 * Math.PI) modulationAngle -= 2 * Math.PI;
        }

        override public bool isModulated()
        {
            return true;
        }

        override public bool isAnalog()
        {
            return true;
        }
    }

    /// <summary>
    /// AM signal
    /// </summary>
     class AMSignal : AnalogSignal
    {
         protected double depth;

        public AMSignal(double carrierLevel, double modulationDepth, double modulationFrequency, double frequencyOffset)
            : base(carrierLevel, frequencyOffset, modulationFrequency)
        {
            depth = modulationDepth;
        }
        public override Complex getBasebandSignal()
        {
            // The envelope swings between 1 − depth and 1 + depth times the baseband; a depth of
            // 0.5 gives 0.5 to 1.5.
            return (1 + depth*Math.Sin(modulationAngle))*basebandValue;
        }
        public override bool isAM() {return true;}
    }

/// <summary>
/// LSB signal
/// </summary>
    class LSBSignal : AnalogSignal
    {

        /// <summary>
        /// A single-tone lower sideband is a plain tone below the offset: offset 1000 Hz with a 400
        /// Hz tone sits at 600 Hz.
        /// </summary>
        public LSBSignal(double signalLevel, double modulationFrequency, double frequencyOffset)
            : base(signalLevel, frequencyOffset - modulationFrequency, modulationFrequency)
        {
        }

        public override bool isLSB() {return true;}
    }

    /// <summary>
    /// USB signal
    /// </summary>
    class USBSignal : AnalogSignal
    {

        /// <summary>
        /// The upper sideband sits above the offset: 1000 Hz with a 400 Hz tone gives 1400 Hz.
        /// </summary>
        public USBSignal(double signalLevel, double modulationFrequency, double frequencyOffset)
            : base(signalLevel, frequencyOffset + modulationFrequency, modulationFrequency)
        {
        }

        public override bool isUSB() { return true; }
    }

    /// <summary>
    /// DSB signal
    /// </summary>
    class DSBSignal : AnalogSignal
    {

        public DSBSignal(double peakLevel, double modulationFrequency, double frequencyOffset)
            : base(peakLevel, frequencyOffset, modulationFrequency)
        {
        }

        public override Complex getBasebandSignal()
        {
            // With no carrier term the output passes through zero and flips sign every half cycle
            // of the modulation.
            return Math.Sin(modulationAngle) * basebandValue;
        }

        public override bool isDSB() { return true; }
    }

    /// <summary>
    /// FM signal
    /// </summary>
    class FMSignal : AnalogSignal
    {
        protected double peakDeviation;

        public FMSignal(double signalLevel, double peakDeviation, double modulationFrequency, double frequencyOffset)
            : base(signalLevel, frequencyOffset, modulationFrequency)
        {
            this.peakDeviation = peakDeviation;
        }

        public override Complex getBasebandSignal()
        {
            // The peak phase swing is deviation over modulation frequency: 5000 Hz deviation at
            // 1000 Hz gives 5 rad.
            double angle = (peakDeviation / modulationFrequency) * Math.Sin(modulationAngle);
            // Multiplying by a unit phasor changes only the phase, so the magnitude stays that of
            // basebandValue.
            return basebandValue * new Complex(Math.Cos(angle), Math.Sin(angle));
        }

        public override bool isFM() { return true; }
    }


}
