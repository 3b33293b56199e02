/*
 * Dialog that edits the receiver's tuned frequency, the minimum, maximum and manual control
 * voltages, and the AGC or MGC gain mode. Load snapshots the current values and sets the limits of
 * each field from the first module and from the other fields. Closing restores the snapshot on
 * Cancel, otherwise sets MainForm.Modified when anything changed, and in both cases passes the
 * tuned frequency to the module list. Write and Read store the same fields in a fixed order behind
 * the type name, so the two must be kept in step.
 */
namespace Receiver_Simulator {
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.IO;

    public class RXControlForm : Form {

        /// <summary>
        /// Values captured in Load; FormClosing compares against them and writes them back on
        /// Cancel.
        /// </summary>
        double Freq;
        double MinV;
        double MaxV;
        double ManV;
        mode GainMode;
 
        /// <summary>
        /// Write and Read store this as an int, so the default values AGC = 0 and MGC = 1 are part
        /// of the file layout.
        /// </summary>
        public enum mode {AGC,MGC};

        private GroupBox ControlVoltageGroup;
        private NumericalControls.FltEdit MinCntrlV;
        private NumericalControls.FltEdit MaxCntrlV;
        private NumericalControls.FltEdit ManCntrlV;
        private GroupBox GainControlGroup;
        private RadioButton MGCBtn;
        private RadioButton AGCBtn;
        private Button SetGainBtn;
        protected Button OKBtn;
        protected Button HelpBtn;
        private GroupBox TuningGroup;
        private NumericalControls.FltEdit TunedFreq;
        protected Button CancelBtn;

        public double minControlV { get { return MinCntrlV.Value.Value; } }
        public double maxControlV { get { return MaxCntrlV.Value.Value; } }

        public double mancontrolV {
            get { return ManCntrlV.Value.Value; }
            set { ManCntrlV.Value = value; }
        }

        /// <summary>
        /// Any state where AGC is not checked reads as MGC; the private setter is used by
        /// FormClosing to restore the saved mode.
        /// </summary>
        public mode AGCMode {
            get { if (AGCBtn.Checked) return mode.AGC; else return mode.MGC; }
            private set { if (value == mode.AGC) AGCBtn.Checked = true; else MGCBtn.Checked = true; }
        }

        public double ftune { get { return TunedFreq.Value.Value; } }
        /// <summary>
        /// These limits are the ones Load takes from the first module, or the 0.1 Hz to 100 GHz
        /// fallback.
        /// </summary>
        public double fmin { get { return TunedFreq.MinVal; } }
        public double fmax { get { return TunedFreq.MaxVal; } }
        
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public RXControlForm() {
            InitializeComponent();
        }

        /// <summary>
        /// The snapshot is taken before Load changes any limits, so Cancel returns the values that
        /// were showing when the dialog opened.
        /// </summary>
        private void RXControlForm_Load(object sender, System.EventArgs e) {
            Freq = TunedFreq.Value.Value;
            MinV = MinCntrlV.Value.Value;
            MaxV = MaxCntrlV.Value.Value;
            ManV = ManCntrlV.Value.Value;
            GainMode = AGCMode;
            if (MainForm.TheModuleListForm.AGCable()) {
                ControlVoltageGroup.Enabled = true;
                GainControlGroup.Enabled = true;
            } else {
                ControlVoltageGroup.Enabled = false;
                GainControlGroup.Enabled = false;
            }
            ModuleClass first = MainForm.TheModuleListForm.GetFirst();
            if (first != null) {
                // If either bound is missing, both fall back to the same range the designer sets.
                if( first.RF_Min == null || first.RF_Max == null) {
                    // Choose arbitrary big number for upper range if it is unspecified
                    TunedFreq.MinVal = 0.1;
                    TunedFreq.MaxVal = 100000000000.0; // 100 GHz
                } else {
                    TunedFreq.MinVal = first.RF_Min.Value;
                    TunedFreq.MaxVal = first.RF_Max.Value;
                }
                // Each voltage field is bounded by the others: with Min = 0 and Max = 10, Max
                // cannot go below 0, Min cannot go above 10, and Manual stays in 0 to 10.
                MaxCntrlV.MinVal = MinCntrlV.Value.Value;
                ManCntrlV.MinVal = MinCntrlV.Value.Value;
                MinCntrlV.MaxVal = MaxCntrlV.Value.Value;
                ManCntrlV.MaxVal = MaxCntrlV.Value.Value;
            }
            this.Text = MainForm.TheModuleListForm.name + ": Control Panel";
        }

