/*
 * Models receiver stages as blocks and combines a chain of them into system totals. BlockClass
 * gives each stage default behaviour: no bandwidth limit, no AGC, output power equal to input,
 * zero compression and a generic drawing. Cascade walks a list of BlockData in order, carrying the
 * output power of each block's TheBlock into the next block, and keeps running noise factor,
 * intercept, compression, isolation, gain and bandwidth totals. It can also rewrite each row as a
 * cumulative or input-referred value, and then appends a blank row and a summary row to the list.
 */
namespace Receiver_Simulator
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;

    public abstract class BlockClass
    {
        public string Name { get; set; }
        public string Description { get; set; }

        protected BlockClass()
        {
        }

        public override string ToString()
        {
            return Name;
        }

        /// <summary>
        /// PositiveInfinity means the block puts no limit on bandwidth, and Cascade skips such
        /// values when it looks for the narrowest stage.
        /// </summary>
        public virtual double BandWidth(double freq)
        {
            return double.PositiveInfinity;
        }

        public virtual bool AGCable()
        {
            return false;
        }

        public virtual double? Pout(double Pin)
        {
            return Pin;
        }

        public virtual double? Compression(double Pin)
        {
            return 0;
        }

        public virtual BlockData GenerateBlock()
        {
            return new BlockData();
        }

        public virtual void PlotBlock(PaintEventArgs e, int x, int y, int size)
        {
            Graphics g = e.Graphics;
            // Square of side size centred on (x, y), so x=100, y=50, size=20 gives a square from
            // (90, 40) to (110, 60) with the ellipse inscribed in it.
            Rectangle r = new Rectangle(x - size / 2, y - size / 2, size, size);
            g.DrawEllipse(Pens.Black, r);
            g.DrawRectangle(Pens.Red, r);
        }

        //Compute total values for a series of blocks
        public static void Cascade(List<BlockData> TheList, BlockData.CascadeType ResultType)
        {
            // The first block's input power is the signal level, and each later block takes the
            // previous block's output.
            double Pin = MainForm.TheSignal.level;
            double gain = 1;
            BlockData Total = new BlockData();
            Total.name = "System Summary";
            Total.description= "";
            if (TheList.Count > 0)
            {
                Total.NF_weight = TheList[0].NF_weight;
                Total.NF_ratio = Total.NF_weight;
            }

            for (int i = 0; i < TheList.Count; i++)
            {
                BlockData b = TheList[i];

                // The casts throw if a block returns null, so every block in the list must give a
                // value here.
                b.Pout = (double)b.TheBlock.Pout(Pin);
                b.Compression = (double)b.TheBlock.Compression(Pin);
                Pin = b.Pout;

                //Noise factor, composition same for ratio or dB
                Total.NF_ratio = Total.NF_ratio + b.NF_weight * (b.NF_ratio - 1) / Total.gain_ratio;

                //Intercept says 1/sqrt(IP_tot) = 1/sqrt(IP1) + sqrt(G1/IP2)
                if (b.IP2_ratio.HasValue && b.IP2_ratio != Double.PositiveInfinity)
                {
                    if (Total.IP2_ratio == Double.PositiveInfinity)
                        Total.IP2_ratio = b.IP2_ratio / Total.gain_ratio;
                    else
                    {
                        // This refers the block's IP2 to the input and adds the two in square-root
                        // form. A running 100 and a block value of 400 after gain 4 (which gives
                        // 100) yield 1/(0.1+0.1)=5, and squaring gives 25.
                        Total.IP2_ratio =
                            1.0 / (1.0 / Math.Sqrt((double)Total.IP2_ratio) + 1.0 / Math.Sqrt((double)b.IP2_ratio / Total.gain_ratio));
                        Total.IP2_ratio = Total.IP2_ratio * Total.IP2_ratio;
                    }
                }
                if (b.IP3_ratio.HasValue && (b.IP3_ratio != Double.PositiveInfinity))
                    if (Total.IP3_ratio == Double.PositiveInfinity)
                        Total.IP3_ratio = b.IP3_ratio / Total.gain_ratio;
                    else
                        Total.IP3_ratio = 1 / (1 / Total.IP3_ratio + 1 / (b.IP3_ratio / Total.gain_ratio));

                //Compression uses same formula as Intercept
                if (b.comp_ratio.HasValue && (b.comp_ratio != Double.PositiveInfinity))
                    if (Total.comp_ratio == Double.PositiveInfinity)
                        Total.comp_ratio = b.comp_ratio / Total.gain_ratio;
                    else
                        Total.comp_ratio = 1 / (1 / Total.comp_ratio + 1 / (b.comp_ratio / Total.gain_ratio));

                //Isolation - if it exists
                if (b.isol_ratio == null)
                    Total.isol_ratio = null;
                if (Total.isol_ratio != null)
                    Total.isol_ratio = Total.isol_ratio * b.isol_ratio;

                // The gain is updated only after the noise and intercept terms, so those terms use
                // the gain before this block.
                Total.gain_ratio *= TheList[i].gain_ratio;

                //Bandwidth - Only if not Infinity, only if not null, and only if smaller
                double? BW = TheList[i].bandwidth;
                if (BW != Double.PositiveInfinity && BW != null)
                {
                    if (Total.bandwidth == null || (double)Total.bandwidth > (double)BW)
                        Total.bandwidth = BW;
                }

                //Do result
                if (ResultType == BlockData.CascadeType.cumulative)
                {
                    // In cumulative mode each row is overwritten with the totals up to and
                    // including its own block.
                    b.gain_ratio = Total.gain_ratio;
                    b.NF_ratio = Total.NF_ratio;
                    b.IP2_ratio = Total.IP2_ratio;
                    b.IP3_ratio = Total.IP3_ratio;
                    b.comp_ratio = Total.comp_ratio;
                    b.isol_ratio = Total.isol_ratio;
                    b.bandwidth = Total.bandwidth;
                }
                else if (ResultType == BlockData.CascadeType.normalize)
                {
                    // This refers the block's own figures to the chain input, dividing by the gain
                    // of all earlier blocks.
                    b.NF_ratio = 1 + (b.NF_ratio * b.NF_weight - 1) / gain;
                    if (b.IP2_ratio != Double.PositiveInfinity && b.IP2_ratio != null) b.IP2_ratio = b.IP2_ratio / gain;
                    if (b.IP3_ratio != Double.PositiveInfinity && b.IP3_ratio != null) b.IP3_ratio = b.IP3_ratio / gain;
                    if (b.comp_ratio != Double.PositiveInfinity && b.comp_ratio != null) b.comp_ratio = b.comp_ratio / gain;
                    gain = gain * b.gain_ratio;
                }
                // This sets gain to the cumulative gain through this block, which becomes the
                // preceding gain for the next block.
                gain = Total.gain_ratio;
            }
            // The blank row acts as a separator and Total comes last. A second call on the same
            // list would include these rows.
            TheList.Add(new BlockData());
            TheList.Add(Total);
        }
}
}
