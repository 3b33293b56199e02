/*
 * Provides the dialog that edits the fields every element shares. The constructor copies an
 * element into the controls, and the read-only properties report the control values. SaveData
 * writes those values back and reports whether anything changed. The supply list is edited through
 * a context menu, and the same modified flag is shared by all the handlers. SetAvParameters and
 * SetGp convert between voltage gain and power gain using the current impedances.
 */
using System;
using System.Windows.Forms;

using MyMath;
using NumericalControls;


namespace Receiver_Simulator  {
    public partial class ElemForm : Form {
        /// <summary>
        /// These read the live control values; SaveData and the gain helpers rely on them rather
        /// than on the element.
        /// </summary>
        public string name {
            get { return NameEditBox.Text; }
        }

        public string description {
            get { return DescEditBox.Text; }
        }

        public double zin {
            get { return (double) Zin.Value; }
        }

        public double  zload {
            get { return (double) Zload.Value; }
        }

        public double av {
            get { return (double) Av.Value; }
        }

        public double gp {
            get { return (double)Gp.Value; }
        }

        public bool diffOutput {
            get { return DiffBtn.Checked; }
        }


        /// <summary>
        /// Set by the supply handlers and by SaveData; no method here clears it, so after any
        /// change every later SaveData call returns true.
        /// </summary>
        protected bool modified = false;


        /// <summary>
        /// Leaves the designer defaults in place, for example 50 for both impedances.
        /// </summary>
        public ElemForm() {
            InitializeComponent();
        }


        public ElemForm(ElemClass TheData) {
            InitializeComponent();

            NameEditBox.Text = TheData.Name;
            DescEditBox.Text = TheData.Description;
            
            Zin.Value = TheData.Zin;
            Zload.Value = TheData.Zload;
            // Checking one radio button clears the other, so exactly one output mode is selected.
            if (TheData.diff) {
                DiffBtn.Checked = true;
            } else {
                SEBtn.Checked = true;
            }

            // Matches the tab-separated PSUse text: voltage column at 80, current column at 120.
            PSListBox.UseCustomTabOffsets = true;
            PSListBox.CustomTabOffsets.Add(80);                                     // Voltage Tab
            PSListBox.CustomTabOffsets.Add(120);                                    // Current Tab

            // The items are the element's own PSUse objects, so changing one in place also changes
            // the element's list.
            for (int i = 0; i < TheData.PSList.Count; i++) {
                ElemClass.PSUse Use = TheData.PSList[i];
                PSListBox.Items.Add(Use);
            }
        }


        /// <summary>
        /// Each scalar field is compared with exact equality and written back only when it differs.
        /// </summary>
        protected bool SaveData(ElemClass ElemData) {
            if (ElemData.Name != name) {
                modified = true;
                ElemData.Name = name;
            }
            if (ElemData.Description != description) {
                modified = true;
                ElemData.Description = description;
            }

            if (ElemData.diff != diffOutput) {
                modified = true;
                ElemData.diff = diffOutput;
            }

            if (ElemData.Zin != zin) {
                ElemData.Zin = zin;
                modified = true;
            }
            
            if (ElemData.Zload != zload) {
                ElemData.Zload = zload;
                modified = true;
            }

            
            // The supply list is always rebuilt from the list box in its sorted order; this alone
            // does not set modified.
            ElemData.PSList.Clear();
            for (int i = 0; i < PSListBox.Items.Count; i++) {
                ElemClass.PSUse Use = (ElemClass.PSUse) PSListBox.Items[i];
                ElemData.PSList.Add(Use);
            }

            return modified;
        }
        
        
        /// <summary>
        /// Keeps the window caption equal to the name being typed.
        /// </summary>
        private void NameEditBox_TextChanged(object sender, EventArgs e) {
            Text = name;
        }

        private void InsertSupply_Click(object sender, EventArgs e) {
            if (MainForm.ThePSList.ShowDialog() == DialogResult.Cancel) {        // If they canceled
                return;                                                             // return
            }
            PSClass NewSupply = MainForm.ThePSList.GetSupply();                  // get power supply
            if (NewSupply == null) {                                             // If no supply
                MessageBox.Show("No Supply Selected", "Selection Error");           // inform user
            } else if (ContainsSupply(NewSupply)) {                              // Else if supply already use
                MessageBox.Show("Supply Already Selected", "Selection Error");      // inform user
            } else {                                                                // Else
                // The copy is only for the dialog; the new use refers to the original supply
                // object, so list lookups by reference still match.
                PSClass TheSupply = NewSupply.Clone();                               // get copy to edit

                PowerSupplyForm TheForm = new PowerSupplyForm(TheSupply);           // create current only form
                TheForm.CurrentOnly();                                              // current only

                if (TheForm.ShowDialog() != DialogResult.Cancel) {                 // If value entered
                    double Current = (double) TheForm.Current.Value;                    // Get value
                    ElemClass.PSUse TheUse = new ElemClass.PSUse(NewSupply, Current); // Create element usage
                    PSListBox.Items.Add(TheUse);                                    // and add to the list
                    modified = true;                                                // note things changed
                }
                TheForm.Dispose();                                                  // release form

                // Runs after the dialog whether or not a current was entered, comparing the total
                // drawn from this supply across modules with the supply's rated current.
                if (MainForm.TheModuleListForm.GetSupplyCurrent(NewSupply) >        // If current exceeded
                    MainForm.ThePSList.GetSupply(NewSupply).Current) {      
                        MessageBox.Show(NewSupply.Name + " Current exceeded");          // warn
                }
            }
        }

