/*
 * Drives three dialogs as a user would and checks what they show or accept: the block table
 * BlockListForm builds from a cascaded chain, and the rules of LimitsForm and StageLimits for
 * pressing OK. PressOK runs a dialog modally and gives Answering a callback that receives forms
 * and returns the result each should get. The dialog gets its entry and an OK click posted to its
 * own message loop. Any other form counts as a message and is closed with Cancel. A refused OK
 * leaves the dialog open, so the tick limit is what ends such a run, and the test then asserts the
 * result is not OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Plot_Form;
using Xunit;
using static Receiver_Simulator.Tests.TestSupport;

namespace Receiver_Simulator.Tests
{
    /// <summary>
    /// The block parameter table and the rules of the limits dialogs
    /// </summary>
    public class DialogTests
    {
        // the header ReceiverModulesListForm and ModuleForm write above the rows
        const string Header = "Block Name\t  Gain (dB)\t    NF (dB)\t   IP2 (dBm)\t  IP3 (dBm)\tComp (dBm)\t       BW";

        // Shows the dialog, makes the entry if one is given and presses OK; a refusal's message is answered and the dialog left with Cancel
        static DialogResult PressOK(Form dialog, out int messages, Action<Form> entry = null)
        {
            // n counts forms other than the dialog, and ticks counts the callbacks made for the
            // dialog itself.
            int n = 0, ticks = 0;
            DialogResult result = DialogResult.None;
            Answering(f =>
            {
                if (f != dialog) { n++; return DialogResult.Cancel; }
                // BeginInvoke queues the entry and the click so they run inside ShowDialog's
                // message loop once the dialog exists; only the first tick queues them.
                if (ticks++ == 0) f.BeginInvoke((Action)(() => { entry?.Invoke(f); ((Button)f.AcceptButton).PerformClick(); }));
                // Returning None keeps the dialog open; once ticks passes 8 it is cancelled, so a
                // refused OK ends the run instead of hanging.
                return ticks > 8 ? DialogResult.Cancel : DialogResult.None;
            }, () => result = dialog.ShowDialog());
            messages = n;
            return result;
        }

        [Fact]
        public void BlockTableShowsTheCascadedChainUnderTheHeader()
        {
            // TheSignal is static and may already be set by an earlier test, so one is made only
            // when it is missing.
            if (MainForm.TheSignal == null) MainForm.TheSignal = new InputSignalForm();
            List<BlockData> chain = new List<BlockData>
            {
                new AmpClass { Name = "LNA", Gain = 20, NF = 3, IP3 = 20 }.GenerateBlock(),
                new LPFClass { Name = "Filter", Cutoff = 10e6, Loss = 3 }.GenerateBlock(),
                new AmpClass { Name = "Driver", Gain = 10, NF = 6, IP2 = 40, IP3 = double.PositiveInfinity }.GenerateBlock()
            };
            // After Cascade the chain yields six table lines: the header, three blocks, a blank
            // separator and the System Summary row.
            BlockClass.Cascade(chain, BlockData.CascadeType.simple);
            BlockListForm form = new BlockListForm();
            form.AppendText(Header);
            chain.ForEach(form.AppendData);
            string[] lines = form.Controls.OfType<TextBox>().Single().Lines;
            form.Dispose();

            Assert.Equal(6, lines.Length);
            Assert.StartsWith("LNA ", lines[1]);
            // The IP cells read as referred to the block input: the LNA's IP3 of 20 with 20 dB
            // gain shows as 0.00, and on the driver's row its IP2 of 40 with 10 dB gain shows as
            // 30.00.
            Assert.Equal(new[] { "20.00", "3.00", "Undefined", "0.00", "Undefined", "Infinity" }, Cells(lines[0], lines[1]));
            Assert.Equal(new[] { "-3.00", "3.00", "Undefined", "Undefined", "Undefined", "10.0 MHz" }, Cells(lines[0], lines[2]));
            Assert.Equal(new[] { "10.00", "6.00", "30.00", "Infinity", "Undefined", "Infinity" }, Cells(lines[0], lines[3]));
            Assert.Equal("", lines[4]);                                         // Cascade's separator
            Assert.StartsWith("System Summary ", lines[5]);
            // Summary gain is 20 - 3 + 10 = 27 dB. IP2 13.00 is the driver's 30 dBm input point
            // less the 17 dB ahead of it. 3.15 dB agrees with the Friis sum of noise factors of
            // about 2, 2 and 4 over gains 100 and 0.5 (2 + 0.01 + 0.06 ≈ 2.07).
            Assert.Equal(new[] { "27.00", "3.15", "13.00", "0.00", "Infinity", "10.0 MHz" }, Cells(lines[0], lines[5]));
        }

        [Fact]
        public void PlotLimitsRefuseMinNotBelowMaxAndTakeBlankYAsAuto()
        {
            LimitsForm limits = new LimitsForm();
            limits.Set_Xmin("Min Frequency", 1e3, 3, "Hz", 5e6);
            limits.Set_Xmax("Max Frequency", 1e9, 3, "Hz", 5e6);
            limits.Set_Ymin("Min Gain", -200, 2, "dB", null);
            limits.Set_Ymax("Max Gain", 200, 2, "dB", null);
            int messages;
            // Both X ends start at 5e6, so the minimum is not below the maximum; OK is refused
            // with exactly one message.
            Assert.NotEqual(DialogResult.OK, PressOK(limits, out messages));
            Assert.Equal(1, messages);
            Assert.NotEqual(DialogResult.OK, PressOK(limits, out messages, f =>     // "x" typed in Min X, then a click on OK:
            {                                                                   // refused once, not by the field and again by OK
                Control xmin = Field<Control>(f, "XminEdit");
                f.ActiveControl = xmin;
                Field<TextBox>(xmin, "ValueBox").Text = "x";
                f.ActiveControl = (Button)f.AcceptButton;
            }));
            Assert.Equal(1, messages);
            // The run above left "x" in the Min X box, so Min X is set again before the run that
            // should pass.
            limits.Set_Xmin("Min Frequency", 1e3, 3, "Hz", 5e6);

            limits.Set_Xmax("Max Frequency", 1e9, 3, "Hz", 20e6);
            Assert.Equal(DialogResult.OK, PressOK(limits, out messages));
            Assert.Equal(0, messages);
            Assert.Equal(5e6, (double)limits.xmin, 3);
            Assert.Equal(20e6, (double)limits.xmax, 3);
            // Blank Y limits pass the check and come back as null.
            Assert.Null(limits.ymin);                                           // auto Y
            Assert.Null(limits.ymax);

            limits.Set_Ymin("Min Gain", -200, 2, "dB", 10);
            limits.Set_Ymax("Max Gain", 200, 2, "dB", -10);
            // A Y minimum of 10 above a maximum of -10 is refused as well.
            Assert.NotEqual(DialogResult.OK, PressOK(limits, out messages));
            limits.Dispose();
        }

        [Fact]
        public void StageLimitsKeepFirstToLastWithinTheStages()
        {
            // With 4 stages, first and last must satisfy 1 <= first <= last <= 4.
            StageLimits limits = new StageLimits(4);
            limits.first = 3;
            limits.last = 2;
            int messages;
            Assert.NotEqual(DialogResult.OK, PressOK(limits, out messages));  // first after last
            limits.last = 5;
            Assert.NotEqual(DialogResult.OK, PressOK(limits, out messages));  // past the last stage
            limits.last = 4;
            Assert.Equal(DialogResult.OK, PressOK(limits, out messages));
            Assert.Equal(3, limits.first);
            Assert.Equal(4, limits.last);
            limits.Dispose();
        }
    }
}
