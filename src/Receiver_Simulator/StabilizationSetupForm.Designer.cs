namespace Receiver_Simulator
{
    partial class StabilizationSetupForm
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
            this.StabilizationEdit = new NumericalControls.IntEdit();
            this.CyclesEdit = new NumericalControls.IntEdit();
            this.IQGroupBox = new System.Windows.Forms.GroupBox();
            this.PlotQCheckBox = new System.Windows.Forms.CheckBox();
            this.PlotICheckBox = new System.Windows.Forms.CheckBox();
            this.IQGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // OKBtn
            // 
            this.OKBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.OKBtn.Location = new System.Drawing.Point(406, 80);
            this.OKBtn.Name = "OKBtn";
            this.OKBtn.Size = new System.Drawing.Size(75, 23);
            this.OKBtn.TabIndex = 3;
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
            this.CancelBtn.TabIndex = 4;
            this.CancelBtn.Text = "Cancel";
            this.CancelBtn.UseVisualStyleBackColor = true;
            this.CancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
            // 
            // StabilizationEdit
            // 
            this.StabilizationEdit.ControlName = "Stabilization Cycles:";
            this.StabilizationEdit.Location = new System.Drawing.Point(13, 13);
            this.StabilizationEdit.MaxVal = 1000;
            this.StabilizationEdit.MinVal = 0;
            this.StabilizationEdit.Name = "StabilizationEdit";
            this.StabilizationEdit.Size = new System.Drawing.Size(381, 21);
            this.StabilizationEdit.TabIndex = 0;
            this.StabilizationEdit.UndefOK = false;
            this.StabilizationEdit.Value = 10;
            // 
            // CyclesEdit
            // 
            this.CyclesEdit.ControlName = "Cycles:";
            this.CyclesEdit.Location = new System.Drawing.Point(13, 40);
            this.CyclesEdit.MaxVal = 1000;
            this.CyclesEdit.MinVal = 1;
            this.CyclesEdit.Name = "CyclesEdit";
            this.CyclesEdit.Size = new System.Drawing.Size(381, 21);
            this.CyclesEdit.TabIndex = 1;
            this.CyclesEdit.UndefOK = false;
            this.CyclesEdit.Value = 5;
            // 
            // IQGroupBox
            // 
            this.IQGroupBox.Controls.Add(this.PlotQCheckBox);
            this.IQGroupBox.Controls.Add(this.PlotICheckBox);
            this.IQGroupBox.Location = new System.Drawing.Point(13, 67);
            this.IQGroupBox.Name = "IQGroupBox";
            this.IQGroupBox.Size = new System.Drawing.Size(148, 71);
            this.IQGroupBox.TabIndex = 2;
            this.IQGroupBox.TabStop = false;
            this.IQGroupBox.Text = "Plot";
            // 
            // PlotQCheckBox
            // 
            this.PlotQCheckBox.AutoSize = true;
            this.PlotQCheckBox.Checked = true;
            this.PlotQCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.PlotQCheckBox.Location = new System.Drawing.Point(7, 43);
            this.PlotQCheckBox.Name = "PlotQCheckBox";
            this.PlotQCheckBox.Size = new System.Drawing.Size(91, 17);
            this.PlotQCheckBox.TabIndex = 1;
            this.PlotQCheckBox.Text = "Q (Quadrature)";
            this.PlotQCheckBox.UseVisualStyleBackColor = true;
            // 
            // PlotICheckBox
            // 
            this.PlotICheckBox.AutoSize = true;
            this.PlotICheckBox.Checked = true;
            this.PlotICheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.PlotICheckBox.Location = new System.Drawing.Point(7, 20);
            this.PlotICheckBox.Name = "PlotICheckBox";
            this.PlotICheckBox.Size = new System.Drawing.Size(91, 17);
            this.PlotICheckBox.TabIndex = 0;
            this.PlotICheckBox.Text = "I (In-phase)";
            this.PlotICheckBox.UseVisualStyleBackColor = true;
            // 
            // StabilizationSetupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(493, 150);
            this.Controls.Add(this.IQGroupBox);
            this.Controls.Add(this.OKBtn);
            this.Controls.Add(this.CancelBtn);
            this.Controls.Add(this.CyclesEdit);
            this.Controls.Add(this.StabilizationEdit);
            this.Name = "StabilizationSetupForm";
            this.Text = "Demodulation Setup";
            this.Activated += new System.EventHandler(this.StabilizationSetupForm_Activated);
            this.Load += new System.EventHandler(this.StabilizationSetupForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.StabilizationSetupForm_FormClosing);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.StabilizationSetupForm_MouseMove);
            this.IQGroupBox.ResumeLayout(false);
            this.IQGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private NumericalControls.IntEdit StabilizationEdit;
        private NumericalControls.IntEdit CyclesEdit;
        private System.Windows.Forms.Button OKBtn;
        private System.Windows.Forms.Button CancelBtn;
        private System.Windows.Forms.GroupBox IQGroupBox;
        private System.Windows.Forms.CheckBox PlotQCheckBox;
        private System.Windows.Forms.CheckBox PlotICheckBox;
    }
}
