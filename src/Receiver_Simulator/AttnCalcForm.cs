/*
 * Dialog that works out the three resistor values of a pi or T attenuator, single-ended or
 * differential, in one of three styles: matched impedance, minimum loss, or arbitrary source and
 * load impedance. A caller picks the style with SetMatched, SetMinLoss or SetArbZ, which store it
 * in AttnStyle, fill the inputs and run the pi calculation. After that, every input change goes
 * through UpdateForm and CalcForm, which pick the formula set from AttnStyle and the checked
 * topology radio. Each calculation first redraws the circuit picture, then reads Zs, Zl and Attn
 * and writes the results into the Ra, Rb and Rc labels, showing an open element as Infinity.
 */
using System;
using System.Windows.Forms;
using Conversions;

namespace Receiver_Simulator
{
    public partial class AttnCalcForm : Form
    {
        public double zs
        {
            get { return (double)Zs.Value; }
        }

        public double zl
        {
            get { return (double)Zl.Value; }
        }

        public double attn
        {
            get { return (double)Attn.Value; }
        }

        /// <summary>
        /// Current design style. It is matched until a Set method changes it, and UpdateForm and
        /// CalcForm read it to pick the formulas.
        /// </summary>
        AttnClass.style AttnStyle = AttnClass.style.matched;

        public AttnCalcForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both impedances take Z and the Zl editor is disabled, since a matched design has one
        /// impedance; UpdateForm keeps copying Zs into Zl afterward.
        /// </summary>
        public void SetMatched(double Z, double Atten)
        {
            AttnStyle = AttnClass.style.matched;
            this.Text = TypeLabel.Text = "Matched Attenuator";
            Zs.Value = Z;
            Zl.Value = Z;
            Zl.Enabled = false;
            Attn.Value = Atten;
            CalcMatchedPi();
        }

        /// <summary>
        /// Attenuation is an output in this style, so its editor is disabled and the calculation
        /// overwrites its value.
        /// </summary>
        public void SetMinLoss(double Zs, double Zl)
        {
            AttnStyle = AttnClass.style.minloss;
            this.Text = TypeLabel.Text = "Minimum Loss Attenuator";
            Attn.Enabled = false;
            this.Zs.Value = Zs;
            this.Zl.Value = Zl;
            CalcMinLossPi();
        }

        /// <summary>
        /// All three inputs stay editable, but the calculation may raise Atten to the minimum loss
        /// that the impedance pair allows.
        /// </summary>
        public void SetArbZ(double Zs, double Zl, double Atten)
        {
            AttnStyle = AttnClass.style.arbz;
            this.Text = TypeLabel.Text = "Arbitrary Impedance Attenuator";
            this.Zs.Value = Zs;
            this.Zl.Value = Zl;
            Attn.Value = Atten;
            CalcArbZPi();
        }

        public void CalcMatchedPi() //matched pi attenuator
        {
            double Z0;
            double R1, R2, A;
            Z0 = (double)Zs.Value;

            SelectDiagram();
            // At zero dB no network is needed: the shunt arms are open and the series arm is
            // shorted. The formula branch would also divide by A - 1 = 0.
            if (Attn.Value == 0)
            {
                RaValue.Text = "Infinity";
                RbValue.Text = "0.00 ohms";
                RcValue.Text = RaValue.Text;
            }
            else
            {
                // A is the voltage ratio. For example, Z0 = 50 and about 6.02 dB give A = 2, so R1
                // = 50*3/1 = 150 ohms shunt and R2 = 25*3/2 = 37.5 ohms series.
                A = Math.Pow(10.0, (double)Attn.Value / 20.0);
                R1 = Z0 * (A + 1.0) / (A - 1.0);
                R2 = Z0 / 2.0 * (A * A - 1.0) / A;
                // In the differential layout the series arm is split between the two lines, so
                // each leg shows half.
                if (DiffRadioBtn.Checked) R2 /= 2.0;
                RaValue.Text = FPConv.Eng(R1, 2) + "ohms";
                RbValue.Text = FPConv.Eng(R2, 2) + "ohms";
                RcValue.Text = RaValue.Text;
            }
        }

