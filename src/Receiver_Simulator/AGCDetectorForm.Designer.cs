namespace Receiver_Simulator
{
  partial class AGCDetectorForm
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support.
    /// </summary>
    private void InitializeComponent()
    {
      this.InCharGroupBox = new System.Windows.Forms.GroupBox();
      this.Zvalue = new System.Windows.Forms.Label();
      this.Zinn = new System.Windows.Forms.Label();
      this.NomVin = new NumericalControls.FltEdit();
      this.NomPin = new NumericalControls.FltEdit();
      this.OutCharGroupBox = new System.Windows.Forms.GroupBox();
      this.GainSlope = new NumericalControls.FltEdit();
      this.MaxVout = new NumericalControls.FltEdit();
      this.MinVout = new NumericalControls.FltEdit();
      this.NomVout = new NumericalControls.FltEdit();
      this.FilterGroupBox = new System.Windows.Forms.GroupBox();
      this.DecayTC = new NumericalControls.FltEdit();
      this.AttackTC = new NumericalControls.FltEdit();
      this.OKBtn = new System.Windows.Forms.Button();
      this.CancelBtn = new System.Windows.Forms.Button();
      this.HelpBtn = new System.Windows.Forms.Button();
      this.FilterTypeGroupBox = new System.Windows.Forms.GroupBox();
      this.IntegratorBtn = new System.Windows.Forms.RadioButton();
      this.RCFilterBtn = new System.Windows.Forms.RadioButton();
      this.DetTypeGroupBox = new System.Windows.Forms.GroupBox();
      this.LogDetBtn = new System.Windows.Forms.RadioButton();
      this.LinearDetBtn = new System.Windows.Forms.RadioButton();
      this.InCharGroupBox.SuspendLayout();
      this.OutCharGroupBox.SuspendLayout();
      this.FilterGroupBox.SuspendLayout();
      this.FilterTypeGroupBox.SuspendLayout();
      this.DetTypeGroupBox.SuspendLayout();
      this.SuspendLayout();
      // 
      // InCharGroupBox
      // 
      this.InCharGroupBox.Controls.Add(this.Zvalue);
      this.InCharGroupBox.Controls.Add(this.Zinn);
      this.InCharGroupBox.Controls.Add(this.NomVin);
      this.InCharGroupBox.Controls.Add(this.NomPin);
      this.InCharGroupBox.Location = new System.Drawing.Point(12, 12);
      this.InCharGroupBox.Name = "InCharGroupBox";
      this.InCharGroupBox.Size = new System.Drawing.Size(402, 100);
      this.InCharGroupBox.TabIndex = 0;
      this.InCharGroupBox.TabStop = false;
      this.InCharGroupBox.Text = "Input Characteristics";
      // 
      // Zvalue
      // 
      this.Zvalue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.Zvalue.Location = new System.Drawing.Point(78, 74);
      this.Zvalue.MaximumSize = new System.Drawing.Size(999, 999);
      this.Zvalue.MinimumSize = new System.Drawing.Size(2, 2);
      this.Zvalue.Name = "Zvalue";
      this.Zvalue.Size = new System.Drawing.Size(100, 20);
      this.Zvalue.TabIndex = 6;
      this.Zvalue.Text = "50 ohm";
      this.Zvalue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // Zinn
      // 
      this.Zinn.AutoSize = true;
      this.Zinn.Location = new System.Drawing.Point(9, 78);
      this.Zinn.Name = "Zinn";
      this.Zinn.Size = new System.Drawing.Size(62, 13);
      this.Zinn.TabIndex = 5;
      this.Zinn.Text = "Demod Zin:";
      // 
      // NomVin
      // 
      this.NomVin.CanGrow = false;
      this.NomVin.ControlName = "Nominal Vin:";
      this.NomVin.dec_digits = 2;
      this.NomVin.InfOK = false;
      this.NomVin.Location = new System.Drawing.Point(6, 46);
      this.NomVin.MaxVal = 100D;
      this.NomVin.MinVal = 1E-06D;
      this.NomVin.Name = "NomVin";
      this.NomVin.Size = new System.Drawing.Size(381, 21);
      this.NomVin.TabIndex = 4;
      this.NomVin.UndefOK = false;
      this.NomVin.UnitsString = "V";
      this.NomVin.Value = 1D;
      this.NomVin.Enter += new System.EventHandler(this.NomVin_Enter);
      this.NomVin.Leave += new System.EventHandler(this.NomVin_Leave);
      // 
      // NomPin
      // 
      this.NomPin.CanGrow = false;
      this.NomPin.ControlName = "Nominal Pin:";
      this.NomPin.dec_digits = 2;
      this.NomPin.InfOK = false;
      this.NomPin.Location = new System.Drawing.Point(6, 19);
      this.NomPin.MaxVal = 50D;
      this.NomPin.MinVal = -50D;
      this.NomPin.Name = "NomPin";
      this.NomPin.Size = new System.Drawing.Size(381, 21);
      this.NomPin.TabIndex = 3;
      this.NomPin.UndefOK = false;
      this.NomPin.UnitsString = "dBm";
      this.NomPin.Value = 0D;
      this.NomPin.Enter += new System.EventHandler(this.NomPin_Enter);
      this.NomPin.Leave += new System.EventHandler(this.NomPin_Leave);
      // 
      // OutCharGroupBox
      // 
      this.OutCharGroupBox.Controls.Add(this.GainSlope);
      this.OutCharGroupBox.Controls.Add(this.MaxVout);
      this.OutCharGroupBox.Controls.Add(this.MinVout);
      this.OutCharGroupBox.Controls.Add(this.NomVout);
      this.OutCharGroupBox.Location = new System.Drawing.Point(12, 118);
      this.OutCharGroupBox.Name = "OutCharGroupBox";
      this.OutCharGroupBox.Size = new System.Drawing.Size(402, 128);
      this.OutCharGroupBox.TabIndex = 1;
      this.OutCharGroupBox.TabStop = false;
      this.OutCharGroupBox.Text = "Output Characteristics";
      // 
      // GainSlope
      // 
      this.GainSlope.CanGrow = false;
      this.GainSlope.ControlName = "Gain Slope";
      this.GainSlope.dec_digits = 2;
      this.GainSlope.Enabled = false;
      this.GainSlope.InfOK = false;
      this.GainSlope.Location = new System.Drawing.Point(6, 100);
      this.GainSlope.MaxVal = 100D;
      this.GainSlope.MinVal = 0.0001D;
      this.GainSlope.Name = "GainSlope";
      this.GainSlope.Size = new System.Drawing.Size(381, 21);
      this.GainSlope.TabIndex = 6;
      this.GainSlope.UndefOK = false;
      this.GainSlope.UnitsString = "V/dB";
      this.GainSlope.Value = 1D;
      // 
      // MaxVout
      // 
      this.MaxVout.CanGrow = false;
      this.MaxVout.ControlName = "Max Vout:";
      this.MaxVout.dec_digits = 2;
      this.MaxVout.InfOK = false;
      this.MaxVout.Location = new System.Drawing.Point(6, 46);
      this.MaxVout.MaxVal = 50D;
      this.MaxVout.MinVal = 0.001D;
      this.MaxVout.Name = "MaxVout";
      this.MaxVout.Size = new System.Drawing.Size(381, 21);
      this.MaxVout.TabIndex = 5;
      this.MaxVout.UndefOK = false;
      this.MaxVout.UnitsString = "V";
      this.MaxVout.Value = 10D;
      // 
      // MinVout
      // 
      this.MinVout.CanGrow = false;
      this.MinVout.ControlName = "Min Vout:";
      this.MinVout.dec_digits = 2;
      this.MinVout.InfOK = false;
      this.MinVout.Location = new System.Drawing.Point(6, 73);
      this.MinVout.MaxVal = 0D;
      this.MinVout.MinVal = -50D;
      this.MinVout.Name = "MinVout";
      this.MinVout.Size = new System.Drawing.Size(381, 21);
      this.MinVout.TabIndex = 4;
      this.MinVout.UndefOK = false;
      this.MinVout.UnitsString = "V";
      this.MinVout.Value = 0D;
      this.MinVout.Leave += new System.EventHandler(this.MinVout_Leave);
      // 
      // NomVout
      // 
      this.NomVout.CanGrow = false;
      this.NomVout.ControlName = "Nominal Vout:";
      this.NomVout.dec_digits = 2;
      this.NomVout.InfOK = false;
      this.NomVout.Location = new System.Drawing.Point(6, 19);
      this.NomVout.MaxVal = 50D;
      this.NomVout.MinVal = 0.001D;
      this.NomVout.Name = "NomVout";
      this.NomVout.Size = new System.Drawing.Size(381, 21);
      this.NomVout.TabIndex = 3;
      this.NomVout.UndefOK = false;
      this.NomVout.UnitsString = "V";
      this.NomVout.Value = 1D;
      this.NomVout.Leave += new System.EventHandler(this.NomVout_Leave);
      // 
      // FilterGroupBox
      // 
      this.FilterGroupBox.Controls.Add(this.DecayTC);
      this.FilterGroupBox.Controls.Add(this.AttackTC);
      this.FilterGroupBox.Location = new System.Drawing.Point(12, 252);
      this.FilterGroupBox.Name = "FilterGroupBox";
      this.FilterGroupBox.Size = new System.Drawing.Size(402, 74);
      this.FilterGroupBox.TabIndex = 2;
      this.FilterGroupBox.TabStop = false;
      this.FilterGroupBox.Text = "Filter Characteristics";
      // 
      // DecayTC
      // 
      this.DecayTC.CanGrow = false;
      this.DecayTC.ControlName = "Decay TC:";
      this.DecayTC.dec_digits = 2;
      this.DecayTC.InfOK = false;
      this.DecayTC.Location = new System.Drawing.Point(6, 46);
      this.DecayTC.MaxVal = 1000D;
      this.DecayTC.MinVal = 1E-12D;
      this.DecayTC.Name = "DecayTC";
      this.DecayTC.Size = new System.Drawing.Size(381, 21);
      this.DecayTC.TabIndex = 1;
      this.DecayTC.UndefOK = false;
      this.DecayTC.UnitsString = "sec";
      this.DecayTC.Value = 0.001D;
      // 
      // AttackTC
      // 
      this.AttackTC.CanGrow = false;
      this.AttackTC.ControlName = "Attack TC:";
      this.AttackTC.dec_digits = 2;
      this.AttackTC.InfOK = false;
      this.AttackTC.Location = new System.Drawing.Point(6, 19);
      this.AttackTC.MaxVal = 1000D;
      this.AttackTC.MinVal = 1E-12D;
      this.AttackTC.Name = "AttackTC";
      this.AttackTC.Size = new System.Drawing.Size(381, 21);
      this.AttackTC.TabIndex = 0;
      this.AttackTC.UndefOK = false;
      this.AttackTC.UnitsString = "sec";
      this.AttackTC.Value = 0.001D;
      // 
      // OKBtn
      // 
      this.OKBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.OKBtn.Location = new System.Drawing.Point(430, 22);
      this.OKBtn.Name = "OKBtn";
      this.OKBtn.Size = new System.Drawing.Size(75, 23);
      this.OKBtn.TabIndex = 10;
      this.OKBtn.Text = "OK";
      this.OKBtn.UseVisualStyleBackColor = true;
      // 
      // CancelBtn
      // 
      this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.CancelBtn.Location = new System.Drawing.Point(430, 51);
      this.CancelBtn.Name = "CancelBtn";
      this.CancelBtn.Size = new System.Drawing.Size(75, 23);
      this.CancelBtn.TabIndex = 11;
      this.CancelBtn.Text = "Cancel";
      this.CancelBtn.UseVisualStyleBackColor = true;
      // 
      // HelpBtn
      // 
      this.HelpBtn.Location = new System.Drawing.Point(430, 80);
      this.HelpBtn.Name = "HelpBtn";
      this.HelpBtn.Size = new System.Drawing.Size(75, 23);
      this.HelpBtn.TabIndex = 12;
      this.HelpBtn.Text = "Help";
      this.HelpBtn.UseVisualStyleBackColor = true;
      this.HelpBtn.Click += new System.EventHandler(this.HelpBtn_Click);
      // 
      // FilterTypeGroupBox
      // 
      this.FilterTypeGroupBox.Controls.Add(this.IntegratorBtn);
      this.FilterTypeGroupBox.Controls.Add(this.RCFilterBtn);
      this.FilterTypeGroupBox.Location = new System.Drawing.Point(420, 252);
      this.FilterTypeGroupBox.Name = "FilterTypeGroupBox";
      this.FilterTypeGroupBox.Size = new System.Drawing.Size(100, 74);
      this.FilterTypeGroupBox.TabIndex = 13;
      this.FilterTypeGroupBox.TabStop = false;
      this.FilterTypeGroupBox.Text = "Filter Type";
      // 
      // IntegratorBtn
      // 
      this.IntegratorBtn.AutoSize = true;
      this.IntegratorBtn.Location = new System.Drawing.Point(6, 46);
      this.IntegratorBtn.Name = "IntegratorBtn";
      this.IntegratorBtn.Size = new System.Drawing.Size(70, 17);
      this.IntegratorBtn.TabIndex = 1;
      this.IntegratorBtn.TabStop = true;
      this.IntegratorBtn.Text = "Integrator";
      this.IntegratorBtn.UseVisualStyleBackColor = true;
      // 
      // RCFilterBtn
      // 
      this.RCFilterBtn.AutoSize = true;
      this.RCFilterBtn.Checked = true;
      this.RCFilterBtn.Location = new System.Drawing.Point(6, 19);
      this.RCFilterBtn.Name = "RCFilterBtn";
      this.RCFilterBtn.Size = new System.Drawing.Size(65, 17);
      this.RCFilterBtn.TabIndex = 0;
      this.RCFilterBtn.TabStop = true;
      this.RCFilterBtn.Text = "RC Filter";
      this.RCFilterBtn.UseVisualStyleBackColor = true;
      // 
      // DetTypeGroupBox
      // 
      this.DetTypeGroupBox.Controls.Add(this.LogDetBtn);
      this.DetTypeGroupBox.Controls.Add(this.LinearDetBtn);
      this.DetTypeGroupBox.Location = new System.Drawing.Point(420, 118);
      this.DetTypeGroupBox.Name = "DetTypeGroupBox";
      this.DetTypeGroupBox.Size = new System.Drawing.Size(100, 128);
      this.DetTypeGroupBox.TabIndex = 14;
      this.DetTypeGroupBox.TabStop = false;
      this.DetTypeGroupBox.Text = "Detector Type";
      // 
      // LogDetBtn
      // 
      this.LogDetBtn.AutoSize = true;
      this.LogDetBtn.Location = new System.Drawing.Point(6, 50);
      this.LogDetBtn.Name = "LogDetBtn";
      this.LogDetBtn.Size = new System.Drawing.Size(79, 17);
      this.LogDetBtn.TabIndex = 1;
      this.LogDetBtn.TabStop = true;
      this.LogDetBtn.Text = "Logarithmic";
      this.LogDetBtn.UseVisualStyleBackColor = true;
      this.LogDetBtn.Click += new System.EventHandler(this.DetBtn_Click);
      // 
      // LinearDetBtn
      // 
      this.LinearDetBtn.AutoSize = true;
      this.LinearDetBtn.Checked = true;
      this.LinearDetBtn.Location = new System.Drawing.Point(6, 23);
      this.LinearDetBtn.Name = "LinearDetBtn";
      this.LinearDetBtn.Size = new System.Drawing.Size(54, 17);
      this.LinearDetBtn.TabIndex = 0;
      this.LinearDetBtn.TabStop = true;
      this.LinearDetBtn.Text = "Linear";
      this.LinearDetBtn.UseVisualStyleBackColor = true;
      this.LinearDetBtn.Click += new System.EventHandler(this.DetBtn_Click);
      // 
      // AGCDetectorForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(529, 335);
      this.Controls.Add(this.DetTypeGroupBox);
      this.Controls.Add(this.FilterTypeGroupBox);
      this.Controls.Add(this.OKBtn);
      this.Controls.Add(this.CancelBtn);
      this.Controls.Add(this.HelpBtn);
      this.Controls.Add(this.FilterGroupBox);
      this.Controls.Add(this.OutCharGroupBox);
      this.Controls.Add(this.InCharGroupBox);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.Name = "AGCDetectorForm";
      this.Text = "AGC Detector";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AGCDetectorForm_Closing);
      this.Load += new System.EventHandler(this.AGCDetectorForm_Load);
      this.InCharGroupBox.ResumeLayout(false);
      this.InCharGroupBox.PerformLayout();
      this.OutCharGroupBox.ResumeLayout(false);
      this.FilterGroupBox.ResumeLayout(false);
      this.FilterTypeGroupBox.ResumeLayout(false);
      this.FilterTypeGroupBox.PerformLayout();
      this.DetTypeGroupBox.ResumeLayout(false);
      this.DetTypeGroupBox.PerformLayout();
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.GroupBox InCharGroupBox;
    private NumericalControls.FltEdit NomVin;
    private NumericalControls.FltEdit NomPin;
    private System.Windows.Forms.GroupBox OutCharGroupBox;
    private NumericalControls.FltEdit GainSlope;
    private NumericalControls.FltEdit MaxVout;
    private NumericalControls.FltEdit MinVout;
    private NumericalControls.FltEdit NomVout;
    private System.Windows.Forms.GroupBox FilterGroupBox;
    private NumericalControls.FltEdit DecayTC;
    private NumericalControls.FltEdit AttackTC;
    protected System.Windows.Forms.Button OKBtn;
    protected System.Windows.Forms.Button CancelBtn;
    protected System.Windows.Forms.Button HelpBtn;
    private System.Windows.Forms.GroupBox FilterTypeGroupBox;
    private System.Windows.Forms.RadioButton IntegratorBtn;
    private System.Windows.Forms.RadioButton RCFilterBtn;
    private System.Windows.Forms.GroupBox DetTypeGroupBox;
    private System.Windows.Forms.RadioButton LogDetBtn;
    private System.Windows.Forms.RadioButton LinearDetBtn;
    private System.Windows.Forms.Label Zinn;
    private System.Windows.Forms.Label Zvalue;
  }
}
