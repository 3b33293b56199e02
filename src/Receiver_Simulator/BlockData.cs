namespace Receiver_Simulator
{
    // One stage of the cascade: ratios are linear, defaults are those of a neutral stage
    public class BlockData
    {
        public enum CascadeType { cumulative, normalize, simple }

        public string name;
        public string description;
        public double Zin;
        public double Zload;
        public bool diff;
        public BlockClass TheBlock;

        public double Pout;                                     // dBm
        public double Compression;                              // dB
        public double gain_ratio = 1.0;
        public double NF_ratio = 1.0;
        public double NF_weight = 1.0;                          // image noise weighting
        public double? IP2_ratio = double.PositiveInfinity;     // input referred, mW
        public double? IP3_ratio = double.PositiveInfinity;
        public double? comp_ratio = double.PositiveInfinity;
        public double? isol_ratio = 1.0;
        public double? bandwidth;                               // Hz, null when not limited

        // Copy taken before Cascade overwrites the values; TheBlock stays shared
        public BlockData clone()
        {
            return (BlockData)MemberwiseClone();
        }
    }
}
