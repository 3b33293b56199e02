/*
 * Manages the element library shown in a list box. Menu handlers create, edit and delete elements,
 * accessors look elements up by selection or index, and Write and Read move the whole list to and
 * from a binary file. Each list entry is the element object itself, so an edit made through it
 * reaches every holder of that reference.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Receiver_Simulator
{
    /// <summary>
    /// The element library: elements the modules are built from
    /// </summary>
    public partial class ElemListForm : Form
    {
        public ElemListForm()
        {
            InitializeComponent();
        }

        public ListBox GetListBox()
        {
            return ElemListBox;
        }

        public ElemClass GetElement()
        {
            // Null when nothing is selected; the Edit and Delete handlers check for that.
            return (ElemClass)ElemListBox.SelectedItem;
        }

        public ElemClass GetElement(int Index)
        {
            return (ElemClass)ElemListBox.Items[Index];
        }

        public int GetIndex(ElemClass TheElem)
        {
            return ElemListBox.Items.IndexOf(TheElem);
        }

        /// <summary>
        /// Create a new element of the kind picked in the Add menu; its constructor opens its editor
        /// </summary>
        private void AddElement_Click(object sender, EventArgs e)
        {
            bool fail;
            ElemClass NewElem;
            if (sender == ampToolStripMenuItem) NewElem = new AmpClass(out fail);
            else if (sender == agcAmpToolStripMenuItem) NewElem = new AGCAmpClass(out fail);
            else if (sender == attnToolStripMenuItem) NewElem = new AttnClass(out fail);
            else if (sender == mixerToolStripMenuItem) NewElem = new MixerClass(out fail);
            else if (sender == switchToolStripMenuItem) NewElem = new SwitchClass(out fail);
            else if (sender == xfrmToolStripMenuItem) NewElem = new XfrmClass(out fail);
            else if (sender == lpfToolStripMenuItem) NewElem = new LPFClass(out fail);
            else if (sender == hpfToolStripMenuItem) NewElem = new HPFClass(out fail);
            else if (sender == bpfToolStripMenuItem) NewElem = new BPFClass(out fail);
            else NewElem = new PresClass(out fail);
            // A cancelled editor leaves the list untouched; otherwise the new element is appended
            // and selected.
            if (fail) return;
            ElemListBox.Items.Add(NewElem);
            ElemListBox.SelectedItem = NewElem;
        }

        private void EditElement_Click(object sender, EventArgs e)
        {
            ElemClass TheElem = GetElement();
            if (TheElem == null)
            {
                MessageBox.Show("No Element Selected", "Selection Error");
                return;
            }
            int index = ElemListBox.SelectedIndex;
            TheElem.Edit();                                                 // modules share this object
            // Removing and reinserting the same object at the same index makes the list box redraw
            // that row, and reselecting the index keeps the selection in place.
            ElemListBox.Items.RemoveAt(index);                              // refresh display
            ElemListBox.Items.Insert(index, TheElem);
            ElemListBox.SelectedIndex = index;
        }

        private void DeleteElement_Click(object sender, EventArgs e)
        {
            ElemClass TheElem = GetElement();
            if (TheElem == null)
            {
                MessageBox.Show("No Element Selected", "Selection Error");
                return;
            }
            // An element for which InUse is true stays in the list, and the user is told why.
            if (TheElem.InUse())
            {
                MessageBox.Show(TheElem.Name + " is used by a module", "Delete Error");
                return;
            }
            ElemListBox.Items.Remove(TheElem);
            MainForm.Modified = true;
        }

        private void HelpBtn_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, Path.Combine(Application.StartupPath, "rcvrsim.chm"), "ElementsDialog.htm");
        }

        public void Write(BinaryWriter TheFile)
        {
            // The class name is a header that Read checks before it reads the count and the
            // elements.
            TheFile.Write(GetType().ToString());
            TheFile.Write(ElemListBox.Items.Count);
            foreach (ElemClass TheElem in ElemListBox.Items) TheElem.Write(TheFile);
        }

        /// <summary>
        /// Append the elements of a file; each starts with its type name (ElemClass.Write)
        /// </summary>
        public bool Read(int FileVersion, BinaryReader TheFile)
        {
            // Nothing is cleared first, so the elements read are appended after those already
            // listed. A wrong header fails before anything is added, but a later failure leaves
            // the elements read so far in the list.
            if (TheFile.ReadString() != GetType().ToString()) return false;
            int n = TheFile.ReadInt32();
            for (int i = 0; i < n; i++)
            {
                // The type name is resolved only within the assembly that defines ElemClass, and a
                // type not derived from ElemClass ends the read.
                Type ElemType = typeof(ElemClass).Assembly.GetType(TheFile.ReadString());
                if (ElemType == null || !ElemType.IsSubclassOf(typeof(ElemClass))) return false;
                // For HPFClass this runs the empty constructor, so no editor dialog opens while
                // reading.
                ElemClass TheElem = (ElemClass)Activator.CreateInstance(ElemType);
                TheElem.Read(FileVersion, TheFile);
                ElemListBox.Items.Add(TheElem);
            }
            return true;
        }
    }
}
