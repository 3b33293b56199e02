/*
 * Dialog for the first and last stage numbers, both capped at stageCount; the caller sets and
 * reads them through first and last, and OK closes it only when both boxes are valid and first
 * does not come after last.
 */
using System;
using System.Windows.Forms;

namespace Receiver_Simulator
{
    /// <summary>
    /// First and last stage (1 based) shown in the block and levels diagrams
    /// </summary>
    public partial class StageLimits : Form
    {
        public int first
        {
            get { return (int)FirstEdit.Value; }
            set { FirstEdit.Value = value; }
        }

        public int last
        {
            get { return (int)LastEdit.Value; }
            set { LastEdit.Value = value; }
        }

        public StageLimits(int stageCount)
        {
            InitializeComponent();
            FirstEdit.MaxVal = LastEdit.MaxVal = stageCount;
        }

        private void OKBtn_Click(object sender, EventArgs e)
        {
            if (!FirstEdit.IsValid(true) || !LastEdit.IsValid(true))
                return;
            // Equal values are accepted, so first = last = 3 shows the single stage 3.
            if (first > last)
                MessageBox.Show("The first stage can't come after the last stage.", "Invalid Entry");
            else
                DialogResult = DialogResult.OK;
        }
    }
}
