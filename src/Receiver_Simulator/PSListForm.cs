/*
 * Keeps the receiver's power supplies as PSClass objects directly in a list box, shown as the
 * tab-separated name, voltage and current text that PSClass.ToString gives. Lookups by index, by
 * object or by name and voltage return the list's own object, so an element or the baseband filter
 * can share one instance with the list. The add, edit and delete buttons go through
 * PowerSupplyForm or the element list and set MainForm.Modified on a change. Write stores the type
 * name, the count and each supply; Read checks that type name, then merges each supply by name and
 * voltage into what the list already holds.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Receiver_Simulator
{
    /// <summary>
    /// List of the receiver's power supplies
    /// </summary>
    public partial class PSListForm : Form
    {
        public PSListForm()
        {
            InitializeComponent();
            // The two tab stops added below only take effect once custom offsets are switched on.
            PSListBox.UseCustomTabOffsets = true;
            PSListBox.CustomTabOffsets.Add(100);                                    // Voltage Tab
            PSListBox.CustomTabOffsets.Add(160);                                    // Current Tab
        }

        public PSClass GetSupply()
        {
            // Gives null when nothing is selected; the button handlers check for that before using
            // the result.
            return (PSClass)PSListBox.SelectedItem;
        }

        public PSClass GetSupply(int Index)
        {
            // An index outside the list gives null instead of throwing.
            if (Index < 0 || Index >= PSListBox.Items.Count) return null;
            return (PSClass)PSListBox.Items[Index];
        }

        /// <summary>
        /// The list's own supply object: the same one, or the one with the same name and voltage
        /// </summary>
        public PSClass GetSupply(PSClass Supply)
        {
            // PSClass does not override Equals, so Contains only finds this very object; a clone
            // with the same name and voltage falls through to the search by value.
            if (PSListBox.Items.Contains(Supply)) return Supply;
            return GetSupply(Supply.Name, Supply.Voltage);
        }

        public PSClass GetSupply(string Name, double Voltage)
        {
            // Voltage is compared exactly as a double, so 5.0 and 5.0000001 count as different
            // supplies; if two entries match, the first one is returned, and null comes back when
            // none does.
            foreach (PSClass Supply in PSListBox.Items)
                if (Supply.Name == Name && Supply.Voltage == Voltage) return Supply;
            return null;
        }

        public PSClass AddSupply(string Name, double Voltage)
        {
            // The current starts at 0.0 rather than null; Read overwrites it right after adding.
            PSClass NewSupply = new PSClass(Name, Voltage, 0.0);
            PSListBox.Items.Add(NewSupply);
            return NewSupply;
        }

        private void AddSupply_Click(object sender, EventArgs e)
        {
            // The dialog edits this new object directly, so it is added only when the dialog is
            // not cancelled; SaveData's result is not needed, since a new supply is always a
            // change.
            PSClass NewSupply = new PSClass("Supply", 5.0, 0.0);
            PowerSupplyForm TheForm = new PowerSupplyForm(NewSupply);
            if (TheForm.ShowDialog() != DialogResult.Cancel)
            {
                TheForm.SaveData();
                PSListBox.Items.Add(NewSupply);
                MainForm.Modified = true;
            }
            TheForm.Dispose();
        }

        private void EditSupply_Click(object sender, EventArgs e)
        {
            PSClass TheSupply = GetSupply();
            if (TheSupply == null)
            {
                MessageBox.Show("No Supply Selected", "Selection Error");
                return;
            }
            // The index is saved before editing, so the edited supply can be put back into the
            // same slot.
            int index = PSListBox.SelectedIndex;
            if (TheSupply.Edit(false)) MainForm.Modified = true;            // edited in place: elements hold this object
            PSListBox.Items.RemoveAt(index);                                // refresh display
            PSListBox.Items.Insert(index, TheSupply);
            // Removing the item clears the selection, so it is selected again here.
            PSListBox.SelectedIndex = index;
        }

        private void DeleteSupply_Click(object sender, EventArgs e)
        {
            PSClass TheSupply = GetSupply();
            if (TheSupply == null)
            {
                MessageBox.Show("No Supply Selected", "Selection Error");
                return;
            }
            // The supply counts as used if the baseband filter or any element holds it; |= keeps a
            // true found earlier.
            bool used = MainForm.TheDemodulator.BasebandFilter.ContainsSupply(TheSupply);
            foreach (ElemClass Elem in MainForm.TheElemList.GetListBox().Items)
                used |= Elem.ContainsSupply(TheSupply);
            if (used)
            {
                MessageBox.Show(TheSupply.Name + " is used by an element", "Delete Error");
                return;
            }
            PSListBox.Items.Remove(TheSupply);
            MainForm.Modified = true;
        }

        private void HelpBtn_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, Path.Combine(Application.StartupPath, "rcvrsim.chm"), "PowerSupplyDialog.htm");
        }

        public void Write(BinaryWriter TheFile)
        {
            // The type name goes first as a marker that Read checks before anything else.
            TheFile.Write(GetType().ToString());
            TheFile.Write(PSListBox.Items.Count);
            foreach (PSClass Supply in PSListBox.Items)
            {
                TheFile.Write(Supply.Name);
                TheFile.Write(Supply.Voltage);
                // A flag is written before the current, so a null current is written and read back
                // as null.
                TheFile.Write(Supply.Current != null);
                if (Supply.Current != null) TheFile.Write((double)Supply.Current);
            }
        }

        /// <summary>
        /// Read supplies, merging with any an element read earlier has added
        /// </summary>
        public bool Read(int FileVersion, BinaryReader TheFile)
        {
            // A wrong marker returns false without reading further; the string has already been
            // consumed from the stream.
            if (TheFile.ReadString() != GetType().ToString()) return false;
            int n = TheFile.ReadInt32();
            for (int i = 0; i < n; i++)
            {
                string Name = TheFile.ReadString();
                double Voltage = TheFile.ReadDouble();
                double? Current = null;
                if (TheFile.ReadBoolean()) Current = TheFile.ReadDouble();
                // A supply already in the list with the same name and voltage keeps its object and
                // only has its current replaced, even by null; for example, a 5 V "Supply" added
                // earlier with 0.0 A takes the 0.3 A read from the file.
                PSClass Supply = GetSupply(Name, Voltage);
                if (Supply == null) Supply = AddSupply(Name, Voltage);
                Supply.Current = Current;
            }
            return true;
        }
    }
}
