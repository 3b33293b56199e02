using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using NumericalControls;
using MyMath;
using Conversions;
using ComplexMath;
using System.IO;

namespace Receiver_Simulator
{
	public class DemodulatorForm: Form
	{
        private LPFilterClass basebandLPFmodel;
        
        // need these to support the cancel button
        private double pinEntry, vinEntry, zinEntry;    // entry values for cancel button
        private double pin, vin, zin, dev, predetbw, vout;  // current values to restore in case of cancel
        private mode EntryMode = mode.VoltMode;
        private mode OldMode;
        private Detector DetType = Detector.AM;
        private demodulatorType thedemodulator;
        private enum mode { VoltMode, dBmMode };
        public LPFClass BasebandFilter;
        private LPFClass OldFilter;
        public enum Detector {AM,FM,PROD};   // for product detector, really need MIXER, and then PROD could 
                                            // be USB, LSB, CW, etc. for different internal processing
       
        private System.Windows.Forms.GroupBox DemodTypeGroupBox;
        private System.Windows.Forms.RadioButton ProdDetRadioBtn;
        private System.Windows.Forms.RadioButton DiscRadioBtn;
        private System.Windows.Forms.RadioButton EnvRadioBtn;
        private System.Windows.Forms.GroupBox InputGroupBox;
        private System.ComponentModel.IContainer components = null;
        private FltEdit NomVinEditBox;
        private FltEdit NomPinEditBox;
        private System.Windows.Forms.GroupBox OutputGroupBox;
        private FltEdit NomDevEditBox;
        private FltEdit ZinEditBox;
        protected System.Windows.Forms.Button OKBtn;
        protected System.Windows.Forms.Button CancelBtn;
        protected System.Windows.Forms.Button HelpBtn;
        private FltEdit NomVoutEditBox;
        private System.Windows.Forms.Button BBFilterBtn;
        private System.Windows.Forms.Label BBBWLabel;
        private System.Windows.Forms.Label BBBW;
        private FltEdit PredetectBWEditBox;
       

