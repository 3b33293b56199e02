/*
 * Edits one ModuleClass in a dialog and runs analyses on it. The constructor copies the module
 * into the controls, and SaveData copies the controls back into the same object, reporting any
 * change through the modified flag. After each element-list change, ScanBandwidths checks the list
 * and sets the converter checkbox and IF frequency. updateMenus then enables or hides controls to
 * match. Each analysis handler validates, saves, sets frequencies through the shared MainForm
 * objects, builds block and image lists from the module list and shows a result form. The plots
 * share PlotList with InterpolateY.
 */
using System;
using Conversions;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NumericalControls;
using MyMath;
using Plot_Form;
using Korzh.WinControls;

namespace Receiver_Simulator
{
    /// <summary>
    /// Dialog whose controls mirror the ModuleClass passed to the constructor; edits stay in the
    /// controls until SaveData writes them into that same module object.
    /// </summary>
    public class ModuleForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Set by the change handlers, the element-list edits and SaveData, and cleared only at the
        /// end of the constructor, so it records whether anything changed since the form opened,
        /// not since the last SaveData call.
        /// </summary>
        private bool modified = false;
        /// <summary>
        /// The module being edited; assigned near the end of the constructor, so it is still null
        /// while the controls are loaded and their change events fire.
        /// </summary>
        private ModuleClass TheModule;
        /// <summary>
        /// Points of the most recent sweep, ascending in x; InterpolateY reads it while a PlotForm
        /// is open, so each plot handler replaces it before building a new plot.
        /// </summary>
        private List<MyMath.realPoint> PlotList;
        /// <summary>
        /// Created in the constructor; the mode-setting methods below swap its texts as the
        /// definition mode, conversion state and conversion type change.
        /// </summary>
        private ToolTip ModuleFormToolTips;

        /// <summary>
        /// These properties read straight from the controls, so they reflect unsaved edits;
        /// SaveData compares the module against them.
        /// </summary>
        public string name
        {
            get
            {
                return NameEditBox.Text;
            }
        }
        public string description
        {
            get
            {
                return DescEditBox.Text;
            }
        }
        /// <summary>
        /// Unwraps the control's nullable value twice, so an empty entry throws
        /// InvalidOperationException here; nf, zin, zload and the frequency properties cast to
        /// double instead, which throws in the same case.
        /// </summary>
        public double gain
        {
            get
            {
                return ModGain.Value.Value;
            }
        }
        public double nf
        {
            get
            {
                return (double)(ModNF.Value);
            }
        }
        /// <summary>
        /// Unlike gain, the intercept, compression, isolation and step-size properties pass the
        /// control's nullable value through, so an undefined entry reaches the module as null.
        /// </summary>
        public double? ip2
        {
            get
            {
                return ModIP2.Value;

            }
        }
        public double? ip3
        {
            get
            {
                return ModIP3.Value;
            }
        }
        public double? comp
        {
            get
            {
                return ModComp.Value;
            }
        }
        public double? revisol
        {
            get
            {
                return ModRevIsol.Value;
            }
        }
        public double zin
        {
            get
            {
                return (double)ModZin.Value;
            }
        }
        public double zload
        {
            get
            {
                return (double)ModZload.Value;
            }
        }
        public double minrffreq
        {
            get
            {
                return (double)MinRFFreq.Value;
            }
        }
        public double maxrffreq
        {
            get
            {
                return (double)MaxRFFreq.Value;
            }
        }
        public double iffreq
        {
            get
            {
                return (double)IFFreq.Value;
            }
        }
        public double lolevel
        {
            get
            {
                return (double)LO_Level.Value;
            }
        }
        public double? rfisol
        {
            get
            {
                return RF_Isol.Value;
            }
        }
        public double? ifisol
        {
            get
            {
                return IF_Isol.Value;
            }
        }
        public double? lostepsize
        {
            get
            {
                return LOStepSize.Value;
            }
        }
        /// <summary>
        /// Any state other than High checked maps to Low.
        /// </summary>
        public ModInjSide injside
        {
            get
            {
                if (HighSideBtn.Checked)
                    return ModInjSide.High;
                else
                    return ModInjSide.Low;
            }
        }
        /// <summary>
        /// Fixed IF is tested first, then Fixed LO; SingleFreq is returned whenever neither of
        /// those two is checked.
        /// </summary>
        public ModConvType convtype
        {
            get
            {

                if (FixedIFBtn.Checked)
                    return ModConvType.Fixed_IF;
                else
                    if (FixedLOBtn.Checked)
                    return ModConvType.Fixed_LO;
                else
                    return ModConvType.SingleFreq;
            }
        }

        /// <summary>
        /// Parameters is returned whenever the Element List button is not checked; the elements
        /// property below reads the same button as a bool.
        /// </summary>
        public ModuleClass.ModDefinition definition
        {
            get
            {
                if (ElemListBtn.Checked)
                    return ModuleClass.ModDefinition.Elements;
                else
                    return ModuleClass.ModDefinition.Parameters;
            }
        }
        public bool elements
        {
            get
            {
                return ElemListBtn.Checked;
            }
        }

        /// <summary>
        /// Delegates to Converts, which in element mode looks for a mixer instead of reading the
        /// checkbox.
        /// </summary>
        public bool converts
        {
            get
            {
                return Converts();
            }
        }

        /// <summary>
        /// Loads every control from the module, then sets TheModule, scans the element list in
        /// element mode and calls updateMenus. Setting Text, Checked and Value here raises the
        /// TextChanged and CheckedChanged handlers, which set modified and call updateMenus. That
        /// is why EditboxChanged checks TheModule for null, and why modified is reset to false as
        /// the very last step.
        /// </summary>
        public ModuleForm(ModuleClass TheModule)
        {
            InitializeComponent();
            // The dragger is created for ElemListBox and not stored in a field; the list box
            // tooltip below tells the user elements can be dragged to change order.
            ListBoxItemDragger elemdrag = new ListBoxItemDragger(ElemListBox);

            this.Text = "Module: " + TheModule.Name;
            //
            // Module Form Tool Tips
            //
            ModuleFormToolTips = new ToolTip();
            ModuleFormToolTips.AutoPopDelay = 5000;
            ModuleFormToolTips.InitialDelay = 200;
            ModuleFormToolTips.ReshowDelay = 500;
            ModuleFormToolTips.ShowAlways = true;
            ModuleFormToolTips.SetToolTip(ElemListBox, "Right Click to Add, Append, Delete, or Edit an Element.\n"
                                        + "Double-click on an Element to Edit.\n"
                                        + " Left click on an Element and drag, to change order");
            ModuleFormToolTips.SetToolTip(NameEditBox, "Give the Module a name.");
            ModuleFormToolTips.SetToolTip(DescEditBox, "Describe the Module.");
            // Digit counts come from the module and are written back at the end of SaveData, so
            // display precision survives a save.
            MinRFFreq.dec_digits = TheModule.MinRF_Digits;
            MaxRFFreq.dec_digits = TheModule.MaxRF_Digits;
            IFFreq.dec_digits = TheModule.IF_Digits;
            NameEditBox.Text = TheModule.Name;
            DescEditBox.Text = TheModule.Description;
            ModGain.Value = TheModule.Gain;
            ModNF.Value = TheModule.NF;
            ModIP2.Value = TheModule.IP2;
            ModIP3.Value = TheModule.IP3;
            ModComp.Value = TheModule.Comp1dB;
            ModRevIsol.Value = TheModule.RevIsol;
            ModZin.Value = TheModule.Zin;
            ModZload.Value = TheModule.Zload;
            MinRFFreq.Value = TheModule.MinRF_Freq;
            MaxRFFreq.Value = TheModule.MaxRF_Freq;
            // With no IF frequency stored, IFFreq keeps its designer default instead of being
            // cleared.
            if (TheModule.IF_Freq.HasValue)
                IFFreq.Value = TheModule.IF_Freq;
            // Cross-limits the two frequency fields so the maximum cannot go below the minimum,
            // nor the minimum above the maximum; MinFreq_Leave and MaxFreq_Leave refresh these
            // limits after each edit. Example: loading 10 MHz and 20 MHz gives MaxRFFreq a MinVal
            // of 10 MHz and MinRFFreq a MaxVal of 20 MHz.
            MaxRFFreq.MinVal = minrffreq;
            MinRFFreq.MaxVal = maxrffreq;
            LO_Level.Value = TheModule.LO_Level;
            RF_Isol.Value = TheModule.RF_Isol;
            IF_Isol.Value = TheModule.IF_Isol;
            LOStepSize.Value = TheModule.Step_Size;
            // Checking a radio button raises CheckedChanged only when its state changes, and
            // Element List is already checked by the designer, so the explicit Disable/Enable
            // calls make sure the parameter fields match even when no event fires.
            switch (TheModule.ModuleDef)
            {
                case ModuleClass.ModDefinition.Elements:
                    ElemListBtn.Checked = true;
                    DisableModParms();
                    break;
                case ModuleClass.ModDefinition.Parameters:
                    ParmBtn.Checked = true;
                    EnableModParms();
                    break;
            }
            if (TheModule.Converter)
                ConvCheckbox.Checked = true;
            else
                ConvCheckbox.Checked = false;

            // Added in module order; the list box order is the signal order that ScanBandwidths
            // and SaveData rely on.
            foreach (ElemClass elem in TheModule.ElemList)
                ElemListBox.Items.Add(elem);

            // As with the definition switch, the Set call covers the case where the designer
            // default Fixed IF is already checked and no event fires.
            switch (TheModule.ConvType)
            {
                case ModConvType.Fixed_IF:
                    FixedIFBtn.Checked = true;
                    SetFixedIF();
                    break;
                case ModConvType.Fixed_LO:
                    FixedLOBtn.Checked = true;
                    SetFixedLO();
                    break;
                case ModConvType.SingleFreq:
                    SingleFreqBtn.Checked = true;
                    SetSingleFreq();
                    break;

            }
            switch (TheModule.LOSide)
            {
                case ModInjSide.High:
                    HighSideBtn.Checked = true;
                    break;
                case ModInjSide.Low:
                    LowSideBtn.Checked = true;
                    break;
            }
            // Assigned only after all controls are loaded; from here on EditboxChanged updates the
            // caption.
            this.TheModule = TheModule;
            // In element mode the scan sets the converter checkbox, and the IF frequency when the
            // IF filters agree, from the element list, overriding the stored values; its false
            // result is not acted on here.
            if (ElemListBtn.Checked)
                ScanBandwidths();

            // Brings enabled and visible states in line with the loaded settings, since not every
            // load above raised an event.
            updateMenus();

            // Clears the flag set by the change events during loading, so opening and closing
            // without edits reports no change.
            modified = false;

        }


        /// <summary>
        /// Writes the control values into TheModule and returns modified. Numeric fields are
        /// compared first, so only real changes set the flag; for the nullable ones, != treats two
        /// nulls as equal and a null against a number as different. Name, description, definition,
        /// conversion type, injection side, element list and digit counts are written
        /// unconditionally; their changes are caught by the change handlers and list edits instead.
        /// Every analysis handler calls this first so the module matches the screen.
        /// </summary>
        public bool SaveData()
        {
            TheModule.Name = name;
            TheModule.Description = description;
            if (TheModule.Gain != gain)
            {
                TheModule.Gain = gain;
                modified = true;
            }
            if(TheModule.NF != nf)
            {
                TheModule.NF = nf;
                modified = true;
            }
            if(TheModule.IP2 != ip2)
            {
                TheModule.IP2 = ip2;
                modified = true;
            }
            if(TheModule.IP3 != ip3)
            {
                TheModule.IP3 = ip3;
                modified = true;
            }
            if(TheModule.Comp1dB != comp)
            {
                TheModule.Comp1dB = comp;
                modified = true;
            }
            if(TheModule.RevIsol != revisol)
            {
                TheModule.RevIsol = revisol;
                modified = true;
            }
            if(TheModule.Zin != zin)
            {
                TheModule.Zin = zin;
                modified=true;
            }
            if(TheModule.Zload != zload)
            {
                TheModule.Zload = zload;
                modified = true;
            }
            // The checkbox is the converter state in both definition modes, because ScanBandwidths
            // keeps it in step with the element list in element mode.
            if (ConvCheckbox.Checked)
            {
                if (!TheModule.Converter)
                {
                    TheModule.Converter = true;
                    modified = true;
                }
            }
            else
            {
                if (TheModule.Converter)
                {
                    TheModule.Converter = false;
                    modified = true;
                }
            }
            // Frequencies are copied only when the module converts, so a non-converting module
            // keeps whatever RF range and IF it held before; IF_Freq is nullable, so its
            // comparison is the lifted nullable one.
            if (TheModule.Converter)
            {
                if (TheModule.MinRF_Freq != minrffreq)
                {
                    TheModule.MinRF_Freq = minrffreq;
                    modified = true;
                }
                if (TheModule.MaxRF_Freq != maxrffreq)
                {
                    TheModule.MaxRF_Freq = maxrffreq;
                    modified = true;
                }
                if (TheModule.IF_Freq != iffreq)
                {
                    TheModule.IF_Freq = iffreq;
                    modified = true;
                }
            }
            if(TheModule.LO_Level != lolevel)
            {
                TheModule.LO_Level = lolevel;
                modified = true;
            }
            if(TheModule.RF_Isol != rfisol)
            {
                TheModule.RF_Isol = rfisol;
                modified = true;
            }
            if(TheModule.IF_Isol != ifisol)
            {
                TheModule.IF_Isol = ifisol;
                modified = true;
            }
            if (TheModule.Step_Size != lostepsize)
            {
                TheModule.Step_Size = lostepsize;
                modified = true;
            }

            TheModule.ModuleDef = definition;
            TheModule.ConvType = convtype;
            TheModule.LOSide = injside;
            // The module's list is rebuilt from the list box, so insertions, deletions, edits and
            // reordering in the list box all reach the module here.
            TheModule.ElemList.Clear();

            foreach (ElemClass elem in ElemListBox.Items)
                TheModule.ElemList.Add(elem);
            TheModule.MinRF_Digits = MinRFFreq.dec_digits;
            TheModule.MaxRF_Digits = MaxRFFreq.dec_digits;
            TheModule.IF_Digits = IFFreq.dec_digits;
            return modified;
        }


