namespace Receiver_Simulator
{
    partial class MainForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.SimulatorMenuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.NewRcvrMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.openLibraryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveLibraryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.extractElementsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.receiverToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inputSignalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.demodulatorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aGCDetectorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.elementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.powerSuppliesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.receiverModulesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.blockDiagramToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.levelsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.powerRequirementsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.analysisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.blockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.expandedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cumulativeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.normalizedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.plotToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gainToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.noiseFigureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iP2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iP3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.compressionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.lOLeakageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sNRToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bitErrorRateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.demodulateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aGCAttackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.attenuatorToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.matchedAttenMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.minimumLossMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.arbitraryZMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.filtersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lowpassToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.highpassToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bandpassToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.preselectorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openHelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.OpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.SimulatorMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // SimulatorMenuStrip
            // 
            this.SimulatorMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.analysisToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.SimulatorMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.SimulatorMenuStrip.Name = "SimulatorMenuStrip";
            this.SimulatorMenuStrip.Size = new System.Drawing.Size(574, 24);
            this.SimulatorMenuStrip.TabIndex = 0;
            this.SimulatorMenuStrip.Text = "MainMenuStrip";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NewRcvrMenuItem,
            this.openToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.saveToolStripMenuItem1,
            this.toolStripMenuItem1,
            this.openLibraryToolStripMenuItem,
            this.saveLibraryToolStripMenuItem,
            this.extractElementsToolStripMenuItem,
            this.toolStripMenuItem2,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // NewRcvrMenuItem
            // 
            this.NewRcvrMenuItem.Name = "NewRcvrMenuItem";
            this.NewRcvrMenuItem.Size = new System.Drawing.Size(169, 22);
            this.NewRcvrMenuItem.Text = "New";
            this.NewRcvrMenuItem.ToolTipText = "Creat a new (blank) Receiver Description.";
            this.NewRcvrMenuItem.Click += new System.EventHandler(this.newFileClick);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.openToolStripMenuItem.Text = "Open...";
            this.openToolStripMenuItem.ToolTipText = "Open an existing Receiver Description.";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.OpenFile_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.ToolTipText = "Save the existing Receiver Description.";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.SaveReceiver_Click);
            // 
            // saveToolStripMenuItem1
            // 
            this.saveToolStripMenuItem1.Name = "saveToolStripMenuItem1";
            this.saveToolStripMenuItem1.Size = new System.Drawing.Size(169, 22);
            this.saveToolStripMenuItem1.Text = "Save As...";
            this.saveToolStripMenuItem1.ToolTipText = "Save existing Receiver Description with new Filename.";
            this.saveToolStripMenuItem1.Click += new System.EventHandler(this.SaveReceiverAs_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(166, 6);
            // 
            // openLibraryToolStripMenuItem
            // 
            this.openLibraryToolStripMenuItem.Name = "openLibraryToolStripMenuItem";
            this.openLibraryToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.openLibraryToolStripMenuItem.Text = "Import Library...";
            this.openLibraryToolStripMenuItem.ToolTipText = "Import Element Library.";
            this.openLibraryToolStripMenuItem.Click += new System.EventHandler(this.ReadLibrary_Click);
            // 
            // saveLibraryToolStripMenuItem
            // 
            this.saveLibraryToolStripMenuItem.Name = "saveLibraryToolStripMenuItem";
            this.saveLibraryToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.saveLibraryToolStripMenuItem.Text = "Create Library...";
            this.saveLibraryToolStripMenuItem.ToolTipText = "Creat an Element Library with these Elements";
            this.saveLibraryToolStripMenuItem.Click += new System.EventHandler(this.SaveLibrary_Click);
            // 
            // extractElementsToolStripMenuItem
            // 
            this.extractElementsToolStripMenuItem.Name = "extractElementsToolStripMenuItem";
            this.extractElementsToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.extractElementsToolStripMenuItem.Text = "Extract Elements...";
            this.extractElementsToolStripMenuItem.ToolTipText = "Extract Elements from existing Receiver Description.";
            this.extractElementsToolStripMenuItem.Click += new System.EventHandler(this.ExtractElements_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(166, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.ToolTipText = "Exit the Receiver Simulator application.";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.ExitSimulator_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.receiverToolStripMenuItem,
            this.panelToolStripMenuItem,
            this.inputSignalToolStripMenuItem,
            this.demodulatorToolStripMenuItem,
            this.aGCDetectorToolStripMenuItem,
            this.elementToolStripMenuItem,
            this.powerSuppliesToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(39, 20);
            this.editToolStripMenuItem.Text = "Edit";
            // 
            // receiverToolStripMenuItem
            // 
            this.receiverToolStripMenuItem.Name = "receiverToolStripMenuItem";
            this.receiverToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.receiverToolStripMenuItem.Text = "Receiver";
            this.receiverToolStripMenuItem.ToolTipText = "Create or modify Module descriptions";
            this.receiverToolStripMenuItem.Click += new System.EventHandler(this.EditReceiver_Click);
            // 
            // panelToolStripMenuItem
            // 
            this.panelToolStripMenuItem.Name = "panelToolStripMenuItem";
            this.panelToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.panelToolStripMenuItem.Text = "Control Panel";
            this.panelToolStripMenuItem.ToolTipText = "Tune Receiver and modify AGC characteristics";
            this.panelToolStripMenuItem.Click += new System.EventHandler(this.ControlPanel_Click);
            // 
            // inputSignalToolStripMenuItem
            // 
            this.inputSignalToolStripMenuItem.Name = "inputSignalToolStripMenuItem";
            this.inputSignalToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.inputSignalToolStripMenuItem.Text = "Input Signal";
            this.inputSignalToolStripMenuItem.ToolTipText = "Modify Input Signal characteristics";
            this.inputSignalToolStripMenuItem.Click += new System.EventHandler(this.InputSignal_Click);
            // 
            // demodulatorToolStripMenuItem
            // 
            this.demodulatorToolStripMenuItem.Name = "demodulatorToolStripMenuItem";
            this.demodulatorToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.demodulatorToolStripMenuItem.Text = "Demodulator";
            this.demodulatorToolStripMenuItem.ToolTipText = "Modify Demodulator characteristics";
            this.demodulatorToolStripMenuItem.Click += new System.EventHandler(this.Demodulator_Click);
            // 
            // aGCDetectorToolStripMenuItem
            // 
            this.aGCDetectorToolStripMenuItem.Name = "aGCDetectorToolStripMenuItem";
            this.aGCDetectorToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.aGCDetectorToolStripMenuItem.Text = "AGC Detector";
            this.aGCDetectorToolStripMenuItem.ToolTipText = "Modify AGC Detector characteristics";
            this.aGCDetectorToolStripMenuItem.Click += new System.EventHandler(this.AGC_Detector_Click);
            // 
            // elementToolStripMenuItem
            // 
            this.elementToolStripMenuItem.Name = "elementToolStripMenuItem";
            this.elementToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.elementToolStripMenuItem.Text = "Elements";
            this.elementToolStripMenuItem.ToolTipText = "Creat and modify Elements";
            this.elementToolStripMenuItem.Click += new System.EventHandler(this.ElementList_Click);
            // 
            // powerSuppliesToolStripMenuItem
            // 
            this.powerSuppliesToolStripMenuItem.Name = "powerSuppliesToolStripMenuItem";
            this.powerSuppliesToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.powerSuppliesToolStripMenuItem.Text = "Power Supplies";
            this.powerSuppliesToolStripMenuItem.ToolTipText = "Creat and modify Power Supplies";
            this.powerSuppliesToolStripMenuItem.Click += new System.EventHandler(this.PowerSupplyList_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.receiverModulesToolStripMenuItem,
            this.blockDiagramToolStripMenuItem,
            this.levelsToolStripMenuItem,
            this.powerRequirementsToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.viewToolStripMenuItem.Text = "View";
            // 
            // receiverModulesToolStripMenuItem
            // 
            this.receiverModulesToolStripMenuItem.Name = "receiverModulesToolStripMenuItem";
            this.receiverModulesToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.receiverModulesToolStripMenuItem.Text = "Receiver Modules";
            this.receiverModulesToolStripMenuItem.ToolTipText = "View Receiver Modules graphic";
            this.receiverModulesToolStripMenuItem.Click += new System.EventHandler(this.DisplayReceiverModules_Click);
            // 
            // blockDiagramToolStripMenuItem
            // 
            this.blockDiagramToolStripMenuItem.Name = "blockDiagramToolStripMenuItem";
            this.blockDiagramToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.blockDiagramToolStripMenuItem.Text = "Block Diagram";
            this.blockDiagramToolStripMenuItem.ToolTipText = "View Block Diagram with block parameters";
            this.blockDiagramToolStripMenuItem.Click += new System.EventHandler(this.displayBlockDiagram_Click);
            // 
            // levelsToolStripMenuItem
            // 
            this.levelsToolStripMenuItem.Name = "levelsToolStripMenuItem";
            this.levelsToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.levelsToolStripMenuItem.Text = "Levels";
            this.levelsToolStripMenuItem.ToolTipText = "View Block Diagram with Signal levels";
            this.levelsToolStripMenuItem.Click += new System.EventHandler(this.displayLevelsDiagram_Click);
            // 
            // powerRequirementsToolStripMenuItem
            // 
            this.powerRequirementsToolStripMenuItem.Name = "powerRequirementsToolStripMenuItem";
            this.powerRequirementsToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.powerRequirementsToolStripMenuItem.Text = "Power Requirements";
            this.powerRequirementsToolStripMenuItem.ToolTipText = "Power Supply current requirements";
            this.powerRequirementsToolStripMenuItem.Click += new System.EventHandler(this.ViewPowerSupplyRequirements_Click);
            // 
            // analysisToolStripMenuItem
            // 
            this.analysisToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.blockToolStripMenuItem,
            this.toolStripMenuItem5,
            this.lOLeakageToolStripMenuItem,
            this.sNRToolStripMenuItem,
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
            this.normalizedToolStripMenuItem,
            this.plotToolStripMenuItem});
            this.blockToolStripMenuItem.Name = "blockToolStripMenuItem";
            this.blockToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.blockToolStripMenuItem.Text = "&Block";
            // 
            // expandedToolStripMenuItem
            // 
            this.expandedToolStripMenuItem.Name = "expandedToolStripMenuItem";
            this.expandedToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.expandedToolStripMenuItem.Text = "Summary";
            this.expandedToolStripMenuItem.ToolTipText = "Display Block Parameters for each Element";
            this.expandedToolStripMenuItem.Click += new System.EventHandler(this.ExplandedBlockAnalysis_Click);
            // 
            // cumulativeToolStripMenuItem
            // 
            this.cumulativeToolStripMenuItem.Name = "cumulativeToolStripMenuItem";
            this.cumulativeToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.cumulativeToolStripMenuItem.Text = "Cumulative";
            this.cumulativeToolStripMenuItem.ToolTipText = "Display Cumulative Block Parameters for each Element";
            this.cumulativeToolStripMenuItem.Click += new System.EventHandler(this.cumulativeBlockAnalysis_Click);
            // 
            // normalizedToolStripMenuItem
            // 
            this.normalizedToolStripMenuItem.Name = "normalizedToolStripMenuItem";
            this.normalizedToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.normalizedToolStripMenuItem.Text = "Normalized";
            this.normalizedToolStripMenuItem.ToolTipText = "Display Normalized Block Parameters for each Element";
            this.normalizedToolStripMenuItem.Click += new System.EventHandler(this.normalizedBlockAnalysis_Click);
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
            this.gainToolStripMenuItem.ToolTipText = "Plot Gain vs AGC Voltage";
            this.gainToolStripMenuItem.Click += new System.EventHandler(this.plotGain_Click);
            // 
            // noiseFigureToolStripMenuItem
            // 
            this.noiseFigureToolStripMenuItem.Name = "noiseFigureToolStripMenuItem";
            this.noiseFigureToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.noiseFigureToolStripMenuItem.Text = "Noise Figure";
            this.noiseFigureToolStripMenuItem.ToolTipText = "Plot Noise Figure vs AGC Voltage";
            this.noiseFigureToolStripMenuItem.Click += new System.EventHandler(this.PlotNoiseFigure_Click);
            // 
            // iP2ToolStripMenuItem
            // 
            this.iP2ToolStripMenuItem.Name = "iP2ToolStripMenuItem";
            this.iP2ToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.iP2ToolStripMenuItem.Text = "IP2";
            this.iP2ToolStripMenuItem.ToolTipText = "Display 2nd order intercept vs AGC Voltage";
            this.iP2ToolStripMenuItem.Click += new System.EventHandler(this.PlotIP2_Click);
            // 
            // iP3ToolStripMenuItem
            // 
            this.iP3ToolStripMenuItem.Name = "iP3ToolStripMenuItem";
            this.iP3ToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.iP3ToolStripMenuItem.Text = "IP3";
            this.iP3ToolStripMenuItem.ToolTipText = "Plot 3rd order intercept vs AGC Voltage";
            this.iP3ToolStripMenuItem.Click += new System.EventHandler(this.PlotIP3_Click);
            // 
            // compressionToolStripMenuItem
            // 
            this.compressionToolStripMenuItem.Name = "compressionToolStripMenuItem";
            this.compressionToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.compressionToolStripMenuItem.Text = "Compression";
            this.compressionToolStripMenuItem.ToolTipText = "Display 1 dB Compression vs AGC Voltage";
            this.compressionToolStripMenuItem.Click += new System.EventHandler(this.PlotCompression_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(159, 22);
            this.toolStripMenuItem5.Text = "&Image Rejection";
            this.toolStripMenuItem5.ToolTipText = "Calculate Image Rejection";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.ImageRejection_Click);
            // 
            // lOLeakageToolStripMenuItem
            // 
            this.lOLeakageToolStripMenuItem.Name = "lOLeakageToolStripMenuItem";
            this.lOLeakageToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.lOLeakageToolStripMenuItem.Text = "LO Leakage";
            this.lOLeakageToolStripMenuItem.ToolTipText = "Display LO Leakage for 1st LO";
            this.lOLeakageToolStripMenuItem.Click += new System.EventHandler(this.PlotLOLeakage_Click);
            // 
            // sNRToolStripMenuItem
            // 
            this.sNRToolStripMenuItem.Name = "sNRToolStripMenuItem";
            this.sNRToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.sNRToolStripMenuItem.Text = "&Signal to Noise";
            this.sNRToolStripMenuItem.ToolTipText = "Plot Signal to Noise vs Signal level";
            this.sNRToolStripMenuItem.Click += new System.EventHandler(this.PlotSNR_Click);
            // 
            // bitErrorRateToolStripMenuItem
            // 
            this.bitErrorRateToolStripMenuItem.Name = "bitErrorRateToolStripMenuItem";
            this.bitErrorRateToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.bitErrorRateToolStripMenuItem.Text = "Bit &Error Rate";
            this.bitErrorRateToolStripMenuItem.ToolTipText = "Plot Bit Error Rate vs Signal level";
            this.bitErrorRateToolStripMenuItem.Click += new System.EventHandler(this.PlotBER_Click);
            // 
            // demodulateToolStripMenuItem
            // 
            this.demodulateToolStripMenuItem.Name = "demodulateToolStripMenuItem";
            this.demodulateToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.demodulateToolStripMenuItem.Text = "Demodulate";
            this.demodulateToolStripMenuItem.Click += new System.EventHandler(this.demodulateSignal_Click);
            // 
            // aGCAttackToolStripMenuItem
            // 
            this.aGCAttackToolStripMenuItem.Name = "aGCAttackToolStripMenuItem";
            this.aGCAttackToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.aGCAttackToolStripMenuItem.Text = "AGC Attack";
            this.aGCAttackToolStripMenuItem.Click += new System.EventHandler(this.AGC_Response_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.attenuatorToolStripMenuItem1,
            this.filtersToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            this.toolsToolStripMenuItem.Text = "Tools";
            // 
            // attenuatorToolStripMenuItem1
            // 
            this.attenuatorToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.matchedAttenMenuItem,
            this.minimumLossMenuItem,
            this.arbitraryZMenuItem});
            this.attenuatorToolStripMenuItem1.Name = "attenuatorToolStripMenuItem1";
            this.attenuatorToolStripMenuItem1.Size = new System.Drawing.Size(131, 22);
            this.attenuatorToolStripMenuItem1.Text = "&Attenuator";
            // 
            // matchedAttenMenuItem
            // 
            this.matchedAttenMenuItem.Name = "matchedAttenMenuItem";
            this.matchedAttenMenuItem.Size = new System.Drawing.Size(153, 22);
            this.matchedAttenMenuItem.Text = "&Matched";
            this.matchedAttenMenuItem.Click += new System.EventHandler(this.AttenCalc_Click);
            // 
            // minimumLossMenuItem
            // 
            this.minimumLossMenuItem.Name = "minimumLossMenuItem";
            this.minimumLossMenuItem.Size = new System.Drawing.Size(153, 22);
            this.minimumLossMenuItem.Text = "Minimum &Loss";
            this.minimumLossMenuItem.Click += new System.EventHandler(this.AttenCalc_Click);
            // 
            // arbitraryZMenuItem
            // 
            this.arbitraryZMenuItem.Name = "arbitraryZMenuItem";
            this.arbitraryZMenuItem.Size = new System.Drawing.Size(153, 22);
            this.arbitraryZMenuItem.Text = "&Arbitrary Z";
            this.arbitraryZMenuItem.Click += new System.EventHandler(this.AttenCalc_Click);
            // 
            // filtersToolStripMenuItem
            // 
            this.filtersToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lowpassToolStripMenuItem,
            this.highpassToolStripMenuItem,
            this.bandpassToolStripMenuItem,
            this.preselectorToolStripMenuItem});
            this.filtersToolStripMenuItem.Name = "filtersToolStripMenuItem";
            this.filtersToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.filtersToolStripMenuItem.Text = "Filters";
            // 
            // lowpassToolStripMenuItem
            // 
            this.lowpassToolStripMenuItem.Name = "lowpassToolStripMenuItem";
            this.lowpassToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
            this.lowpassToolStripMenuItem.Text = "&Lowpass";
            this.lowpassToolStripMenuItem.Click += new System.EventHandler(this.LowpassFilter_Click);
            // 
            // highpassToolStripMenuItem
            // 
            this.highpassToolStripMenuItem.Name = "highpassToolStripMenuItem";
            this.highpassToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
            this.highpassToolStripMenuItem.Text = "&Highpass";
            this.highpassToolStripMenuItem.Click += new System.EventHandler(this.HighpassFilter_Click);
            // 
            // bandpassToolStripMenuItem
            // 
            this.bandpassToolStripMenuItem.Name = "bandpassToolStripMenuItem";
            this.bandpassToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
            this.bandpassToolStripMenuItem.Text = "Bandpass";
            this.bandpassToolStripMenuItem.Click += new System.EventHandler(this.BandpassFilter_Click);
            // 
            // preselectorToolStripMenuItem
            // 
            this.preselectorToolStripMenuItem.Name = "preselectorToolStripMenuItem";
            this.preselectorToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
            this.preselectorToolStripMenuItem.Text = "&Preselector";
            this.preselectorToolStripMenuItem.Click += new System.EventHandler(this.Preselector_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openHelpToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // openHelpToolStripMenuItem
            // 
            this.openHelpToolStripMenuItem.Name = "openHelpToolStripMenuItem";
            this.openHelpToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.openHelpToolStripMenuItem.Text = "Open Help";
            this.openHelpToolStripMenuItem.ToolTipText = "Open Help Contents";
            this.openHelpToolStripMenuItem.Click += new System.EventHandler(this.OpenHelp_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.ToolTipText = "About Receiver Simulator";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.HelpAbout_Click);
            // 
            // OpenFileDialog
            // 
            this.OpenFileDialog.FileName = "openFileDialog1";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(574, 268);
            this.Controls.Add(this.SimulatorMenuStrip);
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.Text = "Receiver Simulator";
            this.Activated += new System.EventHandler(this.MainForm_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.SimulatorMenuStrip.ResumeLayout(false);
            this.SimulatorMenuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip SimulatorMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem openLibraryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveLibraryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem extractElementsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem receiverToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem panelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem inputSignalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem demodulatorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aGCDetectorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem elementToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem receiverModulesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem blockDiagramToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem levelsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem analysisToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem powerSuppliesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem filtersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem NewRcvrMenuItem;
        private System.Windows.Forms.SaveFileDialog SaveFileDialog;
        private System.Windows.Forms.OpenFileDialog OpenFileDialog;
        private System.Windows.Forms.ToolStripMenuItem blockToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem expandedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cumulativeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem normalizedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sNRToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bitErrorRateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem plotToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gainToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem noiseFigureToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem iP2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem iP3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem compressionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openHelpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lOLeakageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem powerRequirementsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem attenuatorToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem matchedAttenMenuItem;
        private System.Windows.Forms.ToolStripMenuItem minimumLossMenuItem;
        private System.Windows.Forms.ToolStripMenuItem arbitraryZMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lowpassToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem highpassToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bandpassToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem preselectorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem demodulateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aGCAttackToolStripMenuItem;
    }
}
