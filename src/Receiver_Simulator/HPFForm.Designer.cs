namespace Receiver_Simulator
{
	partial class HPFForm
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
			this.Poles = new NumericalControls.IntEdit();
			this.Ripple = new NumericalControls.FltEdit();
			this.Ultimate = new NumericalControls.FltEdit();
			this.Loss = new NumericalControls.FltEdit();
			this.Cutoff = new NumericalControls.FltEdit();
			this.LPFLabel = new System.Windows.Forms.Label();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.plotToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.attenuationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.dealyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.calculateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.filterCalculatorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ElemTabs.SuspendLayout();
			this.ElemCharTab.SuspendLayout();
			this.ImpedanceTab.SuspendLayout();
			this.OutputGroup.SuspendLayout();
			this.menuStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// ElemTabs
			// 
			this.ElemTabs.Location = new System.Drawing.Point(0, 24);
			this.ElemTabs.Size = new System.Drawing.Size(485, 220);
			this.ElemTabs.Click += new System.EventHandler(this.UpdateForm);
			// 
			// ElemCharTab
			// 
			this.ElemCharTab.Controls.Add(this.LPFLabel);
			this.ElemCharTab.Controls.Add(this.Poles);
			this.ElemCharTab.Controls.Add(this.Ripple);
			this.ElemCharTab.Controls.Add(this.Ultimate);
			this.ElemCharTab.Controls.Add(this.Loss);
			this.ElemCharTab.Controls.Add(this.Cutoff);
			this.ElemCharTab.Size = new System.Drawing.Size(477, 194);
			this.ElemCharTab.Controls.SetChildIndex(this.DescEditBox, 0);
			this.ElemCharTab.Controls.SetChildIndex(this.NameEditBox, 0);
			this.ElemCharTab.Controls.SetChildIndex(this.Cutoff, 0);
			this.ElemCharTab.Controls.SetChildIndex(this.Loss, 0);
			this.ElemCharTab.Controls.SetChildIndex(this.Ultimate, 0);
			this.ElemCharTab.Controls.SetChildIndex(this.Ripple, 0);
			this.ElemCharTab.Controls.SetChildIndex(this.Poles, 0);
			this.ElemCharTab.Controls.SetChildIndex(this.LPFLabel, 0);
			// 
			// HelpBtn
			// 
			this.HelpBtn.Location = new System.Drawing.Point(398, 209);
			this.HelpBtn.Click += new System.EventHandler(this.HelpBtn_Click);
			// 
			// CancelBtn
			// 
			this.CancelBtn.Location = new System.Drawing.Point(398, 180);
			// 
			// OKBtn
			// 
			this.OKBtn.Location = new System.Drawing.Point(398, 151);
			// 
			// Zin
			// 
			this.Zin.Leave += new System.EventHandler(this.UpdateForm);
			// 
			// Poles
			// 
			this.Poles.ControlName = "Poles";
			this.Poles.Location = new System.Drawing.Point(7, 163);
			this.Poles.MaxVal = 19;
			this.Poles.MinVal = 1;
			this.Poles.Name = "Poles";
			this.Poles.Size = new System.Drawing.Size(381, 21);
			this.Poles.TabIndex = 17;
			this.Poles.UndefOK = false;
			this.Poles.Value = 3;
			// 
			// Ripple
			// 
			this.Ripple.CanGrow = false;
			this.Ripple.ControlName = "Ripple";
			this.Ripple.dec_digits = 2;
			this.Ripple.InfOK = false;
			this.Ripple.Location = new System.Drawing.Point(8, 85);
			this.Ripple.MaxVal = 6D;
			this.Ripple.MinVal = 0D;
			this.Ripple.Name = "Ripple";
			this.Ripple.Size = new System.Drawing.Size(381, 21);
			this.Ripple.TabIndex = 16;
			this.Ripple.UndefOK = false;
			this.Ripple.UnitsString = "dB";
			this.Ripple.Value = 0D;
			// 
			// Ultimate
			// 
			this.Ultimate.CanGrow = false;
			this.Ultimate.ControlName = "Ultimate Rej";
			this.Ultimate.dec_digits = 0;
			this.Ultimate.InfOK = false;
			this.Ultimate.Location = new System.Drawing.Point(8, 138);
			this.Ultimate.MaxVal = 150D;
			this.Ultimate.MinVal = 10D;
			this.Ultimate.Name = "Ultimate";
			this.Ultimate.Size = new System.Drawing.Size(381, 21);
			this.Ultimate.TabIndex = 15;
			this.Ultimate.UndefOK = true;
			this.Ultimate.UnitsString = "dB";
			this.Ultimate.Value = 25D;
			// 
			// Loss
			// 
			this.Loss.CanGrow = false;
			this.Loss.ControlName = "Loss";
			this.Loss.dec_digits = 2;
			this.Loss.InfOK = false;
			this.Loss.Location = new System.Drawing.Point(8, 112);
			this.Loss.MaxVal = 25D;
			this.Loss.MinVal = 0D;
			this.Loss.Name = "Loss";
			this.Loss.Size = new System.Drawing.Size(381, 21);
			this.Loss.TabIndex = 14;
			this.Loss.UndefOK = false;
			this.Loss.UnitsString = "dB";
			this.Loss.Value = 0D;
			this.Loss.Leave += new System.EventHandler(this.UpdateForm);
			// 
			// Cutoff
			// 
			this.Cutoff.CanGrow = false;
			this.Cutoff.ControlName = "Cutoff Freq";
			this.Cutoff.dec_digits = 3;
			this.Cutoff.InfOK = false;
			this.Cutoff.Location = new System.Drawing.Point(8, 58);
			this.Cutoff.MaxVal = 100000000000D;
			this.Cutoff.MinVal = 0.001D;
			this.Cutoff.Name = "Cutoff";
			this.Cutoff.Size = new System.Drawing.Size(381, 21);
			this.Cutoff.TabIndex = 13;
			this.Cutoff.UndefOK = false;
			this.Cutoff.UnitsString = "Hz";
			this.Cutoff.Value = 10000000D;
			// 
			// LPFLabel
			// 
			this.LPFLabel.AutoSize = true;
			this.LPFLabel.Location = new System.Drawing.Point(186, 9);
			this.LPFLabel.Name = "LPFLabel";
			this.LPFLabel.Size = new System.Drawing.Size(114, 13);
			this.LPFLabel.TabIndex = 18;
			this.LPFLabel.Text = "Highpass Identification";
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.plotToolStripMenuItem,
			this.calculateToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(485, 24);
			this.menuStrip1.TabIndex = 5;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// plotToolStripMenuItem
			// 
			this.plotToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.attenuationToolStripMenuItem,
			this.dealyToolStripMenuItem});
			this.plotToolStripMenuItem.Name = "plotToolStripMenuItem";
			this.plotToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
			this.plotToolStripMenuItem.Text = "Plot";
			// 
			// attenuationToolStripMenuItem
			// 
			this.attenuationToolStripMenuItem.Name = "attenuationToolStripMenuItem";
			this.attenuationToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
			this.attenuationToolStripMenuItem.Text = "Attenuation";
			this.attenuationToolStripMenuItem.Click += new System.EventHandler(this.PlotAttenuation_Click);
			// 
			// dealyToolStripMenuItem
			// 
			this.dealyToolStripMenuItem.Name = "dealyToolStripMenuItem";
			this.dealyToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
			this.dealyToolStripMenuItem.Text = "Delay";
			this.dealyToolStripMenuItem.Click += new System.EventHandler(this.PlotDelay_Click);
			// 
			// calculateToolStripMenuItem
			// 
			this.calculateToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.filterCalculatorToolStripMenuItem});
			this.calculateToolStripMenuItem.Name = "calculateToolStripMenuItem";
			this.calculateToolStripMenuItem.Size = new System.Drawing.Size(68, 20);
			this.calculateToolStripMenuItem.Text = "Calculate";
			// 
			// filterCalculatorToolStripMenuItem
			// 
			this.filterCalculatorToolStripMenuItem.Name = "filterCalculatorToolStripMenuItem";
			this.filterCalculatorToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
			this.filterCalculatorToolStripMenuItem.Text = "Filter Calculator";
			this.filterCalculatorToolStripMenuItem.Click += new System.EventHandler(this.filterCalculator_Click);
			// 
			// HPFForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(485, 244);
			this.Controls.Add(this.menuStrip1);
			this.Name = "HPFForm";
			this.Text = "HPFForm";
			this.Controls.SetChildIndex(this.menuStrip1, 0);
			this.Controls.SetChildIndex(this.ElemTabs, 0);
			this.Controls.SetChildIndex(this.HelpBtn, 0);
			this.Controls.SetChildIndex(this.CancelBtn, 0);
			this.Controls.SetChildIndex(this.OKBtn, 0);
			this.ElemTabs.ResumeLayout(false);
			this.ElemCharTab.ResumeLayout(false);
			this.ElemCharTab.PerformLayout();
			this.ImpedanceTab.ResumeLayout(false);
			this.OutputGroup.ResumeLayout(false);
			this.OutputGroup.PerformLayout();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private NumericalControls.IntEdit Poles;
		private NumericalControls.FltEdit Ripple;
		private NumericalControls.FltEdit Ultimate;
		private NumericalControls.FltEdit Loss;
		private NumericalControls.FltEdit Cutoff;
		private System.Windows.Forms.Label LPFLabel;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem plotToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem attenuationToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem dealyToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem calculateToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem filterCalculatorToolStripMenuItem;
	}
}