        /// <summary>
        /// Inserts before the selected element, or at the end when nothing is selected
        /// (SelectedIndex -1). The element comes from the shared element-list dialog on MainForm.
        /// If ScanBandwidths rejects the new list, for example a second mixer or a preselector
        /// after the mixer, the inserted item is removed again so the list returns to its earlier
        /// contents; only an accepted insert sets modified.
        /// </summary>
        private void InsertElement_Click(object sender, EventArgs e)
        {
            int pos;
            pos = ElemListBox.SelectedIndex;
            if (pos == -1)
                pos = ElemListBox.Items.Count;
            if (MainForm.TheElemList.ShowDialog() == DialogResult.Cancel)
                return;
            ElemClass selection = MainForm.TheElemList.GetElement();
            if (selection == null)
            {
                MessageBox.Show("No Element Selected", "Selection Error");
                return;
            }
            ElemListBox.Items.Insert(pos, selection);
            if (!ScanBandwidths())
            {
                ElemListBox.Items.RemoveAt(pos);
            }
            else
                modified = true;
        }

        /// <summary>
        /// Same flow as InsertElement_Click, but the new element always goes last, so the rollback
        /// removes the last item.
        /// </summary>
        private void AppendElement_Click(object sender, EventArgs e)
        {
            if (MainForm.TheElemList.ShowDialog() == DialogResult.Cancel)
                return;
            ElemClass selection = MainForm.TheElemList.GetElement();
            if (selection == null)
            {
                MessageBox.Show("No Element Selected", "Selection Error");
                return;
            }
            ElemListBox.Items.Add(selection);
            if (!ScanBandwidths())
            {
                ElemListBox.Items.RemoveAt(ElemListBox.Items.Count - 1);
            }
            else
                modified = true;
        }

        /// <summary>
        /// The context menu, the Edit menu and the Delete key all reach the same DeleteElement
        /// routine.
        /// </summary>
        private void DeleteElement_Click(object sender, EventArgs e)
        {
            DeleteElement();
        }

        /// <summary>
        /// Edits the selected element in place, then removes and reinserts it at its old index so
        /// the list box shows its new text. The scan afterwards can change the IF frequency and
        /// converter checkbox. Its result does not undo the edit, and this path does not set
        /// modified itself.
        /// </summary>
        private void EditElement_Click(object sender, EventArgs e)
        {
            ElemClass selection = (ElemClass)ElemListBox.SelectedItem;
            if (selection == null)
            {
                MessageBox.Show("No Element Selected", "Selection Error");
                return;
            }
            int pos = ElemListBox.SelectedIndex;
            selection.Edit();
            ElemListBox.Items.Remove(selection);
            ElemListBox.Items.Insert(pos, selection);
            ScanBandwidths();
        }

        /// <summary>
        /// Validates and saves before building the view, which is given this form. The view is
        /// shown only when it reports a valid diagram, and it is disposed in both cases.
        /// </summary>
        private void ViewModule_Click(object sender, EventArgs e)
        {
            if (!CheckForm())
                return;
            SaveData();
            ViewModulesForm viewform = new ViewModulesForm(this);
            if (viewform.ValidDiagram)
                viewform.ShowDialog(this);
            viewform.Dispose();
        }

        /// <summary>
        /// Saves without running CheckForm first. DispBlock here and DispLevels in the next handler
        /// select what the same blockDiagram form draws.
        /// </summary>
        private void ViewBlockDiagram_click(object sender, EventArgs e)
        {
            SaveData();
            blockDiagram showform = new blockDiagram(this);
            showform.DispBlock();
            if(showform.Valid())
                showform.ShowDialog(this);
            showform.Dispose();
        }

        private void ViewLevelsDiagram_click(object sender, EventArgs e)
        {
            SaveData();
            blockDiagram showform = new blockDiagram(this);
            showform.DispLevels();
            if (showform.Valid())
                showform.ShowDialog(this);
            showform.Dispose();
        }

        /// <summary>
        /// Sets every module's frequencies for the control-panel tune and applies the gain setting,
        /// then walks the module list from last to first. The walk inserts the blocks of the
        /// modules after this one so ImageList is filled as in a full run, and stops on reaching
        /// this module. It then clears BlockList and inserts only this module's blocks. Cascade
        /// with the simple type fills the block data, and one text row per block follows the
        /// header. If SetModuleFrequencies fails, nothing is shown.
        /// </summary>
        private void SummaryBlockAnalysis_Click(object sender, EventArgs e)
        {
            if (!CheckForm())
                return;
            SaveData();
            List<ImageData> ImageList = new List<ImageData>();
            if (!MainForm.TheModuleListForm.SetModuleFrequencies(MainForm.TheControlPanel.ftune))
                return;
            MainForm.TheControlPanel.setGain();
            List<BlockData> BlockList = new List<BlockData>();
            ListBox modlist = MainForm.TheModuleListForm.GetListBox();
            for (int i = modlist.Items.Count; i > 0; i--)
            {
                ModuleClass module = (ModuleClass)modlist.Items[i - 1];
                if (module == TheModule)
                    break;
                module.InsertBlocks(BlockList, ref ImageList);
            }
            BlockList.Clear();
            TheModule.InsertBlocks(BlockList, ref ImageList);            
            BlockClass.Cascade(BlockList, BlockData.CascadeType.simple);
            BlockListForm BlockForm = new BlockListForm();
            BlockForm.Text = "Individual Block Parameters";
            // The first text line carries the module name and the current time; the window caption
            // set just above is replaced below with one that includes the module-list name.
            string title = NameEditBox.Text + "\t\t\t\t\t" + DateTime.Now;
            BlockForm.AppendText(title);
            title = DescEditBox.Text;
            BlockForm.AppendText(title);
            BlockForm.AppendText("");
            title = "Block Name\t  Gain (dB)\t    NF (dB)\t   IP2 (dBm)\t  IP3 (dBm)\tComp (dBm)\t       BW";
            BlockForm.AppendText(title);
            BlockForm.AppendText("");
            for (int i = 0; i < BlockList.Count; i++)
                BlockForm.AppendData(BlockList[i]);
            BlockForm.Text = MainForm.TheModuleListForm.name + ": " + name + " Block Parameters";
            BlockForm.Show();

        }

        /// <summary>
        /// Identical to SummaryBlockAnalysis_Click except for the cumulative cascade type and the
        /// titles.
        /// </summary>
        private void CumulativeBlockAnalysis_Click(object sender, EventArgs e)
        {
            if (!CheckForm())
                return;
            SaveData();
            List<ImageData> ImageList = new List<ImageData>();
            if (!MainForm.TheModuleListForm.SetModuleFrequencies(MainForm.TheControlPanel.ftune))
                return;
            MainForm.TheControlPanel.setGain();
            List<BlockData> BlockList = new List<BlockData>();
            ListBox modlist = MainForm.TheModuleListForm.GetListBox();
            for (int i = modlist.Items.Count; i > 0; i--)
            {
                ModuleClass module = (ModuleClass)modlist.Items[i - 1];
                if (module == TheModule)
                    break;
                module.InsertBlocks(BlockList, ref ImageList);
            }
            BlockList.Clear();
            TheModule.InsertBlocks(BlockList, ref ImageList);
            BlockClass.Cascade(BlockList, BlockData.CascadeType.cumulative);
            BlockListForm BlockForm = new BlockListForm();
            BlockForm.Text = "Cumulative Block Parameters";
            string title = NameEditBox.Text + "\t\t\t\t\t" + DateTime.Now;
            BlockForm.AppendText(title);
            title = DescEditBox.Text;
            BlockForm.AppendText(title);
            BlockForm.AppendText("");
            title = "Block Name\t  Gain (dB)\t    NF (dB)\t   IP2 (dBm)\t  IP3 (dBm)\tComp (dBm)\t       BW";
            BlockForm.AppendText(title);
            BlockForm.AppendText("");
            for (int i = 0; i < BlockList.Count; i++)
                BlockForm.AppendData(BlockList[i]);
            BlockForm.Text = MainForm.TheModuleListForm.name + ": " + name + " Cumulative Block Parameters";
            BlockForm.Show();
        }


        /// <summary>
        /// Identical to SummaryBlockAnalysis_Click except for the normalize cascade type and the
        /// titles.
        /// </summary>
        private void NormalizedBlockAnalysis_Click(object sender, EventArgs e)
        {
            if (!CheckForm())
                return;
            SaveData();
            List<ImageData> ImageList = new List<ImageData>();
            if (!MainForm.TheModuleListForm.SetModuleFrequencies(MainForm.TheControlPanel.ftune))
                return;
            MainForm.TheControlPanel.setGain();
            List<BlockData> BlockList = new List<BlockData>();
            ListBox modlist = MainForm.TheModuleListForm.GetListBox();
            for (int i = modlist.Items.Count; i > 0; i--)
            {
                ModuleClass module = (ModuleClass)modlist.Items[i - 1];
                if (module == TheModule)
                    break;
                module.InsertBlocks(BlockList, ref ImageList);
            }
            BlockList.Clear();
            TheModule.InsertBlocks(BlockList, ref ImageList);
            BlockClass.Cascade(BlockList, BlockData.CascadeType.normalize);
            BlockListForm BlockForm = new BlockListForm();
            BlockForm.Text = "Normalized Block Parameters";
            string title = NameEditBox.Text + "\t\t\t\t\t" + DateTime.Now;
            BlockForm.AppendText(title);
            title = DescEditBox.Text;
            BlockForm.AppendText(title);
            BlockForm.AppendText("");
            title = "Block Name\t  Gain (dB)\t    NF (dB)\t   IP2 (dBm)\t  IP3 (dBm)\tComp (dBm)\t       BW";
            BlockForm.AppendText(title);
            BlockForm.AppendText("");
            for (int i = 0; i < BlockList.Count; i++)
                BlockForm.AppendData(BlockList[i]);
            BlockForm.Text = MainForm.TheModuleListForm.name + ": " + name + " Normalized Block Parameters";
            BlockForm.Show();
        }

        // the modules after this one set up the image list, as the block analyses do
        private void InsertLaterModules(List<BlockData> BlockList, ref List<ImageData> ImageList)
        {
            // Walks from the last module down and stops before this one, so only modules with a
            // higher list index add blocks; BlockList is then cleared and only what they added to
            // ImageList remains. Example: with modules A, B, C and this form editing B, only C is
            // inserted.
            ListBox modlist = MainForm.TheModuleListForm.GetListBox();
            for (int i = modlist.Items.Count; i > 0 && modlist.Items[i - 1] != TheModule; i--)
                ((ModuleClass)modlist.Items[i - 1]).InsertBlocks(BlockList, ref ImageList);
            BlockList.Clear();
        }

        /// <summary>
        /// Sweeps the control-panel control voltage over 201 points and plots this module's gain.
        /// mancontrolV is saved first and restored after the sweep, so the panel keeps its setting.
        /// Each point rebuilds both lists from scratch, so blocks from one voltage never mix with
        /// another. The loop end adds half a step so rounding cannot drop the last point: for 0 to
        /// 10 V the step is 0.05 V and the loop runs while x &lt; 10.025.
        /// </summary>
        private void PlotGain_Click(object sender, EventArgs e)
        {
            double minx, maxx, xincr;
            double temp;

            if (!CheckForm())
                return;
            SaveData();
            // A module for which AGCable returns false is refused with a message before any sweep
            // starts.
            if (!TheModule.AGCable())
            {
                MessageBox.Show("No AGC Amplifiers", "Plot Error");
                return;
            }
            if (!MainForm.TheModuleListForm.SetModuleFrequencies(MainForm.TheControlPanel.ftune))
                return;
            temp = MainForm.TheControlPanel.mancontrolV;
            PlotList = new List<realPoint>();
            xincr = (MainForm.TheControlPanel.maxControlV - MainForm.TheControlPanel.minControlV) / 200.0;
            for (double xvalue = MainForm.TheControlPanel.minControlV; xvalue < MainForm.TheControlPanel.maxControlV + 0.5 * xincr; xvalue += xincr)
            {
                List<ImageData> ImageList = new List<ImageData>();
                List<BlockData> BlockList = new List<BlockData>();
                MainForm.TheControlPanel.mancontrolV = xvalue;
                InsertLaterModules(BlockList, ref ImageList);
                TheModule.InsertBlocks(BlockList, ref ImageList);
                BlockClass.Cascade(BlockList, BlockData.CascadeType.simple);
                // The last block's gain ratio after the cascade is the plotted value, converted to
                // dB.
                PlotList.Add(new realPoint(xvalue, MyMathClass.dB(BlockList[BlockList.Count - 1].gain_ratio)));
            }
            minx = PlotList[0].x;
            maxx = PlotList[PlotList.Count - 1].x;
            // InterpolateY reads PlotList, so the plot is built only after the sweep has finished;
            // the y axis range is fixed at -200 to 200.
            PlotForm showplot = new PlotForm(InterpolateY, minx, maxx);
            showplot.SetX(minx, maxx, minx, maxx, "Voltage:", "V", false);
            showplot.SetY(null, null, -200.0, 200.0, "Gain:", "dB", false);

            MainForm.TheControlPanel.mancontrolV = temp;
            showplot.Text = MainForm.TheModuleListForm.name + ": " + name + " Gain";
            showplot.ShowDialog();
            showplot.Dispose();
        }

        /// <summary>
        /// Same sweep as PlotGain_Click, plotting the last block's noise-figure ratio in dB.
        /// </summary>
        private void PlotNoiseFigure_Click(object sender, EventArgs e)
        {
            double minx, maxx, xincr;
            double temp;

            if (!CheckForm())
                return;
            SaveData();
            if (!TheModule.AGCable())
            {
                MessageBox.Show("No AGC Amplifiers", "Plot Error");
                return;
            }
            if (!MainForm.TheModuleListForm.SetModuleFrequencies(MainForm.TheControlPanel.ftune))
                return;
            temp = MainForm.TheControlPanel.mancontrolV;
            PlotList = new List<realPoint>();
            xincr = (MainForm.TheControlPanel.maxControlV - MainForm.TheControlPanel.minControlV) / 200.0;
            for (double xvalue = MainForm.TheControlPanel.minControlV; xvalue < MainForm.TheControlPanel.maxControlV + 0.5 * xincr; xvalue += xincr)
            {
                List<ImageData> ImageList = new List<ImageData>();
                List<BlockData> BlockList = new List<BlockData>();
                MainForm.TheControlPanel.mancontrolV = xvalue;
                InsertLaterModules(BlockList, ref ImageList);
                TheModule.InsertBlocks(BlockList, ref ImageList);
                BlockClass.Cascade(BlockList, BlockData.CascadeType.simple);
                PlotList.Add(new realPoint(xvalue, MyMathClass.dB(BlockList[BlockList.Count - 1].NF_ratio)));
            }
            minx = PlotList[0].x;
            maxx = PlotList[PlotList.Count - 1].x;
            PlotForm showplot = new PlotForm(InterpolateY, minx, maxx);
            showplot.SetX(minx, maxx, minx, maxx, "Voltage:", "V", false);
            showplot.SetY(null, null, -200.0, 200.0, "Noise Figure:", "dB", false);

            MainForm.TheControlPanel.mancontrolV = temp;
            showplot.Text = MainForm.TheModuleListForm.name + ": " + name + " Noise Figure";
            showplot.ShowDialog();
            showplot.Dispose();
        }

