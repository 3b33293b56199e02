namespace Receiver_Simulator
{
    partial class InputSignalForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SignalTabs = new System.Windows.Forms.TabControl();
            this.CarrierTab = new System.Windows.Forms.TabPage();
            this.ModulateCheckBox = new System.Windows.Forms.CheckBox();
            this.ToggleUnitsBtn = new System.Windows.Forms.Button();
            this.SignalRangeGroupBox = new System.Windows.Forms.GroupBox();
            this.MaxSigLevel = new NumericalControls.FltEdit();
            this.MinSigLevel = new NumericalControls.FltEdit();
            this.InputSignalGroupBox = new System.Windows.Forms.GroupBox();
            this.SignalAmp = new NumericalControls.FltEdit();
            this.SignalFreq = new NumericalControls.FltEdit();
            this.AnalogModTab = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ModLabel = new System.Windows.Forms.Label();
            this.DSBBtn = new System.Windows.Forms.RadioButton();
            this.LSBBtn = new System.Windows.Forms.RadioButton();
            this.USBBtn = new System.Windows.Forms.RadioButton();
            this.FMBtn = new System.Windows.Forms.RadioButton();
            this.AMBtn = new System.Windows.Forms.RadioButton();
            this.PMBtn = new System.Windows.Forms.RadioButton();
            this.PeakAngle = new NumericalControls.FltEdit();
            this.PeakDev = new NumericalControls.FltEdit();
            this.ModDepth = new NumericalControls.FltEdit();
            this.ModFreq = new NumericalControls.FltEdit();
            this.DigModTab = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.BPSKBtn = new System.Windows.Forms.RadioButton();
            this.FSKBtn = new System.Windows.Forms.RadioButton();
            this.QPSKBtn = new System.Windows.Forms.RadioButton();
            this.DataDev = new NumericalControls.FltEdit();
            this.DataRate = new NumericalControls.FltEdit();
            this.OKBtn = new System.Windows.Forms.Button();
            this.CancelBtn = new System.Windows.Forms.Button();
            this.HelpBtn = new System.Windows.Forms.Button();
            this.SignalTabs.SuspendLayout();
            this.CarrierTab.SuspendLayout();
            this.SignalRangeGroupBox.SuspendLayout();
            this.InputSignalGroupBox.SuspendLayout();
            this.AnalogModTab.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.DigModTab.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // SignalTabs
            // 
            this.SignalTabs.Controls.Add(this.CarrierTab);
            this.SignalTabs.Controls.Add(this.AnalogModTab);
            this.SignalTabs.Controls.Add(this.DigModTab);
            this.SignalTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SignalTabs.Location = new System.Drawing.Point(0, 0);
            this.SignalTabs.Multiline = true;
            this.SignalTabs.Name = "SignalTabs";
            this.SignalTabs.SelectedIndex = 0;
            this.SignalTabs.Size = new System.Drawing.Size(597, 199);
            this.SignalTabs.TabIndex = 0;
            // 
            // CarrierTab
            // 
            this.CarrierTab.Controls.Add(this.ModulateCheckBox);
            this.CarrierTab.Controls.Add(this.ToggleUnitsBtn);
            this.CarrierTab.Controls.Add(this.SignalRangeGroupBox);
            this.CarrierTab.Controls.Add(this.InputSignalGroupBox);
            this.CarrierTab.Location = new System.Drawing.Point(4, 22);
            this.CarrierTab.Name = "CarrierTab";
            this.CarrierTab.Padding = new System.Windows.Forms.Padding(3);
            this.CarrierTab.Size = new System.Drawing.Size(589, 173);
            this.CarrierTab.TabIndex = 0;
            this.CarrierTab.Text = "Carrier";
            this.CarrierTab.UseVisualStyleBackColor = true;
            // 
            // ModulateCheckBox
            // 
            this.ModulateCheckBox.AutoSize = true;
            this.ModulateCheckBox.Checked = true;
            this.ModulateCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ModulateCheckBox.Location = new System.Drawing.Point(420, 112);
            this.ModulateCheckBox.Name = "ModulateCheckBox";
            this.ModulateCheckBox.Size = new System.Drawing.Size(70, 17);
            this.ModulateCheckBox.TabIndex = 20;
            this.ModulateCheckBox.Text = "Modulate";
            this.ModulateCheckBox.UseVisualStyleBackColor = true;
            this.ModulateCheckBox.CheckedChanged += new System.EventHandler(this.ModulateClick);
            // 
            // ToggleUnitsBtn
            // 
            this.ToggleUnitsBtn.Location = new System.Drawing.Point(414, 142);
            this.ToggleUnitsBtn.Name = "ToggleUnitsBtn";
            this.ToggleUnitsBtn.Size = new System.Drawing.Size(75, 23);
            this.ToggleUnitsBtn.TabIndex = 16;
            this.ToggleUnitsBtn.Text = "Volts";
            this.ToggleUnitsBtn.UseVisualStyleBackColor = true;
            this.ToggleUnitsBtn.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ToggleUnitsBtnClick);
            // 
            // SignalRangeGroupBox
            // 
            this.SignalRangeGroupBox.Controls.Add(this.MaxSigLevel);
            this.SignalRangeGroupBox.Controls.Add(this.MinSigLevel);
            this.SignalRangeGroupBox.Location = new System.Drawing.Point(8, 93);
            this.SignalRangeGroupBox.Name = "SignalRangeGroupBox";
            this.SignalRangeGroupBox.Size = new System.Drawing.Size(400, 77);
            this.SignalRangeGroupBox.TabIndex = 13;
            this.SignalRangeGroupBox.TabStop = false;
            this.SignalRangeGroupBox.Text = "Analysis Limits";
            // 
            // MaxSigLevel
            // 
            this.MaxSigLevel.CanGrow = false;
            this.MaxSigLevel.ControlName = "Maximum";
            this.MaxSigLevel.dec_digits = 2;
            this.MaxSigLevel.InfOK = false;
            this.MaxSigLevel.Location = new System.Drawing.Point(6, 46);
            this.MaxSigLevel.MaxVal = 100D;
            this.MaxSigLevel.MinVal = -200D;
            this.MaxSigLevel.Name = "MaxSigLevel";
            this.MaxSigLevel.Size = new System.Drawing.Size(381, 21);
            this.MaxSigLevel.TabIndex = 1;
            this.MaxSigLevel.UndefOK = false;
            this.MaxSigLevel.UnitsString = "dBm";
            this.MaxSigLevel.Value = -20D;
            this.MaxSigLevel.Leave += new System.EventHandler(this.UserUpdateLevelEditBox);
            // 
            // MinSigLevel
            // 
            this.MinSigLevel.CanGrow = false;
            this.MinSigLevel.ControlName = "Minimum:";
            this.MinSigLevel.dec_digits = 2;
            this.MinSigLevel.InfOK = false;
            this.MinSigLevel.Location = new System.Drawing.Point(6, 19);
            this.MinSigLevel.MaxVal = 100D;
            this.MinSigLevel.MinVal = -200D;
            this.MinSigLevel.Name = "MinSigLevel";
            this.MinSigLevel.Size = new System.Drawing.Size(381, 21);
            this.MinSigLevel.TabIndex = 0;
            this.MinSigLevel.UndefOK = false;
            this.MinSigLevel.UnitsString = "dBm";
            this.MinSigLevel.Value = -100D;
            this.MinSigLevel.Leave += new System.EventHandler(this.UserUpdateLevelEditBox);
            // 
            // InputSignalGroupBox
            // 
            this.InputSignalGroupBox.Controls.Add(this.SignalAmp);
            this.InputSignalGroupBox.Controls.Add(this.SignalFreq);
            this.InputSignalGroupBox.Location = new System.Drawing.Point(8, 6);
            this.InputSignalGroupBox.Name = "InputSignalGroupBox";
            this.InputSignalGroupBox.Size = new System.Drawing.Size(400, 77);
            this.InputSignalGroupBox.TabIndex = 12;
            this.InputSignalGroupBox.TabStop = false;
            this.InputSignalGroupBox.Text = "Input Signal";
            // 
            // SignalAmp
            // 
            this.SignalAmp.CanGrow = false;
            this.SignalAmp.ControlName = "Amplitude:";
            this.SignalAmp.dec_digits = 2;
            this.SignalAmp.InfOK = false;
            this.SignalAmp.Location = new System.Drawing.Point(6, 46);
            this.SignalAmp.MaxVal = 100D;
            this.SignalAmp.MinVal = -200D;
            this.SignalAmp.Name = "SignalAmp";
            this.SignalAmp.Size = new System.Drawing.Size(381, 21);
            this.SignalAmp.TabIndex = 1;
            this.SignalAmp.UndefOK = false;
            this.SignalAmp.UnitsString = "dBm";
            this.SignalAmp.Value = -50D;
            this.SignalAmp.Leave += new System.EventHandler(this.UserUpdateLevelEditBox);
            // 
            // SignalFreq
            // 
            this.SignalFreq.CanGrow = true;
            this.SignalFreq.ControlName = "Frequency:";
            this.SignalFreq.dec_digits = 3;
            this.SignalFreq.InfOK = false;
            this.SignalFreq.Location = new System.Drawing.Point(6, 19);
            this.SignalFreq.MaxVal = 10000000000D;
            this.SignalFreq.MinVal = 0D;
            this.SignalFreq.Name = "SignalFreq";
            this.SignalFreq.Size = new System.Drawing.Size(381, 21);
            this.SignalFreq.TabIndex = 0;
            this.SignalFreq.UndefOK = false;
            this.SignalFreq.UnitsString = "Hz";
            this.SignalFreq.Value = 10000000D;
            // 
            // AnalogModTab
            // 
            this.AnalogModTab.Controls.Add(this.groupBox1);
            this.AnalogModTab.Location = new System.Drawing.Point(4, 22);
            this.AnalogModTab.Name = "AnalogModTab";
            this.AnalogModTab.Padding = new System.Windows.Forms.Padding(3);
            this.AnalogModTab.Size = new System.Drawing.Size(589, 173);
            this.AnalogModTab.TabIndex = 1;
            this.AnalogModTab.Text = "Analog Modulation";
            this.AnalogModTab.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ModLabel);
            this.groupBox1.Controls.Add(this.DSBBtn);
            this.groupBox1.Controls.Add(this.LSBBtn);
            this.groupBox1.Controls.Add(this.USBBtn);
            this.groupBox1.Controls.Add(this.FMBtn);
            this.groupBox1.Controls.Add(this.AMBtn);
            this.groupBox1.Controls.Add(this.PMBtn);
            this.groupBox1.Controls.Add(this.PeakAngle);
            this.groupBox1.Controls.Add(this.PeakDev);
            this.groupBox1.Controls.Add(this.ModDepth);
            this.groupBox1.Controls.Add(this.ModFreq);
            this.groupBox1.Location = new System.Drawing.Point(8, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(479, 161);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Analog Modulation";
            // 
            // ModLabel
            // 
            this.ModLabel.AutoSize = true;
            this.ModLabel.Location = new System.Drawing.Point(6, 23);
            this.ModLabel.Name = "ModLabel";
            this.ModLabel.Size = new System.Drawing.Size(86, 13);
            this.ModLabel.TabIndex = 10;
            this.ModLabel.Text = "Modulation Type";
            // 
            // DSBBtn
            // 
            this.DSBBtn.AutoSize = true;
            this.DSBBtn.Location = new System.Drawing.Point(207, 138);
            this.DSBBtn.Name = "DSBBtn";
            this.DSBBtn.Size = new System.Drawing.Size(47, 17);
            this.DSBBtn.TabIndex = 9;
            this.DSBBtn.Text = "DSB";
            this.DSBBtn.UseVisualStyleBackColor = true;
            this.DSBBtn.Click += new System.EventHandler(this.DSBBtn_Click);
            // 
            // LSBBtn
            // 
            this.LSBBtn.AutoSize = true;
            this.LSBBtn.Location = new System.Drawing.Point(156, 138);
            this.LSBBtn.Name = "LSBBtn";
            this.LSBBtn.Size = new System.Drawing.Size(45, 17);
            this.LSBBtn.TabIndex = 8;
            this.LSBBtn.Text = "LSB";
            this.LSBBtn.UseVisualStyleBackColor = true;
            this.LSBBtn.Click += new System.EventHandler(this.LSBBtn_Click);
            // 
            // USBBtn
            // 
            this.USBBtn.AutoSize = true;
            this.USBBtn.Location = new System.Drawing.Point(103, 138);
            this.USBBtn.Name = "USBBtn";
            this.USBBtn.Size = new System.Drawing.Size(47, 17);
            this.USBBtn.TabIndex = 7;
            this.USBBtn.Text = "USB";
            this.USBBtn.UseVisualStyleBackColor = true;
            this.USBBtn.Click += new System.EventHandler(this.USBBtn_Click);
            // 
            // FMBtn
            // 
            this.FMBtn.AutoSize = true;
            this.FMBtn.Location = new System.Drawing.Point(6, 73);
            this.FMBtn.Name = "FMBtn";
            this.FMBtn.Size = new System.Drawing.Size(75, 17);
            this.FMBtn.TabIndex = 6;
            this.FMBtn.Text = "Frequency";
            this.FMBtn.UseVisualStyleBackColor = true;
            this.FMBtn.Click += new System.EventHandler(this.FMBtn_Click);
            // 
            // AMBtn
            // 
            this.AMBtn.AutoSize = true;
            this.AMBtn.Checked = true;
            this.AMBtn.Location = new System.Drawing.Point(6, 46);
            this.AMBtn.Name = "AMBtn";
            this.AMBtn.Size = new System.Drawing.Size(71, 17);
            this.AMBtn.TabIndex = 5;
            this.AMBtn.TabStop = true;
            this.AMBtn.Text = "Amplitude";
            this.AMBtn.UseVisualStyleBackColor = true;
            this.AMBtn.Click += new System.EventHandler(this.AMBtn_Click);
            // 
            // PMBtn
            // 
            this.PMBtn.AutoSize = true;
            this.PMBtn.Enabled = false;
            this.PMBtn.Location = new System.Drawing.Point(6, 100);
            this.PMBtn.Name = "PMBtn";
            this.PMBtn.Size = new System.Drawing.Size(55, 17);
            this.PMBtn.TabIndex = 4;
            this.PMBtn.Text = "Phase";
            this.PMBtn.UseVisualStyleBackColor = true;
            this.PMBtn.Visible = false;
            this.PMBtn.Click += new System.EventHandler(this.PMBtn_Click);
            // 
            // PeakAngle
            // 
            this.PeakAngle.CanGrow = false;
            this.PeakAngle.ControlName = "Peak Angle:";
            this.PeakAngle.dec_digits = 3;
            this.PeakAngle.Enabled = false;
            this.PeakAngle.InfOK = false;
            this.PeakAngle.Location = new System.Drawing.Point(103, 100);
            this.PeakAngle.MaxVal = 180D;
            this.PeakAngle.MinVal = 0.001D;
            this.PeakAngle.Name = "PeakAngle";
            this.PeakAngle.Size = new System.Drawing.Size(381, 21);
            this.PeakAngle.TabIndex = 3;
            this.PeakAngle.UndefOK = false;
            this.PeakAngle.UnitsString = "deg";
            this.PeakAngle.Value = 5D;
            this.PeakAngle.Visible = false;
            this.PeakAngle.Leave += new System.EventHandler(this.ModulateClick);
            // 
            // PeakDev
            // 
            this.PeakDev.CanGrow = false;
            this.PeakDev.ControlName = "Peak Dev:";
            this.PeakDev.dec_digits = 3;
            this.PeakDev.InfOK = false;
            this.PeakDev.Location = new System.Drawing.Point(103, 73);
            this.PeakDev.MaxVal = 100000000D;
            this.PeakDev.MinVal = 1D;
            this.PeakDev.Name = "PeakDev";
            this.PeakDev.Size = new System.Drawing.Size(381, 21);
            this.PeakDev.TabIndex = 2;
            this.PeakDev.UndefOK = false;
            this.PeakDev.UnitsString = "Hz";
            this.PeakDev.Value = 5000D;
            this.PeakDev.Leave += new System.EventHandler(this.ModulateClick);
            // 
            // ModDepth
            // 
            this.ModDepth.CanGrow = false;
            this.ModDepth.ControlName = "Mod Depth:";
            this.ModDepth.dec_digits = 2;
            this.ModDepth.InfOK = false;
            this.ModDepth.Location = new System.Drawing.Point(103, 46);
            this.ModDepth.MaxVal = 100D;
            this.ModDepth.MinVal = 0D;
            this.ModDepth.Name = "ModDepth";
            this.ModDepth.Size = new System.Drawing.Size(381, 21);
            this.ModDepth.TabIndex = 1;
            this.ModDepth.UndefOK = false;
            this.ModDepth.UnitsString = "%";
            this.ModDepth.Value = 30D;
            this.ModDepth.Leave += new System.EventHandler(this.ModulateClick);
            // 
            // ModFreq
            // 
            this.ModFreq.CanGrow = false;
            this.ModFreq.ControlName = "Mod Freq:";
            this.ModFreq.dec_digits = 3;
            this.ModFreq.InfOK = false;
            this.ModFreq.Location = new System.Drawing.Point(103, 19);
            this.ModFreq.MaxVal = 100000000D;
            this.ModFreq.MinVal = 0.1D;
            this.ModFreq.Name = "ModFreq";
            this.ModFreq.Size = new System.Drawing.Size(381, 21);
            this.ModFreq.TabIndex = 0;
            this.ModFreq.UndefOK = false;
            this.ModFreq.UnitsString = "Hz";
            this.ModFreq.Value = 1000D;
            this.ModFreq.Leave += new System.EventHandler(this.ModulateClick);
            // 
            // DigModTab
            // 
            this.DigModTab.Controls.Add(this.groupBox2);
            this.DigModTab.Location = new System.Drawing.Point(4, 22);
            this.DigModTab.Name = "DigModTab";
            this.DigModTab.Padding = new System.Windows.Forms.Padding(3);
            this.DigModTab.Size = new System.Drawing.Size(589, 173);
            this.DigModTab.TabIndex = 2;
            this.DigModTab.Text = "Digital Modulation";
            this.DigModTab.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.BPSKBtn);
            this.groupBox2.Controls.Add(this.FSKBtn);
            this.groupBox2.Controls.Add(this.QPSKBtn);
            this.groupBox2.Controls.Add(this.DataDev);
            this.groupBox2.Controls.Add(this.DataRate);
            this.groupBox2.Location = new System.Drawing.Point(8, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(479, 161);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Digital Modulation";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 13);
            this.label1.TabIndex = 18;
            this.label1.Text = "Modulation Type";
            // 
            // BPSKBtn
            // 
            this.BPSKBtn.AutoSize = true;
            this.BPSKBtn.Location = new System.Drawing.Point(6, 73);
            this.BPSKBtn.Name = "BPSKBtn";
            this.BPSKBtn.Size = new System.Drawing.Size(53, 17);
            this.BPSKBtn.TabIndex = 17;
            this.BPSKBtn.TabStop = true;
            this.BPSKBtn.Text = "BPSK";
            this.BPSKBtn.UseVisualStyleBackColor = true;
            this.BPSKBtn.Click += new System.EventHandler(this.BPSKBtn_Click);
            // 
            // FSKBtn
            // 
            this.FSKBtn.AutoSize = true;
            this.FSKBtn.Location = new System.Drawing.Point(6, 46);
            this.FSKBtn.Name = "FSKBtn";
            this.FSKBtn.Size = new System.Drawing.Size(45, 17);
            this.FSKBtn.TabIndex = 16;
            this.FSKBtn.TabStop = true;
            this.FSKBtn.Text = "FSK";
            this.FSKBtn.UseVisualStyleBackColor = true;
            this.FSKBtn.Click += new System.EventHandler(this.FSKBtn_Click);
            // 
            // QPSKBtn
            // 
            this.QPSKBtn.AutoSize = true;
            this.QPSKBtn.Location = new System.Drawing.Point(6, 100);
            this.QPSKBtn.Name = "QPSKBtn";
            this.QPSKBtn.Size = new System.Drawing.Size(54, 17);
            this.QPSKBtn.TabIndex = 15;
            this.QPSKBtn.TabStop = true;
            this.QPSKBtn.Text = "QPSK";
            this.QPSKBtn.UseVisualStyleBackColor = true;
            this.QPSKBtn.Click += new System.EventHandler(this.QPSKBtn_Click);
            // 
            // DataDev
            // 
            this.DataDev.CanGrow = false;
            this.DataDev.ControlName = "Peak Dev:";
            this.DataDev.dec_digits = 3;
            this.DataDev.InfOK = false;
            this.DataDev.Location = new System.Drawing.Point(103, 46);
            this.DataDev.MaxVal = 100000000D;
            this.DataDev.MinVal = 1D;
            this.DataDev.Name = "DataDev";
            this.DataDev.Size = new System.Drawing.Size(381, 21);
            this.DataDev.TabIndex = 12;
            this.DataDev.UndefOK = false;
            this.DataDev.UnitsString = "Hz";
            this.DataDev.Value = 7500D;
            this.DataDev.Leave += new System.EventHandler(this.ModulateClick);
            // 
            // DataRate
            // 
            this.DataRate.CanGrow = false;
            this.DataRate.ControlName = "Data Rate:";
            this.DataRate.dec_digits = 3;
            this.DataRate.InfOK = false;
            this.DataRate.Location = new System.Drawing.Point(103, 19);
            this.DataRate.MaxVal = 100000000D;
            this.DataRate.MinVal = 1D;
            this.DataRate.Name = "DataRate";
            this.DataRate.Size = new System.Drawing.Size(381, 21);
            this.DataRate.TabIndex = 11;
            this.DataRate.UndefOK = false;
            this.DataRate.UnitsString = "baud";
            this.DataRate.Value = 10000D;
            this.DataRate.Leave += new System.EventHandler(this.ModulateClick);
            // 
            // OKBtn
            // 
            this.OKBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OKBtn.Location = new System.Drawing.Point(513, 28);
            this.OKBtn.Name = "OKBtn";
            this.OKBtn.Size = new System.Drawing.Size(75, 23);
            this.OKBtn.TabIndex = 21;
            this.OKBtn.Text = "OK";
            this.OKBtn.UseVisualStyleBackColor = true;
            // 
            // CancelBtn
            // 
            this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelBtn.Location = new System.Drawing.Point(513, 57);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new System.Drawing.Size(75, 23);
            this.CancelBtn.TabIndex = 20;
            this.CancelBtn.Text = "Cancel";
            this.CancelBtn.UseVisualStyleBackColor = true;
            // 
            // HelpBtn
            // 
            this.HelpBtn.Location = new System.Drawing.Point(513, 86);
            this.HelpBtn.Name = "HelpBtn";
            this.HelpBtn.Size = new System.Drawing.Size(75, 23);
            this.HelpBtn.TabIndex = 19;
            this.HelpBtn.Text = "Help";
            this.HelpBtn.UseVisualStyleBackColor = true;
            this.HelpBtn.Click += new System.EventHandler(this.HelpBtn_Click);
            // 
            // InputSignalForm
            // 
            this.AcceptButton = this.OKBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(597, 199);
            this.Controls.Add(this.OKBtn);
            this.Controls.Add(this.CancelBtn);
            this.Controls.Add(this.HelpBtn);
            this.Controls.Add(this.SignalTabs);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "InputSignalForm";
            this.Text = "Unmodulated Signal";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InputSignalForm_FormClosing);
            this.Load += new System.EventHandler(this.InputSignalForm_Load);
            this.SignalTabs.ResumeLayout(false);
            this.CarrierTab.ResumeLayout(false);
            this.CarrierTab.PerformLayout();
            this.SignalRangeGroupBox.ResumeLayout(false);
            this.InputSignalGroupBox.ResumeLayout(false);
            this.AnalogModTab.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.DigModTab.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl SignalTabs;
        private System.Windows.Forms.TabPage CarrierTab;
        private System.Windows.Forms.GroupBox SignalRangeGroupBox;
        private NumericalControls.FltEdit MaxSigLevel;
        private NumericalControls.FltEdit MinSigLevel;
        private System.Windows.Forms.GroupBox InputSignalGroupBox;
        private NumericalControls.FltEdit SignalAmp;
        private NumericalControls.FltEdit SignalFreq;
        private System.Windows.Forms.TabPage AnalogModTab;
        protected System.Windows.Forms.Button ToggleUnitsBtn;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton DSBBtn;
        private System.Windows.Forms.RadioButton LSBBtn;
        private System.Windows.Forms.RadioButton USBBtn;
        private System.Windows.Forms.RadioButton FMBtn;
        private System.Windows.Forms.RadioButton AMBtn;
        private System.Windows.Forms.RadioButton PMBtn;
        private NumericalControls.FltEdit PeakAngle;
        private NumericalControls.FltEdit PeakDev;
        private NumericalControls.FltEdit ModDepth;
        private NumericalControls.FltEdit ModFreq;
        private System.Windows.Forms.Label ModLabel;
        private System.Windows.Forms.CheckBox ModulateCheckBox;
        private System.Windows.Forms.TabPage DigModTab;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton BPSKBtn;
        private System.Windows.Forms.RadioButton FSKBtn;
        private System.Windows.Forms.RadioButton QPSKBtn;
        private NumericalControls.FltEdit DataDev;
        private NumericalControls.FltEdit DataRate;
        protected System.Windows.Forms.Button OKBtn;
        protected System.Windows.Forms.Button CancelBtn;
        protected System.Windows.Forms.Button HelpBtn;
    }
}
