/*
 * Edits an amplifier's gain, noise figure, IP2, IP3, 1 dB compression and isolation on top of the
 * shared ElemForm fields. The constructor loads the values from an AmpClass, and SaveData writes
 * changed values back and reports whether anything changed. While editing, Update_Amp keeps Gain
 * and the disabled Gp field in step, feeding Gain from gp after an Av change.
 */
using System;
using System.Windows.Forms;
using NumericalControls;

namespace Receiver_Simulator
{
    public partial class AmpForm : Receiver_Simulator.ElemForm
    {
        private AmpClass TheAmp;

        /// <summary>
        /// Gain and NF are set with UndefOK false in the designer, so these casts expect a value;
        /// the other four may be undefined and stay nullable.
        /// </summary>
        public double gain { get { return (double)Gain.Value; } }
        public double nf { get { return (double)NF.Value;  } }
        public double? ip2 { get { return IP2.Value; } }
        public double? ip3 { get { return IP3.Value; } }
        public double? comp { get { return Comp.Value; } }
        public double? isol { get { return Isol.Value; } }

        public AmpForm(AmpClass TheAmp): base(TheAmp)
        {
            InitializeComponent();

            this.Text = TheAmp.Name;
            IP2.Value = null;
            IP3.Value = null;
            Comp.Value = null;
            Isol.Value = null;
            // Gp is read-only here and mirrors Gain, so it gets Gain's range.
            Gp.Enabled = false;
            Gp.MaxVal = Gain.MaxVal;
            Gp.MinVal = Gain.MinVal;

            Gain.Value = TheAmp.Gain;
            Gp.Value = TheAmp.Gain;
            NF.Value = TheAmp.NF;
            IP2.Value = TheAmp.IP2;
            IP3.Value = TheAmp.IP3;
            Comp.Value = TheAmp.Comp_1dB;
            Isol.Value = TheAmp.Isolation;

            SetAvParameters();
            this.TheAmp = TheAmp;
            // Cleared last so the loading steps above leave the form unmodified.
            modified = false;
        }

        public bool SaveData()
        {
            // The base fields are saved first; each line below sets modified only when its value
            // differs, and a null compared with null counts as unchanged.
            SaveData(TheAmp);
            if(TheAmp.Gain != gain) { TheAmp.Gain = gain; modified = true; }
            if(TheAmp.NF != nf) { TheAmp.NF = nf; modified = true; }
            if(TheAmp.IP2 != ip2) { TheAmp.IP2 = ip2; modified = true; }
            if(TheAmp.IP3 != ip3) { TheAmp.IP3 = ip3; modified = true; }
            if(TheAmp.Comp_1dB != comp) { TheAmp.Comp_1dB = comp; modified = true; }
            if(TheAmp.Isolation != isol) { TheAmp.Isolation = isol; modified = true; }
            return modified;
        }


        private void HelpBtn_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, System.IO.Path.Combine(Application.StartupPath, "rcvrsim.chm"), "AmplifierDialog.htm");
        }

        private void Update_Amp(object sender, EventArgs e)
        {
            // Returns without changes while any field holds an invalid entry.
            if (!Gain.IsValid(false) || !NF.IsValid(false) || !IP2.IsValid(false) || !IP3.IsValid(false) || !Comp.IsValid(false) || !Isol.IsValid(false) || !Zin.IsValid(false) || !Zload.IsValid(false)) return;
            if (!Av.IsValid(false)) return;
            if (sender == Av)
            {
                SetGp();
                Gain.Value = gp;
            }
            else if (sender == Gain) Gp.Value = gain;
            SetAvParameters();
        }

        private bool CheckForm()
        {
            // The && chain stops at the first control that fails, so later controls are not
            // checked.
            return (Gain.IsValid(true) && NF.IsValid(true) && IP2.IsValid(true) && IP3.IsValid(true) && Comp.IsValid(true) && Isol.IsValid(true) && Zin.IsValid(true) && Zload.IsValid(true) && Av.IsValid(true));
        }
    }
}
