namespace Receiver_Simulator
{
    partial class PowerSupplyForm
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
            this.NameLabel = new System.Windows.Forms.Label();
            this.NameEditBox = new System.Windows.Forms.TextBox();
            this.Voltage = new NumericalControls.FltEdit();
            this.Current = new NumericalControls.FltEdit();
            this.OKBtn = new System.Windows.Forms.Button();
            this.CancelBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(12, 15);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(35, 13);
            this.NameLabel.TabIndex = 0;
            this.NameLabel.Text = "Name";
            // 
            // NameEditBox
            // 
            this.NameEditBox.Location = new System.Drawing.Point(60, 12);
            this.NameEditBox.Name = "NameEditBox";
            this.NameEditBox.Size = new System.Drawing.Size(172, 20);
            this.NameEditBox.TabIndex = 1;
            // 
            // Voltage
            // 
            this.Voltage.CanGrow = false;
            this.Voltage.ControlName = "Voltage";
            this.Voltage.dec_digits = 2;
            this.Voltage.InfOK = false;
            this.Voltage.Location = new System.Drawing.Point(12, 40);
            this.Voltage.MaxVal = 1000D;
            this.Voltage.MinVal = -1000D;
            this.Voltage.Name = "Voltage";
            this.Voltage.Size = new System.Drawing.Size(381, 21);
            this.Voltage.TabIndex = 2;
            this.Voltage.UndefOK = false;
            this.Voltage.UnitsString = "V";
            this.Voltage.Value = 5D;
            // 
            // Current
            // 
            this.Current.CanGrow = false;
            this.Current.ControlName = "Current";
            this.Current.dec_digits = 2;
            this.Current.InfOK = false;
            this.Current.Location = new System.Drawing.Point(12, 67);
            this.Current.MaxVal = 1000D;
            this.Current.MinVal = 0D;
            this.Current.Name = "Current";
            this.Current.Size = new System.Drawing.Size(381, 21);
            this.Current.TabIndex = 3;
            this.Current.UndefOK = false;
            this.Current.UnitsString = "A";
            this.Current.Value = 0D;
            // 
            // OKBtn
            // 
            this.OKBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OKBtn.Location = new System.Drawing.Point(237, 100);
            this.OKBtn.Name = "OKBtn";
            this.OKBtn.Size = new System.Drawing.Size(75, 23);
            this.OKBtn.TabIndex = 4;
            this.OKBtn.Text = "OK";
            this.OKBtn.UseVisualStyleBackColor = true;
            // 
            // CancelBtn
            // 
            this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelBtn.Location = new System.Drawing.Point(318, 100);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new System.Drawing.Size(75, 23);
            this.CancelBtn.TabIndex = 5;
            this.CancelBtn.Text = "Cancel";
            this.CancelBtn.UseVisualStyleBackColor = true;
            // 
            // PowerSupplyForm
            // 
            this.AcceptButton = this.OKBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelBtn;
            this.ClientSize = new System.Drawing.Size(405, 135);
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.NameEditBox);
            this.Controls.Add(this.Voltage);
            this.Controls.Add(this.Current);
            this.Controls.Add(this.OKBtn);
            this.Controls.Add(this.CancelBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PowerSupplyForm";
            this.Text = "Power Supply";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label NameLabel;
        private System.Windows.Forms.TextBox NameEditBox;
        private NumericalControls.FltEdit Voltage;
        public NumericalControls.FltEdit Current;
        private System.Windows.Forms.Button OKBtn;
        private System.Windows.Forms.Button CancelBtn;
    }
}
