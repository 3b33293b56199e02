namespace Receiver_Simulator
{
    partial class SpurLimitsForm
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
            this.LOHarmEdit = new NumericalControls.IntEdit();
            this.RFHarmEdit = new NumericalControls.IntEdit();
            this.SpurMinEdit = new NumericalControls.FltEdit();
            this.SpurMaxEdit = new NumericalControls.FltEdit();
            this.OKBtn = new System.Windows.Forms.Button();
            this.CancelBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LOHarmEdit
            // 
            this.LOHarmEdit.ControlName = "Max LO Harmonic:";
            this.LOHarmEdit.Location = new System.Drawing.Point(13, 13);
            this.LOHarmEdit.MaxVal = 20;
            this.LOHarmEdit.MinVal = 0;
            this.LOHarmEdit.Name = "LOHarmEdit";
            this.LOHarmEdit.Size = new System.Drawing.Size(381, 21);
            this.LOHarmEdit.TabIndex = 0;
            this.LOHarmEdit.UndefOK = false;
            this.LOHarmEdit.Value = 5;
            // 
            // RFHarmEdit
            // 
            this.RFHarmEdit.ControlName = "Max RF Harmonic:";
            this.RFHarmEdit.Location = new System.Drawing.Point(13, 40);
            this.RFHarmEdit.MaxVal = 20;
            this.RFHarmEdit.MinVal = 1;
            this.RFHarmEdit.Name = "RFHarmEdit";
            this.RFHarmEdit.Size = new System.Drawing.Size(381, 21);
            this.RFHarmEdit.TabIndex = 1;
            this.RFHarmEdit.UndefOK = false;
            this.RFHarmEdit.Value = 3;
            // 
            // SpurMinEdit
            // 
            this.SpurMinEdit.CanGrow = true;
            this.SpurMinEdit.ControlName = "Min Spur Freq:";
            this.SpurMinEdit.dec_digits = 3;
            this.SpurMinEdit.InfOK = false;
            this.SpurMinEdit.Location = new System.Drawing.Point(13, 67);
            this.SpurMinEdit.MaxVal = 100000000000D;
            this.SpurMinEdit.MinVal = 0D;
            this.SpurMinEdit.Name = "SpurMinEdit";
            this.SpurMinEdit.Size = new System.Drawing.Size(381, 21);
            this.SpurMinEdit.TabIndex = 2;
            this.SpurMinEdit.UndefOK = false;
            this.SpurMinEdit.UnitsString = "Hz";
            this.SpurMinEdit.Value = 0D;
            // 
            // SpurMaxEdit
            // 
            this.SpurMaxEdit.CanGrow = true;
            this.SpurMaxEdit.ControlName = "Max Spur Freq:";
            this.SpurMaxEdit.dec_digits = 3;
            this.SpurMaxEdit.InfOK = false;
            this.SpurMaxEdit.Location = new System.Drawing.Point(13, 94);
            this.SpurMaxEdit.MaxVal = 100000000000D;
            this.SpurMaxEdit.MinVal = 0D;
            this.SpurMaxEdit.Name = "SpurMaxEdit";
            this.SpurMaxEdit.Size = new System.Drawing.Size(381, 21);
            this.SpurMaxEdit.TabIndex = 3;
            this.SpurMaxEdit.UndefOK = false;
            this.SpurMaxEdit.UnitsString = "Hz";
            this.SpurMaxEdit.Value = 0D;
            // 
            // OKBtn
            // 
            this.OKBtn.Location = new System.Drawing.Point(406, 12);
            this.OKBtn.Name = "OKBtn";
            this.OKBtn.Size = new System.Drawing.Size(75, 23);
            this.OKBtn.TabIndex = 4;
            this.OKBtn.Text = "OK";
            this.OKBtn.UseVisualStyleBackColor = true;
            this.OKBtn.Click += new System.EventHandler(this.OKBtn_Click);
            // 
            // CancelBtn
            // 
            this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelBtn.Location = new System.Drawing.Point(406, 41);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new System.Drawing.Size(75, 23);
            this.CancelBtn.TabIndex = 5;
            this.CancelBtn.Text = "Cancel";
            this.CancelBtn.UseVisualStyleBackColor = true;
            // 
            // SpurLimitsForm
            // 
            this.AcceptButton = this.OKBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelBtn;
            this.ClientSize = new System.Drawing.Size(493, 128);
            this.Controls.Add(this.LOHarmEdit);
            this.Controls.Add(this.RFHarmEdit);
            this.Controls.Add(this.SpurMinEdit);
            this.Controls.Add(this.SpurMaxEdit);
            this.Controls.Add(this.OKBtn);
            this.Controls.Add(this.CancelBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SpurLimitsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Spurious Response Limits";
            this.ResumeLayout(false);

        }

        #endregion

        private NumericalControls.IntEdit LOHarmEdit;
        private NumericalControls.IntEdit RFHarmEdit;
        private NumericalControls.FltEdit SpurMinEdit;
        private NumericalControls.FltEdit SpurMaxEdit;
        private System.Windows.Forms.Button OKBtn;
        private System.Windows.Forms.Button CancelBtn;
    }
}
