/*
 * Dialog that edits an LPFClass. The constructor loads the element's values into numeric controls,
 * and SaveData copies them back and reports whether any changed. Fstop and Acutoff have no
 * controls: they are kept in fields that only the filter calculator changes. Each menu action
 * first validates the controls, then plots attenuation or delay of an LPFilterClass built from the
 * current values. On the inherited tabs, power gain tracks minus the loss and load impedance
 * tracks input impedance; UpdateForm refreshes both.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Plot_Form;

using NumericalControls;

namespace Receiver_Simulator {
    public partial class LPFForm : ElemForm {

        private double? Fstop;
        private double? Acutoff;
        private LPFilterClass TheFilter;
        private LPFClass TheLPF;

        /// <summary>
        /// Cutoff, Ripple, Loss and Poles are set not to accept an undefined value, so these unwrap
        /// the nullable directly. Ultimate does accept one, so ultimaterejection stays nullable.
        /// </summary>
        public double cutoff { get { return Cutoff.Value.Value; } }
        public double ripple { get { return Ripple.Value.Value; } }
        public double loss { get { return Loss.Value.Value; } }
        public double? ultimaterejection { get { return Ultimate.Value; } }
        public int order { get { return Poles.Value.Value; } }

        /* UpdateForm() updates the ElemForm parameters */

        public LPFForm(LPFClass TheLPF)
            : base(TheLPF) {
            InitializeComponent();
            this.Text = TheLPF.Name;
            Fstop = TheLPF.Fstop;
            Acutoff = TheLPF.Acutoff;
            // Gain and load impedance are read-only here. The gain range is set before its value,
            // running from 0 down to minus the loss maximum, i.e. 0 to -25 dB.
            Av.Enabled = false;
            Zload.Enabled = false;
            Gp.MaxVal = 0.0;
            Gp.MinVal = -Loss.MaxVal;
            Gp.Enabled = false;
            Loss.Value = TheLPF.Loss;
            Gp.Value = -TheLPF.Loss;
            Cutoff.Value = TheLPF.Cutoff;
            Ultimate.Value = TheLPF.Ultimate;
            Ripple.Value = TheLPF.Ripple;
            Poles.Value = TheLPF.Poles;
            SetAvParameters();
            // The element is stored after the controls are filled, and modified is cleared at the
            // end.
            this.TheLPF = TheLPF;
            modified = false;
        }

        public bool SaveData() {
            // The base overload saves the inherited fields first. Each filter field is then copied
            // only when it differs, and that sets modified.
            SaveData(TheLPF);
            if (TheLPF.Cutoff != cutoff) { TheLPF.Cutoff = cutoff; modified = true; }
            if (TheLPF.Loss != loss) { TheLPF.Loss = loss; modified = true; }
            if (TheLPF.Ultimate != ultimaterejection) { TheLPF.Ultimate = ultimaterejection; modified = true; }
            if (TheLPF.Ripple != ripple) { TheLPF.Ripple = ripple; modified = true; }
            if (TheLPF.Poles != order) { TheLPF.Poles = order; modified = true; }
            if (TheLPF.Fstop != Fstop) { TheLPF.Fstop = Fstop; modified = true; }
            if (TheLPF.Acutoff != Acutoff) { TheLPF.Acutoff = Acutoff; modified = true; }
            // Load impedance always follows input impedance, matching what UpdateForm shows.
            TheLPF.Zload = TheLPF.Zin;
            return modified;
        }

        private void PlotAmplitudeRespose_Click(object sender, EventArgs e) {
            if (!CheckForm()) return;
            double max;
            string device;
            // The plot span shrinks as the order rises, since steeper filters fall off sooner.
            // E.g. a 10 MHz cutoff plots to 200 MHz with 1 pole, 60 MHz with 4 poles and 20 MHz
            // with 17 or more.
            if (Poles.Value == 1) max = 20.0 * cutoff;
            else if (Poles.Value <= 3) max = 10.0 * cutoff;
            else if (Poles.Value <= 5) max = 6.0 * cutoff;
            else if (Poles.Value <= 8) max = 5.0 * cutoff;
            else if (Poles.Value <= 10) max = 4.0 * cutoff;
            else if (Poles.Value <= 12) max = 3.0 * cutoff;
            else if (Poles.Value <= 16) max = 2.5 * cutoff;
            else max = 2.0 * cutoff;
            // Built from the values at click time; a plot already shown keeps the model it was
            // given.
            TheFilter = new LPFilterClass(order, loss, cutoff, ripple, ultimaterejection, 0.0, 0.0);
            PlotForm Dialog = new PlotForm(TheFilter.LPMag, 0.0, max);

            // Zero ripple is labelled Butterworth; any other value is labelled Chebyshev.
            if (Ripple.Value == 0.0) device = " Pole Butterworth";
            else device = " Pole Chebyshev";
            Dialog.SetCaption(NameEditBox.Text + ": " + Poles.Value.ToString() + device);
            Dialog.SetX(0.0, max, 0.0, 10.0 * max, "Frequency", "Hz", true);
            Dialog.SetY(null, null, -200.0, 5.0, "Attenuation", "dB", false);
            Dialog.Show();
        }

        private void PlotDelayResponse_Click(object sender, EventArgs e) {
            if (!CheckForm()) return;
            double max;
            string device;
            // The delay plot always spans twice the cutoff, whatever the pole count.
            max = 2.0 * cutoff;
            TheFilter = new LPFilterClass(order, loss, cutoff, ripple, ultimaterejection, 0.0, 0.0);
            PlotForm Dialog = new PlotForm(TheFilter.LPDelay, 0.0, 2.0 * cutoff);

            if (ripple == 0.0) device = " Pole Butterworth";
            else device = " Pole Chebyshev";
            Dialog.SetCaption(NameEditBox.Text + ": " + Poles.Value.ToString() + device);
            Dialog.SetX(0.0, max, 0.0, 10.0 * max, "Frequency", "Hz", true);
            Dialog.SetY(null, null, 0.0, 5.0, "Delay", "sec", false);
            Dialog.Show();
        }
        private void filterCalculator_Click(object sender, EventArgs e) {
            if (!CheckForm()) return;
            // The calculator gets the current design plus this form's ripple and pole maxima, so
            // its results can stay within the controls' ranges.
            FilterCalcForm.fltr_parms fp = new FilterCalcForm.fltr_parms();
            fp.Ftype = FilterCalcForm.fltr_type.LPF;
            fp.Fc = cutoff;
            fp.Fs = Fstop;
            fp.Ac = Acutoff;
            fp.rip = ripple;
            fp.n = order;
            fp.Max_ripple = Ripple.MaxVal;
            fp.Max_n = Poles.MaxVal;

            FilterCalcForm Dialog = new FilterCalcForm(fp);
            if (Dialog.ShowDialog() != DialogResult.Cancel) {
                // Values are copied back only when Update returns true. Fstop and Acutoff go to
                // the fields and the rest to the controls; SaveData later moves them all to the
                // element.
                if (Dialog.Update(fp)) {
                    Cutoff.Value = fp.Fc;
                    Fstop = fp.Fs;
                    Acutoff = fp.Ac;
                    Ripple.Value = fp.rip;
                    Poles.Value = fp.n;
                    MainForm.Modified = true;
                }
            }
            Dialog.Dispose();
        }

        private void HelpBtn_Click(object sender, EventArgs e) {
            Help.ShowHelp(this, System.IO.Path.Combine(Application.StartupPath, "rcvrsim.chm"), "LowpassDialog.htm");
        }

        /// <summary>
        /// Bound to leaving Loss or Zin and to clicks on the tabs. It does nothing while any
        /// control is invalid, so the derived values are refreshed only from a valid set.
        /// </summary>
        private void UpdateForm(Object sender, EventArgs e) {
            if (!Loss.IsValid(false) || !Zin.IsValid(false) || !Cutoff.IsValid(false)
                || !Ripple.IsValid(false) || !Ultimate.IsValid(false) || !Poles.IsValid(false))
                return;
            Gp.Value = -Loss.Value;
            Zload.Value = Zin.Value;
            SetAvParameters();
        }

        public void disableParms() {
            // Called by Edit for the demodulator's baseband filter, leaving only the
            // characteristics tab, with loss locked.
            ElemTabs.TabPages.Remove(PowerTab);
            ElemTabs.TabPages.Remove(ImpedanceTab);
            Loss.Enabled = false;
        }

        private bool CheckForm() {
            // All six controls must pass; && stops at the first one that fails.
            return (Cutoff.IsValid(true) && Ripple.IsValid(true) && Loss.IsValid(true)
                && Ultimate.IsValid(true) && Poles.IsValid(true) && Zin.IsValid(true));
        }
    }
}
