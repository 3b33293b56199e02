/*
 * Models a lowpass filter stage in the receiver chain. It holds the cutoff, passband loss, ripple
 * and pole count, plus optional ultimate rejection and design values. For chain analysis it acts
 * as a block with fixed loss whose bandwidth is the cutoff. For the frequency response it builds
 * an LPFilterClass from the current fields on each call. The constructor that takes an out flag
 * sets defaults and opens LPFForm, and reports a cancel through that flag. Write and Read must
 * keep the same field order.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using MyMath;
using ComplexMath;
using Plot_Form;

using NumericalControls;

namespace Receiver_Simulator {
    public class LPFClass : ElemClass {
        public double Cutoff { get; set; }
        public double Loss { get; set; }
        /// <summary>
        /// Null when no ultimate rejection is set; it is passed as is to LPFilterClass.
        /// </summary>
        public double? Ultimate { get; set; }
        public double Ripple { get; set; }
        /// <summary>
        /// Fstop and Acutoff take no part in any calculation here; they are only copied, written
        /// and read, and the form's filter calculator sets them.
        /// </summary>
        public double? Fstop { get; set; }
        public double? Acutoff { get; set; }
        public int Poles { get; set; }

        //Default only for copying.
        public LPFClass() { }

        public LPFClass(String Name, String Description, double Cutoff, double Ripple, int Poles) {
            this.Name = Name;
            this.Description = Description;
            this.Cutoff = Cutoff;
            this.Loss = 0.0;
            this.Ultimate = null;
            this.Ripple = Ripple;
            this.Fstop = null;
            this.Acutoff = null;
            this.Poles = Poles;
        }

        /// <summary>
        /// Defaults are set before the dialog opens, so it shows them. fail becomes true on Cancel.
        /// On OK the dialog writes its values back and the project is marked modified.
        /// </summary>
        public LPFClass(out bool fail) {
            fail = false;
            Name = "Lowpass Filter";
            Description = "";
            Cutoff = 1E+07;
            Loss = 0.0;
            Ripple = 0.0;
            Poles = 3;
            Ultimate = null;
            Fstop = null;
            Acutoff = null;
            LPFForm Dialog = new LPFForm(this);
            if (Dialog.ShowDialog() == DialogResult.Cancel) fail = true;
            else {
                Dialog.SaveData();
                MainForm.Modified = true;
            }
            Dialog.Dispose();
        }

        public override void Edit() {
            LPFForm Dialog = new LPFForm(this);
            // The demodulator's baseband filter gets a reduced dialog, with the power and
            // impedance tabs removed and loss locked.
            if (this == MainForm.TheDemodulator.BasebandFilter) Dialog.disableParms();
            if (Dialog.ShowDialog() != DialogResult.Cancel)
                if (Dialog.SaveData()) MainForm.Modified = true;
            Dialog.Dispose();
        }

        /// <summary>
        /// Uses the parameterless constructor, which opens no dialog, and copies the name,
        /// description and every filter field.
        /// </summary>
        public LPFClass clone() {
            LPFClass retval = new LPFClass();
            retval.Name = Name;
            retval.Description = Description;
            retval.Cutoff = Cutoff;
            retval.Loss = Loss;
            retval.Ultimate = Ultimate;
            retval.Ripple = Ripple;
            retval.Fstop = Fstop;
            retval.Acutoff = Acutoff;
            retval.Poles = Poles;
            return retval;
        }

        public override double BandWidth(double freq) {
            return Cutoff;
        }

        public override double? Pout(double Pin) {
            // Input minus the passband loss in the same log units, e.g. Pin -30 with Loss 2 gives
            // -32.
            return Pin - Loss;
        }

        public override double? CW_Gain(double freq) {
            // A new filter model is built on each call, with the last two arguments set to zero,
            // and its magnitude at freq is returned.
            LPFilterClass TheFilter = new LPFilterClass(Poles, Loss, Cutoff, Ripple, Ultimate, 0.0, 0.0);
            return TheFilter.LPMag(freq);
        }

        public override BlockData GenerateBlock() {
            BlockData bl = base.GenerateBlock();
            // Loss is in dB. The ratio of -Loss gives the linear gain, and isolation and noise
            // figure both take the loss ratio, as for a passive part.
            bl.gain_ratio = MyMathClass.Ratio(-Loss);
            bl.isol_ratio = bl.NF_ratio = MyMathClass.Ratio(Loss);
            // Left null, so this block supplies no intercept or compression value.
            bl.IP2_ratio = null;
            bl.IP3_ratio = null;
            bl.comp_ratio = null;
            bl.bandwidth = Cutoff;
            return bl;
        }

        public override void PlotBlock(PaintEventArgs e, int x, int y, int size) {
            Pen Pen4 = new Pen(Color.Black, 2);
            Graphics g = e.Graphics;
            // The symbol is drawn at a third of size around (x, y). A line rises from the lower
            // right, a curve bends up to the top, and a flat line runs left, giving a lowpass
            // shape. E.g. size 60 gives a 20-pixel scale.
            size /= 3;
            g.DrawLine(Pen4, x + size, y + size, x + 3 * size / 4, y);
            g.DrawBezier(Pen4, x + 3 * size / 4, y, x + size / 2, y - size, x + size / 2, y - size, x, y - size);
            g.DrawLine(Pen4, x, y - size, x - size, y - size);
            Pen4.Dispose();
        }

        public override void Write(BinaryWriter TheFile) {
            base.Write(TheFile);
            TheFile.Write(Cutoff);
            TheFile.Write(Loss);
            // Each nullable value is written as a bool flag, followed by the double only when it
            // is present; Read relies on this layout.
            if (Ultimate == null) TheFile.Write(false);
            else {
                TheFile.Write(true);
                TheFile.Write((double)Ultimate);
            }
            TheFile.Write(Ripple);
            if (Fstop == null) TheFile.Write(false);
            else {
                TheFile.Write(true);
                TheFile.Write((double)Fstop);
            }
            if (Acutoff == null) TheFile.Write(false);
            else {
                TheFile.Write(true);
                TheFile.Write((double)Acutoff);
            }
            TheFile.Write(Poles);
        }

        public override void Read(int FileVersion, BinaryReader TheFile) {
            // FileVersion is used only by the base read; the filter fields are read in the same
            // order Write puts them.
            base.Read(FileVersion, TheFile);
            bool defined;
            Cutoff = TheFile.ReadDouble();
            Loss = TheFile.ReadDouble();
            defined = TheFile.ReadBoolean();
            if (defined) Ultimate = TheFile.ReadDouble();
            else Ultimate = null;
            Ripple = TheFile.ReadDouble();
            defined = TheFile.ReadBoolean();
            if (defined) Fstop = TheFile.ReadDouble();
            else Fstop = null;
            defined = TheFile.ReadBoolean();
            if (defined) Acutoff = TheFile.ReadDouble();
            else Acutoff = null;
            Poles = TheFile.ReadInt32();
        }
        public override Complex processSignal(FilterResponseData filterData, double timeStep, Complex inputSignal)
        {
            // Time-domain processing passes the signal through unchanged; filterData and timeStep
            // are not used.
            return inputSignal;
        }
        public override void timeAnalysisCleanup()
        {

        }
    }
}
