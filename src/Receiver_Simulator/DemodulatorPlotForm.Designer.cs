namespace Receiver_Simulator
{
    partial class DemodulatorPlotForm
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
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.StatisticsLabel = new System.Windows.Forms.Label();
            this.AmplitudePanel = new System.Windows.Forms.Panel();
            this.AmplitudeUnits = new System.Windows.Forms.Label();
            this.AmplitudeValue = new System.Windows.Forms.Label();
            this.AmplitudeLabel = new System.Windows.Forms.Label();
            this.StatisticsPanel = new System.Windows.Forms.Panel();
            this.IFPanel = new System.Windows.Forms.Panel();
            this.IFUnits = new System.Windows.Forms.Label();
            this.IFValue = new System.Windows.Forms.Label();
            this.IFLabel = new System.Windows.Forms.Label();
            this.PinPanel = new System.Windows.Forms.Panel();
            this.PintUnits = new System.Windows.Forms.Label();
            this.PinValue = new System.Windows.Forms.Label();
            this.PinLabel = new System.Windows.Forms.Label();
            this.SNRPanel = new System.Windows.Forms.Panel();
            this.SNRUnits = new System.Windows.Forms.Label();
            this.SNRValue = new System.Windows.Forms.Label();
            this.SNRLabel = new System.Windows.Forms.Label();
            this.RMSPanel = new System.Windows.Forms.Panel();
            this.RMSUnits = new System.Windows.Forms.Label();
            this.RMSValue = new System.Windows.Forms.Label();
            this.RMSLabel = new System.Windows.Forms.Label();
            this.OffsetPanel = new System.Windows.Forms.Panel();
            this.OffsetUnits = new System.Windows.Forms.Label();
            this.OffsetValue = new System.Windows.Forms.Label();
            this.OffsetLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.ThePlot)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.AmplitudePanel.SuspendLayout();
            this.StatisticsPanel.SuspendLayout();
            this.IFPanel.SuspendLayout();
            this.PinPanel.SuspendLayout();
            this.SNRPanel.SuspendLayout();
            this.RMSPanel.SuspendLayout();
            this.OffsetPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ThePlot
            // 
            this.ThePlot.Location = new System.Drawing.Point(0, 24);
            this.ThePlot.Size = new System.Drawing.Size(629, 438);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(629, 24);
            this.menuStrip1.TabIndex = 3;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(47, 20);
            this.copyToolStripMenuItem.Text = "Copy";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToClipBoard_Click);
            // 
            // StatisticsLabel
            // 
            this.StatisticsLabel.AutoSize = true;
            this.StatisticsLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StatisticsLabel.Location = new System.Drawing.Point(25, 8);
            this.StatisticsLabel.Name = "StatisticsLabel";
            this.StatisticsLabel.Size = new System.Drawing.Size(137, 24);
            this.StatisticsLabel.TabIndex = 0;
            this.StatisticsLabel.Text = "Signal Statistics";
            // 
            // AmplitudePanel
            // 
            this.AmplitudePanel.Controls.Add(this.AmplitudeUnits);
            this.AmplitudePanel.Controls.Add(this.AmplitudeValue);
            this.AmplitudePanel.Controls.Add(this.AmplitudeLabel);
            this.AmplitudePanel.Location = new System.Drawing.Point(6, 85);
            this.AmplitudePanel.Name = "AmplitudePanel";
            this.AmplitudePanel.Size = new System.Drawing.Size(174, 35);
            this.AmplitudePanel.TabIndex = 2;
            // 
            // AmplitudeUnits
            // 
            this.AmplitudeUnits.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AmplitudeUnits.Location = new System.Drawing.Point(135, 4);
            this.AmplitudeUnits.Name = "AmplitudeUnits";
            this.AmplitudeUnits.Size = new System.Drawing.Size(36, 25);
            this.AmplitudeUnits.TabIndex = 3;
            this.AmplitudeUnits.Text = "mV";
            this.AmplitudeUnits.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // AmplitudeValue
            // 
            this.AmplitudeValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AmplitudeValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AmplitudeValue.Location = new System.Drawing.Point(79, 4);
            this.AmplitudeValue.Name = "AmplitudeValue";
            this.AmplitudeValue.Size = new System.Drawing.Size(55, 25);
            this.AmplitudeValue.TabIndex = 1;
            this.AmplitudeValue.Text = "0.00";
            this.AmplitudeValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AmplitudeLabel
            // 
            this.AmplitudeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AmplitudeLabel.Location = new System.Drawing.Point(3, 4);
            this.AmplitudeLabel.Name = "AmplitudeLabel";
            this.AmplitudeLabel.Size = new System.Drawing.Size(70, 25);
            this.AmplitudeLabel.TabIndex = 0;
            this.AmplitudeLabel.Text = "Amplitude:";
            this.AmplitudeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // StatisticsPanel
            // 
            this.StatisticsPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.StatisticsPanel.Controls.Add(this.IFPanel);
            this.StatisticsPanel.Controls.Add(this.PinPanel);
            this.StatisticsPanel.Controls.Add(this.SNRPanel);
            this.StatisticsPanel.Controls.Add(this.RMSPanel);
            this.StatisticsPanel.Controls.Add(this.OffsetPanel);
            this.StatisticsPanel.Controls.Add(this.AmplitudePanel);
            this.StatisticsPanel.Controls.Add(this.StatisticsLabel);
            this.StatisticsPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.StatisticsPanel.Location = new System.Drawing.Point(629, 0);
            this.StatisticsPanel.Name = "StatisticsPanel";
            this.StatisticsPanel.Size = new System.Drawing.Size(185, 462);
            this.StatisticsPanel.TabIndex = 4;
            // 
            // IFPanel
            // 
            this.IFPanel.Controls.Add(this.IFUnits);
            this.IFPanel.Controls.Add(this.IFValue);
            this.IFPanel.Controls.Add(this.IFLabel);
            this.IFPanel.Location = new System.Drawing.Point(6, 239);
            this.IFPanel.Name = "IFPanel";
            this.IFPanel.Size = new System.Drawing.Size(174, 35);
            this.IFPanel.TabIndex = 9;
            // 
            // IFUnits
            // 
            this.IFUnits.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IFUnits.Location = new System.Drawing.Point(135, 4);
            this.IFUnits.Name = "IFUnits";
            this.IFUnits.Size = new System.Drawing.Size(36, 25);
            this.IFUnits.TabIndex = 4;
            this.IFUnits.Text = "dBm";
            this.IFUnits.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // IFValue
            // 
            this.IFValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IFValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IFValue.Location = new System.Drawing.Point(79, 4);
            this.IFValue.Name = "IFValue";
            this.IFValue.Size = new System.Drawing.Size(55, 25);
            this.IFValue.TabIndex = 1;
            this.IFValue.Text = "0.00";
            this.IFValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // IFLabel
            // 
            this.IFLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IFLabel.Location = new System.Drawing.Point(3, 4);
            this.IFLabel.Name = "IFLabel";
            this.IFLabel.Size = new System.Drawing.Size(70, 25);
            this.IFLabel.TabIndex = 0;
            this.IFLabel.Text = "IF Level:";
            this.IFLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PinPanel
            // 
            this.PinPanel.Controls.Add(this.PintUnits);
            this.PinPanel.Controls.Add(this.PinValue);
            this.PinPanel.Controls.Add(this.PinLabel);
            this.PinPanel.Location = new System.Drawing.Point(6, 207);
            this.PinPanel.Name = "PinPanel";
            this.PinPanel.Size = new System.Drawing.Size(174, 35);
            this.PinPanel.TabIndex = 8;
            // 
            // PintUnits
            // 
            this.PintUnits.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PintUnits.Location = new System.Drawing.Point(135, 4);
            this.PintUnits.Name = "PintUnits";
            this.PintUnits.Size = new System.Drawing.Size(36, 25);
            this.PintUnits.TabIndex = 4;
            this.PintUnits.Text = "dBm";
            this.PintUnits.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PinValue
            // 
            this.PinValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PinValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PinValue.Location = new System.Drawing.Point(79, 4);
            this.PinValue.Name = "PinValue";
            this.PinValue.Size = new System.Drawing.Size(55, 25);
            this.PinValue.TabIndex = 1;
            this.PinValue.Text = "0.00";
            this.PinValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PinLabel
            // 
            this.PinLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PinLabel.Location = new System.Drawing.Point(3, 4);
            this.PinLabel.Name = "PinLabel";
            this.PinLabel.Size = new System.Drawing.Size(70, 25);
            this.PinLabel.TabIndex = 0;
            this.PinLabel.Text = "Pin:";
            this.PinLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SNRPanel
            // 
            this.SNRPanel.Controls.Add(this.SNRUnits);
            this.SNRPanel.Controls.Add(this.SNRValue);
            this.SNRPanel.Controls.Add(this.SNRLabel);
            this.SNRPanel.Location = new System.Drawing.Point(6, 149);
            this.SNRPanel.Name = "SNRPanel";
            this.SNRPanel.Size = new System.Drawing.Size(174, 35);
            this.SNRPanel.TabIndex = 5;
            // 
            // SNRUnits
            // 
            this.SNRUnits.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SNRUnits.Location = new System.Drawing.Point(135, 4);
            this.SNRUnits.Name = "SNRUnits";
            this.SNRUnits.Size = new System.Drawing.Size(36, 25);
            this.SNRUnits.TabIndex = 4;
            this.SNRUnits.Text = "dB";
            this.SNRUnits.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SNRValue
            // 
            this.SNRValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SNRValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SNRValue.Location = new System.Drawing.Point(79, 4);
            this.SNRValue.Name = "SNRValue";
            this.SNRValue.Size = new System.Drawing.Size(55, 25);
            this.SNRValue.TabIndex = 1;
            this.SNRValue.Text = "0.00";
            this.SNRValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SNRLabel
            // 
            this.SNRLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SNRLabel.Location = new System.Drawing.Point(3, 4);
            this.SNRLabel.Name = "SNRLabel";
            this.SNRLabel.Size = new System.Drawing.Size(70, 25);
            this.SNRLabel.TabIndex = 0;
            this.SNRLabel.Text = "S/(N+D):";
            this.SNRLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // RMSPanel
            // 
            this.RMSPanel.Controls.Add(this.RMSUnits);
            this.RMSPanel.Controls.Add(this.RMSValue);
            this.RMSPanel.Controls.Add(this.RMSLabel);
            this.RMSPanel.Location = new System.Drawing.Point(6, 117);
            this.RMSPanel.Name = "RMSPanel";
            this.RMSPanel.Size = new System.Drawing.Size(174, 35);
            this.RMSPanel.TabIndex = 4;
            // 
            // RMSUnits
            // 
            this.RMSUnits.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RMSUnits.Location = new System.Drawing.Point(135, 4);
            this.RMSUnits.Name = "RMSUnits";
            this.RMSUnits.Size = new System.Drawing.Size(36, 25);
            this.RMSUnits.TabIndex = 4;
            this.RMSUnits.Text = "mV";
            this.RMSUnits.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // RMSValue
            // 
            this.RMSValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RMSValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RMSValue.Location = new System.Drawing.Point(79, 4);
            this.RMSValue.Name = "RMSValue";
            this.RMSValue.Size = new System.Drawing.Size(55, 25);
            this.RMSValue.TabIndex = 1;
            this.RMSValue.Text = "0.00";
            this.RMSValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // RMSLabel
            // 
            this.RMSLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RMSLabel.Location = new System.Drawing.Point(3, 4);
            this.RMSLabel.Name = "RMSLabel";
            this.RMSLabel.Size = new System.Drawing.Size(70, 25);
            this.RMSLabel.TabIndex = 0;
            this.RMSLabel.Text = "RMS:";
            this.RMSLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // OffsetPanel
            // 
            this.OffsetPanel.Controls.Add(this.OffsetUnits);
            this.OffsetPanel.Controls.Add(this.OffsetValue);
            this.OffsetPanel.Controls.Add(this.OffsetLabel);
            this.OffsetPanel.Location = new System.Drawing.Point(6, 53);
            this.OffsetPanel.Name = "OffsetPanel";
            this.OffsetPanel.Size = new System.Drawing.Size(174, 35);
            this.OffsetPanel.TabIndex = 3;
            // 
            // OffsetUnits
            // 
            this.OffsetUnits.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OffsetUnits.Location = new System.Drawing.Point(135, 4);
            this.OffsetUnits.Name = "OffsetUnits";
            this.OffsetUnits.Size = new System.Drawing.Size(36, 25);
            this.OffsetUnits.TabIndex = 2;
            this.OffsetUnits.Text = "mV";
            this.OffsetUnits.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // OffsetValue
            // 
            this.OffsetValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.OffsetValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OffsetValue.Location = new System.Drawing.Point(79, 4);
            this.OffsetValue.Name = "OffsetValue";
            this.OffsetValue.Size = new System.Drawing.Size(55, 25);
            this.OffsetValue.TabIndex = 1;
            this.OffsetValue.Text = "0.00";
            this.OffsetValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // OffsetLabel
            // 
            this.OffsetLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OffsetLabel.Location = new System.Drawing.Point(3, 4);
            this.OffsetLabel.Name = "OffsetLabel";
            this.OffsetLabel.Size = new System.Drawing.Size(70, 25);
            this.OffsetLabel.TabIndex = 0;
            this.OffsetLabel.Text = "Offset:";
            this.OffsetLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DemodulatorPlotForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(814, 462);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.StatisticsPanel);
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(700, 400);
            this.Name = "DemodulatorPlotForm";
            this.Text = "DemodulatorPlotForm";
            this.Activated += new System.EventHandler(this.DemodulatorPlotForm_Activated);
            this.Controls.SetChildIndex(this.StatisticsPanel, 0);
            this.Controls.SetChildIndex(this.menuStrip1, 0);
            this.Controls.SetChildIndex(this.ThePlot, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ThePlot)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.AmplitudePanel.ResumeLayout(false);
            this.StatisticsPanel.ResumeLayout(false);
            this.StatisticsPanel.PerformLayout();
            this.IFPanel.ResumeLayout(false);
            this.PinPanel.ResumeLayout(false);
            this.SNRPanel.ResumeLayout(false);
            this.RMSPanel.ResumeLayout(false);
            this.OffsetPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        private System.Windows.Forms.Label StatisticsLabel;
        private System.Windows.Forms.Panel AmplitudePanel;
        private System.Windows.Forms.Label AmplitudeValue;
        private System.Windows.Forms.Label AmplitudeLabel;
        private System.Windows.Forms.Panel StatisticsPanel;
        private System.Windows.Forms.Panel SNRPanel;
        private System.Windows.Forms.Label SNRValue;
        private System.Windows.Forms.Label SNRLabel;
        private System.Windows.Forms.Panel RMSPanel;
        private System.Windows.Forms.Label RMSValue;
        private System.Windows.Forms.Label RMSLabel;
        private System.Windows.Forms.Panel OffsetPanel;
        private System.Windows.Forms.Label OffsetValue;
        private System.Windows.Forms.Label OffsetLabel;
        private System.Windows.Forms.Label OffsetUnits;
        private System.Windows.Forms.Label AmplitudeUnits;
        private System.Windows.Forms.Panel IFPanel;
        private System.Windows.Forms.Label IFUnits;
        private System.Windows.Forms.Label IFValue;
        private System.Windows.Forms.Label IFLabel;
        private System.Windows.Forms.Panel PinPanel;
        private System.Windows.Forms.Label PintUnits;
        private System.Windows.Forms.Label PinValue;
        private System.Windows.Forms.Label PinLabel;
        private System.Windows.Forms.Label SNRUnits;
        private System.Windows.Forms.Label RMSUnits;
    }
}