        private void DeleteSupply_Click(object sender, EventArgs e) {
            object TheSupply = PSListBox.SelectedItem;                          // get supply 
            if (TheSupply == null) {                                            // if no supply selected
                MessageBox.Show("No Supply Select", "Selection Error");         // inform the user
            } else {
                PSListBox.Items.Remove(TheSupply);                              // remove supply
                modified = true;                                                // note things changed
            }
        }

        /// <summary>
        /// Edits a copy of the supply and copies back only the current, so other changes made to
        /// the copy are discarded.
        /// </summary>
        private void EditSupply_Click(object sender, EventArgs e) {
            ElemClass.PSUse Use = (ElemClass.PSUse) PSListBox.SelectedItem;     // Get currently selected supply use
            if (Use == null) {                                                  // If no supply
                MessageBox.Show("No Supply Selected", "Selection Error");       // inform user
            } else {                                                            // Else
                PSClass TheSupply = Use.Supply.Clone();                         // get copy to edit
                TheSupply.Current = Use.Current;                                // set current
                if (TheSupply.Edit(true)) {                                     // edit supply voltage and current. If they changed something
                    modified = true;                                            // note things changed
                }
                Use.Current = (double) TheSupply.Current;                       // save current
                // object not copied to list

                PSListBox.Items.Remove(Use);                                    // remove item from list (actually only moves for correct sorting)
                PSListBox.Items.Add(Use);                                       // put back in

                // Same overload check as in InsertSupply_Click, now for the edited supply.
                if (MainForm.TheModuleListForm.GetSupplyCurrent(Use.Supply) > 
                    MainForm.ThePSList.GetSupply(Use.Supply).Current) {           // If supply exceeded
                        MessageBox.Show(Use.Supply.Name + " Current exceeded");         // warn
                }
            }
        }

        /// <summary>
        /// Checks the list box rather than the element, so uses added but not yet saved count as
        /// present.
        /// </summary>
        public bool ContainsSupply(PSClass Supply) {
            foreach(ElemClass.PSUse TheUse in PSListBox.Items) {
                if(Supply == TheUse.Supply) {
                    return true;
                }
            }
            return false;
        }


        /// <summary>
        /// Av0 is the voltage gain that gives 0 dB power gain for these impedances. The Av limits
        /// follow from the Gp range. Example: zin 50, zload 200 gives Av0 2; Gp range ±100 gives Av
        /// limits 2e-5 to 2e5; gp 6 gives Av about 3.99.
        /// </summary>
        protected void SetAvParameters() {
            double Av0 = Math.Sqrt(zload / zin);                                                                                                                               // compute Av for 0 dB

            Av.MinVal = Av0 * Math.Pow(10, Gp.MinVal / 20);                                                                                                                    // compute lower limit
            Av.MaxVal = Av0 * Math.Pow(10, Gp.MaxVal / 20);                                                                                                                    // compute upper limit
            Av.Value = Av0 * Math.Pow(10, gp / 20);                                                                                                                            // compute value
        }

        /// <summary>
        /// Inverse of SetAvParameters: the power ratio is av²·zin/zload, clamped to the Gp range.
        /// Example: av 4, zin 50, zload 200 gives ratio 4, about 6 dB.
        /// </summary>
        protected void SetGp() {
            double NewGp = MyMathClass.dB(av * av * zin / zload);                    // Power gain = (1V^2 / Zload)/(1V^2 / Zin)

            if (NewGp < Gp.MinVal) {                                                // if Gp is too small
                NewGp = Gp.MinVal;                                                  // constrain to minimum value
            } else if (NewGp > Gp.MaxVal) {                                        // Else if Gp is too large
                NewGp = Gp.MaxVal;                                                  // constrain to maximum value
            }

            Gp.Value = NewGp;
        }
    }
}
