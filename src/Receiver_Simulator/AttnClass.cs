/*
 * Attenuator element of the receiver chain, stored only as a loss in dB plus its design style. It
 * acts as a fixed loss everywhere: output power and CW gain drop by Attenuation, the block data
 * gets noise figure and isolation equal to that loss, and time-domain samples are scaled in
 * amplitude. Editing goes through AttnForm, and saved changes set MainForm.Modified.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using MyMath;
using ComplexMath;

namespace Receiver_Simulator
{
    public class AttnClass : ElemClass 
    {
        public enum style
        {
            matched,
            minloss,
            arbz
        }

        public style attnstyle { get; set; }
        
        public double Attenuation { get; set; }

        public AttnClass()
        {
        }

        /// <summary>
        /// Creating an attenuator opens the editor at once, with a matched style and 0 dB as
        /// defaults. fail reports a cancelled dialog so the caller can drop the new element.
        /// </summary>
        public AttnClass(out bool fail)
            : base()
        {
            fail = false;
            Name = "Attenuator";
            Description = "";
            attnstyle = style.matched;
            Attenuation = 0.0;

            AttnForm form = new AttnForm(this);
            if (form.ShowDialog() == DialogResult.Cancel)
                fail = true;
            else
            {
                form.SaveData();
                MainForm.Modified = true;
            }
            form.Dispose();
        }

        public override void Edit()
        {
            AttnForm form = new AttnForm(this);
            // Modified is set only when SaveData returns true.
            if (form.ShowDialog() != DialogResult.Cancel)
                if (form.SaveData())
                    MainForm.Modified = true;
            form.Dispose();
        }

        public override double? Pout(double Pin)
        {
            return (Pin - Attenuation);
        }

        public override double? CW_Gain(double freq)
        {
            return -Attenuation;
        }

        public override BlockData GenerateBlock()
        {
            BlockData b = base.GenerateBlock();
            // Gain is the negative loss; noise figure and isolation are both set from the loss
            // itself. The intercept and compression entries are left null and the bandwidth is
            // infinite.
            b.gain_ratio = MyMathClass.Ratio(-Attenuation);
            b.isol_ratio = b.NF_ratio = MyMathClass.Ratio(Attenuation);
            b.IP2_ratio = b.IP3_ratio = b.comp_ratio = null;
            b.bandwidth = double.PositiveInfinity;
            return b;
        }

        public override void PlotBlock(PaintEventArgs e, int x, int y, int size)
        {
            Pen BlackPen = new Pen(Color.Black, 2.0F);
            Graphics g = e.Graphics;

            // Draws a zigzag resistor symbol at a third of the given size, as seven segments
            // running from 0.6 above y to 0.6 below it.
            size /= 3;
            g.DrawLine(BlackPen, x, (int)(y - 0.6 * size), (int)(x + 0.2 * size), (int)(y - 0.5 * size));
            g.DrawLine(BlackPen, (int)(x + 0.2 * size), (int)(y - 0.5 * size), (int)(x - 0.2 * size), (int)(y - 0.3 * size));
            g.DrawLine(BlackPen, (int)(x - 0.2 * size), (int)(y - 0.3 * size), (int)(x + 0.2 * size), (int)(y - 0.1 * size));
            g.DrawLine(BlackPen, (int)(x + 0.2 * size), (int)(y - 0.1 * size), (int)(x - 0.2 * size), (int)(y + 0.1 * size));
            g.DrawLine(BlackPen, (int)(x - 0.2 * size), (int)(y + 0.1 * size), (int)(x + 0.2 * size), (int)(y + 0.3 * size));
            g.DrawLine(BlackPen, (int)(x + 0.2 * size), (int)(y + 0.3 * size), (int)(x - 0.2 * size), (int)(y + 0.5 * size));
            g.DrawLine(BlackPen, (int)(x - 0.2 * size), (int)(y + 0.5 * size), x, (int)(y + 0.6 * size));

            BlackPen.Dispose();
        }

        public override void Write(System.IO.BinaryWriter TheFile)
        {
            base.Write(TheFile);
            // The field order must match Read: the loss as a double, then the style as an int.
            TheFile.Write(Attenuation);
            TheFile.Write((int)attnstyle);
        }

        public override void Read(int FileVersion, System.IO.BinaryReader TheFile)
        {
            base.Read(FileVersion, TheFile);
            Attenuation = TheFile.ReadDouble();
            attnstyle = (style)TheFile.ReadInt32();
        }

        public override Complex processSignal(FilterResponseData filterData, double timeStep
            , Complex inputSignal) {
            // Amplitude factor is the dB loss divided by 20; for example, 20 dB gives 0.1 and 6 dB
            // gives about 0.5.
            double attenuationRatio = Math.Pow(10.0, -Attenuation/20.0);
            return inputSignal * attenuationRatio;
        }

        public override void timeAnalysisCleanup() {
            // Nothing to clean up
        }
    }
}
