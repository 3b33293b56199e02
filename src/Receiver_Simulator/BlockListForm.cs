using System;
using System.Text;
using System.Windows.Forms;
using Conversions;

namespace Receiver_Simulator
{
    /// <summary>
    /// Table of block parameters, one block a row, under the header the caller writes:
    /// "Block Name\t  Gain (dB)\t    NF (dB)\t   IP2 (dBm)\t  IP3 (dBm)\tComp (dBm)\t       BW"
    /// </summary>
    public partial class BlockListForm : Form
    {
        private const int NameWidth = 24;   // first tab stop, room for the block name
        private const int ColWidth = 16;    // the tab stops after it

        public BlockListForm()
        {
            InitializeComponent();
        }

        // one line, tabs expanded to the column stops so the fixed pitch columns line up
        public void AppendText(string text)
        {
            StringBuilder line = new StringBuilder();
            foreach (char c in text)
            {
                if (c != '\t')
                    line.Append(c);
                else if (line.Length < NameWidth)
                    line.Append(' ', NameWidth - line.Length);
                else
                    line.Append(' ', ColWidth - (line.Length - NameWidth) % ColWidth);
            }
            if (TheTextBox.TextLength > 0)
                TheTextBox.AppendText(Environment.NewLine);
            TheTextBox.AppendText(line.ToString());
        }

        // one row, right aligned under the header columns; Cascade's unnamed separator gives a blank line
        public void AppendData(BlockData b)
        {
            if (b.name == null)
            {
                AppendText("");
                return;
            }
            string bw;
            if (!b.bandwidth.HasValue)
                bw = "Undefined";
            else if (double.IsInfinity((double)b.bandwidth))
                bw = "Infinity";
            else
                bw = FPConv.Eng(b.bandwidth, 1) + "Hz";
            AppendText(b.name + "\t" + dB(b.gain_ratio).PadLeft(11) + "\t" + dB(b.NF_ratio).PadLeft(11) + "\t" +
                dB(b.IP2_ratio).PadLeft(12) + "\t" + dB(b.IP3_ratio).PadLeft(11) + "\t" + dB(b.comp_ratio).PadLeft(10) + "\t" +
                bw.PadLeft(9));
        }

        private static string dB(double? ratio)
        {
            if (!ratio.HasValue)
                return "Undefined";
            else if (double.IsInfinity((double)ratio))
                return "Infinity";
            else
                return FPConv.Convert_dB(ratio).Trim();
        }
    }
}
