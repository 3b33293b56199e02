using Conversions;

namespace Receiver_Simulator
{
    // A frequency that reaches the output, with its gain in dB (null when unknown)
    public class ImageData
    {
        public double Frequency;
        public double? Gain;

        public ImageData(double frequency, double? gain)
        {
            Frequency = frequency;
            Gain = gain;
        }

        // List line: frequency, then the rejection relative to the reference gain
        public string GetImage(double? reference)
        {
            string s = FPConv.Eng(Frequency, 3) + "Hz";
            if (reference == null) return s;
            if (Gain == null) return s + "\t      Unknown";
            return s + "\t" + FPConv.Eng(reference - Gain, -2) + "dB";
        }
    }
}