        /// <summary>
        /// Same sweep, but the IP2 ratio is nullable and may be infinite. An infinite value at any
        /// voltage stops the sweep with a message, restores the control voltage and shows no plot.
        /// </summary>
        private void PlotIP2_Click(object sender, EventArgs e)
        {
            double minx, maxx, xincr;
            double temp;

            if (!CheckForm())
                return;
            SaveData();
            if (!TheModule.AGCable())
            {
                MessageBox.Show("No AGC Amplifiers", "Plot Error");
                return;
            }
            if (!MainForm.TheModuleListForm.SetModuleFrequencies(MainForm.TheControlPanel.ftune))
                return;
            temp = MainForm.TheControlPanel.mancontrolV;
            PlotList = new List<realPoint>();
            xincr = (MainForm.TheControlPanel.maxControlV - MainForm.TheControlPanel.minControlV) / 200.0;
            for (double xvalue = MainForm.TheControlPanel.minControlV; xvalue < MainForm.TheControlPanel.maxControlV + 0.5 * xincr; xvalue += xincr)
            {
                List<ImageData> ImageList = new List<ImageData>();
                List<BlockData> BlockList = new List<BlockData>();
                MainForm.TheControlPanel.mancontrolV = xvalue;
                InsertLaterModules(BlockList, ref ImageList);
                TheModule.InsertBlocks(BlockList, ref ImageList);
                BlockClass.Cascade(BlockList, BlockData.CascadeType.simple);
                // Returning here leaves PlotList partly filled; the next plot handler rebuilds it
                // before use.
                if (Double.IsInfinity((double)BlockList[BlockList.Count - 1].IP2_ratio))
                {
                    MessageBox.Show("Undefined IP2");
                    MainForm.TheControlPanel.mancontrolV = temp;
                    return;
                }
                else
                    PlotList.Add(new realPoint(xvalue, MyMathClass.dB((double)BlockList[BlockList.Count - 1].IP2_ratio)));
            }
            minx = PlotList[0].x;
            maxx = PlotList[PlotList.Count - 1].x;
            PlotForm showplot = new PlotForm(InterpolateY, minx, maxx);
            showplot.SetX(minx, maxx, minx, maxx, "Voltage:", "V", false);
            showplot.SetY(null, null, -200.0, 200.0, "IP2:", "dBm", false);

            MainForm.TheControlPanel.mancontrolV = temp;
            showplot.Text = MainForm.TheModuleListForm.name + ": " + name + " Second Order Intercept";
            showplot.ShowDialog();
            showplot.Dispose();
        }

        /// <summary>
        /// Same sweep and infinity handling as PlotIP2_Click, using the last block's IP3 ratio.
        /// </summary>
        private void PlotIP3_Click(object sender, EventArgs e)
        {
            double minx, maxx, xincr;
            double temp;

            if (!CheckForm())
                return;
            SaveData();
            if (!TheModule.AGCable())
            {
                MessageBox.Show("No AGC Amplifiers", "Plot Error");
                return;
            }
            if (!MainForm.TheModuleListForm.SetModuleFrequencies(MainForm.TheControlPanel.ftune))
                return;
            temp = MainForm.TheControlPanel.mancontrolV;
            PlotList = new List<realPoint>();
            xincr = (MainForm.TheControlPanel.maxControlV - MainForm.TheControlPanel.minControlV) / 200.0;
            for (double xvalue = MainForm.TheControlPanel.minControlV; xvalue < MainForm.TheControlPanel.maxControlV + 0.5 * xincr; xvalue += xincr)
            {
                List<ImageData> ImageList = new List<ImageData>();
                List<BlockData> BlockList = new List<BlockData>();
                MainForm.TheControlPanel.mancontrolV = xvalue;
                InsertLaterModules(BlockList, ref ImageList);
                TheModule.InsertBlocks(BlockList, ref ImageList);
                BlockClass.Cascade(BlockList, BlockData.CascadeType.simple);
                if (Double.IsInfinity((double)BlockList[BlockList.Count - 1].IP3_ratio))
                {
                    MessageBox.Show("Undefined IP3");
                    MainForm.TheControlPanel.mancontrolV = temp;
                    return;
                }
                else
                    PlotList.Add(new realPoint(xvalue, MyMathClass.dB((double)BlockList[BlockList.Count - 1].IP3_ratio)));
            }
            minx = PlotList[0].x;
            maxx = PlotList[PlotList.Count - 1].x;
            PlotForm showplot = new PlotForm(InterpolateY, minx, maxx);
            showplot.SetX(minx, maxx, minx, maxx, "Voltage:", "V", false);
            showplot.SetY(null, null, -200.0, 200.0, "IP3:", "dBm", false);

            MainForm.TheControlPanel.mancontrolV = temp;
            showplot.Text = MainForm.TheModuleListForm.name + ": " + name + " Third Order Intercept";
            showplot.ShowDialog();
            showplot.Dispose();
        }

        /// <summary>
        /// Same sweep and infinity handling as PlotIP2_Click, using the last block's compression
        /// ratio.
        /// </summary>
        private void PlotCompression_Click(object sender, EventArgs e)
        {
            double minx, maxx, xincr;
            double temp;

            if (!CheckForm())
                return;
            SaveData();
            if (!TheModule.AGCable())
            {
                MessageBox.Show("No AGC Amplifiers", "Plot Error");
                return;
            }
            if (!MainForm.TheModuleListForm.SetModuleFrequencies(MainForm.TheControlPanel.ftune))
                return;
            temp = MainForm.TheControlPanel.mancontrolV;
            PlotList = new List<realPoint>();
            xincr = (MainForm.TheControlPanel.maxControlV - MainForm.TheControlPanel.minControlV) / 200.0;
            for (double xvalue = MainForm.TheControlPanel.minControlV; xvalue < MainForm.TheControlPanel.maxControlV + 0.5 * xincr; xvalue += xincr)
            {
                List<ImageData> ImageList = new List<ImageData>();
                List<BlockData> BlockList = new List<BlockData>();
                MainForm.TheControlPanel.mancontrolV = xvalue;
                InsertLaterModules(BlockList, ref ImageList);
                TheModule.InsertBlocks(BlockList, ref ImageList);
                BlockClass.Cascade(BlockList, BlockData.CascadeType.simple);
                if (Double.IsInfinity((double)BlockList[BlockList.Count - 1].comp_ratio))
                {
                    MessageBox.Show("Undefined Compression");
                    MainForm.TheControlPanel.mancontrolV = temp;
                    return;
                }
                else
                    PlotList.Add(new realPoint(xvalue, MyMathClass.dB((double)BlockList[BlockList.Count - 1].comp_ratio)));
            }
            minx = PlotList[0].x;
            maxx = PlotList[PlotList.Count - 1].x;
            PlotForm showplot = new PlotForm(InterpolateY, minx, maxx);
            showplot.SetX(minx, maxx, minx, maxx, "Voltage:", "V", false);
            showplot.SetY(null, null, -200.0, 200.0, "1 dB Comp:", "dBm", false);

            MainForm.TheControlPanel.mancontrolV = temp;
            showplot.Text = MainForm.TheModuleListForm.name + ": " + name + " 1.0 dB Compression";
            showplot.ShowDialog();
            showplot.Dispose();
        }

        /// <summary>
        /// Estimates LO level leaking out of the module through calcLeakage. Only element-defined
        /// modules are accepted, since the estimate walks the element list. Single-frequency
        /// modules get one value as text; the other conversion types get a plot over the RF range,
        /// with the module retuned at each point.
        /// </summary>
        private void LOLeakage_Click(object sender, EventArgs e)
        {
            if (!CheckForm())
                return;
            if (TheModule.ModuleDef == ModuleClass.ModDefinition.Parameters)
            {
                MessageBox.Show("Module must be defined by Elements");
                return;
            }
            SaveData();
            if (!MainForm.TheModuleListForm.SetModuleFrequencies(MainForm.TheControlPanel.ftune))
                return;
            if (SingleFreqBtn.Checked)
            {
                // Uses TheModule.flo as it stands after SetModuleFrequencies; a null from
                // calcLeakage has already been reported or means no mixer was found, so nothing is
                // shown.
                double? mixleak = calcLeakage(TheModule.flo);
                if (mixleak == null)
                    return;
                displayLeakage(TheModule.flo, (double)mixleak);
            }
            else
            {
                double xincr;
                // Without a step size the range is split into 200 steps (201 points). With one,
                // points fall on that grid from the minimum: 10 to 20 MHz with a 3 MHz step gives
                // 10, 13, 16 and 19 MHz, since 22 MHz exceeds the 21.5 MHz loop limit.
                if (TheModule.Step_Size == null)
                    xincr = (TheModule.MaxRF_Freq - TheModule.MinRF_Freq) / 200.0;
                else
                    xincr = (double)TheModule.Step_Size;
                PlotList = new List<realPoint>();
                for (double ftune = TheModule.MinRF_Freq; ftune < TheModule.MaxRF_Freq + 0.5 * xincr; ftune += xincr)
                {
                    // Each point retunes the module before asking for its LO frequency; no retune
                    // back is done after the loop.
                    TheModule.Tune(ftune);
                    // A null from calcLeakage, meaning missing isolation or no mixer, ends the
                    // sweep without a plot.
                    double? xvalue = calcLeakage(TheModule.CalcLOFreq(ftune));
                    if (xvalue == null)
                        return;
                    PlotList.Add(new realPoint(ftune, (double)xvalue));
                }
                double minx = PlotList[0].x;
                double maxx = PlotList[PlotList.Count - 1].x;
                PlotForm showplot = new PlotForm(InterpolateY, minx, maxx);
                showplot.SetX(minx, maxx, minx, maxx, "Tuned Freq:", "Hz", false);
                showplot.SetY(null, null, -200.0, 200.0, "L.O. Leakage:", "dBm", false);
                showplot.SetAuxFunction(TheModule.CalcLOFreq);
                showplot.SetAuxString("LO Freq");
                showplot.Text = MainForm.TheModuleListForm.name + ": " + name + " L.O. Leakage";
                showplot.ShowDialog();
                showplot.Dispose();
            }
        }

        /// <summary>
        /// Shows how strongly the module rejects its image frequency. Single-frequency modules get
        /// a text list built from calcImageResponse. The others get a plot over the RF range,
        /// summed directly from the element list.
        /// </summary>
        private void ImageRejection_Click(object sender, EventArgs e)
        {
            if (!CheckForm())
                return;
            SaveData();
            if (!MainForm.TheModuleListForm.SetModuleFrequencies(MainForm.TheControlPanel.ftune))
                return;
            if (SingleFreqBtn.Checked)
            {
                // The desired signal is the control-panel tune frequency at 0 dB, the reference
                // the rejection is listed against.
                ImageData tuned = new ImageData(MainForm.TheControlPanel.ftune, 0.0);
                ImageData rej = calcImageResponse();
                displayImage(tuned, rej);
            }
            else
            {
                // The sweep uses the form's RF range, which SaveData has just copied into the
                // module, and always has 201 points; LOStepSize plays no part here.
                double xincr = (maxrffreq - minrffreq) / 200.0;
                PlotList = new List<realPoint>();
                for (double ftune = minrffreq; ftune < maxrffreq + 0.5 * xincr; ftune += xincr)
                {
                    double yvalue = 0.0;
                    TheModule.Tune(ftune);
                    // For each filter before the mixer, adds its gain at the tuned frequency minus
                    // its gain at the image frequency. At the mixer it adds the mixer's own image
                    // rejection if defined and stops, so elements after the mixer are ignored.
                    // Example: a BPF at -1 dB on tune and -41 dB at the image gives 40 dB, and a
                    // mixer ImageRej of 20 makes 60 dB. Only these exact types count; amplifiers
                    // and subclasses are skipped.
                    foreach (ElemClass part in TheModule.ElemList)
                    {
                        if (part.GetType() == typeof(MixerClass))
                        {
                            MixerClass mix = (MixerClass)part;
                            if (mix.ImageRej != null)
                                yvalue += (double)mix.ImageRej;
                            break;
                        }
                        else if (part.GetType() == typeof(PresClass)
                            || part.GetType() == typeof(LPFClass)
                            || part.GetType() == typeof(HPFClass)
                            || part.GetType() == typeof(BPFClass))
                        {
                            yvalue += ((double)part.CW_Gain(ftune) - (double)part.CW_Gain(TheModule.CalcImageFreq(ftune)));
                        }
                    }
                    PlotList.Add(new realPoint(ftune, yvalue));
                }
                double minx = PlotList[0].x;
                double maxx = PlotList[PlotList.Count - 1].x;
                PlotForm showplot = new PlotForm(InterpolateY, minx, maxx);
                showplot.SetX(minx, maxx, minx, maxx, "Tuned Freq:", "Hz", false);
                showplot.SetY(null, null, -200.0, 200.0, "Image Rej:", "dB", false);
                showplot.SetAuxFunction(TheModule.CalcImageFreq);
                showplot.SetAuxString("Image Freq");
                showplot.Text = MainForm.TheModuleListForm.name + ": " + name + " Image Rejection";
                showplot.ShowDialog();
                showplot.Dispose();
            }
        }

        /// <summary>
        /// Single-frequency modules get a text list from DisplaySingleFreqSpurs. Fixed IF and Fixed
        /// LO modules get a SpuriousForm plot over the RF range with the IF frequency and injection
        /// side. Any other conversion type shows an empty SpuriousForm.
        /// </summary>
        private void PlotSingleSignalSpurious_Click(object sender, EventArgs e)
        {
            if (!CheckForm())
                return;
            SaveData();
            SpuriousForm result;
            ModInjSide LOSide;
            if (TheModule.LOSide == ModInjSide.High)
                LOSide = ModInjSide.High;
            else
                LOSide = ModInjSide.Low;
            if (TheModule.ConvType == ModConvType.SingleFreq)
            {
                DisplaySingleFreqSpurs();
                return;
            }
            result = new SpuriousForm();
            result.PlotName(NameEditBox.Text + " Single Signal Spurious Susceptibility Plot");

            if (TheModule.ConvType == ModConvType.Fixed_IF)
                result.DisplayFixedIFSpurs(TheModule.MinRF_Freq, TheModule.MaxRF_Freq, TheModule.IF_Frequency, LOSide);
            else if(TheModule.ConvType == ModConvType.Fixed_LO)
                result.DisplayFixedLOSpurs(TheModule.MinRF_Freq, TheModule.MaxRF_Freq, TheModule.IF_Frequency, LOSide);
            result.Text = MainForm.TheModuleListForm.name + ": " + name + " Spurious Susceptibility";
            result.ShowDialog();
            result.Dispose();

        }