        private void RXControlForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
            if (DialogResult == System.Windows.Forms.DialogResult.Cancel) {
                TunedFreq.Value = Freq;
                MinCntrlV.Value = MinV;
                MaxCntrlV.Value = MaxV;
                ManCntrlV.Value = ManV;
                AGCMode = GainMode;
            } else {
                // This only ever sets the flag to true; it is never cleared here.
                if (TunedFreq.Value != Freq ||
                    MinCntrlV.Value != MinV ||
                    MaxCntrlV.Value != MaxV ||
                    ManCntrlV.Value != ManV) MainForm.Modified = true;
                // A change of gain mode counts only when the module list reports AGC elements.
                if (MainForm.TheModuleListForm.AGCable())
                    if (AGCMode != GainMode) MainForm.Modified = true;
            }
            // This runs after OK and after Cancel, so on Cancel the modules receive the restored
            // frequency.
            MainForm.TheModuleListForm.SetModuleFrequencies(ftune);
        }

        private void HelpBtn_Click(object sender, System.EventArgs e) {
            Help.ShowHelp(this, System.IO.Path.Combine(Application.StartupPath, "rcvrsim.chm"), "FrontPanelDialog.htm");
        }

        /// <summary>
        /// The Min and Max Leave handlers update the linked limits only when the edited value
        /// passes IsValid, so an invalid entry leaves the old bounds in place.
        /// </summary>
        private void MinCntrlV_Leave(object sender, System.EventArgs e) {
            if (MinCntrlV.IsValid(false)) {
                MaxCntrlV.MinVal = MinCntrlV.Value.Value;
                ManCntrlV.MinVal = MinCntrlV.Value.Value;
            }
        }

        private void MaxCntrlV_Leave(object sender, System.EventArgs e) {
            if (MaxCntrlV.IsValid(false)) {
                MinCntrlV.MaxVal = MaxCntrlV.Value.Value;
                ManCntrlV.MaxVal = MaxCntrlV.Value.Value;
            }
        }

        private void SetGainBtn_Click(object sender, System.EventArgs e) {
            if (!MainForm.TheModuleListForm.AGCable()) {
                MessageBox.Show("No AGC Elements", "Gain Control Error");
                return;
            }
            // The check reads MGCBtn on MainForm.TheControlPanel, not on this instance.
            if (MainForm.TheControlPanel.MGCBtn.Checked) {
                MessageBox.Show("AGC Not Enabled.", "Gain Control Error");
                return;
            }
            // A non-null result becomes the manual control voltage; null means setAGC could not
            // reach the nominal detector input.
            double? v = MainForm.TheModuleListForm.setAGC(MainForm.TheSignal.level);
            if (v != null) mancontrolV = v.Value; 
            else MessageBox.Show("Not able to Achieve Nominal Input to AGC Detector", "Error");
        }

        /// <summary>
        /// Layout: type name string, tuned frequency, min, max and manual voltages as doubles, then
        /// the gain mode as an int.
        /// </summary>
        public void Write(BinaryWriter TheFile) {
            TheFile.Write(this.GetType().ToString());
            TheFile.Write(TunedFreq.Value.Value);
            TheFile.Write(MinCntrlV.Value.Value);
            TheFile.Write(MaxCntrlV.Value.Value);
            TheFile.Write(ManCntrlV.Value.Value);
            if (AGCBtn.Checked) TheFile.Write((int)mode.AGC);
            else if (MGCBtn.Checked) TheFile.Write((int)mode.MGC);
        }

