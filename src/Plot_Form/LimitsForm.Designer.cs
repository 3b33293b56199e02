namespace Plot_Form
{
    partial class LimitsForm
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
            this.XminEdit = new NumericalControls.FltEdit();
            this.XmaxEdit = new NumericalControls.FltEdit();
            this.YminEdit = new NumericalControls.FltEdit();
            this.YmaxEdit = new NumericalControls.FltEdit();
            this.AutoLabel = new System.Windows.Forms.Label();
            this.OKBtn = new System.Windows.Forms.Button();
            this.CancelBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // XminEdit
            // 
            this.XminEdit.CanGrow = true;
            this.XminEdit.ControlName = "Min X:";
            this.XminEdit.InfOK = false;
            this.XminEdit.Location = new System.Drawing.Point(13, 13);
            this.XminEdit.Name = "XminEdit";
            this.XminEdit.Size = new System.Drawing.Size(381, 21);
            this.XminEdit.TabIndex = 0;
            this.XminEdit.UndefOK = false;
            // 
            // XmaxEdit
            // 
            this.XmaxEdit.CanGrow = true;
            this.XmaxEdit.ControlName = "Max X:";
            this.XmaxEdit.InfOK = false;
            this.XmaxEdit.Location = new System.Drawing.Point(13, 40);
            this.XmaxEdit.Name = "XmaxEdit";
            this.XmaxEdit.Size = new System.Drawing.Size(381, 21);
            this.XmaxEdit.TabIndex = 1;
            this.XmaxEdit.UndefOK = false;
            // 
            // YminEdit
            // 
            this.YminEdit.CanGrow = true;
            this.YminEdit.ControlName = "Min Y:";
            this.YminEdit.InfOK = false;
            this.YminEdit.Location = new System.Drawing.Point(13, 67);
            this.YminEdit.Name = "YminEdit";
            this.YminEdit.Size = new System.Drawing.Size(381, 21);
            this.YminEdit.TabIndex = 2;
            this.YminEdit.UndefOK = true;
            // 
            // YmaxEdit
            // 
            this.YmaxEdit.CanGrow = true;
            this.YmaxEdit.ControlName = "Max Y:";
            this.YmaxEdit.InfOK = false;
            this.YmaxEdit.Location = new System.Drawing.Point(13, 94);
            this.YmaxEdit.Name = "YmaxEdit";
            this.YmaxEdit.Size = new System.Drawing.Size(381, 21);
            this.YmaxEdit.TabIndex = 3;
            this.YmaxEdit.UndefOK = true;
            // 
            // AutoLabel
            // 
            this.AutoLabel.AutoSize = true;
            this.AutoLabel.Location = new System.Drawing.Point(13, 124);
            this.AutoLabel.Name = "AutoLabel";
            this.AutoLabel.Size = new System.Drawing.Size(170, 13);
            this.AutoLabel.TabIndex = 6;
            this.AutoLabel.Text = "Leave a Y limit blank to auto scale";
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
            // LimitsForm
            // 
            this.AcceptButton = this.OKBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelBtn;
            this.ClientSize = new System.Drawing.Size(493, 148);
            this.Controls.Add(this.XminEdit);
            this.Controls.Add(this.XmaxEdit);
            this.Controls.Add(this.YminEdit);
            this.Controls.Add(this.YmaxEdit);
            this.Controls.Add(this.AutoLabel);
            this.Controls.Add(this.OKBtn);
            this.Controls.Add(this.CancelBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LimitsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Plot Limits";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private NumericalControls.FltEdit XminEdit;
        private NumericalControls.FltEdit XmaxEdit;
        private NumericalControls.FltEdit YminEdit;
        private NumericalControls.FltEdit YmaxEdit;
        private System.Windows.Forms.Label AutoLabel;
        private System.Windows.Forms.Button OKBtn;
        private System.Windows.Forms.Button CancelBtn;
    }
}
