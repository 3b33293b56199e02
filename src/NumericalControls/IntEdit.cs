/*
 * Narrows the numeric entry control to whole numbers by swapping in its own Format and Parse,
 * which the base class's Value getter, validation and leave handling then use. The new Value,
 * MinVal and MaxVal properties convert between int and the double the base keeps.
 */
using System;
using System.Globalization;

namespace NumericalControls
{
    /// <summary>
    /// Integer entry control: a FltEdit that shows and takes whole numbers only.
    /// </summary>
    public class IntEdit : FltEdit
    {
        public IntEdit()
        {
            UnitsString = "";
            base.MinVal = int.MinValue;
            base.MaxVal = int.MaxValue;
        }

        public new int? Value
        {
            get { return (int?)base.Value; }
            set { base.Value = value; }
        }

        public new int MinVal
        {
            get { return (int)base.MinVal; }
            set { base.MinVal = value; }
        }

        public new int MaxVal
        {
            get { return (int)base.MaxVal; }
            set { base.MaxVal = value; }
        }

        protected override string Format(double? v)
        {
            // F0 rounds to the nearest whole number rather than truncating.
            return v == null ? "" : ((double)v).ToString("F0");
        }

        protected override bool Parse(string text, out double? v)
        {
            v = null;
            int n;
            if (text.Trim() == "")
                return true;
            // Unlike the base parser, no SI prefix or units are taken here; a number outside the
            // int range fails to parse and is refused as not a number.
            if (!int.TryParse(text.Trim(), NumberStyles.Integer, CultureInfo.CurrentCulture, out n))
                return false;
            v = n;
            return true;
        }
    }
}
