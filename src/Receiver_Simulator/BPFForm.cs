/*
 * Dialog that edits a BPFClass. The constructor copies the element into the controls and disables
 * the gain, voltage-gain and load fields, which are derived from loss and input impedance.
 * UpdateForm runs whenever the form is activated, the tabs are clicked or an entry loses focus,
 * and it keeps those derived fields and the offset limits in step. SaveData copies the controls
 * back and reports whether anything differed. The Plot menu builds an LPFilterClass from the
 * current entries, and Calculate opens FilterCalcForm, whose stop bandwidth and cutoff attenuation
 * stay in this form until SaveData.
 */
using System;
using System.Windows.Forms;

namespace Receiver_Simulator
    {
    public partial class BPFForm : Receiver_Simulator.ElemForm
        {
        /// <summary>
        /// The casts assume valid, non-empty entries, so callers run CheckForm or IsValid first;
        /// only ultimaterejection may be null, because its control allows an undefined value.
        /// </summary>
        public double centerfreq      { get { return (double)fo.Value; } }
        public double offset          { get { return (double)fOffset.Value; } }
        public double bandwidth       { get { return (double)BW.Value; } }
        public double ripple          { get { return (double)Ripple.Value; } }
        public double loss            { get { return (double)Loss.Value; } }
        public double? ultimaterejection { get { return Ultimate.Value; } }
        public int order              { get { return (int)Resonators.Value; } }

        /// <summary>
        /// Working copies of the element's BWstop and Acutoff, changed only by the filter
        /// calculator.
        /// </summary>
        private double? Fstop;
        private double? Acutoff;
        private LPFilterClass TheFilter;
        private BPFClass TheBPF;

        public BPFForm(BPFClass TheBPF)
            : base(TheBPF)
            {
            InitializeComponent();
            this.Text = TheBPF.Name;
            Fstop = TheBPF.BWstop;
            Acutoff = TheBPF.Acutoff;
            Av.Enabled = false;
            Zload.Enabled = false;
            Gp.MaxVal = 0;
            // Gain is the negative loss, so its range runs from -25 (the loss maximum) up to 0.
            Gp.MinVal = -Loss.MaxVal;
            Gp.Enabled = false;
            Loss.Value = TheBPF.Loss;
            Gp.Value = -TheBPF.Loss;
            fo.Value = TheBPF.fo;
            fOffset.Value = TheBPF.fOffset;
            BW.Value = TheBPF.BW;
            Ultimate.Value = TheBPF.Ultimate;
            Ripple.Value = TheBPF.Ripple;
            Resonators.Value = TheBPF.Resonators;
            SetAvParameters();
            // SaveData writes back through this reference.
            this.TheBPF = TheBPF;
            // Starts unmodified so that SaveData reports only changes made after loading.
            modified = false;
            }

        public bool SaveData()
            {
            // The base overload runs first; each field below is then copied only when it differs,
            // which sets modified.
            SaveData(TheBPF);
            if (TheBPF.fo != centerfreq)
                {
                TheBPF.fo = centerfreq;
                modified = true;
                }
            if (TheBPF.fOffset != offset)
                {
                TheBPF.fOffset = offset;
                modified = true;
                }
            if (TheBPF.BW != bandwidth)
                {
                TheBPF.BW = bandwidth;
                modified = true;
                }
            if (TheBPF.Loss != loss)
                {
                TheBPF.Loss = loss;
                modified = true;
                }
            // Nullable comparison: null equals null, but null against a number counts as a change.
            if (TheBPF.Ultimate != ultimaterejection)
                {
                TheBPF.Ultimate = ultimaterejection;
                modified = true;
                }
            if (TheBPF.Ripple != ripple)
                {
                TheBPF.Ripple = ripple;
                modified = true;
                }
            if (TheBPF.Resonators != order)
                {
                TheBPF.Resonators = order;
                modified = true;
                }
            if (TheBPF.BWstop != Fstop)
                {
                TheBPF.BWstop = Fstop;
                modified = true;
                }
            if (TheBPF.Acutoff != Acutoff)
                {
                TheBPF.Acutoff = Acutoff;
                modified = true;
                }
            // Load impedance is kept equal to the input impedance.
            Zload.Value = zin;
            return modified;
            }

        private void PlotAttenuation_Click(object sender, EventArgs e)
            {
            if (!CheckForm())
                return;
            string str;
            double freq_range;
            // Higher orders have steeper skirts, so the span shrinks with order and is widened by
            // the offset: order 4, bandwidth 1e6 and offset -2e5 give 3e6 + 2e5 = 3.2e6 on each
            // side of the center.
            if (order == 1)
                freq_range = 10 * bandwidth + Math.Abs(offset);
            else if (order <= 3)
                freq_range = 5 * bandwidth + Math.Abs(offset);
            else if (order <= 5)
                freq_range = 3 * bandwidth + Math.Abs(offset);
            else if (order <= 8)
                freq_range = 2.5 * bandwidth + Math.Abs(offset);
            else if (order <= 10)
                freq_range = 2 * bandwidth + Math.Abs(offset);
            else if (order <= 16)
                freq_range = 1.5 * bandwidth + Math.Abs(offset);
            else
                freq_range = 1 * bandwidth + Math.Abs(offset);

            // The low-pass prototype takes half the bandwidth, as BPFClass does.
            TheFilter = new LPFilterClass(order, loss, 0.5 * bandwidth, ripple, ultimaterejection, centerfreq, offset);
            Plot_Form.PlotForm f = new Plot_Form.PlotForm(TheFilter.LPMag, centerfreq - freq_range, centerfreq + freq_range);
            // Zero ripple is labelled Butterworth, and any other ripple Chebyshev.
            if (ripple == 0.0)
                str = " Pole Butterworth";
            else
                str = " Pole Chebyshev";
            f.SetCaption(NameEditBox.Text + ": " + Resonators.Value.ToString() + str);
            f.SetX(centerfreq - freq_range, centerfreq + freq_range, centerfreq - 10.0 * freq_range, centerfreq + 10.0 * freq_range, "Frequency", "Hz", true);
            f.SetY(null, null, -200, 5, "Attenuation", "dB", false);
            f.Show();
            }

        private void PlotDelay_Click(object sender, EventArgs e)
            {
            if (!CheckForm())
                return;

            // Delay uses a fixed span of twice the bandwidth, ignoring order and offset.
            double freq_range = 2 * bandwidth;
            string str;
            TheFilter = new LPFilterClass(order, loss, 0.5 * bandwidth, ripple, Ultimate.Value, centerfreq, offset);
            Plot_Form.PlotForm f = new Plot_Form.PlotForm(TheFilter.LPDelay, centerfreq - freq_range, centerfreq + freq_range);
            if (ripple == 0.0)
                str = " Pole Butterworth";
            else
                str = " Pole Chebyshev";
            f.SetCaption(NameEditBox.Text + ": " + Resonators.Value.ToString() + str);
            f.SetX(centerfreq - freq_range, centerfreq + freq_range, centerfreq - 10.0 * freq_range, centerfreq + 10.0 * freq_range, "Frequency", "Hz", true);
            f.SetY(null, null, 0, 5, "Delay", "sec", false);
            f.Show();
            }

        private void FilterCalculator_Click(object sender, EventArgs e)
            {
            if (!CheckForm())
                return;
            // Fc carries the full bandwidth; the two maxima keep the calculator inside this form's
            // control limits.
            FilterCalcForm.fltr_parms fparms = new FilterCalcForm.fltr_parms();
            fparms.Ftype = FilterCalcForm.fltr_type.BPF;
            fparms.Fc = bandwidth;
            fparms.Fs = Fstop;
            fparms.Ac = Acutoff;
            fparms.rip = ripple;
            fparms.n = order;
            fparms.Max_ripple = Ripple.MaxVal;
            fparms.Max_n = Resonators.MaxVal;
            FilterCalcForm f = new FilterCalcForm(fparms);
            if (f.ShowDialog() != DialogResult.Cancel)
                {
                // Results reach the controls only on acceptance, but the document is flagged at
                // once, before this dialog's own OK or Cancel.
                if (f.Update(fparms))
                    {
                    BW.Value = fparms.Fc;
                    Fstop = fparms.Fs;
                    Acutoff = fparms.Ac;
                    Ripple.Value = fparms.rip;
                    Resonators.Value = fparms.n;
                    MainForm.Modified = true;
                    }
                }
            f.Dispose();
            }

        private void HelpBtn_Click(object sender, EventArgs e)
            {
            Help.ShowHelp(this, System.IO.Path.Combine(Application.StartupPath, "rcvrsim.chm"), @"BandpassDialog.htm");
            }

        void UpdateForm(object sender, EventArgs e)
            {
            // Silent checks skip the update while any entry is invalid, so a half-typed value
            // never reaches the derived fields.
            if (!Loss.IsValid(false) || !Zin.IsValid(false) || !fo.IsValid(false)
                || !fOffset.IsValid(false) || !BW.IsValid(false) || !Ripple.IsValid(false) || !Ultimate.IsValid(false) || !Resonators.IsValid(false))
                return;

            Gp.Value = -loss;
            Zload.Value = zin;
            SetAvParameters();
            // Offset may swing two bandwidths either way: a 1e6 bandwidth allows -2e6 to 2e6.
            fOffset.MinVal = -2 * (double)BW.Value;
            fOffset.MaxVal = 2 * (double)BW.Value;
            }

        bool CheckForm()
            {
            // Evaluation stops at the first invalid control, in the order listed.
            return fo.IsValid(true) && fOffset.IsValid(true) && BW.IsValid(true) && Ripple.IsValid(true) && Loss.IsValid(true)
                && Ultimate.IsValid(true) && Resonators.IsValid(true) && Zin.IsValid(true);
            }


        }
    }