        public bool Read(int Version, BinaryReader TheFile) {
            mode gc;
            String Check = TheFile.ReadString();
            // A type name that does not match stops the read before any field is changed and
            // returns false.
            if (Check != this.GetType().ToString()) return false;
            TunedFreq.Value = TheFile.ReadDouble();
            MinCntrlV.Value = TheFile.ReadDouble();
            MaxCntrlV.Value = TheFile.ReadDouble();
            ManCntrlV.Value = TheFile.ReadDouble();
            // Any int is accepted by the cast; values other than AGC or MGC leave both radio
            // buttons as they were.
            gc = (mode)TheFile.ReadInt32();
            if (gc == mode.AGC) AGCBtn.Checked = true;
            else if (gc == mode.MGC) MGCBtn.Checked = true;
            return true;
        }

        /// <summary>
        /// Same steps as SetGainBtn_Click but with no message boxes, so a failure leaves the manual
        /// voltage unchanged without notice.
        /// </summary>
        public void setGain() {
            if (!MainForm.TheModuleListForm.AGCable()) return;
            if (MainForm.TheControlPanel.MGCBtn.Checked) return;
            double? v = MainForm.TheModuleListForm.setAGC(MainForm.TheSignal.level);
            if (v != null) mancontrolV = v.Value; 
        }

