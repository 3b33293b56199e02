/*
 * Models an unmodulated carrier as a complex baseband phasor whose amplitude comes from the mean
 * power in dBm and which turns by the frequency offset on each time step. nextPoint advances the
 * phasor and caches the per-step rotation, recomputing it only when the step size changes. Setting
 * level rebuilds the phasor on the real axis, which discards its current phase. The type
 * predicates all return false and can be overridden.
 */
namespace Receiver_Simulator {
    using System;
    using ComplexMath;
    using MyMath;

    public class Signal {

        protected double level_;	    // Mean Signal Power in dBm
        protected double deltaTime;	    // time since last, sec
        protected double phaseAngle;	// 0 - 2*Pi, radians
        /// <summary>
        /// Offset from the tuned frequency; it is multiplied by a step in seconds, so it acts as
        /// cycles per second.
        /// </summary>
        protected double frequencyOffset;
        /// <summary>
        /// Phase advance per step in radians, matching the cached deltaTime.
        /// </summary>
        protected double deltaAngle;
        protected Complex rotationAngle;
        protected Complex basebandValue;

        public double level {
            get { return level_; }
            set { level_ = value;
                // Subtracting 30 turns dBm into dBW, and halving gives the dB value that is passed
                // to Ratio; a level of 30 dBm passes 0.
                basebandValue = new Complex(MyMathClass.Ratio((level_ - 30.0) / 2.0), 0.0); }
        }

        public Signal(double SignalLevel, double FrequencyOffset) {
            level_ = SignalLevel;
            frequencyOffset = FrequencyOffset;
            phaseAngle = 0.0;
            deltaTime = 0.0;
            deltaAngle = 0.0;
            basebandValue = new Complex(MyMathClass.Ratio((level_ - 30.0) / 2.0), 0.0);
            rotationAngle = new Complex(1.0, 0.0);
        }

        public virtual Complex nextPoint(double timeStep) {
            // deltaTime starts at 0, so the first nonzero step builds the rotation; example:
            // offset 1000 Hz and step 1e-4 s give 0.628 rad, ten steps per cycle.
            if (timeStep != deltaTime) {
                deltaTime = timeStep;
                deltaAngle = 2.0 * Math.PI * frequencyOffset * timeStep;
                rotationAngle = new Complex(Math.Cos(deltaAngle), Math.Sin(deltaAngle));
            }
            // With no offset the phasor is constant, so neither the phase nor the phasor changes.
            if (frequencyOffset == 0.0) return basebandValue;
            phaseAngle += deltaAngle;
            // A single subtraction keeps phaseAngle within one turn as long as each step is under
            // 2π.
            if (phaseAngle > 2.0 * Math.PI) phaseAngle -= 2.0 * Math.PI;
            basebandValue *= rotationAngle;
            return basebandValue;
        }

        /// <summary>
        /// Returns the latest sample without advancing it.
        /// </summary>
        public virtual Complex getBasebandSignal() { return basebandValue; }

        public virtual bool isModulated() { return false; }
        public virtual bool isAnalog() { return false; }
        public virtual bool isDigital() { return false; }
        public virtual bool isComplex() { return false; }
        public virtual bool isAM() { return false; }
        public virtual bool isFM() { return false; }
        public virtual bool isDSB() { return false; }
        public virtual bool isSSB() { return false; }
        public virtual bool isLSB() { return false; }
        public virtual bool isUSB() { return false; }
        public virtual bool isFSK() { return false; }
        public virtual bool isBPSK() { return false; }
        public virtual bool isQPSK() { return false; }
    }
}
