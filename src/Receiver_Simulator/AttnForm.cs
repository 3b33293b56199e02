/*
 * Edits an attenuator element. The constructor loads its attenuation and style into the controls,
 * and UpdateAttn keeps the attenuation, the impedances and the gain display consistent with the
 * chosen style. SaveData runs UpdateAttn once more, then copies the results back and reports
 * whether anything changed. Gp is a disabled display of the attenuation as negative gain.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Receiver_Simulator
{
    public partial class AttnForm : ElemForm
    {
        private AttnClass TheAttn;

        public double attn { get { return (double)Attn.Value; } }

        public AttnClass.style attnstyle
        {
            get
            {
                if (MatchedBtn.Checked) return AttnClass.style.matched;
                if (MinLossBtn.Checked) return AttnClass.style.minloss;
                return AttnClass.style.arbz;
            }
        }

        public AttnForm(AttnClass TheAttn) : base(TheAttn)
        {
            InitializeComponent();
            this.Text = TheAttn.Name;

            Gp.Enabled = false;
            Gp.MaxVal = 0.0;
            // Gp shows gain, the negative of the attenuation, so its range mirrors the
            // attenuation's: at most 0 and at least −Attn.MaxVal.
            Gp.MinVal = -Attn.MaxVal;

            Attn.Value = TheAttn.Attenuation;
            if (TheAttn.attnstyle == AttnClass.style.matched) MatchedBtn.Checked = true;
            else if (TheAttn.attnstyle == AttnClass.style.minloss) MinLossBtn.Checked = true;
            else ArbZBtn.Checked = true;
            UpdateAttn(null, EventArgs.Empty);

            this.TheAttn = TheAttn;
            // Loading starts unmodified; SaveData sets the flag only when a value differs.
            this.modified = false;
        }

        public bool SaveData()
        {
            UpdateAttn(null, EventArgs.Empty);                      // apply the style to the last entry
            SaveData(TheAttn);

            if (TheAttn.Attenuation != attn)
            {
                TheAttn.Attenuation = attn;
                modified = true;
            }
            if (TheAttn.attnstyle != attnstyle)
            {
                TheAttn.attnstyle = attnstyle;
                modified = true;
            }
            return modified;
        }

        /// <summary>
        /// Matched: Zload = Zin; minimum loss: loss fixed by Zin/Zload; arbitrary Z: loss at least that minimum
        /// </summary>
        private void UpdateAttn(object sender, EventArgs e)
        {
            if (!Attn.IsValid(false) || !Zin.IsValid(false) || !Zload.IsValid(false) || !Av.IsValid(false))
                return;
            // After SetGp, the attenuation is taken as the negative of Gp before the style rules
            // below apply.
            if (sender == Av)
            {
                SetGp();
                Attn.Value = -Gp.Value;
            }

            if (MatchedBtn.Checked) Zload.Value = Zin.Value;
            Zload.Enabled = !MatchedBtn.Checked;
            Attn.Enabled = !MinLossBtn.Checked;

            double MinLoss = Attenuator.CalcMinLoss(zin, zload);
            // Attenuation is raised to the minimum loss when below it; e.g. with a 5.7 dB minimum,
            // an arbitrary-Z entry of 3 dB becomes 5.7 dB while 10 dB stays.
            if (MinLossBtn.Checked || (ArbZBtn.Checked && attn < MinLoss))
                Attn.Value = MinLoss;

            Gp.Value = -Attn.Value;
            SetAvParameters();
        }

        private void HelpBtn_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, Path.Combine(Application.StartupPath, "rcvrsim.chm"), "AttenuatorDialog.htm");
        }
    }
}
