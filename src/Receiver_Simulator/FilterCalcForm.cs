/*
 * Dialog that edits a lowpass or highpass filter (Butterworth when ripple is 0 dB, Chebyshev
 * otherwise) and shows the values that follow from it: VSWR and return loss for the ripple, the
 * cutoff at a chosen attenuation, stopband attenuation at a chosen frequency, and noise bandwidth.
 * The constructor loads a fltr_parms and converts its stored frequency to the one shown for the
 * entered attenuation. Update writes edits back and reports whether anything changed. Most Leave
 * handlers adjust dependent fields and then call display_all, which rebuilds every display from
 * Ripple, Fcutoff, Acutoff, Order and Fstop; attn, Rip_frac, BW_frac and NoiseBW read those
 * controls directly.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using NumericalControls;


namespace Receiver_Simulator
{
    public class FilterCalcForm : System.Windows.Forms.Form
    {
        public enum fltr_type { LPF, HPF, BPF };

        /// <summary>
        /// Settings passed to the constructor and written back by Update; rip of 0 selects
        /// Butterworth. For Chebyshev, Fc is the ripple-edge frequency. For Butterworth it is the
        /// Adef (3.01 dB) frequency, and Ac is only the attenuation at which the form shows its
        /// cutoff. A null Ac is treated like Adef.
        /// </summary>
        public class fltr_parms
        {
            public fltr_type Ftype;
            public double Fc;
            /// <summary>
            /// A null Fs leaves stopband attenuation blank and disabled in display_all.
            /// </summary>
            public double? Fs;
            public double? Ac;
            public double rip;
            public int n;
            public double Max_ripple;
            public int Max_n;
        }

        /// <summary>
        /// Only LPF or HPF; a BPF input is stored as LPF, so its bandwidth is handled as a lowpass
        /// width.
        /// </summary>
        private fltr_type Ftype;
        /// <summary>
        /// 10^(3.01/10) is about 2, the half-power point, so BW_frac with this value on both sides
        /// gives a factor near 1.
        /// </summary>
        private const double Adef = 3.01;				// default BW attenuation
        /// <summary>
        /// Normal Ripple.MaxVal; display_all lifts it only to hold a larger ripple computed from
        /// VSWR or return loss.
        /// </summary>
        private double Max_ripple;						// maximum allowed ripple
        private const double Min_Ac = 0.1;				// minimum Ac in dB
        /// <summary>
        /// Also the base and divisor of every dB conversion here: Math.Pow(Min_as, -x / Min_as) is
        /// 10^(-x/10). Also Astop's lower limit and a precision threshold for the noise bandwidth
        /// label.
        /// </summary>
        private const double Min_as = 10.0;				// minimum stopband attenuation in dB
        /// <summary>
        /// Also the widest lowpass ratio of stop frequency to cutoff (up to 100 times), a temporary
        /// ripple limit and a precision threshold.
        /// </summary>
        private const double Max_as = 100.0;			// maximum stopband attenuation in dB
        private const double Max_VSWR = 5.0;			// maximum allowed VSWR
        /// <summary>
        /// Highest order tried by the search in Astop_Leave.
        /// </summary>
        private int Max_n;								// maximum allowed low pass prototype order

        private System.Windows.Forms.GroupBox CutoffGroupBox;
        private FltEdit Acutoff;
        private FltEdit Fcutoff;
        private System.Windows.Forms.GroupBox RippleGroupBox;
        private FltEdit Ripple;
        private FltEdit Fripple;
        private System.Windows.Forms.GroupBox StopbandGroupBox;
        private FltEdit Fstop;
        private FltEdit Astop;
        private FltEdit Return;
        private FltEdit VSWR;
        private NumericalControls.IntEdit Order;
        private System.Windows.Forms.Label NBWLabel;
        private System.Windows.Forms.Label label1;
        protected System.Windows.Forms.Button OKBtn;
        protected System.Windows.Forms.Button CancelBtn;
        protected System.Windows.Forms.Button HelpBtn;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Example, Butterworth with Ac = 1 dB, n = 3, Fc = 1 MHz: BW_frac gives about 0.798, so
        /// Fcutoff shows about 798 kHz, the 1 dB point below the 3.01 dB frequency. For highpass
        /// the factor divides instead, which moves the cutoff up.
        /// </summary>
        public FilterCalcForm(fltr_parms Filter)
        {
            InitializeComponent();

            // Bandpass runs as a lowpass on its bandwidth; only the labels differ.
            if (Filter.Ftype == fltr_type.BPF)
            {
                Fripple.ControlName = "Bandwidth:";
                Fcutoff.ControlName = "Bandwidth:";
                Fstop.ControlName = "Bandwidth:";
                Ftype = fltr_type.LPF;
            }
            else
                Ftype = Filter.Ftype;
            Order.Value = Filter.n;
            Max_ripple = Filter.Max_ripple;
            Max_n = Filter.Max_n;
            Fstop.Value = Filter.Fs;
            // Cleared here; display_all refills Return from the ripple and Astop from Fstop.
            Astop.Value = Return.Value = null;
            // Butterworth path; Ripple keeps its designer value of 0 here.
            if (Filter.rip == 0)
            {
                if (Filter.Ac == null)
                {
                    Acutoff.Value = Adef;
                    Fcutoff.Value = Filter.Fc;
                }
                else
                {
                    Acutoff.Value = Filter.Ac;
                    if (Ftype == fltr_type.LPF)
                        Fcutoff.Value = Filter.Fc * BW_frac((double)Acutoff.Value, Adef, Filter.n);
                    else
                        Fcutoff.Value = Filter.Fc / BW_frac((double)Acutoff.Value, Adef, Filter.n);
                }
                // Butterworth has no ripple edge, so that frequency is blank and locked.
                Fripple.Value = null;
                Fripple.Enabled = false;
            }
            else
            {
                // Chebyshev: the lowpass cutoff lies above the ripple edge by 1/Rip_frac. Example:
                // rip 0.5 dB with Ac 3.01 dB gives bwn of about 2.86 inside Rip_frac.
                Fripple.Value = Filter.Fc;
                Ripple.Value = Filter.rip;
                Acutoff.Value = Filter.Ac;
                if (Filter.Ac == null)
                    Fcutoff.Value = Filter.Fc;
                else if (Ftype == fltr_type.LPF)
                    Fcutoff.Value = Filter.Fc / Rip_frac(Filter.rip, (double)Filter.Ac, Filter.n);
                else
                    Fcutoff.Value = Filter.Fc * Rip_frac(Filter.rip, (double)Filter.Ac, Filter.n);
            }
            // Keeps the stop frequency at least 1% beyond the cutoff on the stop side, within a
            // 100:1 span.
            if (Ftype == fltr_type.LPF)
            {
                Fstop.MinVal = 1.01 * Filter.Fc;
                Fstop.MaxVal = Max_as * Filter.Fc;
            }
            else
            {
                Fstop.MaxVal = 0.99 * Filter.Fc;
                Fstop.MinVal = 0.01 * Filter.Fc;
            }
            // Runs last so every derived display uses the fields set above.
            display_all((double)Ripple.Value);
        }

        /// <summary>
        /// Filter.n is written before the frequency conversion, which reads it. The Butterworth
        /// branch inverts the constructor's step so Filter.Fc stays the 3.01 dB frequency: 798 kHz
        /// at 1 dB and n = 3, divided by 0.798, gives back 1 MHz.
        /// </summary>
        public bool Update(fltr_parms Filter)
        {
            bool changed = false;

            if (Filter.rip != (double)Ripple.Value)
            {
                Filter.rip = (double)Ripple.Value;
                changed = true;
            }
            if (Filter.Fs != Fstop.Value)
            {
                Filter.Fs = Fstop.Value;
                changed = true;
            }
            if (Filter.n != Order.Value)
            {
                Filter.n = (int)Order.Value;
                changed = true;
            }
            if ((double)Ripple.Value == 0)		// Butterworth
            {
                // A null Filter.Ac shown as Adef counts as unchanged, so accepting an untouched
                // dialog does not turn null into 3.01.
                if (Filter.Fc != (double)Fcutoff.Value ||
                    (Filter.Ac != Acutoff.Value &&
                    (Filter.Ac != null || Acutoff.Value != Adef)))
                {
                    double ac = (double)Acutoff.Value;
                    if (Ftype == fltr_type.LPF)
                        Filter.Fc = (double)Fcutoff.Value / BW_frac((double)Acutoff.Value, Adef, Filter.n);
                    else
                        Filter.Fc = (double)Fcutoff.Value * BW_frac((double)Acutoff.Value, Adef, Filter.n);
                    Filter.Ac = ac;
                    changed = true;
                }
            }
            else							// Chebychev
            {
                // Chebyshev stores the ripple-edge frequency directly; Acutoff is kept only as the
                // display attenuation.
                if (Filter.Fc != (double)Fripple.Value)
                {
                    Filter.Fc = (double)Fripple.Value;
                    Filter.Ac = Acutoff.Value;
                    changed = true;
                }
            }
            return changed;
        }

        #region Helpers
        private void HelpBtn_Click(object sender, System.EventArgs e)
        {
            Help.ShowHelp(this, System.IO.Path.Combine(Application.StartupPath, "rcvrsim.chm"), "FilterCalculator.htm");
        }

        /// <summary>
        /// Derives the cutoff from a new ripple-edge frequency. With Acutoff empty, ac equals the
        /// ripple, which makes bwn in Rip_frac exactly 1. The stopband limits then follow the new
        /// cutoff.
        /// </summary>
        private void Fripple_Leave(object sender, System.EventArgs e)
        {
            if (!Fripple.IsValid(false)) return;
            double r, rho, ac;
            int n;
            r = (double)Ripple.Value;
            rho = Calc_Rho(r);
            n = (int)Order.Value;
            if (Acutoff.Value == null)
                ac = (double)Ripple.Value;
            else
                ac = (double)Acutoff.Value;
            if (Ftype == fltr_type.LPF)
                Fcutoff.Value = Fripple.Value / Rip_frac(r, ac, n);
            else
                Fcutoff.Value = Fripple.Value * Rip_frac(r, ac, n);
            if (Ftype == fltr_type.LPF)
            {
                Fstop.MinVal = 1.01 * (double)Fcutoff.Value;
                Fstop.MaxVal = Max_as * (double)Fcutoff.Value;
            }
            else
            {
                Fstop.MaxVal = 0.99 * (double)Fcutoff.Value;
                Fstop.MinVal = 0.01 * (double)Fcutoff.Value;
            }
            display_all((double)Ripple.Value);
            display_all(r);
        }

        /// <summary>
        /// Butterworth needs a cutoff attenuation, so an empty one is filled with Adef before
        /// redisplay.
        /// </summary>
        private void Ripple_Leave(object sender, System.EventArgs e)
        {
            if (!Ripple.IsValid(false)) return;
            if (Ripple.Value == 0)
            {
                if (Acutoff.Value == null)
                    Acutoff.Value = Adef;
            }
            display_all((double)Ripple.Value);
        }

        /// <summary>
        /// Converts VSWR to ripple through the reflection coefficient (n-1)/(n+1). Example: VSWR 2
        /// gives 1/3, and 1 - 1/9 = 0.889, a ripple of about 0.51 dB; display_all then stores that
        /// ripple and recomputes VSWR as 2.
        /// </summary>
        private void VSWR_Leave(object sender, System.EventArgs e)
        {
            if (!VSWR.IsValid(false)) return;
            double n = (double)VSWR.Value;
            double r = -10.0 * Math.Log10(1.0 - Math.Pow((n -
                1.0) / (n + 1.0), 2.0));
            display_all(r);
        }

        /// <summary>
        /// Converts return loss to ripple: 10 dB gives -10 log10(1 - 0.1), about 0.46 dB. An empty
        /// field means zero ripple, which selects Butterworth.
        /// </summary>
        private void Return_Leave(object sender, System.EventArgs e)
        {
            if (!Return.IsValid(false)) return;
            double kr;
            if (Return.Value == null)
                kr = 0.0;
            else
                kr = -10.0 * Math.Log10(1.0 - Math.Pow(Min_as, -(double)Return.Value / Min_as));
            display_all(kr);
        }

        /// <summary>
        /// Fripple is not set here; display_all recomputes it from the new cutoff.
        /// </summary>
        private void Fcutoff_Leave(object sender, System.EventArgs e)
        {
            if (!Fcutoff.IsValid(false)) return;
            if (Ftype == fltr_type.LPF)
            {
                Fstop.MinVal = 1.01 * (double)Fcutoff.Value;
                Fstop.MaxVal = Max_as * (double)Fcutoff.Value;
            }
            else
            {
                Fstop.MaxVal = 0.99 * (double)Fcutoff.Value;
                Fstop.MinVal = 0.01 * (double)Fcutoff.Value;
            }
            display_all((double)Ripple.Value);
        }

        /// <summary>
        /// Butterworth needs an attenuation to place its cutoff; cancelling keeps focus in the
        /// field.
        /// </summary>
        private void Acutoff_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Ripple.Value == 0 && Acutoff.Value == null)
            {
                e.Cancel = true;
                MessageBox.Show("Require Cutoff Attenuation", "Error");
            }
        }

        /// <summary>
        /// Chebyshev with no attenuation puts the cutoff at the ripple edge.
        /// </summary>
        private void Acutoff_Leave(object sender, System.EventArgs e)
        {
            if (!Acutoff.IsValid(false)) return;
            if (Ripple.Value == 0 && Acutoff.Value == null)
                return;
            if (Acutoff.Value == null && Ripple.Value != 0)
                Fcutoff.Value = Fripple.Value;
            display_all((double)Ripple.Value);
        }

        /// <summary>
        /// Finds the lowest order whose stopband attenuation exceeds the request. x is saved first
        /// because each Order_Leave call runs display_all, which overwrites Astop with the value at
        /// Fstop for that order. If no order up to Max_n exceeds x, Order is left at Max_n.
        /// </summary>
        private void Astop_Leave(object sender, System.EventArgs e)
        {
            if (!Astop.IsValid(false)) return;
            if (Astop.Value == null)
                display_all((double)Ripple.Value);
            else
            {
                double x = (double)Astop.Value;
                for (int n = 1; n <= Max_n; n++)
                {
                    Order.Value = n;
                    Order_Leave(sender, e);
                    if (Astop.Value > x)
                        return;
                }
            }
        }

        private void Order_Leave(object sender, System.EventArgs e)
        {
            if (!Order.IsValid(false)) return;
            display_all((double)Ripple.Value);
        }

        private void Fstop_Leave(object sender, System.EventArgs e)
        {
            if (!Fstop.IsValid(false)) return;
            display_all((double)Ripple.Value);
        }

        /// <summary>
        /// Reflection magnitude for a ripple in dB, sqrt(1 - 10^(-r/10)): 3.01 dB gives about
        /// 0.707, and 0 dB gives 0.
        /// </summary>
        private double Calc_Rho(double ripple)
        {
            return Math.Sqrt(1.0 - Math.Pow(Min_as, -ripple / Min_as));
        }

        /// <summary>
        /// Ratio of the ripple-edge frequency to the frequency where an order-n Chebyshev response
        /// reaches Ac dB. bwn is sqrt((10^(Ac/10)-1)/(10^(ripple/10)-1)); holding it at 1 or more
        /// keeps the ArcCosh argument at least 1 when Ac is below the ripple.
        /// </summary>
        private double Rip_frac(double ripple, double Ac, double n)
        {
            double rho, bwn;
            rho = Calc_Rho(ripple);
            bwn = Math.Sqrt((Math.Pow(Min_as, Ac / Min_as) - 1) * (1 / (rho * rho) - 1));
            if (bwn < 1)
                bwn = 1;
            return 1 / Math.Cosh(MyMath.MyMathClass.ArcCosh(bwn) / n);
        }

        /// <summary>
        /// val is sqrt((10^(Ac/10)-1)/(10^(ripple/10)-1)), and the result is val^(-1/n). Callers
        /// pass the displayed attenuation as ripple and Adef as Ac, so the result is the displayed
        /// cutoff over the 3.01 dB frequency.
        /// </summary>
        private double BW_frac(double ripple, double Ac, double n)
        {
            double rho;
            double val;
            rho = Math.Sqrt(1 - Math.Pow(Min_as, -ripple / Min_as));
            val = Math.Sqrt((Math.Pow(Min_as, Ac / Min_as) - 1) * (1 / (rho * rho) - 1));
            return 1 / Math.Pow(val, 1 / n);
        }

        /// <summary>
        /// Power transfer, 0 to 1, normalised to the cutoff (Butterworth) or the ripple edge
        /// (Chebyshev), and inverted for highpass. Butterworth: 1/(1 + f^(2n)(10^(ac/10)-1)); at
        /// twice a 3.01 dB cutoff with n = 3 this is about 1/65, or 18.1 dB. Chebyshev uses the
        /// Chebyshev polynomial of f, cos below 1 and cosh above, so the loss at the edge equals
        /// the ripple.
        /// </summary>
        private double attn(double freq)
        {
            int n = (int)Order.Value;
            double ac, rho;
            if (Ripple.Value == 0)
            {
                freq /= (double)Fcutoff.Value;
                if (Ftype == fltr_type.HPF) freq = 1.0 / freq;
                ac = (Acutoff.Value != null) ? (double)Acutoff.Value : Adef;
                rho = Math.Sqrt(1.0 - Math.Pow(Min_as, -ac / Min_as));
                return 1.0 / (1.0 + Math.Pow(freq, 2 * n) / (1.0 / (rho * rho) - 1.0));
            }
            else
            {
                freq /= (double)Fripple.Value;
                if (Ftype == fltr_type.HPF) freq = 1.0 / freq;
                rho = Math.Sqrt(1.0 - Math.Pow(Min_as, -(double)Ripple.Value / Min_as));
                double t;
                if (freq > 1)
                    t = Math.Cosh(n * MyMath.MyMathClass.ArcCosh(freq));
                else
                    t = Math.Cos(n * Math.Acos(freq));
                return 1 / (1 + t * t / (1 / (rho * rho) - 1));
            }
        }

        /// <summary>
        /// Where a computed value lies outside a control's normal range, the limit is widened, the
        /// value assigned, and the limit then set to that value.
        /// </summary>
        private void display_all(double rip)
        {
            double fc, pm, bwattn, bwripn;
            string s, h;
            double? bwfrac, vv;

            if (Ftype == fltr_type.LPF) h = "Lowpass "; else h = "Highpass ";
            if (rip == 0.0) Text = h + "Butterworth Filter"; else Text = h + "Chebyshev Filter";
            // Cutoff attenuation may not be below the ripple; a null Acutoff stays null because
            // the lifted comparison is false.
            if (rip > Acutoff.Value) Acutoff.Value = rip;
            if (rip > 0.0) Acutoff.MinVal = rip; else Acutoff.MinVal = Min_Ac;
            if (rip > Max_ripple)
            {
                Ripple.MaxVal = Max_as;
                Ripple.Value = rip;
                Ripple.MaxVal = (double)Ripple.Value;
            }
            else
            {
                Ripple.MaxVal = Max_ripple;
                Ripple.Value = rip;
            }
            if ((double)Ripple.Value < 1.0) Ripple.dec_digits = 0; else Ripple.dec_digits = 3;
            bwattn = Calc_Rho(rip);
            // VSWR from the reflection magnitude: rho 1/3 gives (4/3)/(2/3) = 2, and zero ripple
            // gives 1.
            bwripn = (1.0 + bwattn) / (1.0 - bwattn);
            if (bwripn > Max_VSWR)
            {
                VSWR.MaxVal = Max_as;
                VSWR.Value = bwripn;
                VSWR.MaxVal = (double)VSWR.Value;
            }
            else
            {
                VSWR.MaxVal = Max_VSWR;
                VSWR.Value = bwripn;
            }
            if (rip == 0.0)
            {
                Return.Value = null;
                Fripple.Enabled = false;
            }
            else
            {
                // Inverse of Return_Leave: rho 0.316 gives 10 dB.
                Return.Value = -20.0 * Math.Log10(bwattn);
                Fripple.Enabled = true;
            }
            // Fstop's value is saved, the 1% limit is read back from Fstop.Value after assignment,
            // and then the saved value is restored.
            vv = Fstop.Value;
            if (Ftype == fltr_type.LPF)
            {
                Fstop.Value = 1.01 * Fcutoff.Value;
                Fstop.MinVal = (double)Fstop.Value;
            }
            else
            {
                Fstop.Value = 0.99 * Fcutoff.Value;
                Fstop.MaxVal = (double)Fstop.Value;
            }
            Fstop.Value = vv;
            pm = (double)Order.Value;
            fc = (double)Fcutoff.Value;
            // Ripple-edge frequency from the cutoff, the inverse of the constructor's step. It is
            // null for Butterworth and equals the cutoff when Acutoff is empty.
            if (rip == 0.0) bwfrac = null;
            else if (Acutoff.Value == null)
                bwfrac = fc;
            else if (Ftype == fltr_type.LPF)
                bwfrac = fc * Rip_frac(rip, (double)Acutoff.Value, pm);
            else
                bwfrac = fc / Rip_frac(rip, (double)Acutoff.Value, pm);
            Fripple.Value = bwfrac;
            if (Fstop.Value == null)
            {
                Astop.Value = null;
                Astop.Enabled = false;
            }
            else
            {
                Astop.Enabled = true;
                // bwfrac is reused for the stopband attenuation in dB.
                bwfrac = -10.0 * Math.Log10(attn((double)Fstop.Value));
                if (bwfrac < Min_as)
                {
                    Astop.MinVal = 0.0;
                    Astop.Value = bwfrac;
                    Astop.MinVal = (double)Astop.Value;
                }
                else
                    Astop.MinVal = Min_as;
                if (bwfrac > Max_as)
                {
                    Astop.MaxVal = 1e20;
                    Astop.Value = bwfrac;
                    Astop.MaxVal = (double)Astop.Value;
                }
                else
                    Astop.MaxVal = Max_as;
                Astop.Value = bwfrac;
            }
            // low is noisebw scaled into 1 to 1000 by steps of 1000. pre gives 3, 2 or 1 decimals
            // below 10, below 100 and above; 1.5708 MHz gives pre 3.
            if (Ftype == fltr_type.LPF)
            {
                double low, noisebw;
                int pre;
                noisebw = NoiseBW();
                low = noisebw;
                while (low >= 1.0)
                    low /= 1000.0;
                while (low < 1.0)
                    low *= 1000.0;
                if (low < Min_as) pre = 3;
                else if (low < Max_as) pre = 2;
                else pre = 1;
                s = Conversions.FPConv.Eng(noisebw, pre);
                NBWLabel.Text = s + "Hz";
            }
            else
                NBWLabel.Text = "Not Defined";
        }

        /// <summary>
        /// Noise bandwidth in Hz as the integral of attn upward from 0. Order 1 uses the closed
        /// form cutoff × π/2 × sqrt(1/(10^(a/10)-1)), where a is Acutoff or else the ripple; 3.01
        /// dB at 1 MHz gives about 1.571 MHz.
        /// </summary>
        private double NoiseBW()
        {
            int n, i;
            double sum, s, f, inc;
            if (Order.Value == 1)
            {
                double rho, ripple;
                ripple = (Acutoff.Value != null) ? (double)Acutoff.Value : (double)Ripple.Value;
                rho = Math.Sqrt(1.0 - Math.Pow(Min_as, -ripple / Min_as));
                double qprime;
                qprime = Math.Sqrt(1 / (rho * rho) - 1);
                return (double)Fcutoff.Value * qprime * Math.PI / 2.0;
            }
            else
            {
                // Simpson's rule with step cutoff/(10 × order), adding samples in 4,2 pairs until
                // a pair sums to 1e-7 or less, then closing with weights 4 and 1. i counts
                // intervals, so f/(3i) is step/3; at order 3 and 1 MHz the step is about 33.3 kHz.
                n = 10 * (int)Order.Value;
                inc = (double)Fcutoff.Value / n;
                f = 0;
                i = 2;
                s = attn(0);
                do
                {
                    sum = 4 * attn(f += inc);
                    sum += 2 * attn(f += inc);
                    s += sum;
                    i += 2;
                } while (sum > 1e-7);
                s += 4 * attn(f += inc);
                s += attn(f += inc);
                s *= f / (3 * i);
                return s;
            }

        }
        #endregion

        #region Windows Form Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Attaches Leave handlers to all nine numeric fields, plus Validating on Acutoff. The
        /// constructor overwrites most defaults, but a Butterworth filter keeps Ripple's 0; Acutoff
        /// is capped at Min_as and Order at 1 to 19 here.
        /// </summary>
        private void InitializeComponent()
        {
            this.CutoffGroupBox = new System.Windows.Forms.GroupBox();
            this.Acutoff = new NumericalControls.FltEdit();
            this.Fcutoff = new NumericalControls.FltEdit();
            this.RippleGroupBox = new System.Windows.Forms.GroupBox();
            this.Return = new NumericalControls.FltEdit();
            this.VSWR = new NumericalControls.FltEdit();
            this.Ripple = new NumericalControls.FltEdit();
            this.Fripple = new NumericalControls.FltEdit();
            this.StopbandGroupBox = new System.Windows.Forms.GroupBox();
            this.Astop = new NumericalControls.FltEdit();
            this.Fstop = new NumericalControls.FltEdit();
            this.NBWLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.OKBtn = new System.Windows.Forms.Button();
            this.CancelBtn = new System.Windows.Forms.Button();
            this.HelpBtn = new System.Windows.Forms.Button();
            this.Order = new NumericalControls.IntEdit();
            this.CutoffGroupBox.SuspendLayout();
            this.RippleGroupBox.SuspendLayout();
            this.StopbandGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // CutoffGroupBox
            // 
            this.CutoffGroupBox.Controls.Add(this.Acutoff);
            this.CutoffGroupBox.Controls.Add(this.Fcutoff);
            this.CutoffGroupBox.Location = new System.Drawing.Point(12, 148);
            this.CutoffGroupBox.Name = "CutoffGroupBox";
            this.CutoffGroupBox.Size = new System.Drawing.Size(396, 76);
            this.CutoffGroupBox.TabIndex = 6;
            this.CutoffGroupBox.TabStop = false;
            this.CutoffGroupBox.Text = "Cutoff";
            // 
            // Acutoff
            // 
            this.Acutoff.CanGrow = false;
            this.Acutoff.ControlName = "Attenuation:";
            this.Acutoff.dec_digits = 3;
            this.Acutoff.InfOK = false;
            this.Acutoff.Location = new System.Drawing.Point(6, 46);
            this.Acutoff.MaxVal = FilterCalcForm.Min_as;
            this.Acutoff.MinVal = 0;
            this.Acutoff.Name = "Acutoff";
            this.Acutoff.Size = new System.Drawing.Size(381, 21);
            this.Acutoff.TabIndex = 8;
            this.Acutoff.UndefOK = true;
            this.Acutoff.UnitsString = "dB";
            this.Acutoff.Value = 3D;
            this.Acutoff.Leave += new System.EventHandler(this.Acutoff_Leave);
            this.Acutoff.Validating += new System.ComponentModel.CancelEventHandler(this.Acutoff_Validating);
            // 
            // Fcutoff
            // 
            this.Fcutoff.CanGrow = false;
            this.Fcutoff.ControlName = "Frequency:";
            this.Fcutoff.dec_digits = 3;
            this.Fcutoff.InfOK = false;
            this.Fcutoff.Location = new System.Drawing.Point(6, 19);
            this.Fcutoff.MaxVal = 1E+11;
            this.Fcutoff.MinVal = 0.001;
            this.Fcutoff.Name = "Fcutoff";
            this.Fcutoff.Size = new System.Drawing.Size(381, 21);
            this.Fcutoff.TabIndex = 7;
            this.Fcutoff.UndefOK = false;
            this.Fcutoff.UnitsString = "Hz";
            this.Fcutoff.Value = 1E+07;
            this.Fcutoff.Leave += new System.EventHandler(this.Fcutoff_Leave);
            // 
            // RippleGroupBox
            // 
            this.RippleGroupBox.Controls.Add(this.Return);
            this.RippleGroupBox.Controls.Add(this.VSWR);
            this.RippleGroupBox.Controls.Add(this.Ripple);
            this.RippleGroupBox.Controls.Add(this.Fripple);
            this.RippleGroupBox.Location = new System.Drawing.Point(12, 12);
            this.RippleGroupBox.Name = "RippleGroupBox";
            this.RippleGroupBox.Size = new System.Drawing.Size(396, 130);
            this.RippleGroupBox.TabIndex = 1;
            this.RippleGroupBox.TabStop = false;
            this.RippleGroupBox.Text = "Ripple";
            // 
            // Return
            // 
            this.Return.CanGrow = false;
            this.Return.ControlName = "Return Loss:";
            this.Return.dec_digits = 2;
            this.Return.InfOK = false;
            this.Return.Location = new System.Drawing.Point(9, 100);
            this.Return.MaxVal = FilterCalcForm.Max_as;
            this.Return.MinVal = 1.26;
            this.Return.Name = "Return";
            this.Return.Size = new System.Drawing.Size(381, 21);
            this.Return.TabIndex = 5;
            this.Return.UndefOK = true;
            this.Return.UnitsString = "dB";
            this.Return.Value = 5D;
            this.Return.Leave += new System.EventHandler(this.Return_Leave);
            // 
            // VSWR
            // 
            this.VSWR.CanGrow = false;
            this.VSWR.ControlName = "VSWR:";
            this.VSWR.dec_digits = 3;
            this.VSWR.InfOK = false;
            this.VSWR.Location = new System.Drawing.Point(9, 73);
            this.VSWR.MaxVal = 5D;
            this.VSWR.MinVal = 1D;
            this.VSWR.Name = "VSWR";
            this.VSWR.Size = new System.Drawing.Size(381, 21);
            this.VSWR.TabIndex = 4;
            this.VSWR.UndefOK = false;
            this.VSWR.UnitsString = "";
            this.VSWR.Value = 1D;
            this.VSWR.Leave += new System.EventHandler(this.VSWR_Leave);
            // 
            // Ripple
            // 
            this.Ripple.CanGrow = false;
            this.Ripple.ControlName = "Ripple";
            this.Ripple.dec_digits = 2;
            this.Ripple.InfOK = false;
            this.Ripple.Location = new System.Drawing.Point(9, 46);
            this.Ripple.MaxVal = 6D;
            this.Ripple.MinVal = 0;
            this.Ripple.Name = "Ripple";
            this.Ripple.Size = new System.Drawing.Size(381, 21);
            this.Ripple.TabIndex = 3;
            this.Ripple.UndefOK = false;
            this.Ripple.UnitsString = "dB";
            this.Ripple.Value = 0D;
            this.Ripple.Leave += new System.EventHandler(this.Ripple_Leave);
            // 
            // Fripple
            // 
            this.Fripple.CanGrow = false;
            this.Fripple.ControlName = "Frequency:";
            this.Fripple.dec_digits = 3;
            this.Fripple.InfOK = false;
            this.Fripple.Location = new System.Drawing.Point(9, 19);
            this.Fripple.MaxVal = 1E+11;
            this.Fripple.MinVal = 0.001;
            this.Fripple.Name = "Fripple";
            this.Fripple.Size = new System.Drawing.Size(381, 21);
            this.Fripple.TabIndex = 2;
            this.Fripple.UndefOK = false;
            this.Fripple.UnitsString = "Hz";
            this.Fripple.Value = 1E+07;
            this.Fripple.Leave += new System.EventHandler(this.Fripple_Leave);
            // 
            // StopbandGroupBox
            // 
            this.StopbandGroupBox.Controls.Add(this.Astop);
            this.StopbandGroupBox.Controls.Add(this.Fstop);
            this.StopbandGroupBox.Location = new System.Drawing.Point(12, 230);
            this.StopbandGroupBox.Name = "StopbandGroupBox";
            this.StopbandGroupBox.Size = new System.Drawing.Size(396, 76);
            this.StopbandGroupBox.TabIndex = 9;
            this.StopbandGroupBox.TabStop = false;
            this.StopbandGroupBox.Text = "Stopband";
            // 
            // Astop
            // 
            this.Astop.CanGrow = false;
            this.Astop.ControlName = "Attenuation:";
            this.Astop.dec_digits = 2;
            this.Astop.InfOK = false;
            this.Astop.Location = new System.Drawing.Point(9, 46);
            this.Astop.MaxVal = FilterCalcForm.Max_as;
            this.Astop.MinVal = FilterCalcForm.Min_as;
            this.Astop.Name = "Astop";
            this.Astop.Size = new System.Drawing.Size(381, 21);
            this.Astop.TabIndex = 11;
            this.Astop.UndefOK = false;
            this.Astop.UnitsString = "dB";
            this.Astop.Value = 60D;
            this.Astop.Leave += new System.EventHandler(this.Astop_Leave);
            // 
            // Fstop
            // 
            this.Fstop.CanGrow = false;
            this.Fstop.ControlName = "Frequency:";
            this.Fstop.dec_digits = 3;
            this.Fstop.InfOK = false;
            this.Fstop.Location = new System.Drawing.Point(9, 19);
            this.Fstop.MaxVal = 1E+11;
            this.Fstop.MinVal = 0;
            this.Fstop.Name = "Fstop";
            this.Fstop.Size = new System.Drawing.Size(381, 21);
            this.Fstop.TabIndex = 10;
            this.Fstop.UndefOK = true;
            this.Fstop.UnitsString = "Hz";
            this.Fstop.Value = 1E+07;
            this.Fstop.Leave += new System.EventHandler(this.Fstop_Leave);
            // 
            // NBWLabel
            // 
            this.NBWLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NBWLabel.Location = new System.Drawing.Point(124, 341);
            this.NBWLabel.Name = "NBWLabel";
            this.NBWLabel.Size = new System.Drawing.Size(100, 23);
            this.NBWLabel.TabIndex = 0;
            this.NBWLabel.Text = "999.999 MHz";
            this.NBWLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 346);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Noise Bandwidth:";
            // 
            // OKBtn
            // 
            this.OKBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.OKBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OKBtn.Location = new System.Drawing.Point(415, 279);
            this.OKBtn.Name = "OKBtn";
            this.OKBtn.Size = new System.Drawing.Size(75, 23);
            this.OKBtn.TabIndex = 12;
            this.OKBtn.Text = "OK";
            this.OKBtn.UseVisualStyleBackColor = true;
            // 
            // CancelBtn
            // 
            this.CancelBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelBtn.Location = new System.Drawing.Point(415, 308);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new System.Drawing.Size(75, 23);
            this.CancelBtn.TabIndex = 11;
            this.CancelBtn.Text = "Cancel";
            this.CancelBtn.UseVisualStyleBackColor = true;
            // 
            // HelpBtn
            // 
            this.HelpBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.HelpBtn.Location = new System.Drawing.Point(415, 337);
            this.HelpBtn.Name = "HelpBtn";
            this.HelpBtn.Size = new System.Drawing.Size(75, 23);
            this.HelpBtn.TabIndex = 10;
            this.HelpBtn.Text = "Help";
            this.HelpBtn.UseVisualStyleBackColor = true;
            this.HelpBtn.Click += new System.EventHandler(this.HelpBtn_Click);
            // 
            // Order
            // 
            this.Order.ControlName = "Filter Order:";
            this.Order.Location = new System.Drawing.Point(18, 312);
            this.Order.MaxVal = 19;
            this.Order.MinVal = 1;
            this.Order.Name = "Order";
            this.Order.Size = new System.Drawing.Size(381, 21);
            this.Order.TabIndex = 13;
            this.Order.UndefOK = false;
            this.Order.Value = 3;
            this.Order.Leave += new System.EventHandler(this.Order_Leave);
            // 
            // FilterCalcForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(502, 369);
            this.Controls.Add(this.OKBtn);
            this.Controls.Add(this.CancelBtn);
            this.Controls.Add(this.HelpBtn);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.NBWLabel);
            this.Controls.Add(this.Order);
            this.Controls.Add(this.StopbandGroupBox);
            this.Controls.Add(this.RippleGroupBox);
            this.Controls.Add(this.CutoffGroupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FilterCalcForm";
            this.Text = "FilterCalcForm";
            this.CutoffGroupBox.ResumeLayout(false);
            this.RippleGroupBox.ResumeLayout(false);
            this.StopbandGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
