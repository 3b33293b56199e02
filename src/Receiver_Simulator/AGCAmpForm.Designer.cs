namespace Receiver_Simulator
{
    partial class AGCAmpForm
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
            this.components = new System.ComponentModel.Container();
            this.AGCPointTab = new System.Windows.Forms.TabPage();
            this.PointBox = new System.Windows.Forms.GroupBox();
            this.SavePointBtn = new System.Windows.Forms.Button();
            this.CancelPointBtn = new System.Windows.Forms.Button();
            this.NewPointBtn = new System.Windows.Forms.Button();
            this.Comp = new NumericalControls.FltEdit();
            this.IP3 = new NumericalControls.FltEdit();
            this.IP2 = new NumericalControls.FltEdit();
            this.NF = new NumericalControls.FltEdit();
            this.Vgain = new NumericalControls.FltEdit();
            this.Gain = new NumericalControls.FltEdit();
            this.Voltage = new NumericalControls.FltEdit();
            this.PointListBox = new System.Windows.Forms.ListBox();
            this.ListBoxMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Isol = new NumericalControls.FltEdit();
            this.AttnIDLabel = new System.Windows.Forms.Label();
            this.MainMenuStrip = new System.Windows.Forms.MenuStrip();
            this.plotToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gainToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.voltageGainToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.noiseFigureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iP2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iP3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.compressionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ElemTabs.SuspendLayout();
            this.ElemCharTab.SuspendLayout();
            this.ImpedanceTab.SuspendLayout();
            this.OutputGroup.SuspendLayout();
            this.AGCPointTab.SuspendLayout();
            this.PointBox.SuspendLayout();
            this.ListBoxMenu.SuspendLayout();
            this.MainMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // ElemTabs
            // 
            this.ElemTabs.Controls.Add(this.AGCPointTab);
            this.ElemTabs.Location = new System.Drawing.Point(0, 24);
            this.ElemTabs.Size = new System.Drawing.Size(574, 237);
            this.ElemTabs.Click += new System.EventHandler(this.ElemTabs_Click);
            this.ElemTabs.Controls.SetChildIndex(this.PowerTab, 0);
            this.ElemTabs.Controls.SetChildIndex(this.AGCPointTab, 0);
            this.ElemTabs.Controls.SetChildIndex(this.ImpedanceTab, 0);
            this.ElemTabs.Controls.SetChildIndex(this.ElemCharTab, 0);
            // 
            // ElemCharTab
            // 
            this.ElemCharTab.Controls.Add(this.AttnIDLabel);
            this.ElemCharTab.Controls.Add(this.Isol);
            this.ElemCharTab.Size = new System.Drawing.Size(566, 211);
            this.ElemCharTab.Controls.SetChildIndex(this.DescEditBox, 0);
            this.ElemCharTab.Controls.SetChildIndex(this.NameEditBox, 0);
            this.ElemCharTab.Controls.SetChildIndex(this.Isol, 0);
            this.ElemCharTab.Controls.SetChildIndex(this.AttnIDLabel, 0);
            // 
            // HelpBtn
            // 
            this.HelpBtn.Location = new System.Drawing.Point(483, 226);
            this.HelpBtn.Click += new System.EventHandler(this.HelpBtn_Click);
            // 
            // CancelBtn
            // 
            this.CancelBtn.Location = new System.Drawing.Point(483, 197);
            // 
            // OKBtn
            // 
            this.OKBtn.Location = new System.Drawing.Point(483, 168);
            // 
            // Zload
            // 
            this.Zload.Leave += new System.EventHandler(this.UpdateForm);
            // 
            // Zin
            // 
            this.Zin.Leave += new System.EventHandler(this.UpdateForm);
            // 
            // AGCPointTab
            // 
            this.AGCPointTab.Controls.Add(this.PointBox);
            this.AGCPointTab.Controls.Add(this.Comp);
            this.AGCPointTab.Controls.Add(this.IP3);
            this.AGCPointTab.Controls.Add(this.IP2);
            this.AGCPointTab.Controls.Add(this.NF);
            this.AGCPointTab.Controls.Add(this.Vgain);
            this.AGCPointTab.Controls.Add(this.Gain);
            this.AGCPointTab.Controls.Add(this.Voltage);
            this.AGCPointTab.Controls.Add(this.PointListBox);
            this.AGCPointTab.Location = new System.Drawing.Point(4, 22);
            this.AGCPointTab.Name = "AGCPointTab";
            this.AGCPointTab.Size = new System.Drawing.Size(423, 235);
            this.AGCPointTab.TabIndex = 3;
            this.AGCPointTab.Text = "AGC Points";
            this.AGCPointTab.UseVisualStyleBackColor = true;
            // 
            // PointBox
            // 
            this.PointBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PointBox.Controls.Add(this.SavePointBtn);
            this.PointBox.Controls.Add(this.CancelPointBtn);
            this.PointBox.Controls.Add(this.NewPointBtn);
            this.PointBox.Location = new System.Drawing.Point(327, 3);
            this.PointBox.Name = "PointBox";
            this.PointBox.Size = new System.Drawing.Size(88, 111);
            this.PointBox.TabIndex = 9;
            this.PointBox.TabStop = false;
            this.PointBox.Text = "AGC Point";
            // 
            // SavePointBtn
            // 
            this.SavePointBtn.Location = new System.Drawing.Point(9, 48);
            this.SavePointBtn.Name = "SavePointBtn";
            this.SavePointBtn.Size = new System.Drawing.Size(75, 23);
            this.SavePointBtn.TabIndex = 11;
            this.SavePointBtn.Text = "Save";
            this.SavePointBtn.UseVisualStyleBackColor = true;
            this.SavePointBtn.Click += new System.EventHandler(this.SavePointBtn_Click);
            // 
            // CancelPointBtn
            // 
            this.CancelPointBtn.Location = new System.Drawing.Point(9, 77);
            this.CancelPointBtn.Name = "CancelPointBtn";
            this.CancelPointBtn.Size = new System.Drawing.Size(75, 23);
            this.CancelPointBtn.TabIndex = 10;
            this.CancelPointBtn.Text = "Cancel";
            this.CancelPointBtn.UseVisualStyleBackColor = true;
            this.CancelPointBtn.Click += new System.EventHandler(this.CancelPointBtn_Click);
            // 
            // NewPointBtn
            // 
            this.NewPointBtn.Location = new System.Drawing.Point(8, 19);
            this.NewPointBtn.Name = "NewPointBtn";
            this.NewPointBtn.Size = new System.Drawing.Size(75, 23);
            this.NewPointBtn.TabIndex = 9;
            this.NewPointBtn.Text = "New";
            this.NewPointBtn.UseVisualStyleBackColor = true;
            this.NewPointBtn.Click += new System.EventHandler(this.InsertBtn_Click);
            // 
            // Comp
            // 
            this.Comp.CanGrow = false;
            this.Comp.ControlName = "1 dB Comp";
            this.Comp.dec_digits = 1;
            this.Comp.InfOK = false;
            this.Comp.Location = new System.Drawing.Point(85, 173);
            this.Comp.MaxVal = 100D;
            this.Comp.MinVal = -100D;
            this.Comp.Name = "Comp";
            this.Comp.Size = new System.Drawing.Size(381, 21);
            this.Comp.TabIndex = 7;
            this.Comp.UndefOK = true;
            this.Comp.UnitsString = "dBm";
            this.Comp.Value = 5D;
            // 
            // IP3
            // 
            this.IP3.CanGrow = false;
            this.IP3.ControlName = "IP3 Out";
            this.IP3.dec_digits = 1;
            this.IP3.InfOK = false;
            this.IP3.Location = new System.Drawing.Point(85, 146);
            this.IP3.MaxVal = 100D;
            this.IP3.MinVal = -100D;
            this.IP3.Name = "IP3";
            this.IP3.Size = new System.Drawing.Size(381, 21);
            this.IP3.TabIndex = 6;
            this.IP3.UndefOK = true;
            this.IP3.UnitsString = "dBm";
            this.IP3.Value = 5D;
            // 
            // IP2
            // 
            this.IP2.CanGrow = false;
            this.IP2.ControlName = "IP2 Out";
            this.IP2.dec_digits = 1;
            this.IP2.InfOK = false;
            this.IP2.Location = new System.Drawing.Point(85, 120);
            this.IP2.MaxVal = 100D;
            this.IP2.MinVal = -100D;
            this.IP2.Name = "IP2";
            this.IP2.Size = new System.Drawing.Size(381, 21);
            this.IP2.TabIndex = 5;
            this.IP2.UndefOK = true;
            this.IP2.UnitsString = "dBm";
            this.IP2.Value = 0D;
            // 
            // NF
            // 
            this.NF.CanGrow = false;
            this.NF.ControlName = "NF";
            this.NF.dec_digits = 2;
            this.NF.InfOK = false;
            this.NF.Location = new System.Drawing.Point(85, 93);
            this.NF.MaxVal = 100D;
            this.NF.MinVal = 0D;
            this.NF.Name = "NF";
            this.NF.Size = new System.Drawing.Size(381, 21);
            this.NF.TabIndex = 4;
            this.NF.UndefOK = false;
            this.NF.UnitsString = "dB";
            this.NF.Value = 5D;
            // 
            // Vgain
            // 
            this.Vgain.CanGrow = false;
            this.Vgain.ControlName = "Voltage Gain";
            this.Vgain.dec_digits = 2;
            this.Vgain.InfOK = false;
            this.Vgain.Location = new System.Drawing.Point(85, 66);
            this.Vgain.MaxVal = 100000D;
            this.Vgain.MinVal = 1E-05D;
            this.Vgain.Name = "Vgain";
            this.Vgain.Size = new System.Drawing.Size(381, 21);
            this.Vgain.TabIndex = 3;
            this.Vgain.UndefOK = false;
            this.Vgain.UnitsString = "";
            this.Vgain.Value = 1D;
            this.Vgain.Leave += new System.EventHandler(this.UpdateForm);
            // 
            // Gain
            // 
            this.Gain.CanGrow = false;
            this.Gain.ControlName = "Gain";
            this.Gain.dec_digits = 2;
            this.Gain.InfOK = false;
            this.Gain.Location = new System.Drawing.Point(85, 39);
            this.Gain.MaxVal = 100D;
            this.Gain.MinVal = -100D;
            this.Gain.Name = "Gain";
            this.Gain.Size = new System.Drawing.Size(381, 21);
            this.Gain.TabIndex = 2;
            this.Gain.UndefOK = false;
            this.Gain.UnitsString = "dB";
            this.Gain.Value = 20D;
            this.Gain.Leave += new System.EventHandler(this.UpdateForm);
            // 
            // Voltage
            // 
            this.Voltage.CanGrow = false;
            this.Voltage.ControlName = "Voltage";
            this.Voltage.dec_digits = 3;
            this.Voltage.InfOK = false;
            this.Voltage.Location = new System.Drawing.Point(85, 12);
            this.Voltage.MaxVal = 100D;
            this.Voltage.MinVal = -100D;
            this.Voltage.Name = "Voltage";
            this.Voltage.Size = new System.Drawing.Size(381, 21);
            this.Voltage.TabIndex = 1;
            this.Voltage.UndefOK = false;
            this.Voltage.UnitsString = "V";
            this.Voltage.Value = 0D;
            // 
            // PointListBox
            // 
            this.PointListBox.ContextMenuStrip = this.ListBoxMenu;
            this.PointListBox.Dock = System.Windows.Forms.DockStyle.Left;
            this.PointListBox.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PointListBox.FormattingEnabled = true;
            this.PointListBox.IntegralHeight = false;
            this.PointListBox.ItemHeight = 11;
            this.PointListBox.Location = new System.Drawing.Point(0, 0);
            this.PointListBox.Name = "PointListBox";
            this.PointListBox.Size = new System.Drawing.Size(79, 235);
            this.PointListBox.TabIndex = 0;
            this.PointListBox.Click += new System.EventHandler(this.EditPoint_Click);
            this.PointListBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PointListBox_KeyDown);
            // 
            // ListBoxMenu
            // 
            this.ListBoxMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteToolStripMenuItem});
            this.ListBoxMenu.Name = "ListBoxMenu";
            this.ListBoxMenu.Size = new System.Drawing.Size(108, 26);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.deleteToolStripMenuItem.Text = "Delete";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deletePoint_Click);
            // 
            // Isol
            // 
            this.Isol.CanGrow = false;
            this.Isol.ControlName = "Rev Isol";
            this.Isol.dec_digits = 1;
            this.Isol.InfOK = false;
            this.Isol.Location = new System.Drawing.Point(8, 171);
            this.Isol.MaxVal = 100D;
            this.Isol.MinVal = 0D;
            this.Isol.Name = "Isol";
            this.Isol.Size = new System.Drawing.Size(381, 21);
            this.Isol.TabIndex = 7;
            this.Isol.UndefOK = true;
            this.Isol.UnitsString = "dB";
            this.Isol.Value = 5D;
            // 
            // AttnIDLabel
            // 
            this.AttnIDLabel.AutoSize = true;
            this.AttnIDLabel.Location = new System.Drawing.Point(186, 9);
            this.AttnIDLabel.Name = "AttnIDLabel";
            this.AttnIDLabel.Size = new System.Drawing.Size(109, 13);
            this.AttnIDLabel.TabIndex = 14;
            this.AttnIDLabel.Text = "Amplifier Identification";
            // 
            // MainMenuStrip
            // 
            this.MainMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.plotToolStripMenuItem});
            this.MainMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.MainMenuStrip.Name = "MainMenuStrip";
            this.MainMenuStrip.Size = new System.Drawing.Size(574, 24);
            this.MainMenuStrip.TabIndex = 5;
            this.MainMenuStrip.Text = "MainMenu";
            // 
            // plotToolStripMenuItem
            // 
            this.plotToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gainToolStripMenuItem,
            this.voltageGainToolStripMenuItem,
            this.noiseFigureToolStripMenuItem,
            this.iP2ToolStripMenuItem,
            this.iP3ToolStripMenuItem,
            this.compressionToolStripMenuItem});
            this.plotToolStripMenuItem.Name = "plotToolStripMenuItem";
            this.plotToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.plotToolStripMenuItem.Text = "Plot";
            // 
            // gainToolStripMenuItem
            // 
            this.gainToolStripMenuItem.Name = "gainToolStripMenuItem";
            this.gainToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.gainToolStripMenuItem.Text = "Gain";
            this.gainToolStripMenuItem.Click += new System.EventHandler(this.PlotGain_Click);
            // 
            // voltageGainToolStripMenuItem
            // 
            this.voltageGainToolStripMenuItem.Name = "voltageGainToolStripMenuItem";
            this.voltageGainToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.voltageGainToolStripMenuItem.Text = "&Voltage Gain";
            this.voltageGainToolStripMenuItem.Click += new System.EventHandler(this.PlotVoltageGain_Click);
            // 
            // noiseFigureToolStripMenuItem
            // 
            this.noiseFigureToolStripMenuItem.Name = "noiseFigureToolStripMenuItem";
            this.noiseFigureToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.noiseFigureToolStripMenuItem.Text = "Noise Figure";
            this.noiseFigureToolStripMenuItem.Click += new System.EventHandler(this.PlotNF_Click);
            // 
            // iP2ToolStripMenuItem
            // 
            this.iP2ToolStripMenuItem.Name = "iP2ToolStripMenuItem";
            this.iP2ToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.iP2ToolStripMenuItem.Text = "IP2";
            this.iP2ToolStripMenuItem.Click += new System.EventHandler(this.IP2Plot_Click);
            // 
            // iP3ToolStripMenuItem
            // 
            this.iP3ToolStripMenuItem.Name = "iP3ToolStripMenuItem";
            this.iP3ToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.iP3ToolStripMenuItem.Text = "IP3";
            this.iP3ToolStripMenuItem.Click += new System.EventHandler(this.IP3Plot_Click);
            // 
            // compressionToolStripMenuItem
            // 
            this.compressionToolStripMenuItem.Name = "compressionToolStripMenuItem";
            this.compressionToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.compressionToolStripMenuItem.Text = "Compression";
            this.compressionToolStripMenuItem.Click += new System.EventHandler(this.CompPlot_Click);
            // 
            // AGCAmpForm
            // 
            this.AcceptButton = null;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = null;
            this.ClientSize = new System.Drawing.Size(574, 261);
            this.Controls.Add(this.MainMenuStrip);
            this.Name = "AGCAmpForm";
            this.Text = "AGCAmpForm";
            this.Controls.SetChildIndex(this.MainMenuStrip, 0);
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
            this.AGCPointTab.ResumeLayout(false);
            this.PointBox.ResumeLayout(false);
            this.ListBoxMenu.ResumeLayout(false);
            this.MainMenuStrip.ResumeLayout(false);
            this.MainMenuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TabPage AGCPointTab;
        private System.Windows.Forms.ListBox PointListBox;
        private NumericalControls.FltEdit Isol;
        private NumericalControls.FltEdit Voltage;
        private NumericalControls.FltEdit Comp;
        private NumericalControls.FltEdit IP3;
        private NumericalControls.FltEdit IP2;
        private NumericalControls.FltEdit NF;
        private NumericalControls.FltEdit Vgain;
        private NumericalControls.FltEdit Gain;
        private System.Windows.Forms.Label AttnIDLabel;
        private System.Windows.Forms.GroupBox PointBox;
        private System.Windows.Forms.Button NewPointBtn;
        private System.Windows.Forms.Button CancelPointBtn;
        private System.Windows.Forms.Button SavePointBtn;
        private System.Windows.Forms.ContextMenuStrip ListBoxMenu;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.MenuStrip MainMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem plotToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gainToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem noiseFigureToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem iP2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem iP3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem compressionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem voltageGainToolStripMenuItem;
    }
}