        public DemodulatorForm()
		{
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // The filter must exist before DisplayBBBW, which reads its Cutoff.
            BasebandFilter = new LPFClass("Baseband Filter", "Desc", 10000.0, 0.0, 3);
            DisplayBBBW();

            EnvRadioBtn.Checked = true;
            // This ensures TheDemodulator is not null even if the dialog is never opened.
            thedemodulator = AssignDemod(Detector.AM);
            // This replaces the designer's 10000 Hz. The box has InfOK set, and with an infinite
            // value the FM bandwidth check never fires.
            PredetectBWEditBox.Value = System.Double.PositiveInfinity;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.DemodTypeGroupBox = new System.Windows.Forms.GroupBox();
            this.ProdDetRadioBtn = new System.Windows.Forms.RadioButton();
            this.DiscRadioBtn = new System.Windows.Forms.RadioButton();
            this.EnvRadioBtn = new System.Windows.Forms.RadioButton();
            this.InputGroupBox = new System.Windows.Forms.GroupBox();
            this.PredetectBWEditBox = new NumericalControls.FltEdit();
            this.NomDevEditBox = new NumericalControls.FltEdit();
            this.ZinEditBox = new NumericalControls.FltEdit();
            this.NomVinEditBox = new NumericalControls.FltEdit();
            this.NomPinEditBox = new NumericalControls.FltEdit();
            this.OutputGroupBox = new System.Windows.Forms.GroupBox();
            this.BBFilterBtn = new System.Windows.Forms.Button();
            this.BBBWLabel = new System.Windows.Forms.Label();
            this.BBBW = new System.Windows.Forms.Label();
            this.NomVoutEditBox = new NumericalControls.FltEdit();
            this.OKBtn = new System.Windows.Forms.Button();
            this.CancelBtn = new System.Windows.Forms.Button();
            this.HelpBtn = new System.Windows.Forms.Button();
            this.DemodTypeGroupBox.SuspendLayout();
            this.InputGroupBox.SuspendLayout();
            this.OutputGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // DemodTypeGroupBox
            // 
            this.DemodTypeGroupBox.Controls.Add(this.ProdDetRadioBtn);
            this.DemodTypeGroupBox.Controls.Add(this.DiscRadioBtn);
            this.DemodTypeGroupBox.Controls.Add(this.EnvRadioBtn);
            this.DemodTypeGroupBox.Location = new System.Drawing.Point(12, 12);
            this.DemodTypeGroupBox.Name = "DemodTypeGroupBox";
            this.DemodTypeGroupBox.Size = new System.Drawing.Size(118, 90);
            this.DemodTypeGroupBox.TabIndex = 0;
            this.DemodTypeGroupBox.TabStop = false;
            this.DemodTypeGroupBox.Text = "Demodulator Type";
            // 
            // ProdDetRadioBtn
            // 
            this.ProdDetRadioBtn.AutoSize = true;
            this.ProdDetRadioBtn.Location = new System.Drawing.Point(6, 65);
            this.ProdDetRadioBtn.Name = "ProdDetRadioBtn";
            this.ProdDetRadioBtn.Size = new System.Drawing.Size(106, 17);
            this.ProdDetRadioBtn.TabIndex = 4;
            this.ProdDetRadioBtn.Text = "Product Detector";
            this.ProdDetRadioBtn.UseVisualStyleBackColor = true;
            // 
            // DiscRadioBtn
            // 
            this.DiscRadioBtn.AutoSize = true;
            this.DiscRadioBtn.Location = new System.Drawing.Point(6, 42);
            this.DiscRadioBtn.Name = "DiscRadioBtn";
            this.DiscRadioBtn.Size = new System.Drawing.Size(85, 17);
            this.DiscRadioBtn.TabIndex = 3;
            this.DiscRadioBtn.Text = "Discriminator";
            this.DiscRadioBtn.UseVisualStyleBackColor = true;
            this.DiscRadioBtn.CheckedChanged += new System.EventHandler(this.DiscRadioBtn_CheckedChanged);
            // 
            // EnvRadioBtn
            // 
            this.EnvRadioBtn.AutoSize = true;
            this.EnvRadioBtn.Checked = true;
            this.EnvRadioBtn.Location = new System.Drawing.Point(6, 19);
            this.EnvRadioBtn.Name = "EnvRadioBtn";
            this.EnvRadioBtn.Size = new System.Drawing.Size(70, 17);
            this.EnvRadioBtn.TabIndex = 2;
            this.EnvRadioBtn.TabStop = true;
            this.EnvRadioBtn.Text = "Envelope";
            this.EnvRadioBtn.UseVisualStyleBackColor = true;
            // 
            // InputGroupBox
            // 
            this.InputGroupBox.Controls.Add(this.PredetectBWEditBox);
            this.InputGroupBox.Controls.Add(this.NomDevEditBox);
            this.InputGroupBox.Controls.Add(this.ZinEditBox);
            this.InputGroupBox.Controls.Add(this.NomVinEditBox);
            this.InputGroupBox.Controls.Add(this.NomPinEditBox);
            this.InputGroupBox.Location = new System.Drawing.Point(12, 108);
            this.InputGroupBox.Name = "InputGroupBox";
            this.InputGroupBox.Size = new System.Drawing.Size(399, 156);
            this.InputGroupBox.TabIndex = 1;
            this.InputGroupBox.TabStop = false;
            this.InputGroupBox.Text = "Input Characteristics";
            // 
            // PredetectBWEditBox
            // 
            this.PredetectBWEditBox.CanGrow = false;
            this.PredetectBWEditBox.ControlName = "Predet BW:";
            this.PredetectBWEditBox.dec_digits = 3;
            this.PredetectBWEditBox.InfOK = true;
            this.PredetectBWEditBox.Location = new System.Drawing.Point(6, 127);
            this.PredetectBWEditBox.MaxVal = 1e+08;
            this.PredetectBWEditBox.MinVal = 0.01;
            this.PredetectBWEditBox.Name = "PredetectBWEditBox";
            this.PredetectBWEditBox.Size = new System.Drawing.Size(381, 21);
            this.PredetectBWEditBox.TabIndex = 4;
            this.PredetectBWEditBox.UndefOK = false;
            this.PredetectBWEditBox.UnitsString = "Hz";
            this.PredetectBWEditBox.Value = 10000.0;
            this.PredetectBWEditBox.Leave += new System.EventHandler(this.PredetectBW_Leave);
            // 
            // NomDevEditBox
            // 
            this.NomDevEditBox.CanGrow = false;
            this.NomDevEditBox.ControlName = "Nominal Dev:";
            this.NomDevEditBox.dec_digits = 3;
            this.NomDevEditBox.Enabled = false;
            this.NomDevEditBox.InfOK = false;
            this.NomDevEditBox.Location = new System.Drawing.Point(6, 100);
            this.NomDevEditBox.MaxVal = 1e+08;
            this.NomDevEditBox.MinVal = 0.01;
            this.NomDevEditBox.Name = "NomDevEditBox";
            this.NomDevEditBox.Size = new System.Drawing.Size(381, 21);
            this.NomDevEditBox.TabIndex = 3;
            this.NomDevEditBox.UndefOK = false;
            this.NomDevEditBox.UnitsString = "Hz";
            this.NomDevEditBox.Value = 7500.0;
            this.NomDevEditBox.Leave += new System.EventHandler(this.PredetectBW_Leave);
            // 
            // ZinEditBox
            // 
            this.ZinEditBox.CanGrow = false;
            this.ZinEditBox.ControlName = "Input Z:";
            this.ZinEditBox.dec_digits = 2;
            this.ZinEditBox.InfOK = false;
            this.ZinEditBox.Location = new System.Drawing.Point(6, 73);
            this.ZinEditBox.MaxVal = 1e+07;
            this.ZinEditBox.MinVal = 1.0;
            this.ZinEditBox.Name = "ZinEditBox";
            this.ZinEditBox.Size = new System.Drawing.Size(381, 21);
            this.ZinEditBox.TabIndex = 2;
            this.ZinEditBox.UndefOK = false;
            this.ZinEditBox.UnitsString = "ohm";
            this.ZinEditBox.Value = 50.0;
            this.ZinEditBox.Enter += new System.EventHandler(this.Zin_Enter);
            this.ZinEditBox.Leave += new System.EventHandler(this.Zin_Leave);
            // 
            // NomVinEditBox
            // 
            this.NomVinEditBox.CanGrow = false;
            this.NomVinEditBox.ControlName = "Nominal Vin:";
            this.NomVinEditBox.dec_digits = 2;
            this.NomVinEditBox.InfOK = false;
            this.NomVinEditBox.Location = new System.Drawing.Point(6, 46);
            this.NomVinEditBox.MaxVal = 100.0;
            this.NomVinEditBox.MinVal = 1e-06;
            this.NomVinEditBox.Name = "NomVinEditBox";
            this.NomVinEditBox.Size = new System.Drawing.Size(381, 21);
            this.NomVinEditBox.TabIndex = 1;
            this.NomVinEditBox.UndefOK = false;
            this.NomVinEditBox.UnitsString = "V";
            this.NomVinEditBox.Value = 1.0;
            this.NomVinEditBox.Enter += new System.EventHandler(this.NomVin_Enter);
            this.NomVinEditBox.Leave += new System.EventHandler(this.NomVin_Leave);
            // 
            // NomPinEditBox
            // 
            this.NomPinEditBox.CanGrow = false;
            this.NomPinEditBox.ControlName = "Nominal Pin:";
            this.NomPinEditBox.dec_digits = 2;
            this.NomPinEditBox.InfOK = false;
            this.NomPinEditBox.Location = new System.Drawing.Point(6, 19);
            this.NomPinEditBox.MaxVal = 50.0;
            this.NomPinEditBox.MinVal = -50.0;
            this.NomPinEditBox.Name = "NomPinEditBox";
            this.NomPinEditBox.Size = new System.Drawing.Size(381, 21);
            this.NomPinEditBox.TabIndex = 0;
            this.NomPinEditBox.UndefOK = false;
            this.NomPinEditBox.UnitsString = "dBm";
            this.NomPinEditBox.Value = 0.0;
            this.NomPinEditBox.Enter += new System.EventHandler(this.NomPin_Enter);
            this.NomPinEditBox.Leave += new System.EventHandler(this.NomPin_Leave);
            // 
            // OutputGroupBox
            // 
            this.OutputGroupBox.Controls.Add(this.BBFilterBtn);
            this.OutputGroupBox.Controls.Add(this.BBBWLabel);
            this.OutputGroupBox.Controls.Add(this.BBBW);
            this.OutputGroupBox.Controls.Add(this.NomVoutEditBox);
            this.OutputGroupBox.Location = new System.Drawing.Point(12, 270);
            this.OutputGroupBox.Name = "OutputGroupBox";
            this.OutputGroupBox.Size = new System.Drawing.Size(399, 75);
            this.OutputGroupBox.TabIndex = 2;
            this.OutputGroupBox.TabStop = false;
            this.OutputGroupBox.Text = "Output Characteristics";
            // 
            // BBFilterBtn
            // 
            this.BBFilterBtn.Location = new System.Drawing.Point(184, 43);
            this.BBFilterBtn.Name = "BBFilterBtn";
            this.BBFilterBtn.Size = new System.Drawing.Size(101, 23);
            this.BBFilterBtn.TabIndex = 2;
            this.BBFilterBtn.Text = "Baseband Filter";
            this.BBFilterBtn.UseVisualStyleBackColor = true;
            this.BBFilterBtn.Click += new System.EventHandler(this.BBFilterBtn_Click);
            // 
            // BBBWLabel
            // 
            this.BBBWLabel.AutoSize = true;
            this.BBBWLabel.Location = new System.Drawing.Point(10, 48);
            this.BBBWLabel.Name = "BBBWLabel";
            this.BBBWLabel.Size = new System.Drawing.Size(58, 13);
            this.BBBWLabel.TabIndex = 3;
            this.BBBWLabel.Text = "Baseband:";
            // 
            // BBBW
            // 
            this.BBBW.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BBBW.Location = new System.Drawing.Point(78, 43);
            this.BBBW.Name = "BBBW";
            this.BBBW.Size = new System.Drawing.Size(100, 23);
            this.BBBW.TabIndex = 1;
            this.BBBW.Text = "999.999 MHz";
            this.BBBW.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // NomVoutEditBox
            // 
            this.NomVoutEditBox.CanGrow = false;
            this.NomVoutEditBox.ControlName = "Nominal Vout:";
            this.NomVoutEditBox.dec_digits = 2;
            this.NomVoutEditBox.InfOK = false;
            this.NomVoutEditBox.Location = new System.Drawing.Point(6, 19);
            this.NomVoutEditBox.MaxVal = 50.0;
            this.NomVoutEditBox.MinVal = 1e-06;
            this.NomVoutEditBox.Name = "NomVoutEditBox";
            this.NomVoutEditBox.Size = new System.Drawing.Size(381, 21);
            this.NomVoutEditBox.TabIndex = 0;
            this.NomVoutEditBox.UndefOK = false;
            this.NomVoutEditBox.UnitsString = "V";
            this.NomVoutEditBox.Value = 1.0;
            // 
            // OKBtn
            // 
            this.OKBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OKBtn.Location = new System.Drawing.Point(336, 12);
            this.OKBtn.Name = "OKBtn";
            this.OKBtn.Size = new System.Drawing.Size(75, 23);
            this.OKBtn.TabIndex = 3;
            this.OKBtn.Text = "OK";
            this.OKBtn.UseVisualStyleBackColor = true;
            // 
            // CancelBtn
            // 
            this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelBtn.Location = new System.Drawing.Point(336, 41);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new System.Drawing.Size(75, 23);
            this.CancelBtn.TabIndex = 4;
            this.CancelBtn.Text = "Cancel";
            this.CancelBtn.UseVisualStyleBackColor = true;
            // 
            // HelpBtn
            // 
            this.HelpBtn.Location = new System.Drawing.Point(336, 70);
            this.HelpBtn.Name = "HelpBtn";
            this.HelpBtn.Size = new System.Drawing.Size(75, 23);
            this.HelpBtn.TabIndex = 5;
            this.HelpBtn.Text = "Help";
            this.HelpBtn.UseVisualStyleBackColor = true;
            this.HelpBtn.Click += new System.EventHandler(this.HelpBtn_Click);
            // 
            // DemodulatorForm
            // 
            this.AcceptButton = this.OKBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelBtn;
            this.ClientSize = new System.Drawing.Size(421, 351);
            this.Controls.Add(this.OKBtn);
            this.Controls.Add(this.CancelBtn);
            this.Controls.Add(this.HelpBtn);
            this.Controls.Add(this.OutputGroupBox);
            this.Controls.Add(this.InputGroupBox);
            this.Controls.Add(this.DemodTypeGroupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "DemodulatorForm";
            this.Text = "Demodulator Characteristics";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DemodulatorForm_Closing);
            this.Load += new System.EventHandler(this.DemodulatorForm_Load);
            this.DemodTypeGroupBox.ResumeLayout(false);
            this.DemodTypeGroupBox.PerformLayout();
            this.InputGroupBox.ResumeLayout(false);
            this.OutputGroupBox.ResumeLayout(false);
            this.OutputGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion



        #region Properties

        /// <summary>
        /// Any state where neither Envelope nor Discriminator is checked reads as PROD.
        /// </summary>
        public Detector DetectorType
        {
            get
            {
                if (EnvRadioBtn.Checked)
                    return Detector.AM;
                else if (DiscRadioBtn.Checked)
                    return Detector.FM;
                else
                    return Detector.PROD;
            }
        }

        public double NominalPin
        {
            get { return (double)NomPinEditBox.Value; }
        }

        public double NominalVin
        {
            get { return (double)NomVinEditBox.Value; }
        }

        public double InputZ
        {
            get { return (double)ZinEditBox.Value; }
        }

        public double NominalDeviation
        {
            get { return (double)NomDevEditBox.Value; }
        }

        public double NominalVout
        {
            get { return (double)NomVoutEditBox.Value; }
        }

        public double PredectBW
        {
            get { return (double)PredetectBWEditBox.Value; }
        }

        public double Baseband_BW
        {
            get { return BasebandFilter.Cutoff; }
        }

        public demodulatorType TheDemodulator
        {
            get { return thedemodulator; }
        }

        public LPFilterClass filter
        {
            // Each call returns a new LPFilterClass, so callers do not share filter state with
            // this form or with one another.
            get
            {
                // don't need to clone again since a new object was just created
                return new LPFilterClass(BasebandFilter.Poles, BasebandFilter.Loss, BasebandFilter.Cutoff,
                                      BasebandFilter.Ripple);
            }   
        }

        
        
        #endregion



        #region Event Handlers

        private void DemodulatorForm_Load(object sender, EventArgs e)
        {
            // set this now in case demodulator dialog is entered before signal dialog
            NomPinEditBox.Value = MyMathClass.VoltsTodBm((double)NomVinEditBox.Value, (double)ZinEditBox.Value);

            pin = NominalPin;
            vin = NominalVin;
            zin = InputZ;
            dev = NominalDeviation;
            predetbw = PredectBW;
            vout = NominalVout;
            OldMode = EntryMode;
            DetType = DetectorType;

            // A clone is kept because Edit changes BasebandFilter in place during the dialog.
            OldFilter = BasebandFilter.clone();
        }


        private void DemodulatorForm_Closing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.Cancel)
            {
                NomPinEditBox.Value = pin;
                NomVinEditBox.Value = vin;
                ZinEditBox.Value = zin;
                NomDevEditBox.Value = dev;
                PredetectBWEditBox.Value = predetbw;
                NomVoutEditBox.Value = vout;
                EntryMode = OldMode;


                // Setting a radio button fires CheckedChanged, which can enable the deviation box
                // and run the predetection check.
                if (DetType == Detector.AM)
                    EnvRadioBtn.Checked = true;
                else if (DetType == Detector.FM)
                    DiscRadioBtn.Checked = true;
                else
                    ProdDetRadioBtn.Checked = true;

                // The clone becomes the live filter. The next Load clones again, so the two never
                // share an object.
                BasebandFilter = OldFilter;
                DisplayBBBW();
            }
            else
            {
                if (OldMode != EntryMode)
                    MainForm.Modified = true;
                // Exact comparisons. Any change in value, however small, marks the project
                // modified.
                if (NominalPin != pin || NominalVin != vin || InputZ != zin || NominalDeviation != dev 
                    || PredectBW != predetbw || NominalVout != vout)
                    MainForm.Modified = true;
                if (DetType != DetectorType)
                    MainForm.Modified = true;

                 //assign demodulator class based on type
                switch (DetectorType)
                {
                    case Detector.AM:
                        thedemodulator = AssignDemod(Detector.AM);
                        break;
                    case Detector.FM:
                        thedemodulator = AssignDemod(Detector.FM);
                        break;
                    case Detector.PROD:
                        thedemodulator = AssignDemod(Detector.PROD);
                        break;
                    default:
                        thedemodulator = null;
                        break;
                }
            }
		}


