/*
 * Models a bandpass filter stage of the simulated receiver and holds its center frequency, offset,
 * bandwidth, loss, optional ultimate rejection, ripple and resonator count, which the user edits
 * through BPFForm. Frequency response and time-domain processing are passed to an LPFilterClass
 * built from half the bandwidth plus the center frequency and offset. Chain figures come from the
 * loss alone. Write and Read must keep the same field order, and each nullable value is stored as
 * a bool flag followed by a double only when the flag is true.
 */
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using ComplexMath;

namespace Receiver_Simulator
    {
    public class BPFClass : Receiver_Simulator.ElemClass
        {
        public double fo { get; set; }
        public double fOffset { get; set; }
        public double BW { get; set; }
        public double Loss { get; set; }
        public double? Ultimate { get; set; }
        public double Ripple { get; set; }
        /// <summary>
        /// Filter order handed to LPFilterClass; the dialog's control limits it to 1 through 19.
        /// </summary>
        public int Resonators;

        /// <summary>
        /// Set only from the filter calculator results in BPFForm and carried through Write/Read;
        /// none of the response methods here read them.
        /// </summary>
        public double? BWstop { get; set; }
        public double? Acutoff { get; set; }

        public BPFClass()
            { }

        /// <summary>
        /// Seeds defaults, then opens the dialog; on Cancel, fail is true and the caller should
        /// drop the element.
        /// </summary>
        public BPFClass(out bool fail)
            {
            fail = false;
            Name = "Bandpass Filter";
            Description = "";
            fo = 10e6;
            BW = 1e6;
            fOffset = 0;
            Loss = 0;
            Ultimate = null;
            Ripple = 0;
            Resonators = 3;
            BPFForm f = new BPFForm(this);
            if (f.ShowDialog() == DialogResult.Cancel)
                fail = true;
            else
                {
                f.SaveData();
                // A newly accepted element marks the document changed even if no default was
                // edited.
                MainForm.Modified = true;
                }
            f.Dispose();
            }

        public override void Edit()
            {
            BPFForm f = new BPFForm(this);

            // Unlike the constructor, Edit flags the document only when SaveData reports an actual
            // change.
            if (f.ShowDialog() != DialogResult.Cancel)
                if (f.SaveData())
                    MainForm.Modified = true;
            f.Dispose();
            }

        public LPFilterClass filter
            {
            get
                {
                // Passes null for ultimate rejection, while CW_Gain passes Ultimate; BW 1e6 gives
                // a 0.5e6 half-bandwidth prototype.
                return new LPFilterClass(Resonators, Loss, 0.5 * BW, Ripple, null, fo, fOffset);
                }
            }
        public override double BandWidth(double freq)
            { return BW; }

        public override double? Pout(double Pin)
            {
            // Loss is subtracted directly, so the logarithmic units are kept: Pin -10 with Loss 3
            // gives -13.
            return Pin - Loss;
            }

        public override double? CW_Gain(double freq)
            {
            // A new filter object is built on every call, so edits to the fields take effect at
            // once.
            LPFilterClass TheFilter = new LPFilterClass(Resonators, Loss, 0.5 * BW, Ripple, Ultimate, fo, fOffset);
            return TheFilter.LPMag(freq);
            }

        public override BlockData GenerateBlock()
            {
            BlockData bl = base.GenerateBlock();
            // Gain uses the negated loss, while noise figure and isolation both use the loss
            // itself, as for a passive lossy element; this block has no intercept or compression
            // limits.
            bl.gain_ratio = MyMath.MyMathClass.Ratio(-Loss);
            bl.isol_ratio = bl.NF_ratio = MyMath.MyMathClass.Ratio(Loss);
            bl.IP2_ratio = null;
            bl.IP3_ratio = null;
            bl.comp_ratio = null;
            bl.bandwidth = BW;
            return bl;
            }

        public override void PlotBlock(PaintEventArgs e, int x, int y, int size)
            {
            Pen line = new Pen(Color.Black, 2);
            Graphics g = e.Graphics;

            // The drawing spans a third of the given size around (x, y): with size 60 the unit is
            // 20, the flat top runs from x-8 to x+8 at y-20, and the diagonals reach y+20.
            size /= 3;
            // top horizontal line
            g.DrawLine(line, (int)(x - (0.4 * size)), y - size, (int)(x + (0.4 * size)), y - size);
            g.DrawLine(line, (int)(x - 0.812 * size), y - size / 2, x - size, y + size);    // left diagonal
            g.DrawLine(line, (int)(x + 0.812 * size), y - size / 2, x + size, y + size);    // right diagonal
            // These curves round the corners joining the flat top to each diagonal.
            g.DrawBezier(line, (int)(x + 0.4 * size), y - size, x + (3 * size / 4), y - size, x + (3 * size / 4), y - size, (int)(x + 0.8125 * size), y - size / 2);
            g.DrawBezier(line, (int)(x - 0.4 * size), y - size, x - (3 * size / 4), y - size, x - (3 * size / 4), y - size, (int)(x - 0.8125 * size), y - size / 2);
            line.Dispose();
            }

        /// <summary>
        /// Field order here must match Read exactly, or every later value in the file is misread.
        /// </summary>
        public override void Write(BinaryWriter TheFile)
            {
            base.Write(TheFile);
            TheFile.Write(fo);
            TheFile.Write(fOffset);
            TheFile.Write(BW);
            TheFile.Write(Loss);
            // The flag lets Read tell an absent value from a stored one.
            if (Ultimate == null)
                TheFile.Write(false);
            else
                {
                TheFile.Write(true);
                TheFile.Write((double)Ultimate);
                }

            TheFile.Write(Ripple);

            if (BWstop == null)
                TheFile.Write(false);
            else
                {
                TheFile.Write(true);
                TheFile.Write((double)BWstop);
                }

            if (Acutoff == null)
                TheFile.Write(false);
            else
                {
                TheFile.Write(true);
                TheFile.Write((double)Acutoff);
                }
            TheFile.Write(Resonators);
            }

        public override void Read(int FileVersion, BinaryReader TheFile)
            {
            base.Read(FileVersion, TheFile);
            fo = TheFile.ReadDouble();
            // Files older than version 11 have no offset, so fOffset keeps its current value.
            if (FileVersion >= 11)
                fOffset = TheFile.ReadDouble();
            BW = TheFile.ReadDouble();
            Loss = TheFile.ReadDouble();

            bool ok = TheFile.ReadBoolean();
            if (ok)
                Ultimate = TheFile.ReadDouble();
            else
                Ultimate = null;

            Ripple = TheFile.ReadDouble();
            ok = TheFile.ReadBoolean();
            if (ok)
                BWstop = TheFile.ReadDouble();
            else
                BWstop = null;
            ok = TheFile.ReadBoolean();
            if (ok)
                Acutoff = TheFile.ReadDouble();
            else
                Acutoff = null;
            Resonators = TheFile.ReadInt32();
            }

        public override Complex processSignal(FilterResponseData filterData, double timeStep, Complex inputSignal)
            {
            // Uses the caller-prepared filter state in filterData rather than this object's
            // fields.
            return (LPFilterClass.processLPFilter(filterData.LP_filter, timeStep, inputSignal));
            }

        public override void timeAnalysisCleanup()
            {
            // Keeps no time-analysis state, so there is nothing to clear.
            return;
            }


        }
    }
