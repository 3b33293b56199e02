/*
 * Edits a transformer on top of ElemForm and keeps its Loss field and the power gain Gp as
 * negatives of each other. SaveData copies the base fields and the loss back and reports whether
 * anything changed.
 */
using System;
using System.Windows.Forms;

namespace Receiver_Simulator
{
    public partial class XfrmForm : ElemForm
    {
        private XfrmClass TheXfrmr;

        public XfrmForm(XfrmClass TheXfrmr) : base(TheXfrmr)
        {
            InitializeComponent();
            this.Text = TheXfrmr.Name;

            // Gp is shown but not editable, and its range of -20..0 mirrors the Loss range.
            Gp.Enabled = false;
            Gp.MaxVal = 0.0;
            Gp.MinVal = -Loss.MaxVal;

     	    Loss.Value = TheXfrmr.Loss;
            Gp.Value = - TheXfrmr.Loss;
            SetAvParameters();

            this.TheXfrmr = TheXfrmr;
            // Cleared after the initial values are loaded, so only later edits mark the form
            // changed.
            this.modified = false;
        }


        public bool SaveData()
        {
            SaveData(TheXfrmr);

            if (TheXfrmr.Loss != (double)Loss.Value)
            {
               TheXfrmr.Loss = (double)Loss.Value;
               modified = true;
            }
            return modified;
        }

        private void UpdateXfrm(object sender, EventArgs e)
        {
            // Nothing is synced while any of the four fields holds an invalid value.
            if (!Loss.IsValid(false) || !Zin.IsValid(false) || !Zload.IsValid(false) || !Av.IsValid(false)) 
                return;
            // Editing Loss sets Gp to its negative; editing Av recomputes Gp and then sets Loss
            // from it.
            if (sender == Loss)
               Gp.Value = -Loss.Value;
            else if (sender == Av)
            {
                SetGp();
                Loss.Value = -Gp.Value;
            }

            SetAvParameters();
        }

        private void HelpBtn_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, System.IO.Path.Combine(Application.StartupPath, "rcvrsim.chm"), "TransformerDialog.htm");
        }

        private bool CheckForm()
        {
            return Loss.IsValid(true) && Zin.IsValid(true) && Zload.IsValid(true) && Av.IsValid(true);
        }
    }
}
