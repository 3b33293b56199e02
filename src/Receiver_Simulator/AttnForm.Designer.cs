namespace Receiver_Simulator
{
    partial class AttnForm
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
            this.Attn = new NumericalControls.FltEdit();
            this.AttnIDLabel = new System.Windows.Forms.Label();
            this.StyleGroup = new System.Windows.Forms.GroupBox();
            this.MatchedBtn = new System.Windows.Forms.RadioButton();
            this.MinLossBtn = new System.Windows.Forms.RadioButton();
            this.ArbZBtn = new System.Windows.Forms.RadioButton();
            this.ElemTabs.SuspendLayout();
            this.ElemCharTab.SuspendLayout();
            this.ImpedanceTab.SuspendLayout();
            this.OutputGroup.SuspendLayout();
            this.StyleGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // ElemTabs
            // 
            this.ElemTabs.Size = new System.Drawing.Size(431, 204);
            this.ElemTabs.Click += new System.EventHandler(this.UpdateAttn);
            // 
            // ElemCharTab
            // 
            this.ElemCharTab.Controls.Add(this.StyleGroup);
            this.ElemCharTab.Controls.Add(this.AttnIDLabel);
            this.ElemCharTab.Controls.Add(this.Attn);
            this.ElemCharTab.Size = new System.Drawing.Size(423, 178);
            this.ElemCharTab.Controls.SetChildIndex(this.DescEditBox, 0);
            this.ElemCharTab.Controls.SetChildIndex(this.NameEditBox, 0);
            this.ElemCharTab.Controls.SetChildIndex(this.Attn, 0);
            this.ElemCharTab.Controls.SetChildIndex(this.AttnIDLabel, 0);
            this.ElemCharTab.Controls.SetChildIndex(this.StyleGroup, 0);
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
            this.Av.Leave += new System.EventHandler(this.UpdateAttn);
            // 
            // Zload
            // 
            this.Zload.Leave += new System.EventHandler(this.UpdateAttn);
            // 
            // Zin
            // 
            this.Zin.Leave += new System.EventHandler(this.UpdateAttn);
            // 
            // Attn
            // 
            this.Attn.CanGrow = false;
            this.Attn.ControlName = "Attenuation";
            this.Attn.dec_digits = 2;
            this.Attn.InfOK = false;
            this.Attn.Location = new System.Drawing.Point(6, 58);
            this.Attn.MaxVal = 50D;
            this.Attn.MinVal = 0D;
            this.Attn.Name = "Attn";
            this.Attn.Size = new System.Drawing.Size(381, 21);
            this.Attn.TabIndex = 7;
            this.Attn.UndefOK = false;
            this.Attn.UnitsString = "dB";
            this.Attn.Value = 0D;
            this.Attn.Leave += new System.EventHandler(this.UpdateAttn);
            // 
            // AttnIDLabel
            // 
            this.AttnIDLabel.AutoSize = true;
            this.AttnIDLabel.Location = new System.Drawing.Point(186, 9);
            this.AttnIDLabel.Name = "AttnIDLabel";
            this.AttnIDLabel.Size = new System.Drawing.Size(122, 13);
            this.AttnIDLabel.TabIndex = 13;
            this.AttnIDLabel.Text = "Attenuator Identification";
            // 
            // StyleGroup
            // 
            this.StyleGroup.Controls.Add(this.MatchedBtn);
            this.StyleGroup.Controls.Add(this.MinLossBtn);
            this.StyleGroup.Controls.Add(this.ArbZBtn);
            this.StyleGroup.Location = new System.Drawing.Point(8, 85);
            this.StyleGroup.Name = "StyleGroup";
            this.StyleGroup.Size = new System.Drawing.Size(172, 84);
            this.StyleGroup.TabIndex = 8;
            this.StyleGroup.TabStop = false;
            this.StyleGroup.Text = "Style";
            // 
            // MatchedBtn
            // 
            this.MatchedBtn.AutoSize = true;
            this.MatchedBtn.Location = new System.Drawing.Point(6, 19);
            this.MatchedBtn.Name = "MatchedBtn";
            this.MatchedBtn.Size = new System.Drawing.Size(67, 17);
            this.MatchedBtn.TabIndex = 0;
            this.MatchedBtn.TabStop = true;
            this.MatchedBtn.Text = "Matched";
            this.MatchedBtn.UseVisualStyleBackColor = true;
            this.MatchedBtn.Click += new System.EventHandler(this.UpdateAttn);
            // 
            // MinLossBtn
            // 
            this.MinLossBtn.AutoSize = true;
            this.MinLossBtn.Location = new System.Drawing.Point(6, 40);
            this.MinLossBtn.Name = "MinLossBtn";
            this.MinLossBtn.Size = new System.Drawing.Size(92, 17);
            this.MinLossBtn.TabIndex = 1;
            this.MinLossBtn.TabStop = true;
            this.MinLossBtn.Text = "Minimum Loss";
            this.MinLossBtn.UseVisualStyleBackColor = true;
            this.MinLossBtn.Click += new System.EventHandler(this.UpdateAttn);
            // 
            // ArbZBtn
            // 
            this.ArbZBtn.AutoSize = true;
            this.ArbZBtn.Location = new System.Drawing.Point(6, 61);
            this.ArbZBtn.Name = "ArbZBtn";
            this.ArbZBtn.Size = new System.Drawing.Size(120, 17);
            this.ArbZBtn.TabIndex = 2;
            this.ArbZBtn.TabStop = true;
            this.ArbZBtn.Text = "Arbitrary Impedance";
            this.ArbZBtn.UseVisualStyleBackColor = true;
            this.ArbZBtn.Click += new System.EventHandler(this.UpdateAttn);
            // 
            // AttnForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(431, 204);
            this.Name = "AttnForm";
            this.Text = "AttnForm";
            this.ElemTabs.ResumeLayout(false);
            this.ElemCharTab.ResumeLayout(false);
            this.ElemCharTab.PerformLayout();
            this.ImpedanceTab.ResumeLayout(false);
            this.OutputGroup.ResumeLayout(false);
            this.OutputGroup.PerformLayout();
            this.StyleGroup.ResumeLayout(false);
            this.StyleGroup.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private NumericalControls.FltEdit Attn;
        private System.Windows.Forms.Label AttnIDLabel;
        private System.Windows.Forms.GroupBox StyleGroup;
        private System.Windows.Forms.RadioButton MatchedBtn;
        private System.Windows.Forms.RadioButton MinLossBtn;
        private System.Windows.Forms.RadioButton ArbZBtn;
    }
}