        /// <summary>
        /// Pushes the frequency to the modules as soon as the field loses focus, before the dialog
        /// closes.
        /// </summary>
        private void TunedFreq_Leave(object sender, System.EventArgs e) {
            MainForm.TheModuleListForm.SetModuleFrequencies(ftune);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.ControlVoltageGroup = new System.Windows.Forms.GroupBox();
            this.ManCntrlV = new NumericalControls.FltEdit();
            this.MaxCntrlV = new NumericalControls.FltEdit();
            this.MinCntrlV = new NumericalControls.FltEdit();
            this.GainControlGroup = new System.Windows.Forms.GroupBox();
            this.SetGainBtn = new System.Windows.Forms.Button();
            this.MGCBtn = new System.Windows.Forms.RadioButton();
            this.AGCBtn = new System.Windows.Forms.RadioButton();
            this.OKBtn = new System.Windows.Forms.Button();
            this.HelpBtn = new System.Windows.Forms.Button();
            this.TuningGroup = new System.Windows.Forms.GroupBox();
            this.TunedFreq = new NumericalControls.FltEdit();
            this.CancelBtn = new System.Windows.Forms.Button();
            this.ControlVoltageGroup.SuspendLayout();
            this.GainControlGroup.SuspendLayout();
            this.TuningGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // ControlVoltageGroup
            // 
            this.ControlVoltageGroup.Controls.Add(this.ManCntrlV);
            this.ControlVoltageGroup.Controls.Add(this.MaxCntrlV);
            this.ControlVoltageGroup.Controls.Add(this.MinCntrlV);
            this.ControlVoltageGroup.Location = new System.Drawing.Point(12, 65);
            this.ControlVoltageGroup.Name = "ControlVoltageGroup";
            this.ControlVoltageGroup.Size = new System.Drawing.Size(404, 103);
            this.ControlVoltageGroup.TabIndex = 0;
            this.ControlVoltageGroup.TabStop = false;
            this.ControlVoltageGroup.Text = "Control Voltage";
            // 
            // ManCntrlV
            // 
            this.ManCntrlV.CanGrow = true;
            this.ManCntrlV.ControlName = "Manual:";
            this.ManCntrlV.dec_digits = 4;
            this.ManCntrlV.InfOK = false;
            this.ManCntrlV.Location = new System.Drawing.Point(12, 73);
            this.ManCntrlV.MaxVal = 10;
            this.ManCntrlV.MinVal = 0;
            this.ManCntrlV.Name = "ManCntrlV";
            this.ManCntrlV.Size = new System.Drawing.Size(381, 21);
            this.ManCntrlV.TabIndex = 2;
            this.ManCntrlV.UndefOK = false;
            this.ManCntrlV.UnitsString = "V";
            this.ManCntrlV.Value = 5;
            // 
            // MaxCntrlV
            // 
            this.MaxCntrlV.CanGrow = true;
            this.MaxCntrlV.ControlName = "Maximum:";
            this.MaxCntrlV.dec_digits = 3;
            this.MaxCntrlV.InfOK = false;
            this.MaxCntrlV.Location = new System.Drawing.Point(12, 46);
            this.MaxCntrlV.MaxVal = 200;
            this.MaxCntrlV.MinVal = 0;
            this.MaxCntrlV.Name = "MaxCntrlV";
            this.MaxCntrlV.Size = new System.Drawing.Size(381, 21);
            this.MaxCntrlV.TabIndex = 1;
            this.MaxCntrlV.UndefOK = false;
            this.MaxCntrlV.UnitsString = "V";
            this.MaxCntrlV.Value = 10;
            this.MaxCntrlV.Leave += new System.EventHandler(this.MaxCntrlV_Leave);
            // 
            // MinCntrlV
            // 
            this.MinCntrlV.CanGrow = true;
            this.MinCntrlV.ControlName = "Minimum:";
            this.MinCntrlV.dec_digits = 3;
            this.MinCntrlV.InfOK = false;
            this.MinCntrlV.Location = new System.Drawing.Point(12, 19);
            this.MinCntrlV.MaxVal = 10;
            this.MinCntrlV.MinVal = -200;
            this.MinCntrlV.Name = "MinCntrlV";
            this.MinCntrlV.Size = new System.Drawing.Size(381, 21);
            this.MinCntrlV.TabIndex = 0;
            this.MinCntrlV.UndefOK = false;
            this.MinCntrlV.UnitsString = "V";
            this.MinCntrlV.Value = 0;
            this.MinCntrlV.Leave += new System.EventHandler(this.MinCntrlV_Leave);
            // 
            // GainControlGroup
            // 
            this.GainControlGroup.Controls.Add(this.SetGainBtn);
            this.GainControlGroup.Controls.Add(this.MGCBtn);
            this.GainControlGroup.Controls.Add(this.AGCBtn);
            this.GainControlGroup.Location = new System.Drawing.Point(422, 12);
            this.GainControlGroup.Name = "GainControlGroup";
            this.GainControlGroup.Size = new System.Drawing.Size(93, 96);
            this.GainControlGroup.TabIndex = 2;
            this.GainControlGroup.TabStop = false;
            this.GainControlGroup.Text = "Gain Control";
            // 
            // SetGainBtn
            // 
            this.SetGainBtn.Location = new System.Drawing.Point(9, 65);
            this.SetGainBtn.Name = "SetGainBtn";
            this.SetGainBtn.Size = new System.Drawing.Size(75, 23);
            this.SetGainBtn.TabIndex = 10;
            this.SetGainBtn.Text = "Set Gain";
            this.SetGainBtn.UseVisualStyleBackColor = true;
            this.SetGainBtn.Click += new System.EventHandler(this.SetGainBtn_Click);
            // 
            // MGCBtn
            // 
            this.MGCBtn.AutoSize = true;
            this.MGCBtn.Checked = true;
            this.MGCBtn.Location = new System.Drawing.Point(6, 42);
            this.MGCBtn.Name = "MGCBtn";
            this.MGCBtn.Size = new System.Drawing.Size(49, 17);
            this.MGCBtn.TabIndex = 1;
            this.MGCBtn.TabStop = true;
            this.MGCBtn.Text = "MGC";
            this.MGCBtn.UseVisualStyleBackColor = true;
            // 
            // AGCBtn
            // 
            this.AGCBtn.AutoSize = true;
            this.AGCBtn.Location = new System.Drawing.Point(6, 19);
            this.AGCBtn.Name = "AGCBtn";
            this.AGCBtn.Size = new System.Drawing.Size(47, 17);
            this.AGCBtn.TabIndex = 0;
            this.AGCBtn.Text = "AGC";
            this.AGCBtn.UseVisualStyleBackColor = true;
            // 
            // OKBtn
            // 
            this.OKBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OKBtn.Location = new System.Drawing.Point(431, 114);
            this.OKBtn.Name = "OKBtn";
            this.OKBtn.Size = new System.Drawing.Size(75, 23);
            this.OKBtn.TabIndex = 8;
            this.OKBtn.Text = "OK";
            this.OKBtn.UseVisualStyleBackColor = true;
            // 
            // HelpBtn
            // 
            this.HelpBtn.Location = new System.Drawing.Point(431, 145);
            this.HelpBtn.Name = "HelpBtn";
            this.HelpBtn.Size = new System.Drawing.Size(75, 23);
            this.HelpBtn.TabIndex = 7;
            this.HelpBtn.Text = "Help";
            this.HelpBtn.UseVisualStyleBackColor = true;
            this.HelpBtn.Click += new System.EventHandler(this.HelpBtn_Click);
            // 
            // TuningGroup
            // 
            this.TuningGroup.Controls.Add(this.TunedFreq);
            this.TuningGroup.Location = new System.Drawing.Point(12, 12);
            this.TuningGroup.Name = "TuningGroup";
            this.TuningGroup.Size = new System.Drawing.Size(404, 47);
            this.TuningGroup.TabIndex = 10;
            this.TuningGroup.TabStop = false;
            this.TuningGroup.Text = "Tuned Frequency";
            // 
            // TunedFreq
            // 
            this.TunedFreq.CanGrow = true;
            this.TunedFreq.ControlName = "Frequency:";
            this.TunedFreq.dec_digits = 3;
            this.TunedFreq.InfOK = false;
            this.TunedFreq.Location = new System.Drawing.Point(12, 19);
            this.TunedFreq.MaxVal = 100000000000;
            this.TunedFreq.MinVal = 0.1;
            this.TunedFreq.Name = "TunedFreq";
            this.TunedFreq.Size = new System.Drawing.Size(381, 21);
            this.TunedFreq.TabIndex = 2;
            this.TunedFreq.UndefOK = false;
            this.TunedFreq.UnitsString = "Hz";
            this.TunedFreq.Value = 10000000;
            this.TunedFreq.Leave += new System.EventHandler(this.TunedFreq_Leave);
            // 
            // CancelBtn
            // 
            this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelBtn.Location = new System.Drawing.Point(431, 174);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new System.Drawing.Size(75, 23);
            this.CancelBtn.TabIndex = 11;
            this.CancelBtn.Text = "Cancel";
            this.CancelBtn.UseVisualStyleBackColor = true;
            // 
            // RXControlForm
            // 
            this.AcceptButton = this.OKBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(527, 206);
            this.Controls.Add(this.CancelBtn);
            this.Controls.Add(this.TuningGroup);
            this.Controls.Add(this.OKBtn);
            this.Controls.Add(this.HelpBtn);
            this.Controls.Add(this.GainControlGroup);
            this.Controls.Add(this.ControlVoltageGroup);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "RXControlForm";
            this.Text = "Receiver Control Panel";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RXControlForm_FormClosing);
            this.Load += new System.EventHandler(this.RXControlForm_Load);
            this.ControlVoltageGroup.ResumeLayout(false);
            this.GainControlGroup.ResumeLayout(false);
            this.GainControlGroup.PerformLayout();
            this.TuningGroup.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
