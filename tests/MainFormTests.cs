/*
 * Drives the receiver simulator's main window through its menu handlers. Each test calls a handler
 * on a fresh MainForm by name through Call, then answers every modal form the handler shows
 * through Answering. Most callbacks return a result at once. Others return DialogResult.None and
 * queue work with BeginInvoke; that work later closes the form by setting its DialogResult.
 * MainForm's element, supply and module lists are static, so Receiver, Narrowband and
 * BuildReceiver fill state that every screen reads, and Dispose resets the shared file name, the
 * Modified flag and the stray forms. Expected figures are worked in dB from the gains, noise
 * figures, intercepts and isolations the helpers configure.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using MyMath;
using NumericalControls;
using Plot_Form;
using Xunit;
using static Receiver_Simulator.Tests.TestSupport;
using Timer = System.Windows.Forms.Timer;

namespace Receiver_Simulator.Tests
{
    /// <summary>
    /// The program's start and the jobs of MainForm's menus, each through its own handler
    /// </summary>
    public class MainFormTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance of the test class for every test, so each test gets its own
        /// MainForm and Dispose runs after each one.
        /// </summary>
        readonly MainForm main = new MainForm();
        /// <summary>
        /// GetTempFileName creates an empty file. Tests use it as the receiver's own file and
        /// Dispose deletes it.
        /// </summary>
        readonly string path = Path.GetTempFileName();

        public void Dispose()
        {
            // ToList copies the forms first, because closing a form removes it from
            // Application.OpenForms while that collection would still be enumerated. The main form
            // is skipped because it is disposed below.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != main).ToList()) f.Close();
            // NameOfFile and Modified are static, so without this reset they would carry into the
            // next test's MainForm and change whether New, Save or Exit ask questions.
            FileName("");
            MainForm.Modified = false;
            main.Dispose();
            File.Delete(path);
        }

        /// <summary>
        /// Sends EventArgs.Empty and, by default, a null sender. AttenCalc_Click is the one handler
        /// here given a sender, the menu item that picks the calculator.
        /// </summary>
        void Click(string handler, object sender = null) { Call(main, handler, sender, EventArgs.Empty); }

        /// <summary>
        /// Writes MainForm's private static NameOfFile. Tests set it to path so Save writes there,
        /// or clear it so Save asks for a name, as the New and library tests check.
        /// </summary>
        static void FileName(string name) { typeof(MainForm).GetField("NameOfFile", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, name); }

        // the modal windows a menu job opens, each closed with the given result
        List<Form> Dialogs(string handler, DialogResult result)
        {
            // Every modal form shown while the handler runs is recorded in order and answered with
            // the same result. HelpAbout compares these instances to show the about box is reused.
            List<Form> seen = new List<Form>();
            Answering(f => { seen.Add(f); return result; }, () => Click(handler));
            return seen;
        }

        // a file menu job, the file typed into its file dialog and opened; a message that follows answered with OK
        void Pick(string handler, string file)
        {
            // The first modal form is taken to be the file dialog. Any later one, such as a
            // refusal message for a bad library, is answered OK.
            bool picked = false;
            Answering(f =>
            {
                if (picked) return DialogResult.OK;
                picked = true;
                // The typing is queued so it runs once the dialog is up. Returning None leaves the
                // dialog open until the Open click closes it.
                f.BeginInvoke((Action)(() =>
                {
                    // The exact type check skips subclasses and the DropDown style picks the
                    // editable box, so Single finds the file name field and not the dialog's other
                    // combo boxes.
                    Descendants(f).OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                    Descendants(f).OfType<Button>().Single(b => b.Text == "Open").PerformClick();
                }));
                return DialogResult.None;
            }, () => Click(handler));
        }

        // the curve of the plot a menu job shows, x in the plotted function's units
        double[][] Plotted(string handler)
        {
            // Stays null when the job shows only a message box and no PlotForm. The
            // undefined-intercept checks rely on that. The last PlotForm shown wins.
            double[][] curve = null;
            Answering(f => { if (f is PlotForm) curve = Curve((PlotForm)f); return DialogResult.OK; }, () => Click(handler));
            return curve;
        }

        static double[][] Curve(PlotForm plot)
        {
            // Reads the points of the chart's Response series as two parallel lists, x values
            // first, y values second.
            List<double>[] xy = Points(Field<Chart>(plot, "ThePlot"), "Response");
            // Charted x values are multiplied by the form's x_scale_factor. This lets the filter
            // sweeps be compared in Hz and the AGC sweeps in volts.
            return xy[0].Select((x, i) => new[] { x * Field<double>(plot, "x_scale_factor"), xy[1][i] }).ToArray();
        }

        // the lines of a GenericListForm or a BlockListForm
        static string[] Lines(Form form)
        {
            // Single throws unless the form holds exactly one control, so a layout change fails
            // loudly instead of reading the wrong list.
            Control c = form.Controls.Cast<Control>().Single();
            // A ListBox's items are taken as strings. Any other single control is cast to TextBox
            // and split into its Lines.
            return c is ListBox ? ((ListBox)c).Items.Cast<string>().ToArray() : ((TextBox)c).Lines;
        }

        /// <summary>
        /// Depth-first walk: each child comes before its own descendants, so nested value boxes
        /// inside FltEdit controls are found.
        /// </summary>
        static IEnumerable<Control> Descendants(Control c) { return c.Controls.Cast<Control>().SelectMany(d => new[] { d }.Concat(Descendants(d))); }
        /// <summary>
        /// Single throws if no descendant or more than one has the name.
        /// </summary>
        static Control Child(Control c, string name) { return Descendants(c).Single(d => d.Name == name); }
        /// <summary>
        /// R and dB convert dB to a power ratio and back, for example R(3) ≈ 1.995 and dB(2) ≈
        /// 3.01. The noise formulas below use them.
        /// </summary>
        static double R(double dB) { return Math.Pow(10.0, dB / 10.0); }
        static double dB(double ratio) { return 10.0 * Math.Log10(ratio); }
        static ListBox Modules { get { return MainForm.TheModuleListForm.GetListBox(); } }

        // BuildReceiver's amplifier (10 dB, NF 3 dB) and attenuator (0 dB) with an AGC amplifier between them,
        // 30 dB at 0 V to -10 dB at 10 V; a converter module after them mixes 10 MHz to a 1 MHz IF (high side LO),
        // its mixer -7 dB with 20 dB image rejection, then the 10 MHz lowpass
        static void Receiver(bool converter)
        {
            // Element indices 1, 3 and 6 refer to BuildReceiver's element list. They are cast to
            // the types this helper expects.
            ModuleClass front = BuildReceiver();
            AGCAmpClass agc = (AGCAmpClass)MainForm.TheElemList.GetElement(1);
            agc.Name = "AGC Amp";
            agc.Isol = 25;
            // Two control points, 0 V and 10 V. The comments on the plots and block tables read
            // the 5 V values as halfway between them, for example gain 10 dB and NF 12 dB.
            agc.PointList.AddRange(new[] { new AGCAmpClass.AGCPointClass { Voltage = 0, Gain = 30, NF = 4, IP2 = 50, IP3 = 25, Comp_1dB = 10 },
                new AGCAmpClass.AGCPointClass { Voltage = 10, Gain = -10, NF = 20, IP2 = 60, IP3 = 35, Comp_1dB = 20 } });
            // The AGC amplifier draws 0.45 A from supply 0. The supply report shows this as 450 mA
            // next to the amplifier's 100 mA, which exceeds the 500 mA rating.
            agc.PSList.Add(new ElemClass.PSUse(MainForm.ThePSList.GetSupply(0), 0.45));
            // Inserted at index 1, so the chain is amplifier, AGC amplifier, attenuator.
            // Receiver-level tests count the AGC amplifier's 25 dB isolation in the LO leakage
            // path.
            front.ElemList.Insert(1, agc);
            ((AmpClass)front.ElemList[0]).Isolation = 20;
            // Without the converter the single module stays, which the AGC plot test needs when it
            // calls Single on the module list.
            if (!converter) return;
            MixerClass mixer = (MixerClass)MainForm.TheElemList.GetElement(3);
            mixer.ImageRej = 20;
            mixer.RFIsol = 30;
            // The converter module uses the same element objects as the element list. Its 1 MHz IF
            // with the 10 MHz tune frequency puts the LO at 11 MHz and the image at 12 MHz.
            Modules.Items.Add(new ModuleClass { Name = "Converter", ModuleDef = ModuleClass.ModDefinition.Elements, Converter = true,
                ConvType = ModConvType.SingleFreq, IF_Freq = 1e6, RF_Min = 1e6, ElemList = { mixer, MainForm.TheElemList.GetElement(6) } });
        }

        // BuildReceiver's module with its amplifier at 60 dB, and a 100 kHz lowpass for the bandwidth
        static void Narrowband()
        {
            // ElemList[2] below is the lowpass appended after BuildReceiver's amplifier and
            // attenuator.
            ModuleClass module = BuildReceiver();
            ((AmpClass)module.ElemList[0]).Gain = 60;
            // Gain 60 dB takes a -50 dBm input to +10 dBm at the detector, the level the
            // demodulation test checks.
            module.ElemList.Add(MainForm.TheElemList.GetElement(6));
            ((LPFClass)module.ElemList[2]).Cutoff = 100e3;
        }

        [Fact]
        public void ProgramOpensTheMainWindowAndExitAsksToSaveAModifiedReceiver()
        {
            // A lambda so the same list of static screens can be read before Main runs and again
            // from inside its message loop. Each must then be a new, undisposed form.
            Func<Form[]> screens = () => new Form[] { MainForm.TheElemList, MainForm.ThePSList, MainForm.TheControlPanel, MainForm.TheSignal,
                MainForm.TheDemodulator, MainForm.TheAGCDetector, MainForm.TheModuleListForm };
            Form[] before = screens(), after = null;
            MainForm window = null;
            List<object> seen = new List<object>();
            // The timer ticks on the UI thread only once Main's message loop is running, so the
            // checks happen inside the program's own window lifetime.
            Timer user = new Timer { Interval = 100 };
            user.Tick += (s, e) =>
            {
                // Stopped at once so the body runs a single time. The Answering calls below pump
                // their own dialogs and would let the timer fire again.
                user.Stop();
                window = MainForm.theMainForm;
                after = screens();
                seen.Add(window.Visible && window.Icon != null);
                // Marked modified so each Exit asks the save question. Cancel, and Yes followed by
                // a cancelled Save As, must both leave the window up. No closes it and ends Main.
                MainForm.Modified = true;
                Answering(f => { seen.Add(f.Text); return DialogResult.Cancel; }, () => Call(window, "ExitSimulator_Click", null, EventArgs.Empty));
                seen.Add(window.Visible);                                          // Cancel stays
                Answering(f => f.Text == "File has been Modified" ? DialogResult.Yes : DialogResult.Cancel,
                    () => Call(window, "ExitSimulator_Click", null, EventArgs.Empty));
                seen.Add(window.Visible);                                          // so does Yes with the Save As dialog cancelled
                Answering(f => { seen.Add(f.Text); return DialogResult.No; }, () => Call(window, "ExitSimulator_Click", null, EventArgs.Empty));
            };
            user.Start();
            // Program.Main is found by name and invoked. The call returns only after the third
            // Exit closes the window.
            typeof(MainForm).Assembly.GetType("Receiver_Simulator.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
            user.Dispose();

            Assert.NotSame(main, window);                                          // Main made, showed and ran its own window
            // Zip pairs each screen with its old value, so every static screen must have been
            // replaced by Main with a live form.
            Assert.All(after.Zip(before, (now, old) => now != null && now != old && !now.IsDisposed), Assert.True);
            Assert.Equal(new object[] { true, "File has been Modified", true, true, "File has been Modified" }, seen);
            Assert.True(window.IsDisposed);
        }

        [Fact]
        public void NewAsksToSaveThenClearsTheReceiver()
        {
            // The receiver holds two modules, the AGC-equipped one and the converter, so the count
            // shows whether New cleared it.
            Receiver(true);
            FileName(path);
            MainForm.Modified = true;
            Assert.Equal("File has been Modified", Dialogs("newFileClick", DialogResult.Cancel).Single().Text);
            Assert.Equal(2, Modules.Items.Count);                                  // Cancel keeps it
            // With no file name, Yes leads to the Save As dialog. Cancelling it must abort the New
            // and keep Modified set.
            FileName("");                                                          // Yes, then the Save As dialog cancelled keeps it too
            Answering(f => f.Text == "File has been Modified" ? DialogResult.Yes : DialogResult.Cancel, () => Click("newFileClick"));
            Assert.Equal(new object[] { 2, true }, new object[] { Modules.Items.Count, MainForm.Modified });

            FileName(path);
            // With path set, Yes saves without asking, then clears every list and resets the title
            // and the Modified flag.
            Dialogs("newFileClick", DialogResult.Yes);
            Assert.Equal(new object[] { 0, 0, null, "New File", false }, new object[] { Modules.Items.Count,
                MainForm.TheElemList.GetListBox().Items.Count, MainForm.ThePSList.GetSupply(0), main.Text, MainForm.Modified });
            Assert.Equal(new[] { true, false, false }, new[] { "sNRToolStripMenuItem", "bitErrorRateToolStripMenuItem", "plotToolStripMenuItem" }
                .Select(m => Field<ToolStripMenuItem>(main, m).Enabled));          // AM signal, no AGC
            // Reading path back returns the two modules, which proves Yes saved before clearing.
            Assert.True((bool)Call(main, "ReadFile", path));                      // Yes saved it first
            Assert.Equal(2, Modules.Items.Count);
        }

        [Fact]
        public void LibraryCommandsAndARefusedOpenLeaveSaveToTheReceiversOwnFile()
        {
            // A second temporary file acts as the element library. Its bytes are kept for the
            // truncation step and for the final check that nothing rewrote it.
            string library = Path.GetTempFileName();
            Receiver(false);
            Call(main, "SaveElements", library);
            byte[] saved = File.ReadAllBytes(library);
            FileName(path);
            // Loading the library appends its elements to the ones already present, so the list
            // holds both sets.
            Pick("ReadLibrary_Click", library);
            // NameOfFile is path here, so Save writes the receiver there without a dialog.
            Click("SaveReceiver_Click");
            Assert.True((bool)Call(main, "ReadFile", path));                      // the receiver, with both sets of elements
            Assert.Equal(2 * Kinds.Length, MainForm.TheElemList.GetListBox().Items.Count);

            // Half the bytes make a library that cannot be read fully. The list must not change,
            // so a partial read adds nothing.
            File.WriteAllBytes(library, saved.Take(saved.Length / 2).ToArray());   // a library cut short is refused, the elements stay
            Pick("ReadLibrary_Click", library);
            Assert.Equal(2 * Kinds.Length, MainForm.TheElemList.GetListBox().Items.Count);
            File.WriteAllBytes(library, saved);

            // Opening a library as a receiver is refused. The title stays "New File" and
            // NameOfFile is cleared, so the next Save asks for a name instead of overwriting the
            // library.
            Pick("OpenFile_Click", library);                                       // a library is not a receiver
            Assert.Equal("New File", main.Text);
            Assert.Single(Dialogs("SaveReceiver_Click", DialogResult.Cancel));     // Save asks for a name, as after New
            Assert.Equal(saved, File.ReadAllBytes(library));
            File.Delete(library);
        }

        [Fact]
        public void EditDialogsOpenAndCancelLeavesTheReceiverUnchanged()
        {
            Receiver(true);
            // Cleared so the assertion after each pass shows that no Cancel set it.
            MainForm.Modified = false;
            string[] jobs = { "EditReceiver_Click", "ControlPanel_Click", "InputSignal_Click", "Demodulator_Click", "AGC_Detector_Click",
                "ElementList_Click", "PowerSupplyList_Click" };
            List<string> seen = new List<string>();
            byte[] saved = null;
            // The first pass only opens and cancels each dialog. The file saved after it is the
            // baseline, because that first showing can already rewrite derived values.
            foreach (bool change in new[] { false, true })                         // the first showing puts dBm in step with volts
            {
                foreach (string job in jobs)
                    Answering(f =>
                    {
                        seen.Add(f.GetType().Name);
                        if (change)                                                // every entry changed, then Cancel
                            foreach (FltEdit box in Descendants(f).OfType<FltEdit>().Where(b => b.Value != null && !double.IsInfinity((double)b.Value)))
                                box.Value = 2 * box.Value + 1;
                        return DialogResult.Cancel;
                    }, () => Click(job));
                Assert.False(MainForm.Modified);
                Call(main, "SaveFile", path);
                // saved is set once, after the first pass. The final assertion compares the file
                // saved after the editing pass with that baseline.
                saved = saved ?? File.ReadAllBytes(path);
            }
            string[] dialogs = { "ReceiverModulesListForm", "RXControlForm", "InputSignalForm", "DemodulatorForm", "AGCDetectorForm", "ElemListForm", "PSListForm" };
            // Both passes must show the same seven dialog types in the same order.
            Assert.Equal(dialogs.Concat(dialogs), seen);
            Assert.Equal(saved, File.ReadAllBytes(path));
        }

        [Fact]
        public void AGCAmplifierDialogKeepsTheIsolationAndARefusedPoint()
        {
            // Isol 30 differs from the default, so reading it back checks that the dialog loads
            // the value and saves it again.
            AGCAmpClass agc = new AGCAmpClass { Name = "AGC Amp", Isol = 30, Zin = 50, Zload = 200 };
            agc.PointList.AddRange(new[] { new AGCAmpClass.AGCPointClass { Voltage = 0, Gain = 20, NF = 3 },
                new AGCAmpClass.AGCPointClass { Voltage = 10, Gain = -20, NF = 20 } });
            MainForm.TheElemList.GetListBox().Items.Add(agc);
            MainForm.TheElemList.GetListBox().SelectedIndex = 0;
            List<string> seen = new List<string>();
            List<double>[] gains = null;
            Answering(f =>                                                         // Edit > Elements: Edit the AGC amplifier
            {
                // Any form other than the list and the amplifier dialog, such as the
                // duplicate-voltage error, is recorded by title and answered OK.
                if (!(f is ElemListForm || f is AGCAmpForm)) { seen.Add(f.Text); return DialogResult.OK; }
                // Once a form type has been handled, later calls for it return None so its queued
                // work is not started twice.
                if (seen.Contains(f.GetType().Name)) return DialogResult.None;
                seen.Add(f.GetType().Name);
                f.BeginInvoke((Action)(() =>
                {
                    if (f is ElemListForm) Call(f, "EditElement_Click", null, EventArgs.Empty);
                    else                                                           // the second point moved onto the first one's voltage
                    {
                        ((ListBox)Child(f, "PointListBox")).SelectedIndex = 1;
                        Call(f, "EditPoint_Click", null, EventArgs.Empty);
                        ((FltEdit)Child(f, "Voltage")).Value = 0;
                        Call(f, "SavePointBtn_Click", null, EventArgs.Empty);
                        Call(f, "PlotVoltageGain_Click", null, EventArgs.Empty);
                        PlotDataForm plot = Application.OpenForms.OfType<PlotDataForm>().SingleOrDefault();
                        // Left null if the gain plot did not open. The gain check then fails on
                        // gains[1].
                        gains = plot == null ? null : Points(Field<Chart>(plot, "ThePlot"), "Data");
                    }
                    // The OK result closes both dialogs, which writes the amplifier's fields back
                    // to agc.
                    f.DialogResult = DialogResult.OK;
                }));
                return DialogResult.None;
            }, () => Click("ElementList_Click"));

            Assert.Equal(new[] { "ElemListForm", "AGCAmpForm", "AGC Point Error" }, seen);  // Duplicate Voltage
            Assert.Equal(30, agc.Isol);                                            // loaded and saved back
            Assert.Equal(new[] { 0.0, 10.0 }, agc.PointList.Select(p => p.Voltage));  // the refused point stays as it was
            // Gains are power gains plus 10 log(200/50) = 6.02 dB, so 20 dB becomes 26.02 and -20
            // dB becomes -13.98.
            Assert.Equal(new[] { 26.02, -13.98 }, gains[1].Select(g => Math.Round(g, 2)));   // power gain and 10 log(Zload/Zin)
        }

        [Fact]
        public void DemodulationSetupCancelPutsTheSetupBack()
        {
            Narrowband();
            StabilizationSetupForm setup = TimeResponse.stabilizationForm;
            // Boxed copies of cycles and plotQ. Both fields are changed in the dialog, and Cancel
            // must restore them.
            object[] before = { setup.cycles, setup.plotQ };
            bool changed = false;
            Answering(f =>                                                         // Analysis > Demodulate: the setup changed, then Cancel
            {
                // Only the stabilization setup form is acted on, and only once. Other forms, and
                // later calls, return None.
                if (f != setup || changed) return DialogResult.None;
                changed = true;
                setup.cycles += 5;
                setup.plotQ = !setup.plotQ;
                // The cancel handler is queued so it runs inside the setup dialog's own loop,
                // after the edits above.
                f.BeginInvoke((Action)(() => Call(setup, "CancelBtn_Click", null, EventArgs.Empty)));
                return DialogResult.None;
            }, () => Click("demodulateSignal_Click"));
            Assert.True(changed);
            Assert.Equal(before, new object[] { setup.cycles, setup.plotQ });
        }

        [Fact]
        public void ViewShowsTheModulesTheBlockDiagramTheLevelsAndTheSupplyCurrents()
        {
            Receiver(true);
            List<string> seen = new List<string>();
            List<double> figures = new List<double>();
            Answering(f =>
            {
                seen.Add(f.GetType().Name + ": " + f.Text);
                // The block diagram fills SummaryList for one view and MaxGainLevelsCumulative for
                // the other. Whichever is non-null is read.
                List<BlockData> blocks = f is blockDiagram ? Field<List<BlockData>>(f, "SummaryList") ?? Field<List<BlockData>>(f, "MaxGainLevelsCumulative") : null;
                if (blocks != null)                                                // total gain, the last stage's output, the input level
                    figures.AddRange(new[] { MyMathClass.dB(blocks.Last().gain_ratio), blocks[blocks.Count - 3].Pout, MainForm.TheSignal.level });
                return DialogResult.OK;
            }, () => { Click("DisplayReceiverModules_Click"); Click("displayBlockDiagram_Click"); Click("displayLevelsDiagram_Click"); });

            Assert.Equal(new[] { "ViewModulesForm: Receiver Name", "blockDiagram: Receiver Name", "blockDiagram: Receiver Name" }, seen);
            // 10 + 10 (AGC at 5 V) + 0 - 7 + 0 dB: -50 dBm in gives -37 dBm; the levels run from the -100 dBm minimum,
            // and the -50 dBm signal stands while they are shown
            Assert.Equal(new[] { 13.0, -37.0, -50.0, 13.0, -87.0, -50.0 }, figures.Select(x => Math.Round(x, 1)));
            // Checks the level after both views closed. It must match the -50 dBm read while the
            // levels diagram was up.
            Assert.Equal(-50.0, MainForm.TheSignal.level);                         // and put the level back

            Click("ViewPowerSupplyRequirements_Click");                           // the supply's users, module by module
            // Skip(2) drops the report's first two lines. The module with no supply users reports
            // a subtotal of 0.00 A.
            Assert.Equal(new[] { "\tVcc\t12.00 V\t500.00 mA", "", "Module", "", "\tAmplifier\t\t100.00 mA", "\tAGC Amp\t\t450.00 mA", "",
                "\tSubTotal:\t\t550.00 mA", "", "Converter", "", "", "\tSubTotal:\t\t0.00 A", "", "",
                "\tTotal Current:\t\t550.00 mA\t**CURRENT EXCEEDED**", "", "" }, Lines(Application.OpenForms.OfType<GenericListForm>().Single()).Skip(2));
        }

        [Fact]
        public void BlockAnalysesTabulateTheChainAtTheTuneFrequency()
        {
            Receiver(true);
            Dictionary<string, string> cells = new Dictionary<string, string>();
            foreach (string job in new[] { "ExplandedBlockAnalysis_Click", "cumulativeBlockAnalysis_Click", "normalizedBlockAnalysis_Click" })
            {
                Click(job);
                // Last picks the report the handler just opened. Forms from earlier jobs are still
                // open.
                BlockListForm form = Application.OpenForms.OfType<BlockListForm>().Last();
                string[] lines = Lines(form);
                string header = lines.Single(l => l.StartsWith("Block Name"));
                // Rows are the lines after the header that are longer than 24 characters. The
                // first 24 characters hold the block name and key the dictionary after the title's
                // third word.
                foreach (string row in lines.SkipWhile(l => l != header).Where(l => l.Length > 24))
                    cells[form.Text.Split(' ')[2] + ": " + row.Substring(0, 24).Trim()] = string.Join(" ", Cells(header, row));
            }
            // the AGC amplifier at 5 V: 10 dB, NF 12 dB, output IP2 55, IP3 30, P1dB 15 dBm; every stage's noise weighted by the image 20 dB down
            string nf = dB(1.01 * (R(3) + (R(12) - 1) / R(10) + (R(8) - 1) / R(20))).ToString("F2");
            Assert.Equal("13.00 " + nf + " 35.00 10.00 -5.00 10.0 MHz", cells["Block: System Summary"]);
            // After the 10 dB amplifier and the AGC amplifier at 5 V (10 dB), the cumulative gain
            // is 20 dB.
            Assert.Equal("20.00", cells["Cumulative: AGC Amp"].Split(' ')[0]);
            // The mixer's 8 dB NF with its image noise, referred back through the 20 dB gain ahead
            // of it.
            Assert.Equal(dB(1 + (R(8) * 1.01 - 1) / R(20)).ToString("F2"), cells["Normalized: Mixer"].Split(' ')[1]);
        }

        [Fact]
        public void AGCPlotsFollowTheControlVoltage()
        {
            Receiver(false);
            // Each value pair is the expected result at 0 V and at 10 V. Intercepts are
            // input-referred: IP2 at 0 V is 50 - 30 - 10 = 10, at 10 V 60 + 10 - 10 = 60.
            Dictionary<string, double[]> ends = new Dictionary<string, double[]>
            {
                { "plotGain_Click", new[] { 40.0, 0.0 } },                          // 10 dB + the AGC amplifier's 30 .. -10 dB
                { "PlotNoiseFigure_Click", new[] { dB(R(3) + (R(4) - 1) / R(10)), dB(R(3) + (R(20) - 1) / R(10)) } },
                { "PlotIP2_Click", new[] { 10.0, 60.0 } },                          // its output intercepts and P1dB, less its gain and the 10 dB before it
                { "PlotIP3_Click", new[] { -15.0, 35.0 } },
                { "PlotCompression_Click", new[] { -30.0, 20.0 } }
            };
            foreach (KeyValuePair<string, double[]> job in ends)
            {
                double[][] curve = Plotted(job.Key);
                // The x axis is the control voltage, from 0 to 10 V after scaling.
                Assert.Equal(new[] { 0.0, 10.0 }, new[] { curve[0][0], curve.Last()[0] }.Select(v => Math.Round(v, 6)));
                Assert.Equal(job.Value.Select(v => Math.Round(v, 3)), new[] { curve[0][1], curve.Last()[1] }.Select(v => Math.Round(v, 3)));
            }
            // Every sweep changes mancontrolV. It must be back at 5 V after each one.
            Assert.Equal(5.0, MainForm.TheControlPanel.mancontrolV);               // the manual voltage is put back
            AGCAmpClass agc = (AGCAmpClass)MainForm.TheElemList.GetElement(1);
            // With intercepts and P1dB undefined at every point, those plots show a message
            // instead of a PlotForm, so Plotted returns null.
            agc.PointList.ForEach(p => p.IP2 = p.IP3 = p.Comp_1dB = null);
            foreach (string job in new[] { "PlotIP2_Click", "PlotIP3_Click", "PlotCompression_Click" })
            {
                Assert.Null(Plotted(job));                                         // undefined: a message, no plot,
                Assert.Equal(5.0, MainForm.TheControlPanel.mancontrolV);           // and the voltage put back
            }
            Modules.Items.Cast<ModuleClass>().Single().ElemList.Add(MainForm.TheElemList.GetElement(6));    // a bandwidth for Signal to Noise
            Assert.NotNull(Plotted("PlotSNR_Click"));                              // and by the sweep of Signal to Noise
            Assert.Equal(5.0, MainForm.TheControlPanel.mancontrolV);
        }

        [Fact]
        public void ModulePlotAndViewOfAModuleBetweenAConverterAndAnotherModule()
        {
            Receiver(true);
            // Reordered so the converter comes first. The selected module, index 1, then runs at
            // the converter's IF, and PostAmp follows it.
            object converter = Modules.Items[1];                                   // the converter first, then the module with the AGC amplifier
            Modules.Items.Remove(converter);
            Modules.Items.Insert(0, converter);
            Modules.Items.Add(new ModuleClass { Name = "PostAmp", ModuleDef = ModuleClass.ModDefinition.Elements, ElemList = { MainForm.TheElemList.GetElement(0) } });
            Modules.SelectedIndex = 1;
            ModuleClass middle = (ModuleClass)Modules.Items[1];
            AGCAmpClass agc = (AGCAmpClass)middle.ElemList[1];                     // put back in the dialog, without its IP2
            // Taken out of the module and inserted back through the dialog's list box, so the
            // dialog edits its own copy of the chain.
            middle.ElemList.Remove(agc);
            agc.PointList.ForEach(p => p.IP2 = null);
            double[][] curve = null;
            List<string> seen = new List<string>();
            Exception error = null;
            // The first failure is kept. Exceptions raised by the handler calls are stored as
            // their InnerException.
            Action<Action> run = job => { try { job(); } catch (Exception x) { error = error ?? x.InnerException; } };
            // Failures raised during painting reach Application.ThreadException. They are recorded
            // here so the test fails on them.
            ThreadExceptionEventHandler caught = (s, e) => error = error ?? e.Exception;   // a failed paint, instead of Mono's dialog
            Application.ThreadException += caught;
            Answering(f =>                                                         // Edit > Receiver: Edit the module, its Plot > Gain; View Modules
            {
                if (f is PlotForm) curve = Curve((PlotForm)f);
                if (!(f is ReceiverModulesListForm || f is ModuleForm)) { seen.Add(f.GetType().Name); return DialogResult.OK; }
                if (seen.Contains(f.GetType().Name)) return DialogResult.None;
                seen.Add(f.GetType().Name);
                // In the module dialog, plot the gain, then IP2, which is undefined and gives the
                // message. In the module list, open the module, then view all modules.
                string[] handlers = f is ModuleForm ? new[] { "PlotGain_Click", "PlotIP2_Click" } : new[] { "EditModule_Click", "ViewModules_Click" };
                f.BeginInvoke((Action)(() =>
                {
                    // Insert at 1 puts the AGC amplifier back between the amplifier and the
                    // attenuator before the plots read the chain.
                    if (f is ModuleForm) ((ListBox)Child(f, "ElemListBox")).Items.Insert(1, agc);
                    run(() => { foreach (string handler in handlers) Call(f, handler, null, EventArgs.Empty); });
                    // Cancel closes each dialog without saving. The middle module's list therefore
                    // lacks the AGC amplifier afterwards, but its plan is still set.
                    f.DialogResult = DialogResult.Cancel;
                }));
                return DialogResult.None;
            }, () => Click("EditReceiver_Click"));
            Application.ThreadException -= caught;

            Assert.Null(error);
            Assert.Equal(new[] { "ReceiverModulesListForm", "ModuleForm", "PlotForm", "MessageBoxForm", "ViewModulesForm" }, seen);  // Undefined IP2
            Assert.Equal(new[] { 40.0, 0.0 }, new[] { curve[0][1], curve.Last()[1] }.Select(v => Math.Round(v, 3)));  // 10 dB + the AGC amplifier's 30 .. -10 dB
            Assert.Equal(5.0, MainForm.TheControlPanel.mancontrolV);
            // Both ends of the module's RF range are the converter's 1 MHz IF.
            FreqPlan plan = middle.GetPlan();                                      // it runs at the converter's 1 MHz IF, as the module after it
            Assert.Equal(new double?[] { 1e6, 1e6 }, new[] { plan.MinRF_Freq, plan.MaxRF_Freq });
        }

        [Fact]
        public void ImageRejectionAndLOLeakageOfTheConverter()
        {
            Receiver(true);
            Click("ImageRejection_Click");
            Click("PlotLOLeakage_Click");
            GenericListForm[] lists = Application.OpenForms.OfType<GenericListForm>().ToArray();
            // the 12 MHz image is down by the mixer's rejection
            Assert.Equal(new[] { "Desired Signal\t10.000 MHz\t      Rejection", "", "\t12.000 MHz\t      20.00 dB" }, Lines(lists[0]).Skip(2));
            // 7 dBm LO at 11 MHz, less 30 dB mixer, 25 dB AGC amplifier and 20 dB amplifier isolation
            Assert.Equal("Leakage\t-68.0 dBm at 11.00000 MHz", Lines(lists[1])[2]);

            // a converter given by its parameters after the mixer's module, 1 MHz to 455 kHz: its image too, with no gains known
            Modules.Items.Add(new ModuleClass { Name = "IF Converter", ModuleDef = ModuleClass.ModDefinition.Parameters, Converter = true,
                ConvType = ModConvType.SingleFreq, IF_Freq = 455e3, RF_Min = 1e6, Gain = 10 });
            // The 455 kHz stage adds an image 910 kHz above its 1 MHz input, at 1.91 MHz. Either
            // side of the 11 MHz LO, that gives 9.090 and 12.910 MHz. No rejection figure is
            // printed.
            Click("ImageRejection_Click");
            Assert.Equal(new[] { "Desired Signal\t10.000 MHz\t      Rejection", "", "\t9.090 MHz", "\t12.000 MHz", "\t12.910 MHz" },
                Lines(Application.OpenForms.OfType<GenericListForm>().Last()).Skip(2));
        }

        [Fact]
        public void ControlPanelCancelPutsBackTheTuning()
        {
            ModuleClass module = BuildReceiver();
            Answering(f =>                                                         // 20 MHz typed and left, then Cancel
            {
                ((FltEdit)Child(f, "TunedFreq")).Value = 20e6;
                // Leaving the field applies the typed 20 MHz at once. Cancel must then put both
                // the panel and the module back to 10 MHz.
                Call(f, "TunedFreq_Leave", null, EventArgs.Empty);
                return DialogResult.Cancel;
            }, () => Click("ControlPanel_Click"));
            Assert.Equal(new[] { 10e6, 10e6 }, new[] { MainForm.TheControlPanel.ftune, module.fin });
        }

        [Fact]
        public void AGCDetectorInvertsItsLawAndKeepsToItsRails()
        {
            AGCDetectorForm detector = MainForm.TheAGCDetector;
            ((FltEdit)Child(detector, "MinVout")).Value = -1;                      // 1 V in gives 1 V out, 10 V at most
            foreach (string law in new[] { "LinearDetBtn", "LogDetBtn" })          // the input power for the voltage that 2 V in gives
            {
                ((RadioButton)Child(detector, law)).Checked = true;
                // Reading the voltage for 2 V in, then asking inputPower for it, must return the
                // same dBm for both detector laws. inputPower inverts CalcVagc.
                Assert.Equal(MyMathClass.VoltsTodBm(2, MainForm.TheDemodulator.InputZ), detector.inputPower(detector.CalcVagc(2)), 9);
            }

            ((RadioButton)Child(detector, "LinearDetBtn")).Checked = true;         // a strong signal's attack step stops at the rail
            ((RadioButton)Child(MainForm.TheControlPanel, "AGCBtn")).Checked = true;
            MainForm.TheControlPanel.mancontrolV = 9.9;
            // AGC mode with the control voltage at 9.9 V, just below the 10 V maximum. One 100 µs
            // step with an input of 100 must stop at 10 V, not go past it.
            detector.prepareTimeAnalysis();
            Assert.Equal(10.0, detector.processSignal(1e-4, new ComplexMath.Complex(100, 0)), 9);
        }

        [Fact]
        public void SignalToNoiseAndBitErrorRateFollowTheInputLevel()
        {
            Narrowband();
            double[][] snr = Plotted("PlotSNR_Click");
            // envelope detector, 30 % AM: noise in the 100 kHz IF at NF 3 dB, a 10 kHz baseband filter; valid from -10 dBm out
            double noise = dB(1.380648e-23 * 298.15 * 1e3) + 3;
            Assert.Equal(new[] { -70.0, -20.0 }, new[] { snr[0][0], snr.Last()[0] }.Select(x => Math.Round(x)));
            // 50 dB is 10 log of the 100 kHz IF. 0.09 is the square of the 30 % modulation index.
            Assert.All(snr, p => Assert.Equal(p[0] - noise - 50 + dB(0.09 / 0.2), p[1], 6));

            ((AmpClass)Modules.Items.Cast<ModuleClass>().Single().ElemList[0]).Gain = 120;
            // More gain and a lower minimum power move the BER sweep's start down to about -117
            // dBm.
            MainForm.TheSignal.MinPower = -140;
            Answering(f => { ((RadioButton)Child(f, "BPSKBtn")).Checked = true; return DialogResult.OK; }, () => Click("InputSignal_Click"));
            Answering(f => { ((RadioButton)Child(f, "ProdDetRadioBtn")).Checked = true; return DialogResult.OK; }, () => Click("Demodulator_Click"));
            double[][] ber = Plotted("PlotBER_Click");
            // product detector, BPSK: Eb/N0 in twice the baseband bandwidth, from 10 dB below the detector's nominal input
            // (1 V in 50 ohms: 13 dBm) until the rate is below 1e-30
            Assert.Equal(13.0103 - 10 - 120, ber[0][0], 1);
            // BPSK error rate ½ erfc(√(Eb/N0)). 43.0103 dB is 10 log of 20 kHz, twice the 10 kHz
            // baseband bandwidth. The ratio of the two rates must be 1.
            Assert.Equal(1, 0.5 * MyMathClass.erfc(Math.Sqrt(R(ber[0][0] - noise - 43.0103))) / ber[0][1], 6);
            Assert.InRange(ber.Last()[1], 0, 1e-29);

            Answering(f => { ((RadioButton)Child(f, "PMBtn")).PerformClick(); return DialogResult.OK; }, () => Click("InputSignal_Click"));
            // PMBtn is clicked, not just checked, so its handler sets the deviation: 5° in radians
            // times the modulation frequency.
            Assert.Equal(5 * Math.PI / 180 * MainForm.TheSignal.modulationFrequency, MainForm.TheSignal.Deviation, 9);  // PM: 5 degrees peak
        }

        [Fact]
        public void DemodulateRecoversTheAMTone()
        {
            Narrowband();
            StabilizationSetupForm setup = TimeResponse.stabilizationForm;
            string[] shown = null;
            bool started = false;
            Answering(f =>
            {
                if (f != setup) return DialogResult.OK;
                if (!started)                                                      // a short run: one cycle to settle, two plotted
                {
                    started = true;
                    // One cycle to settle and two plotted keep the background demodulation short.
                    setup.stabilizationCycles = 1;
                    setup.cycles = 2;
                    f.BeginInvoke((Action)(() => Call(setup, "OKBtn_Click", null, EventArgs.Empty)));
                }
                Form plot = OpenForms().OfType<DemodulatorPlotForm>().FirstOrDefault();
                // Returns None until the demodulator plot is visible, so the setup form stays open
                // meanwhile.
                if (plot == null || !plot.Visible) return DialogResult.None;
                // The plot's labels are read through Invoke, on the thread that owns the plot.
                shown = (string[])plot.Invoke((Func<string[]>)(() => new[] { "AmplitudeValue", "AmplitudeUnits", "OffsetValue", "OffsetUnits",
                    "SNRValue", "PinValue" }.Select(n => Child(plot, n).Text).ToArray()));
                // Close is queued to the plot. Cancel then closes the setup form.
                plot.BeginInvoke((Action)plot.Close);
                return DialogResult.Cancel;
            }, () => Click("demodulateSignal_Click"));
            // Waits for the demodulation thread, so the assertions see its finished results.
            Field<Thread>(setup, "demodulation").Join();

            // +10 dBm into the envelope detector (0 dBm gives 1 V): 3.16 V carrier, the 30 % tone's peak 0.95 V
            Assert.Equal(new[] { "mV", "3.16", "V", "-50.00" }, new[] { shown[1], shown[2], shown[3], shown[5] });
            // 3.162 V × 0.3 = 0.949 V. The range allows rounding in the settled envelope.
            Assert.InRange(double.Parse(shown[0]), 947.5, 950.0);
            Assert.InRange(double.Parse(shown[4]), 66.0, 75.0);                  // the tone over the noise in 10 kHz at NF 3 dB: 70 dB
        }

        [Fact]
        public void AttenuatorCalculatorsGiveTheResistors()
        {
            List<string> shown = new List<string>();
            // The clicked menu item is passed as sender. It selects which of the three calculators
            // the one handler opens.
            foreach (string item in new[] { "matchedAttenMenuItem", "minimumLossMenuItem", "arbitraryZMenuItem" })
                Answering(f => { shown.Add(f.Text + ": " + string.Join(", ", new[] { "Ra", "Rb", "Rc" }.Select(r => Child(f, r + "Value").Text))); return DialogResult.OK; },
                    () => Click("AttenCalc_Click", Field<object>(main, item)));
            Assert.Equal(new[] { "Matched Attenuator: 178.49 ohms, 30.40 ohms, 178.49 ohms",      // 5 dB pi in 50 ohms
                "Minimum Loss Attenuator: 86.60 ohms, 43.30 ohms, Infinity",                       // 50 to 75 ohms
                "Arbitrary Impedance Attenuator: 77.11 ohms, 87.14 ohms, 207.43 ohms" }, shown);  // 10 dB, 50 to 75 ohms
        }

        [Fact]
        public void NumberFieldsRefuseBadEntriesAndKeepTheLastValidValue()
        {
            string[] entries = { "", "abc", "60", "10" };                          // blank, not a number, above MaxVal 50 dB, good
            List<string> shown = new List<string>(), messages = new List<string>(), focus = new List<string>();
            int step = 0;
            Answering(f =>
            {
                if (!(f is AttnCalcForm)) { messages.Add(f.Text); return DialogResult.OK; }
                // Returns None while an error message is still up over the calculator, so the
                // entry steps wait for it to be answered.
                if (Application.OpenForms.Cast<Form>().Any(m => m.Modal && m != f)) return DialogResult.None;
                Control attn = Child(f, "Attn"), box = Child(attn, "ValueBox");
                // From the second call on, the box and Ra show what the previous entry left. Ra
                // stays 178.49 ohms until 10 dB is accepted.
                if (step > 0) shown.Add(box.Text + ", " + Child(f, "RaValue").Text);
                if (step > 0) focus.Add(f.ActiveControl.Name);
                if (step == entries.Length) return DialogResult.OK;
                f.ActiveControl = attn;
                // Typing and then moving the focus to Zs makes the field validate on leaving. A
                // refused entry shows "Invalid Entry" and takes the focus back.
                box.Text = entries[step++];                                        // typed, then the user clicks into Zs
                f.ActiveControl = Child(f, "Zs");
                return DialogResult.None;
            }, () => Click("AttenCalc_Click", Field<object>(main, "matchedAttenMenuItem")));
            Assert.Equal(new[] { "Invalid Entry", "Invalid Entry", "Invalid Entry" }, messages);
            // 5 dB pi in 50 ohms stands and the focus comes back to the field until 10 dB is taken
            Assert.Equal(new[] { "5.00, 178.49 ohms", "5.00, 178.49 ohms", "5.00, 178.49 ohms", "10.00, 96.25 ohms" }, shown);
            Assert.Equal(new[] { "Attn", "Attn", "Attn", "Zs" }, focus);

            step = 0;                                                              // a supply's Voltage "abc", Tab into Current; 12, Tab, Tab
            Exception error = null;
            ThreadExceptionEventHandler caught = (s, e) => error = error ?? e.Exception;   // Mono's focus fault, instead of its dialog
            Application.ThreadException += caught;
            Answering(f =>
            {
                if (!(f is PowerSupplyForm)) return DialogResult.OK;
                if (Application.OpenForms.Cast<Form>().Any(m => m.Modal && m != f)) return DialogResult.None;
                Control box = Child(Child(f, "Voltage"), "ValueBox");
                // After "12" and two Tabs the dialog is accepted. The new supply's voltage is then
                // read from the list.
                if (step == 2) return DialogResult.OK;
                if (step == 0) box.Focus();
                box.Text = new[] { "abc", "12" }[step++];
                // ProcessDialogKey with Tab moves the focus the way a key press would, which runs
                // the value box's validation.
                Call(f, "ProcessDialogKey", Keys.Tab);
                if (step == 2) Call(f, "ProcessDialogKey", Keys.Tab);
                return DialogResult.None;
            }, () => Call(MainForm.ThePSList, "AddSupply_Click", null, EventArgs.Empty));
            Application.ThreadException -= caught;
            Assert.Null(error);
            Assert.Equal(12.0, MainForm.ThePSList.GetSupply(0).Voltage);

            string ripple = null;                                                  // the lowpass tool's calculator: 0.5 dB ripple, then Tab
            bool asked = false;                                                    // through VSWR and Return Loss, shown rounded, and OK
            Answering(f =>
            {
                if (f is FilterCalcForm)
                {
                    // The focus goes to Ripple first, so the three Tabs leave it and pass through
                    // VSWR and Return Loss.
                    Child(Child(f, "Ripple"), "ValueBox").Focus();
                    Child(Child(f, "Ripple"), "ValueBox").Text = "0.5";
                    for (int i = 0; i < 3; i++) Call(f, "ProcessDialogKey", Keys.Tab);
                    return DialogResult.OK;
                }
                if (!asked)
                    f.BeginInvoke((Action)(() => { Call(f, "filterCalculator_Click", null, EventArgs.Empty); ripple = Child(Child(f, "Ripple"), "ValueBox").Text; }));
                asked = true;
                // Returns None until the ripple has been read, then Cancel closes the filter tool.
                return ripple == null ? DialogResult.None : DialogResult.Cancel;
            }, () => Click("LowpassFilter_Click"));
            // The field shows 0.5 with an SI prefix: 500.00 m.
            Assert.Equal("500.00 m", ripple);
        }

        [Fact]
        public void FilterToolsPlotTheirPresetResponse()
        {
            foreach (string[] job in new[] { new[] { "LowpassFilter_Click", "PlotAmplitudeRespose_Click" }, new[] { "HighpassFilter_Click", "PlotAttenuation_Click" },
                new[] { "BandpassFilter_Click", "PlotAttenuation_Click" }, new[] { "Preselector_Click", "PlotAmplitudeResponse_Click" } })
            {
                // Counting PlotForms before each tool lets the callback tell when that tool's plot
                // has opened, because earlier plots stay open.
                int before = Application.OpenForms.OfType<PlotForm>().Count(), asked = 0;
                Answering(f =>                                                     // the filter dialog's Plot menu, then Cancel
                {
                    if (f is GetDataForm) return DialogResult.OK;                   // the preselector's centre: the tune frequency
                    // The Plot handler is queued only on the first call. The dialog stays up with
                    // None until a new PlotForm exists, then Cancel closes it.
                    if (asked++ == 0) f.BeginInvoke((Action)(() => Call(f, job[1], null, EventArgs.Empty)));
                    return Application.OpenForms.OfType<PlotForm>().Count() > before ? DialogResult.Cancel : DialogResult.None;
                }, () => Click(job[0]));
            }
            // 3 pole 0.1 dB Chebyshev lowpass and Butterworth highpass at 10 MHz, 3 resonator 1 MHz bandpass, 2 resonator 8 % preselector
            Func<double, double>[] responses = { new LPFilterClass(3, 0, 10e6, 0.1).LPMag, new LPFilterClass(3, 0, 10e6, 0).HPMag,
                new LPFilterClass(3, 0, 0.5e6, 0, null, 10e6, 0).LPMag, new LPFilterClass(2, 0, 0.4e6, 0, null, 10e6, 0).LPMag };
            double[][] ranges = { new[] { 0, 100e6 }, new[] { 50e3, 50e6 }, new[] { 5e6, 15e6 }, new[] { 6e6, 14e6 } };
            PlotForm[] shown = Application.OpenForms.OfType<PlotForm>().ToArray();
            Assert.Equal(4, shown.Length);
            for (int i = 0; i < 4; i++)
            {
                double[][] curve = Curve(shown[i]);
                Assert.Equal(ranges[i], new[] { curve[0][0], curve.Last()[0] }.Select(x => Math.Round(x)));
                // Every plotted point must match the reference to nine places, not just the end
                // points.
                Assert.All(curve, p => Assert.Equal(responses[i](p[0]), p[1], 9));
            }
        }

        [Fact]
        public void FilterCalculatorRefusesABadEntryAndHandsBackTheCutoff()
        {
            List<string> seen = new List<string>();
            bool typed = false;
            Answering(f =>                                                         // the highpass tool: "abc" in Cutoff, then Calculate
            {
                if (!(f is HPFForm)) { seen.Add(f.GetType().Name); return DialogResult.OK; }
                if (!typed)
                    f.BeginInvoke((Action)(() =>
                    {
                        Child(Child(f, "Cutoff"), "ValueBox").Text = "abc";
                        // The bad Cutoff is refused with a message before the calculator opens.
                        // HPFForm is the only other form seen.
                        Call(f, "filterCalculator_Click", null, EventArgs.Empty);
                        f.DialogResult = DialogResult.Cancel;
                    }));
                typed = true;
                return DialogResult.None;
            }, () => Click("HighpassFilter_Click"));
            Assert.Equal(new[] { "MessageBoxForm" }, seen);                        // refused before the calculator opens

            // With Acutoff 1.0 the calculator opens on the same cutoff, and OK with no change must
            // hand back 10 MHz.
            HPFForm hpf = new HPFForm(new HPFClass { Cutoff = 10e6, Poles = 3, Acutoff = 1.0 });   // cut off at 1 dB: OK unchanged keeps it
            Answering(f => DialogResult.OK, () => Call(hpf, "filterCalculator_Click", null, EventArgs.Empty));
            Assert.Equal(1.0, hpf.cutoff / 10e6, 9);
            hpf.Dispose();

            LPFForm lpf = new LPFForm(new LPFClass("LPF", "", 10e6, 0.1, 3));      // Chebyshev with no cutoff attenuation: a new ripple frequency
            // A ripple of 0.1 dB and no cutoff attenuation make the calculator work from the
            // ripple frequency, so the new 12 MHz becomes the cutoff.
            Answering(f => { ((FltEdit)Child(f, "Fripple")).Value = 12e6; return DialogResult.OK; },
                () => Call(lpf, "filterCalculator_Click", null, EventArgs.Empty));
            Assert.Equal(12e6, lpf.cutoff);
            lpf.Dispose();
        }

        [Fact]
        public void HelpAboutShowsTheSameAboutBoxEachTime()
        {
            // Two separate openings. Both must yield the same form instance.
            List<Form> shown = Dialogs("HelpAbout_Click", DialogResult.OK).Concat(Dialogs("HelpAbout_Click", DialogResult.OK)).ToList();
            Assert.Equal(new[] { shown[0], shown[0] }, shown);                     // hidden by OK, not disposed
            Assert.Equal("Receiver Simulator", Child(shown[0], "NameLabel").Text);
            // Only the "Version major.minor" prefix is matched, so further version parts do not
            // matter.
            Assert.Matches(@"^Version \d+\.\d+", Child(shown[0], "VersionLabel").Text);
        }
    }
}
