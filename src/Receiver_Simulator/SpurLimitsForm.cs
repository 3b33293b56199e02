/*
 * Dialog that is loaded with the LO and RF harmonic orders and the spur search range, caps both
 * range boxes at freqLimit, and hands the edited values back through its getters once OK has
 * passed validation.
 */
using System;
using System.Windows.Forms;

namespace Receiver_Simulator
{
    /// <summary>
    /// Harmonic orders and frequency range of the single signal spurious search
    /// </summary>
    public partial class SpurLimitsForm : Form
    {
        public SpurLimitsForm(int loHarm, int rfHarm, double freqLimit, double spurMin, double spurMax)
        {
            InitializeComponent();
            LOHarmEdit.Value = loHarm;
            RFHarmEdit.Value = rfHarm;
            SpurMinEdit.MaxVal = SpurMaxEdit.MaxVal = freqLimit;
            SpurMinEdit.Value = spurMin;
            SpurMaxEdit.Value = spurMax;
        }

        public int getLOHarm()
        {
            return (int)LOHarmEdit.Value;
        }

        public int getRFHarm()
        {
            return (int)RFHarmEdit.Value;
        }

        public double getspurMin()
        {
            return (double)SpurMinEdit.Value;
        }

        public double getspurMax()
        {
            return (double)SpurMaxEdit.Value;
        }

        private void OKBtn_Click(object sender, EventArgs e)
        {
            // DialogResult is set, and so the dialog closes, only when all four boxes pass
            // IsValid; otherwise it stays open with nothing returned.
            if (LOHarmEdit.IsValid(true) && RFHarmEdit.IsValid(true) && SpurMinEdit.IsValid(true) && SpurMaxEdit.IsValid(true))
                DialogResult = DialogResult.OK;
        }
    }
}
