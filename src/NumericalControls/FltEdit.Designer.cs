namespace NumericalControls
{
    partial class FltEdit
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.NameLabel = new System.Windows.Forms.Label();
            this.ValueBox = new System.Windows.Forms.TextBox();
            this.UnitsLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // NameLabel
            // 
            this.NameLabel.Location = new System.Drawing.Point(0, 0);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(150, 21);
            this.NameLabel.TabIndex = 0;
            this.NameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ValueBox
            // 
            this.ValueBox.Location = new System.Drawing.Point(155, 0);
            this.ValueBox.Name = "ValueBox";
            this.ValueBox.Size = new System.Drawing.Size(140, 20);
            this.ValueBox.TabIndex = 1;
            this.ValueBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // UnitsLabel
            // 
            this.UnitsLabel.Location = new System.Drawing.Point(298, 0);
            this.UnitsLabel.Name = "UnitsLabel";
            this.UnitsLabel.Size = new System.Drawing.Size(83, 21);
            this.UnitsLabel.TabIndex = 2;
            this.UnitsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FltEdit
            // 
            this.Controls.Add(this.UnitsLabel);
            this.Controls.Add(this.ValueBox);
            this.Controls.Add(this.NameLabel);
            this.Name = "FltEdit";
            this.Size = new System.Drawing.Size(381, 21);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label NameLabel;
        private System.Windows.Forms.TextBox ValueBox;
        private System.Windows.Forms.Label UnitsLabel;
    }
}
