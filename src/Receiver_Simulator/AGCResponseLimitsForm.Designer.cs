namespace Receiver_Simulator
{
    partial class AGCResponseLimitsForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.OKBtn = new System.Windows.Forms.Button();
            this.CancelBtn = new System.Windows.Forms.Button();
            this.HelpBtn = new System.Windows.Forms.Button();
            this.TraceGroupBox = new System.Windows.Forms.GroupBox();
            this.DemodulatorRadioButton = new System.Windows.Forms.RadioButton();
            this.AGCVoltageButton = new System.Windows.Forms.RadioButton();
            this.FinalTimeEdit = new NumericalControls.FltEdit();
            this.FinalLevelEdit = new NumericalControls.FltEdit();
            this.InitialLevelEdit = new NumericalControls.FltEdit();
            this.NoiseCheckBox = new System.Windows.Forms.CheckBox();
            this.TraceGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // OKBtn
            // 
            this.OKBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.OKBtn.Location = new System.Drawing.Point(406, 80);
            this.OKBtn.Name = "OKBtn";
            this.OKBtn.Size = new System.Drawing.Size(75, 23);
            this.OKBtn.TabIndex = 4;
            this.OKBtn.Text = "OK";
            this.OKBtn.UseVisualStyleBackColor = true;
            this.OKBtn.Click += new System.EventHandler(this.OKBtn_Click);
            // 
            // CancelBtn
            // 
            this.CancelBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CancelBtn.Location = new System.Drawing.Point(406, 109);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new System.Drawing.Size(75, 23);
            this.CancelBtn.TabIndex = 5;
            this.CancelBtn.Text = "Cancel";
            this.CancelBtn.UseVisualStyleBackColor = true;
            this.CancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
            // 
            // HelpBtn
            // 
            this.HelpBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.HelpBtn.Location = new System.Drawing.Point(406, 138);
            this.HelpBtn.Name = "HelpBtn";
            this.HelpBtn.Size = new System.Drawing.Size(75, 23);
            this.HelpBtn.TabIndex = 6;
            this.HelpBtn.Text = "Help";
            this.HelpBtn.UseVisualStyleBackColor = true;
            this.HelpBtn.Click += new System.EventHandler(this.HelpBtn_Click);
            // 
            // TraceGroupBox
            // 
            this.TraceGroupBox.Controls.Add(this.DemodulatorRadioButton);
            this.TraceGroupBox.Controls.Add(this.AGCVoltageButton);
            this.TraceGroupBox.Location = new System.Drawing.Point(13, 95);
            this.TraceGroupBox.Name = "TraceGroupBox";
            this.TraceGroupBox.Size = new System.Drawing.Size(148, 71);
            this.TraceGroupBox.TabIndex = 7;
            this.TraceGroupBox.TabStop = false;
            this.TraceGroupBox.Text = "Trace";
            // 
            // DemodulatorRadioButton
            // 
            this.DemodulatorRadioButton.AutoSize = true;
            this.DemodulatorRadioButton.Location = new System.Drawing.Point(6, 43);
            this.DemodulatorRadioButton.Name = "DemodulatorRadioButton";
            this.DemodulatorRadioButton.Size = new System.Drawing.Size(120, 17);
            this.DemodulatorRadioButton.TabIndex = 1;
            this.DemodulatorRadioButton.TabStop = true;
            this.DemodulatorRadioButton.Text = "Demodulator Output";
            this.DemodulatorRadioButton.UseVisualStyleBackColor = true;
            // 
            // AGCVoltageButton
            // 
            this.AGCVoltageButton.AutoSize = true;
            this.AGCVoltageButton.Location = new System.Drawing.Point(7, 20);
            this.AGCVoltageButton.Name = "AGCVoltageButton";
            this.AGCVoltageButton.Size = new System.Drawing.Size(86, 17);
            this.AGCVoltageButton.TabIndex = 0;
            this.AGCVoltageButton.TabStop = true;
            this.AGCVoltageButton.Text = "AGC Voltage";
            this.AGCVoltageButton.UseVisualStyleBackColor = true;
            // 
            // FinalTimeEdit
            // 
            this.FinalTimeEdit.CanGrow = false;
            this.FinalTimeEdit.ControlName = "Final Time:";
            this.FinalTimeEdit.dec_digits = 2;
            this.FinalTimeEdit.InfOK = false;
            this.FinalTimeEdit.Location = new System.Drawing.Point(13, 67);
            this.FinalTimeEdit.MaxVal = 100D;
            this.FinalTimeEdit.MinVal = 0.001D;
            this.FinalTimeEdit.Name = "FinalTimeEdit";
            this.FinalTimeEdit.Size = new System.Drawing.Size(381, 21);
            this.FinalTimeEdit.TabIndex = 2;
            this.FinalTimeEdit.UndefOK = true;
            this.FinalTimeEdit.UnitsString = "sec";
            this.FinalTimeEdit.Value = 0.1D;
            // 
            // FinalLevelEdit
            // 
            this.FinalLevelEdit.CanGrow = false;
            this.FinalLevelEdit.ControlName = "Final Level:";
            this.FinalLevelEdit.dec_digits = 2;
            this.FinalLevelEdit.InfOK = false;
            this.FinalLevelEdit.Location = new System.Drawing.Point(13, 40);
            this.FinalLevelEdit.MaxVal = 30D;
            this.FinalLevelEdit.MinVal = -200D;
            this.FinalLevelEdit.Name = "FinalLevelEdit";
            this.FinalLevelEdit.Size = new System.Drawing.Size(381, 21);
            this.FinalLevelEdit.TabIndex = 1;
            this.FinalLevelEdit.UndefOK = true;
            this.FinalLevelEdit.UnitsString = "dBm";
            this.FinalLevelEdit.Value = -100D;
            this.FinalLevelEdit.Leave += new System.EventHandler(this.FinalLevelEdit_Leave);
            // 
            // InitialLevelEdit
            // 
            this.InitialLevelEdit.CanGrow = false;
            this.InitialLevelEdit.ControlName = "Initial Level:";
            this.InitialLevelEdit.dec_digits = 2;
            this.InitialLevelEdit.InfOK = false;
            this.InitialLevelEdit.Location = new System.Drawing.Point(13, 13);
            this.InitialLevelEdit.MaxVal = 30D;
            this.InitialLevelEdit.MinVal = -200D;
            this.InitialLevelEdit.Name = "InitialLevelEdit";
            this.InitialLevelEdit.Size = new System.Drawing.Size(381, 21);
            this.InitialLevelEdit.TabIndex = 0;
            this.InitialLevelEdit.UndefOK = true;
            this.InitialLevelEdit.UnitsString = "dBm";
            this.InitialLevelEdit.Value = -100D;
            this.InitialLevelEdit.Leave += new System.EventHandler(this.InitialLevelEdit_Leave);
            // 
            // NoiseCheckBox
            // 
            this.NoiseCheckBox.AutoSize = true;
            this.NoiseCheckBox.Checked = true;
            this.NoiseCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.NoiseCheckBox.Location = new System.Drawing.Point(191, 114);
            this.NoiseCheckBox.Name = "NoiseCheckBox";
            this.NoiseCheckBox.Size = new System.Drawing.Size(91, 17);
            this.NoiseCheckBox.TabIndex = 8;
            this.NoiseCheckBox.Text = "Include Noise";
            this.NoiseCheckBox.UseVisualStyleBackColor = true;
            // 
            // AGCResponseLimitsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(493, 173);
            this.Controls.Add(this.NoiseCheckBox);
            this.Controls.Add(this.TraceGroupBox);
            this.Controls.Add(this.OKBtn);
            this.Controls.Add(this.CancelBtn);
            this.Controls.Add(this.HelpBtn);
            this.Controls.Add(this.FinalTimeEdit);
            this.Controls.Add(this.FinalLevelEdit);
            this.Controls.Add(this.InitialLevelEdit);
            this.Name = "AGCResponseLimitsForm";
            this.Text = "AGC Response Limits";
            this.Activated += new System.EventHandler(this.AGCResponseLimitsForm_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AGCResponseLimitsForm_FormClosing);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.AGCResponseLimitsForm_MouseMove);
            this.TraceGroupBox.ResumeLayout(false);
            this.TraceGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private NumericalControls.FltEdit InitialLevelEdit;
        private NumericalControls.FltEdit FinalLevelEdit;
        private NumericalControls.FltEdit FinalTimeEdit;
        protected System.Windows.Forms.Button OKBtn;
        protected System.Windows.Forms.Button CancelBtn;
        protected System.Windows.Forms.Button HelpBtn;
        private System.Windows.Forms.GroupBox TraceGroupBox;
        private System.Windows.Forms.RadioButton DemodulatorRadioButton;
        private System.Windows.Forms.RadioButton AGCVoltageButton;
        private System.Windows.Forms.CheckBox NoiseCheckBox;

    }
}
