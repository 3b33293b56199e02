/*
 * Asks the user for one number. The constructor sets up a single entry control with its caption,
 * precision, range, units and starting value. OK closes the dialog only when that entry passes its
 * checks, after which the caller reads value.
 */
using System;
using System.Windows.Forms;

namespace Receiver_Simulator
{
    /// <summary>
    /// Asks for a single value
    /// </summary>
    public partial class GetDataForm : Form
    {
        public double? value
        {
            get { return DataEdit.Value; }
        }

        public GetDataForm(string label, int decDigits, double min, double max, string units, double initial, string caption)
        {
            InitializeComponent();
            DataEdit.ControlName = label;
            DataEdit.dec_digits = decDigits;
            DataEdit.MinVal = min;
            DataEdit.MaxVal = max;
            DataEdit.UnitsString = units;
            DataEdit.Value = initial;
            Text = caption;
        }

        private void OKBtn_Click(object sender, EventArgs e)
        {
            if (DataEdit.IsValid(true))
                DialogResult = DialogResult.OK;
        }
    }
}
