namespace Receiver_Simulator
{
    partial class AttnCalcForm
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
            this.CircuitPanel = new System.Windows.Forms.Panel();
            this.OKBtn = new System.Windows.Forms.Button();
            this.HelpBtn = new System.Windows.Forms.Button();
            this.RaLabel = new System.Windows.Forms.Label();
            this.RaValue = new System.Windows.Forms.Label();
            this.RbValue = new System.Windows.Forms.Label();
            this.RbLabel = new System.Windows.Forms.Label();
            this.RcValue = new System.Windows.Forms.Label();
            this.RcLabel = new System.Windows.Forms.Label();
            this.TypeLabel = new System.Windows.Forms.Label();
            this.InterfaceBox = new System.Windows.Forms.GroupBox();
            this.DiffRadioBtn = new System.Windows.Forms.RadioButton();
            this.SERadioBtn = new System.Windows.Forms.RadioButton();
            this.PiAttnRadioBtn = new System.Windows.Forms.RadioButton();
            this.TAttnRadioBtn = new System.Windows.Forms.RadioButton();
            this.ConfigBox = new System.Windows.Forms.GroupBox();
            this.Attn = new NumericalControls.FltEdit();
            this.Zl = new NumericalControls.FltEdit();
            this.Zs = new NumericalControls.FltEdit();
            this.InterfaceBox.SuspendLayout();
            this.ConfigBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // CircuitPanel
            // 
            this.CircuitPanel.BackgroundImage = Receiver_Simulator.Properties.Resources.Pi_Atten;
            this.CircuitPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CircuitPanel.Location = new System.Drawing.Point(16, 12);
            this.CircuitPanel.Name = "CircuitPanel";
            this.CircuitPanel.Size = new System.Drawing.Size(267, 184);
            this.CircuitPanel.TabIndex = 0;
            // 
            // OKBtn
            // 
            this.OKBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.OKBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OKBtn.Location = new System.Drawing.Point(398, 241);
            this.OKBtn.Name = "OKBtn";
            this.OKBtn.Size = new System.Drawing.Size(75, 23);
            this.OKBtn.TabIndex = 4;
            this.OKBtn.Text = "OK";
            this.OKBtn.UseVisualStyleBackColor = true;
            // 
            // HelpBtn
            // 
            this.HelpBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.HelpBtn.Location = new System.Drawing.Point(398, 270);
            this.HelpBtn.Name = "HelpBtn";
            this.HelpBtn.Size = new System.Drawing.Size(75, 23);
            this.HelpBtn.TabIndex = 7;
            this.HelpBtn.Text = "Help";
            this.HelpBtn.UseVisualStyleBackColor = true;
            this.HelpBtn.Click += new System.EventHandler(this.HelpBtn_Click);
            // 
            // RaLabel
            // 
            this.RaLabel.AutoSize = true;
            this.RaLabel.Location = new System.Drawing.Point(295, 16);
            this.RaLabel.Name = "RaLabel";
            this.RaLabel.Size = new System.Drawing.Size(24, 13);
            this.RaLabel.TabIndex = 9;
            this.RaLabel.Text = "Ra:";
            // 
            // RaValue
            // 
            this.RaValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RaValue.Location = new System.Drawing.Point(325, 12);
            this.RaValue.Name = "RaValue";
            this.RaValue.Size = new System.Drawing.Size(96, 20);
            this.RaValue.TabIndex = 10;
            this.RaValue.Text = "R";
            this.RaValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // RbValue
            // 
            this.RbValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RbValue.Location = new System.Drawing.Point(325, 37);
            this.RbValue.Name = "RbValue";
            this.RbValue.Size = new System.Drawing.Size(96, 20);
            this.RbValue.TabIndex = 13;
            this.RbValue.Text = "R";
            this.RbValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // RbLabel
            // 
            this.RbLabel.AutoSize = true;
            this.RbLabel.Location = new System.Drawing.Point(295, 41);
            this.RbLabel.Name = "RbLabel";
            this.RbLabel.Size = new System.Drawing.Size(24, 13);
            this.RbLabel.TabIndex = 12;
            this.RbLabel.Text = "Rb:";
            // 
            // RcValue
            // 
            this.RcValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RcValue.Location = new System.Drawing.Point(325, 62);
            this.RcValue.Name = "RcValue";
            this.RcValue.Size = new System.Drawing.Size(96, 20);
            this.RcValue.TabIndex = 16;
            this.RcValue.Text = "R";
            this.RcValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // RcLabel
            // 
            this.RcLabel.AutoSize = true;
            this.RcLabel.Location = new System.Drawing.Point(295, 66);
            this.RcLabel.Name = "RcLabel";
            this.RcLabel.Size = new System.Drawing.Size(24, 13);
            this.RcLabel.TabIndex = 15;
            this.RcLabel.Text = "Rc:";
            // 
            // TypeLabel
            // 
            this.TypeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TypeLabel.AutoSize = true;
            this.TypeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TypeLabel.Location = new System.Drawing.Point(12, 203);
            this.TypeLabel.Name = "TypeLabel";
            this.TypeLabel.Size = new System.Drawing.Size(151, 20);
            this.TypeLabel.TabIndex = 18;
            this.TypeLabel.Text = "Matched Attenuator";
            // 
            // InterfaceBox
            // 
            this.InterfaceBox.Controls.Add(this.DiffRadioBtn);
            this.InterfaceBox.Controls.Add(this.SERadioBtn);
            this.InterfaceBox.Location = new System.Drawing.Point(298, 85);
            this.InterfaceBox.Name = "InterfaceBox";
            this.InterfaceBox.Size = new System.Drawing.Size(157, 59);
            this.InterfaceBox.TabIndex = 19;
            this.InterfaceBox.TabStop = false;
            this.InterfaceBox.Text = "Interface";
            // 
            // DiffRadioBtn
            // 
            this.DiffRadioBtn.AutoSize = true;
            this.DiffRadioBtn.Location = new System.Drawing.Point(6, 36);
            this.DiffRadioBtn.Name = "DiffRadioBtn";
            this.DiffRadioBtn.Size = new System.Drawing.Size(75, 17);
            this.DiffRadioBtn.TabIndex = 1;
            this.DiffRadioBtn.Text = "Differential";
            this.DiffRadioBtn.UseVisualStyleBackColor = true;
            this.DiffRadioBtn.Click += new System.EventHandler(this.UpdateForm);
            // 
            // SERadioBtn
            // 
            this.SERadioBtn.AutoSize = true;
            this.SERadioBtn.Checked = true;
            this.SERadioBtn.Location = new System.Drawing.Point(6, 18);
            this.SERadioBtn.Name = "SERadioBtn";
            this.SERadioBtn.Size = new System.Drawing.Size(88, 17);
            this.SERadioBtn.TabIndex = 0;
            this.SERadioBtn.TabStop = true;
            this.SERadioBtn.Text = "Single Ended";
            this.SERadioBtn.UseVisualStyleBackColor = true;
            this.SERadioBtn.Click += new System.EventHandler(this.UpdateForm);
            // 
            // PiAttnRadioBtn
            // 
            this.PiAttnRadioBtn.AutoSize = true;
            this.PiAttnRadioBtn.Checked = true;
            this.PiAttnRadioBtn.Location = new System.Drawing.Point(6, 19);
            this.PiAttnRadioBtn.Name = "PiAttnRadioBtn";
            this.PiAttnRadioBtn.Size = new System.Drawing.Size(87, 17);
            this.PiAttnRadioBtn.TabIndex = 0;
            this.PiAttnRadioBtn.TabStop = true;
            this.PiAttnRadioBtn.Text = "PI Attenuator";
            this.PiAttnRadioBtn.UseVisualStyleBackColor = true;
            this.PiAttnRadioBtn.Click += new System.EventHandler(this.UpdateForm);
            // 
            // TAttnRadioBtn
            // 
            this.TAttnRadioBtn.AutoSize = true;
            this.TAttnRadioBtn.Location = new System.Drawing.Point(6, 40);
            this.TAttnRadioBtn.Name = "TAttnRadioBtn";
            this.TAttnRadioBtn.Size = new System.Drawing.Size(84, 17);
            this.TAttnRadioBtn.TabIndex = 1;
            this.TAttnRadioBtn.Text = "T Attenuator";
            this.TAttnRadioBtn.UseVisualStyleBackColor = true;
            this.TAttnRadioBtn.Click += new System.EventHandler(this.UpdateForm);
            // 
            // ConfigBox
            // 
            this.ConfigBox.Controls.Add(this.TAttnRadioBtn);
            this.ConfigBox.Controls.Add(this.PiAttnRadioBtn);
            this.ConfigBox.Location = new System.Drawing.Point(298, 150);
            this.ConfigBox.Name = "ConfigBox";
            this.ConfigBox.Size = new System.Drawing.Size(157, 63);
            this.ConfigBox.TabIndex = 20;
            this.ConfigBox.TabStop = false;
            this.ConfigBox.Text = "Configuration";
            // 
            // Attn
            // 
            this.Attn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Attn.CanGrow = false;
            this.Attn.ControlName = "Attenuation";
            this.Attn.dec_digits = 2;
            this.Attn.InfOK = false;
            this.Attn.Location = new System.Drawing.Point(12, 280);
            this.Attn.MaxVal = 50D;
            this.Attn.MinVal = 0D;
            this.Attn.Name = "Attn";
            this.Attn.Size = new System.Drawing.Size(381, 21);
            this.Attn.TabIndex = 8;
            this.Attn.UndefOK = false;
            this.Attn.UnitsString = "dB";
            this.Attn.Value = 5D;
            this.Attn.Leave += new System.EventHandler(this.UpdateForm);
            // 
            // Zl
            // 
            this.Zl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Zl.CanGrow = false;
            this.Zl.ControlName = "Zl";
            this.Zl.dec_digits = 2;
            this.Zl.InfOK = false;
            this.Zl.Location = new System.Drawing.Point(12, 253);
            this.Zl.MaxVal = 1000000D;
            this.Zl.MinVal = 1D;
            this.Zl.Name = "Zl";
            this.Zl.Size = new System.Drawing.Size(381, 21);
            this.Zl.TabIndex = 6;
            this.Zl.UndefOK = false;
            this.Zl.UnitsString = "ohms";
            this.Zl.Value = 50D;
            this.Zl.Leave += new System.EventHandler(this.UpdateForm);
            // 
            // Zs
            // 
            this.Zs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Zs.CanGrow = false;
            this.Zs.ControlName = "Zs";
            this.Zs.dec_digits = 2;
            this.Zs.InfOK = false;
            this.Zs.Location = new System.Drawing.Point(12, 226);
            this.Zs.MaxVal = 1000000D;
            this.Zs.MinVal = 1D;
            this.Zs.Name = "Zs";
            this.Zs.Size = new System.Drawing.Size(381, 21);
            this.Zs.TabIndex = 5;
            this.Zs.UndefOK = false;
            this.Zs.UnitsString = "ohms";
            this.Zs.Value = 50D;
            this.Zs.Leave += new System.EventHandler(this.UpdateForm);
            // 
            // AttnCalcForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 305);
            this.Controls.Add(this.ConfigBox);
            this.Controls.Add(this.InterfaceBox);
            this.Controls.Add(this.TypeLabel);
            this.Controls.Add(this.RcValue);
            this.Controls.Add(this.RcLabel);
            this.Controls.Add(this.RbValue);
            this.Controls.Add(this.RbLabel);
            this.Controls.Add(this.RaValue);
            this.Controls.Add(this.RaLabel);
            this.Controls.Add(this.Attn);
            this.Controls.Add(this.HelpBtn);
            this.Controls.Add(this.Zl);
            this.Controls.Add(this.Zs);
            this.Controls.Add(this.OKBtn);
            this.Controls.Add(this.CircuitPanel);
            this.MaximizeBox = false;
            this.Name = "AttnCalcForm";
            this.Text = "AttnCalcForm";
            this.InterfaceBox.ResumeLayout(false);
            this.InterfaceBox.PerformLayout();
            this.ConfigBox.ResumeLayout(false);
            this.ConfigBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel CircuitPanel;
        private System.Windows.Forms.Button OKBtn;
        private NumericalControls.FltEdit Zs;
        private NumericalControls.FltEdit Zl;
        private System.Windows.Forms.Button HelpBtn;
        private NumericalControls.FltEdit Attn;
        private System.Windows.Forms.Label RaLabel;
        private System.Windows.Forms.Label RaValue;
        private System.Windows.Forms.Label RbValue;
        private System.Windows.Forms.Label RbLabel;
        private System.Windows.Forms.Label RcValue;
        private System.Windows.Forms.Label RcLabel;
        private System.Windows.Forms.Label TypeLabel;
        private System.Windows.Forms.GroupBox InterfaceBox;
        private System.Windows.Forms.RadioButton DiffRadioBtn;
        private System.Windows.Forms.RadioButton SERadioBtn;
        private System.Windows.Forms.RadioButton PiAttnRadioBtn;
        private System.Windows.Forms.RadioButton TAttnRadioBtn;
        private System.Windows.Forms.GroupBox ConfigBox;
    }
}
