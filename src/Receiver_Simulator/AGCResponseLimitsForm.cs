/*
 * Dialog that collects the limits for an AGC step-response simulation and launches the run on a
 * worker thread. The limits are the initial and final input level, the end time, which trace to
 * plot and whether noise is included. The nullable backing fields record which values are already
 * established. updateForm fills in any missing ones from the main signal's minimum and maximum
 * power and the AGC detector's time constants, whenever the form is activated or a level edit
 * loses focus. OK sets the shared Noise and TimeResponse flags before starting
 * TimeResponse.processAGCattack, while Cancel or closing the form raises TimeResponse.abort.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace Receiver_Simulator
{
    public partial class AGCResponseLimitsForm : Form
    {
        /// <summary>
        /// Bounds and default for the final-time edit, as multiples of the attack or decay time
        /// constant that updateForm chooses.
        /// </summary>
        private const double minTCMultiplier = 0.1;
        private const double maxTCMultiplier = 100.0;
        private const double defaultTCMultiplier = 1.0;

        /// <summary>
        /// Write stores these numeric values and Read casts them back, so they must stay stable.
        /// </summary>
        public enum AGCPlotVariable
        {
            AGCVoltage = 0,
            DetectorOutput = 1
        }

        /// <summary>
        /// Inverse of the Include Noise box; it is copied into Noise.noNoise when a run starts.
        /// </summary>
        private bool noNoise
        {
            get { return !NoiseCheckBox.Checked; }
            set { NoiseCheckBox.Checked = !value; }
        }

        /// <summary>
        /// Reports DetectorOutput whenever the AGC Voltage button is not checked; the setter maps
        /// every value other than AGCVoltage to the demodulator button.
        /// </summary>
        public AGCPlotVariable plotVariable
        {
            get
            {
                if (AGCVoltageButton.Checked)
                    return AGCPlotVariable.AGCVoltage;
                else
                    return AGCPlotVariable.DetectorOutput;
            }
            set
            {
                if (value == AGCPlotVariable.AGCVoltage)
                    AGCVoltageButton.Checked = true;
                else
                    DemodulatorRadioButton.Checked = true;
            }
        }

        public double initialLevel
        {
            get { return InitialLevelEdit.Value.Value; }
            set { InitialLevelEdit.Value = value; }
        }

        public double finalLevel
        {
            get { return FinalLevelEdit.Value.Value; }
            set { FinalLevelEdit.Value = value; }
        }

        public double endTime
        {
            get { return FinalTimeEdit.Value.Value; }
            set { FinalTimeEdit.Value = value; }
        }

        /// <summary>
        /// Null means not yet established, so updateForm loads a default; resetForm returns all
        /// three to null. Only HasValue is consulted, not the stored number.
        /// </summary>
        private double? endTime_ = null;
        private double? initialLevel_ = null;
        private double? finalLevel_ = null;
        /// <summary>
        /// Worker running the AGC simulation; OK stays disabled while it is alive.
        /// </summary>
        private Thread attack = null;

        public AGCResponseLimitsForm()
        {
            InitializeComponent();
            // Starts with the AGC Voltage trace selected, since the designer checks neither radio
            // button.
            AGCVoltageButton.Checked = true;
        }

        private void AGCResponseLimitsForm_Activated(object sender, EventArgs e)
        {
            updateForm();
            // Re-enables OK only when no run has started or the last one has finished; MouseMove
            // repeats this check.
            OKBtn.Enabled = attack == null || !attack.IsAlive;
        }

        private void AGCResponseLimitsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing the dialog tells a running simulation to stop through the shared abort flag.
            TimeResponse.abort = true;
        }

        private void InitialLevelEdit_Leave(object sender, EventArgs e)
        {
            updateForm();
        }

        private void OKBtn_Click(object sender, EventArgs e)
        {
            // The shared flags are set before the thread starts, so the run sees this dialog's
            // noise choice and a cleared abort flag.
            Noise.noNoise = noNoise;
            TimeResponse.abort = false;
            attack = new Thread(new ThreadStart(TimeResponse.processAGCattack));
            // The apartment state can only be set before Start.
            attack.SetApartmentState(ApartmentState.STA);
            attack.Start();
            OKBtn.Enabled = false;
        }

        private void CancelBtn_Click(object sender, EventArgs e)
        {
            TimeResponse.abort = true;
            Close();
        }

        private void AGCResponseLimitsForm_MouseMove(object sender, MouseEventArgs e)
        {
            if (attack == null || !attack.IsAlive)
                OKBtn.Enabled = true;
            else
                OKBtn.Enabled = false;
        }

        private void FinalLevelEdit_Leave(object sender, EventArgs e)
        {
            updateForm();
        }

        /// <summary>
        /// Forgets the established values, so the next updateForm reloads the levels from the
        /// signal and the end time from the detector.
        /// </summary>
        public void resetForm()
        {
            endTime_ = null;
            initialLevel_ = null;
            finalLevel_ = null;
        }

        public void enableOKButton()
        {
            OKBtn.Enabled = true;
        }

        public bool Read(int FileVersion, BinaryReader TheFile)
        {
            // The stored type name guards against reading another block's data. On a mismatch
            // nothing after the name is read and false is returned.
            string typeName = TheFile.ReadString();
            if (typeName != this.GetType().ToString())
                return false;
            else
            {
                // Assigning the backing fields marks the loaded values as established, so
                // updateForm won't replace them with defaults.
                initialLevel_ = initialLevel = TheFile.ReadDouble();
                finalLevel_ = finalLevel = TheFile.ReadDouble();
                endTime_ = endTime = TheFile.ReadDouble();
                plotVariable = (AGCPlotVariable)TheFile.ReadInt32();
                // Files of version 9 or older have no noise flag, so the checkbox is left
                // unchanged.
                if (FileVersion > 9)
                    noNoise = TheFile.ReadBoolean();
                return true;
            }
        }

        public void Write(BinaryWriter TheFile)
        {
            // Field order must match Read; the noise flag is always written.
            TheFile.Write(this.GetType().ToString());
            TheFile.Write(initialLevel);
            TheFile.Write(finalLevel);
            TheFile.Write(endTime);
            TheFile.Write((int)plotVariable);
            TheFile.Write(noNoise);
        }

        private void updateForm()
        {
            double attackTC = MainForm.TheAGCDetector.attackTC;
            double decayTC = MainForm.TheAGCDetector.decayTC;
            if (!initialLevel_.HasValue)
            {
                initialLevel = MainForm.TheSignal.MinPower;
                initialLevel_ = initialLevel;
            }
            if (!finalLevel_.HasValue)
            {
                finalLevel = MainForm.TheSignal.MaxPower;
                finalLevel_ = finalLevel;
            }
            // A rising step (final above initial) scales the end-time range by the attack
            // constant; otherwise, including equal levels, it uses the decay constant. For
            // example, attackTC 0.02 s gives a range of 0.002 to 2 s and a default end time of
            // 0.02 s.
            if (finalLevel > initialLevel)
            {
                FinalTimeEdit.MinVal = minTCMultiplier * attackTC;
                FinalTimeEdit.MaxVal = maxTCMultiplier * attackTC;
                FinalTimeEdit.MinVal = minTCMultiplier * attackTC;
                if (!endTime_.HasValue)
                    endTime = defaultTCMultiplier * attackTC;
            }
            else
            {
                FinalTimeEdit.MinVal = minTCMultiplier * decayTC;
                FinalTimeEdit.MaxVal = maxTCMultiplier * decayTC;
                FinalTimeEdit.MinVal = minTCMultiplier * decayTC;
                if (!endTime_.HasValue)
                    endTime = defaultTCMultiplier * decayTC;
            }
            // Marks the end time as established, so later calls only retune its range and don't
            // replace it with the default.
            endTime_ = endTime;
        }

        private void HelpBtn_Click(object sender, EventArgs e)
        {
            // Opens the help file in the executable's folder at the AGC attack simulation topic.
            Help.ShowHelp(this, Path.Combine(Application.StartupPath, "rcvrsim.chm"), "AGCAttackSimulation.htm");
        }
    }
}
