using System;
using System.Linq;
using System.Windows.Forms;

namespace Receiver_Simulator
{
    /// <summary>
    /// Read-only list of tab separated text lines
    /// </summary>
    public partial class GenericListForm : Form
    {
        public GenericListForm()
        {
            InitializeComponent();
        }

        // tab stops, given in ascending order
        public void AddTab(int pos)
        {
            TheListBox.UseCustomTabOffsets = true;
            if (Type.GetType("Mono.Runtime") != null)      // Mono takes each offset from the previous stop
                pos -= TheListBox.CustomTabOffsets.Cast<int>().Sum();
            TheListBox.CustomTabOffsets.Add(pos);
        }

        // append one line, "" gives a blank line
        public void Insert(string line)
        {
            TheListBox.Items.Add(line);
        }

        // form height that shows every line
        public int ListHeight()
        {
            return Height - TheListBox.ClientSize.Height + TheListBox.ItemHeight * TheListBox.Items.Count;
        }
    }
}
