namespace Plot_Form
{
    partial class PlotForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.Xname = new System.Windows.Forms.Label();
            this.Xvalue = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.Yvalue = new System.Windows.Forms.Label();
            this.Yname = new System.Windows.Forms.Label();
            this.Status = new System.Windows.Forms.Label();
            this.ThePlot = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.configureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logXAxisMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logYAxisMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.limitsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.autoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restoreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TheprintDialog = new System.Windows.Forms.PrintDialog();
            this.MyPrintDocument = new System.Drawing.Printing.PrintDocument();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ThePlot)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.Status);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 491);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(684, 28);
            this.panel2.TabIndex = 2;
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.Xname);
            this.panel4.Controls.Add(this.Xvalue);
            this.panel4.Location = new System.Drawing.Point(224, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(154, 22);
            this.panel4.TabIndex = 11;
            // 
            // Xname
            // 
            this.Xname.AutoSize = true;
            this.Xname.Location = new System.Drawing.Point(3, 2);
            this.Xname.Name = "Xname";
            this.Xname.Size = new System.Drawing.Size(35, 13);
            this.Xname.TabIndex = 7;
            this.Xname.Text = "Name";
            // 
            // Xvalue
            // 
            this.Xvalue.AutoSize = true;
            this.Xvalue.Location = new System.Drawing.Point(80, 2);
            this.Xvalue.Name = "Xvalue";
            this.Xvalue.Size = new System.Drawing.Size(0, 13);
            this.Xvalue.TabIndex = 6;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.Yvalue);
            this.panel3.Controls.Add(this.Yname);
            this.panel3.Location = new System.Drawing.Point(384, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(154, 22);
            this.panel3.TabIndex = 10;
            // 
            // Yvalue
            // 
            this.Yvalue.AutoSize = true;
            this.Yvalue.Location = new System.Drawing.Point(78, 2);
            this.Yvalue.Name = "Yvalue";
            this.Yvalue.Size = new System.Drawing.Size(0, 13);
            this.Yvalue.TabIndex = 10;
            // 
            // Yname
            // 
            this.Yname.AutoSize = true;
            this.Yname.Location = new System.Drawing.Point(3, 2);
            this.Yname.Name = "Yname";
            this.Yname.Size = new System.Drawing.Size(35, 13);
            this.Yname.TabIndex = 9;
            this.Yname.Text = "label3";
            // 
            // Status
            // 
            this.Status.AutoSize = true;
            this.Status.Location = new System.Drawing.Point(3, 6);
            this.Status.Name = "Status";
            this.Status.Size = new System.Drawing.Size(37, 13);
            this.Status.TabIndex = 9;
            this.Status.Text = "Status";
            // 
            // ThePlot
            // 
            chartArea1.CursorX.Interval = 0D;
            chartArea1.CursorY.Interval = 0D;
            chartArea1.Name = "ChartArea1";
            this.ThePlot.ChartAreas.Add(chartArea1);
            this.ThePlot.Cursor = System.Windows.Forms.Cursors.Default;
            this.ThePlot.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.Enabled = false;
            legend1.Name = "Legend1";
            this.ThePlot.Legends.Add(legend1);
            this.ThePlot.Location = new System.Drawing.Point(0, 24);
            this.ThePlot.Name = "ThePlot";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series1.Legend = "Legend1";
            series1.Name = "Response";
            this.ThePlot.Series.Add(series1);
            this.ThePlot.Size = new System.Drawing.Size(684, 467);
            this.ThePlot.TabIndex = 3;
            this.ThePlot.Text = "chart1";
            this.ThePlot.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ThePlot_MouseDown);
            this.ThePlot.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ThePlot_MouseMove);
            this.ThePlot.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ThePlot_MouseUp);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.configureToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(684, 24);
            this.menuStrip1.TabIndex = 4;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.printToolStripMenuItem,
            this.toolStripMenuItem2,
            this.closeToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // printToolStripMenuItem
            // 
            this.printToolStripMenuItem.Name = "printToolStripMenuItem";
            this.printToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
            this.printToolStripMenuItem.Text = "&Print";
            this.printToolStripMenuItem.Click += new System.EventHandler(this.printToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(100, 6);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
            this.closeToolStripMenuItem.Text = "&Close";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(39, 20);
            this.editToolStripMenuItem.Text = "&Edit";
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(102, 22);
            this.copyToolStripMenuItem.Text = "&Copy";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // configureToolStripMenuItem
            // 
            this.configureToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.logXAxisMenuItem,
            this.logYAxisMenuItem,
            this.toolStripMenuItem1,
            this.limitsToolStripMenuItem,
            this.autoToolStripMenuItem,
            this.restoreToolStripMenuItem});
            this.configureToolStripMenuItem.Name = "configureToolStripMenuItem";
            this.configureToolStripMenuItem.Size = new System.Drawing.Size(72, 20);
            this.configureToolStripMenuItem.Text = "&Configure";
            // 
            // logXAxisMenuItem
            // 
            this.logXAxisMenuItem.Name = "logXAxisMenuItem";
            this.logXAxisMenuItem.Size = new System.Drawing.Size(128, 22);
            this.logXAxisMenuItem.Text = "Log &X Axis";
            this.logXAxisMenuItem.Click += new System.EventHandler(this.logXAxisToolStripMenuItem_Click);
            // 
            // logYAxisMenuItem
            // 
            this.logYAxisMenuItem.Name = "logYAxisMenuItem";
            this.logYAxisMenuItem.Size = new System.Drawing.Size(128, 22);
            this.logYAxisMenuItem.Text = "Log &Y Axis";
            this.logYAxisMenuItem.Click += new System.EventHandler(this.logYAxisToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(125, 6);
            // 
            // limitsToolStripMenuItem
            // 
            this.limitsToolStripMenuItem.Name = "limitsToolStripMenuItem";
            this.limitsToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
            this.limitsToolStripMenuItem.Text = "&Limits";
            this.limitsToolStripMenuItem.Click += new System.EventHandler(this.limitsToolStripMenuItem_Click);
            // 
            // autoToolStripMenuItem
            // 
            this.autoToolStripMenuItem.Name = "autoToolStripMenuItem";
            this.autoToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
            this.autoToolStripMenuItem.Text = "&Auto";
            this.autoToolStripMenuItem.Click += new System.EventHandler(this.autoToolStripMenuItem_Click);
            // 
            // restoreToolStripMenuItem
            // 
            this.restoreToolStripMenuItem.Name = "restoreToolStripMenuItem";
            this.restoreToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
            this.restoreToolStripMenuItem.Text = "&Restore";
            this.restoreToolStripMenuItem.Click += new System.EventHandler(this.restoreToolStripMenuItem_Click);
            // 
            // TheprintDialog
            // 
            this.TheprintDialog.UseEXDialog = true;
            // 
            // PlotForm
            // 
            this.ClientSize = new System.Drawing.Size(684, 519);
            this.Controls.Add(this.ThePlot);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(560, 435);
            this.Name = "PlotForm";
            this.ResizeEnd += new System.EventHandler(this.PlotForm_ResizeEnd);
            this.Resize += new System.EventHandler(this.PlotForm_ResizeEnd);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ThePlot)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataVisualization.Charting.Chart ThePlot;
        private System.Windows.Forms.Label Status;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label Yvalue;
        private System.Windows.Forms.Label Yname;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label Xname;
        private System.Windows.Forms.Label Xvalue;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem configureToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem logXAxisMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem limitsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem autoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem restoreToolStripMenuItem;
        private System.Windows.Forms.PrintDialog TheprintDialog;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Drawing.Printing.PrintDocument MyPrintDocument;
        private System.Windows.Forms.ToolStripMenuItem logYAxisMenuItem;
    }
}
