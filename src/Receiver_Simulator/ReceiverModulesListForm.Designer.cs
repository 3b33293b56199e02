namespace Receiver_Simulator 
{
    partial class ReceiverModulesListForm 
    {
        private System.Windows.Forms.MenuStrip MainMenu;
        private System.Windows.Forms.ListBox ModuleListBox;
        private System.Windows.Forms.ContextMenuStrip ModuleListMenu;
        private System.Windows.Forms.ToolStripMenuItem insertToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem appendToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;

        protected System.Windows.Forms.Button OKBtn;
        protected System.Windows.Forms.Button HelpBtn;
        protected System.Windows.Forms.TextBox NameEditBox;
        protected System.Windows.Forms.TextBox DescEditBox;
        private System.Windows.Forms.ToolStripMenuItem testToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem receiverModulesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem blockDiagramToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem levelsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem analysisToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem blockToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem expandedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cumulativeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem normalizeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem plotToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem imageRejectionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem modulesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem insertToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem appendToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem gainToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem noiseFigureToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem iP2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem iP3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem compressionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem signalToNoiseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bitErrorRateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lOLeakageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem powerRequirementsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem demodulateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aGCAttackToolStripMenuItem;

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
            this.components = new System.ComponentModel.Container();
            this.MainMenu = new System.Windows.Forms.MenuStrip();
            this.modulesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.insertToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.appendToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.editToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.testToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.receiverModulesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.blockDiagramToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.levelsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.powerRequirementsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.analysisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.blockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.expandedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cumulativeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.normalizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.plotToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gainToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.noiseFigureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iP2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iP3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.compressionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageRejectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lOLeakageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.signalToNoiseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bitErrorRateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.demodulateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aGCAttackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ModuleListBox = new System.Windows.Forms.ListBox();
            this.ModuleListMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.insertToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.appendToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OKBtn = new System.Windows.Forms.Button();
            this.HelpBtn = new System.Windows.Forms.Button();
            this.NameEditBox = new System.Windows.Forms.TextBox();
            this.DescEditBox = new System.Windows.Forms.TextBox();
            this.MainMenu.SuspendLayout();
            this.ModuleListMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainMenu
            // 
            this.MainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.modulesToolStripMenuItem,
            this.testToolStripMenuItem,
            this.analysisToolStripMenuItem});
            this.MainMenu.Location = new System.Drawing.Point(0, 0);
            this.MainMenu.Name = "MainMenu";
            this.MainMenu.Size = new System.Drawing.Size(388, 24);
            this.MainMenu.TabIndex = 0;
            this.MainMenu.Text = "menuStrip1";
            // 
            // modulesToolStripMenuItem
            // 
            this.modulesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.insertToolStripMenuItem1,
            this.appendToolStripMenuItem1,
            this.deleteToolStripMenuItem1,
            this.toolStripMenuItem2,
            this.editToolStripMenuItem1});
            this.modulesToolStripMenuItem.Name = "modulesToolStripMenuItem";
            this.modulesToolStripMenuItem.Size = new System.Drawing.Size(65, 20);
            this.modulesToolStripMenuItem.Text = "Modules";
            // 
            // insertToolStripMenuItem1
            // 
            this.insertToolStripMenuItem1.Name = "insertToolStripMenuItem1";
            this.insertToolStripMenuItem1.Size = new System.Drawing.Size(116, 22);
            this.insertToolStripMenuItem1.Text = "&Insert";
            this.insertToolStripMenuItem1.Click += new System.EventHandler(this.InsertModule_Click);
            // 
            // appendToolStripMenuItem1
            // 
            this.appendToolStripMenuItem1.Name = "appendToolStripMenuItem1";
            this.appendToolStripMenuItem1.Size = new System.Drawing.Size(116, 22);
            this.appendToolStripMenuItem1.Text = "&Append";
            this.appendToolStripMenuItem1.Click += new System.EventHandler(this.AppendModule_Click);
            // 
            // deleteToolStripMenuItem1
            // 
            this.deleteToolStripMenuItem1.Name = "deleteToolStripMenuItem1";
            this.deleteToolStripMenuItem1.Size = new System.Drawing.Size(116, 22);
            this.deleteToolStripMenuItem1.Text = "&Delete";
            this.deleteToolStripMenuItem1.Click += new System.EventHandler(this.DeleteModule_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(113, 6);
            // 
            // editToolStripMenuItem1
            // 
            this.editToolStripMenuItem1.Name = "editToolStripMenuItem1";
            this.editToolStripMenuItem1.Size = new System.Drawing.Size(116, 22);
            this.editToolStripMenuItem1.Text = "&Edit";
            this.editToolStripMenuItem1.Click += new System.EventHandler(this.EditModule_Click);
            // 
            // testToolStripMenuItem
            // 
            this.testToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.receiverModulesToolStripMenuItem,
            this.blockDiagramToolStripMenuItem,
            this.levelsToolStripMenuItem,
            this.powerRequirementsToolStripMenuItem});
            this.testToolStripMenuItem.Name = "testToolStripMenuItem";
            this.testToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.testToolStripMenuItem.Text = "View";
            // 
            // receiverModulesToolStripMenuItem
            // 
            this.receiverModulesToolStripMenuItem.Name = "receiverModulesToolStripMenuItem";
            this.receiverModulesToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.receiverModulesToolStripMenuItem.Text = "Receiver Modules";
            this.receiverModulesToolStripMenuItem.Click += new System.EventHandler(this.ViewModules_Click);
            // 
            // blockDiagramToolStripMenuItem
            // 
            this.blockDiagramToolStripMenuItem.Name = "blockDiagramToolStripMenuItem";
            this.blockDiagramToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.blockDiagramToolStripMenuItem.Text = "Block Diagram";
            this.blockDiagramToolStripMenuItem.Click += new System.EventHandler(this.ViewBlockDiagram_Click);
            // 
            // levelsToolStripMenuItem
            // 
            this.levelsToolStripMenuItem.Name = "levelsToolStripMenuItem";
            this.levelsToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.levelsToolStripMenuItem.Text = "Levels";
            this.levelsToolStripMenuItem.Click += new System.EventHandler(this.ViewLevelsDiagram_Click);
            // 
            // powerRequirementsToolStripMenuItem
            // 
            this.powerRequirementsToolStripMenuItem.Name = "powerRequirementsToolStripMenuItem";
            this.powerRequirementsToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.powerRequirementsToolStripMenuItem.Text = "&Power Requirements";
            this.powerRequirementsToolStripMenuItem.Click += new System.EventHandler(this.ViewPowerSupplyRequirements_Click);
            // 
            // analysisToolStripMenuItem
            // 
            this.analysisToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.blockToolStripMenuItem,
            this.imageRejectionToolStripMenuItem,
            this.lOLeakageToolStripMenuItem,
            this.signalToNoiseToolStripMenuItem,
            this.bitErrorRateToolStripMenuItem,
            this.demodulateToolStripMenuItem,
            this.aGCAttackToolStripMenuItem});
            this.analysisToolStripMenuItem.Name = "analysisToolStripMenuItem";
            this.analysisToolStripMenuItem.Size = new System.Drawing.Size(62, 20);
            this.analysisToolStripMenuItem.Text = "Analysis";
            // 
            // blockToolStripMenuItem
            // 
            this.blockToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.expandedToolStripMenuItem,
            this.cumulativeToolStripMenuItem,
            this.normalizeToolStripMenuItem,
            this.plotToolStripMenuItem});
            this.blockToolStripMenuItem.Name = "blockToolStripMenuItem";
            this.blockToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.blockToolStripMenuItem.Text = "Block";
            // 
            // expandedToolStripMenuItem
            // 
            this.expandedToolStripMenuItem.Name = "expandedToolStripMenuItem";
            this.expandedToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.expandedToolStripMenuItem.Text = "Summary";
            this.expandedToolStripMenuItem.Click += new System.EventHandler(this.SummaryBlockAnalysis_Click);
            // 
            // cumulativeToolStripMenuItem
            // 
            this.cumulativeToolStripMenuItem.Name = "cumulativeToolStripMenuItem";
            this.cumulativeToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.cumulativeToolStripMenuItem.Text = "Cumulative";
            this.cumulativeToolStripMenuItem.Click += new System.EventHandler(this.CumulativeBlockParameters_Click);
            // 
            // normalizeToolStripMenuItem
            // 
            this.normalizeToolStripMenuItem.Name = "normalizeToolStripMenuItem";
            this.normalizeToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.normalizeToolStripMenuItem.Text = "Normalize";
            this.normalizeToolStripMenuItem.Click += new System.EventHandler(this.NormalizeBlockParameters_Click);
            // 
            // plotToolStripMenuItem
            // 
            this.plotToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gainToolStripMenuItem,
            this.noiseFigureToolStripMenuItem,
            this.iP2ToolStripMenuItem,
            this.iP3ToolStripMenuItem,
            this.compressionToolStripMenuItem});
            this.plotToolStripMenuItem.Name = "plotToolStripMenuItem";
            this.plotToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.plotToolStripMenuItem.Text = "Plot";
            // 
            // gainToolStripMenuItem
            // 
            this.gainToolStripMenuItem.Name = "gainToolStripMenuItem";
            this.gainToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.gainToolStripMenuItem.Text = "Gain";
            this.gainToolStripMenuItem.Click += new System.EventHandler(this.plotGain_Click);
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
            this.iP2ToolStripMenuItem.Click += new System.EventHandler(this.PlotIP2_Click);
            // 
            // iP3ToolStripMenuItem
            // 
            this.iP3ToolStripMenuItem.Name = "iP3ToolStripMenuItem";
            this.iP3ToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.iP3ToolStripMenuItem.Text = "IP3";
            this.iP3ToolStripMenuItem.Click += new System.EventHandler(this.PlotIP3_Click);
            // 
            // compressionToolStripMenuItem
            // 
            this.compressionToolStripMenuItem.Name = "compressionToolStripMenuItem";
            this.compressionToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.compressionToolStripMenuItem.Text = "Compression";
            this.compressionToolStripMenuItem.Click += new System.EventHandler(this.PlotCompression_Click);
            // 
            // imageRejectionToolStripMenuItem
            // 
            this.imageRejectionToolStripMenuItem.Name = "imageRejectionToolStripMenuItem";
            this.imageRejectionToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.imageRejectionToolStripMenuItem.Text = "Image Rejection";
            this.imageRejectionToolStripMenuItem.Click += new System.EventHandler(this.ImageRejection_Click);
            // 
            // lOLeakageToolStripMenuItem
            // 
            this.lOLeakageToolStripMenuItem.Name = "lOLeakageToolStripMenuItem";
            this.lOLeakageToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.lOLeakageToolStripMenuItem.Text = "&LO Leakage";
            this.lOLeakageToolStripMenuItem.Click += new System.EventHandler(this.DisplayLOLeakage_Click);
            // 
            // signalToNoiseToolStripMenuItem
            // 
            this.signalToNoiseToolStripMenuItem.Name = "signalToNoiseToolStripMenuItem";
            this.signalToNoiseToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.signalToNoiseToolStripMenuItem.Text = "&Signal to Noise";
            this.signalToNoiseToolStripMenuItem.Click += new System.EventHandler(this.PlotSNR_Click);
            // 
            // bitErrorRateToolStripMenuItem
            // 
            this.bitErrorRateToolStripMenuItem.Name = "bitErrorRateToolStripMenuItem";
            this.bitErrorRateToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.bitErrorRateToolStripMenuItem.Text = "Bit &Error Rate";
            this.bitErrorRateToolStripMenuItem.Click += new System.EventHandler(this.PlotBER_Click);
            // 
            // demodulateToolStripMenuItem
            // 
            this.demodulateToolStripMenuItem.Name = "demodulateToolStripMenuItem";
            this.demodulateToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.demodulateToolStripMenuItem.Text = "Demodulate";
            this.demodulateToolStripMenuItem.Click += new System.EventHandler(this.demodulatorOutput_Click);
            // 
            // aGCAttackToolStripMenuItem
            // 
            this.aGCAttackToolStripMenuItem.Name = "aGCAttackToolStripMenuItem";
            this.aGCAttackToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.aGCAttackToolStripMenuItem.Text = "AGC Attack";
            this.aGCAttackToolStripMenuItem.Click += new System.EventHandler(this.AGC_ResponseMenuItem);
            // 
            // ModuleListBox
            // 
            this.ModuleListBox.ContextMenuStrip = this.ModuleListMenu;
            this.ModuleListBox.FormattingEnabled = true;
            this.ModuleListBox.IntegralHeight = false;
            this.ModuleListBox.Location = new System.Drawing.Point(12, 79);
            this.ModuleListBox.Name = "ModuleListBox";
            this.ModuleListBox.Size = new System.Drawing.Size(283, 219);
            this.ModuleListBox.TabIndex = 17;
            this.ModuleListBox.DoubleClick += new System.EventHandler(this.EditModule_Click);
            this.ModuleListBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ModuleListBox_KeyDown);
            // 
            // ModuleListMenu
            // 
            this.ModuleListMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.insertToolStripMenuItem,
            this.appendToolStripMenuItem,
            this.deleteToolStripMenuItem,
            this.toolStripMenuItem1,
            this.editToolStripMenuItem});
            this.ModuleListMenu.Name = "ModuleListMenu";
            this.ModuleListMenu.Size = new System.Drawing.Size(117, 98);
            // 
            // insertToolStripMenuItem
            // 
            this.insertToolStripMenuItem.Name = "insertToolStripMenuItem";
            this.insertToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.insertToolStripMenuItem.Text = "Insert";
            this.insertToolStripMenuItem.Click += new System.EventHandler(this.InsertModule_Click);
            // 
            // appendToolStripMenuItem
            // 
            this.appendToolStripMenuItem.Name = "appendToolStripMenuItem";
            this.appendToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.appendToolStripMenuItem.Text = "Append";
            this.appendToolStripMenuItem.Click += new System.EventHandler(this.AppendModule_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.deleteToolStripMenuItem.Text = "Delete";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.DeleteModule_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(113, 6);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.editToolStripMenuItem.Text = "Edit";
            this.editToolStripMenuItem.Click += new System.EventHandler(this.EditModule_Click);
            // 
            // OKBtn
            // 
            this.OKBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.OKBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OKBtn.Location = new System.Drawing.Point(304, 246);
            this.OKBtn.Name = "OKBtn";
            this.OKBtn.Size = new System.Drawing.Size(75, 23);
            this.OKBtn.TabIndex = 20;
            this.OKBtn.Text = "OK";
            this.OKBtn.UseVisualStyleBackColor = true;
            // 
            // HelpBtn
            // 
            this.HelpBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.HelpBtn.Location = new System.Drawing.Point(304, 275);
            this.HelpBtn.Name = "HelpBtn";
            this.HelpBtn.Size = new System.Drawing.Size(75, 23);
            this.HelpBtn.TabIndex = 19;
            this.HelpBtn.Text = "Help";
            this.HelpBtn.UseVisualStyleBackColor = true;
            this.HelpBtn.Click += new System.EventHandler(this.HelpBtn_Click);
            // 
            // NameEditBox
            // 
            this.NameEditBox.Location = new System.Drawing.Point(12, 27);
            this.NameEditBox.Name = "NameEditBox";
            this.NameEditBox.Size = new System.Drawing.Size(172, 20);
            this.NameEditBox.TabIndex = 21;
            this.NameEditBox.Text = "Receiver Name";
            this.NameEditBox.TextChanged += new System.EventHandler(this.EditBoxChanged);
            // 
            // DescEditBox
            // 
            this.DescEditBox.Location = new System.Drawing.Point(12, 53);
            this.DescEditBox.Name = "DescEditBox";
            this.DescEditBox.Size = new System.Drawing.Size(367, 20);
            this.DescEditBox.TabIndex = 22;
            this.DescEditBox.Text = "Receiver Description";
            this.DescEditBox.TextChanged += new System.EventHandler(this.EditBoxChanged);
            // 
            // ReceiverModulesListForm
            // 
            this.AcceptButton = this.OKBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(388, 305);
            this.Controls.Add(this.NameEditBox);
            this.Controls.Add(this.DescEditBox);
            this.Controls.Add(this.OKBtn);
            this.Controls.Add(this.HelpBtn);
            this.Controls.Add(this.ModuleListBox);
            this.Controls.Add(this.MainMenu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MainMenuStrip = this.MainMenu;
            this.MaximizeBox = false;
            this.Name = "ReceiverModulesListForm";
            this.Text = "Receiver Modules List";
            this.Activated += new System.EventHandler(this.ReceiverModulesListForm_Activated);
            this.Load += new System.EventHandler(this.ReceiverModulesListForm_Load);
            this.MainMenu.ResumeLayout(false);
            this.MainMenu.PerformLayout();
            this.ModuleListMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
