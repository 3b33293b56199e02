namespace Receiver_Simulator
    {
    partial class BPFForm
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

        private void InitializeComponent()
            {
            this.Resonators = new NumericalControls.IntEdit();
            this.Ripple = new NumericalControls.FltEdit();
            this.Ultimate = new NumericalControls.FltEdit();
            this.Loss = new NumericalControls.FltEdit();
            this.fo = new NumericalControls.FltEdit();
            this.BW = new NumericalControls.FltEdit();
            this.BPFLabel = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.plotToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.attenuationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dealyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.calculateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.filterCalculatorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fOffset = new NumericalControls.FltEdit();
            this.ElemTabs.SuspendLayout();
            this.ElemCharTab.SuspendLayout();
            this.ImpedanceTab.SuspendLayout();
            this.OutputGroup.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // NameEditBox
            // 
            this.NameEditBox.Location = new System.Drawing.Point(8, 9);
            // 
            // DescEditBox
            // 
            this.DescEditBox.Location = new System.Drawing.Point(8, 35);
            // 
            // ElemTabs
            // 
            this.ElemTabs.Location = new System.Drawing.Point(0, 24);
            this.ElemTabs.Size = new System.Drawing.Size(504, 278);
            this.ElemTabs.Click += new System.EventHandler(this.UpdateForm);
            // 
            // ElemCharTab
            // 
            this.ElemCharTab.Controls.Add(this.fOffset);
            this.ElemCharTab.Controls.Add(this.BPFLabel);
            this.ElemCharTab.Controls.Add(this.BW);
            this.ElemCharTab.Controls.Add(this.Resonators);
            this.ElemCharTab.Controls.Add(this.Ripple);
            this.ElemCharTab.Controls.Add(this.Ultimate);
            this.ElemCharTab.Controls.Add(this.Loss);
            this.ElemCharTab.Controls.Add(this.fo);
            this.ElemCharTab.Size = new System.Drawing.Size(496, 252);
            this.ElemCharTab.Controls.SetChildIndex(this.DescEditBox, 0);
            this.ElemCharTab.Controls.SetChildIndex(this.NameEditBox, 0);
            this.ElemCharTab.Controls.SetChildIndex(this.fo, 0);
            this.ElemCharTab.Controls.SetChildIndex(this.Loss, 0);
            this.ElemCharTab.Controls.SetChildIndex(this.Ultimate, 0);
            this.ElemCharTab.Controls.SetChildIndex(this.Ripple, 0);
            this.ElemCharTab.Controls.SetChildIndex(this.Resonators, 0);
            this.ElemCharTab.Controls.SetChildIndex(this.BW, 0);
            this.ElemCharTab.Controls.SetChildIndex(this.BPFLabel, 0);
            this.ElemCharTab.Controls.SetChildIndex(this.fOffset, 0);
            // 
            // HelpBtn
            // 
            this.HelpBtn.Location = new System.Drawing.Point(417, 267);
            this.HelpBtn.Click += new System.EventHandler(this.HelpBtn_Click);
            // 
            // CancelBtn
            // 
            this.CancelBtn.Location = new System.Drawing.Point(417, 238);
            // 
            // OKBtn
            // 
            this.OKBtn.Location = new System.Drawing.Point(417, 209);
            // 
            // Gp
            // 
            this.Gp.Leave += new System.EventHandler(this.UpdateForm);
            // 
            // Av
            // 
            this.Av.Leave += new System.EventHandler(this.UpdateForm);
            // 
            // Zload
            // 
            this.Zload.Leave += new System.EventHandler(this.UpdateForm);
            // 
            // Zin
            // 
            this.Zin.Leave += new System.EventHandler(this.UpdateForm);
            // 
            // Resonators
            // 
            this.Resonators.ControlName = "Resonators";
            this.Resonators.Location = new System.Drawing.Point(8, 224);
            this.Resonators.MaxVal = 19;
            this.Resonators.MinVal = 1;
            this.Resonators.Name = "Resonators";
            this.Resonators.Size = new System.Drawing.Size(381, 21);
            this.Resonators.TabIndex = 17;
            this.Resonators.UndefOK = false;
            this.Resonators.Value = 3;
            this.Resonators.Leave += new System.EventHandler(this.UpdateForm);
            // 
            // Ripple
            // 
            this.Ripple.CanGrow = false;
            this.Ripple.ControlName = "Ripple";
            this.Ripple.dec_digits = 2;
            this.Ripple.InfOK = false;
            this.Ripple.Location = new System.Drawing.Point(8, 143);
            this.Ripple.MaxVal = 6D;
            this.Ripple.MinVal = 0D;
            this.Ripple.Name = "Ripple";
            this.Ripple.Size = new System.Drawing.Size(381, 21);
            this.Ripple.TabIndex = 16;
            this.Ripple.UndefOK = false;
            this.Ripple.UnitsString = "dB";
            this.Ripple.Value = 0D;
            this.Ripple.Leave += new System.EventHandler(this.UpdateForm);
            // 
            // Ultimate
            // 
            this.Ultimate.CanGrow = false;
            this.Ultimate.ControlName = "Ultimate Rej";
            this.Ultimate.dec_digits = 0;
            this.Ultimate.InfOK = false;
            this.Ultimate.Location = new System.Drawing.Point(8, 197);
            this.Ultimate.MaxVal = 150D;
            this.Ultimate.MinVal = 10D;
            this.Ultimate.Name = "Ultimate";
            this.Ultimate.Size = new System.Drawing.Size(381, 21);
            this.Ultimate.TabIndex = 15;
            this.Ultimate.UndefOK = true;
            this.Ultimate.UnitsString = "dB";
            this.Ultimate.Value = 25D;
            this.Ultimate.Leave += new System.EventHandler(this.UpdateForm);
            // 
            // Loss
            // 
            this.Loss.CanGrow = false;
            this.Loss.ControlName = "Loss";
            this.Loss.dec_digits = 2;
            this.Loss.InfOK = false;
            this.Loss.Location = new System.Drawing.Point(8, 170);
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
            // fo
            // 
            this.fo.CanGrow = true;
            this.fo.ControlName = "Center Freq";
            this.fo.dec_digits = 3;
            this.fo.InfOK = false;
            this.fo.Location = new System.Drawing.Point(8, 62);
            this.fo.MaxVal = 100000000000D;
            this.fo.MinVal = 0.001D;
            this.fo.Name = "fo";
            this.fo.Size = new System.Drawing.Size(381, 21);
            this.fo.TabIndex = 13;
            this.fo.UndefOK = false;
            this.fo.UnitsString = "Hz";
            this.fo.Value = 10000000D;
            this.fo.Leave += new System.EventHandler(this.UpdateForm);
            // 
            // BW
            // 
            this.BW.CanGrow = false;
            this.BW.ControlName = "Bandwidth";
            this.BW.dec_digits = 3;
            this.BW.InfOK = false;
            this.BW.Location = new System.Drawing.Point(8, 116);
            this.BW.MaxVal = 1000000000D;
            this.BW.MinVal = 0D;
            this.BW.Name = "BW";
            this.BW.Size = new System.Drawing.Size(381, 21);
            this.BW.TabIndex = 18;
            this.BW.UndefOK = false;
            this.BW.UnitsString = "Hz";
            this.BW.Value = 1000000D;
            this.BW.Leave += new System.EventHandler(this.UpdateForm);
            // 
            // BPFLabel
            // 
            this.BPFLabel.AutoSize = true;
            this.BPFLabel.Location = new System.Drawing.Point(186, 9);
            this.BPFLabel.Name = "BPFLabel";
            this.BPFLabel.Size = new System.Drawing.Size(117, 13);
            this.BPFLabel.TabIndex = 19;
            this.BPFLabel.Text = "Bandpass Identification";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.plotToolStripMenuItem,
            this.calculateToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(504, 24);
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
            this.filterCalculatorToolStripMenuItem.Click += new System.EventHandler(this.FilterCalculator_Click);
            // 
            // fOffset
            // 
            this.fOffset.CanGrow = true;
            this.fOffset.ControlName = "Offset";
            this.fOffset.dec_digits = 3;
            this.fOffset.InfOK = false;
            this.fOffset.Location = new System.Drawing.Point(8, 89);
            this.fOffset.MaxVal = 1000000D;
            this.fOffset.MinVal = -1000000D;
            this.fOffset.Name = "fOffset";
            this.fOffset.Size = new System.Drawing.Size(381, 21);
            this.fOffset.TabIndex = 20;
            this.fOffset.UndefOK = false;
            this.fOffset.UnitsString = "Hz";
            this.fOffset.Value = 0D;
            this.fOffset.Leave += new System.EventHandler(this.UpdateForm);
            // 
            // BPFForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(504, 302);
            this.Controls.Add(this.menuStrip1);
            this.Name = "BPFForm";
            this.Text = "BPFForm";
            this.Activated += new System.EventHandler(this.UpdateForm);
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

        private NumericalControls.IntEdit Resonators;
        private NumericalControls.FltEdit Ripple;
        private NumericalControls.FltEdit Ultimate;
        private NumericalControls.FltEdit Loss;
        private NumericalControls.FltEdit fo;
        private NumericalControls.FltEdit BW;
        private System.Windows.Forms.Label BPFLabel;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem plotToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem attenuationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dealyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem calculateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem filterCalculatorToolStripMenuItem;
        private NumericalControls.FltEdit fOffset;
        }
    }
