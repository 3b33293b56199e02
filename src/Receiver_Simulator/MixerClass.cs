/*
 * MixerClass models a frequency mixer as one block of the receiver chain. It holds gain and noise
 * figure, plus optional (nullable) image rejection, intercept, compression and isolation values.
 * Creating or editing a mixer goes through a modal MixerForm, whose SaveData copies the entered
 * values back into these properties. The properties then feed the cascade path (Pout, Compression,
 * CW_Gain, GenerateBlock), the per-sample time-domain path (processSignal), the schematic drawing
 * and the binary file format, where Write and Read must keep the same field order.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Xml.Serialization;

namespace Receiver_Simulator
{
    public class MixerClass : ElemClass
    {
        public double Gain { get; set; }
        public double NF { get; set; }
        public double? ImageRej { get; set; }
        public double? IP2 { get; set; }
        public double? IP3 { get; set; }
        public double? Comp_1dB { get; set; }
        public double? RFIsol { get; set; }
        public double? IFIsol { get; set; }

        public MixerClass() { }

        /// <summary>
        /// Sets defaults and opens the dialog at once. A cancel sets fail so the caller can drop
        /// the half-made mixer; only an accepted dialog saves the entries and marks the main
        /// document modified.
        /// </summary>
        public MixerClass(out bool fail)
        {
            fail = false;
            Name = "Mixer";
            Description = "";
            Gain = -7;
            NF = 8;
            IP2 = null;
            IP3 = null;
            ImageRej = null;
            Comp_1dB = null;
            RFIsol = null;
            IFIsol = null;

            MixerForm TheForm = new MixerForm(this);
            if (TheForm.ShowDialog() == DialogResult.Cancel)
                fail = true;
            else
            {
                TheForm.SaveData();
                MainForm.Modified = true;
            }
            TheForm.Dispose();
        }

        public override void Edit()
        {
            MixerForm TheForm = new MixerForm(this);
            if (TheForm.ShowDialog() != DialogResult.Cancel)
            {
                // SaveData reports whether any value changed, so pressing OK with no edits leaves
                // MainForm.Modified as it was.
                if (TheForm.SaveData()) MainForm.Modified = true;
            }
            TheForm.Dispose();
        }

        public override double? Pout(double Pin)
        {
            double Pout;
            Pout = Pin + Gain;

            // The compression term is added in dB to the linear-gain output level, and a null from
            // Compression passes through as a null result.
            double? Compression = this.Compression(Pin);
            if (Compression == null)
                return null;
            else
                return Pout + (double)Compression;
        }

        public override double? Compression(double Pin)
        {
            // Use the Rapp model to compute mixer compression versus input power
            // assumes 1 dB compression point of mixer is meant to apply at output.

            double Aout;
            // Ain is built from the output-referred level Pin + Gain, to match the output-referred
            // 1 dB point used below. With Comp_1dB null, Aout stays 1.0 and the Rapp model is
            // skipped.
            double Ain = MyMath.MyMathClass.Ratio(Pin + Gain);

            if (Comp_1dB == null)
                Aout = 1.0;
            else
            {
                double A0 = MyMath.MyMathClass.Ratio((double)Comp_1dB);
                Aout = MyMath.MyMathClass.Compress(Ain, A0);
            }

            return MyMath.MyMathClass.dB(Math.Pow(Aout, 2.0));
        }

        public override double? CW_Gain(double freq)
        {
            // Mixer gain is flat: the frequency argument is ignored.
            return Gain;
        }

        public override BlockData GenerateBlock()
        {
            BlockData data = base.GenerateBlock();
            data.gain_ratio = MyMath.MyMathClass.Ratio(Gain);
            data.NF_ratio = MyMath.MyMathClass.Ratio(NF);
            // The intercepts and the 1 dB point are entered as output values, so Gain is
            // subtracted to refer them to the input before Ratio; for example IP3 = 10 dBm with
            // Gain = -7 dB gives 17 dBm. Infinity passes through as an infinite ratio, and null
            // stays null.
            if (IP2 == null) data.IP2_ratio = null;
            else if (double.IsPositiveInfinity((double)IP2)) data.IP2_ratio = double.PositiveInfinity;
            else data.IP2_ratio = MyMath.MyMathClass.Ratio((double)IP2 - Gain);
            if (IP3 == null) data.IP3_ratio = null;
            else if (double.IsPositiveInfinity((double)IP3)) data.IP3_ratio = double.PositiveInfinity;
            else data.IP3_ratio = MyMath.MyMathClass.Ratio((double)IP3 - Gain);
            if (Comp_1dB == null) data.comp_ratio = null;
            else if (double.IsPositiveInfinity((double)Comp_1dB)) data.comp_ratio = double.PositiveInfinity;
            else data.comp_ratio = MyMath.MyMathClass.Ratio((double)Comp_1dB - Gain);
            if (Comp_1dB == null) data.comp_ratio = null;
            else if (double.IsPositiveInfinity((double)Comp_1dB)) data.comp_ratio = double.PositiveInfinity;
            else data.comp_ratio = MyMath.MyMathClass.Ratio((double)Comp_1dB - Gain);
            // The block data carries no isolation term and an infinite bandwidth, so the mixer
            // adds no band limit to the cascade.
            data.isol_ratio = null;
            data.bandwidth = double.PositiveInfinity;
            // The noise weight is 2 when no image rejection is given and 1 for infinite rejection.
            // A finite value adds Ratio of the negated rejection to 1.
            if (ImageRej == null) data.NF_weight = 2.0;
            else if (double.IsInfinity((double)ImageRej)) data.NF_weight = 1.0;
            else data.NF_weight = 1 + MyMath.MyMathClass.Ratio(-(double)ImageRej);
            return data;
        }

        public override void PlotBlock(PaintEventArgs e, int x, int y, int size)
        {
            Pen p = new Pen(Color.Black, 2);
            Graphics g = e.Graphics;
            size = size / 4;
            Rectangle r = new Rectangle(x - size, y - size, 2 * size, 2 * size);
            g.DrawEllipse(p, r);
            // The X is drawn at ±45 degrees, so offsets of radius·√0.5 put its ends on the circle;
            // with size 40 the radius is 10 and j is 7.
            int j = (int)(Math.Sqrt(0.5) * size);
            g.DrawLine(p, x - j, y + j, x + j, y - j);
            g.DrawLine(p, x - j, y - j, x + j, y + j);
            p.Dispose();
        }

        /// <summary>
        /// Layout: Gain and NF as doubles, then for each of ImageRej, IP2, IP3, Comp_1dB, RFIsol
        /// and IFIsol a boolean flag, followed by the double only when the flag is true. Read must
        /// consume exactly this order.
        /// </summary>
        public override void Write(BinaryWriter TheFile)
        {
            base.Write(TheFile);
            TheFile.Write(Gain);
            TheFile.Write(NF);
            if (ImageRej == null) TheFile.Write(false);
            else
            {
                TheFile.Write(true);
                TheFile.Write((double)ImageRej);
            }
            if (IP2 == null) TheFile.Write(false);
            else
            {
                TheFile.Write(true);
                TheFile.Write((double)IP2);
            }
            if (IP3 == null) TheFile.Write(false);
            else
            {
                TheFile.Write(true);
                TheFile.Write((double)IP3);
            }
            if (Comp_1dB == null) TheFile.Write(false);
            else
            {
                TheFile.Write(true);
                TheFile.Write((double)Comp_1dB);
            }
            if (RFIsol == null) TheFile.Write(false);
            else
            {
                TheFile.Write(true);
                TheFile.Write((double)RFIsol);
            }
            if (IFIsol == null) TheFile.Write(false);
            else
            {
                TheFile.Write(true);
                TheFile.Write((double)IFIsol);
            }
        }

        public override void Read(int FileVersion, BinaryReader TheFile)
        {
            base.Read(FileVersion, TheFile);
            Gain = TheFile.ReadDouble();
            NF = TheFile.ReadDouble();
            if (TheFile.ReadBoolean()) ImageRej = TheFile.ReadDouble();
            else ImageRej = null;
            if (TheFile.ReadBoolean()) IP2 = TheFile.ReadDouble();
            else IP2 = null;
            if (TheFile.ReadBoolean()) IP3 = TheFile.ReadDouble();
            else IP3 = null;
            if (TheFile.ReadBoolean()) Comp_1dB = TheFile.ReadDouble();
            else Comp_1dB = null;
            if (TheFile.ReadBoolean()) RFIsol = TheFile.ReadDouble();
            else RFIsol = null;
            if (TheFile.ReadBoolean()) IFIsol = TheFile.ReadDouble();
            else IFIsol = null;
        }

        public override ComplexMath.Complex processSignal(FilterResponseData filterData, double timeStep, 
            ComplexMath.Complex inputSignal)
        {
            double comp = 1.0; // compression ratio

            if (Comp_1dB != null)
            {
                // convert complex signal envelope to power level
                double Pin = inputSignal.Norm;
                Pin = Pin * Pin * 1000;
                // As in GenerateBlock, the output 1 dB point is referred to the input by
                // subtracting Gain.
                double p_1dB = MyMath.MyMathClass.Ratio((double)Comp_1dB - Gain);
                // now use Rapp model to get signal compression factor.
                comp = MyMath.MyMathClass.Compress(Pin, p_1dB);
            }
            // gain
            double gainRatio = Math.Pow(10.0, Gain / 20.0);

            return inputSignal * gainRatio * comp;
        }

        /// <summary>
        /// The mixer keeps no state between samples, so there is nothing to reset after a
        /// time-domain run.
        /// </summary>
        public override void timeAnalysisCleanup() { }
    }
}
