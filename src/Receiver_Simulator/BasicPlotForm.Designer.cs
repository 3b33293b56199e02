namespace Receiver_Simulator
{
    partial class BasicPlotForm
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
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            this.ThePlot = new System.Windows.Forms.DataVisualization.Charting.Chart();
            ((System.ComponentModel.ISupportInitialize)(this.ThePlot)).BeginInit();
            this.SuspendLayout();
            // 
            // ThePlot
            // 
            chartArea1.AxisX.TitleFont = new System.Drawing.Font("Arial", 12F);
            chartArea1.AxisY.TitleFont = new System.Drawing.Font("Arial", 12F);
            chartArea1.Name = "ChartArea1";
            this.ThePlot.ChartAreas.Add(chartArea1);
            this.ThePlot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ThePlot.Location = new System.Drawing.Point(0, 0);
            this.ThePlot.Name = "ThePlot";
            this.ThePlot.Size = new System.Drawing.Size(629, 438);
            this.ThePlot.TabIndex = 0;
            // 
            // BasicPlotForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(629, 438);
            this.Controls.Add(this.ThePlot);
            this.Name = "BasicPlotForm";
            this.Text = "BasicPlotForm";
            ((System.ComponentModel.ISupportInitialize)(this.ThePlot)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        protected System.Windows.Forms.DataVisualization.Charting.Chart ThePlot;
    }
}
