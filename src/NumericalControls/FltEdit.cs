using System;
using System.Globalization;
using System.Windows.Forms;
using Conversions;

namespace NumericalControls
{
    /// <summary>
    /// Numeric entry control: caption, value in engineering notation (SI prefixes) and units.
    /// Blank is an undefined value (UndefOK), "INF" an infinite one (InfOK).
    /// </summary>
    public partial class FltEdit : UserControl
    {
        private double? val;
        private int digits = 3;
        private bool refusing;  // a refused entry's message is on its way

        public double MinVal = double.MinValue;
        public double MaxVal = double.MaxValue;
        public bool CanGrow;    // decimals grow to keep what the user typed
        public bool InfOK;      // infinity allowed
        public bool UndefOK;    // blank (null) allowed

        public FltEdit()
        {
            InitializeComponent();
        }

        public string ControlName
        {
            get { return NameLabel.Text; }
            set { NameLabel.Text = value; }
        }

        public string UnitsString
        {
            get { return UnitsLabel.Text; }
            set { UnitsLabel.Text = value; }
        }

        // decimals shown in the mantissa
        public int dec_digits
        {
            get { return digits; }
            set { digits = value; ShowValue(); }
        }

        // the full value while the field is unchanged; what the user typed once it keeps the control's rules
        public double? Value
        {
            get
            {
                double? v;
                return ValueBox.Text != Format(val) && IsValid() && Parse(ValueBox.Text, out v) ? v : val;
            }
            set { val = value; ShowValue(); }
        }

        protected void ShowValue()
        {
            ValueBox.Text = Format(val);
        }

        protected virtual string Format(double? v)
        {
            if (v != null && double.IsInfinity((double)v))
                return v > 0 ? "INF" : "-INF";
            return FPConv.Eng(v, digits).Trim();
        }

        // text to value: a number with an optional SI prefix and the units; blank is null
        protected virtual bool Parse(string text, out double? v)
        {
            v = null;
            string s = text.Trim();
            if (UnitsString != "" && s.EndsWith(UnitsString))
                s = s.Substring(0, s.Length - UnitsString.Length).TrimEnd();
            if (s == "")
                return true;
            if (s.Equals("INF", StringComparison.OrdinalIgnoreCase) || s.Equals("Infinity", StringComparison.OrdinalIgnoreCase))
            {
                v = double.PositiveInfinity;
                return true;
            }
            double scale = 1.0;
            int i = Array.IndexOf(FPConv.ValidSuffix, s[s.Length - 1] == '\u00b5' ? 'u' : s[s.Length - 1]);
            if (i >= 0 && i != 6)
            {
                scale = Math.Pow(10.0, 3 * (i - 6));
                s = s.Substring(0, s.Length - 1);
            }
            double d;
            if (!double.TryParse(s, NumberStyles.Float, CultureInfo.CurrentCulture, out d))
                return false;
            v = d * scale;
            return true;
        }

        // checks the entry against the limits; with showMessage the user is told what is wrong
        public bool IsValid(bool showMessage = false)
        {
            double? v;
            string why = null;
            if (!Parse(ValueBox.Text, out v))
                why = " is not a number.";
            else if (v == null)
                why = UndefOK ? null : " must have a value.";
            else if (double.IsPositiveInfinity((double)v))
                why = InfOK ? null : " can't be infinite.";
            else if (v < MinVal || v > MaxVal)
                why = " must be between " + Format(MinVal) + " and " + Format(MaxVal) + " " + UnitsString + ".";
            if (why != null && showMessage)
            {
                refusing = false;   // this is the message; none comes after it
                MessageBox.Show(ControlName.TrimEnd(':', ' ') + why, "Invalid Entry");
                ValueBox.Focus();
            }
            return why == null;
        }

        // a valid entry is kept and shown in the control's own format; any other is refused and the last valid value shown
        protected override void OnLeave(EventArgs e)
        {
            double? v;
            if (ValueBox.Text == Format(val))
            {
                // unchanged: the full value stands
            }
            else if (!IsValid())
            {
                if (!refusing)
                    BeginInvoke((Action)(() => { if (refusing) IsValid(true); ShowValue(); refusing = false; }));
                refusing = true;
            }
            else if (Parse(ValueBox.Text, out v))
            {
                if (CanGrow && v != null)
                    while (digits < 9 && Parse(Format(v), out double? shown) && Math.Abs((double)(shown - v)) > 1e-12 * Math.Abs((double)v))
                        digits++;
                Value = v;
            }
            base.OnLeave(e);
        }
    }
}
