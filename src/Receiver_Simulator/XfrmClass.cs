/*
 * Models a transformer as a fixed loss in dB with no frequency dependence. The out-parameter
 * constructor opens XfrmForm to create a new one and sets fail on Cancel; Edit reopens the same
 * dialog. Loss drives the power budget, the cascade block data, binary file storage, the schematic
 * symbol and the time-domain gain.
 */
using System.IO;
using ComplexMath;
using MyMath;
using NumericalControls;
using System.Xml.Serialization;

namespace Receiver_Simulator
{
   public class XfrmClass : ElemClass
   {
      /// <summary>
      /// Loss in dB; the edit form limits it to 0–20.
      /// </summary>
      public double Loss { get; set; }

      public XfrmClass()
      {
      }

      public XfrmClass(out bool fail)
      {
            fail = false;
            Name = "Transformer";
            Description = "";
            Loss = 0.0;
            XfrmForm elemForm = new XfrmForm(this);
            if (elemForm.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) fail = true;
            else
            {
               elemForm.SaveData();
               MainForm.Modified = true;
            }
            elemForm.Dispose();
      }

      public override void Edit()
      {
            XfrmForm elemForm = new XfrmForm(this);
            if (elemForm.ShowDialog() != System.Windows.Forms.DialogResult.Cancel)
               if (elemForm.SaveData()) MainForm.Modified = true;
            elemForm.Dispose();
      }

      /// <summary>
      /// Values are in dB, e.g. Pin -50 with Loss 2 gives -52.
      /// </summary>
      public override double? Pout(double Pin)
      {
            return Pin - Loss;
      }

      public override double? CW_Gain(double freq)
      {
            return -Loss;
      }

      public override BlockData GenerateBlock()
      {
            BlockData B = base.GenerateBlock();
            B.gain_ratio = MyMathClass.Ratio(-Loss);
            // Isolation and noise figure both equal the loss, and the nonlinear limits are null.
            // The bandwidth is infinite, so this block never limits the receiver bandwidth.
            B.isol_ratio = B.NF_ratio = MyMathClass.Ratio(Loss);
            B.IP2_ratio = null;
            B.IP3_ratio = null;
            B.comp_ratio = null;
            B.bandwidth = double.PositiveInfinity;
            return B;
      }

      public override void Write(BinaryWriter TheFile)
      {
            base.Write(TheFile);
            TheFile.Write(Loss);
      }

      /// <summary>
      /// The reads must follow Write's order: base fields first, then the one Loss double.
      /// </summary>
      public override void Read(int FileVersion, BinaryReader TheFile)
      {
            base.Read(FileVersion, TheFile);
            Loss = TheFile.ReadDouble();
      }

      public override void PlotBlock(System.Windows.Forms.PaintEventArgs e, int x, int y, int size)
      {
            System.Drawing.Pen p = new System.Drawing.Pen(System.Drawing.Color.Black, 2);
            System.Drawing.Graphics g = e.Graphics;
            // E.g. size 120 becomes 30, so size3 is 10: the leads sit at y-40..y+40 every 20
            // pixels, and four arcs per side form the two windings.
            size /= 4;
            int size3 = size/ 3;

            int x0 = x - 3 * size3;
            int x1 = x - 2 * size3;
            int x2 = x + 3 * size3;
            int x3 = x + 2 * size3;
            int x4 = x + size3;

            for (int i = y - 4 * size3; i <= y + 4 * size3; i += 2 * size3)
            {
                g.DrawLine(p, x0, i, x1, i);
                g.DrawLine(p, x2, i, x3, i);
            }
            for (int i = y - 4 * size3; i < y + 4 * size3; i += 2 * size3)
            {
                g.DrawArc(p, x0, i, 2 * size3, 2 * size3, -90, 180);
                g.DrawArc(p, x4, i, 2 * size3, 2 * size3, 90, 180);
            }

            p.Dispose();
      }

      public override Complex processSignal(FilterResponseData filterData, double timeStep, Complex inputSignal)
      {
            // Voltage scaling for a loss in dB, e.g. Loss 6 gives about 0.501. The output depends
            // only on Loss and the input sample.
            double magnitude = System.Math.Pow(10, -Loss / 20);
            
            return inputSignal * magnitude;
      }

       /// <summary>
       /// The transformer keeps no time-analysis state, so there is nothing to clear.
       /// </summary>
       public override void timeAnalysisCleanup()
        {
        }
   }
}
