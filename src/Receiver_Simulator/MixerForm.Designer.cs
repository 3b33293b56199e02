namespace Receiver_Simulator
{
    partial class MixerForm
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Gain = new NumericalControls.FltEdit();
            this.NF = new NumericalControls.FltEdit();
            this.ImageRej = new NumericalControls.FltEdit();
            this.IP2 = new NumericalControls.FltEdit();
            this.IP3 = new NumericalControls.FltEdit();
            this.Comp = new NumericalControls.FltEdit();
            this.RFIsol = new NumericalControls.FltEdit();
            this.IFIsol = new NumericalControls.FltEdit();
            this.ElemTabs.SuspendLayout();
            this.ElemCharTab.SuspendLayout();
            this.ImpedanceTab.SuspendLayout();
            this.OutputGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // ElemTabs
            // 
            this.ElemTabs.Size = new System.Drawing.Size(493, 301);
            this.ElemTabs.Click += new System.EventHandler(this.Update_Mixer);
            // 
            // ElemCharTab
            // 
            this.ElemCharTab.Controls.Add(this.IFIsol);
            this.ElemCharTab.Controls.Add(this.RFIsol);
            this.ElemCharTab.Controls.Add(this.Comp);
            this.ElemCharTab.Controls.Add(this.IP3);
            this.ElemCharTab.Controls.Add(this.IP2);
            this.ElemCharTab.Controls.Add(this.ImageRej);
            this.ElemCharTab.Controls.Add(this.NF);
            this.ElemCharTab.Controls.Add(this.Gain);
            this.ElemCharTab.Size = new System.Drawing.Size(485, 275);
            this.ElemCharTab.Controls.SetChildIndex(this.DescEditBox, 0);
            this.ElemCharTab.Controls.SetChildIndex(this.NameEditBox, 0);
            this.ElemCharTab.Controls.SetChildIndex(this.Gain, 0);
            this.ElemCharTab.Controls.SetChildIndex(this.NF, 0);
            this.ElemCharTab.Controls.SetChildIndex(this.ImageRej, 0);
            this.ElemCharTab.Controls.SetChildIndex(this.IP2, 0);
            this.ElemCharTab.Controls.SetChildIndex(this.IP3, 0);
            this.ElemCharTab.Controls.SetChildIndex(this.Comp, 0);
            this.ElemCharTab.Controls.SetChildIndex(this.RFIsol, 0);
            this.ElemCharTab.Controls.SetChildIndex(this.IFIsol, 0);
            // 
            // HelpBtn
            // 
            this.HelpBtn.Location = new System.Drawing.Point(406, 266);
            this.HelpBtn.Click += new System.EventHandler(this.HelpBtn_Click);
            // 
            // CancelBtn
            // 
            this.CancelBtn.Location = new System.Drawing.Point(406, 237);
            // 
            // OKBtn
            // 
            this.OKBtn.Location = new System.Drawing.Point(406, 208);
            // 
            // Av
            // 
            this.Av.Leave += new System.EventHandler(this.Update_Mixer);
            // 
            // Zload
            // 
            this.Zload.Leave += new System.EventHandler(this.Update_Mixer);
            // 
            // Zin
            // 
            this.Zin.Leave += new System.EventHandler(this.Update_Mixer);
            // 
            // Gain
            // 
            this.Gain.CanGrow = false;
            this.Gain.ControlName = "Gain";
            this.Gain.dec_digits = 2;
            this.Gain.InfOK = false;
            this.Gain.Location = new System.Drawing.Point(8, 58);
            this.Gain.MaxVal = 50D;
            this.Gain.MinVal = -50D;
            this.Gain.Name = "Gain";
            this.Gain.Size = new System.Drawing.Size(381, 21);
            this.Gain.TabIndex = 7;
            this.Gain.UndefOK = false;
            this.Gain.UnitsString = "dB";
            this.Gain.Value = -7D;
            this.Gain.Leave += new System.EventHandler(this.Update_Mixer);
            // 
            // NF
            // 
            this.NF.CanGrow = false;
            this.NF.ControlName = "NF";
            this.NF.dec_digits = 2;
            this.NF.InfOK = false;
            this.NF.Location = new System.Drawing.Point(8, 85);
            this.NF.MaxVal = 50D;
            this.NF.MinVal = 0D;
            this.NF.Name = "NF";
            this.NF.Size = new System.Drawing.Size(381, 21);
            this.NF.TabIndex = 8;
            this.NF.UndefOK = false;
            this.NF.UnitsString = "dB";
            this.NF.Value = 8D;
            // 
            // ImageRej
            // 
            this.ImageRej.CanGrow = false;
            this.ImageRej.ControlName = "Image Rej";
            this.ImageRej.dec_digits = 1;
            this.ImageRej.InfOK = true;
            this.ImageRej.Location = new System.Drawing.Point(8, 112);
            this.ImageRej.MaxVal = 100D;
            this.ImageRej.MinVal = 0D;
            this.ImageRej.Name = "ImageRej";
            this.ImageRej.Size = new System.Drawing.Size(381, 21);
            this.ImageRej.TabIndex = 9;
            this.ImageRej.UndefOK = true;
            this.ImageRej.UnitsString = "dB";
            this.ImageRej.Value = 5D;
            // 
            // IP2
            // 
            this.IP2.CanGrow = false;
            this.IP2.ControlName = "IP2 Out";
            this.IP2.dec_digits = 1;
            this.IP2.InfOK = false;
            this.IP2.Location = new System.Drawing.Point(8, 139);
            this.IP2.MaxVal = 100D;
            this.IP2.MinVal = -50D;
            this.IP2.Name = "IP2";
            this.IP2.Size = new System.Drawing.Size(381, 21);
            this.IP2.TabIndex = 10;
            this.IP2.UndefOK = true;
            this.IP2.UnitsString = "dBm";
            this.IP2.Value = 5D;
            // 
            // IP3
            // 
            this.IP3.CanGrow = false;
            this.IP3.ControlName = "IP3 Out";
            this.IP3.dec_digits = 1;
            this.IP3.InfOK = false;
            this.IP3.Location = new System.Drawing.Point(8, 166);
            this.IP3.MaxVal = 100D;
            this.IP3.MinVal = -50D;
            this.IP3.Name = "IP3";
            this.IP3.Size = new System.Drawing.Size(381, 21);
            this.IP3.TabIndex = 11;
            this.IP3.UndefOK = true;
            this.IP3.UnitsString = "dBm";
            this.IP3.Value = 5D;
            // 
            // Comp
            // 
            this.Comp.CanGrow = false;
            this.Comp.ControlName = "1 dB Comp";
            this.Comp.dec_digits = 1;
            this.Comp.InfOK = false;
            this.Comp.Location = new System.Drawing.Point(8, 193);
            this.Comp.MaxVal = 100D;
            this.Comp.MinVal = -50D;
            this.Comp.Name = "Comp";
            this.Comp.Size = new System.Drawing.Size(381, 21);
            this.Comp.TabIndex = 12;
            this.Comp.UndefOK = true;
            this.Comp.UnitsString = "dBm";
            this.Comp.Value = 5D;
            // 
            // RFIsol
            // 
            this.RFIsol.CanGrow = false;
            this.RFIsol.ControlName = "LO/RF Isol";
            this.RFIsol.dec_digits = 1;
            this.RFIsol.InfOK = false;
            this.RFIsol.Location = new System.Drawing.Point(8, 220);
            this.RFIsol.MaxVal = 100D;
            this.RFIsol.MinVal = 0D;
            this.RFIsol.Name = "RFIsol";
            this.RFIsol.Size = new System.Drawing.Size(381, 21);
            this.RFIsol.TabIndex = 13;
            this.RFIsol.UndefOK = true;
            this.RFIsol.UnitsString = "dB";
            this.RFIsol.Value = 5D;
            // 
            // IFIsol
            // 
            this.IFIsol.CanGrow = false;
            this.IFIsol.ControlName = "LO/IF Isol";
            this.IFIsol.dec_digits = 1;
            this.IFIsol.InfOK = false;
            this.IFIsol.Location = new System.Drawing.Point(8, 247);
            this.IFIsol.MaxVal = 100D;
            this.IFIsol.MinVal = 0D;
            this.IFIsol.Name = "IFIsol";
            this.IFIsol.Size = new System.Drawing.Size(381, 21);
            this.IFIsol.TabIndex = 14;
            this.IFIsol.UndefOK = true;
            this.IFIsol.UnitsString = "dB";
            this.IFIsol.Value = 5D;
            // 
            // MixerForm
            // 
            this.AcceptButton = null;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = null;
            this.ClientSize = new System.Drawing.Size(493, 301);
            this.Name = "MixerForm";
            this.Text = "MixerForm";
            this.ElemTabs.ResumeLayout(false);
            this.ElemCharTab.ResumeLayout(false);
            this.ElemCharTab.PerformLayout();
            this.ImpedanceTab.ResumeLayout(false);
            this.OutputGroup.ResumeLayout(false);
            this.OutputGroup.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private NumericalControls.FltEdit Gain;
        private NumericalControls.FltEdit RFIsol;
        private NumericalControls.FltEdit Comp;
        private NumericalControls.FltEdit IP3;
        private NumericalControls.FltEdit IP2;
        private NumericalControls.FltEdit ImageRej;
        private NumericalControls.FltEdit NF;
        private NumericalControls.FltEdit IFIsol;
    }
}