        public void CalcMinLossPi() //pi minimum loss attenuator
        {
            double Zs, Zl;
            Zs = this.zs;
            Zl = this.zl;

            SelectDiagram();
            // Equal impedances need no matching, so the loss is zero and the network reduces to a
            // through connection.
            if (Zs == Zl)   // No loss at all
            {
                Attn.Value = 0;
                RaValue.Text = "Infinity";
                RbValue.Text = "0.00 ohms";
                RcValue.Text = RaValue.Text;
            }
            else
            {
                // The minimum loss is written back into the Attn editor as this style's result.
                Attn.Value = CalcMinLoss();

                // Only the higher-impedance side gets a shunt element, and the other shunt stays
                // open. For example, Zs = 100 and Zl = 50 give Rb = 100*sqrt(0.5) = 70.71 ohms and
                // Rc = 50/sqrt(0.5) = 70.71 ohms, at 7.66 dB.
                if (Zs > Zl)
                {
                    double R2 = Zs * Math.Sqrt(1.0 - Zl / Zs);
                    double R3 = Zl / Math.Sqrt(1.0 - Zl / Zs);
                    if (DiffRadioBtn.Checked) R2 /= 2.0;
                    RaValue.Text = "Infinity";
                    RbValue.Text = FPConv.Eng(R2, 2) + "ohms";
                    RcValue.Text = FPConv.Eng(R3, 2) + "ohms";
                }
                else
                {
                    double R2 = Zl * Math.Sqrt(1.0 - Zs / Zl);
                    double R1 = Zs / Math.Sqrt(1.0 - Zs / Zl);
                    if (DiffRadioBtn.Checked) R2 /= 2.0;
                    RaValue.Text = FPConv.Eng(R1, 2) + "ohms";
                    RbValue.Text = FPConv.Eng(R2, 2) + "ohms";
                    RcValue.Text = "Infinity";
                }
            }            
        }

        public void CalcArbZPi() // arbitrary Zs and Zl pi attenuator
        {
            double Zs, Zl;
            Zs = this.zs;
            Zl = this.zl;
            SelectDiagram();

            double R1, R3;
            double Ls = CalcMinLoss();
            // A request below the minimum loss is raised to that minimum. When Zs equals Zl the
            // minimum is 0 dB, which is the only way to reach the zero branch below.
            if (Attn.Value < Ls) Attn.Value = Ls;
            double R2, A;

            if (Attn.Value == 0)
            {
                RaValue.Text = "Infinity";
                RbValue.Text = "0.00 ohms";
                RcValue.Text = RaValue.Text;
            }
            else
            {
                // Here A is the power ratio, not the voltage ratio. With Zs = Zl = 50 and 10 dB: A
                // = 10 and R2 = 4.5*sqrt(250) = 71.15 ohms. A then becomes 11/9, and R1 = R3 =
                // 1/(1.2222/50 - 1/71.15) = 96.25 ohms, which matches the matched pi result.
                A = Math.Pow(10.0, attn / 10.0);
                R2 = 0.5 * (A - 1.0) * Math.Sqrt(Zs * Zl / A);
                A = (A + 1.0) / (A - 1.0);

                R1 = 1.0 / (1.0 / Zs * A - 1.0 / R2);
                R3 = 1.0 / (1.0 / Zl * A - 1.0 / R2);
                if (DiffRadioBtn.Checked) R2 /= 2.0;
                RaValue.Text = FPConv.Eng(R1, 2) + "ohms";
                RbValue.Text = FPConv.Eng(R2, 2) + "ohms";
                RcValue.Text = FPConv.Eng(R3, 2) + "ohms";
            }
        }

