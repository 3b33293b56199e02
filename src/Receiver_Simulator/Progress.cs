/*
 * Shows a small window holding a single progress bar; callers pass a completed fraction to
 * setProgressBar, which scales it to the bar and raises the window above others.
 */
namespace Receiver_Simulator {
    public class Progress : System.Windows.Forms.Form {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.ProgressBar progressBar;

        public Progress() {
            InitializeComponent();
        }

        /// <summary>
        /// set the progressbar
        /// </summary>
        //---------------------------------------------------------------------------
        public void setProgressBar(double percent) {
            // The argument is a fraction, not a percent: with the bar's default Maximum of 100,
            // 0.25 becomes 25.
            progressBar.Value = (int)(percent * progressBar.Maximum);
            this.BringToFront();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(12, 12);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(260, 23);
            this.progressBar.TabIndex = 0;
            this.progressBar.UseWaitCursor = true;
            // 
            // Progress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 52);
            this.Controls.Add(this.progressBar);
            this.Name = "Progress";
            this.Text = "Progress";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
