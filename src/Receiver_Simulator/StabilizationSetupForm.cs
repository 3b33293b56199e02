/*
 * A dialog that sets the stabilization cycles, plotted cycles and I/Q plot choices for the
 * demodulation run. Load takes a snapshot of the values, and FormClosing restores that snapshot,
 * so edits survive only if OK re-took the snapshot first. OK validates the entries, clears the
 * shared TimeResponse.abort flag and starts TimeResponse.processDemodulation on its own thread.
 * Closing or Cancel sets that flag. OK is enabled only while no run is alive, which is rechecked
 * on activation and on mouse movement. Read and Write store the settings after a type-name tag.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace Receiver_Simulator
{
    /// <summary>
    /// Setup of the demodulator time simulation: cycles run to let the receiver settle, cycles plotted,
    /// and which parts of a complex (I/Q) output are plotted. OK starts the simulation.
    /// </summary>
    public partial class StabilizationSetupForm : Form
    {
        /// <summary>
        /// Holds the running demodulation thread; it is null until the first OK.
        /// </summary>
        private Thread demodulation = null;
        private int oldStabilizationCycles, oldCycles;      // saved for cancel
        private bool oldPlotI, oldPlotQ;

        public int stabilizationCycles
        {
            // The edit is configured with UndefOK false, and OK checks IsValid first, so Value is
            // expected to be non-null when read.
            get { return StabilizationEdit.Value.Value; }
            set { StabilizationEdit.Value = value; }
        }

        public int cycles
        {
            get { return CyclesEdit.Value.Value; }
            set { CyclesEdit.Value = value; }
        }

        public bool plotI
        {
            get { return PlotICheckBox.Checked; }
            set { PlotICheckBox.Checked = value; }
        }

        public bool plotQ
        {
            get { return PlotQCheckBox.Checked; }
            set { PlotQCheckBox.Checked = value; }
        }

        public StabilizationSetupForm()
        {
            InitializeComponent();
        }

        private void StabilizationSetupForm_Load(object sender, EventArgs e)
        {
            // Save for cancel
            oldStabilizationCycles = stabilizationCycles;
            oldCycles = cycles;
            oldPlotI = plotI;
            oldPlotQ = plotQ;
        }

        private void StabilizationSetupForm_Activated(object sender, EventArgs e)
        {
            IQGroupBox.Enabled = MainForm.TheSignal.isComplex();   // only a complex signal has a Q part
            // The thread ends on its own, so the button state is refreshed on events instead.
            OKBtn.Enabled = demodulation == null || !demodulation.IsAlive;
        }

        private void StabilizationSetupForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing the dialog in any way also asks a running demodulation to stop.
            TimeResponse.abort = true;
            // Restore entry values: only OK takes them
            stabilizationCycles = oldStabilizationCycles;
            cycles = oldCycles;
            plotI = oldPlotI;
            plotQ = oldPlotQ;
        }

        private void OKBtn_Click(object sender, EventArgs e)
        {
            if (!(StabilizationEdit.IsValid(true) && CyclesEdit.IsValid(true)))
                return;
            // Re-snapshots the values so that FormClosing restores the accepted settings rather
            // than the entry values.
            StabilizationSetupForm_Load(sender, e);     // the run takes this setup
            Noise.noNoise = false;      // the demodulator's S/(N+D) needs the receiver noise
            TimeResponse.abort = false;
            demodulation = new Thread(new ThreadStart(TimeResponse.processDemodulation));
            // The apartment state has to be set before Start; it cannot be changed after the
            // thread is running.
            demodulation.SetApartmentState(ApartmentState.STA);
            demodulation.Start();
            OKBtn.Enabled = false;
        }

        private void CancelBtn_Click(object sender, EventArgs e)
        {
            TimeResponse.abort = true;
            Close();
        }

        private void StabilizationSetupForm_MouseMove(object sender, MouseEventArgs e)
        {
            OKBtn.Enabled = demodulation == null || !demodulation.IsAlive;
        }

        public bool Read(int FileVersion, BinaryReader TheFile)
        {
            string typeName = TheFile.ReadString();
            // A mismatched tag returns false after consuming only the string, leaving the settings
            // unchanged.
            if (typeName != this.GetType().ToString())
                return false;
            stabilizationCycles = TheFile.ReadInt32();
            cycles = TheFile.ReadInt32();
            plotI = TheFile.ReadBoolean();
            plotQ = TheFile.ReadBoolean();
            return true;
        }

        public void Write(BinaryWriter TheFile)
        {
            // The type-name tag comes first, then the fields in the order Read expects.
            TheFile.Write(this.GetType().ToString());
            TheFile.Write(stabilizationCycles);
            TheFile.Write(cycles);
            TheFile.Write(plotI);
            TheFile.Write(plotQ);
        }
    }
}
