/*
 * Represents a highpass filter element. It opens its editor dialog on creation and on Edit, and
 * derives its CW gain from the shared lowpass prototype with the frequency mapping inverted. It
 * also turns its loss into the cascade block's parameters, draws its symbol, and saves its fields
 * in a fixed order that Read mirrors.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MyMath;

namespace Receiver_Simulator
{
    public class HPFClass : ElemClass
    {
        public double Cutoff { get; set; }
        public double Loss { get; set; }
        public double? Ultimate { get; set; }
        public double Ripple { get; set; }
        public double? Fstop { get; set; }
        public double? Acutoff { get; set; }
        public int Poles { get; set; }

        //Default only for copying.
        public HPFClass()
        {
        }

        public HPFClass(out bool fail)
        {
            fail = false;
            Name = "Highpass Filter";
            Description = "";
            Cutoff = 1E+07;
            Loss = 0.0;
            Ripple = 0.0;
            Poles = 3;
            Ultimate = null;
            Fstop = null;
            Acutoff = null;
            HPFForm Dialog = new HPFForm(this);
            // Cancel reports failure through fail so the caller drops the new object; otherwise
            // the dialog's values are stored and the document is marked modified.
            if (Dialog.ShowDialog() == DialogResult.Cancel) fail = true;
            else
            {
                Dialog.SaveData();
                MainForm.Modified = true;
            }
            Dialog.Dispose();
        }

        public override void Edit()
        {
            HPFForm Dialog = new HPFForm(this);
            if (Dialog.ShowDialog() != DialogResult.Cancel)
                if (Dialog.SaveData()) MainForm.Modified = true;
            Dialog.Dispose();
        }

        public override double? Pout(double Pin)
        {
            return Pin - Loss;
        }

        public override double? CW_Gain(double freq)
        {
            LPFilterClass TheFilter = new LPFilterClass(Poles, Loss, Cutoff, Ripple, Ultimate, 0.0, 0.0);
            // HPMag evaluates the prototype at cutoff/|f|; e.g. with a 10 MHz cutoff, 5 MHz maps
            // to normalized 2, in the stopband. Fstop and Acutoff play no part here.
            return TheFilter.HPMag(freq);
        }

        // A highpass doesn't limit the bandwidth
        public override BlockData GenerateBlock()
        {
            BlockData bl = base.GenerateBlock();
            bl.gain_ratio = MyMathClass.Ratio(-Loss);
            // A passive loss gives a noise figure equal to the loss and an isolation of the same
            // ratio; e.g. 3 dB of loss gives a gain ratio near 0.5 and an NF ratio near 2.
            bl.isol_ratio = bl.NF_ratio = MyMathClass.Ratio(Loss);
            // Null intercept and compression points print as Undefined in the block list.
            bl.IP2_ratio = null;
            bl.IP3_ratio = null;
            bl.comp_ratio = null;
            bl.bandwidth = double.PositiveInfinity;
            return bl;
        }

        // The lowpass symbol, mirrored
        public override void PlotBlock(PaintEventArgs e, int x, int y, int size)
        {
            Pen Pen4 = new Pen(Color.Black, 2);
            Graphics g = e.Graphics;
            // After this the symbol spans size/3 on either side of x.
            size /= 3;
            g.DrawLine(Pen4, x - size, y + size, x - 3 * size / 4, y);
            g.DrawBezier(Pen4, x - 3 * size / 4, y, x - size / 2, y - size, x - size / 2, y - size, x, y - size);
            g.DrawLine(Pen4, x, y - size, x + size, y - size);
            Pen4.Dispose();
        }

        public override void Write(BinaryWriter TheFile)
        {
            base.Write(TheFile);
            TheFile.Write(Cutoff);
            TheFile.Write(Loss);
            // Each nullable is stored as a presence flag, followed by its value only when present;
            // Read must take the fields in exactly this order.
            TheFile.Write(Ultimate != null);
            if (Ultimate != null) TheFile.Write((double)Ultimate);
            TheFile.Write(Ripple);
            TheFile.Write(Fstop != null);
            if (Fstop != null) TheFile.Write((double)Fstop);
            TheFile.Write(Acutoff != null);
            if (Acutoff != null) TheFile.Write((double)Acutoff);
            TheFile.Write(Poles);
        }

        public override void Read(int FileVersion, BinaryReader TheFile)
        {
            base.Read(FileVersion, TheFile);
            Cutoff = TheFile.ReadDouble();
            Loss = TheFile.ReadDouble();
            Ultimate = TheFile.ReadBoolean() ? TheFile.ReadDouble() : (double?)null;
            Ripple = TheFile.ReadDouble();
            Fstop = TheFile.ReadBoolean() ? TheFile.ReadDouble() : (double?)null;
            Acutoff = TheFile.ReadBoolean() ? TheFile.ReadDouble() : (double?)null;
            Poles = TheFile.ReadInt32();
        }
    }
}