        private void BBFilterBtn_Click(object sender, EventArgs e)
        {
            BasebandFilter.Edit();
            DisplayBBBW();
        }

        private void HelpBtn_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, Path.Combine(Application.StartupPath, "rcvrsim.chm"), "DemodulatorDialog.htm");
        }

        private void DiscRadioBtn_CheckedChanged(object sender, EventArgs e)
        {
            if (DiscRadioBtn.Checked == true)
            {
                NomDevEditBox.Enabled = true;
                // The predetection check runs as soon as FM is chosen, not only when a box is
                // left.
                PredetectBW_Leave(sender, e);
            }
            else
                NomDevEditBox.Enabled = false;
        }

        #endregion



        #region AuxFunctions


        // This is for the cancel button - keep track of the state entering this dialog

        private void NomPin_Enter(object sender, EventArgs e)
        {
            pinEntry = (double)NomPinEditBox.Value;
        }

        private void NomPin_Leave(object sender, EventArgs e)
        {
            // Tabbing through without editing leaves Vin untouched. Otherwise a rounded value
            // could be recomputed. Typing a dBm value records dBm as the entry mode.
            if (NomPinEditBox.Value == pinEntry)
                return;       // no change to this box.  don't want voltage to change.

            NomVinEditBox.Value = MyMathClass.dBmToVolts((double)NomPinEditBox.Value, (double)ZinEditBox.Value);
            EntryMode = mode.dBmMode;
        }

        private void NomVin_Enter(object sender, EventArgs e)
        {
            vinEntry = (double)NomVinEditBox.Value;
        }

        private void NomVin_Leave(object sender, EventArgs e)
        {
            // Same rule as for Pin. Typing a voltage records volt mode.
            if (NomVinEditBox.Value == vinEntry)
                return;       // no change to this box.  don't want voltage to change.

            NomPinEditBox.Value = MyMathClass.VoltsTodBm((double)NomVinEditBox.Value, (double)ZinEditBox.Value);
            EntryMode = mode.VoltMode;
        }

        private void Zin_Enter(object sender, EventArgs e)
        {
            zinEntry = (double)ZinEditBox.Value;
        }

        private void Zin_Leave(object sender, EventArgs e)
        {
            if (ZinEditBox.Value == zinEntry)
                return;       // no change to this box.  don't want power to change.

            // must maintain EntryMode here
            if (EntryMode == mode.dBmMode)
                NomVinEditBox.Value = MyMathClass.dBmToVolts((double)NomPinEditBox.Value, (double)ZinEditBox.Value);
            else
                NomPinEditBox.Value = MyMathClass.VoltsTodBm((double)NomVinEditBox.Value, (double)ZinEditBox.Value);
        }

        //  We can't force predetection bw to be equal to 2 * (max mod frequency) because predetection bw
        //  must also be correct for e.g. AM signal to be processed by product detector.  For FM, check
        //  that predet is larger than 2(Dev), which is pretty minimal.
        private void PredetectBW_Leave(object sender, EventArgs e)
        {
            // NomDevEditBox.Leave is wired here too. For FM, the predetection bandwidth must be at
            // least twice the deviation, for example at least 15000 Hz for 7500 Hz. Focus goes
            // back to the bandwidth box.
            if (DiscRadioBtn.Checked == true &&
                (PredetectBWEditBox.Value < (2.0 * NomDevEditBox.Value) )
                )
            {
                MessageBox.Show("Predetection Bandwidth too narrow for specified Deviation");
                PredetectBWEditBox.Focus();
            }
        }


        //this function displays the bandwidth specification of the baseband lowpass filter
        private void DisplayBBBW()
        {
            BBBW.Text = FPConv.Eng(BasebandFilter.Cutoff, 3) + "Hz";
        }


        //the function assigns a new demodulator class object based on the demod type chosen
        private demodulatorType AssignDemod(Detector DetType)
        {
            switch (DetType)
            {
                case Detector.AM:
                    return new EnvDemod();
                case Detector.FM:
                    return new FMDemod();
                case Detector.PROD:
                    return new ProdDemod();
                default:
                    return null;
            }
        }
        #endregion

        #region FILEIO

        public void Write(BinaryWriter TheFile)
        {
            // The field order here must match Read exactly. Read always expects an Int32 for the
            // detector after the entry mode.
            TheFile.Write(this.GetType().ToString());
            TheFile.Write((double)NomPinEditBox.Value);
            TheFile.Write((double)NomVinEditBox.Value);
            TheFile.Write((double)ZinEditBox.Value);
            TheFile.Write((double)NomDevEditBox.Value);
            TheFile.Write((double)PredetectBWEditBox.Value);
            TheFile.Write((double)NomVoutEditBox.Value);
            TheFile.Write((int)EntryMode);
            if (EnvRadioBtn.Checked)
                TheFile.Write((int)Detector.AM);
            else if (DiscRadioBtn.Checked)
                TheFile.Write((int)Detector.FM);
            else if (ProdDetRadioBtn.Checked)
                TheFile.Write((int)Detector.PROD);

            BasebandFilter.Write(TheFile);
            TimeResponse.LimitsForm.Write(TheFile);
            TimeResponse.stabilizationForm.Write(TheFile);
        }

        public bool Read(int FileVersion, BinaryReader TheFile)
        {
            string InStr = TheFile.ReadString();    // read & discard

            // Nothing has been read or changed yet if this check fails.
            if (InStr != GetType().ToString())
                return false;

            NomPinEditBox.Value = TheFile.ReadDouble();
            NomVinEditBox.Value = TheFile.ReadDouble();
            ZinEditBox.Value = TheFile.ReadDouble();
            NomDevEditBox.Value = TheFile.ReadDouble();
            // Files of version 1 have no predetection bandwidth, so the current value is kept.
            if (FileVersion > 1)
                PredetectBWEditBox.Value = TheFile.ReadDouble();
            NomVoutEditBox.Value = TheFile.ReadDouble();
            EntryMode = (mode)TheFile.ReadInt32();
            Detector DetType = (Detector)TheFile.ReadInt32();
            if (DetType == Detector.AM)
                EnvRadioBtn.Checked = true;
            else if (DetType == Detector.FM)
                DiscRadioBtn.Checked = true;
            else if (DetType == Detector.PROD)
                ProdDetRadioBtn.Checked = true;

            thedemodulator = AssignDemod(DetType);   // must occur after radiobuttons are set

            InStr = TheFile.ReadString();   // ignore class type since this was fixed from the beginning

            // Returning false here leaves the fields above already applied.
            if (InStr != "Receiver_Simulator.LPFClass")
                return false;
            BasebandFilter.Read(FileVersion, TheFile);

            // This has the same effect as DisplayBBBW.
            BBBW.Text = FPConv.Eng(BasebandFilter.Cutoff, 3) + "Hz";

            // Versions 8 and below end here, and version 9 has no stabilization block.
            if (FileVersion > 8)
                TimeResponse.LimitsForm.Read(FileVersion, TheFile);
            if (FileVersion > 9)
                TimeResponse.stabilizationForm.Read(FileVersion, TheFile);
            return true;
        }
        #endregion

        #region TimeAnalysis

        // resets the demodulator and builds the baseband filter model for a new time analysis
        public void prepareTimeAnalysis()
        {
            // The baseband model is rebuilt from the current filter settings for each run.
            // processSignal needs it, and it stays null until this has run.
            thedemodulator.prepareTimeAnalysis();
            basebandLPFmodel = new LPFilterClass(BasebandFilter.Poles, BasebandFilter.Loss, BasebandFilter.Cutoff,
                                      BasebandFilter.Ripple);
        }

        // demodulates one sample and passes it through the baseband filter
        public Complex processSignal(double step, Complex signal)
        {
            // Each sample is demodulated first, then passed through the baseband filter model.
            Complex demodulated = thedemodulator.processSignal(step, signal);
            return LPFilterClass.processLPFilter(basebandLPFmodel, step, demodulated);
        }

        #endregion

        #region DemodulatorClassDefs

        // the demodulator type contains an overall state, including functions that are 
        // independent of signal class (modulation type).  However, the signal settings are dependent
        // on the demodulator class. i.e., a Product Detector must use LSB or USB.
        // NOTE that demodulator SETUP is opened from the signal form; but demodulator VALIDATION
        // is opened from demodulator form.  Validate functions declared within each derived class.
        public abstract class demodulatorType
        {

            /// <summary>
            /// validMod reports a failure through a message box as well as by returning false. SNR
            /// and BER return null when no figure applies at that input level.
            /// </summary>
            abstract public bool validMod(double IFBW, InputSignalForm.modtype ModType);

            abstract public double? SNR(double Pin, double gain, double NF, double IFBW);

            abstract public double? BER(double Pin, double gain, double NF, double IFBW);

            abstract public void prepareTimeAnalysis();

            abstract public Complex processSignal(double step, Complex signal);

        }



        #region EnvelopeClass

        // EnvelopeDetector must use AM MODULATION
        public class EnvDemod : demodulatorType
        {
            
            public override bool validMod(double IFBW, InputSignalForm.modtype ModType)
            {
                if (ModType == InputSignalForm.modtype.NONE)
                {
                    MessageBox.Show("Modulation not enabled!");
                    return false;
                }
                else if (ModType == InputSignalForm.modtype.AM)
                {
                    // make sure modulation frequency is large enough for IF filter
                    if ((MainForm.TheSignal.modulationFrequency > 0.5 * IFBW))
                    {
                        MessageBox.Show("IF Bandwidth not sufficient for Modulation Frequency");
                        return false;
                    }
                    // make sure baseband filter is large enough for modulation frequency
                    else if (MainForm.TheSignal.modulationFrequency > MainForm.TheDemodulator.Baseband_BW)
                    {
                        MessageBox.Show("Baseband Filter Bandwidth not sufficient for Modulation Frequency");
                        return false;
                    }
                    else
                        return true;
                }
                else
                {
                    MessageBox.Show("Envelope Detector requires AM Modulation");
                    return false;
                }
            }

            // IFBW could be anything, gain doesn't matter, but NF does. BW is price paid for higher sens (500 Hz).
            public override double? SNR(double Pin, double gain, double NF, double IFBW)
            {
                if (Pin + gain < MainForm.TheDemodulator.NominalPin - 10.0)
                    return null;

                double demodGain = Pin - InputSignalForm.noisePower(IFBW, NF, 25.0);
                if (demodGain <= 10.0)
                    return null;

                double modIndex = MainForm.TheSignal.ModulationDepth;
                double filterCut = MainForm.TheDemodulator.Baseband_BW;

                // must use actual baseband bw in noise expression
                double efloz;
                // If the baseband filter is narrower than half the IF bandwidth, only that
                // fraction of the noise reaches the output. For example, 3 kHz cutoff and 10 kHz
                // IFBW give efloz 0.6. With a depth of 0.5, dB(0.25 / 0.6) is added.
                if (filterCut < (IFBW / 2.0))
                    efloz = 2.0 * filterCut / IFBW;
                else
                    efloz = 1.0;

                return MyMathClass.dB(modIndex * modIndex / efloz) + demodGain;

            }

            /// <summary>
            /// The envelope detector never yields a BER.
            /// </summary>
            public override double? BER(double Pin, double gain, double NF, double IFBW)
            {
                return null;
            }

            // this function does nothing now.  It's a carry-over from an older "reset" concept for multiple
            // time response analysis, and may have some future use
            public override void prepareTimeAnalysis()
            {
                                 
            }

            //this function returns the demodulated sample of the input signal
            public override Complex processSignal(double timeStep, Complex signal)
            {
                
                // user enters INPUT_POWER - but output of gain module will already be altered, which
                // is why basic did the whole step 1 and step 4 - to re-process this VTH(1) and get 
                // back to the "input" power. The output signal will equal 0 dBm if MainForm.TheDemodulator.NominalPin
                // corresponds to 0 dBm.
                double inputVoltage = System.Math.Sqrt(System.Math.Pow(10.0, (MainForm.TheDemodulator.NominalPin - 30.0) / 10.0));
                // inputVoltage is the square root of NominalPin converted to watts, with no
                // impedance term. At 0 dBm it is sqrt(0.001) ≈ 0.0316. A signal magnitude equal to
                // that gives exactly NominalVout. Only the magnitude (Norm) is used, so phase is
                // discarded.
                return new Complex((signal.Norm) / inputVoltage * MainForm.TheDemodulator.NominalVout, 0.0);
            }

        }

        #endregion

        #region FMClass

        //FM_Demod_type class - this class specifies all the aspects of a FM demodulator.
        public class FMDemod : demodulatorType
        {

            private Double? prevAngle;

            // Suggested conditions check:
            // i) does time response accommodate modulating frequency?
            // ii) does IF bandwidth accommodate modulating frequency and deviation?
            // iii) does IF bandwidth accommodate symbol rate and deviation for FSK?
           
            public override bool validMod(double IFBW, InputSignalForm.modtype ModType)
            {
                if (ModType == InputSignalForm.modtype.NONE )
                {
                    MessageBox.Show("Modulation not enabled!");
                    return false;
                }
                else if ( ModType == InputSignalForm.modtype.FM )
                {
                    // make sure modulation frequency is large enough for baseband filter
                    if (MainForm.TheSignal.modulationFrequency > MainForm.TheDemodulator.Baseband_BW)
                    {
                        MessageBox.Show("Baseband Filter Bandwidth not sufficient for Modulation Frequency");
                        return false;
                    }
                    else   // make sure that if filter is large enough for demod                .
                    {
                        // don't worry about rate < 2*IF BW, that will be determined by how the time response handles it.
                        if (IFBW / 2 < MainForm.TheSignal.modulationFrequency + MainForm.TheSignal.Deviation )
                            MessageBox.Show("IF Bandwidth may not be sufficient", "WARNING");
                        return true;
                    }
                }
                else if (ModType == InputSignalForm.modtype.FSK)
                {
                    // make sure modulation frequency is large enough for baseband filter
                    if (MainForm.TheSignal.dataRate / 2 > MainForm.TheDemodulator.Baseband_BW)
                    {
                        MessageBox.Show("Baseband Filter Bandwidth not sufficient for Data Rate");
                        return false;
                    }
                    else   // make sure that if filter is large enough for demod                .
                    {
                        // rather than let time response calculate - violation should flag warning out of here
                        // don't worry about rate < 2*IF BW, that will be determined by how the time response handles it.
                        if (IFBW / 2 < MainForm.TheSignal.dataRate / 2 + MainForm.TheSignal.DigitalDeviation)
                            MessageBox.Show("IF Bandwidth may not be sufficient", "WARNING");
                        return true;
                    }
                }
                else if (ModType == InputSignalForm.modtype.PM)
                {
                    // PM is accepted without any bandwidth checks.
                    return true;
                }
                else
                {
                    MessageBox.Show("Discriminator requires FM, FSK, or PM Modulation");
                    return false;
                }
            }


            /* At <= -6 dB NF = 3.01 + NFo
             * At > -6 dB NF = 3.01 + 6/(1+10^[(Ps/No-NFo-3.01)/7]) + (Ps/No-NFo-3.01)/7)*1.386
             * where 10^[(-3.03+6)/7]=1.645 and 1.645*1.386=2.281    
             */
            // gain doesn't matter, if we don't have signal, we have no FM detection
            // NF affects the detection 
            public override double? SNR(double Pin, double gain, double NF, double IFBW)
            {
                // be inclusive for low deviations - use NominalPin for Input power check
                if (Pin + gain < MainForm.TheDemodulator.NominalPin - 3.0)
                    return null;

                double basefreq = MainForm.TheDemodulator.Baseband_BW;
                // The noise bandwidth is twice the baseband cutoff, not IFBW. With a 10 kHz
                // cutoff, noise is taken over 20 kHz.
                double inputSNR = Pin - InputSignalForm.noisePower(2 * basefreq, NF, 25.0);
                // Beta is deviation over baseband cutoff. For example, 7500 / 10000 = 0.75, giving
                // a transition term of dB(1.5 * 0.5625) = dB(0.84375).
                double beta = MainForm.TheSignal.Deviation / basefreq;
                double transition = MyMathClass.dB(1.5 * beta * beta);
                double demodGain = inputSNR + transition;

                // Threshold term. It grows with beta and with the linear input SNR inside the
                // exponential, and its dB value is subtracted from the ideal FM gain.
                double efloz = 1.0 +
                                12 * beta / System.Math.PI * MyMathClass.Ratio(inputSNR)
                                    * System.Math.Exp(-0.5 / (beta + 1.0) * MyMathClass.Ratio(inputSNR));
                demodGain -= MyMathClass.dB(efloz);

                // No result once the threshold penalty exceeds 10 dB or the net SNR falls under 10
                // dB.
                if ((MyMathClass.dB(efloz) > 10.0) || (demodGain < 10.0))
                    return null;

                // In KraussBostianRaab if Pin + gain < NominalPin, return null.  In plot code, it was found that
                // the FM demodulator caused SNR to be greater than Pin.  Clearly, the demodulator cannot add 
                // power, so zero out demodulator power as long as power coming in is > nominal; demodulator will
                // have negative impacts when Pin + gain < Nominal.

                // This retrograde calculation method kills off SNR calculation at Pin + gain Not greater than 
                // Pin + 3.0 when input deviation is large.  User should check plot to make sure demodulator plot
                // hasn't been clipped due to this.

                if (Pin + gain < MainForm.TheDemodulator.NominalPin)
                    return null;

                return demodGain;
            }


            public override double? BER(double Pin, double gain, double NF, double IFBW)
            {
                // be inclusive for low deviations - use NominalPin for Input power check
                if( Pin + gain < MainForm.TheDemodulator.NominalPin - 3.0 )
                    return null;

                double EinZ = Pin - InputSignalForm.noisePower(IFBW, NF, 25.0);   // Pin reflects gain due to caller
                if (EinZ < 5.0)
                    return null;

                // EinZ was in dB for the 5 dB floor check. From here on it is the linear ratio
                // from MyMathClass.Ratio.
                EinZ = MyMathClass.Ratio(EinZ);
                double basefreq = MainForm.TheDemodulator.Baseband_BW;
                double BER;
                double beta = MainForm.TheSignal.Deviation / basefreq;
                // replicate basic code, and constrain deviation
                if (beta > 1.0)
                    beta = 1.0;

                if (beta < 0.5)
                    BER = (1.0 + System.Math.Cos(beta * System.Math.PI)) * System.Math.Exp(-EinZ * (1.0 - System.Math.Cos(beta * System.Math.PI))) /
                        (System.Math.Sqrt(25.132741228718345 * EinZ * System.Math.Cos(beta * System.Math.PI)) * System.Math.Sin(beta * System.Math.PI));
                else if (beta == 0.5)
                    BER = 0.25 * System.Math.Exp(-EinZ);
                else
                    BER = -System.Math.Tan(beta * System.Math.PI) * System.Math.Exp(-EinZ) * (EinZ - 1) / (2 * System.Math.PI * EinZ * EinZ);

                // The 0.5·β·exp(-EinZ) term is added in every branch. EinZ is a plain ratio here,
                // not dB.
                return BER + 0.5 * beta * System.Math.Exp(-EinZ);        // ignore Q
            }

            // resets prevAngle so each time analysis can reset the demodulator and so the demodulated waveform will start at 0V.
            public override void prepareTimeAnalysis()
            {
                // prevAngle is nullable so that null can mean "no sample yet". Without this reset,
                // the first sample of a new run would be measured against the last sample of the
                // previous run.
                prevAngle = null;
            }

            //this function converts the input signal to a demodulator specific output using the phase change between samples
            public override Complex processSignal(double timeStep, Complex signal)
            {
                // in dcp this was calculated as signal(k+1,:,:) - signal(k,:,:).  We'll just do it differently.
                // This algorithm will have the correct response, even at sample #1
                double newAngle = signal.Argument;
                // The first sample after a reset has no previous phase. It only records the angle
                // and returns 0, so the waveform starts at 0 V.
                if (prevAngle == null)
                {
                    prevAngle = newAngle;
                    return new Complex(0.0, 0.0);
                }

                // Converts the phase step from radians to degrees, then wraps it into -180..180 so
                // that crossing the ±π boundary of Argument does not show up as a near-360° jump.
                double phasechange = 180.0 * (newAngle - (double)prevAngle) / System.Math.PI;
                if (phasechange > 180.0)
                    phasechange -= 360.0;
                else if (phasechange < -180.0)
                    phasechange += 360.0;
 
                //the instantaneous frequency is computed from the phase change and the time difference. 
                double frequency = phasechange / (360.0 * timeStep);
                prevAngle = newAngle;

                // output in volts relative to nominal deviation
                return new Complex(MainForm.TheDemodulator.NominalVout * frequency / MainForm.TheDemodulator.NominalDeviation, 0.0);
            }
        }//End of FM Demodulator class

        #endregion

        #region ProdClass

        public class ProdDemod : demodulatorType
        {
            
            public override bool validMod(double IFBW, InputSignalForm.modtype ModType)
            {
                if (ModType == InputSignalForm.modtype.NONE) 
                {
                    MessageBox.Show("Modulation not enabled!");
                    return false;
                }
                else if (ModType == InputSignalForm.modtype.DSB || ModType == InputSignalForm.modtype.AM)
                {
                    // make sure modulation frequency is large enough for IF filter, though product detector IF filter   
                    // also determines highest modulation that can be accommodated
                    if ((MainForm.TheSignal.modulationFrequency > 0.5 * IFBW))
                    {
                        MessageBox.Show("IF Bandwidth not sufficient for Modulation Frequency");
                        return false;
                    }
                    else if (MainForm.TheSignal.modulationFrequency > MainForm.TheDemodulator.Baseband_BW)
                    {
                        MessageBox.Show("Baseband Filter Bandwidth not sufficient for Modulation Frequency");
                        return false;
                    }
                    else
                        return true;
                }
                else if (ModType == InputSignalForm.modtype.BPSK)
                {
                    double symbRate = MainForm.TheSignal.dataRate;
                    // For BPSK, 20 kb/s needs a baseband cutoff of at least 10 kHz and an IFBW of
                    // at least 20 kHz.
                    if (symbRate / 2 > MainForm.TheDemodulator.Baseband_BW)
                    {
                        MessageBox.Show("Baseband Filter Bandwidth not sufficient for Data Rate");
                        return false;
                    }
                    else if (IFBW < symbRate)
                    {
                        MessageBox.Show("IF Bandwidth not sufficient for Data Rate");
                        return false;
                    }
                    else
                        return true;
                }
                else if (ModType == InputSignalForm.modtype.QPSK)
                {
                    // QPSK carries two bits per symbol, so the symbol rate is half the data rate.
                    // For example, 20 kb/s gives 10 k symbols/s, which needs a baseband of at
                    // least 5 kHz and an IFBW of at least 10 kHz.
                    double symbRate = MainForm.TheSignal.dataRate / 2;    // rate for QPSK  
                    if (symbRate / 2 > MainForm.TheDemodulator.Baseband_BW)
                    {
                        MessageBox.Show("Baseband Filter Bandwidth not sufficient for Data Rate");
                        return false;
                    }
                    else if (IFBW < symbRate)
                    {
                        MessageBox.Show("IF Bandwidth not sufficient for Data Rate");
                        return false;
                    }
                    else
                        return true;
                }
                else if (ModType == InputSignalForm.modtype.LSB || ModType == InputSignalForm.modtype.USB)
                    return true;
                else 
                {
                    MessageBox.Show("Product Detector will not demodulate FM or FSK");
                    return false;
                }
            }

            // this is a function of IF Bandwitdth, and hopefully, of a correct demodulated signal
            // this doesn't necessarily require "gain" - if the external pieces all work, it doesn't matter
            // what the LO power is so long as product mixer doesn't distort input signal.
            // although i guess we do care about IF Bandwidth, that is determined with "pretime analysis"
            // as the actual BB is, which in turn determines the IF BW.
            public override double? SNR(double Pin, double gain, double NF, double IFBW)
            {
                if (Pin + gain < MainForm.TheDemodulator.NominalPin - 10.0)
                    return null;

                double demodGain;
                double filterCut = MainForm.TheDemodulator.Baseband_BW;
                InputSignalForm.modtype ModType = MainForm.TheSignal.ModulationType;
                if (ModType == InputSignalForm.modtype.AM)
                {
                    // The noise bandwidth is the smaller of IFBW and twice the cutoff. For
                    // example, IFBW 10 kHz and a 3 kHz cutoff use 6 kHz.
                    demodGain = Pin - InputSignalForm.noisePower((IFBW < 2 * filterCut ? IFBW : 2 * filterCut), NF, 25.0);
                    double modIndex = MainForm.TheSignal.ModulationDepth;
                    demodGain += MyMathClass.dB(modIndex * modIndex);
                }
                else if (ModType == InputSignalForm.modtype.DSB)
                {
                    demodGain = Pin - InputSignalForm.noisePower((IFBW < 2 * filterCut ? IFBW : 2 * filterCut), NF, 25.0);
                }
                else if (ModType == InputSignalForm.modtype.USB || ModType == InputSignalForm.modtype.LSB)
                {
                    demodGain = Pin - InputSignalForm.noisePower((IFBW < 2 * filterCut ? IFBW : 2 * filterCut), NF, 25.0);
                }
                else    //( ModType == InputSignalForm.modtype.BPSK || ModType == InputSignalForm.modtype.QPSK)
                {
                    // This branch takes every type not listed above, not only BPSK and QPSK. Noise
                    // uses the smaller of half IFBW and the cutoff.
                    demodGain = Pin - InputSignalForm.noisePower((0.5 * IFBW < filterCut ? 0.5 * IFBW : filterCut), NF, 25.0);
                }
               // Apart from the low-power check, this always returns a value.
               return demodGain;
            }


            public override double? BER(double Pin, double gain, double NF, double IFBW)
            {
                if (Pin + gain < MainForm.TheDemodulator.NominalPin - 10.0)
                    return null;

                double EinZ;
                double filterCut = MainForm.TheDemodulator.Baseband_BW;
                InputSignalForm.modtype ModType = MainForm.TheSignal.ModulationType;
                EinZ = Pin - InputSignalForm.noisePower(IFBW < 2*filterCut ? IFBW : 2*filterCut, NF, 25.0);
                // QPSK splits the power over two channels, so the per-bit ratio is reduced by
                // 3.0103 dB, a factor of two, before erfc.
                if (ModType == InputSignalForm.modtype.QPSK)
                    EinZ -= 3.0103;
                return 0.5 * MyMathClass.erfc(Math.Sqrt(MyMathClass.Ratio(EinZ)));
            }

            public override void prepareTimeAnalysis()
            {
                
            }


            // obtain demodulated signal.  Essentially multiply by LO AMPLITUDE - NOT POWER - alpha power by 30 dBm
            public override Complex processSignal(double timeStep, Complex signal)
            {
               // user enters INPUT_POWER - but output of gain module will already be altered, which
               // is why C-Code did the whole step 1 and step 3 - to re-process this VTH(1) and get 
               // back to the "input" power. The output signal will equal 0 dBm if MainForm.NominalPin
               // corresponds to 0 dBm.
                double inputVoltage = System.Math.Sqrt(System.Math.Pow(10.0, (MainForm.TheDemodulator.NominalPin - 30.0) / 10.0));
                // Same reference voltage as the envelope detector, but the whole complex sample is
                // scaled, so its phase is kept.
                return signal * MainForm.TheDemodulator.NominalVout / inputVoltage;
            }
        }//End of ProdDetDemod class

        #endregion

        #endregion DemodClassDefs
    }
}
