namespace Receiver_Simulator
{
    partial class BlockListForm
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
            this.TheTextBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // TheTextBox
            // 
            this.TheTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.TheTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TheTextBox.Font = new System.Drawing.Font("Courier New", 9F);
            this.TheTextBox.Location = new System.Drawing.Point(0, 0);
            this.TheTextBox.Multiline = true;
            this.TheTextBox.Name = "TheTextBox";
            this.TheTextBox.ReadOnly = true;
            this.TheTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.TheTextBox.Size = new System.Drawing.Size(884, 361);
            this.TheTextBox.TabIndex = 0;
            this.TheTextBox.WordWrap = false;
            // 
            // BlockListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 361);
            this.Controls.Add(this.TheTextBox);
            this.Name = "BlockListForm";
            this.Text = "Block Parameters";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox TheTextBox;
    }
}
