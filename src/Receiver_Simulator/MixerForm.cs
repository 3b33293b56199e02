/*
 * MixerForm is the modal editor behind MixerClass. Its constructor copies the mixer's values into
 * FltEdit controls, SaveData copies them back and reports whether anything changed, and
 * Update_Mixer keeps Gain and Gp in step as the user leaves fields. The public read-only
 * properties give the current control values, with null for fields the controls allow to stay
 * undefined.
 */
using System;
using System.Windows.Forms;

namespace Receiver_Simulator
{
    public partial class MixerForm : ElemForm
    {
        #region Variables

        private MixerClass TheMixer;

        #endregion

        /// <summary>
        /// These casts assume Gain and NF never hold null, which relies on their UndefOK = false
        /// designer setting.
        /// </summary>
        public double gain { get { return (double)Gain.Value; } }
        public double nf { get { return (double)NF.Value; } }
        public double? imagrej { get { return ImageRej.Value; } }
        public double? ip2 { get { return IP2.Value; } }
        public double? ip3 { get { return IP3.Value; } }
        public double? comp { get { return Comp.Value; } }
        public double? rfisol { get { return RFIsol.Value; } }
        public double? ifisol { get { return IFIsol.Value; } }

        public MixerForm(MixerClass TheMixer) : base(TheMixer)
        {
            InitializeComponent();
            this.Text = TheMixer.Name;
            ImageRej.Value = null;
            IP2.Value = null;
            IP3.Value = null;
            Comp.Value = null;
            RFIsol.Value = null;
            IFIsol.Value = null;
            // Gp takes Gain's range and is disabled, so it only shows values set from Gain or Av,
            // and any mixer gain fits in it.
            Gp.Enabled = false;
            Gp.MaxVal = Gain.MaxVal;
            Gp.MinVal = Gain.MinVal;

            Gain.Value = TheMixer.Gain;
            Gp.Value = TheMixer.Gain;
            NF.Value = TheMixer.NF;
            ImageRej.Value = TheMixer.ImageRej;
            IP2.Value = TheMixer.IP2;
            IP3.Value = TheMixer.IP3;
            Comp.Value = TheMixer.Comp_1dB;
            RFIsol.Value = TheMixer.RFIsol;
            IFIsol.Value = TheMixer.IFIsol;
            SetAvParameters();
            // The field is set after the controls are filled, and modified is then cleared so that
            // loading the values does not count as an edit.
            this.TheMixer = TheMixer;
            modified = false;
        }

        public bool SaveData()
        {
            // The ElemForm overload saves the shared element fields first and may already set
            // modified; each mixer field below is written only when it differs. Nullable
            // comparison treats null against a number as a change, so clearing a field is saved.
            SaveData(TheMixer);
            if (TheMixer.Gain != gain)
            {
                TheMixer.Gain = gain;
                modified = true;
            }
            if (TheMixer.ImageRej != imagrej)
            {
                TheMixer.ImageRej = imagrej;
                modified = true;
            }
            if (TheMixer.NF != nf)
            {
                TheMixer.NF = nf;
                modified = true;
            }
            if (TheMixer.IP2 != ip2)
            {
                TheMixer.IP2 = ip2;
                modified = true;
            }
            if (TheMixer.IP3 != ip3)
            {
                TheMixer.IP3 = ip3;
                modified = true;
            }
            if (TheMixer.Comp_1dB != comp)
            {
                TheMixer.Comp_1dB = comp;
                modified = true;
            }
            if (TheMixer.RFIsol != rfisol)
            {
                TheMixer.RFIsol = rfisol;
                modified = true;
            }
            if (TheMixer.IFIsol != ifisol)
            {
                TheMixer.IFIsol = ifisol;
                modified = true;
            }
            return modified;
        }

        private void HelpBtn_Click(object sender, EventArgs e)
        {
            // Opens the MixerDialog.htm topic of rcvrsim.chm from the application's startup
            // folder.
            Help.ShowHelp(this, System.IO.Path.Combine(Application.StartupPath, "rcvrsim.chm"), "MixerDialog.htm");
        }

        private void Update_Mixer(object sender, EventArgs e)
        {
            // If any field fails this quiet validity check, the form is left unchanged until the
            // entry is fixed.
            if (!Gain.IsValid(false)) return;
            if (!NF.IsValid(false)) return;
            if (!IP2.IsValid(false)) return;
            if (!IP3.IsValid(false)) return;
            if (!Comp.IsValid(false)) return;
            if (!ImageRej.IsValid(false)) return;
            if (!RFIsol.IsValid(false)) return;
            if (!IFIsol.IsValid(false)) return;
            if (!Zin.IsValid(false)) return;
            if (!Zload.IsValid(false)) return;
            if (!Av.IsValid(false)) return;

            // Leaving Av copies gp into Gain, leaving Gain copies it into Gp, and every valid
            // leave then refreshes the Av parameters.
            if (sender == Av)
            {
                // first, determine physical gain...we can't use the gains found from Av because we don't know
                // whether they apply at source or load for this process.
                SetGp();

                Gain.Value = gp;
            }
            else if (sender == Gain)
            {
                // We are to take the new gain and compute a new physical gain.
                Gp.Value = gain;
            }
            SetAvParameters();
        }

        private bool CheckForm()
        {
            // These are the same checks as in Update_Mixer, but with IsValid(true), stopping at
            // the first control that fails.
            if (!Gain.IsValid(true)) return false;
            if (!NF.IsValid(true)) return false;
            if (!IP2.IsValid(true)) return false;
            if (!IP3.IsValid(true)) return false;
            if (!Comp.IsValid(true)) return false;
            if (!ImageRej.IsValid(true)) return false;
            if (!RFIsol.IsValid(true)) return false;
            if (!IFIsol.IsValid(true)) return false;
            if (!Zin.IsValid(true)) return false;
            if (!Zload.IsValid(true)) return false;
            if (!Av.IsValid(true)) return false;
            return true;
        }
    }
}