        /// <summary>
        /// Opens the help file from the application folder at the module dialog topic.
        /// </summary>
        private void HelpBtn_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Help.ShowHelp(this, System.IO.Path.Combine(Application.StartupPath, "rcvrsim.chm"), "ModuleDefinitionDialog.htm");
        }

        #region Events

        /// <summary>
        /// Leaving the minimum field raises the maximum field's lower limit to the new minimum;
        /// MaxFreq_Leave does the converse for the minimum field's upper limit.
        /// </summary>
        private void MinFreq_Leave(object sender, EventArgs e)
        {
            MaxRFFreq.MinVal = minrffreq;
        }

        private void MaxFreq_Leave(object sender, EventArgs e)
        {
            MinRFFreq.MaxVal = maxrffreq;
        }

        /// <summary>
        /// Name or description edits mark the form modified. The caption follows the name only once
        /// the constructor has set TheModule, so loading the name does not change it early.
        /// </summary>
        private void EditboxChanged(object sender, EventArgs e)
        {
            modified = true;
            if(TheModule != null)
                this.Text = "Module: " + NameEditBox.Text;
        }

        /// <summary>
        /// Every radio button and the converter checkbox share this handler, so any change of mode
        /// reruns updateMenus. Checking one radio button also unchecks its partner, so one click
        /// raises it twice.
        /// </summary>
        private void anyBtn_CheckedChanged(object sender, EventArgs e)
        {
            modified = true;
            updateMenus();
        }

        /// <summary>
        /// The Edit menu acts on the element list, so it is enabled only on the first tab, and the
        /// tab tooltip changes per tab. Indexes follow the designer order: Module, Parameters,
        /// Frequency Plan.
        /// </summary>
        private void ModuleTabs_Click(object sender, EventArgs e)
        {
            switch (ModuleTabs.SelectedIndex)
            {
                case 0:
                    editToolStripMenuItem.Enabled = true;
                    ModuleFormToolTips.SetToolTip(ModuleTabs, "Define Module with the Element List on this tab\n"
                                                            + "or Module Parameters on the next tab");
                    break;
                case 1:
                    editToolStripMenuItem.Enabled = false;
                    if (ElemListBtn.Checked)
                        ModuleFormToolTips.SetToolTip(ModuleTabs, "Select \"Parameters\" on the Module tab\n and define Module with the parameters specified on this tab.");
                    else
                        ModuleFormToolTips.SetToolTip(ModuleTabs, "Define Module with the parameters specified on this tab.");
                    break;
                case 2:
                    editToolStripMenuItem.Enabled = false;
                    ModuleFormToolTips.SetToolTip(ModuleTabs, "Specify conversion parameters on this tab.");
                    break;
            }
        }

        #endregion

        #region Form Procedures

        private void ModuleForm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        #endregion
        #region Make it Tick

        /// <summary>
        /// Returns the same module object that SaveData writes into.
        /// </summary>
        public ModuleClass GetModule()
        {
            return TheModule;
        }

        /// <summary>
        /// Checks the element list and syncs the conversion controls. The first pass only refuses a
        /// second mixer. The second pass splits the list at the mixer: before it, the narrowest
        /// preselector and bandpass bandwidths are tracked; after it, preselectors are refused and
        /// all bandpass filters must share one centre frequency. With a mixer, IFFreq takes that
        /// centre frequency and the converter box is checked; without one, the box is cleared.
        /// Returns false after a message and leaves rollback to the caller.
        /// </summary>
        public bool ScanBandwidths()
        {
            double presbw = Double.PositiveInfinity;
            double bpfbw = Double.PositiveInfinity;
            double? ifsignal = null;
            bool mixerhit = false;
            foreach (ElemClass elem in ElemListBox.Items)
            {
                if (elem.GetType() == typeof(MixerClass))
                    if (mixerhit == true)
                    {
                        MessageBox.Show("Only One Mixer Allowed in a Module");
                        return false;
                    }
                    else
                        mixerhit = true;
            }
            mixerhit = false;
            foreach (ElemClass elem in ElemListBox.Items)
            {
                if (elem.GetType() == typeof(MixerClass))
                {
                    mixerhit = true;
                    // The box is set as soon as the mixer is seen, so a scan that fails on a later
                    // element still leaves it checked.
                    ConvCheckbox.Checked = true;
                    // The bandwidth tracker restarts at the mixer, so from here on bpfbw covers
                    // only IF filters.
                    bpfbw = Double.PositiveInfinity;
                }
                if (!mixerhit)
                {
                    if (elem.GetType() == typeof(PresClass))
                    {
                        double bandw = ((PresClass)elem).PBW;
                        // The infinity test lets the first filter set the value; later ones
                        // replace it only when narrower.
                        if (presbw == Double.PositiveInfinity || bandw < presbw)
                            presbw = bandw;
                    }
                    else if (elem.GetType() == typeof(BPFClass))
                    {
                        double bandw = ((BPFClass)elem).BW;
                        if (bpfbw == Double.PositiveInfinity || bandw < bpfbw)
                            bpfbw = bandw;
                    }
                }
                else
                {
                    if (elem.GetType() == typeof(PresClass))
                    {
                        MessageBox.Show("IF Can't Contain Preselectors");
                        return false;
                    }
                    else if (elem.GetType() == typeof(BPFClass))
                    {
                        double bandw = ((BPFClass)elem).BW;
                        if (bpfbw == Double.PositiveInfinity || bandw < bpfbw)
                            bpfbw = bandw;
                        // Example: IF filters centred at 10.7 MHz and 10.7 MHz pass and later set
                        // IFFreq to 10.7 MHz; a third at 455 kHz stops the scan with a message.
                        // Centres are compared exactly, with no tolerance.
                        if (!ifsignal.HasValue)
                            ifsignal = ((BPFClass)elem).fo;
                        else if(ifsignal != ((BPFClass)elem).fo)
                        {
                            MessageBox.Show("IF Filters at different frequencies");
                            return false;
                        }
                    }
                }
            }
            // With a mixer but no IF bandpass filter, IFFreq keeps its current value while the box
            // is checked.
            if (mixerhit)
            {
                if(ifsignal != null)
                    IFFreq.Value = (double)ifsignal;
                ConvCheckbox.Checked = true;
            }
            else
                ConvCheckbox.Checked = false;
            return true;
        }

        /// <summary>
        /// In parameter mode the user's checkbox decides. In element mode the answer is whether the
        /// list holds an element whose exact type is MixerClass, so a subclass would not count. The
        /// checkbox may differ from the element list until ScanBandwidths runs.
        /// </summary>
        private bool Converts()
        {
            if (ParmBtn.Checked)
                return ConvCheckbox.Checked;
            foreach (ElemClass elem in ElemListBox.Items)
            {
                if (elem.GetType() == typeof(MixerClass))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Element mode: the module-level parameter fields and the converter box are disabled,
        /// because ScanBandwidths sets conversion from the list, and the list box is enabled.
        /// </summary>
        private void DisableModParms()
        {
            ModGain.Enabled = false;
            ModNF.Enabled = false;
            ModIP2.Enabled = false;
            ModIP3.Enabled = false;
            ModComp.Enabled = false;
            ModRevIsol.Enabled = false;
            ModZin.Enabled = false;
            ModZload.Enabled = false;
            RF_Isol.Enabled = false;
            IF_Isol.Enabled = false;
            ElemListBox.Enabled = true;
            ConvCheckbox.Enabled = false;
            ModuleFormToolTips.SetToolTip(ParmBtn, "Select to define performance by Module Parameters");
            ModuleFormToolTips.SetToolTip(ElemListBtn, "Performance is defined by Element List");
        }

        /// <summary>
        /// Parameter mode: the isolation fields are enabled only for a converter, matching
        /// EnableConv, which enables them only in parameter mode. The list box keeps whatever
        /// enabled state it had.
        /// </summary>
        private void EnableModParms()
        {
            ModGain.Enabled = true;
            ModNF.Enabled = true;
            ModIP2.Enabled = true;
            ModIP3.Enabled = true;
            ModComp.Enabled = true;
            ModRevIsol.Enabled = true;
            ModZin.Enabled = true;
            ModZload.Enabled = true;
            if (ConvCheckbox.Checked)
            {
                RF_Isol.Enabled = true;
                IF_Isol.Enabled = true;
            }
            ConvCheckbox.Enabled = true;
            ModuleFormToolTips.SetToolTip(ParmBtn, "Performance is defined by Module Parameters");
            ModuleFormToolTips.SetToolTip(ElemListBtn, "Select to define performance by Element List");
        }

        /// <summary>
        /// Enables the frequency-plan controls and shows the conversion-only analysis menu items.
        /// Setting the checkbox raises CheckedChanged only when it changes, which in element mode
        /// reenters updateMenus once; that second pass finds the box already set and raises no
        /// further event.
        /// </summary>
        private void EnableConv()
        {
            MinRFFreq.Enabled = true;
            MaxRFFreq.Enabled = true;
            IFFreq.Enabled = true;
            LO_Level.Enabled = true;
            if (ParmBtn.Checked)
            {
                RF_Isol.Enabled = true;
                IF_Isol.Enabled = true;
            }
            LOStepSize.Enabled = true;
            ConvTypeGroupBox.Enabled = true;
            InjSideGroupBox.Enabled = true;
            ConvCheckbox.Checked = true;
            lOLeakageToolStripMenuItem.Visible = true;
            imageRejectionToolStripMenuItem.Visible = true;
            singleSignalSpuriousToolStripMenuItem.Visible = true;
            ModuleFormToolTips.SetToolTip(ConvCheckbox, "Checked - Module provides a frequency conversion.");

        }

        /// <summary>
        /// Converse of EnableConv: clears the box, disables every frequency-plan control and hides
        /// the conversion-only analysis menu items.
        /// </summary>
        private void DisableConv()
        {
            ConvCheckbox.Checked = false;
            MinRFFreq.Enabled = false;
            MaxRFFreq.Enabled = false;
            IFFreq.Enabled = false;
            LO_Level.Enabled = false;
            RF_Isol.Enabled = false;
            IF_Isol.Enabled = false;
            LOStepSize.Enabled = false;
            ConvTypeGroupBox.Enabled = false;
            InjSideGroupBox.Enabled = false;
            lOLeakageToolStripMenuItem.Visible = false;
            imageRejectionToolStripMenuItem.Visible = false;
            singleSignalSpuriousToolStripMenuItem.Visible = false;
            ModuleFormToolTips.SetToolTip(ConvCheckbox, "Unchecked - No frequency conversion in Module.");

        }

        /// <summary>
        /// Runs after EnableConv or DisableConv in updateMenus, so it can override their settings.
        /// In Fixed IF both the maximum frequency and the step size are enabled, but only when the
        /// module converts. It also sets the tooltips for the conversion-type, injection-side and
        /// converter controls.
        /// </summary>
        private void SetFixedIF()
        {
            if (ConvCheckbox.Checked)
            {
                MaxRFFreq.Enabled = true;
                LOStepSize.Enabled = true;
            }
            ModuleFormToolTips.SetToolTip(FixedIFBtn, "Fixed IF - This Modules tunes RF into a narrower IF range.");
            ModuleFormToolTips.SetToolTip(FixedLOBtn, "Fixed LO - Block conversion - IF range is same as RF range");
            ModuleFormToolTips.SetToolTip(SingleFreqBtn, "Single Freq - RF and IF are both single channel wide.");
            ModuleFormToolTips.SetToolTip(ConvCheckbox, "Check if this Module performs a frequency conversion.");
            ModuleFormToolTips.SetToolTip(HighSideBtn, "Highside\nFor down conversion - LO is above the RF frequency.\n"
                                                     +"For up conversion - LO is above the IF frequency");
            ModuleFormToolTips.SetToolTip(LowSideBtn, "Lowside\nFor down conversion - LO is below the RF frequency.\n"
                                                    + "For up conversion - LO is below the IF frequency");
        }

        /// <summary>
        /// Fixed LO keeps the maximum frequency for a converter but always disables the step size.
        /// </summary>
        private void SetFixedLO()
        {
            if (ConvCheckbox.Checked)
                MaxRFFreq.Enabled = true;
            LOStepSize.Enabled = false;
            ModuleFormToolTips.SetToolTip(FixedIFBtn, "IF will be fixed, LO varies to tune.");
            ModuleFormToolTips.SetToolTip(FixedLOBtn, "LO is be fixed, IF tunes");
            ModuleFormToolTips.SetToolTip(SingleFreqBtn, "Converter tuning will be fixed.");
        }

        /// <summary>
        /// Single frequency disables both the maximum frequency and the step size, whatever the
        /// converter state.
        /// </summary>
        private void SetSingleFreq()
        {
            MaxRFFreq.Enabled = false;
            LOStepSize.Enabled = false;
            ModuleFormToolTips.SetToolTip(FixedIFBtn, "IF will be fixed, LO varies to tune.");
            ModuleFormToolTips.SetToolTip(FixedLOBtn, "LO will be fixed, IF tunes");
            ModuleFormToolTips.SetToolTip(SingleFreqBtn, "Converter tuning is fixed.");

        }

        #endregion
        /// <summary>
        /// Checks each numeric field in turn and stops at the first that fails, passing true to
        /// every IsValid call. The frequency-plan fields are checked even when they are disabled.
        /// </summary>
        private bool CheckForm()
        {
            if (!MinRFFreq.IsValid(true))
                return false;
            if (!MaxRFFreq.IsValid(true))
                return false;
            if (!IFFreq.IsValid(true))
                return false;
            if (!LO_Level.IsValid(true))
                return false;
            if (!RF_Isol.IsValid(true))
                return false;
            if (!IF_Isol.IsValid(true))
                return false;
            if (!LOStepSize.IsValid(true))
                return false;
            if (!ModGain.IsValid(true))
                return false;
            if (!ModNF.IsValid(true))
                return false;
            if (!ModIP2.IsValid(true))
                return false;
            if (!ModIP3.IsValid(true))
                return false;
            if (!ModComp.IsValid(true))
                return false;
            if (!ModRevIsol.IsValid(true))
                return false;
            return true;
        }

        private void SetHighSideLO()
        {
        }

        private void SetLowSideLO()
        {
        }

        /// <summary>
        /// Walks the module list from last to first. On reaching this module it trims ImageList to
        /// its first entry, the desired signal, so the entries from index 1 on are those present
        /// after this module's InsertBlocks call; the walk then stops. The result is entry 1 with
        /// its gain made relative to entry 0: gains of -50 dB and -2 dB give -48 dB. At least two
        /// entries must remain at the end.
        /// </summary>
        private ImageData calcImageResponse()
        {
            List<ImageData> ImageList = new List<ImageData>();
            List<BlockData> BlockList = new List<BlockData>();
            ListBox modlist = MainForm.TheModuleListForm.GetListBox();
            for (int i = modlist.Items.Count; i > 0; i--)
            {
                ModuleClass module = (ModuleClass)modlist.Items[i - 1];

                if (module == TheModule)
                {
                    while (ImageList.Count > 1)
                    {
                        ImageList.Remove(ImageList[1]);
                    }
                }
                module.InsertBlocks(BlockList, ref ImageList);
                if (module == TheModule)
                    break;
            }
            ImageData resp = ImageList[1];
            resp.Gain -= ImageList[0].Gain;
            return resp;
        }

        /// <summary>
        /// Tab stops at 80, 140 and 160 line up the tab-separated columns. The desired row passes
        /// null and the rejection row passes 0.0 to GetImage, where DisplayImageRejection passes
        /// the desired gain, because calcImageResponse has already subtracted that gain.
        /// </summary>
        private void displayImage(ImageData tunedData, ImageData rejection)
        {
            GenericListForm ImageForm = new GenericListForm();
            ImageForm.Text = "Image List";
            ImageForm.AddTab(80);
            ImageForm.AddTab(140);
            ImageForm.AddTab(160);
            ImageForm.Insert(NameEditBox.Text + "\t\t\t" + DateTime.Now);
            ImageForm.Insert("");
            ImageForm.Insert("Desired Signal\t" + tunedData.GetImage(null) + "\t      Rejection");
            ImageForm.Insert("");
            ImageForm.Insert("\t" + rejection.GetImage(0.0));
            ImageForm.Show();
        }

        /// <summary>
        /// Shows a one-line text report of the single-frequency leakage, headed by the module name
        /// and the current time.
        /// </summary>
        private void displayLeakage(double ftune, double leakage)
        {
            GenericListForm LeakageForm = new GenericListForm();
            LeakageForm.Text = "LO Leakage";
            LeakageForm.AddTab(80);
            LeakageForm.AddTab(140);
            LeakageForm.AddTab(160);
            LeakageForm.Insert(NameEditBox.Text + "\t\t\t" + DateTime.Now);
            LeakageForm.Insert("");
            LeakageForm.Insert("Leakage\t" + FPConv.Eng(leakage, 1) + "dBm at " + FPConv.Eng(ftune, 5) + "Hz");
            LeakageForm.Show();
        }

        /// <summary>
        /// Lists image responses for the whole receiver at the control-panel tune frequency. Every
        /// module, last to first, adds its blocks and images, and each image from index 1 is shown
        /// against the gain of entry 0, the desired signal. An empty module list is refused with a
        /// message; only the header uses this form's own data.
        /// </summary>
        public void DisplayImageRejection()
        {
            if (MainForm.TheModuleListForm.GetListBox().Items.Count == 0)
            {
                MessageBox.Show("No Modules Defined");
                return;
            }
            List<ImageData> ImageList = new List<ImageData>();
            if (!MainForm.TheModuleListForm.SetModuleFrequencies(MainForm.TheControlPanel.ftune))
                return;
            List<BlockData> BlockList = new List<BlockData>();
            ListBox modlist = MainForm.TheModuleListForm.GetListBox();
            for (int i = modlist.Items.Count; i > 0; i--)
            {
                ModuleClass module = (ModuleClass)modlist.Items[i - 1];
                module.InsertBlocks(BlockList, ref ImageList);
            }
            GenericListForm ImageForm = new GenericListForm();
            ImageForm.Text = "Image List";
            ImageForm.AddTab(80);
            ImageForm.AddTab(140);
            ImageForm.AddTab(160);
            ImageForm.Insert(NameEditBox.Text + "\t\t\t" + DateTime.Now);
            ImageForm.Insert("");
            ImageForm.Insert("Desired Signal\t" + ImageList[0].GetImage(null) + "\t      Rejection");
            ImageForm.Insert("");
            for (int i = 1; i < ImageList.Count; i++)
                ImageForm.Insert("\t" + ImageList[i].GetImage(ImageList[0].Gain));
            ImageForm.Show();
        }

        /// <summary>
        /// Starts from the LO level and walks the elements from the first up to the mixer.
        /// Amplifiers subtract their reverse isolation, any other element adds its gain at the LO
        /// frequency, and the mixer subtracts its RF isolation and ends the walk. Example: LO 7
        /// dBm, an amplifier with 20 dB isolation, a filter at -10 dB on the LO frequency and a
        /// mixer with 30 dB isolation give 7 - 20 - 10 - 30 = -53 dBm. A missing isolation shows a
        /// message and returns null.
        /// </summary>
        private double? calcLeakage(double LO_Freq)
        {
            double leak = TheModule.LO_Level;
            foreach (ElemClass elem in TheModule.ElemList)
            {
                if (elem.GetType() == typeof(MixerClass))
                {
                    MixerClass mixer = (MixerClass)elem;
                    if (mixer.RFIsol == null)
                    {
                        MessageBox.Show(mixer.Name + " does not define LO isolation.");
                        return null;
                    }
                    leak -= (double)mixer.RFIsol;
                    return leak;
                }
                if (elem.GetType() == typeof(AmpClass))
                {
                    AmpClass amp = (AmpClass)elem;
                    if (amp.Isolation == null)
                    {
                        MessageBox.Show(amp.Name + " does not define reverse isolation.");
                        return null;
                    }
                    leak -= (double)amp.Isolation;
                }
                else if (elem.GetType() == typeof(AGCAmpClass))
                {
                    AGCAmpClass agc = (AGCAmpClass)elem;
                    if (agc.Isol == null)
                    {
                        MessageBox.Show(agc.Name + " does not define reverse isolation.");
                        return null;
                    }
                    leak -= (double)agc.Isol;
                }
                else
                    leak += (double)elem.CW_Gain(LO_Freq);
            }
            // Reached only when the list holds no mixer; no message is shown for this case.
            return null;
        }

        /// <summary>
        /// Lists single-signal spurious responses for a single-frequency module tuned to its
        /// minimum RF frequency. For each LO harmonic and RF harmonic up to the chosen limits, it
        /// computes the input frequencies whose mixing products land on the IF. It keeps those
        /// inside the spur range, sorted ascending by frequency.
        /// </summary>
        private void DisplaySingleFreqSpurs()
        {
            double ftune;
            double ifreq;
            double LOfreq, image;
            int RFHighLimit = 3;
            int LOHighLimit = 5;
            double MinSpurFreq, MaxSpurFreq;
            GenericListForm SpursForm = new GenericListForm();

            List<spuriousResponse> spurList = new List<spuriousResponse>();
            ftune = TheModule.MinRF_Freq;
            ifreq = (double)TheModule.IF_Freq;
            MinSpurFreq = 0.0;
            // Defaults: LO harmonics up to 5, RF harmonics up to 3, and spurs between 0 and five
            // times the tuned frequency. Cancelling the limits dialog keeps these defaults and
            // still shows the list.
            MaxSpurFreq = 5.0 * ftune;
            SpurLimitsForm SpurLimitGet = new SpurLimitsForm(LOHighLimit, RFHighLimit, 10.0 * ftune, MinSpurFreq, MaxSpurFreq);
            if (SpurLimitGet.ShowDialog() != DialogResult.Cancel)
            {
                RFHighLimit = SpurLimitGet.getRFHarm();
                LOHighLimit = SpurLimitGet.getLOHarm();
                MinSpurFreq = SpurLimitGet.getspurMin();
                MaxSpurFreq = SpurLimitGet.getspurMax();
            }
            SpurLimitGet.Dispose();
            SpursForm.Text = "Single Signal Spurious Susceptibility List";
            SpursForm.AddTab(5);
            SpursForm.AddTab(25);
            SpursForm.AddTab(85);
            SpursForm.AddTab(155);
            SpursForm.Insert(NameEditBox.Text + " Module\t\t\t" + DateTime.Now);
            SpursForm.Insert("");
            // Example with a 100 MHz tune and a 10.7 MHz IF: high side gives LO 110.7 MHz and
            // image 121.4 MHz; low side gives LO 89.3 MHz and image 78.6 MHz. Low side takes
            // absolute values so an IF above the tune frequency still yields positive frequencies.
            if (TheModule.LOSide == ModInjSide.High)
            {
                LOfreq = ftune + ifreq;
                image = ftune + 2.0 * ifreq;
            }
            else
            {
                LOfreq = Math.Abs(ftune - ifreq);
                image = Math.Abs(ftune - 2.0 * ifreq);
            }
            SpursForm.Insert("Tuned Frequency:\t" + FPConv.Eng(ftune, 5) + "Hz");
            SpursForm.Insert("Image Frequency:\t" + FPConv.Eng(image, 5) + "Hz");
            SpursForm.Insert("");
            SpursForm.Insert("\tLO\tRF");
            SpursForm.Insert("");
            // LO harmonics start at 0 so RF harmonics hitting the IF directly are included; RF
            // harmonics start at 1.
            for (int lo = 0; lo <= LOHighLimit; lo++)
            {
                for (int rf = 1; rf <= RFHighLimit; rf++)
                {
                    double spurfreqs = 0, spurfreqi = 0;
                    // LO 1 with RF 1 is the wanted response, so it is skipped.
                    if (rf == 1 && lo == 1)
                        continue;
                    // With no LO term the product is an RF harmonic landing on the IF, at IF/rf,
                    // e.g. 10.7 MHz and rf 2 give 5.35 MHz. It is recorded only once, since the
                    // second branch below requires lo != 0.
                    if (lo == 0)
                        spurfreqs = spurfreqi = ifreq / (double)rf;
                    else
                    {
                        // The two values are the input frequencies whose rf-th harmonic sits one
                        // IF below and one IF above lo times the LO. High-side example, 100 MHz
                        // tune, 10.7 MHz IF, lo 2, rf 2: (200 + 10.7) / 2 = 105.35 MHz and (200 +
                        // 32.1) / 2 = 116.05 MHz.
                        if (TheModule.LOSide == ModInjSide.High)
                        {
                            spurfreqs = Math.Abs(((double)lo) * ftune + ((double)(lo - 1)) * ifreq) / (double)rf;
                            spurfreqi = Math.Abs(((double)lo) * ftune + ((double)(lo + 1)) * ifreq) / (double)rf;
                        }
                        else
                        {
                            spurfreqs = Math.Abs(((double)lo) * ftune - ((double)(lo - 1)) * ifreq) / (double)rf;
                            spurfreqi = Math.Abs(((double)lo) * ftune - ((double)(lo + 1)) * ifreq) / (double)rf;
                        }
                    }
                    // Bounds are exclusive; a frequency found by both branches is listed twice.
                    if (spurfreqs > MinSpurFreq && spurfreqs < MaxSpurFreq)
                    {
                        int j;
                        spuriousResponse s = new spuriousResponse(lo, rf, spurfreqs);
                        // Inserts before the first entry with a higher frequency, keeping the list
                        // ascending and equal frequencies in the order found.
                        for (j = 0; j < spurList.Count; j++)
                        {
                            if (spurList[j].frequency > spurfreqs)
                                break;
                        }
                        spurList.Insert(j, s);
                    }
                    if (lo != 0 && rf != 0 && spurfreqi > MinSpurFreq && spurfreqi < MaxSpurFreq)
                    {
                        int j;
                        spuriousResponse si = new spuriousResponse(lo, rf, spurfreqi);
                        for (j = 0; j < spurList.Count; j++)
                        {
                            if (spurList[j].frequency > spurfreqi)
                                break;
                        }
                        spurList.Insert(j, si);
                    }
                }
            }
            for (int i = 0; i < spurList.Count; i++)
                SpursForm.Insert("\t" + spurList[i].LOHarm.ToString() + "\t" + spurList[i].RFHarm.ToString() + "\t" +  FPConv.Eng(spurList[i].frequency, 5) + "Hz");
            SpursForm.Show();

        }

        /// <summary>
        /// Linear interpolation into PlotList, clamped to the end values outside its range; it
        /// needs at least one point and x values in ascending order, as the sweeps produce.
        /// Example: points (0, 10), (1, 20), (2, 40) and x = 1.5 give i = 1, frac = 0.5 and 30.
        /// </summary>
        private double InterpolateY(double xValue)
        {
            double frac;
            int count;
            int i = 0;

            count = PlotList.Count;
            if (xValue <= PlotList[0].x)
                return PlotList[0].y;
            else if (xValue >= PlotList[count - 1].x)
                return PlotList[count - 1].y;
            else
            {
                // The loop bound count - 2 keeps i + 1 a valid index even if no break occurs.
                for (i = 0; i < count - 2; i++)
                    if (PlotList[i + 1].x > xValue)
                        break;
                frac = (xValue - PlotList[i].x) / (PlotList[i + 1].x - PlotList[i].x);
                return PlotList[i].y + frac * (PlotList[i + 1].y - PlotList[i].y);
            }
        }
        /// <summary>
        /// Applies the settings in a fixed order: definition mode, then conversion, then conversion
        /// type, then injection side. EnableModParms reads ConvCheckbox before EnableConv or
        /// DisableConv may change it. The conversion-type methods come last so they override the
        /// enable state EnableConv gives the maximum frequency and step size.
        /// </summary>
        private void updateMenus()
        {
            if (ElemListBtn.Checked)
                DisableModParms();
            else if (ParmBtn.Checked)
                EnableModParms();
            if (converts)
                EnableConv();
            else
                DisableConv();
            if (FixedIFBtn.Checked)
                SetFixedIF();
            else if (FixedLOBtn.Checked)
                SetFixedLO();
            else if (SingleFreqBtn.Checked)
                SetSingleFreq();
            if (HighSideBtn.Checked)
                SetHighSideLO();
            else if (LowSideBtn.Checked)
                SetLowSideLO();
        }

        /// <summary>
        /// Removes the selected element and rescans. Removing the mixer clears the converter box
        /// through ScanBandwidths. The scan result does not restore the element, and modified is
        /// set either way.
        /// </summary>
        private void DeleteElement()
        {
            object choice = ElemListBox.SelectedItem;
            if (choice == null)
            {
                MessageBox.Show("No Element Selected", "Selection Error");
                return;
            }
            ElemListBox.Items.Remove(choice);
            ScanBandwidths();
            modified = true;
        }

        /// <summary>
        /// The Delete key deletes the selected element, just like the Delete menu items.
        /// </summary>
        private void ElemListBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                DeleteElement();
       }

        /// <summary>
        /// One spur entry: LO harmonic, RF harmonic and the input frequency where it falls; the
        /// constructor takes the LO harmonic first.
        /// </summary>
        internal class spuriousResponse
        {
            internal int RFHarm;
            internal int LOHarm;
            internal double frequency;

            internal spuriousResponse(int LOHarm, int RFHarm, double frequency)
            {
                this.RFHarm = RFHarm;
                this.LOHarm = LOHarm;
                this.frequency = frequency;
            }
        }

        private void ElemListBox_MouseDown(object sender, MouseEventArgs e)
        {
            
        }

        private void ElemListBox_MouseUp(object sender, MouseEventArgs e)
        {
            
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer components container, which holds the context menu, then the form
        /// itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: three tabs for elements, module parameters and frequency plan, plus a
        /// main menu and a list context menu wired to the handlers above. It also sets designer
        /// defaults and limits. Of the defaults, only the 1 MHz IF frequency can survive loading,
        /// when the module has no IF frequency.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.OKBtn = new System.Windows.Forms.Button();
            this.HelpBtn = new System.Windows.Forms.Button();
            this.ListEditMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.insertToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.appendToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.editToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.MainMenu = new System.Windows.Forms.MenuStrip();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.insertToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.appendToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.editToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.moduleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.blockDiagramToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.levelsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.analysisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.blockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.blockSummaryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cumulativeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.normalizedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.plotToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gainToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.noiseFigureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iP2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iP3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.compressionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lOLeakageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageRejectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.singleSignalSpuriousToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DefGroupBox = new System.Windows.Forms.GroupBox();
            this.ParmBtn = new System.Windows.Forms.RadioButton();
            this.ElemListBtn = new System.Windows.Forms.RadioButton();
            this.ModuleTabs = new System.Windows.Forms.TabControl();
            this.ModTab = new System.Windows.Forms.TabPage();
            this.ElemListLabel = new System.Windows.Forms.Label();
            this.ElemListBox = new System.Windows.Forms.ListBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.NameEditBox = new System.Windows.Forms.TextBox();
            this.DescEditBox = new System.Windows.Forms.TextBox();
            this.ParmTab = new System.Windows.Forms.TabPage();
            this.ModZload = new NumericalControls.FltEdit();
            this.ModZin = new NumericalControls.FltEdit();
            this.ModIP3 = new NumericalControls.FltEdit();
            this.ModRevIsol = new NumericalControls.FltEdit();
            this.ModComp = new NumericalControls.FltEdit();
            this.ModIP2 = new NumericalControls.FltEdit();
            this.ModNF = new NumericalControls.FltEdit();
            this.ModGain = new NumericalControls.FltEdit();
            this.ConvTab = new System.Windows.Forms.TabPage();
            this.ConvCheckbox = new System.Windows.Forms.CheckBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.LOStepSize = new NumericalControls.FltEdit();
            this.IF_Isol = new NumericalControls.FltEdit();
            this.RF_Isol = new NumericalControls.FltEdit();
            this.LO_Level = new NumericalControls.FltEdit();
            this.panel2 = new System.Windows.Forms.Panel();
            this.IFFreq = new NumericalControls.FltEdit();
            this.MaxRFFreq = new NumericalControls.FltEdit();
            this.MinRFFreq = new NumericalControls.FltEdit();
            this.InjSideGroupBox = new System.Windows.Forms.GroupBox();
            this.LowSideBtn = new System.Windows.Forms.RadioButton();
            this.HighSideBtn = new System.Windows.Forms.RadioButton();
            this.ConvTypeGroupBox = new System.Windows.Forms.GroupBox();
            this.SingleFreqBtn = new System.Windows.Forms.RadioButton();
            this.FixedLOBtn = new System.Windows.Forms.RadioButton();
            this.FixedIFBtn = new System.Windows.Forms.RadioButton();
            this.ListEditMenu.SuspendLayout();
            this.MainMenu.SuspendLayout();
            this.DefGroupBox.SuspendLayout();
            this.ModuleTabs.SuspendLayout();
            this.ModTab.SuspendLayout();
            this.panel1.SuspendLayout();
            this.ParmTab.SuspendLayout();
            this.ConvTab.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.InjSideGroupBox.SuspendLayout();
            this.ConvTypeGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // OKBtn
            // 
            this.OKBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.OKBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OKBtn.Location = new System.Drawing.Point(422, 255);
            this.OKBtn.Name = "OKBtn";
            this.OKBtn.Size = new System.Drawing.Size(75, 23);
            this.OKBtn.TabIndex = 1;
            this.OKBtn.Text = "OK";
            this.OKBtn.UseVisualStyleBackColor = true;
            // 
            // HelpBtn
            // 
            this.HelpBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.HelpBtn.Location = new System.Drawing.Point(422, 284);
            this.HelpBtn.Name = "HelpBtn";
            this.HelpBtn.Size = new System.Drawing.Size(75, 23);
            this.HelpBtn.TabIndex = 2;
            this.HelpBtn.Text = "Help";
            this.HelpBtn.UseVisualStyleBackColor = true;
            this.HelpBtn.Click += new System.EventHandler(this.HelpBtn_Click);
            // 
            // ListEditMenu
            // 
            this.ListEditMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.insertToolStripMenuItem1,
            this.appendToolStripMenuItem1,
            this.deleteToolStripMenuItem,
            this.toolStripMenuItem2,
            this.editToolStripMenuItem1});
            this.ListEditMenu.Name = "ListEditMenu";
            this.ListEditMenu.Size = new System.Drawing.Size(117, 98);
            // 
            // insertToolStripMenuItem1
            // 
            this.insertToolStripMenuItem1.Name = "insertToolStripMenuItem1";
            this.insertToolStripMenuItem1.Size = new System.Drawing.Size(116, 22);
            this.insertToolStripMenuItem1.Text = "Insert";
            this.insertToolStripMenuItem1.Click += new System.EventHandler(this.InsertElement_Click);
            // 
            // appendToolStripMenuItem1
            // 
            this.appendToolStripMenuItem1.Name = "appendToolStripMenuItem1";
            this.appendToolStripMenuItem1.Size = new System.Drawing.Size(116, 22);
            this.appendToolStripMenuItem1.Text = "Append";
            this.appendToolStripMenuItem1.Click += new System.EventHandler(this.AppendElement_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.deleteToolStripMenuItem.Text = "Delete";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.DeleteElement_Click);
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
            this.editToolStripMenuItem1.Text = "Edit";
            this.editToolStripMenuItem1.Click += new System.EventHandler(this.EditElement_Click);
            // 
            // MainMenu
            // 
            this.MainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.analysisToolStripMenuItem});
            this.MainMenu.Location = new System.Drawing.Point(0, 0);
            this.MainMenu.Name = "MainMenu";
            this.MainMenu.Size = new System.Drawing.Size(522, 24);
            this.MainMenu.TabIndex = 3;
            this.MainMenu.Text = "menuStrip1";
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.insertToolStripMenuItem,
            this.appendToolStripMenuItem,
            this.deleteToolStripMenuItem1,
            this.toolStripMenuItem1,
            this.editToolStripMenuItem2});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(39, 20);
            this.editToolStripMenuItem.Text = "&Edit";
            // 
            // insertToolStripMenuItem
            // 
            this.insertToolStripMenuItem.Name = "insertToolStripMenuItem";
            this.insertToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.insertToolStripMenuItem.Text = "&Insert";
            this.insertToolStripMenuItem.Click += new System.EventHandler(this.InsertElement_Click);
            // 
            // appendToolStripMenuItem
            // 
            this.appendToolStripMenuItem.Name = "appendToolStripMenuItem";
            this.appendToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.appendToolStripMenuItem.Text = "&Append";
            this.appendToolStripMenuItem.Click += new System.EventHandler(this.AppendElement_Click);
            // 
            // deleteToolStripMenuItem1
            // 
            this.deleteToolStripMenuItem1.Name = "deleteToolStripMenuItem1";
            this.deleteToolStripMenuItem1.Size = new System.Drawing.Size(116, 22);
            this.deleteToolStripMenuItem1.Text = "&Delete";
            this.deleteToolStripMenuItem1.Click += new System.EventHandler(this.DeleteElement_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(113, 6);
            // 
            // editToolStripMenuItem2
            // 
            this.editToolStripMenuItem2.Name = "editToolStripMenuItem2";
            this.editToolStripMenuItem2.Size = new System.Drawing.Size(116, 22);
            this.editToolStripMenuItem2.Text = "&Edit";
            this.editToolStripMenuItem2.Click += new System.EventHandler(this.EditElement_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.moduleToolStripMenuItem,
            this.blockDiagramToolStripMenuItem,
            this.levelsToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.viewToolStripMenuItem.Text = "&View";
            // 
            // moduleToolStripMenuItem
            // 
            this.moduleToolStripMenuItem.Name = "moduleToolStripMenuItem";
            this.moduleToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.moduleToolStripMenuItem.Text = "&Module";
            this.moduleToolStripMenuItem.Click += new System.EventHandler(this.ViewModule_Click);
            // 
            // blockDiagramToolStripMenuItem
            // 
            this.blockDiagramToolStripMenuItem.Name = "blockDiagramToolStripMenuItem";
            this.blockDiagramToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.blockDiagramToolStripMenuItem.Text = "&Block Diagram";
            this.blockDiagramToolStripMenuItem.Click += new System.EventHandler(this.ViewBlockDiagram_click);
            // 
            // levelsToolStripMenuItem
            // 
            this.levelsToolStripMenuItem.Name = "levelsToolStripMenuItem";
            this.levelsToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.levelsToolStripMenuItem.Text = "&Levels";
            this.levelsToolStripMenuItem.Click += new System.EventHandler(this.ViewLevelsDiagram_click);
            // 
            // analysisToolStripMenuItem
            // 
            this.analysisToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.blockToolStripMenuItem,
            this.lOLeakageToolStripMenuItem,
            this.imageRejectionToolStripMenuItem,
            this.singleSignalSpuriousToolStripMenuItem});
            this.analysisToolStripMenuItem.Name = "analysisToolStripMenuItem";
            this.analysisToolStripMenuItem.Size = new System.Drawing.Size(62, 20);
            this.analysisToolStripMenuItem.Text = "&Analysis";
            // 
            // blockToolStripMenuItem
            // 
            this.blockToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.blockSummaryToolStripMenuItem,
            this.cumulativeToolStripMenuItem,
            this.normalizedToolStripMenuItem,
            this.plotToolStripMenuItem});
            this.blockToolStripMenuItem.Name = "blockToolStripMenuItem";
            this.blockToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.blockToolStripMenuItem.Text = "&Block";
            // 
            // blockSummaryToolStripMenuItem
            // 
            this.blockSummaryToolStripMenuItem.Name = "blockSummaryToolStripMenuItem";
            this.blockSummaryToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.blockSummaryToolStripMenuItem.Text = "&Summary";
            this.blockSummaryToolStripMenuItem.Click += new System.EventHandler(this.SummaryBlockAnalysis_Click);
            // 
            // cumulativeToolStripMenuItem
            // 
            this.cumulativeToolStripMenuItem.Name = "cumulativeToolStripMenuItem";
            this.cumulativeToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.cumulativeToolStripMenuItem.Text = "&Cumulative";
            this.cumulativeToolStripMenuItem.Click += new System.EventHandler(this.CumulativeBlockAnalysis_Click);
            // 
            // normalizedToolStripMenuItem
            // 
            this.normalizedToolStripMenuItem.Name = "normalizedToolStripMenuItem";
            this.normalizedToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.normalizedToolStripMenuItem.Text = "&Normalized";
            this.normalizedToolStripMenuItem.Click += new System.EventHandler(this.NormalizedBlockAnalysis_Click);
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
            this.plotToolStripMenuItem.Text = "&Plot";
            // 
            // gainToolStripMenuItem
            // 
            this.gainToolStripMenuItem.Name = "gainToolStripMenuItem";
            this.gainToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.gainToolStripMenuItem.Text = "&Gain";
            this.gainToolStripMenuItem.Click += new System.EventHandler(this.PlotGain_Click);
            // 
            // noiseFigureToolStripMenuItem
            // 
            this.noiseFigureToolStripMenuItem.Name = "noiseFigureToolStripMenuItem";
            this.noiseFigureToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.noiseFigureToolStripMenuItem.Text = "&Noise Figure";
            this.noiseFigureToolStripMenuItem.Click += new System.EventHandler(this.PlotNoiseFigure_Click);
            // 
            // iP2ToolStripMenuItem
            // 
            this.iP2ToolStripMenuItem.Name = "iP2ToolStripMenuItem";
            this.iP2ToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.iP2ToolStripMenuItem.Text = "IP&2";
            this.iP2ToolStripMenuItem.Click += new System.EventHandler(this.PlotIP2_Click);
            // 
            // iP3ToolStripMenuItem
            // 
            this.iP3ToolStripMenuItem.Name = "iP3ToolStripMenuItem";
            this.iP3ToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.iP3ToolStripMenuItem.Text = "IP&3";
            this.iP3ToolStripMenuItem.Click += new System.EventHandler(this.PlotIP3_Click);
            // 
            // compressionToolStripMenuItem
            // 
            this.compressionToolStripMenuItem.Name = "compressionToolStripMenuItem";
            this.compressionToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.compressionToolStripMenuItem.Text = "&Compression";
            this.compressionToolStripMenuItem.Click += new System.EventHandler(this.PlotCompression_Click);
            // 
            // lOLeakageToolStripMenuItem
            // 
            this.lOLeakageToolStripMenuItem.Name = "lOLeakageToolStripMenuItem";
            this.lOLeakageToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.lOLeakageToolStripMenuItem.Text = "&LO Leakage";
            this.lOLeakageToolStripMenuItem.Click += new System.EventHandler(this.LOLeakage_Click);
            // 
            // imageRejectionToolStripMenuItem
            // 
            this.imageRejectionToolStripMenuItem.Name = "imageRejectionToolStripMenuItem";
            this.imageRejectionToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.imageRejectionToolStripMenuItem.Text = "&Image Rejection";
            this.imageRejectionToolStripMenuItem.Click += new System.EventHandler(this.ImageRejection_Click);
            // 
            // singleSignalSpuriousToolStripMenuItem
            // 
            this.singleSignalSpuriousToolStripMenuItem.Name = "singleSignalSpuriousToolStripMenuItem";
            this.singleSignalSpuriousToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.singleSignalSpuriousToolStripMenuItem.Text = "&Single Signal Spurious";
            this.singleSignalSpuriousToolStripMenuItem.Click += new System.EventHandler(this.PlotSingleSignalSpurious_Click);
            // 
            // DefGroupBox
            // 
            this.DefGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DefGroupBox.Controls.Add(this.ParmBtn);
            this.DefGroupBox.Controls.Add(this.ElemListBtn);
            this.DefGroupBox.Location = new System.Drawing.Point(408, 6);
            this.DefGroupBox.Name = "DefGroupBox";
            this.DefGroupBox.Size = new System.Drawing.Size(97, 69);
            this.DefGroupBox.TabIndex = 14;
            this.DefGroupBox.TabStop = false;
            this.DefGroupBox.Tag = "Module Parameters defined by...";
            this.DefGroupBox.Text = "Definition";
            // 
            // ParmBtn
            // 
            this.ParmBtn.AutoSize = true;
            this.ParmBtn.Location = new System.Drawing.Point(6, 42);
            this.ParmBtn.Name = "ParmBtn";
            this.ParmBtn.Size = new System.Drawing.Size(78, 17);
            this.ParmBtn.TabIndex = 1;
            this.ParmBtn.TabStop = true;
            this.ParmBtn.Tag = "Module Parameters are specified.";
            this.ParmBtn.Text = "Parameters";
            this.ParmBtn.UseVisualStyleBackColor = true;
            this.ParmBtn.CheckedChanged += new System.EventHandler(this.anyBtn_CheckedChanged);
            // 
            // ElemListBtn
            // 
            this.ElemListBtn.AutoSize = true;
            this.ElemListBtn.Checked = true;
            this.ElemListBtn.Location = new System.Drawing.Point(6, 19);
            this.ElemListBtn.Name = "ElemListBtn";
            this.ElemListBtn.Size = new System.Drawing.Size(82, 17);
            this.ElemListBtn.TabIndex = 0;
            this.ElemListBtn.TabStop = true;
            this.ElemListBtn.Tag = "Modules Parameters defined by Element List.";
            this.ElemListBtn.Text = "Element List";
            this.ElemListBtn.UseVisualStyleBackColor = true;
            this.ElemListBtn.CheckedChanged += new System.EventHandler(this.anyBtn_CheckedChanged);
            // 
            // ModuleTabs
            // 
            this.ModuleTabs.Controls.Add(this.ModTab);
            this.ModuleTabs.Controls.Add(this.ParmTab);
            this.ModuleTabs.Controls.Add(this.ConvTab);
            this.ModuleTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ModuleTabs.Location = new System.Drawing.Point(0, 24);
            this.ModuleTabs.Name = "ModuleTabs";
            this.ModuleTabs.SelectedIndex = 0;
            this.ModuleTabs.Size = new System.Drawing.Size(522, 297);
            this.ModuleTabs.TabIndex = 0;
            this.ModuleTabs.Click += new System.EventHandler(this.ModuleTabs_Click);
            // 
            // ModTab
            // 
            this.ModTab.Controls.Add(this.ElemListLabel);
            this.ModTab.Controls.Add(this.ElemListBox);
            this.ModTab.Controls.Add(this.panel1);
            this.ModTab.Controls.Add(this.DefGroupBox);
            this.ModTab.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ModTab.Location = new System.Drawing.Point(4, 22);
            this.ModTab.Name = "ModTab";
            this.ModTab.Padding = new System.Windows.Forms.Padding(3);
            this.ModTab.Size = new System.Drawing.Size(514, 271);
            this.ModTab.TabIndex = 0;
            this.ModTab.Text = "Module";
            this.ModTab.UseVisualStyleBackColor = true;
            // 
            // ElemListLabel
            // 
            this.ElemListLabel.AutoSize = true;
            this.ElemListLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ElemListLabel.Location = new System.Drawing.Point(8, 71);
            this.ElemListLabel.Name = "ElemListLabel";
            this.ElemListLabel.Size = new System.Drawing.Size(85, 17);
            this.ElemListLabel.TabIndex = 19;
            this.ElemListLabel.Text = "Element List";
            // 
            // ElemListBox
            // 
            this.ElemListBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ElemListBox.ContextMenuStrip = this.ListEditMenu;
            this.ElemListBox.FormattingEnabled = true;
            this.ElemListBox.IntegralHeight = false;
            this.ElemListBox.Location = new System.Drawing.Point(6, 91);
            this.ElemListBox.Name = "ElemListBox";
            this.ElemListBox.Size = new System.Drawing.Size(389, 174);
            this.ElemListBox.TabIndex = 0;
            this.ElemListBox.DoubleClick += new System.EventHandler(this.EditElement_Click);
            this.ElemListBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ElemListBox_KeyDown);
            this.ElemListBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ElemListBox_MouseDown);
            this.ElemListBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ElemListBox_MouseUp);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.NameEditBox);
            this.panel1.Controls.Add(this.DescEditBox);
            this.panel1.Location = new System.Drawing.Point(8, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(388, 62);
            this.panel1.TabIndex = 18;
            // 
            // NameEditBox
            // 
            this.NameEditBox.Location = new System.Drawing.Point(12, 8);
            this.NameEditBox.Name = "NameEditBox";
            this.NameEditBox.Size = new System.Drawing.Size(172, 20);
            this.NameEditBox.TabIndex = 12;
            this.NameEditBox.Text = "Mod";
            this.NameEditBox.TextChanged += new System.EventHandler(this.EditboxChanged);
            // 
            // DescEditBox
            // 
            this.DescEditBox.Location = new System.Drawing.Point(12, 34);
            this.DescEditBox.Name = "DescEditBox";
            this.DescEditBox.Size = new System.Drawing.Size(367, 20);
            this.DescEditBox.TabIndex = 13;
            this.DescEditBox.Text = "Mod Descrip";
            this.DescEditBox.TextChanged += new System.EventHandler(this.EditboxChanged);
            // 
            // ParmTab
            // 
            this.ParmTab.Controls.Add(this.ModZload);
            this.ParmTab.Controls.Add(this.ModZin);
            this.ParmTab.Controls.Add(this.ModIP3);
            this.ParmTab.Controls.Add(this.ModRevIsol);
            this.ParmTab.Controls.Add(this.ModComp);
            this.ParmTab.Controls.Add(this.ModIP2);
            this.ParmTab.Controls.Add(this.ModNF);
            this.ParmTab.Controls.Add(this.ModGain);
            this.ParmTab.Location = new System.Drawing.Point(4, 22);
            this.ParmTab.Name = "ParmTab";
            this.ParmTab.Padding = new System.Windows.Forms.Padding(3);
            this.ParmTab.Size = new System.Drawing.Size(514, 271);
            this.ParmTab.TabIndex = 1;
            this.ParmTab.Text = "Parameters";
            this.ParmTab.UseVisualStyleBackColor = true;
            // 
            // ModZload
            // 
            this.ModZload.CanGrow = false;
            this.ModZload.ControlName = "Zload";
            this.ModZload.dec_digits = 2;
            this.ModZload.InfOK = false;
            this.ModZload.Location = new System.Drawing.Point(6, 195);
            this.ModZload.MaxVal = 100000000D;
            this.ModZload.MinVal = 0.01D;
            this.ModZload.Name = "ModZload";
            this.ModZload.Size = new System.Drawing.Size(381, 21);
            this.ModZload.TabIndex = 12;
            this.ModZload.UndefOK = false;
            this.ModZload.UnitsString = "";
            this.ModZload.Value = 50D;
            // 
            // ModZin
            // 
            this.ModZin.CanGrow = false;
            this.ModZin.ControlName = "Zin";
            this.ModZin.dec_digits = 2;
            this.ModZin.InfOK = false;
            this.ModZin.Location = new System.Drawing.Point(6, 168);
            this.ModZin.MaxVal = 100000000D;
            this.ModZin.MinVal = 0.01D;
            this.ModZin.Name = "ModZin";
            this.ModZin.Size = new System.Drawing.Size(381, 21);
            this.ModZin.TabIndex = 11;
            this.ModZin.UndefOK = false;
            this.ModZin.UnitsString = "";
            this.ModZin.Value = 50D;
            // 
            // ModIP3
            // 
            this.ModIP3.CanGrow = false;
            this.ModIP3.ControlName = "IP3: (in)";
            this.ModIP3.dec_digits = 2;
            this.ModIP3.InfOK = false;
            this.ModIP3.Location = new System.Drawing.Point(6, 87);
            this.ModIP3.MaxVal = 100D;
            this.ModIP3.MinVal = -150D;
            this.ModIP3.Name = "ModIP3";
            this.ModIP3.Size = new System.Drawing.Size(381, 21);
            this.ModIP3.TabIndex = 10;
            this.ModIP3.UndefOK = true;
            this.ModIP3.UnitsString = "dBm";
            this.ModIP3.Value = 0D;
            // 
            // ModRevIsol
            // 
            this.ModRevIsol.CanGrow = false;
            this.ModRevIsol.ControlName = "Rev Isol:";
            this.ModRevIsol.dec_digits = 1;
            this.ModRevIsol.InfOK = false;
            this.ModRevIsol.Location = new System.Drawing.Point(6, 141);
            this.ModRevIsol.MaxVal = 150D;
            this.ModRevIsol.MinVal = 0D;
            this.ModRevIsol.Name = "ModRevIsol";
            this.ModRevIsol.Size = new System.Drawing.Size(381, 21);
            this.ModRevIsol.TabIndex = 5;
            this.ModRevIsol.UndefOK = true;
            this.ModRevIsol.UnitsString = "dB";
            this.ModRevIsol.Value = 0D;
            // 
            // ModComp
            // 
            this.ModComp.CanGrow = false;
            this.ModComp.ControlName = "Comp: (in)";
            this.ModComp.dec_digits = 2;
            this.ModComp.InfOK = false;
            this.ModComp.Location = new System.Drawing.Point(6, 114);
            this.ModComp.MaxVal = 100D;
            this.ModComp.MinVal = -150D;
            this.ModComp.Name = "ModComp";
            this.ModComp.Size = new System.Drawing.Size(381, 21);
            this.ModComp.TabIndex = 4;
            this.ModComp.UndefOK = true;
            this.ModComp.UnitsString = "dBm";
            this.ModComp.Value = 0D;
            // 
            // ModIP2
            // 
            this.ModIP2.CanGrow = false;
            this.ModIP2.ControlName = "IP2: (in)";
            this.ModIP2.dec_digits = 2;
            this.ModIP2.InfOK = false;
            this.ModIP2.Location = new System.Drawing.Point(6, 60);
            this.ModIP2.MaxVal = 100D;
            this.ModIP2.MinVal = -150D;
            this.ModIP2.Name = "ModIP2";
            this.ModIP2.Size = new System.Drawing.Size(381, 21);
            this.ModIP2.TabIndex = 2;
            this.ModIP2.UndefOK = true;
            this.ModIP2.UnitsString = "dBm";
            this.ModIP2.Value = 0D;
            // 
            // ModNF
            // 
            this.ModNF.CanGrow = false;
            this.ModNF.ControlName = "NF:";
            this.ModNF.dec_digits = 2;
            this.ModNF.InfOK = false;
            this.ModNF.Location = new System.Drawing.Point(6, 33);
            this.ModNF.MaxVal = 50D;
            this.ModNF.MinVal = 0D;
            this.ModNF.Name = "ModNF";
            this.ModNF.Size = new System.Drawing.Size(381, 21);
            this.ModNF.TabIndex = 1;
            this.ModNF.UndefOK = false;
            this.ModNF.UnitsString = "dB";
            this.ModNF.Value = 5D;
            // 
            // ModGain
            // 
            this.ModGain.CanGrow = false;
            this.ModGain.ControlName = "Gain:";
            this.ModGain.dec_digits = 2;
            this.ModGain.InfOK = false;
            this.ModGain.Location = new System.Drawing.Point(6, 6);
            this.ModGain.MaxVal = 100D;
            this.ModGain.MinVal = -100D;
            this.ModGain.Name = "ModGain";
            this.ModGain.Size = new System.Drawing.Size(381, 21);
            this.ModGain.TabIndex = 0;
            this.ModGain.UndefOK = false;
            this.ModGain.UnitsString = "dB";
            this.ModGain.Value = 10D;
            // 
            // ConvTab
            // 
            this.ConvTab.Controls.Add(this.ConvCheckbox);
            this.ConvTab.Controls.Add(this.panel3);
            this.ConvTab.Controls.Add(this.panel2);
            this.ConvTab.Controls.Add(this.InjSideGroupBox);
            this.ConvTab.Controls.Add(this.ConvTypeGroupBox);
            this.ConvTab.Location = new System.Drawing.Point(4, 22);
            this.ConvTab.Name = "ConvTab";
            this.ConvTab.Size = new System.Drawing.Size(514, 271);
            this.ConvTab.TabIndex = 2;
            this.ConvTab.Text = "Frequency Plan";
            this.ConvTab.UseVisualStyleBackColor = true;
            // 
            // ConvCheckbox
            // 
            this.ConvCheckbox.AutoSize = true;
            this.ConvCheckbox.Location = new System.Drawing.Point(421, 7);
            this.ConvCheckbox.Name = "ConvCheckbox";
            this.ConvCheckbox.Size = new System.Drawing.Size(72, 17);
            this.ConvCheckbox.TabIndex = 23;
            this.ConvCheckbox.Text = "Converter";
            this.ConvCheckbox.UseVisualStyleBackColor = true;
            this.ConvCheckbox.CheckedChanged += new System.EventHandler(this.anyBtn_CheckedChanged);
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.LOStepSize);
            this.panel3.Controls.Add(this.IF_Isol);
            this.panel3.Controls.Add(this.RF_Isol);
            this.panel3.Controls.Add(this.LO_Level);
            this.panel3.Location = new System.Drawing.Point(3, 98);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(403, 107);
            this.panel3.TabIndex = 8;
            // 
            // LOStepSize
            // 
            this.LOStepSize.CanGrow = false;
            this.LOStepSize.ControlName = "Step Size:";
            this.LOStepSize.dec_digits = 1;
            this.LOStepSize.InfOK = false;
            this.LOStepSize.Location = new System.Drawing.Point(1, 82);
            this.LOStepSize.MaxVal = 1000000000D;
            this.LOStepSize.MinVal = 1E-06D;
            this.LOStepSize.Name = "LOStepSize";
            this.LOStepSize.Size = new System.Drawing.Size(381, 21);
            this.LOStepSize.TabIndex = 11;
            this.LOStepSize.UndefOK = true;
            this.LOStepSize.UnitsString = "Hz";
            this.LOStepSize.Value = 1000D;
            // 
            // IF_Isol
            // 
            this.IF_Isol.CanGrow = false;
            this.IF_Isol.ControlName = "IF Isolation";
            this.IF_Isol.dec_digits = 1;
            this.IF_Isol.InfOK = false;
            this.IF_Isol.Location = new System.Drawing.Point(0, 55);
            this.IF_Isol.MaxVal = 100D;
            this.IF_Isol.MinVal = 0D;
            this.IF_Isol.Name = "IF_Isol";
            this.IF_Isol.Size = new System.Drawing.Size(381, 21);
            this.IF_Isol.TabIndex = 10;
            this.IF_Isol.UndefOK = true;
            this.IF_Isol.UnitsString = "dB";
            this.IF_Isol.Value = 20D;
            // 
            // RF_Isol
            // 
            this.RF_Isol.CanGrow = false;
            this.RF_Isol.ControlName = "RF Isolation:";
            this.RF_Isol.dec_digits = 1;
            this.RF_Isol.InfOK = false;
            this.RF_Isol.Location = new System.Drawing.Point(0, 28);
            this.RF_Isol.MaxVal = 100D;
            this.RF_Isol.MinVal = 0D;
            this.RF_Isol.Name = "RF_Isol";
            this.RF_Isol.Size = new System.Drawing.Size(381, 21);
            this.RF_Isol.TabIndex = 9;
            this.RF_Isol.UndefOK = true;
            this.RF_Isol.UnitsString = "dB";
            this.RF_Isol.Value = 20D;
            // 
            // LO_Level
            // 
            this.LO_Level.CanGrow = false;
            this.LO_Level.ControlName = "Level";
            this.LO_Level.dec_digits = 3;
            this.LO_Level.InfOK = false;
            this.LO_Level.Location = new System.Drawing.Point(0, 4);
            this.LO_Level.MaxVal = 50D;
            this.LO_Level.MinVal = -50D;
            this.LO_Level.Name = "LO_Level";
            this.LO_Level.Size = new System.Drawing.Size(381, 21);
            this.LO_Level.TabIndex = 7;
            this.LO_Level.UndefOK = false;
            this.LO_Level.UnitsString = "dBm";
            this.LO_Level.Value = -10D;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.IFFreq);
            this.panel2.Controls.Add(this.MaxRFFreq);
            this.panel2.Controls.Add(this.MinRFFreq);
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(403, 89);
            this.panel2.TabIndex = 7;
            // 
            // IFFreq
            // 
            this.IFFreq.CanGrow = true;
            this.IFFreq.ControlName = "IF Freq:";
            this.IFFreq.dec_digits = 3;
            this.IFFreq.InfOK = false;
            this.IFFreq.Location = new System.Drawing.Point(1, 57);
            this.IFFreq.MaxVal = 100000000000D;
            this.IFFreq.MinVal = 0.001D;
            this.IFFreq.Name = "IFFreq";
            this.IFFreq.Size = new System.Drawing.Size(381, 21);
            this.IFFreq.TabIndex = 6;
            this.IFFreq.UndefOK = false;
            this.IFFreq.UnitsString = "Hz";
            this.IFFreq.Value = 1000000D;
            // 
            // MaxRFFreq
            // 
            this.MaxRFFreq.CanGrow = true;
            this.MaxRFFreq.ControlName = "Max Freq:";
            this.MaxRFFreq.dec_digits = 3;
            this.MaxRFFreq.InfOK = false;
            this.MaxRFFreq.Location = new System.Drawing.Point(1, 30);
            this.MaxRFFreq.MaxVal = 100000000000D;
            this.MaxRFFreq.MinVal = 0.001D;
            this.MaxRFFreq.Name = "MaxRFFreq";
            this.MaxRFFreq.Size = new System.Drawing.Size(381, 21);
            this.MaxRFFreq.TabIndex = 5;
            this.MaxRFFreq.UndefOK = false;
            this.MaxRFFreq.UnitsString = "Hz";
            this.MaxRFFreq.Value = 20000000D;
            this.MaxRFFreq.Leave += new System.EventHandler(this.MaxFreq_Leave);
            // 
            // MinRFFreq
            // 
            this.MinRFFreq.CanGrow = true;
            this.MinRFFreq.ControlName = "Min Freq:";
            this.MinRFFreq.dec_digits = 3;
            this.MinRFFreq.InfOK = false;
            this.MinRFFreq.Location = new System.Drawing.Point(1, 3);
            this.MinRFFreq.MaxVal = 100000000000D;
            this.MinRFFreq.MinVal = 0D;
            this.MinRFFreq.Name = "MinRFFreq";
            this.MinRFFreq.Size = new System.Drawing.Size(381, 21);
            this.MinRFFreq.TabIndex = 4;
            this.MinRFFreq.UndefOK = false;
            this.MinRFFreq.UnitsString = "Hz";
            this.MinRFFreq.Value = 10000000D;
            this.MinRFFreq.Leave += new System.EventHandler(this.MinFreq_Leave);
            // 
            // InjSideGroupBox
            // 
            this.InjSideGroupBox.Controls.Add(this.LowSideBtn);
            this.InjSideGroupBox.Controls.Add(this.HighSideBtn);
            this.InjSideGroupBox.Location = new System.Drawing.Point(418, 125);
            this.InjSideGroupBox.Name = "InjSideGroupBox";
            this.InjSideGroupBox.Size = new System.Drawing.Size(88, 72);
            this.InjSideGroupBox.TabIndex = 5;
            this.InjSideGroupBox.TabStop = false;
            this.InjSideGroupBox.Text = "Inj Side";
            // 
            // LowSideBtn
            // 
            this.LowSideBtn.AutoSize = true;
            this.LowSideBtn.Location = new System.Drawing.Point(13, 42);
            this.LowSideBtn.Name = "LowSideBtn";
            this.LowSideBtn.Size = new System.Drawing.Size(69, 17);
            this.LowSideBtn.TabIndex = 1;
            this.LowSideBtn.Text = "Low Side";
            this.LowSideBtn.UseVisualStyleBackColor = true;
            this.LowSideBtn.CheckedChanged += new System.EventHandler(this.anyBtn_CheckedChanged);
            // 
            // HighSideBtn
            // 
            this.HighSideBtn.AutoSize = true;
            this.HighSideBtn.Checked = true;
            this.HighSideBtn.Location = new System.Drawing.Point(13, 19);
            this.HighSideBtn.Name = "HighSideBtn";
            this.HighSideBtn.Size = new System.Drawing.Size(71, 17);
            this.HighSideBtn.TabIndex = 0;
            this.HighSideBtn.TabStop = true;
            this.HighSideBtn.Text = "High Side";
            this.HighSideBtn.UseVisualStyleBackColor = true;
            this.HighSideBtn.CheckedChanged += new System.EventHandler(this.anyBtn_CheckedChanged);
            // 
            // ConvTypeGroupBox
            // 
            this.ConvTypeGroupBox.Controls.Add(this.SingleFreqBtn);
            this.ConvTypeGroupBox.Controls.Add(this.FixedLOBtn);
            this.ConvTypeGroupBox.Controls.Add(this.FixedIFBtn);
            this.ConvTypeGroupBox.Location = new System.Drawing.Point(418, 31);
            this.ConvTypeGroupBox.Name = "ConvTypeGroupBox";
            this.ConvTypeGroupBox.Size = new System.Drawing.Size(88, 88);
            this.ConvTypeGroupBox.TabIndex = 4;
            this.ConvTypeGroupBox.TabStop = false;
            this.ConvTypeGroupBox.Text = "Conv Type";
            // 
            // SingleFreqBtn
            // 
            this.SingleFreqBtn.AutoSize = true;
            this.SingleFreqBtn.Location = new System.Drawing.Point(13, 67);
            this.SingleFreqBtn.Name = "SingleFreqBtn";
            this.SingleFreqBtn.Size = new System.Drawing.Size(78, 17);
            this.SingleFreqBtn.TabIndex = 2;
            this.SingleFreqBtn.Text = "Single Freq";
            this.SingleFreqBtn.UseVisualStyleBackColor = true;
            this.SingleFreqBtn.CheckedChanged += new System.EventHandler(this.anyBtn_CheckedChanged);
            // 
            // FixedLOBtn
            // 
            this.FixedLOBtn.AutoSize = true;
            this.FixedLOBtn.Location = new System.Drawing.Point(13, 44);
            this.FixedLOBtn.Name = "FixedLOBtn";
            this.FixedLOBtn.Size = new System.Drawing.Size(67, 17);
            this.FixedLOBtn.TabIndex = 1;
            this.FixedLOBtn.Text = "Fixed LO";
            this.FixedLOBtn.UseVisualStyleBackColor = true;
            this.FixedLOBtn.CheckedChanged += new System.EventHandler(this.anyBtn_CheckedChanged);
            // 
            // FixedIFBtn
            // 
            this.FixedIFBtn.AutoSize = true;
            this.FixedIFBtn.Checked = true;
            this.FixedIFBtn.Location = new System.Drawing.Point(13, 21);
            this.FixedIFBtn.Name = "FixedIFBtn";
            this.FixedIFBtn.Size = new System.Drawing.Size(62, 17);
            this.FixedIFBtn.TabIndex = 0;
            this.FixedIFBtn.TabStop = true;
            this.FixedIFBtn.Text = "Fixed IF";
            this.FixedIFBtn.UseVisualStyleBackColor = true;
            this.FixedIFBtn.CheckedChanged += new System.EventHandler(this.anyBtn_CheckedChanged);
            // 
            // ModuleForm
            // 
            this.AcceptButton = this.OKBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(522, 321);
            this.Controls.Add(this.OKBtn);
            this.Controls.Add(this.HelpBtn);
            this.Controls.Add(this.ModuleTabs);
            this.Controls.Add(this.MainMenu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MainMenuStrip = this.MainMenu;
            this.MaximizeBox = false;
            this.Name = "ModuleForm";
            this.Text = "ModuleForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ModuleForm_FormClosing);
            this.ListEditMenu.ResumeLayout(false);
            this.MainMenu.ResumeLayout(false);
            this.MainMenu.PerformLayout();
            this.DefGroupBox.ResumeLayout(false);
            this.DefGroupBox.PerformLayout();
            this.ModuleTabs.ResumeLayout(false);
            this.ModTab.ResumeLayout(false);
            this.ModTab.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ParmTab.ResumeLayout(false);
            this.ConvTab.ResumeLayout(false);
            this.ConvTab.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.InjSideGroupBox.ResumeLayout(false);
            this.InjSideGroupBox.PerformLayout();
            this.ConvTypeGroupBox.ResumeLayout(false);
            this.ConvTypeGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// OK closes the dialog with DialogResult.OK and is the AcceptButton, so Enter does the
        /// same; the form's own closing handler does nothing.
        /// </summary>
        protected System.Windows.Forms.Button OKBtn;
        protected System.Windows.Forms.Button HelpBtn;
        private System.Windows.Forms.MenuStrip MainMenu;
        private System.Windows.Forms.ContextMenuStrip ListEditMenu;
        private System.Windows.Forms.ToolStripMenuItem insertToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem appendToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem1;
        private System.Windows.Forms.GroupBox DefGroupBox;
        private System.Windows.Forms.RadioButton ElemListBtn;
        private System.Windows.Forms.RadioButton ParmBtn;
        private System.Windows.Forms.TabControl ModuleTabs;
        private System.Windows.Forms.TabPage ModTab;
        private System.Windows.Forms.TabPage ParmTab;
        private System.Windows.Forms.ListBox ElemListBox;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Protected, like the OK and Help buttons and the impedance fields, so derived forms can
        /// reach them.
        /// </summary>
        protected System.Windows.Forms.TextBox NameEditBox;
        protected System.Windows.Forms.TextBox DescEditBox;
        private System.Windows.Forms.TabPage ConvTab;
        private NumericalControls.FltEdit ModNF;
        private NumericalControls.FltEdit ModGain;
        private NumericalControls.FltEdit ModRevIsol;
        private NumericalControls.FltEdit ModComp;
        private NumericalControls.FltEdit ModIP2;
        private NumericalControls.FltEdit ModIP3;
        private System.Windows.Forms.GroupBox InjSideGroupBox;
        private System.Windows.Forms.RadioButton LowSideBtn;
        private System.Windows.Forms.RadioButton HighSideBtn;
        private System.Windows.Forms.GroupBox ConvTypeGroupBox;
        private System.Windows.Forms.RadioButton SingleFreqBtn;
        private System.Windows.Forms.RadioButton FixedLOBtn;
        private System.Windows.Forms.RadioButton FixedIFBtn;
        private System.Windows.Forms.Panel panel2;
        private NumericalControls.FltEdit IFFreq;
        private NumericalControls.FltEdit MaxRFFreq;
        private NumericalControls.FltEdit MinRFFreq;
        private System.Windows.Forms.Panel panel3;
        private NumericalControls.FltEdit IF_Isol;
        private NumericalControls.FltEdit RF_Isol;
        private NumericalControls.FltEdit LO_Level;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private NumericalControls.FltEdit LOStepSize;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem moduleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem blockDiagramToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem levelsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem analysisToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem blockToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem blockSummaryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cumulativeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem normalizedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lOLeakageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem imageRejectionToolStripMenuItem;
        /// <summary>
        /// Converter state in both modes: set by the user in parameter mode and by ScanBandwidths
        /// in element mode.
        /// </summary>
        private System.Windows.Forms.CheckBox ConvCheckbox;
        private System.Windows.Forms.Label ElemListLabel;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem insertToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem appendToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem plotToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem singleSignalSpuriousToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gainToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem noiseFigureToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem iP2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem iP3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem compressionToolStripMenuItem;
        protected NumericalControls.FltEdit ModZload;
        protected NumericalControls.FltEdit ModZin;
    }
    }
