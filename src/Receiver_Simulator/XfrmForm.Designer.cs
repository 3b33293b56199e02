namespace Receiver_Simulator
{
    partial class XfrmForm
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
            this.Loss = new NumericalControls.FltEdit();
            this.AttnIDLabel = new System.Windows.Forms.Label();
            this.ElemTabs.SuspendLayout();
            this.ElemCharTab.SuspendLayout();
            this.ImpedanceTab.SuspendLayout();
            this.OutputGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // ElemTabs
            // 
            this.ElemTabs.Size = new System.Drawing.Size(431, 204);
            this.ElemTabs.Click += new System.EventHandler(this.UpdateXfrm);
            // 
            // ElemCharTab
            // 
            this.ElemCharTab.Controls.Add(this.AttnIDLabel);
            this.ElemCharTab.Controls.Add(this.Loss);
            this.ElemCharTab.Size = new System.Drawing.Size(423, 178);
            this.ElemCharTab.Controls.SetChildIndex(this.DescEditBox, 0);
            this.ElemCharTab.Controls.SetChildIndex(this.NameEditBox, 0);
            this.ElemCharTab.Controls.SetChildIndex(this.Loss, 0);
            this.ElemCharTab.Controls.SetChildIndex(this.AttnIDLabel, 0);
            // 
            // HelpBtn
            // 
            this.HelpBtn.Location = new System.Drawing.Point(344, 169);
            this.HelpBtn.Click += new System.EventHandler(this.HelpBtn_Click);
            // 
            // CancelBtn
            // 
            this.CancelBtn.Location = new System.Drawing.Point(344, 140);
            // 
            // OKBtn
            // 
            this.OKBtn.Location = new System.Drawing.Point(344, 111);
            // 
            // Av
            // 
            this.Av.Leave += new System.EventHandler(this.UpdateXfrm);
            // 
            // Zload
            // 
            this.Zload.Leave += new System.EventHandler(this.UpdateXfrm);
            // 
            // Zin
            // 
            this.Zin.Leave += new System.EventHandler(this.UpdateXfrm);
            // 
            // Loss
            // 
            this.Loss.CanGrow = false;
            this.Loss.ControlName = "Loss";
            this.Loss.dec_digits = 2;
            this.Loss.InfOK = false;
            this.Loss.Location = new System.Drawing.Point(6, 58);
            this.Loss.MaxVal = 20D;
            this.Loss.MinVal = 0D;
            this.Loss.Name = "Loss";
            this.Loss.Size = new System.Drawing.Size(381, 21);
            this.Loss.TabIndex = 7;
            this.Loss.UndefOK = false;
            this.Loss.UnitsString = "dB";
            this.Loss.Value = 0D;
            this.Loss.Leave += new System.EventHandler(this.UpdateXfrm);
            // 
            // AttnIDLabel
            // 
            this.AttnIDLabel.AutoSize = true;
            this.AttnIDLabel.Location = new System.Drawing.Point(186, 9);
            this.AttnIDLabel.Name = "AttnIDLabel";
            this.AttnIDLabel.Size = new System.Drawing.Size(126, 13);
            this.AttnIDLabel.TabIndex = 13;
            this.AttnIDLabel.Text = "Transformer Identification";
            // 
            // XfrmForm
            // 
            this.AcceptButton = null;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = null;
            this.ClientSize = new System.Drawing.Size(431, 204);
            this.Name = "XfrmForm";
            this.Text = "XfrmForm";
            this.ElemTabs.ResumeLayout(false);
            this.ElemCharTab.ResumeLayout(false);
            this.ElemCharTab.PerformLayout();
            this.ImpedanceTab.ResumeLayout(false);
            this.OutputGroup.ResumeLayout(false);
            this.OutputGroup.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private NumericalControls.FltEdit Loss;
        private System.Windows.Forms.Label AttnIDLabel;
    }
}
