/*
 * Models an RF switch as a block-diagram element with two states: on passes the signal with a
 * fixed loss and optional IP2, IP3 and 1 dB compression points, while off attenuates it by the
 * isolation. The same On flag drives the power-level results (Pout, Compression, CW_Gain), the
 * block data handed to analysis (GenerateBlock), the drawn symbol and the time-domain sample
 * scaling. Settings are entered and changed through SwitchForm, which copies edits back and leads
 * to MainForm.Modified being set. Write and Read store the settings and must keep the same field
 * order.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace Receiver_Simulator
{

    public class SwitchClass : ElemClass
	{
		/// <summary>
		/// Insertion loss in dB while on, a positive number subtracted from the input level;
		/// SwitchForm limits it to 0 to 10 dB.
		/// </summary>
		public double Loss { get; set; }
		/// <summary>
		/// A null intercept or compression point means none was entered: GenerateBlock then passes
		/// null, and Compression and processSignal apply no compression.
		/// </summary>
		public double? IP2 { get; set; }
		public double? IP3 { get; set; }
		public double? Comp_1dB { get; set; }
		/// <summary>
		/// Off-state isolation in dB. Pout, CW_Gain, GenerateBlock and processSignal cast it to
		/// double in the off state, so it must hold a value there.
		/// </summary>
		public double? Isol { get; set; }
		public bool On { get; set; }  // If true, switch is on; if false, the RF path in the switch is turned off.

		// ***************************************************************************
		// Construction/destruction
		// ***************************************************************************

		public SwitchClass()
		{
		}

		/// <summary>
		/// Builds a new switch and shows SwitchForm at once; fail comes back true when the user
		/// cancels, telling the caller nothing was entered.
		/// </summary>
		public SwitchClass(out bool fail)
		{
			fail = false;

			Name = "Switch";
			Description = "";
			Loss = 0.0;
			Isol = 15.0;
			On = true;

            // These are the values the dialog opens with: 20 dB isolation, since this line
            // replaces the earlier assignment, and no intercept or compression points.
            Isol = 20.0;
            IP2 = null;
            IP3 = null;
            Comp_1dB = null;

            SwitchForm EditSwitchForm = new SwitchForm(this);
			if (EditSwitchForm.ShowDialog() == DialogResult.Cancel)
				fail = true;
			else
			{
				// Only an accepted dialog copies its fields into the switch and marks the document
				// modified.
				EditSwitchForm.SaveData();
				MainForm.Modified = true;
			}

			// The form is disposed on both outcomes.
			EditSwitchForm.Dispose();
		}
		// ***************************************************************************

		// ***************************************************************************
		// Edit the element
		// ***************************************************************************

		public override void Edit()
		{
            // Unlike the constructor, Modified is set only when SaveData reports an actual change.
            SwitchForm EditSwitchForm = new SwitchForm(this);
			if (EditSwitchForm.ShowDialog() != DialogResult.Cancel)
				if (EditSwitchForm.SaveData()) MainForm.Modified = true;
            EditSwitchForm.Dispose();
		}
		// ***************************************************************************

		// ***************************************************************************
		// Return the output power in dBm, given input power in dBm.
		// ***************************************************************************

		public override double? Pout(double Pin)
		{
			// Example: on, with Pin = -10 dBm and Loss = 2 dB, gives -12 dBm plus the Compression
			// term; off, with Isol = 20 dB, gives -30 dBm with no compression applied.
			if (On)
				return Pin- Loss + Compression(Pin);
			else
				return Pin - (double)Isol;
		}
		// ***************************************************************************

		// ***************************************************************************
		// Return the compression of the component, given input power in dBm.
		// ***************************************************************************

		public override double? Compression(double Pin)
		{
			// Starts at a ratio of 1, meaning no compression, which is kept when Comp_1dB is null.
			double comp_ratio = 1.0;

			// The level after the loss, Pin - Loss, is converted to linear form and compared
			// against the linear 1 dB point, so here Comp_1dB is measured at the switch output.
			double lin = MyMath.MyMathClass.Ratio(Pin - Loss);
            if (!Comp_1dB.HasValue)
			    comp_ratio = 1.0;
			else comp_ratio = MyMath.MyMathClass.Compress(lin, MyMath.MyMathClass.Ratio((double)Comp_1dB));
			// The ratio from Compress is squared before conversion to dB, and Pout adds the result
			// to the output level.
			return MyMath.MyMathClass.dB(Math.Pow(comp_ratio,2));
		}
		// ***************************************************************************

		// ***************************************************************************
		// Return the continuous wave power gain in dB.
		// ***************************************************************************

		public override double? CW_Gain(double freq)
		{
			// Gain is negative and independent of freq: -Loss when on, -Isol when off.
			if (On)
				return -Loss;
			else
				return -Isol;
		}
		// ***************************************************************************

		// ***************************************************************************
		// Generate data block for analysis.
		// Structure is:  gain, isolation, NF (all in dB), IP2 out, IP3 out, P1dBout (out, dBm)
		// ***************************************************************************

		public override BlockData GenerateBlock()
		{
			// Starts from the base block, so any fields not set below keep what the base supplies.
			BlockData myblock = base.GenerateBlock();

			if (On)
			{
				myblock.gain_ratio = MyMath.MyMathClass.Ratio(-Loss);
				// Isolation and noise figure both equal the loss, as for a passive lossy path; for
				// example, Loss = 3 dB gives the same ratio for both.
				myblock.isol_ratio = myblock.NF_ratio = MyMath.MyMathClass.Ratio(Loss);
                // Each entered point is raised by Loss before conversion, so IP3 = 20 with Loss =
                // 2 becomes Ratio(22); positive infinity bypasses Ratio and is stored as infinity,
                // and null stays null.
                if (IP2 != null)
                {
                    if (double.IsPositiveInfinity((double)IP2))
                        myblock.IP2_ratio = double.PositiveInfinity;
                    else myblock.IP2_ratio = MyMath.MyMathClass.Ratio((double)IP2 + Loss);
                }
                else myblock.IP2_ratio = null;
                if (IP3 != null)
                {
                    if (double.IsPositiveInfinity((double)IP3))
                        myblock.IP3_ratio = double.PositiveInfinity;
                    else myblock.IP3_ratio = MyMath.MyMathClass.Ratio((double)IP3 + Loss);
                }
                else myblock.IP3_ratio = null;
                if (Comp_1dB != null)
                {
                    if (double.IsPositiveInfinity((double)Comp_1dB))
                        myblock.comp_ratio = double.PositiveInfinity;
                    else myblock.comp_ratio = MyMath.MyMathClass.Ratio((double)Comp_1dB + Loss);
                }
                else myblock.comp_ratio = null;
            }
			else
			{
				// When off, the gain is minus the isolation, isolation and noise figure equal the
				// isolation, and no nonlinear limits are supplied.
				myblock.gain_ratio = MyMath.MyMathClass.Ratio(-(double)Isol);
                myblock.isol_ratio = myblock.NF_ratio = MyMath.MyMathClass.Ratio((double)Isol);
                myblock.IP2_ratio = null;
                myblock.IP3_ratio = null;
                myblock.comp_ratio = null;
            }

            // The switch imposes no band limit in either state.
            myblock.bandwidth = double.PositiveInfinity;

			return myblock;
		}
		// ***************************************************************************

		// ***************************************************************************
		// Draw the switch symbol in the block diagram.
		// ***************************************************************************

		public override void PlotBlock(PaintEventArgs e, int x, int y, int size)
		{
			// A pen is created on each call and disposed at the end.
			Pen SwitchPen = new Pen(Color.Black, 2.0f);
			Graphics g = e.Graphics;

			// Drawing works in thirds of the cell size: two contact circles sit about 0.8 of that
			// unit either side of x, and the lever from the left contact ends near the right
			// contact when on, or rises by half a unit when off.
			size /= 3;
			g.DrawEllipse(SwitchPen, (int)(x - 0.9 * size), (int)(y - 0.1 * size), (int)(0.2 * size), (int)(0.2 * size));
			g.DrawEllipse(SwitchPen, (int)(x + 0.7 * size), (int)(y - 0.1 * size), (int)(0.2 * size), (int)(0.2 * size));
			if (On)
				g.DrawLine(SwitchPen, (int)(x - 0.7 * size), y, (int)(x + 0.8 * size), (int)(y - 0.1 * size));
			else
				g.DrawLine(SwitchPen, (int)(x - 0.7 * size), y, (int)(x + 0.8 * size), y - size / 2);
			SwitchPen.Dispose();
		}
		// ***************************************************************************

		// ***************************************************************************
		// Read and write to BinaryFile
		// ***************************************************************************

		public override void Write(BinaryWriter TheFile)
		{
			// Write and Read must keep this order: base fields, Loss, then IP2, IP3, Comp_1dB and
			// Isol, each as a presence flag followed by its value only when present, then On.
			base.Write(TheFile);   // Write name, description, and element type.

			TheFile.Write(Loss);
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
			if (Isol == null)
				TheFile.Write(false);
			else
			{
				TheFile.Write(true);
				TheFile.Write((double)Isol);
			}
			TheFile.Write(On);
		}
		// ***************************************************************************

		// ***************************************************************************
		// Read and write to BinaryFile
		// ***************************************************************************

		public override void Read(int FileVersion, BinaryReader TheFile)
		{
			base.Read(FileVersion, TheFile);   // Read name, description, and element type.

			// Reads the layout Write produces; FileVersion is only passed to the base, so every
			// file version is read the same way here.
			Loss = TheFile.ReadDouble();
			// Each flag says whether a double follows; false leaves the property null.
			bool tempF = TheFile.ReadBoolean();
            if (tempF)
                IP2 = TheFile.ReadDouble();
            else IP2 = null;
            tempF = TheFile.ReadBoolean();
            if (tempF)
                IP3 = TheFile.ReadDouble();
            else IP3 = null;
            tempF = TheFile.ReadBoolean();
            if (tempF)
                Comp_1dB = TheFile.ReadDouble();
            else Comp_1dB = null;
            tempF = TheFile.ReadBoolean();
            if (tempF)
                Isol = TheFile.ReadDouble();
            else Isol = null;
			On = TheFile.ReadBoolean();

            // ***************************************************************************
            // The following code is used when analyzing signals in the time (rather than
            // frequency) domain.  processSignal processes the input signal, passes out of
            // the output, while timestep tells the element the time interval between
            // successive data points.
            // ***************************************************************************

        }
        // ***************************************************************************

        // ***************************************************************************
        // Process the input signal.  If Comp_1dB has a value and the switch is on, the signal is
        // compressed.
        // ***************************************************************************

        public override ComplexMath.Complex processSignal(FilterResponseData filterData, double timeStep, ComplexMath.Complex inputSignal)
        {
            double CompFactor, PowerFactor;

            // Compression applies only while on and with a 1 dB point entered; otherwise the
            // factor stays 1.
            if (Comp_1dB != null && On)
            {
                double inputV = inputSignal.Norm;
                // Pin is the squared Norm of the sample scaled by 1000, and the 1 dB point is
                // raised by Loss before conversion, as in GenerateBlock.
                double Pin = inputV * inputV * 1000.0;
                double compRat = MyMath.MyMathClass.Ratio((double)Comp_1dB + Loss);
                CompFactor = MyMath.MyMathClass.Compress(Pin, compRat);
            }
            else CompFactor = 1.0;

            // The dB loss or isolation becomes an amplitude factor by dividing by 20; for example,
            // Loss = 6 dB gives 10^-0.3, about 0.501.
            if (On)
                PowerFactor = Math.Pow(10.0, -Loss / 20.0);
            else PowerFactor = Math.Pow(10.0, -(double)Isol / 20.0);

            // Each sample is scaled on its own, with no state kept between calls, which is why
            // timeAnalysisCleanup is empty; filterData and timeStep are not used.
            return inputSignal * PowerFactor * CompFactor;
        }
        // ***************************************************************************

        public override void timeAnalysisCleanup()
        {
        }
    }
}
