/*
 * Runs the simulator's main window. It builds one instance of each editing form and publishes them
 * through static fields, so menu handlers and other code share a single receiver model. Edit items
 * show those forms modally, while View and Analysis items forward to the modules list form. File
 * handlers write the model to a binary file as a type-name tag, a version number and then each
 * form's section in a fixed order, and read it back in that same order. The static Modified flag
 * drives the save prompts before New, Open and closing, and UpdateMenus enables analysis items
 * from the current signal and module setup.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Receiver_Simulator
{
    public partial class MainForm : Form
    {
        #region Data
        HelpAbout HelpAboutForm;
        /// <summary>
        /// Version number written after the header tag of both receiver and library files. Readers
        /// get the value found in the file, not this constant.
        /// </summary>
        const int ProgramFileVer = 11;
        /// <summary>
        /// Full path of the current receiver file. Empty means the model has never been saved or
        /// opened, which makes Save fall through to Save As.
        /// </summary>
        static string NameOfFile = "";
        /// <summary>
        /// File name without its directory, with the .rcv extension stripped by Open and Save As.
        /// It is shown as the window title.
        /// </summary>
        static string ShortFileName = "";

        public static string filename
        {
            get
            {
                // Replace removes every occurrence of ".rcv", not just a trailing one. Open and
                // Save As already strip the extension, so this usually returns ShortFileName
                // unchanged: "Tuner" stays "Tuner".
                return ShortFileName.Replace(".rcv", "");
            }
        }
        /// <summary>
        /// Set when the model changes, both here (library import or extraction) and by any code
        /// using this public field. SaveFile, ReadFile and NewFile clear it, and the New, Open and
        /// closing prompts depend on it.
        /// </summary>
        public static bool Modified;

        /// <summary>
        /// Single shared instances reached by the rest of the program. NewFile and ExtractElements
        /// reassign them, so code must read the field each time instead of keeping a form
        /// reference.
        /// </summary>
        public static MainForm theMainForm;
        public static ElemListForm TheElemList;
        public static PSListForm ThePSList;
        public static RXControlForm TheControlPanel;
        public static InputSignalForm TheSignal;
        public static DemodulatorForm TheDemodulator;
        public static AGCDetectorForm TheAGCDetector;
        public static ReceiverModulesListForm TheModuleListForm;
        #endregion
        #region Startup Activities

        public MainForm()
        {
            InitializeComponent();

            theMainForm = this;
            // The forms are created once and later shown with ShowDialog. A form shown modally is
            // hidden rather than disposed when closed, so each one keeps its edits between
            // showings.
            TheModuleListForm = new ReceiverModulesListForm();
            TheElemList = new ElemListForm();
            ThePSList = new PSListForm();
            TheControlPanel = new RXControlForm();
            TheSignal = new InputSignalForm();
            TheDemodulator = new DemodulatorForm();
            TheAGCDetector = new AGCDetectorForm();

            ToolTip TheToolTip = new ToolTip();     // must keep this around, so do it here.
            TheToolTip.AutoPopDelay = 5000;
            TheToolTip.InitialDelay = 1000;
            TheToolTip.ReshowDelay = 500;
            TheToolTip.ShowAlways = true;
            Modified = false;
            // The About form is likewise created once and reused for each Help > About.
            HelpAboutForm = new HelpAbout();
        }
        #endregion
        #region Menu Events

        #region File Menu Events
        private void newFileClick(object sender, EventArgs e)
        {
            // Offer to save only when there are unsaved changes. Cancel aborts the New command
            // entirely.
            if (Modified)
            {
                DialogResult result = MessageBox.Show("Save File?", "File has been Modified", MessageBoxButtons.YesNoCancel);
                if (result == DialogResult.Cancel) return;
                if (result == DialogResult.Yes)
                {
                    if (NameOfFile == "")
                        SaveReceiverAs_Click(sender, e);
                    else
                        SaveFile(NameOfFile);
                    // SaveFile clears Modified, so the flag is still true only if the Save As
                    // dialog was dismissed without writing.
                    if (Modified) return;       // Save As cancelled
                }
            }
            // NewFile disposes and recreates every shared form, so the name and title are cleared
            // after it to match the blank model.
            NewFile();
            ShortFileName = NameOfFile = "";
            Text = "New File";
            // Menus are refreshed because the recreated signal and module forms no longer hold the
            // old setup.
            UpdateMenus();
        }

        /// <summary>
        /// Handle "Open File" command
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OpenFile_Click(object sender, EventArgs e)
        {
            // Same save prompt as New. Answering No discards the unsaved edits once a file is
            // read.
            if (Modified)
            {
                DialogResult result = MessageBox.Show("Save Existing FIle?", "File has been Modified", MessageBoxButtons.YesNoCancel);
                if (result == DialogResult.Cancel) return;
                if (result == DialogResult.Yes)
                {
                    if (NameOfFile == "")
                        SaveReceiverAs_Click(sender, e);
                    else
                        SaveFile(NameOfFile);
                    if (Modified) return;       // Save As cancelled
                }
            }
            OpenFileDialog.Filter = "rcv files (*.rcv)|*.rcv";
            OpenFileDialog.DefaultExt = "rcv";
            OpenFileDialog.RestoreDirectory = true;
            // Clears the name left from an earlier dialog so the box opens empty.
            OpenFileDialog.FileName = "";

            if (OpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                NameOfFile = OpenFileDialog.FileName;

                // ReadFile resets the model before reading, so a failure can leave partly read
                // state. The model is reset again here to a blank receiver.
                if (!ReadFile(NameOfFile))
                {
                    MessageBox.Show("Not a Valid Receiver File", "Error During Read");
                    NewFile();
                    ShortFileName = NameOfFile = "";
                    Text = "New File";
                    UpdateMenus();
                }
                else
                {
                    ShortFileName = Path.GetFileName(NameOfFile);
                    // Example: "Tuner.RCV" matches through ToLower, and Remove drops the last four
                    // characters, giving the title "Tuner".
                    if (ShortFileName.ToLower().EndsWith(".rcv"))       // We should always get this extenstion, but just in case
                        ShortFileName = ShortFileName.Remove(ShortFileName.Length - 4);     // Remove it for the title.
                    Text = ShortFileName;
                    // Enabled menus depend on the loaded signal and modules, so they are refreshed
                    // after each successful read.
                    UpdateMenus();
                }
            }
        }

        /// <summary>
        /// Save Simulator State
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SaveReceiver_Click(object sender, EventArgs e)
        {
            // With no file yet, Save behaves as Save As so the user picks a name.
            if (NameOfFile == "")
                SaveReceiverAs_Click(sender, e);
            else
                SaveFile(NameOfFile);
        }

        /// <summary>
        /// Prompt for file name and save Simulator State
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SaveReceiverAs_Click(object sender, EventArgs e)
        {
            SaveFileDialog.Filter = "Receiver files (*.rcv)|*.rcv";
            SaveFileDialog.DefaultExt = "rcv";
            SaveFileDialog.RestoreDirectory = true;
            // On Cancel nothing is written and Modified stays as it was. The callers' prompts
            // check that flag afterwards.
            if (SaveFileDialog.ShowDialog() == DialogResult.OK)
            {
                NameOfFile = SaveFileDialog.FileName;
                SaveFile(NameOfFile);
                string temp = Path.GetFileName(NameOfFile);
                // The title drops a trailing .rcv regardless of case. A name saved without that
                // extension is shown as is.
                if ( temp.ToLower().EndsWith(".rcv"))
                    Text = temp.Remove(temp.Length - 4);
                else
                    Text = temp;
                // ShortFileName takes the extension-free title, keeping it in step with the value
                // Open stores.
                ShortFileName = Text;
            }
        }

        /// <summary>
        /// Read element library
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void ReadLibrary_Click(object sender, EventArgs e)
        {
            OpenFileDialog.Filter = "Element Library files (*.elb)|*.elb";
            OpenFileDialog.DefaultExt = "elb";
            OpenFileDialog.RestoreDirectory = true;
            if (OpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                // ReadElements merges the library into the element list and puts the previous list
                // back on failure.
                if (!ReadElements(OpenFileDialog.FileName))
                {
                    MessageBox.Show("Not a Valid Library File", "Error During Read");
                }
                else
                {
                    // A successful import changes the element list, so the receiver now has
                    // unsaved changes.
                    Modified = true;
                }
            }
        }

        /// <summary>
        /// Prompt for file name and save elements
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SaveLibrary_Click(object sender, EventArgs e)
        {
            SaveFileDialog.Filter = "Element Library files (*.elb)|*.elb";
            SaveFileDialog.DefaultExt = "elb";
            SaveFileDialog.RestoreDirectory = true;
            if (SaveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Writing a library leaves Modified untouched, since the receiver file itself is
                // unchanged.
                SaveElements(SaveFileDialog.FileName);
            }
        }

        /// <summary>
        /// Extract an Element Library from a Receiver Simulator file.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ExtractElements_Click(object sender, EventArgs e)
        {
            OpenFileDialog.Filter = "rcv files (*.rcv)|*.rcv";
            OpenFileDialog.DefaultExt = "rcv";
            OpenFileDialog.RestoreDirectory = true;
            if (OpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Only the element list is taken from the chosen receiver file; the rest of the
                // current model is kept.
                if (!ExtractElements(OpenFileDialog.FileName))
                {
                    MessageBox.Show("Not a Valid Receiver File", "Error During Read");
                    return;
                }
                Modified = true;
            }
        }

        private void ExitSimulator_Click(object sender, EventArgs e)
        {
            // Goes through Close so MainForm_FormClosing still offers to save unsaved changes.
            CloseApp();
        }
        #endregion
        #region Edit Menu Events
        private void EditReceiver_Click(object sender, EventArgs e)
        {
            // Modal: the main window waits until the editor closes, and MainForm_Activated then
            // refreshes the menus.
            TheModuleListForm.ShowDialog();
        }

        private void ControlPanel_Click(object sender, EventArgs e)
        {
            TheControlPanel.ShowDialog();
        }

        private void InputSignal_Click(object sender, EventArgs e)
        {
            TheSignal.ShowDialog();
        }

        private void Demodulator_Click(object sender, EventArgs e)
        {
            TheDemodulator.ShowDialog();
        }

        private void AGC_Detector_Click(object sender, EventArgs e)
        {
            TheAGCDetector.ShowDialog();
        }

        private void ElementList_Click(object sender, EventArgs e)
        {
            TheElemList.ShowDialog();
        }

        private void PowerSupplyList_Click(object sender, EventArgs e)
        {
            ThePSList.ShowDialog();
        }
        #endregion
        #region View Menu Events
        private void DisplayReceiverModules_Click(object sender, EventArgs e)
        {
            // View items delegate to the modules list form, passing sender and e through
            // unchanged.
            TheModuleListForm.ViewModules_Click(sender, e);
        }

        private void displayBlockDiagram_Click(object sender, EventArgs e)
        {
            TheModuleListForm.ViewBlockDiagram_Click(sender, e);
        }

        private void displayLevelsDiagram_Click(object sender, EventArgs e)
        {
            TheModuleListForm.ViewLevelsDiagram_Click(sender, e);
        }

        private void ViewPowerSupplyRequirements_Click(object sender, EventArgs e)
        {
            TheModuleListForm.DisplayPowerSupplyRequirements();
        }

        #endregion
        #region Analysis Menu Events
        private void ExplandedBlockAnalysis_Click(object sender, EventArgs e)
        {
            // Analysis items hold no logic here. Each asks the modules list form to compute and
            // show its result.
            TheModuleListForm.DisplaySummaryBlockParameters();
        }

        private void cumulativeBlockAnalysis_Click(object sender, EventArgs e)
        {
            TheModuleListForm.DisplayCumulativeBlockParameters();
        }

        private void normalizedBlockAnalysis_Click(object sender, EventArgs e)
        {
            TheModuleListForm.DisplayNormalizedBlockParameters();
        }

        /// <summary>
        /// The Plot submenu holding this item is enabled only when UpdateMenus finds the modules
        /// AGC capable.
        /// </summary>
        private void plotGain_Click(object sender, EventArgs e)
        {
            TheModuleListForm.plotGain();
        }

        private void PlotNoiseFigure_Click(object sender, EventArgs e)
        {
            TheModuleListForm.plotNF();
        }

        private void PlotIP2_Click(object sender, EventArgs e)
        {
            TheModuleListForm.plotIP2();
        }

        private void PlotIP3_Click(object sender, EventArgs e)
        {
            TheModuleListForm.plotIP3();
        }

        private void PlotCompression_Click(object sender, EventArgs e)
        {
            TheModuleListForm.plotCompression();
        }

        private void ImageRejection_Click(object sender, EventArgs e)
        {
            TheModuleListForm.DisplayImageRejection();
        }

        private void PlotLOLeakage_Click(object sender, EventArgs e)
        {
            TheModuleListForm.DisplayLOLeakage();
        }

        /// <summary>
        /// Enabled only for an analog input signal; Bit Error Rate below is enabled only for a
        /// digital one.
        /// </summary>
        private void PlotSNR_Click(object sender, EventArgs e)
        {
            TheModuleListForm.PlotSNR();
        }

        private void PlotBER_Click(object sender, EventArgs e)
        {
            TheModuleListForm.PlotBER();
        }

        private void demodulateSignal_Click(object sender, EventArgs e)
        {
            TheModuleListForm.PlotDemodulatorOutput();
        }

        private void AGC_Response_Click(object sender, EventArgs e)
        {
            TheModuleListForm.PlotAGCResponse();
        }
        #endregion
        #region Tools Menu Events

        /// <summary>
        /// Handles all clicks on the attenuator tools menu
        /// </summary>
        /// <param name="sender">Identifies the origin of the click</param>
        /// <param name="e"></param>
        private void AttenCalc_Click(object sender, EventArgs e)
        {
            // One handler serves all three attenuator items. Comparing sender with each menu field
            // picks which preset the calculator opens with.
            AttnCalcForm AttenCalc = new AttnCalcForm();
            if (sender == matchedAttenMenuItem)
            {
                // Starting values handed to the calculator; the user edits them in the form.
                AttenCalc.SetMatched(50.0, 5.0);
            }
            else if (sender == minimumLossMenuItem)
            {
                AttenCalc.SetMinLoss(50.0, 75.0);
            }
            else if (sender == arbitraryZMenuItem)
            {
                AttenCalc.SetArbZ(50.0, 75.0, 10.0);
            }
            // Each click builds a fresh form. ShowDialog only hides a form on close, so Dispose
            // releases it here.
            AttenCalc.ShowDialog();
            AttenCalc.Dispose();
        }

        private void LowpassFilter_Click(object sender, System.EventArgs e)
        {
            // The filter tools open on a local filter object seeded with starting values. This
            // handler does not store it in the receiver model.
            LPFClass LPF = new LPFClass("LFP","",10000000.0,0.1, 3);
            LPFForm theForm = new LPFForm(LPF);

            theForm.ShowDialog();
            theForm.Dispose();
        }

        private void HighpassFilter_Click(object sender, EventArgs e)
        {
            HPFClass HPF = new HPFClass();
            HPF.Cutoff = 10000000.0;
            HPF.Poles = 3;
            HPFForm theForm = new HPFForm(HPF);

            theForm.ShowDialog();
            theForm.Dispose();
        }

        private void BandpassFilter_Click(object sender, EventArgs e)
        {
            BPFClass BPF = new BPFClass();
            BPF.fo = 10000000.0;
            BPF.BW = 1000000.0;
            BPF.Resonators = 3;
            BPFForm theForm = new BPFForm(BPF);

            theForm.ShowDialog();
            theForm.Dispose();
        }

        private void Preselector_Click(object sender, EventArgs e)
        {
            PresClass PreSel = new PresClass();
            PreSel.fo = 10000000.0;
            PreSel.PBW = 8.0;
            PreSel.Resonators = 2;
            PresForm theForm = new PresForm(PreSel);
            theForm.ShowDialog();
            theForm.Dispose();
        }

        #endregion
        #region Help Menu Events
        private void OpenHelp_Click(object sender, EventArgs e)
        {
            // The help file is looked up beside the executable and opens at the program summary
            // topic.
            Help.ShowHelp(this, Path.Combine(Application.StartupPath, "rcvrsim.chm"), "ProgramSummary.htm");
        }

        private void HelpAbout_Click(object sender, EventArgs e)
        {
            HelpAboutForm.ShowDialog();
        }
        #endregion

        #region StepSize
        /// <summary>
        /// Selects the small analysis stepsize to use on the Signal to Noise and Bit Error Rate Plots
        /// </summary>
        /// <returns>The step size in dB to use</returns>
        public static double? StepSize()
        {
            // Starts as null so a module without a step size never wins. The result stays null if
            // no module sets one.
            double? retval = null;

            foreach (ModuleClass mod in TheModuleListForm.GetListBox().Items)
            {
                if (mod.Step_Size != null)
                {
                    // Keeps the smallest non-null step. For example, modules with 0.5, null and
                    // 0.25 give 0.25.
                    if (retval == null)
                        retval = mod.Step_Size;
                    else
                        if (retval > mod.Step_Size)
                            retval = mod.Step_Size;
                }
            }
            // Callers must handle null, which means no module defines a step size.
            return retval;
        }
        #endregion
        #endregion
        #region File Handlers
        /// <summary>
        /// Clear out simulator state and start a new model
        /// </summary>

        private void NewFile()
        {
            // Every shared form is disposed before it is replaced, so the old windows are released
            // and the new model starts from fresh forms.
            TheElemList.Dispose();
            ThePSList.Dispose();
            TheControlPanel.Dispose();
            TheSignal.Dispose();
            TheDemodulator.Dispose();
            TheAGCDetector.Dispose();
            TheModuleListForm.Dispose();
            TheElemList = new ElemListForm();
            ThePSList = new PSListForm();
            TheControlPanel = new RXControlForm();
            TheSignal = new InputSignalForm();
            TheDemodulator = new DemodulatorForm();
            TheAGCDetector = new AGCDetectorForm();
            TheModuleListForm = new ReceiverModulesListForm();
            // Part of the reset as well, so every New, every Open and every failed read goes
            // through it.
            TimeResponse.LimitsForm.resetForm();
            // A blank model has nothing to save, so the save prompts stay quiet until something
            // changes.
            Modified = false;
        }

        /// <summary>
        /// Save entire simulator state
        /// </summary>
        /// <param name="FileName"></param>
        private void SaveFile(string FileName)
        {
            // FileMode.Create truncates an existing file. Layout: the type name as a
            // length-prefixed string, the Int32 version, then one section per form in this order.
            // ReadFile and ExtractElements must read in exactly the same order.
            BinaryWriter FS = new System.IO.BinaryWriter(new FileStream(FileName, FileMode.Create));
            FS.Write(this.GetType().ToString());        //MainForm will always be first
            FS.Write(ProgramFileVer);                   //Program Version
            TheControlPanel.Write(FS);
            TheSignal.Write(FS);
            TheDemodulator.Write(FS);
            TheAGCDetector.Write(FS);
            ThePSList.Write(FS);
            TheElemList.Write(FS);
            TheModuleListForm.Write(FS);
            FS.Close();
            // The model is marked as saved only after all sections are written.
            Modified = false;
        }

        /// <summary>
        /// Read entire simulator state
        /// </summary>
        /// <param name="FileName"></param>
        /// <returns></returns>
        private bool ReadFile(string FileName)
        {
            // Resetting first gives each section a fresh form to read into. On failure the caller
            // resets again.
            NewFile();      // Disposes of everything

            string temp;

            BinaryReader FS = new BinaryReader(new FileStream(FileName, FileMode.Open));
            try
            {
                temp = FS.ReadString();
            }
            catch (SystemException)
            {
                FS.Close();
                return false;
            }

            // The first string must be this form's type name as written by SaveFile. A library
            // file, which starts with "Element_Library", is rejected here.
            if (temp != this.GetType().ToString())
            {
                FS.Close();
                return false;
            }
            try
            {
                // Each section receives the version stored in the file, not ProgramFileVer, so
                // each reader sees the layout version of the file it is reading.
                int FileVersion = FS.ReadInt32();

                // The first section that reports failure stops the read. The finally block still
                // closes the stream on these early returns.
                if (!TheControlPanel.Read(FileVersion, FS)) return false;
                if (!TheSignal.Read(FileVersion, FS)) return false;
                if (!TheDemodulator.Read(FileVersion, FS)) return false;
                if (!TheAGCDetector.Read(FileVersion, FS)) return false;
                if (!ThePSList.Read(FileVersion, FS)) return false;
                if (!TheElemList.Read(FileVersion, FS)) return false;
                if (!TheModuleListForm.Read(FileVersion, FS)) return false;
            }
            catch (SystemException)
            {
                // Truncated or malformed data surfaces as exceptions such as EndOfStreamException,
                // which are reported as an invalid file.
                return false;
            }
            finally
            {
                FS.Close();
            }

            Modified = false;
            return true;
        }

        /// <summary>
        /// Read Element Library
        /// </summary>
        /// <param name="FileName"></param>
        /// <returns></returns>
        private bool ReadElements(string FileName)
        {
            string temp;

            // Library layout from SaveElements: the "Element_Library" tag, an Int32 version, then
            // the element list section.
            BinaryReader FS = new BinaryReader(new FileStream(FileName, FileMode.Open));
            try
            {
                temp = FS.ReadString();
            }
            catch (SystemException)
            {
                FS.Close();
                return false;
            }

            if (temp != "Element_Library")
            {
                FS.Close();
                return false;
            }
            // Keeps the current list so a bad library leaves it untouched. The library is read
            // into a new form instead.
            ElemListForm TempElemForm = TheElemList;       // save locally
            try
            {
                TheElemList = new ElemListForm();
                int FileVersion = FS.ReadInt32();
                if (!TheElemList.Read(FileVersion, FS))
                {
                    FS.Close();
                    TheElemList = TempElemForm;      // restore
                    return false;
                }
                // Append all previously loaded elements
                ListBox TheElemListBox = TheElemList.GetListBox();
                ListBox TempElemListBox = TempElemForm.GetListBox();
                // Previously loaded elements are appended after the library's. For example, a
                // library of 3 and an existing list of 2 give 5 entries with the library ones
                // first; duplicates are not filtered.
                foreach (ElemClass elem in TempElemListBox.Items)
                    TheElemListBox.Items.Add(elem);
             }
            catch (SystemException)
            {
                FS.Close();
                TheElemList = TempElemForm;      // restore
                return false;
            }
            FS.Close();
            Modified = true;
            return true;
        }

        /// <summary>
        /// Save Element Library
        /// </summary>
        /// <param name="FileName"></param>
        private void SaveElements(string FileName)
        {
            BinaryWriter FS = new System.IO.BinaryWriter(new FileStream(FileName, FileMode.Create));
            // Tag checked by ReadElements, distinct from the type name that starts receiver files.
            FS.Write("Element_Library");
            FS.Write(ProgramFileVer);                   //Program Version
            // Only the element list is written, so a library carries no modules, supplies or
            // signal settings.
            TheElemList.Write(FS);
            FS.Close();
        }
        /// <summary>
        /// Read an Elements file into the local ElementForm
        /// </summary>
        /// <param name="FileName"></param>
        /// <returns></returns>
        private bool ExtractElements(string FileName)
        {
            string temp;
            // Every shared form is remembered so it can be put back; only TheElemList keeps the
            // result.
            ElemListForm SaveElemForm = TheElemList;
            PSListForm SavePSForm = ThePSList;
            RXControlForm SaveControlForm = TheControlPanel;
            InputSignalForm SaveSignalForm = TheSignal;
            DemodulatorForm SaveDemodulatorForm = TheDemodulator;
            AGCDetectorForm SaveAGCDetectorForm = TheAGCDetector;
            ReceiverModulesListForm SaveModuleForm = TheModuleListForm;

            BinaryReader FS = new BinaryReader(new FileStream(FileName, FileMode.Open));
            try
            {
                temp = FS.ReadString();
            }
            catch (SystemException)
            {
                FS.Close();
                return false;
            }

            if (temp != this.GetType().ToString())
            {
                FS.Close();
                return false;
            }
            try
            {
                // The new element list is seeded with the current elements before the file's
                // element section is read into it.
                TheElemList = new ElemListForm();
                ListBox TheElemListBox = TheElemList.GetListBox();
                ListBox TempElemListBox = SaveElemForm.GetListBox();
                foreach (ElemClass elem in TempElemListBox.Items)
                    TheElemListBox.Items.Add(elem);

                // Throwaway forms absorb the other sections, which must still be read in file
                // order to reach the element section.
                ThePSList = new PSListForm();
                TheControlPanel = new RXControlForm();
                TheSignal = new InputSignalForm();
                TheDemodulator = new DemodulatorForm();
                TheAGCDetector = new AGCDetectorForm();
                TheModuleListForm = new ReceiverModulesListForm();

                int FileVersion = FS.ReadInt32();

                // Short-circuit OR stops at the first failing section, in the same order SaveFile
                // wrote them.
                if (!TheControlPanel.Read(FileVersion, FS) ||
                    !TheSignal.Read(FileVersion, FS) ||
                    !TheDemodulator.Read(FileVersion, FS) ||
                    !TheAGCDetector.Read(FileVersion, FS) ||
                    !ThePSList.Read(FileVersion, FS) ||
                    !TheElemList.Read(FileVersion, FS) ||
                    !TheModuleListForm.Read(FileVersion, FS))
                {
                    FS.Close();
                    // On failure every shared form, the element list included, returns to its
                    // state before the call.
                    ThePSList = SavePSForm;
                    TheControlPanel = SaveControlForm;
                    TheSignal = SaveSignalForm;
                    TheDemodulator = SaveDemodulatorForm;
                    TheAGCDetector = SaveAGCDetectorForm;
                    TheModuleListForm = SaveModuleForm;
                    TheElemList = SaveElemForm;
                    return false;
                }
            }
            catch (SystemException)
            {
                FS.Close();
                ThePSList = SavePSForm;
                TheControlPanel = SaveControlForm;
                TheSignal = SaveSignalForm;
                TheDemodulator = SaveDemodulatorForm;
                TheAGCDetector = SaveAGCDetectorForm;
                TheModuleListForm = SaveModuleForm;
                TheElemList = SaveElemForm;
                return false;
            }
            FS.Close();
            // On success every form except the element list is put back, so only elements are
            // taken from the file.
            ThePSList = SavePSForm;
            TheControlPanel = SaveControlForm;
            TheSignal = SaveSignalForm;
            TheDemodulator = SaveDemodulatorForm;
            TheAGCDetector = SaveAGCDetectorForm;
            TheModuleListForm = SaveModuleForm;
            Modified = true;
            return true;
        }
        #endregion
        #region App startup and shutdown

        /// <summary>
        /// Update whether some menus are enabled based on the channel setup of the receiver and the signal setup.
        /// </summary>
        private void UpdateMenus()
        {
            // Bit Error Rate follows isDigital and Signal to Noise follows isAnalog, each checked
            // on its own.
            if (TheSignal.isDigital())
                bitErrorRateToolStripMenuItem.Enabled = true;
            else
                bitErrorRateToolStripMenuItem.Enabled = false;

            if (TheSignal.isAnalog())
                sNRToolStripMenuItem.Enabled = true;
            else
                sNRToolStripMenuItem.Enabled = false;

            // AGC Attack and the whole Plot submenu depend on the modules allowing AGC.
            if (TheModuleListForm.AGCable())
            {
                aGCAttackToolStripMenuItem.Enabled = true;
                plotToolStripMenuItem.Enabled = true;
            }
            else
            {
                aGCAttackToolStripMenuItem.Enabled = false;
                plotToolStripMenuItem.Enabled = false;
            }

        }
        private void MainForm_Activated(object sender, System.EventArgs e)
        {
            // Activated fires again when a modal dialog closes, so menu states follow any edits
            // made in it.
            UpdateMenus();
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Modified)
            {
                DialogResult result = MessageBox.Show("Save File before Exiting?", "File has been Modified", MessageBoxButtons.YesNoCancel);
                if (result == DialogResult.Cancel)
                {
                    // Cancel keeps the application open with its unsaved model.
                    e.Cancel = true;
                    return;
                }
                if (result == DialogResult.Yes)
                {
                    if (NameOfFile == "")
                        SaveReceiverAs_Click(sender, e);
                    else
                        SaveFile(NameOfFile);
                    // SaveFile clears Modified, so closing proceeds only when the file was
                    // actually written.
                    e.Cancel = Modified;        // Save As cancelled
                }
            }
        }

        private void CloseApp()
        {
            Close();
        }
        #endregion
    }
}
