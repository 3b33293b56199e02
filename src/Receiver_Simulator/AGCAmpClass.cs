/*
 * Models an amplifier whose gain, noise figure, IP2, IP3 and 1 dB compression point follow a
 * control voltage, read from MainForm.TheControlPanel.mancontrolV. PointList holds (voltage,
 * parameter) breakpoints, and the private lookup methods interpolate linearly between them. Pout,
 * Compression, CW_Gain, GenerateBlock and processSignal all evaluate those lookups at the current
 * voltage, so moving the control changes every result. The parameters are held in dB and converted
 * to linear ratios only where a block or sample is produced. Write and Read stream the amplifier
 * fields and then each point in one fixed order that both must keep.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Drawing;

using ComplexMath;
using MyMath;

namespace Receiver_Simulator
{
    /// <summary>
    /// A chain element whose parameters are functions of a control voltage rather than constants;
    /// AGCable reports it as controllable.
    /// </summary>
    public class AGCAmpClass : ElemClass
    {
        /// <summary>
        /// Amplifier-wide isolation in dB, or null for none; isol returns it whatever the control
        /// voltage.
        /// </summary>
        public double? Isol { get; set; }

        /// <summary>
        /// Breakpoints, expected in ascending Voltage order: each lookup scans forward and stops at
        /// the first point whose voltage reaches the control value.
        /// </summary>
        public List<AGCPointClass> PointList = new List<AGCPointClass>();

        /// <summary>
        /// One breakpoint; Gain, NF and the nullable levels are in dB, and null means the point
        /// gives no value for that parameter.
        /// </summary>
        public class AGCPointClass
        {
            public double Voltage { get; set; }
            public double Gain { get; set; }
            public double NF { get; set; }
            public double? IP2 { get; set; }
            public double? IP3 { get; set; }
            public double? Comp_1dB { get; set; }
            public double? Isol { get; set; }

            /// <summary>
            /// Defaults for a new point: 0 V, 20 dB gain, 5 dB noise figure, no intercept or
            /// compression values.
            /// </summary>
            public AGCPointClass()
            {
                Voltage = 0.0;
                Gain = 20.0;
                NF = 5.0;
                IP2 = null;
                IP3 = null;
                Comp_1dB = null;
            }

            /// <summary>
            /// Copies the six fields Write stores, so Edit can keep a snapshot that later changes
            /// to this point do not reach.
            /// </summary>
            public AGCPointClass Clone()
            {
                AGCPointClass outP = new AGCPointClass();
                outP.Voltage = Voltage;
                outP.Gain = Gain;
                outP.NF = NF;
                outP.IP2 = IP2;
                outP.IP3 = IP3;
                outP.Comp_1dB = Comp_1dB;
                return outP;
            }

            /// <summary>
            /// Right-aligns the voltage in ten characters with three decimals, e.g. 1.5 gives "
            /// 1.500".
            /// </summary>
            public override string ToString()
            {
                return string.Format("{0,10:0.000}", Voltage);
            }

            /// <summary>
            /// Layout: type name, Voltage, Gain, NF, then for each of IP2, IP3 and Comp_1dB a bool
            /// flag followed by the double only when the flag is true; Read must consume exactly
            /// this order.
            /// </summary>
            public void Write(BinaryWriter TheFile)
            {
                TheFile.Write(this.GetType().ToString());
                TheFile.Write(Voltage);
                TheFile.Write(Gain);
                TheFile.Write(NF);
                if (!IP2.HasValue) TheFile.Write(false);
                else
                {
                    TheFile.Write(true);
                    TheFile.Write((double)IP2);
                }
                if (!IP3.HasValue) TheFile.Write(false);
                else
                {
                    TheFile.Write(true);
                    TheFile.Write((double)IP3);
                }
                if (!Comp_1dB.HasValue) TheFile.Write(false);
                else
                {
                    TheFile.Write(true);
                    TheFile.Write((double)Comp_1dB);
                }
            }

            /// <summary>
            /// Mirrors Write field by field; FileVersion is not consulted, so every version is read
            /// with the same layout.
            /// </summary>
            public void Read(int FileVersion, BinaryReader TheFile)
            {
                bool tf;
                // The type name is read only to advance past it; its value is not checked.
                string name = TheFile.ReadString();
                Voltage = TheFile.ReadDouble();
                Gain = TheFile.ReadDouble();
                NF = TheFile.ReadDouble();
                tf = TheFile.ReadBoolean();
                if (tf) IP2 = TheFile.ReadDouble();
                else IP2 = null;
                tf = TheFile.ReadBoolean();
                if (tf) IP3 = TheFile.ReadDouble();
                else IP3 = null;
                tf = TheFile.ReadBoolean();
                if (tf) Comp_1dB = TheFile.ReadDouble();
                else Comp_1dB = null;
            }
        }

        public AGCAmpClass()
        {
        }

        /// <summary>
        /// Creates the amplifier through its dialog; fail comes back true when the user cancels,
        /// and then no data is saved and the document is not marked modified.
        /// </summary>
        public AGCAmpClass(out bool fail)
        {
            fail = false;

            Name = "Amplifier";
            Description = "";

            Isol = null;
           
            AGCAmpForm frm = new AGCAmpForm(this);

            if (frm.ShowDialog() == DialogResult.Cancel)
                fail = true;
            else
            {
                frm.SaveData();
                MainForm.Modified = true;
            }

            frm.Dispose();
        }

        /// <summary>
        /// Lets the user change the points, and the previous list returns if the dialog is
        /// cancelled.
        /// </summary>
        public override void Edit()
        {
            AGCAmpForm frm = new AGCAmpForm(this);

            // Snapshot of clones rather than references, so the restored list does not share point
            // objects with the list the form worked on.
            List<AGCPointClass> OldList = new List<AGCPointClass>();
            foreach (AGCPointClass P in PointList)
            {
                OldList.Add(P.Clone());
            }

            // On OK, the document is marked modified only when SaveData reports success.
            if (frm.ShowDialog() == DialogResult.Cancel)
                PointList = OldList;
            else if (frm.SaveData())
                MainForm.Modified = true;

            frm.Dispose();
        }

        /// <summary>
        /// Factory for a point carrying the constructor defaults.
        /// </summary>
        public static AGCPointClass NewPoint()
        {
            return new AGCPointClass();
        }

        /// <summary>
        /// Output power in dB: input plus interpolated gain plus the compression correction, which
        /// is negative or zero. With no points it warns and returns null.
        /// </summary>
        public override double? Pout(double Pin)
        {
            double Vcontrol = MainForm.TheControlPanel.mancontrolV;

            double? g = gain(Vcontrol);
            if (g==null)
            {
                MessageBox.Show("No AGC Points defined.", "AGC Amplifer Error.");
                return null;
            }

            double Pout = Pin + (double)g;
            double? comp = Compression(Pin);
            if (comp == null) return null;
            return Pout + (double)comp;
        }

        /// <summary>
        /// Returns the gain change in dB caused by compression at this input level; 0 dB when the
        /// current point pair has no compression value.
        /// </summary>
        public override double? Compression(double Pin)
        {
            double? comp_1dB = this.CompPoint_1dB(MainForm.TheControlPanel.mancontrolV);

            // Compression is judged on output power; a null gain makes the nullable sum null,
            // which is the no-points case.
            double? Power_dB = Pin + this.gain(MainForm.TheControlPanel.mancontrolV);
            if (Power_dB == null)
            {
                MessageBox.Show("No AGC Points defined.", "AGC Amplifer Error.");
                return null;
            }

            double Ratio_in = MyMath.MyMathClass.Ratio((double)Power_dB);

            double Ratio_comp;
            if (comp_1dB == null)
                Ratio_comp = 1.0;
            else
                Ratio_comp = MyMath.MyMathClass.Compress(Ratio_in, MyMath.MyMathClass.Ratio((double)comp_1dB));

            // The compress factor is squared before conversion to dB, so it is treated as an
            // amplitude factor, the same way processSignal uses it.
            return MyMath.MyMathClass.dB(Math.Pow(Ratio_comp, 2.0));
        }

        /// <summary>
        /// Gain is flat in frequency: freq is ignored and only the control voltage matters.
        /// </summary>
        public override double? CW_Gain(double freq)
        {
            return this.gain(MainForm.TheControlPanel.mancontrolV);
        }

        public override bool AGCable()
        {
            return true;
        }

        /// <summary>
        /// Fills the base block with linear ratios at the current control voltage; needs at least
        /// one point, since casting a null gain throws.
        /// </summary>
        public override BlockData GenerateBlock()
        {
            double Vcontrol = MainForm.TheControlPanel.mancontrolV;

            BlockData Data = base.GenerateBlock();
            Data.gain_ratio = MyMath.MyMathClass.Ratio((double)gain(Vcontrol));
            Data.NF_ratio = MyMath.MyMathClass.Ratio((double)nf(Vcontrol));
            Data.IP2_ratio = ip2(Vcontrol);
            // Dividing a linear output level by gain_ratio refers it to the input; a null stays
            // null and means the parameter is absent.
            if (Data.IP2_ratio != null) Data.IP2_ratio = MyMath.MyMathClass.Ratio((double)Data.IP2_ratio) / Data.gain_ratio;    // output referred
            Data.IP3_ratio = ip3(Vcontrol);
            if (Data.IP3_ratio != null) Data.IP3_ratio = MyMath.MyMathClass.Ratio((double)Data.IP3_ratio) / Data.gain_ratio;
            Data.isol_ratio = isol(Vcontrol);
            if (Data.isol_ratio != null) Data.isol_ratio = MyMath.MyMathClass.Ratio((double)Data.isol_ratio);
            // Compression is input-referred the same way as IP2 and IP3; isolation is converted
            // without that division.
            Data.comp_ratio = CompPoint_1dB(Vcontrol);
            if (Data.comp_ratio != null) Data.comp_ratio = MyMath.MyMathClass.Ratio((double)Data.comp_ratio) / Data.gain_ratio;
            return Data;
        }

        /// <summary>
        /// Draws a right-pointing amplifier triangle with a diagonal arrow through it marking
        /// variable gain.
        /// </summary>
        public override void PlotBlock(PaintEventArgs e, int x, int y, int size)
        {
            Pen thePen = new Pen(Color.Black, 2);
            Graphics g = e.Graphics;
            // A third of size is used as the half-height of the triangle, so its vertices are
            // (x-s, y+s), (x+s, y) and (x-s, y-s).
            size /= 3;
            g.DrawLine(thePen, x-size, y+size, x+size, y);
            g.DrawLine(thePen, x+size, y, x-size, y-size);
            g.DrawLine(thePen, x-size, y-size, x-size, y+size);
            
            // Arrow shaft from the lower edge to upper right, then two short strokes that form the
            // head at (x+0.3s, y-0.7s).
            g.DrawLine(thePen, (Int32)(x - 0.6 * size), y + size, (Int32)(x + 0.3 * size), (Int32)(y - 0.7 * size));
            g.DrawLine(thePen, (Int32)(x + 0.06 * size), (Int32)(y - 0.54 * size), (Int32)(x + 0.3 * size), (Int32)(y - 0.7 * size));
            g.DrawLine(thePen, (Int32)(x + 0.3 * size), (Int32)(y - 0.7 * size), (Int32)(x + 0.3 * size), (Int32)(y - 0.4 * size));
            thePen.Dispose();
        }

        /// <summary>
        /// Base element fields first, then the isolation flag and value, then the point count and
        /// each point; Read relies on this order.
        /// </summary>
        public override void Write(BinaryWriter TheFile)
        {
            base.Write(TheFile);

            if (!Isol.HasValue) TheFile.Write(false);
            else
            {
                TheFile.Write(true);
                TheFile.Write((double)Isol);
            }

            // The count is written before the points so Read knows how many to read.
            TheFile.Write(PointList.Count);
            foreach (AGCPointClass Point in PointList)
                Point.Write(TheFile);
        }

        /// <summary>
        /// Appends to PointList rather than replacing it, so it expects the list to be empty before
        /// reading.
        /// </summary>
        public override void Read(int FileVersion, BinaryReader TheFile)
        {
            base.Read(FileVersion, TheFile);

            bool tf = TheFile.ReadBoolean();
            if (tf) Isol = TheFile.ReadDouble();
            else Isol = null;

            int NumPoints = TheFile.ReadInt32();
            for (int i = 0; i < NumPoints; i++)
            {
                AGCPointClass newPoint = new AGCPointClass();
                newPoint.Read(FileVersion, TheFile);
                PointList.Add(newPoint);
            }
        }

        /// <summary>
        /// Piecewise-linear gain in dB: null with no points, the single gain with one point, and
        /// clamped to the first or last point outside the voltage range.
        /// </summary>
        private double? gain(double Vcontrol)
        {
            if (PointList.Count == 0) return null;
            if (PointList.Count == 1) return PointList[0].Gain;

            // Find Points Within AGC Range (goes from Point[i-1] to Point[i].
            double low_voltage, high_voltage = low_voltage = 0.0;
            AGCPointClass low_point, high_point;
            low_point = high_point = PointList[0];
            low_voltage = high_voltage = high_point.Voltage;

            // Below the first voltage the first point's value holds.
            if (Vcontrol < low_voltage) return high_point.Gain;

            int i;
            // Walks adjacent pairs; low_voltage only advances when the loop continues, so it
            // always matches low_point at the break.
            for (i = 1; i < PointList.Count; i++)
            {
                low_point = high_point;
                high_point = PointList[i];
                high_voltage = high_point.Voltage;
                if (high_voltage >= Vcontrol) break;
                low_voltage = high_voltage;
            }

            // Only true when the loop ran out without finding a voltage at or above Vcontrol, i.e.
            // beyond the last point.
            if (Vcontrol > high_voltage) return PointList[PointList.Count-1].Gain;

            // Interpolate between low_point and high_point to obtain new gain.
            double x = (Vcontrol - low_voltage) / (high_voltage - low_voltage);
            // Example: points (0 V, 20 dB) and (2 V, 10 dB) at 1.5 V give x = 0.75 and 20 + 0.75 ×
            // (10 − 20) = 12.5 dB.
            return (low_point.Gain + x * (high_point.Gain - low_point.Gain));
        }

        /// <summary>
        /// Same bracketing and clamping as gain, applied to noise figure.
        /// </summary>
        private double? nf(double Vcontrol)
        {
            if (PointList.Count == 0) return null;
            if (PointList.Count == 1) return PointList[0].NF;
            
            // Find Points Within AGC Range (goes from Point[i-1] to Point[i].
            double low_voltage, high_voltage = low_voltage = 0.0;
            AGCPointClass low_point, high_point;
            low_point = high_point = PointList[0];
            low_voltage = high_voltage = high_point.Voltage;

            if (Vcontrol < low_voltage) return high_point.NF;

            int i;
            for (i = 1; i < PointList.Count; i++)
            {
                low_point = high_point;
                high_point = PointList[i];
                high_voltage = high_point.Voltage;
                if (high_voltage >= Vcontrol) break;
                low_voltage = high_voltage;
            }

            if (Vcontrol > high_voltage) return PointList[PointList.Count - 1].NF;

            // Interpolate between low_point and high_point to obtain new noise figure.
            double x = (Vcontrol - low_voltage) / (high_voltage - low_voltage);
            return (low_point.NF + x * (high_point.NF - low_point.NF));
        }

        /// <summary>
        /// Same bracketing as gain; a clamped end value may itself be null, and inside the range a
        /// null at either bracketing point yields null.
        /// </summary>
        private double? ip2(double Vcontrol)
        {
            if (PointList.Count == 0) return null;
            if (PointList.Count == 1) return PointList[0].IP2;

            // Find Points Within AGC Range (goes from Point[i-1] to Point[i].
            double low_voltage, high_voltage = low_voltage = 0.0;
            AGCPointClass low_point, high_point;
            low_point = high_point = PointList[0];
            low_voltage = high_voltage = high_point.Voltage;

            if (Vcontrol < low_voltage) return high_point.IP2;

            int i;
            for (i = 1; i < PointList.Count; i++)
            {
                low_point = high_point;
                high_point = PointList[i];
                high_voltage = high_point.Voltage;
                if (high_voltage >= Vcontrol) break;
                low_voltage = high_voltage;
            }

            if (Vcontrol > high_voltage) return PointList[PointList.Count - 1].IP2;

            // Interpolate between low_point and high_point to obtain new IP2.
            if (high_point.IP2 == null || low_point.IP2 == null) return null;

            // Nullable arithmetic here is safe because both IP2 values were checked just above.
            double x = (Vcontrol - low_voltage) / (high_voltage - low_voltage);
            double? outIP2 = low_point.IP2;
            double? delta = x * (high_point.IP2 - low_point.IP2);
            return outIP2 + delta;
        }

        /// <summary>
        /// Same scheme as ip2, applied to IP3.
        /// </summary>
        private double? ip3(double Vcontrol)
        {
            if (PointList.Count == 0) return null;
            if (PointList.Count == 1) return PointList[0].IP3;

            // Find Points Within AGC Range (goes from Point[i-1] to Point[i].
            double low_voltage, high_voltage = low_voltage = 0.0;
            AGCPointClass low_point, high_point;
            low_point = high_point = PointList[0];
            low_voltage = high_voltage = high_point.Voltage;

            if (Vcontrol < low_voltage) return high_point.IP3;

            int i;
            for (i = 1; i < PointList.Count; i++)
            {
                low_point = high_point;
                high_point = PointList[i];
                high_voltage = high_point.Voltage;
                if (high_voltage >= Vcontrol) break;
                low_voltage = high_voltage;
            }

            if (Vcontrol > high_voltage) return PointList[PointList.Count - 1].IP3;

            // Interpolate between low_point and high_point to obtain new IP3.
            if (high_point.IP3 == null || low_point.IP3 == null) return null;

            double x = (Vcontrol - low_voltage) / (high_voltage - low_voltage);
            double? outIP3 = low_point.IP3;
            double? delta = x * (high_point.IP3 - low_point.IP3);
            return outIP3 + delta;
        }

        /// <summary>
        /// Voltage-independent: the amplifier-wide Isol is returned unchanged.
        /// </summary>
        private double? isol(double Vcontrol)
        {
            return Isol;      // dB, as the other parameters; GenerateBlock takes the ratio
        }

        /// <summary>
        /// Same scheme as ip2, applied to the output-level 1 dB compression point.
        /// </summary>
        private double? CompPoint_1dB(double Vcontrol)
        {
            if (PointList.Count == 0) return null;
            if (PointList.Count == 1) return PointList[0].Comp_1dB;

            // Find Points Within AGC Range (goes from Point[i-1] to Point[i].
            double low_voltage, high_voltage = low_voltage = 0.0;
            AGCPointClass low_point, high_point;
            low_point = high_point = PointList[0];
            low_voltage = high_voltage = high_point.Voltage;

            if (Vcontrol < low_voltage) return high_point.Comp_1dB;

            int i;
            for (i = 1; i < PointList.Count; i++)
            {
                low_point = high_point;
                high_point = PointList[i];
                high_voltage = high_point.Voltage;
                if (high_voltage >= Vcontrol) break;
                low_voltage = high_voltage;
            }

            if (Vcontrol > high_voltage) return PointList[PointList.Count - 1].Comp_1dB;

            // Interpolate between low_point and high_point to obtain new compression point.
            if (high_point.Comp_1dB == null || low_point.Comp_1dB == null) return null;

            double x = (Vcontrol - low_voltage) / (high_voltage - low_voltage);
            double? outComp_1dB = low_point.Comp_1dB;
            double? delta = x * (high_point.Comp_1dB - low_point.Comp_1dB);
            return outComp_1dB + delta;
        }


        /// <summary>
        /// Run before time analysis; returning true signals the error, because interpolation in
        /// processSignal needs at least two points.
        /// </summary>
        public override bool prepareTimeAnalysis()
        {            
            // If fewer than two points, pop up error mesage.
            if (PointList.Count < 2)
            {
                MessageBox.Show("Require at least two points", "AGC Amplifer Points Error.");
                return true;
            }

            return false;
        }

        /// <summary>
        /// Scales one complex sample by the amplitude gain and a compression factor, both taken at
        /// the current control voltage; no state is kept between samples.
        /// </summary>
        public override Complex processSignal(FilterResponseData filterData, double timeStep, Complex inputSignal)
        {            
            double Vcontrol = MainForm.TheControlPanel.mancontrolV;

            // The cast relies on prepareTimeAnalysis having rejected lists with fewer than two
            // points.
            double G_dB = (double)gain(Vcontrol);
            double comp, G;

            double? comp_1dB = this.CompPoint_1dB(Vcontrol);
            if (comp_1dB != null)
            {
                // The magnitude is squared and scaled by 1000 to give a power on the scale that
                // Compress compares with comp_Ratio.
                double Pin = inputSignal.Norm;
                Pin = Pin * Pin * 1000.0;

                // Subtracting the gain in dB moves the output-level compression point to the
                // input, where Pin is measured.
                double comp_Ratio = MyMathClass.Ratio((double)comp_1dB - G_dB);
                comp = MyMathClass.Compress(Pin, comp_Ratio);
            }
            else
                comp = 1.0;

            // Divide by 20, not 10, because the gain multiplies the amplitude; e.g. 20 dB gives a
            // factor of 10.
            G = Math.Pow(10.0, G_dB / 20.0);
            return inputSignal * G * comp;
        }

        /// <summary>
        /// Nothing is held between samples, so there is nothing to release after time analysis.
        /// </summary>
        public override void timeAnalysisCleanup()
        {
        }
    }
}
