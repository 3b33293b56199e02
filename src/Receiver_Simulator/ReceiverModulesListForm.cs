/*
 * Keeps an ordered chain of receiver modules, using the list box itself as the only store, and
 * runs the receiver analyses over that chain. Menu and key handlers insert, append, edit or delete
 * modules, then call SetModuleFrequencies, which walks the modules in list order and feeds each
 * module's output frequency into the next one. The analyses first tune the chain, then have every
 * module add its blocks to a fresh block list (visited from last to first), then cascade and
 * display the list. Several methods temporarily overwrite shared MainForm state (the manual
 * control voltage, the signal level) and restore it afterwards. The plot methods fill the PlotList
 * field, which the InterpolateY callback reads while a PlotForm is shown. Write and Read store the
 * name, the description and the modules in one fixed order.
 */
using Korzh.WinControls;
using System;
using ComplexMath;
using System.IO;
using Plot_Form;
using MyMath;
using Conversions;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Receiver_Simulator 
{
    public partial class ReceiverModulesListForm : Form
    {
        /// <summary>
        /// Reads the live text of NameEditBox, so window titles and reports always show the
        /// current, possibly unsaved, name.
        /// </summary>
        public string name
        {
            get { return NameEditBox.Text; }
        }
        /// <summary>
        /// Reads the live text of DescEditBox; like name, no separate copy is kept.
        /// </summary>
        public string description
        {
            get { return DescEditBox.Text; }
        }

        /// <summary>
        /// Created and configured in the constructor; it supplies the hover hints for the list box
        /// and the two edit boxes.
        /// </summary>
        private ToolTip ModuleFormToolTips;
        /// <summary>
        /// Shared between the plot methods, which replace and fill it, and InterpolateY, which the
        /// PlotForm calls back while the dialog is open. Because each plot method builds a new list
        /// before filling it, the list only ever holds the curve of the most recent plot.
        /// </summary>
        private List<realPoint> PlotList;

        public ReceiverModulesListForm()
        {
            // Must run first, because every control used below is created inside
            // InitializeComponent.
            InitializeComponent();
            // Hooks drag-to-reorder onto the list box. Reordering changes the module chain,
            // because SetModuleFrequencies and the time processing walk the items in list order.
            ListBoxItemDragger ItemDragger = new ListBoxItemDragger(ModuleListBox);

            // ToolTip delays are in milliseconds: a hint stays up for 5 s, first appears after 0.2
            // s, and takes 0.5 s to appear when the pointer moves to another control.
            ModuleFormToolTips = new ToolTip();
            ModuleFormToolTips.AutoPopDelay = 5000;
            ModuleFormToolTips.InitialDelay = 200;
            ModuleFormToolTips.ReshowDelay = 500;
            ModuleFormToolTips.ShowAlways = true;

            // The \n sequences split the hint into three lines.
            ModuleFormToolTips.SetToolTip(this.ModuleListBox, "Right Click to Add, Append, Delete, or Edit a Module.\nDouble-click a Module to Edit.\nLeft click on a Module and drag, to change order");
            ModuleFormToolTips.SetToolTip(this.NameEditBox, "Give the Receiver a name.");
            ModuleFormToolTips.SetToolTip(this.DescEditBox, "Describe the Receiver.");
        }

        /// <summary>
        /// Event code to add a new module to the Receive simulator
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void InsertModule_Click( object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected; using Count in that case makes Insert
            // behave like Append. Otherwise the new module goes in front of the selected one.
            int index = ModuleListBox.SelectedIndex;
            if (index == -1) index = ModuleListBox.Items.Count;

            ModuleClass newModule = new ModuleClass();
            // The module is placed in the list before Edit runs, so it is already part of the
            // chain while it is being edited.
            ModuleListBox.Items.Insert(index, newModule);
            newModule.Edit();
            // Removing and re-inserting at the same index makes the list box read the item's text
            // again. Without this, the entry would keep the text it had before editing.
            ModuleListBox.Items.Remove(newModule);
            ModuleListBox.Items.Insert(index, newModule);

            // Retunes the whole chain at the control panel's tune frequency, so the new module and
            // every module after it get fresh fin, flo and fout values. The returned flag is
            // ignored here; a tuning error only shows its message box.
            SetModuleFrequencies(MainForm.TheControlPanel.ftune);
            MainForm.Modified = true;
        }

        /// <summary>
        /// Event code to add a new module to the end of the list
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AppendModule_Click(object sender, EventArgs e)
        {
            // Same sequence as InsertModule_Click, but the module always goes to the end of the
            // list.
            ModuleClass newModule = new ModuleClass();
            ModuleListBox.Items.Add(newModule);
            newModule.Edit();
            // Removal and a second Add refresh the text shown for the edited module; the module
            // stays last in the list.
            ModuleListBox.Items.Remove(newModule);
            ModuleListBox.Items.Add(newModule);
            MainForm.Modified = true;

            // Retunes so that the appended module gets its input frequency from the module before
            // it.
            SetModuleFrequencies(MainForm.TheControlPanel.ftune);
            MainForm.Modified = true;
        }

        /// <summary>
        /// Event code to delete a module
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DeleteModule_Click(object sender, EventArgs e)
        {
            // Shares DeleteModule with the Delete-key handler, so both paths use the same checks
            // and retuning.
            DeleteModule();
        }

        /// <summary>
        /// Event code to edit a module
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EditModule_Click(object sender, EventArgs e)
        {
            // This handler also serves the list box's double-click. SelectedItem is null when no
            // module is selected, and the cast of null gives null rather than an exception.
            ModuleClass TheModule = (ModuleClass)ModuleListBox.SelectedItem;
            if (TheModule == null)
            {
                MessageBox.Show("No Module Selected", "Selection Error");
                return;
            }
            // The index is taken before Edit so that the module can be put back at the same
            // position.
            int index = ModuleListBox.SelectedIndex;
            TheModule.Edit();
            // Remove followed by Insert refreshes the displayed text without changing the order.
            ModuleListBox.Items.Remove(TheModule);
            ModuleListBox.Items.Insert(index, TheModule);

            // Editing can change a module's conversion settings, so the chain is retuned from its
            // first module.
            SetModuleFrequencies(MainForm.TheControlPanel.ftune);
        }
            
        /// <summary>
        /// Event code to view modules
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void ViewModules_Click(object sender, EventArgs e)
        {
            // The count is read from the form registered as MainForm.TheModuleListForm, not from
            // this instance directly.
            if (MainForm.TheModuleListForm.GetListBox().Items.Count == 0)
            {
                MessageBox.Show("No Modules Present");
                return;
            }
            // The view form is shown only if it reports itself valid, and it is disposed in both
            // cases.
            ViewModulesForm theForm = new ViewModulesForm(null);
            if (theForm.Valid()) theForm.ShowDialog(this);
            theForm.Dispose();
        }

        /// <summary>
        /// Event code to view block diagram
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void ViewBlockDiagram_Click(object sender, EventArgs e)
        {
            if (MainForm.TheModuleListForm.GetListBox().Items.Count == 0)
            {
                MessageBox.Show("No Modules Present");
                return;
            }
            // DispBlock selects the block-diagram view before the validity check and the modal
            // display.
            blockDiagram theForm = new blockDiagram(null);
            theForm.DispBlock();
            if (theForm.Valid()) theForm.ShowDialog(this);
            theForm.Dispose();
        }
        /// <summary>
        /// Event code to display diagram of levels
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void ViewLevelsDiagram_Click(object sender, EventArgs e)
        {
            // Both values are saved before anything else because the levels display may change the
            // shared control voltage and signal level. They are put back after the dialog closes.
            double oldControlV = MainForm.TheControlPanel.mancontrolV;
            double oldLevel = MainForm.TheSignal.level;
            if (MainForm.TheModuleListForm.GetListBox().Items.Count == 0)
            {
                MessageBox.Show("No Modules Present");
                return;
            }

            blockDiagram theForm = new blockDiagram(null);
            // DispLevels selects the levels view of the same diagram form that
            // ViewBlockDiagram_Click uses.
            theForm.DispLevels();
            if (theForm.Valid()) theForm.ShowDialog(this);
            theForm.Dispose();

            // Restores the manual control voltage and signal level saved at entry, so the levels
            // display leaves no change behind. The early return above happens before any change,
            // so it needs no restore.
            MainForm.TheControlPanel.mancontrolV = oldControlV;
            MainForm.TheSignal.level = oldLevel;
        }

        /// <summary>
        /// View Power Supply Requirements
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>        
        private void ViewPowerSupplyRequirements_Click(object sender, EventArgs e)
        {
            DisplayPowerSupplyRequirements();
        }

        /// <summary>
        /// Event to analyze summary block parameters
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SummaryBlockAnalysis_Click(object sender, EventArgs e)
        {
            DisplaySummaryBlockParameters();
        }

        /// <summary>
        /// Event to analyze cumulative block Parameters
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CumulativeBlockParameters_Click(object sender, EventArgs e)
        {
            DisplayCumulativeBlockParameters();
        }

        /// <summary>
        /// Event to analyze block parameters - normalize 1Hz bandwidth
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NormalizeBlockParameters_Click(object sender, EventArgs e)
        {
            DisplayNormalizedBlockParameters();
        }

        /// <summary>
        /// event to plot gain
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void plotGain_Click(object sender, EventArgs e)
        {
            plotGain();      
        }

        /// <summary>
        /// event to plot noise figure
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PlotNF_Click(object sender, EventArgs e)
        {
            plotNF();
        }

        /// <summary>
        /// event to plot IP2
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PlotIP2_Click(object sender, EventArgs e)
        {
            plotIP2();
        }

        /// <summary>
        /// event to plot IP3
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PlotIP3_Click(object sender, EventArgs e)
        {
            plotIP3();
        }

        /// <summary>
        /// event to plot compression
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PlotCompression_Click(object sender, EventArgs e)
        {
            plotCompression();
        }

        /// <summary>
        /// event to display image rejection
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ImageRejection_Click(object sender, EventArgs e)
        {
            DisplayImageRejection();
        }

        /// <summary>
        /// event to display LO leakage
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DisplayLOLeakage_Click(object sender, EventArgs e)
        {
            DisplayLOLeakage();
        }
        /// <summary>
        /// event to plot signal to noise ratio
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PlotSNR_Click(Object sender, EventArgs e)
        {
            PlotSNR();
        }
        /// <summary>
        /// event to plot bit error rate
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PlotBER_Click(Object sender, EventArgs e)
        {
            PlotBER();
        }
        /// <summary>
        /// event to plot digitized demodulator output
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void demodulatorOutput_Click(object sender, EventArgs e)
        {
            PlotDemodulatorOutput();
        }

        /// <summary>
        /// event to plot AGC attack response
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AGC_ResponseMenuItem(object sender, EventArgs e)
        {
            PlotAGCResponse();
        }
        /// <summary>
        /// event to provide help
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HelpBtn_Click(object sender, EventArgs e)
        {
            // Opens the compiled help file found next to the executable, at the page for this
            // form.
            Help.ShowHelp(this, Path.Combine(Application.StartupPath, "rcvrsim.chm"), "ReceiverModulesForm.htm");
        }

        /// <summary>
        /// form title
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReceiverModulesListForm_Load(object sender, EventArgs e)
        {
            // The title comes from the registered form's name, which is the text of its
            // NameEditBox.
            this.Text = MainForm.TheModuleListForm.name + ": Modules List";
            // Menu items are enabled or disabled on load, before the user can open a menu.
            UpdateMenus();
       }

        /// <summary>
        /// update menus on activation
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReceiverModulesListForm_Activated(object sender, EventArgs e)
        {
            // Running the update again on every activation lets the menu enabling follow changes
            // in signal type or AGC capability made in other windows.
            UpdateMenus();
        }
 
        /// <summary>
        /// delete the selected module
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ModuleListBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Delete key acts; all other keys keep their default list-box behaviour.
            if (e.KeyCode == Keys.Delete) DeleteModule();
        }
         /// <summary>
        /// edit signifies modification
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EditBoxChanged(object sender, EventArgs e)
        {
            // Any keystroke in the name or description box marks the receiver as modified and
            // refreshes the title with the new name.
            MainForm.Modified = true;
            this.Text = MainForm.TheModuleListForm.name + ": Modules List";
        }

        /// <summary>
        /// Returns the module list box
        /// </summary>
        /// <returns></returns>
        public ListBox GetListBox()
        {
            // Other code reaches the modules through this list box, so its item order is the
            // receiver's chain order.
            return ModuleListBox;
        }
        /// <summary>
        /// main routine to display block parameters in a summary list
        /// </summary>
        public void DisplaySummaryBlockParameters()
        {
            // Tuning must succeed before blocks are built, because the blocks are made from each
            // module's tuned frequencies. On failure SetModuleFrequencies has already shown the
            // reason.
            if (!SetModuleFrequencies(MainForm.TheControlPanel.ftune)) return;
            ModuleClass TheModule;
            List<ImageData> ImageList = new List<ImageData>();

            // Runs after tuning and before the blocks are built, in the same position as in the
            // other block displays and in buildBlockList.
            MainForm.TheControlPanel.setGain();

            List<BlockData> TheBlockList = new List<BlockData>();
            // Walks the modules from last to first: with three modules, i goes 3, 2, 1 and reads
            // items 2, 1, 0. Each module adds its blocks to TheBlockList and its image entries to
            // ImageList, which is passed by ref.
            for (int i = ModuleListBox.Items.Count; i > 0; i--)
            {
                TheModule = (ModuleClass)ModuleListBox.Items[i - 1];
                TheModule.InsertBlocks(TheBlockList, ref ImageList);
            }
            // Simple cascading; the cumulative and normalized displays differ only in the cascade
            // type and the window title.
            BlockClass.Cascade(TheBlockList, BlockData.CascadeType.simple);

            BlockListForm blockForm = new BlockListForm();
            // Header layout: name and timestamp on one line, then the description, a blank line,
            // the column titles and another blank line, followed by one row per block.
            string text = NameEditBox.Text + "\t\t\t\t\t" + System.DateTime.Now;
            blockForm.AppendText(text);
            text = DescEditBox.Text;
            blockForm.AppendText(text);
            blockForm.AppendText("");
            text = "Block Name\t  Gain (dB)\t    NF (dB)\t   IP2 (dBm)\t  IP3 (dBm)\tComp (dBm)\t       BW";
            blockForm.AppendText(text);
            blockForm.AppendText("");
            // Rows appear in block-list order, so the first row belongs to the block at index 0.
            for (int i = 0; i < TheBlockList.Count; i++) blockForm.AppendData(TheBlockList[i]);
            blockForm.Text = MainForm.TheModuleListForm.name + " Block Parameters";
            blockForm.Show();
        }
        
        /// <summary>
        /// Calculate and display cumulative block parameters
        /// </summary>
        public void DisplayCumulativeBlockParameters()
        {
            ModuleClass TheModule;
            List<ImageData> ImageList = new List<ImageData>();
            // Same build sequence as the summary display, but the cascade below uses the
            // cumulative type.
            if (!SetModuleFrequencies(MainForm.TheControlPanel.ftune)) return;
            MainForm.TheControlPanel.setGain();

            List<BlockData> TheBlockList = new List<BlockData>();

            for (int i = ModuleListBox.Items.Count; i > 0; i--)
            {
                TheModule = (ModuleClass)ModuleListBox.Items[i - 1];
                TheModule.InsertBlocks(TheBlockList, ref ImageList);
            }
            // The cascade type is the only calculation difference from
            // DisplaySummaryBlockParameters.
            BlockClass.Cascade(TheBlockList, BlockData.CascadeType.cumulative);

            BlockListForm blockForm = new BlockListForm();
            string text = NameEditBox.Text + "\t\t\t\t\t" + System.DateTime.Now;
            blockForm.AppendText(text);
            text = DescEditBox.Text;
            blockForm.AppendText(text);
            blockForm.AppendText("");
            text = "Block Name\t  Gain (dB)\t    NF (dB)\t   IP2 (dBm)\t  IP3 (dBm)\tComp (dBm)\t       BW";
            blockForm.AppendText(text);
            blockForm.AppendText("");
            for (int i = 0; i < TheBlockList.Count; i++) blockForm.AppendData(TheBlockList[i]);
            blockForm.Text = MainForm.TheModuleListForm.name + " Cumulative Block Parameters";
            blockForm.Show();
        }

        /// <summary>
        /// Calculate and display normalized block parameters
        /// </summary>
        public void DisplayNormalizedBlockParameters()
        {
            ModuleClass TheModule;
            List<ImageData> ImageList = new List<ImageData>();
            // Same build sequence again; only the cascade type below and the window title differ.
            if (!SetModuleFrequencies(MainForm.TheControlPanel.ftune)) return;
            MainForm.TheControlPanel.setGain();

            List<BlockData> TheBlockList = new List<BlockData>();
            for (int i = ModuleListBox.Items.Count; i > 0; i--)
            {
                TheModule = (ModuleClass)ModuleListBox.Items[i - 1];
                TheModule.InsertBlocks(TheBlockList, ref ImageList);
            }
            // Normalize is the third cascade type and is used only here.
            BlockClass.Cascade(TheBlockList, BlockData.CascadeType.normalize);

            BlockListForm blockForm = new BlockListForm();
            string text = NameEditBox.Text + "\t\t\t\t\t" + System.DateTime.Now;
            blockForm.AppendText(text);
            text = DescEditBox.Text;
            blockForm.AppendText(text);
            blockForm.AppendText("");
            text = "Block Name\t  Gain (dB)\t    NF (dB)\t   IP2 (dBm)\t  IP3 (dBm)\tComp (dBm)\t       BW";
            blockForm.AppendText(text);
            blockForm.AppendText("");
            for (int i = 0; i < TheBlockList.Count; i++) blockForm.AppendData(TheBlockList[i]);
            blockForm.Text = MainForm.TheModuleListForm.name + " Normalized Block Parameters";
            blockForm.Show();

        }
        /// <summary>
        /// Build block list
        /// </summary>
        /// <returns></returns>
        public List<BlockData> buildBlockList()
        {
            // Returns null when tuning fails, so callers must check the result before using it.
            // The list is returned uncascaded.
            if (!SetModuleFrequencies(MainForm.TheControlPanel.ftune)) return null;
            List<BlockData> TheBlockList;
            ModuleClass TheModule;
            List<ImageData> ImageList = new List<ImageData>();

            MainForm.TheControlPanel.setGain();

            TheBlockList = new List<BlockData>();
            // Same last-to-first visit as in the display methods, so callers get the blocks in the
            // same order.
            for (int i = ModuleListBox.Items.Count; i > 0; i--)
            {
                TheModule = (ModuleClass)ModuleListBox.Items[i - 1];
                TheModule.InsertBlocks(TheBlockList, ref ImageList);
            }
            return TheBlockList;
        }
        
       /// <summary>
        /// Display Image Rejection
        /// </summary>
        public void DisplayImageRejection()
        {
            ModuleClass TheModule;
            // The count check and the block build use the list box of the registered form.
            ListBox theBox = MainForm.TheModuleListForm.GetListBox();
            if (theBox.Items.Count == 0)
            {
                MessageBox.Show("No Modules Defined");
                return;
            }
            List<ImageData> ImageList = new List<ImageData>();
            // Image entries depend on the tuned frequencies, so tuning must succeed first.
            if (!SetModuleFrequencies(MainForm.TheControlPanel.ftune)) return;

            List<BlockData> TheBlockList = new List<BlockData>();
            // Only the image list is used from this build; the blocks are neither cascaded nor
            // displayed, and setGain is not called.
            for (int i = theBox.Items.Count; i > 0; i--)
            {
                TheModule = (ModuleClass)theBox.Items[i - 1];
                TheModule.InsertBlocks(TheBlockList, ref ImageList);
            }

            GenericListForm theForm = new GenericListForm();
            theForm.Text = MainForm.TheModuleListForm.name + " Image List";
            // Tab stops for the three columns of the listing.
            theForm.AddTab(80);
            theForm.AddTab(140);
            theForm.AddTab(160);
            theForm.Insert(NameEditBox.Text + "\t\t\t" + System.DateTime.Now);
            theForm.Insert("");
            // Entry 0 is formatted as the desired signal, with a null reference. Every later entry
            // is formatted with entry 0's Gain as its reference. With entries 0 to 3, one
            // desired-signal line is followed by three image lines.
            theForm.Insert("Desired Signal\t" + ImageList[0].GetImage(null) + "\t      Rejection");
            theForm.Insert("");
            for (int i = 1; i < ImageList.Count; i++) theForm.Insert("\t" + ImageList[i].GetImage(ImageList[0].Gain));
            theForm.Show();
        }

        /// <summary>
        /// Display current requirements of the receiver and current available
        /// </summary>
        public void DisplayPowerSupplyRequirements()
        {
            ListBox theBox = MainForm.TheModuleListForm.GetListBox();
            if (theBox.Items.Count == 0)
            {
                MessageBox.Show("No Modules Defined");
                return;
            }
            // A null at supply index 0 means that no supply is defined, so the report is skipped.
            if (MainForm.ThePSList.GetSupply(0) == null)
            {
                MessageBox.Show("No Power Supplies Defined");
                return;
            }
            GenericListForm theForm = new GenericListForm();

            theForm.Text = MainForm.TheModuleListForm.name + " Current Requirements";
            theForm.Width = 550;
            theForm.AddTab(10);
            theForm.AddTab(90);
            theForm.AddTab(150);
            theForm.AddTab(220);
            // The heading uses this form's name, while the title above uses the registered form's
            // name.
            theForm.Insert("\t" + name + " Current Requirements\t\t" + DateTime.Now);
            theForm.Insert("");
            // j walks the supplies from index 0 until GetSupply returns null. Each supply gets a
            // full section listing every module.
            int j = 0;
            while (true)
            {
                // Reset for each supply, so the total and the over-current check apply to one
                // supply only.
                double totalCurrent = 0;
                PSClass ps = MainForm.ThePSList.GetSupply(j);
                if (ps == null)
                    break;
                theForm.Insert("\t" + ps.ToString());
                theForm.Insert("");
                // Every module is listed under every supply. A module with no element on this
                // supply shows only its name and a SubTotal of 0.
                foreach (Object m in theBox.Items)
                {
                    double moduleCurrent = 0;
                    ModuleClass mod = (ModuleClass)m;
                    theForm.Insert(mod.ToString());
                    theForm.Insert("");
                    foreach (ElemClass elem in mod.ElemList)
                    {
                        // Only elements that draw from this supply add to the module subtotal and
                        // to the supply total.
                        if (elem.ContainsSupply(ps))
                        {
                            double c = (double)elem.Current(ps);
                            totalCurrent += c;
                            moduleCurrent += c;
                            theForm.Insert("\t" + elem.ToString() + "\t\t" + FPConv.Eng(c, 2) + "A");
                        }
                    }
                    theForm.Insert("");
                    theForm.Insert("\tSubTotal:\t\t" + FPConv.Eng(moduleCurrent, 2) + "A");
                    theForm.Insert("");
                }
                theForm.Insert("");
                // The comparison is strict, so a total equal to the rating is flagged. Example: a
                // 1 A supply with a 1 A load gets the CURRENT EXCEEDED mark.
                if(totalCurrent < ps.Current)
                    theForm.Insert("\tTotal Current:\t\t" + FPConv.Eng(totalCurrent, 2) + "A");
                else
                    theForm.Insert("\tTotal Current:\t\t" + FPConv.Eng(totalCurrent, 2) + "A\t**CURRENT EXCEEDED**");
                theForm.Insert("");
                theForm.Insert("");
                j++;
            }
            // The window height fits the list but is capped at 600 pixels.
            theForm.Height = 600 < theForm.ListHeight() ? 600 : theForm.ListHeight();
            theForm.Show();
                    
            
        }


        /// <summary>
        /// Demodulate and plot the output
        /// </summary>
        public void PlotDemodulatorOutput()
        {
            // The work is done by TimeResponse.Demodulate; this form only starts it.
            TimeResponse.Demodulate();
        }

        /// <summary>
        /// Time setup
        /// </summary>
        /// <returns></returns>
        public bool prepareTimeAnalysis()
        {   
            // The return value is inverted: true means the time analysis cannot start, false means
            // it is ready. A tuning failure therefore returns true.
            if (!SetModuleFrequencies(MainForm.TheControlPanel.ftune)) return true;

            foreach (ModuleClass m in ModuleListBox.Items)
            {
                // Stops at the first module that reports failure; the modules after it are not
                // prepared.
                if (m.prepareTimeAnalysis()) return true;
            }
            return false;
        }

        /// <summary>
        /// Time Process
        /// </summary>
        /// <param name="step">Sampling Interval</param>
        /// <param name="signal">Complex Signal</param>
        /// <returns>Output signal</returns>
        public Complex processSignal(double step, Complex signal)
        {          
            // Passes one complex sample through the modules in list order, each module's output
            // becoming the next one's input. With an empty list the input is returned unchanged.
            Complex E_out = signal;
            foreach (ModuleClass m in ModuleListBox.Items)
            {
                E_out = m.processSignal(step, E_out);
            }
            return E_out;
        }

        /// <summary>
        /// Time cleanup
        /// </summary>
        public void timeAnalysisCleanup()
        {
            // Every module's cleanup runs, in list order, after a time analysis.
            foreach (ModuleClass m in ModuleListBox.Items)
            {
                m.timeAnalysisCleanup();
            }
        }

        /// <summary>
        /// Write binary data to disk
        /// </summary>
        /// <param name="TheFile"></param>
        public void Write(BinaryWriter TheFile)
        {
            // File layout: type-name string, name, description, Int32 module count, then each
            // module's own record. Read expects exactly this order.
            TheFile.Write(this.GetType().ToString());

            TheFile.Write(NameEditBox.Text);
            TheFile.Write(DescEditBox.Text);
            TheFile.Write(ModuleListBox.Items.Count);

            foreach (ModuleClass obj in ModuleListBox.Items) obj.Write(TheFile);
        }

        /// <summary>
        /// read module lists from disk
        /// </summary>
        /// <param name="Version"></param>
        /// <param name="TheFile"></param>
        public bool Read(int Version, BinaryReader TheFile)
        {
            // The record must start with this form's type name. If it does not, false is returned
            // before any control is changed.
            string type = TheFile.ReadString();
            if (type != this.GetType().ToString()) return false;

            NameEditBox.Text = TheFile.ReadString();
            DescEditBox.Text = TheFile.ReadString();

            // The count read here decides how many module records follow.
            int n = TheFile.ReadInt32();
            for (int i = 0; i < n; i++)
            {
                ModuleClass TheModule = new ModuleClass();
                // A failed module read returns false at once; the modules already read stay in the
                // list.
                if (!TheModule.Read(Version, TheFile)) return false;
                // Items are appended, so modules already in the list before Read stay in front of
                // the loaded ones.
                ModuleListBox.Items.Add(TheModule);
            }
            // The loaded modules can change AGC capability, so the menus are brought up to date.
            this.UpdateMenus();
            return true;
        }

        /// <summary>
        /// Returns null for an empty list, otherwise the first module in the chain.
        /// </summary>
        public ModuleClass GetFirst()
        {
            if (ModuleListBox.Items.Count == 0) return null;
            else
            {
                return (ModuleClass) ModuleListBox.Items[0];
            }
        }

        /// <summary>
        /// Returns null for an empty list, otherwise the last module in the chain.
        /// </summary>
        public ModuleClass GetLast()
        {
            if (ModuleListBox.Items.Count == 0) return null;
            else
            {
                return (ModuleClass)ModuleListBox.Items[ModuleListBox.Items.Count -1];
            }
        }


        /// <summary>
        /// Returns null when the module is the last one in the list, otherwise the module after it.
        /// SetModuleFrequencies uses this to look at the following module.
        /// </summary>
        public ModuleClass GetNext(ModuleClass TheModule)
        {
            int i = ModuleListBox.Items.IndexOf(TheModule);

            if (i == ModuleListBox.Items.Count - 1) return null;
            else return (ModuleClass) ModuleListBox.Items[i +1]; 
        }

        /// <summary>
        /// Returns null when the module is the first one in the list, otherwise the module before
        /// it.
        /// </summary>
        public ModuleClass GetPrev(ModuleClass TheModule)
        {
            int i = ModuleListBox.Items.IndexOf(TheModule);
            if (i == 0) return null;
            else return (ModuleClass)ModuleListBox.Items[i - 1];
        }

        /// <summary>
        /// Sums the same per-element currents that DisplayPowerSupplyRequirements adds up for one
        /// supply, but shows nothing.
        /// </summary>
        public double GetSupplyCurrent(PSClass ThisSupply)
        {
            double current = 0;
            foreach (ModuleClass mod in ModuleListBox.Items)
            {
                foreach (ElemClass elem in mod.ElemList)
                {
                    if (elem.ContainsSupply(ThisSupply))
                    {
                        current += (double)elem.Current(ThisSupply);
                    }
                }
            }
            return current;
        }

        /// <summary>
        /// Tune modules and calculate conversion frequencies, set IF frequency
        /// </summary>
        /// <param name="ftune"></param>
        public bool SetModuleFrequencies(double ftune)
        {
            // ftune is overwritten with each module's output at the end of the loop, so each
            // module is tuned at the previous module's output frequency. Example: a converter with
            // a 10.7 MHz IF followed by an amplifier tunes the amplifier at 10.7 MHz.
            foreach (ModuleClass mod in ModuleListBox.Items)
            {
                // fin is recorded before Tune runs.
                mod.fin = ftune;
                mod.Tune(ftune);
                if (mod.Converter)
                {
                    if (mod.ConvType == ModConvType.SingleFreq)
                    {
                        // The first module whose range does not contain its input frequency stops
                        // the walk and returns false. Modules after it keep the frequencies from
                        // the previous tuning.
                        if (ftune < mod.RF_Min || ftune > mod.RF_Max)
                        {
                            MessageBox.Show("Frequencies do not Align: " + mod.ToString(), "Tuning Error");
                            return false;
                        }
                        // High-side: flo = f + IF; low-side: flo = |f - IF|. Example: an input of
                        // 100 MHz and an IF of 10.7 MHz give 110.7 MHz or 89.3 MHz, and the output
                        // is the nominal IF in both cases.
                        if (mod.LOSide == ModInjSide.High)  
                            mod.flo = ftune + (double) mod.IF_Freq;
                        else
                            mod.flo = Math.Abs(ftune - (double)mod.IF_Freq);
                        mod.fout = (double)mod.IF_Freq;
                    }
                    else if (mod.ConvType == ModConvType.Fixed_IF)
                    {
                        // Fixed_IF sets the LO from a grid point ftmp instead of the exact input
                        // frequency. The output therefore moves away from the nominal IF by the
                        // distance between the input and the grid point.
                        double ftmp;
                        double increment = 0;
                        double decrement = 0;

                        if (ftune < mod.RF_Min || ftune > mod.RF_Max)
                        {
                            MessageBox.Show("Input frequency outside tuning range: " + mod.ToString(), "Tuning Error");
                            return false;
                        }

                        // With no step size the LO follows the input exactly, so ftmp equals
                        // ftune. The fout set here is then replaced by the LO-side calculation
                        // below.
                        if (mod.Step_Size == null)
                        {
                            ftmp = ftune;
                            mod.fout = (double)mod.IF_Freq;
                        }
                        else
                        {
                            increment = (double)mod.Step_Size;
                            // Counts the whole steps between RF_Min and the input. Example: RF_Min
                            // 100 MHz, step 1 MHz, input 103.4 MHz gives floor(3.4) = 3.
                            decrement = System.Math.Floor((ftune - (double)mod.RF_Min) / increment);
                            // When the next module is tunable, the grid point is the middle of the
                            // step, otherwise its start. In the example this gives 103.5 MHz or
                            // 103 MHz.
                            if (GetNext(mod) != null && GetNext(mod).tunable()) ftmp = (double)mod.RF_Min + (decrement + 0.5) * increment;
                            else ftmp = (double)mod.RF_Min + decrement * increment;
                        }
                        
                        // High-side example: ftmp 103 MHz and IF 10.7 MHz give flo 113.7 MHz. With
                        // an input of 103.4 MHz the output is 113.7 - 103.4 = 10.3 MHz.
                        if (mod.LOSide == ModInjSide.High)
                        {
                            mod.flo = ftmp + (double)mod.IF_Freq;
                            mod.fout = mod.flo - ftune;
                        }
                        else
                        {
                            // Low-side example: ftmp 103 MHz and IF 10.7 MHz give flo 92.3 MHz.
                            // With an input of 103.4 MHz, which is above the IF, the output is
                            // 103.4 - 92.3 = 11.1 MHz.
                            mod.flo = Math.Abs(ftmp - (double)mod.IF_Freq);
                            if ((double)mod.IF_Freq < ftune) mod.fout = ftune - mod.flo;
                            else mod.fout = ftune + mod.flo;
                        }
                   }
                   else if (mod.ConvType == ModConvType.Fixed_LO)
                   {
                       // Same range check as Fixed_IF; the LO is then fixed at the centre of the
                       // RF range.
                       if (ftune < mod.RF_Min || ftune > mod.RF_Max)
                       {
                           MessageBox.Show("Input frequency outside tuning range: " + mod.ToString(), "Tuning Error");
                           return false;
                       }
                       // Example: an RF range of 90 to 110 MHz gives ftmp 100 MHz. High-side with
                       // a 10 MHz IF gives flo 110 MHz, so an input of 95 MHz comes out at 15 MHz.
                       double ftmp = ((double)mod.RF_Min + (double)mod.RF_Max) / 2;
                       if (mod.LOSide == ModInjSide.High)
                       {
                           mod.flo = ftmp + (double)mod.IF_Freq;
                           mod.fout = mod.flo - ftune;
                       }
                       else
                       {
                           mod.flo = Math.Abs(ftmp - (double)mod.IF_Freq);
                           if ((double)mod.IF_Freq < ftune) mod.fout = ftune - mod.flo;
                           else mod.fout = ftune + mod.flo;
                       }
                   }
                }
                else  mod.fout = ftune;

                // Non-converters leave the frequency unchanged (fout = input), so the next module
                // sees the same frequency.
                ftune = mod.fout;
            }
            // Reached only when every module is in range, so all fin, flo and fout values are
            // current.
            return true;
        }

        /// <summary>
        /// check impedance match of all modules
        /// </summary>
        public bool CheckMatch()
        {
            // Builds the blocks without tuning first, so it uses the frequencies from the last
            // tuning.
            List<BlockData> TheBlockList = new List<BlockData>();
            List<ImageData> ImageList = new List<ImageData>();

            int i = ModuleListBox.Items.Count;
            for (; i > 0; i--)
            {
                ModuleClass TheModule = (ModuleClass)ModuleListBox.Items[i - 1];
                TheModule.InsertBlocks(TheBlockList, ref ImageList);
            }
            // Walks adjacent pairs of blocks: each block's Zin must exactly equal the Zload of the
            // block before it. Example: 50 against 50 passes, while 50 against 75 stops with a
            // message naming both blocks.
            double z = TheBlockList[0].Zload;
            for (i = 1; i < TheBlockList.Count; i++)
            {
                if (z != TheBlockList[i].Zin)
                {
                    MessageBox.Show("Load Impedance Error: \n" + TheBlockList[i - 1].name + " to " + TheBlockList[i].name, "Element Interface Error");
                    return false;
                }
                z = TheBlockList[i].Zload;
            }
            // The last block's Zload must equal the demodulator's input impedance.
            if (TheBlockList[TheBlockList.Count - 1].Zload != MainForm.TheDemodulator.InputZ)
            {
                MessageBox.Show("Detector Impedance does not match final block.", "Detector Error");
                return false;
            }
            return true;
        }


        /// <summary>
        /// Returns true if any module is of AGC type
        /// </summary>
        /// <returns></returns>
        public bool AGCable()
        {
            // Returns true as soon as one module reports AGC capability; an empty list returns
            // false.
            foreach (ModuleClass mod in ModuleListBox.Items)
            {
                if (mod.AGCable()) return true;
            }

            return false;
        }

        /// <summary>
        /// Find AGC voltage for constant output power
        /// </summary>
        /// <param name="pin"></param>
        /// <returns></returns>
        public double? setAGC(double pin)
        {
            // In MGC mode no search is done and null is returned, with no state changed.
            if (MainForm.TheControlPanel.AGCMode == RXControlForm.mode.MGC) return null;
            // The signal level is saved and put back before returning.
            double oldPower = MainForm.TheSignal.level;
            double mod;
            double pout = 0;
            double startV;
            double height;
            double vout;
            // For AM, a margin in dB is added to the input power: 20·sqrt(attack/decay)·log10(1 +
            // %mod/100). Example: a time-constant ratio of 0.01 and 100 % modulation give
            // 20·0.1·0.301 ≈ 0.60 dB. Other modulation types add 0.
            if (MainForm.TheSignal.ModulationType == InputSignalForm.modtype.AM)
                mod = 20 * Math.Sqrt(MainForm.TheAGCDetector.attackTC / MainForm.TheAGCDetector.decayTC) * Math.Log10(1 + MainForm.TheSignal.PercentMod / 100);
            else
                mod = 0;
            pin = pin + mod;

            // Bisection setup: the step starts at a quarter of the control range and the first
            // trial is the midpoint. Example: 0 to 4 V gives a 1 V step and a first trial at 2 V.
            height = (MainForm.TheControlPanel.maxControlV - MainForm.TheControlPanel.minControlV) / 4;
            startV = MainForm.TheControlPanel.minControlV + 2 * height;
            int i;
            // Thirty trials, each halving the step, shrink the step to about range·2^-32.
            for (i = 0; i < 30; i++)
            {
                MainForm.TheControlPanel.mancontrolV = startV;
                // The power is propagated through each module's Pout in list order at the trial
                // control voltage, and the final value is taken as the output power in dBm.
                double? bm = pin;
                foreach (ModuleClass m in ModuleListBox.Items)
                {
                    bm = m.Pout((double)bm);
                }
                pout = (double) bm;
                // Converts the output power to a voltage across the demodulator's input impedance.
                vout = MyMath.MyMathClass.dBmToVolts(pout, MainForm.TheDemodulator.InputZ);
                // With an RC detector, the detector voltage from CalcVagc (stored in pout) is
                // compared with the trial voltage. Otherwise the output voltage is compared with
                // the detector's nominal input. In both cases a high result moves the next trial
                // up by the current step and a low result moves it down.
                if (MainForm.TheAGCDetector.FilterType == AGCDetectorForm.filtertype.RC)
                {
                    pout = MainForm.TheAGCDetector.CalcVagc(vout);
                    if (pout > startV) startV = startV + height;
                    else startV = startV - height;
                }
                else
                {
                    if (vout > MainForm.TheAGCDetector.nominalVin) startV = startV + height;
                    else startV = startV - height;
                }
                // Halving the step after each move is what makes the search converge.
                height = height / 2;
            }
            MainForm.TheSignal.level = oldPower;
            // Returns the voltage after the last adjustment.
            return startV;
        }

        /// <summary>
        /// plot gain
        /// </summary>
        public void plotGain()
        {
            // Gain only varies with the control voltage when an AGC module exists, so the plot is
            // refused otherwise.
            if (!AGCable())
            {
                MessageBox.Show("No AGC Amplifiers", "Plot Error");
                return;
            }
            if (!SetModuleFrequencies(MainForm.TheControlPanel.ftune)) return;
            List<ImageData> ImageList;
            List<BlockData> TheBlockList;
            ModuleClass TheModule;
            double startX, endX;
            double height;
            // Saved because the sweep overwrites the shared control voltage; it is restored before
            // the dialog opens.
            double oldControlV = MainForm.TheControlPanel.mancontrolV;
            PlotList = new List<realPoint>();

            // 200 steps across the control range. The +0.5 step in the loop limit keeps the last
            // value despite rounding. Example: 0 to 5 V gives a 0.025 V step and 201 points, 0 V
            // and 5 V included.
            height = (MainForm.TheControlPanel.maxControlV - MainForm.TheControlPanel.minControlV) / 200;
            for (double rs = MainForm.TheControlPanel.minControlV; rs < MainForm.TheControlPanel.maxControlV + 0.5 * height; rs += height)
            {
                ImageList = new List<ImageData>();
                TheBlockList = new List<BlockData>();
                // Setting the shared voltage before building the blocks makes the new blocks
                // reflect this sweep point. The lists are recreated at every point so that no
                // blocks carry over.
                MainForm.TheControlPanel.mancontrolV = rs;
                for (int i = ModuleListBox.Items.Count; i > 0; i--)
                {
                    TheModule = (ModuleClass)ModuleListBox.Items[i - 1];
                    TheModule.InsertBlocks(TheBlockList, ref ImageList);
                }
                BlockClass.Cascade(TheBlockList, BlockData.CascadeType.simple);
                // After cascading, the last block's gain_ratio is taken as the receiver's overall
                // gain and converted to dB.
                PlotList.Add(new realPoint(rs, MyMath.MyMathClass.dB(TheBlockList[TheBlockList.Count - 1].gain_ratio)));
            }
            startX = PlotList[0].x;
            endX = PlotList[PlotList.Count - 1].x;


            // The plot reads its curve through InterpolateY, which uses the PlotList just filled.
            PlotForm thePlot = new PlotForm(InterpolateY, startX, endX);
            thePlot.SetX(startX, endX, startX, endX, "Voltage:", "V", false);
            thePlot.SetY(null, null, -200, 200, "Gain:", "dB", false);
            // Restored before ShowDialog, so the shared control voltage is back to normal while
            // the plot is open.
            MainForm.TheControlPanel.mancontrolV = oldControlV;
            thePlot.Text = MainForm.TheModuleListForm.name + " Gain vs. AGC Voltage";
            thePlot.ShowDialog();
            thePlot.Dispose();
        }

        /// <summary>
        /// plot noise figure
        /// </summary>
        public void plotNF()
        {
            // Same sweep as plotGain, but it plots the last block's NF_ratio in dB.
            if (!AGCable())
            {
                MessageBox.Show("No AGC Amplifiers", "Plot Error");
                return;
            }
            if (!SetModuleFrequencies(MainForm.TheControlPanel.ftune)) return;
            List<ImageData> ImageList;
            List<BlockData> TheBlockList;
            ModuleClass TheModule;
            double startX, endX;
            double height;
            double oldControlV = MainForm.TheControlPanel.mancontrolV;
            PlotList = new List<realPoint>();

            // 200 steps with the same half-step margin as plotGain, giving 201 points.
            height = (MainForm.TheControlPanel.maxControlV - MainForm.TheControlPanel.minControlV) / 200;
            for (double rs = MainForm.TheControlPanel.minControlV; rs < MainForm.TheControlPanel.maxControlV + 0.5 * height; rs += height)
            {
                ImageList = new List<ImageData>();
                TheBlockList = new List<BlockData>();
                MainForm.TheControlPanel.mancontrolV = rs;
                for (int i = ModuleListBox.Items.Count; i > 0; i--)
                {
                    TheModule = (ModuleClass)ModuleListBox.Items[i - 1];
                    TheModule.InsertBlocks(TheBlockList, ref ImageList);
                }
                BlockClass.Cascade(TheBlockList, BlockData.CascadeType.simple);
                // The overall noise figure is read from the last block after cascading.
                PlotList.Add(new realPoint(rs, MyMath.MyMathClass.dB(TheBlockList[TheBlockList.Count - 1].NF_ratio)));
            }
            startX = PlotList[0].x;
            endX = PlotList[PlotList.Count - 1].x;


            PlotForm thePlot = new PlotForm(InterpolateY, startX, endX);
            thePlot.SetX(startX, endX, startX, endX, "Voltage:", "V", false);
            thePlot.SetY(null, null, -200, 200, "Noise Figure:", "dB", false);
            MainForm.TheControlPanel.mancontrolV = oldControlV;
            thePlot.Text = MainForm.TheModuleListForm.name + " Noise Figure vs. AGC Voltage";
            thePlot.ShowDialog();
            thePlot.Dispose();
        }

        /// <summary>
        /// Plot IP2
        /// </summary>
        public void plotIP2()
        {
            // Same sweep as plotGain, but it plots the cascaded IP2.
            if (!AGCable())
            {
                MessageBox.Show("No AGC Amplifiers", "Plot Error");
                return;
            }
            if (!SetModuleFrequencies(MainForm.TheControlPanel.ftune)) return;
            List<ImageData> ImageList;
            List<BlockData> TheBlockList;
            ModuleClass TheModule;
            double startX, endX;
            double height;
            double oldControlV = MainForm.TheControlPanel.mancontrolV;
            PlotList = new List<realPoint>();

            height = (MainForm.TheControlPanel.maxControlV - MainForm.TheControlPanel.minControlV) / 200;
            for (double rs = MainForm.TheControlPanel.minControlV; rs < MainForm.TheControlPanel.maxControlV + 0.5 * height; rs += height)
            {
                ImageList = new List<ImageData>();
                TheBlockList = new List<BlockData>();
                MainForm.TheControlPanel.mancontrolV = rs;
                for (int i = ModuleListBox.Items.Count; i > 0; i--)
                {
                    TheModule = (ModuleClass)ModuleListBox.Items[i - 1];
                    TheModule.InsertBlocks(TheBlockList, ref ImageList);
                }
                // Before cascading, every AGC amplifier block must define IP2; the block type is
                // matched by its class name. On a missing value the shared voltage is restored
                // before returning, because the sweep has already changed it.
                for (int i = 0; i < TheBlockList.Count; i++)
                    if (TheBlockList[i].TheBlock.GetType().Name == "AGCAmpClass" && 
                        TheBlockList[i].IP2_ratio == null)
                    {
                        MessageBox.Show("Undefined Second Order Intercept\n" + TheBlockList[i].TheBlock.Name, "AGC Amp Error");
                        MainForm.TheControlPanel.mancontrolV = oldControlV;
                        return;
                    }
                BlockClass.Cascade(TheBlockList, BlockData.CascadeType.simple);
                // The null check above covers the AGC amplifier blocks only, and the cascaded
                // value of the last block is read as a non-null double.
                PlotList.Add(new realPoint(rs, MyMath.MyMathClass.dB((double)TheBlockList[TheBlockList.Count - 1].IP2_ratio)));
            }
            startX = PlotList[0].x;
            endX = PlotList[PlotList.Count - 1].x;


            PlotForm thePlot = new PlotForm(InterpolateY, startX, endX);
            thePlot.SetX(startX, endX, startX, endX, "Voltage:", "V", false);
            thePlot.SetY(null, null, -200, 200, "IP2:", "dBm", false);
            MainForm.TheControlPanel.mancontrolV = oldControlV;
            thePlot.Text = MainForm.TheModuleListForm.name + " Second Order Intercept vs. AGC Voltage";
            thePlot.ShowDialog();
            thePlot.Dispose();
        }

        /// <summary>
        /// Plot IP3
        /// </summary>
        public void plotIP3()
        {
            // Same sweep as plotIP2, checking and plotting IP3 instead.
            if (!AGCable())
            {
                MessageBox.Show("No AGC Amplifiers", "Plot Error");
                return;
            }
            if (!SetModuleFrequencies(MainForm.TheControlPanel.ftune)) return;
            List<ImageData> ImageList;
            List<BlockData> TheBlockList;
            ModuleClass TheModule;
            double startX, endX;
            double height;
            double oldControlV = MainForm.TheControlPanel.mancontrolV;
            PlotList = new List<realPoint>();

            height = (MainForm.TheControlPanel.maxControlV - MainForm.TheControlPanel.minControlV) / 200;
            for (double rs = MainForm.TheControlPanel.minControlV; rs < MainForm.TheControlPanel.maxControlV + 0.5 * height; rs += height)
            {
                ImageList = new List<ImageData>();
                TheBlockList = new List<BlockData>();
                MainForm.TheControlPanel.mancontrolV = rs;
                for (int i = ModuleListBox.Items.Count; i > 0; i--)
                {
                    TheModule = (ModuleClass)ModuleListBox.Items[i - 1];
                    TheModule.InsertBlocks(TheBlockList, ref ImageList);
                }
                // AGC amplifier blocks without IP3 stop the sweep, and the control voltage is
                // restored first.
                for (int i = 0; i < TheBlockList.Count; i++)
                    if (TheBlockList[i].TheBlock.GetType().Name == "AGCAmpClass" && 
                        TheBlockList[i].IP3_ratio == null)
                    {
                        MessageBox.Show("Undefined Third Order Intercept\n" + TheBlockList[i].TheBlock.Name, "AGC Amp Error");
                        MainForm.TheControlPanel.mancontrolV = oldControlV;
                        return;
                    }
                BlockClass.Cascade(TheBlockList, BlockData.CascadeType.simple);
                PlotList.Add(new realPoint(rs, MyMath.MyMathClass.dB((double)TheBlockList[TheBlockList.Count - 1].IP3_ratio)));
            }
            startX = PlotList[0].x;
            endX = PlotList[PlotList.Count - 1].x;


            PlotForm thePlot = new PlotForm(InterpolateY, startX, endX);
            thePlot.SetX(startX, endX, startX, endX, "Voltage:", "V", false);
            thePlot.SetY(null, null, -200, 200, "IP3:", "dBm", false);
            MainForm.TheControlPanel.mancontrolV = oldControlV;
            thePlot.Text = MainForm.TheModuleListForm.name + " Third Order Intercept vs. AGC Voltage";
            thePlot.ShowDialog();
            thePlot.Dispose();
        }

        /// <summary>
        /// Plot Compression
        /// </summary>
        public void plotCompression()
        {
            // Same sweep as plotIP2, checking and plotting the 1 dB compression point.
            if (!AGCable())
            {
                MessageBox.Show("No AGC Amplifiers", "Plot Error");
                return;
            }
            if (!SetModuleFrequencies(MainForm.TheControlPanel.ftune)) return;
            List<ImageData> ImageList;
            List<BlockData> TheBlockList;
            ModuleClass TheModule;
            double startX, endX;
            double height;
            double oldControlV = MainForm.TheControlPanel.mancontrolV;
            PlotList = new List<realPoint>();

            height = (MainForm.TheControlPanel.maxControlV - MainForm.TheControlPanel.minControlV) / 200;
            for (double rs = MainForm.TheControlPanel.minControlV; rs < MainForm.TheControlPanel.maxControlV + 0.5 * height; rs += height)
            {
                ImageList = new List<ImageData>();
                TheBlockList = new List<BlockData>();
                MainForm.TheControlPanel.mancontrolV = rs;
                for (int i = ModuleListBox.Items.Count; i > 0; i--)
                {
                    TheModule = (ModuleClass)ModuleListBox.Items[i - 1];
                    TheModule.InsertBlocks(TheBlockList, ref ImageList);
                }
                // AGC amplifier blocks without a compression point stop the sweep, and the control
                // voltage is restored first.
                for (int i = 0; i < TheBlockList.Count; i++)
                    if (TheBlockList[i].TheBlock.GetType().Name == "AGCAmpClass" && 
                        TheBlockList[i].comp_ratio == null)
                    {
                        MessageBox.Show("Undefined 1 dB Compression\n" + TheBlockList[i].TheBlock.Name, "AGC Amp Error");
                        MainForm.TheControlPanel.mancontrolV = oldControlV;
                        return;
                    }
                BlockClass.Cascade(TheBlockList, BlockData.CascadeType.simple);
                PlotList.Add(new realPoint(rs, MyMath.MyMathClass.dB((double)TheBlockList[TheBlockList.Count - 1].comp_ratio)));
            }
            startX = PlotList[0].x;
            endX = PlotList[PlotList.Count - 1].x;


            PlotForm thePlot = new PlotForm(InterpolateY, startX, endX);
            thePlot.SetX(startX, endX, startX, endX, "Voltage:", "V", false);
            thePlot.SetY(null, null, -200, 200, "1 dB Comp:", "dBm", false);
            MainForm.TheControlPanel.mancontrolV = oldControlV;
            thePlot.Text = MainForm.TheModuleListForm.name + " 1.0 dB Compression point vs. AGC Voltage";
            thePlot.ShowDialog();
            thePlot.Dispose();
        }
        /// <summary>
        /// Shows a single leakage figure with its frequency. The title is set twice, and the second
        /// assignment, which includes the receiver name, is the one that shows.
        /// </summary>
        private void displayLeakage(double ftune, double leakage)
        {
            GenericListForm theForm = new GenericListForm();
            theForm.Text = "LO Leakage";
            theForm.AddTab(80);
            theForm.AddTab(140);
            theForm.AddTab(160);
            theForm.Insert(NameEditBox.Text + "\t\t\t" + System.DateTime.Now);
            theForm.Insert("");
            // The leakage is shown with one decimal in engineering notation and the frequency with
            // five.
            theForm.Insert("Leakage\t" + FPConv.Eng(leakage, 1) + "dBm at " + FPConv.Eng(ftune, 5) + "Hz");
            theForm.Text = MainForm.TheModuleListForm.name + " LO Leakage";
            theForm.Show();
        }
        /// <summary>
        /// Display L0 leakage
        /// </summary>
        public void DisplayLOLeakage()
        {
            ModuleClass TheModule = null;
            ListBox theBox = MainForm.TheModuleListForm.GetListBox();

            if (theBox.Items.Count == 0)
            {
                MessageBox.Show("No Modules Defined");
                return;
            }
            // Modules are scanned in list order up to the first converter. A module defined by
            // parameters met before that converter aborts the display; modules after it are not
            // checked.
            foreach (ModuleClass mod in MainForm.TheModuleListForm.GetListBox().Items)
            {
                if (mod.ModuleDef == ModuleClass.ModDefinition.Parameters)
                {
                    MessageBox.Show("Modules must be defined by Elements");
                    return;
                }
                if (mod.Converter)
                {
                    TheModule = mod;
                    break;
                }
            }
            if (TheModule == null)
            {
                MessageBox.Show("No Conversion");
                return;
            }
            // Tuning at the control panel frequency sets the converter's flo before the leakage is
            // calculated.
            if (!SetModuleFrequencies(MainForm.TheControlPanel.ftune)) return;

            double ftune;
            double? leakage;

            // A SingleFreq converter gives one leakage value at the current tuning; the other
            // converter types give a sweep across the RF range.
            if (TheModule.ConvType == ModConvType.SingleFreq)
            {
                ftune = MainForm.TheControlPanel.ftune;
                // The LO level as reduced by the converter's own elements; null means a message
                // has already been shown.
                leakage = calcLeakage(TheModule);
                if (leakage == null) return;
                // For a converter that is not the first module, the reverse path of every element
                // in every module before it is added, each at the LO frequency.
                if (TheModule.prev() != null)
                {
                    foreach (ModuleClass mod in MainForm.TheModuleListForm.GetListBox().Items)
                    {
                        if (mod == TheModule) break;
                        foreach (ElemClass elem in mod.ElemList)
                        {
                            double? reverseIsolation = calcReverse(elem, TheModule.flo);
                            if (reverseIsolation == null)
                            {
                                MessageBox.Show(elem.ToString() + " Isolation not Defined");
                                return;
                            }
                            leakage = leakage + reverseIsolation;
                        }
                    }
                }
                // Shown at the LO frequency, not at the tuned frequency.
                displayLeakage(TheModule.flo, (double)leakage);
            }
            else
            {
                double increment;
                // The sweep step is the converter's step size, or 1/200 of its RF span when no
                // step size is set.
                if (TheModule.Step_Size == null) increment = (TheModule.MaxRF_Freq - TheModule.MinRF_Freq) / 200;
                else increment = (double)TheModule.Step_Size;

                PlotList = new List<realPoint>();

                // The upper bound is exclusive, so MaxRF_Freq itself is not a sweep point.
                for (double rs = TheModule.MinRF_Freq; rs < TheModule.MaxRF_Freq; rs += increment)
                {
                    // Pass 1 adds a second point at the end of the same LO step, offset by the
                    // global step size. Example: a 1 MHz step, a global step of 25 kHz and rs =
                    // 100 MHz give a second point at 100.975 MHz. Pass 1 is skipped when there is
                    // no step size or when the two steps are equal.
                    double savfs = rs;
                    for (int pass = 0; pass < 2; pass++)
                    {
                        if (pass == 1)
                        {
                            if (TheModule.Step_Size == null || MainForm.StepSize() == increment) break;
                            rs = rs + increment - (double)MainForm.StepSize();
                        }
                        // The whole chain is retuned at each sweep frequency, so the converter's
                        // flo follows rs.
                        if (!SetModuleFrequencies(rs))
                            return;
                        leakage = calcLeakage(TheModule);
                        if (leakage == null)
                            return;
                        if (TheModule.prev() != null)
                        {
                            foreach (ModuleClass mod in MainForm.TheModuleListForm.GetListBox().Items)
                            {
                                if (mod == TheModule)
                                    break;
                                foreach (ElemClass elem in mod.ElemList)
                                {
                                    double? reverseIsolation = calcReverse(elem, TheModule.flo);
                                    if (reverseIsolation == null)
                                    {
                                        MessageBox.Show(elem.ToString() + " Isolation not Defined");
                                        return;
                                    }
                                    leakage = leakage + reverseIsolation;
                                }
                            }
                        }
                        PlotList.Add(new realPoint(rs, (double)leakage));
                    }
                    // rs is reset to the start of the step so that the loop increment continues
                    // from the grid point and not from the pass-1 point.
                    rs = savfs;
                }
                double startX = PlotList[0].x;
                double endX = PlotList[PlotList.Count - 1].x;
                PlotForm thePlot = new PlotForm(InterpolateY, startX, endX);
                thePlot.SetX(startX, endX, startX, endX, "Tuned Freq:", "Hz", false);
                thePlot.SetY(null, null, -200, 200, "LO Leakage:", "dBm", false);
                // The aux function lets the plot show the LO frequency for a tuned frequency,
                // labelled LO Freq.
                thePlot.SetAuxFunction(TheModule.CalcLOFreq);
                thePlot.SetAuxString("LO Freq");
                thePlot.Text = MainForm.TheModuleListForm.name + " LO Leakage";
                thePlot.ShowDialog();
                thePlot.Dispose();
            }
        }
        /// <summary>
        /// Plot SNR
        /// </summary>
        public void PlotSNR()
        {
            PlotForm thePlot;
            double bandwidth;
            double ftune;
            double? SNR;
            double start;
            double stop;
            double pin;
            double increment;

            ModuleClass TheModule;
            ListBox theBox = MainForm.TheModuleListForm.GetListBox();
            if (theBox.Items.Count == 0)
            {
                MessageBox.Show("No Modules Defined");
                return;
            }
            // ftune is assigned inside the condition, so the bandwidth lookup below uses the same
            // frequency the chain was tuned at.
            if (!SetModuleFrequencies(ftune = MainForm.TheControlPanel.ftune)) return;
            // The narrowest module bandwidth is used. If no module limits it (infinity), the
            // demodulator's predetection bandwidth is used instead, and if that is also infinite
            // the plot is refused.
            bandwidth = receiverBandwidth(ftune);
            if (bandwidth == double.PositiveInfinity) bandwidth = MainForm.TheDemodulator.PredectBW;
            if (bandwidth == double.PositiveInfinity)
            {
                MessageBox.Show("Bandwidth not Defined");
                return;
            }
            // The demodulator decides whether this bandwidth suits the signal's modulation type.
            if (!MainForm.TheDemodulator.TheDemodulator.validMod(bandwidth, MainForm.TheSignal.ModulationType))
                return;
            PlotList = new List<realPoint>();

            start = MainForm.TheSignal.MinPower;
            stop = MainForm.TheSignal.MaxPower;
            // With AGC, the sweep runs over control voltage and each point's input power is
            // derived from it. Without AGC, input power is swept directly through one fixed block
            // cascade.
            if (AGCable())
            {
                List<ImageData> ImageList;
                List<BlockData> TheBlockList;

                double vStart = MainForm.TheControlPanel.minControlV;
                double vStop = MainForm.TheControlPanel.maxControlV;
                double oldControlV = MainForm.TheControlPanel.mancontrolV;
                increment = (vStop - vStart) / 200;

                for (double rs = vStart; rs < vStop + 0.5 * increment; rs += increment)
                {
                    ImageList = new List<ImageData>();
                    TheBlockList = new List<BlockData>();
                    MainForm.TheControlPanel.mancontrolV = rs;

                    for (int i = theBox.Items.Count; i > 0; i--)
                    {
                        TheModule = (ModuleClass)theBox.Items[i - 1];
                        TheModule.InsertBlocks(TheBlockList, ref ImageList);
                    }
                    BlockClass.Cascade(TheBlockList, BlockData.CascadeType.cumulative);
                    // The detector's input power for this control voltage minus the cascaded gain
                    // gives the receiver input power. Example: -10 dBm at the detector and 60 dB
                    // of gain give a pin of -70 dBm.
                    double vIn = MainForm.TheAGCDetector.inputPower(rs);
                    double gain = MyMath.MyMathClass.dB(TheBlockList[TheBlockList.Count - 1].gain_ratio);
                    double NF = MyMath.MyMathClass.dB(TheBlockList[TheBlockList.Count - 1].NF_ratio);
                    pin = vIn - gain;

                    SNR = MainForm.TheDemodulator.TheDemodulator.SNR(pin, gain, NF, bandwidth);
                    if (SNR != null)
                    {
                        // Points below MinPower are not plotted. The sweep ends at the first point
                        // above MaxPower, and that point is still added.
                        if (pin >= start) PlotList.Add(new realPoint(pin, (double)SNR));
                        if (pin > stop) break;   
                    }
                }
                // Restored after the sweep and before the point-count check, so the early return
                // below leaves the voltage as it was.
                MainForm.TheControlPanel.mancontrolV = oldControlV;
                if (PlotList.Count < 2)
                {
                    MessageBox.Show("Less than two valid points", "Calculation Error");
                    return;
                }
                // The x axis spans MinPower to MaxPower, and the drawn curve starts at the first
                // kept point.
                thePlot = new PlotForm(InterpolateY, start, stop);
                thePlot.setXPlotLimits(PlotList[0].x, stop);
                thePlot.SetX(start, stop, start, stop, "Pin:", "dBm", false);
                thePlot.SetY(null, null, -200, 200, "SNR:", "dB", false);
            }
            else
            {
                double plotStart;
                plotStart = start = MainForm.TheSignal.MinPower;
                stop = MainForm.TheSignal.MaxPower;
                increment = (stop - start) / 200;
                List<ImageData> ImageList = new List<ImageData>();
                List<BlockData> TheBlockList = new List<BlockData>();
                for (int i = theBox.Items.Count; i > 0; i--)
                {
                    TheModule = (ModuleClass)theBox.Items[i - 1];
                    TheModule.InsertBlocks(TheBlockList, ref ImageList);
                }
                // Without AGC the gain and noise figure do not change with input power, so the
                // cascade is built once.
                BlockClass.Cascade(TheBlockList, BlockData.CascadeType.cumulative);
                double NF = MyMath.MyMathClass.dB(TheBlockList[TheBlockList.Count - 1].NF_ratio);
                double gain = MyMath.MyMathClass.dB(TheBlockList[TheBlockList.Count - 1].gain_ratio);
                for (double rs = start; rs < stop + 0.5 * increment; rs += increment)
                {
                    SNR = MainForm.TheDemodulator.TheDemodulator.SNR(rs, gain, NF, bandwidth);
                    // Each null SNR moves the plot start up by one step. Example: three nulls at
                    // the start with a 0.5 dB step move the start from -120 to -118.5 dBm.
                    if (SNR == null) plotStart += increment;
                    else PlotList.Add(new realPoint(rs, (double)SNR));
                }
                if (PlotList.Count < 2)
                {
                    MessageBox.Show("Less than two valid points", "Calculation Error");
                    return;
                }
                thePlot = new PlotForm(InterpolateY, start, stop);
                thePlot.setXPlotLimits(plotStart, stop);
                thePlot.SetX(start, stop, start, stop, "Pin:", "dBm", false);
                thePlot.SetY(null, null, -200, 200, "SNR:", "dB", false);
            }
            thePlot.Text = MainForm.TheModuleListForm.name + " Signal to Noise Ratio vs. Input Power";
            thePlot.ShowDialog();
            thePlot.Dispose();
        }

        /// <summary>
        /// Plot BER
        /// </summary>
        public void PlotBER()
        {
            PlotForm thePlot;
            double bandwidth;
            double ftune;
            double? BER;
            double start;
            double stop;
            double pin;
            double increment;
            double plotLow;
            double plotHigh;
            ModuleClass TheModule;
            ListBox theBox = MainForm.TheModuleListForm.GetListBox();

            if (theBox.Items.Count == 0)
            {
                MessageBox.Show("No Modules Defined");
                return;
            }
            if (!SetModuleFrequencies(ftune = MainForm.TheControlPanel.ftune)) return;


            // Unlike PlotSNR, there is no fallback to the predetection bandwidth; an unlimited
            // bandwidth ends the plot.
            bandwidth = receiverBandwidth(ftune);
            if (bandwidth == double.PositiveInfinity)
            {
                MessageBox.Show("Bandwidth not Defined");
                return;
            }

            if (!MainForm.TheDemodulator.TheDemodulator.validMod(bandwidth, MainForm.TheSignal.ModulationType))
                return;
            PlotList = new List<realPoint>();

            double vStart,vStop;
            double limit;
            double pinNominal;
            start = MainForm.TheSignal.MinPower;
            stop = MainForm.TheSignal.MaxPower;
            if (AGCable())
            {
                // Stays at negative infinity unless a point below MinPower is met.
                plotLow = double.NegativeInfinity;
                plotHigh = stop;
                vStart = MainForm.TheControlPanel.minControlV;
                vStop = MainForm.TheControlPanel.maxControlV;
                double oldControlV = MainForm.TheControlPanel.mancontrolV;
                // 1000 steps, five times finer than the other sweeps.
                increment = (vStop - vStart) / 1000;
                for (double rs = vStart; rs < vStop + 0.5 * increment; rs += increment)
                {
                    List<ImageData> ImageList = new List<ImageData>();
                    List<BlockData> TheBlockList = new List<BlockData>();
                    MainForm.TheControlPanel.mancontrolV = rs;
                    for (int i = theBox.Items.Count; i > 0; i--)
                    {
                        TheModule = (ModuleClass)theBox.Items[i - 1];
                        TheModule.InsertBlocks(TheBlockList, ref ImageList);
                    }
                    BlockClass.Cascade(TheBlockList, BlockData.CascadeType.cumulative);
                    pinNominal = MainForm.TheDemodulator.NominalPin;
                    double gain = MyMath.MyMathClass.dB(TheBlockList[TheBlockList.Count - 1].gain_ratio);
                    double NF = MyMath.MyMathClass.dB(TheBlockList[TheBlockList.Count - 1].NF_ratio);
                    // The input power that would bring the demodulator's nominal level at this
                    // gain: nominal pin minus gain.
                    pin = pinNominal - gain;
                    BER = MainForm.TheDemodulator.TheDemodulator.BER(pin, gain, NF, bandwidth);
                    if (BER != null)
                    {
                        if (pin < start)
                        {
                            // While points fall below MinPower, each new one replaces the oldest
                            // list entry, so only the most recent point below MinPower is kept and
                            // plotLow follows it.
                            if (PlotList.Count != 0) PlotList.RemoveAt(0);
                            plotLow = pin;
                        }
                        PlotList.Add(new realPoint(pin, (double)BER));
                        // The sweep ends once the input passes MaxPower or the BER falls below
                        // 1e-30, and plotHigh records where it stopped.
                        limit = 1e-30;
                        if (pin > stop ||(double)BER < limit)
                        {
                            plotHigh = pin;
                            break;
                        }
                    }
                }
                MainForm.TheControlPanel.mancontrolV = oldControlV;
                if (PlotList.Count < 2)
                {
                    MessageBox.Show("Less than two valid points", "Calculation Error");
                    return;
                }
                thePlot = new PlotForm(InterpolateY,start, stop);
                thePlot.setXPlotLimits(plotLow, plotHigh);
                thePlot.SetX(start, plotHigh, start, stop, "Pin:", "dBm", false);
                // Logarithmic BER axis with a display range of 1e-10 to 1 and a limit range of
                // 1e-30 to 1, in scientific notation.
                thePlot.SetY(1e-10, 1, 1e-30, 1, "BER:", "", true);
                thePlot.setYDispFormat(PlotForm.NumEnum.Sci);
                thePlot.SetLogY();
            }
            else
            {
                plotLow = start = MainForm.TheSignal.MinPower;
                plotHigh = stop = MainForm.TheSignal.MaxPower;
                increment = (stop - start) / 1000;
                List<ImageData> ImageList = new List<ImageData>();
                List<BlockData> TheBlockList = new List<BlockData>();
                for (int i = theBox.Items.Count; i > 0; i--)
                {
                    TheModule = (ModuleClass)theBox.Items[i - 1];
                    TheModule.InsertBlocks(TheBlockList, ref ImageList);
                }
                BlockClass.Cascade(TheBlockList, BlockData.CascadeType.cumulative);
                double NF = MyMath.MyMathClass.dB(TheBlockList[TheBlockList.Count - 1].NF_ratio);
                double gain = MyMath.MyMathClass.dB(TheBlockList[TheBlockList.Count - 1].gain_ratio);
                for (double rs = start; rs < stop + 0.5 * increment; rs += increment)
                {
                    BER = MainForm.TheDemodulator.TheDemodulator.BER(rs, gain, NF, bandwidth);
                    // Each null BER moves plotLow up by one step, so the plot starts after the
                    // points that have no value.
                    if (BER == null) plotLow += increment;
                    else PlotList.Add(new realPoint(rs, (double)BER));

                    limit = 1e-30;
                    // A null BER compares as false here, so a missing value never ends the sweep
                    // early.
                    if (BER < limit)
                    {
                        plotHigh = rs;
                        break;
                    }
                }
                if (PlotList.Count < 2)
                {
                    MessageBox.Show("Less than two valid points", "Calculation Error");
                    return;
                }
                thePlot = new PlotForm(InterpolateY,start,stop);
                thePlot.setXPlotLimits(plotLow, plotHigh);
                thePlot.SetX(plotLow, plotHigh, start, stop, "Pin:", "dBm", false);
                thePlot.SetY(1e-10, 1, 1e-30, 1, "BER:", "", true);
                thePlot.setYDispFormat(PlotForm.NumEnum.Sci);
                thePlot.SetLogY();
            }
            thePlot.Text = MainForm.TheModuleListForm.name + " Bit Error Rate vs. Input Power";
            thePlot.ShowDialog();
            thePlot.Dispose();
        }

        /// <summary>
        /// Interpolate variable from data list
        /// </summary>
        /// <param name="xValue">Value of independent variable to interpolate</param>
        /// <returns></returns>
        public double InterpolateY(double xValue)
        {
            // Linear interpolation over PlotList, whose x values must be ascending; values outside
            // the list's range are clamped to the end points. Example: points (0,10), (1,20),
            // (2,40) and x = 1.5 give i = 1, WhereX = 0.5 and a result of 30.
            double WhereX;
            int i;
            int TheListSize;
            
            i = 0;
            TheListSize = PlotList.Count;
            if (xValue <= PlotList[0].x) return PlotList[0].y;
            if (xValue >= PlotList[TheListSize - 1].x) return PlotList[TheListSize - 1].y;
            // Finds the first segment whose right end is beyond x. The loop limit keeps i + 1
            // inside the list.
            for (i = 0; i < TheListSize - 2; i++)
                if (PlotList[i + 1].x > xValue) break;
            WhereX = (xValue - PlotList[i].x) / (PlotList[i + 1].x - PlotList[i].x);
            return PlotList[i].y + WhereX * (PlotList[i + 1].y - PlotList[i].y);
        }

        /// <summary>
        /// Return receiver bandwidth at this tune frequency
        /// </summary>
        /// <returns></returns>
        public double receiverBandwidth(double ftune)
        {
            // The minimum over all modules' bandwidths at this frequency. Example: 1 MHz, 200 kHz
            // and unlimited give 200 kHz. An empty list, or one where no module limits the
            // bandwidth, returns positive infinity.
            double receiverBW = Double.PositiveInfinity;
            foreach(ModuleClass TheModule in ModuleListBox.Items)
            {
                double TempBandwidth = TheModule.BW(ftune);
                if(TempBandwidth < receiverBW) receiverBW = TempBandwidth;
            }
            return receiverBW;
        }

        /// <summary>
        /// update menus
        /// </summary>
        private void UpdateMenus()
        {
             // BER is offered only for digital signals, SNR only for analog ones, and the AGC
             // attack item and the Plot submenu only when a module supports AGC.
             if (MainForm.TheSignal.isDigital()) bitErrorRateToolStripMenuItem.Enabled = true;
            else bitErrorRateToolStripMenuItem.Enabled = false;
            if (MainForm.TheSignal.isAnalog()) signalToNoiseToolStripMenuItem.Enabled = true;
            else signalToNoiseToolStripMenuItem.Enabled = false;
            if (MainForm.TheModuleListForm.AGCable())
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

        /// <summary>
        /// delete a module from a list
        /// </summary>
        private void DeleteModule()
        {
            // Used by both the Delete menu items and the Delete key; with nothing selected only a
            // message is shown.
            Object TheObject = ModuleListBox.SelectedItem;
            if (TheObject == null)
            {
                MessageBox.Show("No Module Selected", "Selection Error");
                return;
            }
            ModuleListBox.Items.Remove(TheObject);
            MainForm.Modified = true;
            // Retuning after the removal makes the module that followed the deleted one take its
            // input frequency from the new predecessor.
            SetModuleFrequencies(MainForm.TheControlPanel.ftune);
            MainForm.Modified = true;
        }

        /// <summary>
        /// Starts from the module's LO level and walks its elements in list order. Amplifiers
        /// subtract their reverse isolation, and other elements add their CW gain at the LO
        /// frequency. The first mixer subtracts its RF isolation and returns the result. Example:
        /// LO 7 dBm, an amplifier with 20 dB isolation, a filter at -1 dB and a mixer with 25 dB
        /// isolation give -39 dBm.
        /// </summary>
        private double? calcLeakage(ModuleClass TheModule)
        {
            double leakage;

            leakage = TheModule.LO_Level;
            foreach (ElemClass elem in TheModule.ElemList)
            {
                // Types are compared exactly, so a subclass of MixerClass, AmpClass or AGCAmpClass
                // is handled by the CW-gain branch.
                if (elem.GetType() == typeof(MixerClass))
                {
                    MixerClass mix = (MixerClass)elem;
                    if (mix.RFIsol == null)
                    {
                        MessageBox.Show(mix.Name + " does not define LO isolation.");
                        return null;
                    }
                    leakage = leakage - (double)mix.RFIsol;
                    return leakage;
                }
                if (elem.GetType() == typeof(AmpClass))
                {
                    AmpClass amp = (AmpClass)elem;
                    if (amp.Isolation == null)
                    {
                        MessageBox.Show(amp.Name + " does not define reverse isolation.");
                        return null;
                    }
                    leakage = leakage - (double)amp.Isolation;
                    continue;
                }
                if (elem.GetType() == typeof(AGCAmpClass))
                {
                    AGCAmpClass amp = (AGCAmpClass)elem;
                    if (amp.Isol == null)
                    {
                        MessageBox.Show(amp.Name + " does not define reverse isolation.");
                        return null;
                    }
                    leakage = leakage - (double)amp.Isol;
                    continue;
                }
                leakage = leakage + (double)elem.CW_Gain(TheModule.flo);
            }
            // Reached only when the module has no mixer; null is returned with no message.
            return null;
        }

        /// <summary>
        /// Gives the signed gain in dB for a signal passing backwards through one element: minus
        /// the reverse isolation for amplifiers (25 dB isolation gives -25) and the forward CW gain
        /// at freq for all other elements.
        /// </summary>
        private double? calcReverse(ElemClass TheElement, double freq)
        {
            if (TheElement.GetType() == typeof(AmpClass))
            {
                AmpClass amp = (AmpClass)TheElement;
                if (amp.Isolation == null)
                {
                    MessageBox.Show(amp.Name + " does not define reverse isolation.");
                    return null;
                }
                return -amp.Isolation;
            }
            if (TheElement.GetType() == typeof(AGCAmpClass))
            {
                AGCAmpClass amp = (AGCAmpClass)TheElement;
                if (amp.Isol == null)
                {
                    MessageBox.Show(amp.Name + " does not define reverse isolation.");
                    return null;
                }
                return -amp.Isol;
            }
            return (double)TheElement.CW_Gain(freq);
        }

        /// <summary>
        /// The work is done by TimeResponse.AGC_Attack; this form only starts it.
        /// </summary>
        public void PlotAGCResponse()
        {
            TimeResponse.AGC_Attack();
        }

    }
}
