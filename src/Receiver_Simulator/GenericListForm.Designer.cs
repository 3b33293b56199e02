namespace Receiver_Simulator
{
    partial class GenericListForm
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
            this.TheListBox = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // TheListBox
            // 
            this.TheListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TheListBox.IntegralHeight = false;
            this.TheListBox.Location = new System.Drawing.Point(0, 0);
            this.TheListBox.Name = "TheListBox";
            this.TheListBox.Size = new System.Drawing.Size(484, 361);
            this.TheListBox.TabIndex = 0;
            // 
            // GenericListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 361);
            this.Controls.Add(this.TheListBox);
            this.Name = "GenericListForm";
            this.Text = "List";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListBox TheListBox;
    }
}
