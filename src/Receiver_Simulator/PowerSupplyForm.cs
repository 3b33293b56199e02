/*
 * Dialog that shows a supply's name, voltage and current and, in SaveData, writes any edited value
 * back into that same PSClass object; CurrentOnly disables the name and voltage boxes.
 */
using System.Windows.Forms;

namespace Receiver_Simulator
{
    public partial class PowerSupplyForm : Form
    {
        private PSClass TheSupply;

        public PowerSupplyForm(PSClass TheSupply)
        {
            InitializeComponent();

            NameEditBox.Text = TheSupply.Name;
            Voltage.Value = TheSupply.Voltage;
            Current.Value = TheSupply.Current;
            this.TheSupply = TheSupply;
        }

        /// <summary>
        /// Only the current may be changed (supply use of an element)
        /// </summary>
        public void CurrentOnly()
        {
            NameEditBox.Enabled = false;
            Voltage.Enabled = false;
        }

        public bool SaveData()
        {
            bool modified = false;
            // Each field is compared before it is written, so the result tells callers whether to
            // set MainForm.Modified.
            if (TheSupply.Name != NameEditBox.Text) { TheSupply.Name = NameEditBox.Text; modified = true; }
            if (TheSupply.Voltage != (double)Voltage.Value) { TheSupply.Voltage = (double)Voltage.Value; modified = true; }
            if (TheSupply.Current != Current.Value) { TheSupply.Current = Current.Value; modified = true; }
            return modified;
        }
    }
}
