using System;

namespace Conversions
{
    /// <summary>
    /// Floating point to text conversions in engineering notation.
    /// </summary>
    public static class FPConv
    {
        // SI prefixes for 10^-18 .. 10^12, index 6 is 10^0
        public static char[] ValidSuffix = { 'a', 'f', 'p', 'n', 'u', 'm', ' ', 'k', 'M', 'G', 'T' };

        // engineering notation: mantissa with digits decimals, a space and the SI prefix, e.g. "1.500 M";
        // negative digits give fixed point with -digits decimals, right aligned, no prefix (dB values)
        public static string Eng(double? value, int digits)
        {
            if (value == null)
                return "";
            double v = (double)value;
            if (double.IsInfinity(v) || double.IsNaN(v))
                return (double.IsNaN(v) ? "NaN" : v > 0 ? "INF" : "-INF") + " ";
            if (digits < 0)
                return v.ToString("F" + (-digits)).PadLeft(11) + " ";
            int i = 6;
            if (v != 0.0)
            {
                // Index is 6 plus the power of 1000: 1500 gives floor(log10(1500)/3) = floor(1.06)
                // = 1, so index 7, prefix 'k', mantissa 1.5.
                i = 6 + (int)Math.Floor(Math.Log10(Math.Abs(v)) / 3.0);
                // a mantissa that rounds up to 1000 moves on to the next prefix
                if (Math.Abs(Math.Round(v / Math.Pow(10.0, 3 * (i - 6)), digits)) >= 1000.0)
                    i++;
                // Magnitudes beyond 'a' or 'T' are clamped, so their mantissa falls outside 1 to
                // 1000.
                i = Math.Max(0, Math.Min(ValidSuffix.Length - 1, i));
            }
            string s = (v / Math.Pow(10.0, 3 * (i - 6))).ToString("F" + digits) + " ";
            // Index 6 has no prefix character, so only the trailing space remains.
            return i == 6 ? s : s + ValidSuffix[i];
        }

        // power ratio as dB text
        public static string Convert_dB(double? ratio)
        {
            if (ratio == null)
                return "";
            return Eng(10.0 * Math.Log10((double)ratio), -2);
        }
    }
}
