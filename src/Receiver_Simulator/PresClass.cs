/*
 * A tracking preselector element. It holds its centre frequency, percentage bandwidth, loss,
 * optional ultimate rejection and intercept points, and resonator count. The creating constructor
 * sets defaults and lets the user edit them in a dialog. Frequency response and signal processing
 * go through LPFilterClass, which is given half the bandwidth as its cutoff and fo as its centre.
 * GenerateBlock turns the dB figures into ratio form for cascade analysis. Write and Read must
 * keep the same field order, and each optional value is stored after a presence flag.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ComplexMath;
using MyMath;

namespace Receiver_Simulator
{
    // Tracking preselector: a Butterworth bandpass of PBW percent, tuned to fo
    public class PresClass : ElemClass
    {
        public double fo { get; set; }
        public double PBW { get; set; }                 // bandwidth, % of fo
        public double Loss { get; set; }
        public double? Ultimate { get; set; }
        public double? IP2 { get; set; }                // output referred
        public double? IP3 { get; set; }
        /// <summary>
        /// Number of filter resonators passed to LPFilterClass as its order; 3 by default.
        /// </summary>
        public int Resonators;

        public PresClass()
        {
        }

        /// <summary>
        /// Sets fail when the dialog is cancelled. On success it saves the dialog data and marks
        /// the document modified, whatever SaveData returns.
        /// </summary>
        public PresClass(out bool fail)
        {
            fail = false;
            Name = "Preselector";
            Description = "";
            fo = 10e6;
            PBW = 8;
            Loss = 0;
            Ultimate = null;
            IP2 = null;
            IP3 = null;
            Resonators = 3;
            PresForm f = new PresForm(this);
            // Defaults: fo = 10 MHz and PBW = 8 %, so BandWidth gives 0.01 × 8 × 10e6 = 800 kHz.
            if (f.ShowDialog() == DialogResult.Cancel)
                fail = true;
            else
            {
                f.SaveData();
                MainForm.Modified = true;
            }
            f.Dispose();
        }

        public override void Edit()
        {
            PresForm f = new PresForm(this);
            // Marks the document modified only when the dialog is accepted and SaveData reports
            // success.
            if (f.ShowDialog() != DialogResult.Cancel)
                if (f.SaveData())
                    MainForm.Modified = true;
            f.Dispose();
        }

        public LPFilterClass filter
        {
            // Cutoff is half the bandwidth around fo; with the defaults that is 400 kHz. Ultimate
            // is passed as null here, while CW_Gain passes it.
            get { return new LPFilterClass(Resonators, Loss, 0.5 * BandWidth(fo), 0.0, null, fo, 0.0); }
        }

        // Follows the tuning, whatever frequency is asked
        public override double BandWidth(double freq)
        {
            return 0.01 * PBW * fo;
        }

        public override double? Pout(double Pin)
        {
            // A constant loss in dB with no compression, which matches comp_ratio being null in
            // GenerateBlock.
            return Pin - Loss;
        }

        public override double? CW_Gain(double freq)
        {
            // A new filter is built on each call, so edits to the fields take effect at once. The
            // cost is one construction per frequency point.
            LPFilterClass TheFilter = new LPFilterClass(Resonators, Loss, 0.5 * BandWidth(fo), 0.0, Ultimate, fo, 0.0);
            return TheFilter.LPMag(freq);
        }

        public override BlockData GenerateBlock()
        {
            BlockData bl = base.GenerateBlock();
            bl.gain_ratio = MyMathClass.Ratio(-Loss);
            // A passive loss sets the isolation and noise figure equal to the loss ratio.
            bl.isol_ratio = bl.NF_ratio = MyMathClass.Ratio(Loss);
            // The intercepts are output referred, so Loss is added to them before conversion. A
            // null intercept stays null.
            bl.IP2_ratio = (IP2 == null) ? null : (double?)MyMathClass.Ratio((double)IP2 + Loss);
            bl.IP3_ratio = (IP3 == null) ? null : (double?)MyMathClass.Ratio((double)IP3 + Loss);
            bl.comp_ratio = null;
            bl.bandwidth = BandWidth(fo);
            return bl;
        }

        // Bandpass symbol
        public override void PlotBlock(PaintEventArgs e, int x, int y, int size)
        {
            Pen line = new Pen(Color.Black, 2);
            Graphics g = e.Graphics;
            // The symbol spans a third of the cell. Because the arithmetic is integer, size / 2
            // and 3 * size / 4 truncate.
            size /= 3;
            g.DrawLine(line, (int)(x - 0.4 * size), y - size, (int)(x + 0.4 * size), y - size);
            g.DrawLine(line, (int)(x - 0.812 * size), y - size / 2, x - size, y + size);
            g.DrawLine(line, (int)(x + 0.812 * size), y - size / 2, x + size, y + size);
            g.DrawBezier(line, (int)(x + 0.4 * size), y - size, x + 3 * size / 4, y - size, x + 3 * size / 4, y - size, (int)(x + 0.8125 * size), y - size / 2);
            g.DrawBezier(line, (int)(x - 0.4 * size), y - size, x - 3 * size / 4, y - size, x - 3 * size / 4, y - size, (int)(x - 0.8125 * size), y - size / 2);
            line.Dispose();
        }

        public override void Write(BinaryWriter TheFile)
        {
            base.Write(TheFile);
            TheFile.Write(fo);
            TheFile.Write(PBW);
            TheFile.Write(Loss);
            // Each nullable value is written as a bool flag, followed by its double only when it
            // is present. Read depends on this layout.
            TheFile.Write(Ultimate != null);
            if (Ultimate != null) TheFile.Write((double)Ultimate);
            TheFile.Write(IP2 != null);
            if (IP2 != null) TheFile.Write((double)IP2);
            TheFile.Write(IP3 != null);
            if (IP3 != null) TheFile.Write((double)IP3);
            TheFile.Write(Resonators);
        }

        public override void Read(int FileVersion, BinaryReader TheFile)
        {
            // Reads the fields in exactly the order Write produced them; FileVersion is only
            // passed on to the base.
            base.Read(FileVersion, TheFile);
            fo = TheFile.ReadDouble();
            PBW = TheFile.ReadDouble();
            Loss = TheFile.ReadDouble();
            Ultimate = TheFile.ReadBoolean() ? TheFile.ReadDouble() : (double?)null;
            IP2 = TheFile.ReadBoolean() ? TheFile.ReadDouble() : (double?)null;
            IP3 = TheFile.ReadBoolean() ? TheFile.ReadDouble() : (double?)null;
            Resonators = TheFile.ReadInt32();
        }

        public override Complex processSignal(FilterResponseData filterData, double timeStep, Complex inputSignal)
        {
            // Uses the filter already held in filterData, not this instance's fields.
            return LPFilterClass.processLPFilter(filterData.LP_filter, timeStep, inputSignal);
        }
    }
}