        public void CalcMatchedT() //matched T attenuator
        {
            double Z0;
            double R1, R2, A;
            Z0 = this.zs;

            SelectDiagram();
            if (Attn.Value == 0)
            {
                RaValue.Text = "0.00 ohms";
                RbValue.Text = "Infinity";
                RcValue.Text = RaValue.Text;
            }
            else
            {
                // This is the voltage ratio again. At about 6.02 dB, A = 2 and Z0 = 50 give series
                // arms of 50/3 = 16.67 ohms and a shunt of 200/3 = 66.67 ohms.
                A = Math.Pow(10.0, attn / 20.0);
                R1 = Z0 * (A - 1.0) / (A + 1.0);
                R2 = 2.0 * Z0 * A / (A*A - 1.0);
                // In the T both series arms take the differential split, so the halved R1 is shown
                // in both Ra and Rc.
                if (DiffRadioBtn.Checked) R1 /= 2.0;
                RaValue.Text = FPConv.Eng(R1, 2) + "ohms";
                RbValue.Text = FPConv.Eng(R2, 2) + "ohms";
                RcValue.Text = FPConv.Eng(R1, 2) + "ohms";
            }
        }

        public void CalcMinLossT()  // minimum loss T attenuator
        {
            double Zs, Zl;
            Zs = this.zs;
            Zl = this.zl;

            SelectDiagram();
            // At zero loss the series arms are shorted and the shunt is open, the pi case with the
            // element roles swapped.
            if (Zs == Zl)   // No loss at all
            {
                Attn.Value = 0;
                RaValue.Text = "0.00 ohms";
                RbValue.Text = "Infinity";
                RcValue.Text = RaValue.Text;
            }
            else
            {
                Attn.Value = CalcMinLoss();

                // Only the higher-impedance side gets a series element, and the other series arm
                // is a short.
                if (Zs > Zl)
                {
                    double R1 = Zs * Math.Sqrt(1.0 - Zl / Zs);
                    double R2 = Zl / Math.Sqrt(1.0 - Zl / Zs);
                    if (DiffRadioBtn.Checked) R1 /= 2.0;
                    RaValue.Text = FPConv.Eng(R1, 2) + "ohms";
                    RbValue.Text = FPConv.Eng(R2, 2) + "ohms";
                    RcValue.Text = "0.00 ohms";
                }
                else
                {
                    double R1 = Zl * Math.Sqrt(1.0 - Zs / Zl);
                    double R2 = Zs / Math.Sqrt(1.0 - Zs / Zl);
                    if (DiffRadioBtn.Checked) R1 /= 2.0;
                    RaValue.Text = "0.00 ohms";
                    RbValue.Text = FPConv.Eng(R2, 2) + "ohms";
                    RcValue.Text = FPConv.Eng(R1, 2) + "ohms";
                }
            }
        }

        public void CalcArbZT() // arbitrary Zs and Zl T attenuator
        {
            double Zs, Zl;
            Zs = this.zs;
            Zl = this.zl;
            SelectDiagram();

            double R1, R2, R3;
            double A;
            double Ls = CalcMinLoss();
            if (Attn.Value < Ls) Attn.Value = Ls;

            if (Attn.Value == 0)
            {
                RaValue.Text = "0.00 ohms";
                RbValue.Text = "Infinity";
                RcValue.Text = RaValue.Text;
            }
            else
            {
                // This is the power ratio, as in CalcArbZPi. R2 is the shunt arm, and R1 and R3
                // are the series arms, each found by subtracting R2 from its impedance scaled by
                // (A+1)/(A-1).
                A = Math.Pow(10.0, attn / 10.0);
                R2 = 2.0 * Math.Sqrt(A * Zs * Zl) / (A - 1.0);
                A = (A + 1.0) / (A - 1.0);
                R1 = Zs * A - R2;
                R3 = Zl * A - R2;
                // Both series arms carry the differential split, so both are halved.
                if (DiffRadioBtn.Checked)
                {
                    R1 /= 2.0;
                    R3 /= 2.0;
                }
                RaValue.Text = FPConv.Eng(R1, 2) + "ohms";
                RbValue.Text = FPConv.Eng(R2, 2) + "ohms";
                RcValue.Text = FPConv.Eng(R3, 2) + "ohms";
            }
        }

