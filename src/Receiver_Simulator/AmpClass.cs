/*
 * Amplifier block: a frequency-flat gain stage with a noise figure, optional second- and
 * third-order intercepts, an optional 1 dB compression point and optional isolation, all held in
 * dB or dBm. The constructor that takes an out flag and Edit both go through AmpForm. Pout and
 * Compression give the steady-state output level, and GenerateBlock converts the parameters into
 * linear ratios for analysis. processSignal applies gain and compression to a complex time-domain
 * sample. Write and Read serialise the fields after the base class's data, with each nullable
 * value preceded by a presence flag.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using MyMath;
using ComplexMath;

namespace Receiver_Simulator
{
//-------------------Amplifier block class------------------------------

    public class AmpClass : ElemClass
    {
        /// <summary>
        /// Leaves Gain and NF at zero and the nullable parameters null, with no dialog shown.
        /// </summary>
        public AmpClass()
        {
        }

        /// <summary>
        /// Fills in defaults (10 dB gain, 3 dB noise figure, no optional parameters) and then lets
        /// the user edit them; fail reports a cancelled dialog. The form is disposed on both paths.
        /// </summary>
        public AmpClass(out bool fail)
        {
            fail = false;
            Name = "Amplifier";
            Description = "";
            Gain = 10.0;
            NF = 3.0;
            IP2 = null;
            IP3 = null;
            Comp_1dB = null;
            Isolation = null;
            AmpForm editForm = new AmpForm(this);
            if (editForm.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
                fail = true;
            else
            {
                editForm.SaveData();
                MainForm.Modified = true;
            }
            editForm.Dispose();
        }

        public override void Edit()
        {
            AmpForm  editForm = new AmpForm(this);
            // The project is marked modified only when SaveData reports success.
            if (editForm.ShowDialog() != System.Windows.Forms.DialogResult.Cancel)
                //form was dismissed with OK button
                if(editForm.SaveData())
                    MainForm.Modified = true;
            editForm.Dispose();
        }

        public override double? Pout(double Pin)
        {
            // Linear-scale output level plus the compression correction in dB, and a null
            // correction yields null. With Gain 10 and Pin −20, the result is −10 plus the
            // correction.
            double Pout = Pin + Gain;
            double? comp = Compression(Pin);
            if (comp == null)
                return null;
            else
                return Pout + (double)comp;
        }

        public override double? Compression(double Pin)
        {
            double Pout = Pin + Gain;
            // The output level is compared with Comp_1dB directly, so Comp_1dB is output-referred
            // here. The Compress factor is squared before dB conversion, which treats it as a
            // field-amplitude factor, as processSignal does. Without a 1 dB point the factor is 1,
            // meaning no compression.
            double lin = MyMathClass.Ratio(Pout);
            double comp_ratio;
            if (Comp_1dB == null)
                comp_ratio = 1.0;
            else
                comp_ratio = MyMathClass.Compress(lin, MyMathClass.Ratio((double)Comp_1dB));
            return MyMathClass.dB(Math.Pow(comp_ratio, 2.0));
        }

        public override double? CW_Gain(double freq)
        {
            return Gain;
        }

        public override BlockData GenerateBlock()
        {
            BlockData theData = base.GenerateBlock();
            theData.gain_ratio = MyMathClass.Ratio(Gain);
            theData.NF_ratio = MyMathClass.Ratio(NF);
            // Isolation is converted as an absolute value, unlike the intercepts and the
            // compression point below.
            theData.isol_ratio = Isolation == null ? null : (double?)MyMathClass.Ratio((double)Isolation);
            // The intercepts and compression point are stored input-referred by subtracting Gain,
            // so IP3 of 30 with Gain 10 becomes Ratio(20). An infinite value stays infinite and
            // null stays null.
            if (IP2 == null)
                theData.IP2_ratio = null;
            else
                if (double.IsPositiveInfinity((double)IP2))
                    theData.IP2_ratio = double.PositiveInfinity;
                else
                    theData.IP2_ratio = MyMathClass.Ratio((double)IP2 - Gain);
            if (IP3 == null)
                theData.IP3_ratio = null;
            else
                if (double.IsPositiveInfinity((double)IP3))
                    theData.IP3_ratio = double.PositiveInfinity;
                else
                    theData.IP3_ratio = MyMathClass.Ratio((double)IP3 - Gain);
            if (Comp_1dB == null)
                theData.comp_ratio = null;
            else
                if (double.IsPositiveInfinity((double)Comp_1dB))
                    theData.comp_ratio = double.PositiveInfinity;
                else
                    theData.comp_ratio = MyMathClass.Ratio((double)Comp_1dB - Gain);
            // Infinite bandwidth matches CW_Gain, which returns Gain at every frequency.
            theData.bandwidth = double.PositiveInfinity;
            return theData;
        }

        public override void PlotBlock(PaintEventArgs e, int x, int y, int size)
        {
            Pen thePen = new Pen(Color.Black, 2);
            Graphics g = e.Graphics;
            // Draws a right-pointing triangle whose half-height is a third of size, using integer
            // division. Size 30 gives vertices (x−10, y+10), (x+10, y) and (x−10, y−10).
            size /= 3;
            g.DrawLine(thePen, x-size, y+size, x+size, y);
            g.DrawLine(thePen, x+size, y, x-size, y-size);
            g.DrawLine(thePen, x-size,y-size, x-size, y+size);
            thePen.Dispose();
            return;
        }

        public override void Write(BinaryWriter TheFile)
        {
            base.Write(TheFile);
            TheFile.Write(Gain);
            TheFile.Write(NF);
            // Each optional value is written as a presence flag followed by the double only when
            // present; Read relies on this exact order.
            if (IP2 == null)
                TheFile.Write(false);
            else
            {
                TheFile.Write(true);
                TheFile.Write((double)IP2);
            }
            if (IP3 == null)
                TheFile.Write(false);
            else
            {
                TheFile.Write(true);
                TheFile.Write((double)IP3);
            }
            if (Comp_1dB == null)
                TheFile.Write(false);
            else
            {
                TheFile.Write(true);
                TheFile.Write((double)Comp_1dB);
            }
            if (Isolation == null)
                TheFile.Write(false);
            else
            {
                TheFile.Write(true);
                TheFile.Write((double)Isolation);
            }
        }

        public override void Read(int FileVersion, BinaryReader TheFile)
        {
            // Reads in Write's order: base data, Gain and NF, then IP2, IP3, Comp_1dB and
            // Isolation, each behind its presence flag.
            base.Read(FileVersion, TheFile);
            Gain = TheFile.ReadDouble();
            NF = TheFile.ReadDouble();
            bool dataExists;
            
            dataExists = TheFile.ReadBoolean();
            if (dataExists)
                IP2 = TheFile.ReadDouble();
            else
                IP2 = null;
            dataExists = TheFile.ReadBoolean();
            if (dataExists)
                IP3 = TheFile.ReadDouble();
            else
                IP3 = null;
            dataExists = TheFile.ReadBoolean();
            if (dataExists)
                Comp_1dB = TheFile.ReadDouble();
            else
                Comp_1dB = null;
            dataExists = TheFile.ReadBoolean();
            if (dataExists)
                Isolation = TheFile.ReadDouble();
            else
                Isolation = null;
        }

        public override Complex processSignal(FilterResponseData filterData, double timeStep, Complex inputSignal)
        {
            double compression, field, Pin;
            if(Comp_1dB != null)
            {
                // The squared magnitude times 1000 is the input power on the linear scale that is
                // compared with the input-referred 1 dB ratio (Comp_1dB − Gain). With Comp_1dB 20
                // and Gain 10, that reference is Ratio(10).
                double magnitude = inputSignal.Norm;
                Pin = magnitude*magnitude*1000.0;
                double comp_ratio = MyMathClass.Ratio((double)Comp_1dB - Gain);
                compression = MyMathClass.Compress(Pin, comp_ratio);
            }
            else
            {
                compression = 1.0;
            }
            // Gain in dB becomes the field factor 10^(Gain/20); for example, 10 dB gives about
            // 3.162. It is applied together with the compression factor to the complex sample.
            field = Math.Pow(10.0, Gain / 20.0);
            return inputSignal * field * compression;
        }

        /// <summary>
        /// Holds no per-run state, so there is nothing to release after a time analysis.
        /// </summary>
        public override void timeAnalysisCleanup()
        {
            //no data to release
        }
        public double Gain { get; set; }
        public double NF { get; set; }
        /// <summary>
        /// Null means the parameter is not specified. Compression treats Comp_1dB as
        /// output-referred, while GenerateBlock and processSignal convert it to input-referred.
        /// </summary>
        public double? IP2 { get; set; }
        public double? IP3 { get; set; }
        public double? Comp_1dB { get; set; }
        public double? Isolation { get; set; }
    }
}
