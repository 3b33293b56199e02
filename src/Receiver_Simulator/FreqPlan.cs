namespace Receiver_Simulator
{
    /// <summary>
    /// Settings for time-domain analysis. The nullable frequencies may be left unset. ConvType is
    /// Fixed_IF unless the caller changes it.
    /// </summary>
    public class FreqPlan
    {
        /// <summary>
        /// Defines the frequency settings to use for time domain analysis
        /// </summary>
        public double f_tune; // tune frequency
        public double? MinRF_Freq; // minimum RF frequency
        public double? MaxRF_Freq; // maximum RF frequency

        public double? IF_Freq; // IF frequency in Hz
        public double? IF_BW; // IF bandwidth at f = IF_Freq and power = -3 dB
        public double LO_Freq; // mid LO frequency in Hz.
        public double LO_Min;
        public double LO_Max;
        public double LO_Step;
        public double LO_Level; // dBm
        public ModConvType ConvType = ModConvType.Fixed_IF; // conversion type.
    }
}