        /// <summary>
        /// Shows a fixed design read-only. It forces the interface and topology radios, disables
        /// every input, and then recalculates so the labels and picture match the forced choices.
        /// </summary>
        public void LockAtten(bool diff, bool pi)
        {
            if (diff) DiffRadioBtn.Checked = true;
            else SERadioBtn.Checked = true;

            if (pi) PiAttnRadioBtn.Checked = true;
            else TAttnRadioBtn.Checked = true;

            Zs.Enabled = false;
            Zl.Enabled = false;
            Attn.Enabled = false;
            SERadioBtn.Enabled = false;
            DiffRadioBtn.Enabled = false;
            PiAttnRadioBtn.Enabled = false;
            TAttnRadioBtn.Enabled = false;

            CalcForm();
        }

        private void HelpBtn_Click(object sender, EventArgs e)
        {
            // Opens the compiled help file in the application's startup folder at the calculator
            // topic.
            Help.ShowHelp(this, System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "rcvrsim.chm")
                , @"AttenuationCalculator.htm");
        }

        /// <summary>
        /// Shared handler for the radio clicks and the number editors' Leave events. In matched
        /// mode Zl is copied from Zs before recalculating, because its editor is disabled.
        /// </summary>
        private void UpdateForm(object sender, EventArgs e)
        {
            if (AttnStyle == AttnClass.style.matched) Zl.Value = zs;
            CalcForm();
        }

        /// <summary>
        /// There are four pictures, one for each topology and interface pair. Every Calc method
        /// calls this first, so the picture follows the radios.
        /// </summary>
        private void SelectDiagram()
        {
            if (PiAttnRadioBtn.Checked)
            {
                if (SERadioBtn.Checked)
                    CircuitPanel.BackgroundImage = Receiver_Simulator.Properties.Resources.Pi_Atten;
                else
                    CircuitPanel.BackgroundImage = Receiver_Simulator.Properties.Resources.Diff_Pi_Atten;
            }
            else
            {
                if (SERadioBtn.Checked)
                    CircuitPanel.BackgroundImage = Receiver_Simulator.Properties.Resources.T_Atten;
                else
                    CircuitPanel.BackgroundImage = Receiver_Simulator.Properties.Resources.Diff_T_Atten;
            }
        }

        /// <summary>
        /// Returns the minimum loss in dB for matching Zs to Zl, whichever side is larger. For
        /// example, a ratio of 2 gives Req = 1.414 + 1 = 2.414 and 10*log10(5.828) = 7.66 dB, while
        /// equal impedances give Req = 1 and 0 dB.
        /// </summary>
        private double CalcMinLoss()
        {
            double Req;
            double Zs = this.zs;
            double Zl = this.zl;

            if (Zs > Zl)
                Req = Math.Sqrt(Zs / Zl) + Math.Sqrt(Zs / Zl - 1.0);
            else
                Req = Math.Sqrt(Zl / Zs) + Math.Sqrt(Zl / Zs - 1.0);
            return 10.0 * Math.Log10(Req * Req);
        }

        private enum Topology { PI, T }

        private Topology topology { get { return (PiAttnRadioBtn.Checked)?Topology.PI:Topology.T; } }

        private bool differential { get { return DiffRadioBtn.Checked; } }

        /// <summary>
        /// Dispatches to one of six calculations by topology radio and stored style. Any style
        /// other than matched or minloss takes the arbitrary-impedance path.
        /// </summary>
        private void CalcForm()
        {
            if (PiAttnRadioBtn.Checked)
            {
                if (AttnStyle == AttnClass.style.matched) CalcMatchedPi();
                else if (AttnStyle == AttnClass.style.minloss) CalcMinLossPi();
                else CalcArbZPi();
            }
            else
            {
                if (AttnStyle == AttnClass.style.matched) CalcMatchedT();
                else if (AttnStyle == AttnClass.style.minloss) CalcMinLossT();
                else CalcArbZT();
            }
        }

    }
}
