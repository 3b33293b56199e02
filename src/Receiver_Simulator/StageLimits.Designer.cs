namespace Receiver_Simulator
{
    partial class StageLimits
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
            this.FirstEdit = new NumericalControls.IntEdit();
            this.LastEdit = new NumericalControls.IntEdit();
            this.OKBtn = new System.Windows.Forms.Button();
            this.CancelBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // FirstEdit
            // 
            this.FirstEdit.ControlName = "First Stage:";
            this.FirstEdit.Location = new System.Drawing.Point(13, 13);
            this.FirstEdit.MaxVal = 1;
            this.FirstEdit.MinVal = 1;
            this.FirstEdit.Name = "FirstEdit";
            this.FirstEdit.Size = new System.Drawing.Size(381, 21);
            this.FirstEdit.TabIndex = 0;
            this.FirstEdit.UndefOK = false;
            this.FirstEdit.Value = 1;
            // 
            // LastEdit
            // 
            this.LastEdit.ControlName = "Last Stage:";
            this.LastEdit.Location = new System.Drawing.Point(13, 40);
            this.LastEdit.MaxVal = 1;
            this.LastEdit.MinVal = 1;
            this.LastEdit.Name = "LastEdit";
            this.LastEdit.Size = new System.Drawing.Size(381, 21);
            this.LastEdit.TabIndex = 1;
            this.LastEdit.UndefOK = false;
            this.LastEdit.Value = 1;
            // 
            // OKBtn
            // 
            this.OKBtn.Location = new System.Drawing.Point(406, 12);
            this.OKBtn.Name = "OKBtn";
            this.OKBtn.Size = new System.Drawing.Size(75, 23);
            this.OKBtn.TabIndex = 2;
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
            this.CancelBtn.TabIndex = 3;
            this.CancelBtn.Text = "Cancel";
            this.CancelBtn.UseVisualStyleBackColor = true;
            // 
            // StageLimits
            // 
            this.AcceptButton = this.OKBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelBtn;
            this.ClientSize = new System.Drawing.Size(493, 76);
            this.Controls.Add(this.FirstEdit);
            this.Controls.Add(this.LastEdit);
            this.Controls.Add(this.OKBtn);
            this.Controls.Add(this.CancelBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StageLimits";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Stage Limits";
            this.ResumeLayout(false);

        }

        #endregion

        private NumericalControls.IntEdit FirstEdit;
        private NumericalControls.IntEdit LastEdit;
        private System.Windows.Forms.Button OKBtn;
        private System.Windows.Forms.Button CancelBtn;
    }
}
