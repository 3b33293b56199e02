/*
 * Edits a plot's axis limits. Each Set_ call fills one of four numeric entry controls and gives it
 * a one-sided bound, and after OK the caller reads the four nullable properties. OK closes the
 * form only once every field passes its checks and each minimum is below its maximum.
 */
using System;
using System.Windows.Forms;
using NumericalControls;

namespace Plot_Form
{
    /// <summary>
    /// Axis limits of a plot; a blank Y limit means auto scale
    /// </summary>
    public partial class LimitsForm : Form
    {
        public double? xmin { get { return XminEdit.Value; } }
        public double? xmax { get { return XmaxEdit.Value; } }
        public double? ymin { get { return YminEdit.Value; } }
        public double? ymax { get { return YmaxEdit.Value; } }

        public LimitsForm()
        {
            InitializeComponent();
        }

        // limit is the lowest value allowed for a minimum, the highest for a maximum
        public void Set_Xmin(string label, double limit, int decDigits, string units, double? value)
        {
            SetEdit(XminEdit, label, decDigits, units, value);
            XminEdit.MinVal = limit;
        }

        public void Set_Xmax(string label, double limit, int decDigits, string units, double? value)
        {
            SetEdit(XmaxEdit, label, decDigits, units, value);
            XmaxEdit.MaxVal = limit;
        }

        public void Set_Ymin(string label, double limit, int decDigits, string units, double? value)
        {
            SetEdit(YminEdit, label, decDigits, units, value);
            YminEdit.MinVal = limit;
        }

        public void Set_Ymax(string label, double limit, int decDigits, string units, double? value)
        {
            SetEdit(YmaxEdit, label, decDigits, units, value);
            YmaxEdit.MaxVal = limit;
        }

        /// <summary>
        /// The bound each caller sets afterwards is only consulted by IsValid, so setting it after
        /// the value changes nothing shown.
        /// </summary>
        private static void SetEdit(FltEdit edit, string label, int decDigits, string units, double? value)
        {
            edit.ControlName = label;
            edit.dec_digits = decDigits;
            edit.UnitsString = units;
            edit.Value = value;
        }

        private void OKBtn_Click(object sender, EventArgs e)
        {
            // Short-circuits, so only the first invalid field shows its message and takes focus.
            if (!XminEdit.IsValid(true) || !XmaxEdit.IsValid(true) || !YminEdit.IsValid(true) || !YmaxEdit.IsValid(true))
                return;
            // Equal limits are refused as well; e.g. xmin 10 with xmax 10 shows the message and
            // leaves the dialog open.
            if (xmin >= xmax || ymin >= ymax)   // a blank (auto) Y limit is never compared
                MessageBox.Show("The minimum must be less than the maximum.", "Invalid Limits");
            else
                DialogResult = DialogResult.OK;
        }
    }
}
