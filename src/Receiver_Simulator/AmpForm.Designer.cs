namespace Receiver_Simulator
{
    partial class AmpForm
    {
        private NumericalControls.FltEdit Gain;
        private System.Windows.Forms.Label AttnIDLabel;
        private NumericalControls.FltEdit Isol;
        private NumericalControls.FltEdit Comp;
        private NumericalControls.FltEdit IP3;
        private NumericalControls.FltEdit IP2;
        private NumericalControls.FltEdit NF;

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
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Gain = new NumericalControls.FltEdit();
            this.NF = new NumericalControls.FltEdit();
            this.IP2 = new NumericalControls.FltEdit();
            this.IP3 = new NumericalControls.FltEdit();
            this.Comp = new NumericalControls.FltEdit();
            this.Isol = new NumericalControls.FltEdit();
            this.AttnIDLabel = new System.Windows.Forms.Label();
            this.ElemTabs.SuspendLayout();
            this.ElemCharTab.SuspendLayout();
            this.ImpedanceTab.SuspendLayout();
            this.OutputGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // ElemTabs
            // 
            this.ElemTabs.Size = new System.Drawing.Size(493, 249);
            this.ElemTabs.Click += new System.EventHandler(this.Update_Amp);
            // 
            // ElemCharTab
            // 
            this.ElemCharTab.Controls.Add(this.AttnIDLabel);
            this.ElemCharTab.Controls.Add(this.Isol);
            this.ElemCharTab.Controls.Add(this.Comp);
            this.ElemCharTab.Controls.Add(this.IP3);
            this.ElemCharTab.Controls.Add(this.IP2);
            this.ElemCharTab.Controls.Add(this.NF);
            this.ElemCharTab.Controls.Add(this.Gain);
            this.ElemCharTab.Size = new System.Drawing.Size(485, 223);
            this.ElemCharTab.Controls.SetChildIndex(this.Gain, 0);
            this.ElemCharTab.Controls.SetChildIndex(this.DescEditBox, 0);
            this.ElemCharTab.Controls.SetChildIndex(this.NameEditBox, 0);
            this.ElemCharTab.Controls.SetChildIndex(this.NF, 0);
            this.ElemCharTab.Controls.SetChildIndex(this.IP2, 0);
            this.ElemCharTab.Controls.SetChildIndex(this.IP3, 0);
            this.ElemCharTab.Controls.SetChildIndex(this.Comp, 0);
            this.ElemCharTab.Controls.SetChildIndex(this.Isol, 0);
            this.ElemCharTab.Controls.SetChildIndex(this.AttnIDLabel, 0);
            // 
            // HelpBtn
            // 
            this.HelpBtn.Location = new System.Drawing.Point(406, 214);
            this.HelpBtn.Click += new System.EventHandler(this.HelpBtn_Click);
            // 
            // CancelBtn
            // 
            this.CancelBtn.Location = new System.Drawing.Point(406, 185);
            // 
            // OKBtn
            // 
            this.OKBtn.Location = new System.Drawing.Point(406, 156);
            // 
            // Av
            // 
            this.Av.Leave += new System.EventHandler(this.Update_Amp);
            // 
            // Zload
            // 
            this.Zload.Leave += new System.EventHandler(this.Update_Amp);
            // 
            // Zin
            // 
            this.Zin.Leave += new System.EventHandler(this.Update_Amp);
            // 
            // Gain
            // 
            this.Gain.CanGrow = false;
            this.Gain.ControlName = "Gain";
            this.Gain.dec_digits = ((short)(2));
            this.Gain.InfOK = false;
            this.Gain.Location = new System.Drawing.Point(8, 58);
            this.Gain.MaxVal = 50;
            this.Gain.MinVal = -50;
            this.Gain.Name = "Gain";
            this.Gain.Size = new System.Drawing.Size(381, 21);
            this.Gain.TabIndex = 7;
            this.Gain.UndefOK = false;
            this.Gain.UnitsString = "dB";
            this.Gain.Value = ((double?)(10));
            this.Gain.Leave += new System.EventHandler(this.Update_Amp);
            // 
            // NF
            // 
            this.NF.CanGrow = false;
            this.NF.ControlName = "Noise Figure";
            this.NF.dec_digits = ((short)(2));
            this.NF.InfOK = false;
            this.NF.Location = new System.Drawing.Point(8, 85);
            this.NF.MaxVal = 50;
            this.NF.MinVal = 0;
            this.NF.Name = "NF";
            this.NF.Size = new System.Drawing.Size(381, 21);
            this.NF.TabIndex = 8;
            this.NF.UndefOK = false;
            this.NF.UnitsString = "dB";
            this.NF.Value = ((double?)(3));
            // 
            // IP2
            // 
            this.IP2.CanGrow = false;
            this.IP2.ControlName = "IP2 Out";
            this.IP2.dec_digits = ((short)(2));
            this.IP2.InfOK = false;
            this.IP2.Location = new System.Drawing.Point(8, 112);
            this.IP2.MaxVal = 100;
            this.IP2.MinVal = -50;
            this.IP2.Name = "IP2";
            this.IP2.Size = new System.Drawing.Size(381, 21);
            this.IP2.TabIndex = 9;
            this.IP2.UndefOK = true;
            this.IP2.UnitsString = "dBm";
            this.IP2.Value = ((double?)(0));
            // 
            // IP3
            // 
            this.IP3.CanGrow = false;
            this.IP3.ControlName = "IP3 Out";
            this.IP3.dec_digits = ((short)(2));
            this.IP3.InfOK = false;
            this.IP3.Location = new System.Drawing.Point(8, 139);
            this.IP3.MaxVal = 100;
            this.IP3.MinVal = -50;
            this.IP3.Name = "IP3";
            this.IP3.Size = new System.Drawing.Size(381, 21);
            this.IP3.TabIndex = 10;
            this.IP3.UndefOK = true;
            this.IP3.UnitsString = "dBm";
            this.IP3.Value = ((double?)(0));
            // 
            // Comp
            // 
            this.Comp.CanGrow = false;
            this.Comp.ControlName = "1 dB Comp";
            this.Comp.dec_digits = ((short)(2));
            this.Comp.InfOK = false;
            this.Comp.Location = new System.Drawing.Point(8, 166);
            this.Comp.MaxVal = 100;
            this.Comp.MinVal = -50;
            this.Comp.Name = "Comp";
            this.Comp.Size = new System.Drawing.Size(381, 21);
            this.Comp.TabIndex = 11;
            this.Comp.UndefOK = true;
            this.Comp.UnitsString = "dBm";
            this.Comp.Value = ((double?)(0));
            // 
            // Isol
            // 
            this.Isol.CanGrow = false;
            this.Isol.ControlName = "Isolation";
            this.Isol.dec_digits = ((short)(1));
            this.Isol.InfOK = false;
            this.Isol.Location = new System.Drawing.Point(8, 193);
            this.Isol.MaxVal = 100;
            this.Isol.MinVal = 0;
            this.Isol.Name = "Isol";
            this.Isol.Size = new System.Drawing.Size(381, 21);
            this.Isol.TabIndex = 12;
            this.Isol.UndefOK = true;
            this.Isol.UnitsString = "dB";
            this.Isol.Value = ((double?)(0));
            // 
            // AttnIDLabel
            // 
            this.AttnIDLabel.AutoSize = true;
            this.AttnIDLabel.Location = new System.Drawing.Point(186, 9);
            this.AttnIDLabel.Name = "AttnIDLabel";
            this.AttnIDLabel.Size = new System.Drawing.Size(109, 13);
            this.AttnIDLabel.TabIndex = 13;
            this.AttnIDLabel.Text = "Amplifier Identification";
            // 
            // AmpForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = null;
            this.ClientSize = new System.Drawing.Size(493, 249);
            this.Name = "AmpForm";
            this.Text = "AmpForm";
            this.ElemTabs.ResumeLayout(false);
            this.ElemCharTab.ResumeLayout(false);
            this.ElemCharTab.PerformLayout();
            this.ImpedanceTab.ResumeLayout(false);
            this.OutputGroup.ResumeLayout(false);
            this.OutputGroup.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
