/*
 * Holds the settings for the simulated input signal, which are carrier frequency, carrier level,
 * analysis limits and the analog or digital modulation, and lets the user edit them in a tabbed
 * dialog. The levels are kept in the Master fields in dBm whatever the display units are.
 * UpdateLevels copies them into the edit boxes in dBm or volts, and UserUpdateLevelEditBox copies
 * edits back when a box loses focus. Load takes a snapshot of every setting. On closing, Cancel
 * restores that snapshot, and any other result compares against it to set MainForm.Modified. Write
 * and Read store the same fields in a fixed order, so the two must change together.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace Receiver_Simulator
{
    public partial class InputSignalForm : Form
    {
        /// <summary>
        /// Carrier frequency in hertz, taken straight from the edit box, which the designer limits
        /// to 0 through 1E10.
        /// </summary>
        public double frequency { get { return (double)SignalFreq.Value; } }
        /// <summary>
        /// Always in dBm. In dBm mode the box already shows dBm. In volts mode the box shows volts,
        /// so the stored dBm master value is returned instead.
        /// </summary>
        public double level
        {
            get
            {
                if (Units == SignalUnits.dBm) return (double)SignalAmp.Value;
                else return MasterAmplitude;
            }
            set
            {
                // The master value is stored first so that UpdateLevels can redisplay it in
                // whichever units are active.
                MasterAmplitude = value;
                UpdateLevels();
            }
        }
        /// <summary>
        /// Same pattern as level: the result is always in dBm, whichever units the box is showing.
        /// </summary>
        public double MinPower
        {
            get
            {
                if (Units == SignalUnits.dBm) return (double)MinSigLevel.Value;
                else return MasterMinLevel;
            }
            set
            {
                MasterMinLevel = value;
                UpdateLevels();
            }
        }
        public double MaxPower
        {
            get
            {
                if (Units == SignalUnits.dBm) return (double)MaxSigLevel.Value;
                else return MasterMaxLevel;
            }
            set
            {
                MasterMaxLevel = value;
                UpdateLevels();
            }
        }

        /// <summary>
        /// Write stores these members as their int values and Read casts them back, so reordering
        /// or inserting members changes how saved files are read.
        /// </summary>
        public enum modtype { AM, FM, PM, USB, LSB, DSB, FSK, BPSK, QPSK, NONE };
        public bool ModulationEnabled { get { return ModulateCheckBox.Checked; } }
        /// <summary>
        /// Returns NONE when the Modulate box is unchecked. Otherwise it returns the first checked
        /// button in this order, and falls back to QPSK when no button is checked.
        /// </summary>
        public modtype ModulationType
        {
            get
            {
                if (!ModulateCheckBox.Checked) return modtype.NONE;
                else if (AMBtn.Checked) return modtype.AM;
                else if (FMBtn.Checked) return modtype.FM;
                else if (PMBtn.Checked) return modtype.PM;
                else if (USBBtn.Checked) return modtype.USB;
                else if (LSBBtn.Checked) return modtype.LSB;
                else if (DSBBtn.Checked) return modtype.DSB;
                else if (FSKBtn.Checked) return modtype.FSK;
                else if (BPSKBtn.Checked) return modtype.BPSK;
                else return modtype.QPSK;
            }
        }
        public double modulationFrequency { get { return (double)ModFreq.Value; } }
        public double PercentMod { get { return (double)ModDepth.Value; } }
        /// <summary>
        /// Converts percent to a fraction, e.g. 30 % gives 0.3.
        /// </summary>
        public double ModulationDepth { get { return (double)ModDepth.Value / 100.0; } }
        public double FM_Deviation { get { return (double)PeakDev.Value; } }
        /// <summary>
        /// Turns peak phase into a peak frequency deviation in Hz by multiplying the angle in
        /// radians by the modulating frequency. For example, 5 deg is 0.08727 rad, and at a 1000 Hz
        /// mod freq that gives 87.27 Hz.
        /// </summary>
        public double PM_Deviation { get { return (double)PeakAngle.Value * Math.PI / 180.0 * (double)ModFreq.Value; } }   // peak angle in degrees
        public double dataRate { get { return (double)DataRate.Value; } }
        public double DigitalDeviation { get { return (double)DataDev.Value; } }
        /// <summary>
        /// Looks only at the radio buttons, not at the Modulate box, so it can be nonzero while
        /// modulation is off. AM, USB, LSB, DSB, BPSK and QPSK all give 0.
        /// </summary>
        public double Deviation
        {
            get
            {
                if (FMBtn.Checked)
                    return (double)PeakDev.Value;
                else if (PMBtn.Checked)
                    return PM_Deviation;
                else if (FSKBtn.Checked)
                    return (double)DataDev.Value;
                else
                    return 0;
            }
        }

        /// <summary>
        /// Snapshot taken in Load. Cancel restores it, and OK compares against it to decide whether
        /// the document was modified.
        /// </summary>
        double InitFrequency;
        double InitAmplitude;
        double InitMinlevel, InitMaxlevel;
        double InitModfreq, InitModdepth, InitFMpeakdeviation, InitPMpeakangle;
        double InitDigDatarate, InitDigdev;
        bool InitModulate;

        /// <summary>
        /// Modulation type at the time of the Load snapshot. Only Load sets it, and closing uses it
        /// to restore or compare the radio buttons.
        /// </summary>
        modtype ModType = modtype.AM;

        private enum SignalUnits { volts, dBm };
        /// <summary>
        /// Display units for the three level boxes. Only ToggleUnitsBtnClick changes it, and every
        /// level getter and UpdateLevels branch on it.
        /// </summary>
        SignalUnits Units = SignalUnits.dBm;
        /// <summary>
        /// Starting dBm values. They match the designer's initial box values of -50, -100 and -20.
        /// </summary>
        double Level = -50;
        double MinLevel = -100;
        double MaxLevel = -20;

        /// <summary>
        /// Master values are always in dBm. The volts fields cache what the boxes last showed in
        /// volts, after rounding, so that unchanged boxes can be detected.
        /// </summary>
        double MasterMaxLevel, MasterMinLevel, MasterAmplitude;
        double MaxVolts, MinVolts, AmplitudeVolts;
        const double MinLimit = -200.0;    // Level in dBm
        const double MaxLimit = 30.0;    // Level in dBm
        /// <summary>
        /// Resistance passed to every dBm/volts conversion in this form.
        /// </summary>
        const double Rsource = 50.0;

        private ToolTip InputSignalFormToolTips;

        /// <summary>
        /// Thermal noise in dB: Boltzmann's constant times the absolute temperature times the
        /// bandwidth, scaled by 1000 before dB conversion, plus the offset. For example, BW 1 at 25
        /// C gives K = 298.15 and kTB ≈ 4.116E-18 before conversion.
        /// </summary>
        public static double noisePower(double BW, double offset = 0, double Temp = 25)
        {
            double K;	// Degrees Kelvin
            double kTB;

            K = 273.15 + Temp;	// Convert Temperature from C to K
            kTB = 1.380648E-23 * K * BW * 1E3;
            return MyMath.MyMathClass.dB(kTB) + offset;
        } // noisePower

        //******************************************************
        // *** Constructors, Destructors, Event Handlers ***
        //******************************************************

        public InputSignalForm()
        {
            // The edit boxes must exist before anything else is done, so this runs first. The
            // masters then start from the same defaults the boxes show.
            InitializeComponent();
            MasterMaxLevel = MaxLevel;
            MasterMinLevel = MinLevel;
            MasterAmplitude = Level;

            InputSignalFormToolTips = new ToolTip();
            InputSignalFormToolTips.SetToolTip(this.InputSignalGroupBox, "Carrier Frequency\nCarrier Level for Full Carrier AM, and FM PM Modes.\n Peak Level for DSB - SC and SSB Modes.");
        } // InputSignalForm

        /// <summary>
        /// Captures every setting when the dialog is shown. This is the baseline used by Cancel and
        /// by the modified check when closing.
        /// </summary>
        private void InputSignalForm_Load(object sender, EventArgs e)
        {
            InitFrequency = (Double)SignalFreq.Value;
            InitAmplitude = MasterAmplitude;
            InitMinlevel = MasterMinLevel;
            InitMaxlevel = MasterMaxLevel;

            if (ModulateCheckBox.Checked)
                InitModulate = true;
            else
                InitModulate = false;

            InitModfreq = (Double)ModFreq.Value;
            InitModdepth = (Double)ModDepth.Value;
            InitFMpeakdeviation = (Double)PeakDev.Value;
            InitPMpeakangle = (Double)PeakAngle.Value;
            InitDigDatarate = (Double)DataRate.Value;
            InitDigdev = (Double)DataDev.Value;

            // Uses the same button priority as ModulationType, ending with QPSK when nothing else
            // is checked.
            if (AMBtn.Checked)
                ModType = modtype.AM;
            else if (FMBtn.Checked)
                ModType = modtype.FM;
            else if (PMBtn.Checked)
                ModType = modtype.PM;
            else if (USBBtn.Checked)
                ModType = modtype.USB;
            else if (LSBBtn.Checked)
                ModType = modtype.LSB;
            else if (DSBBtn.Checked)
                ModType = modtype.DSB;
            else if (FSKBtn.Checked)
                ModType = modtype.FSK;
            else if (BPSKBtn.Checked)
                ModType = modtype.BPSK;
            else
                ModType = modtype.QPSK;

            // Sets the caption from the current modulation and refreshes the level boxes in the
            // current units.
            UpdateMod();
            UpdateLevels();

        } // InputSignalForm_Load

        private void HelpBtn_Click(object sender, EventArgs e)
        {
            // Opens the dialog's topic in the help file that sits in the application's startup
            // folder.
            Help.ShowHelp(this, Path.Combine(Application.StartupPath, "rcvrsim.chm"), "InputSignalDialog.htm");
        } // HelpBtn_Click

        /// <summary>
        /// Shared handler for the Modulate box and for leaving each modulation edit box. It only
        /// refreshes the caption, because the values themselves are read live from the boxes.
        /// </summary>
        private void ModulateClick(object sender, EventArgs e)
        {
            UpdateMod();
        } // ModulateClick

        /// <summary>
        /// Switches units without touching the dBm masters. The button text names the units it will
        /// switch to next. UpdateLevels then redisplays the same levels converted to the new units.
        /// </summary>
        private void ToggleUnitsBtnClick(object sender, MouseEventArgs e)
        {
            if (Units == SignalUnits.dBm)
            {
                Units = SignalUnits.volts;
                SignalAmp.UnitsString = "V";
                MinSigLevel.UnitsString = "V";
                MaxSigLevel.UnitsString = "V";
                ToggleUnitsBtn.Text = "dBm";
                UpdateLevels();
            } // If Units
            else if (Units == SignalUnits.volts)
            {
                Units = SignalUnits.dBm;
                SignalAmp.UnitsString = "dBm";
                MinSigLevel.UnitsString = "dBm";
                MaxSigLevel.UnitsString = "dBm";
                ToggleUnitsBtn.Text = "Volts";
                UpdateLevels();
            } // Else if Units

        } // ToggleUnitsBtnClick

        /// <summary>
        /// Runs when any of the three level boxes loses focus. All three boxes are checked, not
        /// only the sender, and each changed one is written back to its dBm master.
        /// </summary>
        private void UserUpdateLevelEditBox(object sender, EventArgs e)
        {
            if (Units == SignalUnits.dBm)
            {
                if (MasterAmplitude != SignalAmp.Value) MasterAmplitude = (Double)SignalAmp.Value;

                if (MasterMinLevel != MinSigLevel.Value) MasterMinLevel = (Double)MinSigLevel.Value;

                if (MasterMaxLevel != MaxSigLevel.Value) MasterMaxLevel = (Double)MaxSigLevel.Value;

            } // If Units

            else
            {

                // Compares with the volts value that UpdateLevels read back from the box. An
                // untouched box therefore matches exactly and its master is not reconverted, which
                // keeps repeated round trips from drifting.
                if (AmplitudeVolts != SignalAmp.Value) MasterAmplitude = MyMath.MyMathClass.VoltsTodBm((Double)SignalAmp.Value, Rsource);

                if (MinVolts != MinSigLevel.Value) MasterMinLevel = MyMath.MyMathClass.VoltsTodBm((Double)MinSigLevel.Value, Rsource);

                if (MaxVolts != MaxSigLevel.Value) MasterMaxLevel = MyMath.MyMathClass.VoltsTodBm((Double)MaxSigLevel.Value, Rsource);

            } // Else Units
        } // UserUpdateLevelEditBox

        /// <summary>
        /// The analog and digital buttons sit in different group boxes, so WinForms' automatic
        /// one-per-container exclusivity does not span both tabs. Clearing every button first keeps
        /// exactly one selected across the dialog.
        /// </summary>
        private void AMBtn_Click(object sender, EventArgs e)
        {
            ClearAllMod();
            AMBtn.Checked = true;
            UpdateMod();
        } // AMBtn_Click

        /// <summary>
        /// Same clear-then-check step as AMBtn_Click, so FM replaces any analog or digital choice.
        /// </summary>
        private void FMBtn_Click(object sender, EventArgs e)
        {
            ClearAllMod();
            FMBtn.Checked = true;
            UpdateMod();
        } // FMBtn_Click

        /// <summary>
        /// Same clear-then-check step as AMBtn_Click, so PM replaces any analog or digital choice.
        /// </summary>
        private void PMBtn_Click(object sender, EventArgs e)
        {
            ClearAllMod();
            PMBtn.Checked = true;
            UpdateMod();
        } // PMBtn_Click

        /// <summary>
        /// Same clear-then-check step as AMBtn_Click, so USB replaces any analog or digital choice.
        /// </summary>
        private void USBBtn_Click(object sender, EventArgs e)
        {
            ClearAllMod();
            USBBtn.Checked = true;
            UpdateMod();
        } // USBBtn_Click

        /// <summary>
        /// Same clear-then-check step as AMBtn_Click, so LSB replaces any analog or digital choice.
        /// </summary>
        private void LSBBtn_Click(object sender, EventArgs e)
        {
            ClearAllMod();
            LSBBtn.Checked = true;
            UpdateMod();
        } // LSBBtn_Click

        /// <summary>
        /// Same clear-then-check step as AMBtn_Click, so DSB replaces any analog or digital choice.
        /// </summary>
        private void DSBBtn_Click(object sender, EventArgs e)
        {
            ClearAllMod();
            DSBBtn.Checked = true;
            UpdateMod();
        } // DSBBtn_Click

        /// <summary>
        /// Same clear-then-check step as AMBtn_Click, so FSK replaces any analog choice on the
        /// other tab.
        /// </summary>
        private void FSKBtn_Click(object sender, EventArgs e)
        {
            ClearAllMod();
            FSKBtn.Checked = true;
            UpdateMod();
        } // FSKBtn_Click

        /// <summary>
        /// Same clear-then-check step as AMBtn_Click, so BPSK replaces any analog choice on the
        /// other tab.
        /// </summary>
        private void BPSKBtn_Click(object sender, EventArgs e)
        {
            ClearAllMod();
            BPSKBtn.Checked = true;
            UpdateMod();
        } // BPSKBtn_Click

        /// <summary>
        /// Same clear-then-check step as AMBtn_Click, so QPSK replaces any analog choice on the
        /// other tab.
        /// </summary>
        private void QPSKBtn_Click(object sender, EventArgs e)
        {
            ClearAllMod();
            QPSKBtn.Checked = true;
            UpdateMod();
        } // QPSKBtn_Click

        /// <summary>
        /// Pushes the dBm masters into the three boxes in the current units. Each branch first
        /// opens all limits to the full MinLimit..MaxLimit range, so that last call's cross-limits
        /// do not bound the new values.
        /// </summary>
        private void UpdateLevels()
        {
            if (Units == SignalUnits.dBm)
            {
                SignalAmp.MinVal = MinLimit;
                SignalAmp.MaxVal = MaxLimit;

                MinSigLevel.MaxVal = MaxLimit;
                MinSigLevel.MinVal = MinLimit;
                MaxSigLevel.MinVal = MinLimit;
                MaxSigLevel.MaxVal = MaxLimit;

                MinSigLevel.Value = MasterMinLevel;
                MaxSigLevel.Value = MasterMaxLevel;
                // The cross-limits keep Minimum at or below Maximum and Maximum at or above
                // Minimum. They are set after both values are in place.
                MinSigLevel.MaxVal = (Double)MaxSigLevel.Value;
                MaxSigLevel.MinVal = (Double)MinSigLevel.Value;

                SignalAmp.Value = MasterAmplitude;
            } // If Units

            else if (Units == SignalUnits.volts)
            {
                // The same -200..30 dBm range, expressed in volts across Rsource.
                Double MinVoltsLimit = MyMath.MyMathClass.dBmToVolts(MinLimit, Rsource);
                Double MaxVoltsLimit = MyMath.MyMathClass.dBmToVolts(MaxLimit, Rsource);

                MinVolts = MyMath.MyMathClass.dBmToVolts(MasterMinLevel, Rsource);
                MaxVolts = MyMath.MyMathClass.dBmToVolts(MasterMaxLevel, Rsource);
                AmplitudeVolts = MyMath.MyMathClass.dBmToVolts(MasterAmplitude, Rsource);

                SignalAmp.MinVal = MinVoltsLimit;
                SignalAmp.MaxVal = MaxVoltsLimit;

                MinSigLevel.MaxVal = MaxVoltsLimit;
                MinSigLevel.MinVal = MinVoltsLimit;
                MaxSigLevel.MinVal = MinVoltsLimit;
                MaxSigLevel.MaxVal = MaxVoltsLimit;

                MinSigLevel.Value = MinVolts;
                // The box may round the assigned value, so the cache holds what is actually shown.
                // UserUpdateLevelEditBox then sees no difference for an untouched box.
                MinVolts = (double)MinSigLevel.Value;    //Dealing with rounding issues
                MaxSigLevel.Value = MaxVolts;
                MaxVolts = (double)MaxSigLevel.Value;    //Dealing with rounding issues
                MinSigLevel.MaxVal = (Double)MaxSigLevel.Value;
                MaxSigLevel.MinVal = (Double)MinSigLevel.Value;

                SignalAmp.Value = AmplitudeVolts;
                AmplitudeVolts = (double)SignalAmp.Value;    //Dealing with rounding issues
            } // Else if Units
        } // UpdateLevels

        /// <summary>
        /// Builds the window caption from the active modulation and its parameters. If modulation
        /// is on but no button is checked, the caption is left unchanged.
        /// </summary>
        private void UpdateMod()
        {
            if (!ModulateCheckBox.Checked)
                this.Text = "Unmodulated Carrier";
            else if (AMBtn.Checked)
                this.Text = Conversions.FPConv.Eng(ModFreq.Value, 3) + "Hz Amplitude Modulation at " + ModDepth.Value.ToString() + "%";
            else if (FMBtn.Checked)
                this.Text = Conversions.FPConv.Eng(ModFreq.Value, 3) + "Hz Frequency Modulation at " + Conversions.FPConv.Eng(PeakDev.Value, 3) + "Hz Deviation";
            else if (PMBtn.Checked)
                this.Text = Conversions.FPConv.Eng(ModFreq.Value, 3) + "Hz Phase Modulation at " + Conversions.FPConv.Eng(PeakAngle.Value, 3) + "deg Deviation";
            else if (USBBtn.Checked)
                this.Text = Conversions.FPConv.Eng(ModFreq.Value, 3) + "Hz USB Modulation";
            else if (LSBBtn.Checked)
                this.Text = Conversions.FPConv.Eng(ModFreq.Value, 3) + "Hz LSB Modulation";
            else if (DSBBtn.Checked)
                this.Text = Conversions.FPConv.Eng(ModFreq.Value, 3) + "Hz DSB Modulation";
            else if (FSKBtn.Checked)
                this.Text = Conversions.FPConv.Eng(DataRate.Value, 3) + "baud FSK Modulation at " + Conversions.FPConv.Eng(DataDev.Value, 3) + "Hz Deviation";
            else if (BPSKBtn.Checked)
                this.Text = Conversions.FPConv.Eng(DataRate.Value, 3) + "baud BPSK Modulation";
            else if (QPSKBtn.Checked)
                this.Text = Conversions.FPConv.Eng(DataRate.Value, 3) + "baud QPSK Modulation";
        }

        /// <summary>
        /// Unchecks all nine buttons in both group boxes. It leaves the Modulate box alone.
        /// </summary>
        private void ClearAllMod()
        {
            AMBtn.Checked = false;
            FMBtn.Checked = false;
            PMBtn.Checked = false;
            USBBtn.Checked = false;
            LSBBtn.Checked = false;
            DSBBtn.Checked = false;
            FSKBtn.Checked = false;
            BPSKBtn.Checked = false;
            QPSKBtn.Checked = false;
        } // ClearAllMod

        /// <summary>
        /// Cancel puts back the Load snapshot. Any other result leaves the edits in place and sets
        /// MainForm.Modified if anything differs from the snapshot.
        /// </summary>
        private void InputSignalForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.DialogResult == DialogResult.Cancel)
            {
                SignalFreq.Value = InitFrequency;
                MasterAmplitude = InitAmplitude;
                MasterMinLevel = InitMinlevel;
                MasterMaxLevel = InitMaxlevel;

                ModFreq.Value = InitModfreq;
                ModDepth.Value = InitModdepth;
                PeakDev.Value = InitFMpeakdeviation;
                PeakAngle.Value = InitPMpeakangle;
                DataRate.Value = InitDigDatarate;
                DataDev.Value = InitDigdev;

                // Buttons are cleared and the saved choice re-checked, because the user may have
                // moved the selection to the other tab.
                ClearAllMod();
                switch (ModType)
                {
                    case modtype.AM: AMBtn.Checked = true; break;
                    case modtype.FM: FMBtn.Checked = true; break;
                    case modtype.PM: PMBtn.Checked = true; break;
                    case modtype.USB: USBBtn.Checked = true; break;
                    case modtype.LSB: LSBBtn.Checked = true; break;
                    case modtype.DSB: DSBBtn.Checked = true; break;
                    case modtype.FSK: FSKBtn.Checked = true; break;
                    case modtype.BPSK: BPSKBtn.Checked = true; break;
                    case modtype.QPSK: QPSKBtn.Checked = true; break;
                    default: break;
                } // ModType
                if (InitModulate)
                    ModulateCheckBox.Checked = true;
                else
                    ModulateCheckBox.Checked = false;

                // The masters were restored directly, so the boxes must be refreshed from them in
                // the current units.
                UpdateLevels();
            } // If DialogResult
            else
            {
                if (SignalFreq.Value != InitFrequency || MasterAmplitude != InitAmplitude || MasterMinLevel != InitMinlevel || MasterMaxLevel != InitMaxlevel ||
                    ModFreq.Value != InitModfreq || ModDepth.Value != InitModdepth || PeakDev.Value != InitFMpeakdeviation || PeakAngle.Value != InitPMpeakangle ||
                    DataRate.Value != InitDigDatarate || DataDev.Value != InitDigdev)
                    MainForm.Modified = true;

                // && binds tighter than ||, so each line tests a checked button against a
                // different saved type, plus a change in the Modulate box either way.
                if (AMBtn.Checked && ModType != modtype.AM || FMBtn.Checked && ModType != modtype.FM ||
                    PMBtn.Checked && ModType != modtype.PM || USBBtn.Checked && ModType != modtype.USB ||
                    LSBBtn.Checked && ModType != modtype.LSB || DSBBtn.Checked && ModType != modtype.DSB ||
                    FSKBtn.Checked && ModType != modtype.FSK || BPSKBtn.Checked && ModType != modtype.BPSK ||
                    QPSKBtn.Checked && ModType != modtype.QPSK || !ModulateCheckBox.Checked && InitModulate || ModulateCheckBox.Checked && !InitModulate)
                    MainForm.Modified = true;
            }
        } // InputSignalForm_FormClosing

        // Read and write data
        public void Write(BinaryWriter TheFile)
        {
            // Record layout: type name, frequency, max, min and amplitude in dBm, the modulate
            // flag, six modulation doubles, then the modulation type as an int. Read expects this
            // exact order.
            TheFile.Write(this.GetType().ToString());

            TheFile.Write((double)SignalFreq.Value);
            TheFile.Write(MasterMaxLevel);
            TheFile.Write(MasterMinLevel);
            TheFile.Write(MasterAmplitude);

            if (ModulateCheckBox.Checked) TheFile.Write(true);
            else TheFile.Write(false);

            TheFile.Write((double)ModFreq.Value);
            TheFile.Write((double)ModDepth.Value);
            TheFile.Write((double)PeakDev.Value);
            TheFile.Write((double)PeakAngle.Value);
            TheFile.Write((double)DataRate.Value);
            TheFile.Write((double)DataDev.Value);

            // If no button is checked, AM is written, so a saved file always holds a real
            // modulation type.
            if (AMBtn.Checked) TheFile.Write((int)modtype.AM);
            else if (FMBtn.Checked) TheFile.Write((int)modtype.FM);
            else if (PMBtn.Checked) TheFile.Write((int)modtype.PM);
            else if (USBBtn.Checked) TheFile.Write((int)modtype.USB);
            else if (LSBBtn.Checked) TheFile.Write((int)modtype.LSB);
            else if (DSBBtn.Checked) TheFile.Write((int)modtype.DSB);
            else if (FSKBtn.Checked) TheFile.Write((int)modtype.FSK);
            else if (BPSKBtn.Checked) TheFile.Write((int)modtype.BPSK);
            else if (QPSKBtn.Checked) TheFile.Write((int)modtype.QPSK);
            else TheFile.Write((int)modtype.AM);

        } // Write

        /// <summary>
        /// Returns false when the leading type name does not match. By then only that string has
        /// been consumed, and the caller must handle the rest of the stream.
        /// </summary>
        public bool Read(int Version, BinaryReader TheFile)
        {
            String CheckTypeInfo;
            Boolean Mod;

            CheckTypeInfo = TheFile.ReadString();
            if (!(CheckTypeInfo == this.GetType().ToString()))
                return false;

            SignalFreq.Value = TheFile.ReadDouble();
            // The power and level setters store the dBm masters and each calls UpdateLevels, so
            // the boxes follow in whichever units are current.
            MaxPower = TheFile.ReadDouble();
            MinPower = TheFile.ReadDouble();
            level = TheFile.ReadDouble();

            Mod = TheFile.ReadBoolean();
            if (Mod)
                ModulateCheckBox.Checked = true;
            else
                ModulateCheckBox.Checked = false;

            ModFreq.Value = TheFile.ReadDouble();
            ModDepth.Value = TheFile.ReadDouble();
            PeakDev.Value = TheFile.ReadDouble();
            PeakAngle.Value = TheFile.ReadDouble();
            DataRate.Value = TheFile.ReadDouble();
            DataDev.Value = TheFile.ReadDouble();

            ClearAllMod();
            // An int outside the enum matches no case and leaves every modulation button cleared.
            switch ((modtype)TheFile.ReadInt32())
            {
                case modtype.AM: AMBtn.Checked = true; break;
                case modtype.FM: FMBtn.Checked = true; break;
                case modtype.PM: PMBtn.Checked = true; break;
                case modtype.USB: USBBtn.Checked = true; break;
                case modtype.LSB: LSBBtn.Checked = true; break;
                case modtype.DSB: DSBBtn.Checked = true; break;
                case modtype.FSK: FSKBtn.Checked = true; break;
                case modtype.BPSK: BPSKBtn.Checked = true; break;
                case modtype.QPSK: QPSKBtn.Checked = true; break;
                default: break;
            } // s=(modtype)TheFile.ReadInt32()

            return true;
        } // Read

        public bool isAnalog()
        {
            // False for NONE, so it also returns false when the Modulate box is unchecked.
            if (ModulationType == modtype.AM || ModulationType == modtype.FM || ModulationType == modtype.PM || ModulationType == modtype.DSB
                || ModulationType == modtype.LSB || ModulationType == modtype.USB)
                return true;
            else
                return false;
        }

        public bool isDigital()
        {
            // Like isAnalog, this returns false when modulation is switched off.
            if (ModulationType == modtype.BPSK || ModulationType == modtype.QPSK || ModulationType == modtype.FSK)
                return true;
            else return false;
        }

        public bool isComplex()
        {
            // QPSK is the only type reported as complex. Every other type, including NONE, returns
            // false.
            if (ModulationType == modtype.QPSK)
                return true;
            else
                return false;
        }

    } // InputSignalForm
} // Receiver_Simulator
