using System;
using System.Linq;
using System.Windows.Forms;

namespace Receiver_Simulator
{
	public partial class HPFForm : ElemForm
	{
		/// <summary>
		/// The frequency at which the attenuation is equal to or greater than "Ultimate"
		/// </summary>
		private double? Fstop;

		/// <summary>
		/// The cutoff frequency of the asociated analog prototype.  This is used for
		/// synthesizing crossover networks
		/// </summary>
		private double? Acutoff;

		// Physical data
		public double cutoff			{ get { return Cutoff.Value.Value; } }

		// Electrical data
		public double ripple			{ get { return Ripple.Value.Value; } }

		public double loss				{ get { return Loss.Value.Value; } }

		public double? ultimaterejection { get { return Ultimate.Value; } }

		public int order			{ get { return Poles.Value.Value; } }

		/// <summary>
		/// A copy of the filter used to compute the response
		/// </summary>
		private LPFilterClass TheFilter;
		private HPFClass TheHPF;

		/// <summary>
		/// Loads the element's values into the inherited low-pass controls. Av and Zload are
		/// disabled because they are not edited here; Gp stays disabled and follows Loss.
		/// </summary>
		public HPFForm(HPFClass TheHPF)
			: base(TheHPF)
		{
			InitializeComponent();
			Text = TheHPF.Name;
			// Elements which are inherited from LPF, but not applicable here, will be here
			Fstop = TheHPF.Fstop;
			Acutoff = TheHPF.Acutoff;
			Av.Enabled = false;
			Zload.Enabled = false;
			// Gp is shown as minus the loss, so its range runs from -Loss.MaxVal up to 0 dB. For
			// example, a 3 dB loss shows as -3 dB gain.
			Gp.MaxVal = 0;  // Not too much gain here!!
			Gp.MinVal = -Loss.MaxVal;
			Gp.Enabled = false;
			// For inherited values not just disabled, set these
			Loss.Value = TheHPF.Loss;
			Gp.Value = -TheHPF.Loss;
			Cutoff.Value = TheHPF.Cutoff;
			Ultimate.Value = TheHPF.Ultimate;
			Ripple.Value = TheHPF.Ripple;
			Poles.Value = TheHPF.Poles;
			SetAvParameters();
			this.TheHPF = TheHPF;
			// Cleared after every control has been filled so that loading the element does not
			// count as an edit.
			modified = false;
		}
		/// <summary>
		/// Copies each value back only when it differs and returns whether anything changed.
		/// modified may already have been set by the base SaveData.
		/// </summary>
		public bool SaveData()
		{
			SaveData(TheHPF);
			// Specific for HPF
			if (TheHPF.Cutoff != cutoff)
			{
				TheHPF.Cutoff = cutoff;
				modified = true;
			}
			if (TheHPF.Loss != loss) { TheHPF.Loss = loss; modified = true; }
			if (TheHPF.Ultimate != ultimaterejection) { TheHPF.Ultimate = ultimaterejection; modified = true; }
			if (TheHPF.Ripple != ripple) { TheHPF.Ripple = ripple; modified = true; }
			if (TheHPF.Poles != order) { TheHPF.Poles = order; modified = true; }
			if (TheHPF.Fstop != Fstop) { TheHPF.Fstop = Fstop; modified = true; }
			if (TheHPF.Acutoff != Acutoff) { TheHPF.Acutoff = Acutoff; modified = true; }
			// Zload always follows Zin and never affects the returned flag.
			TheHPF.Zload = TheHPF.Zin; // Matches input impedance
			return modified;
		}

		/// <summary>
		/// Calculated the attenuation and plots it
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void PlotAttenuation_Click(object sender, EventArgs e)
		{
			// Hi_F = 5 × cutoff, so a 1 MHz cutoff plots 5 kHz to 5 MHz, about 2.3 decades below
			// cutoff. A ripple of exactly zero is labelled Butterworth; any other value is
			// labelled Chebyshev.
			string desig;
			if (!CheckForm()) return;
			//plot from at least 2 decades below cutoff
			double Hi_F = 5.0 * cutoff;
			// Must create a new copy 'cause it's used elsewhere
			TheFilter = new LPFilterClass(order, loss, cutoff, ripple, ultimaterejection, 0.0, 0.0);
			Plot_Form.PlotForm PlotForm = new Plot_Form.PlotForm(
			TheFilter.HPMag,
			0.001 * Hi_F,
			Hi_F);
			PlotForm.SetLogX();
			if (ripple == 0)
				desig = " Pole Butterworth";
			else
				desig = " Pole Chebyshev";
			PlotForm.SetCaption(NameEditBox.Text + ": " + Poles.Value.ToString()
				+ desig);
			PlotForm.SetX(0.001 * Hi_F,
					Hi_F,
					0.00001 * Hi_F,
					10.0 * Hi_F,
					"Frequency", "Hz", true);
			PlotForm.SetY(null, null,
					-200.0, 5.0,
					"Attenuation", "dB", false);
			PlotForm.Show();
		}

		/// <summary>
		/// Calculates and plots the delay.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void PlotDelay_Click(System.Object sender, System.EventArgs e)
		{
			// Hi_F = 2 × cutoff here, so a 1 MHz cutoff plots 2 kHz to 2 MHz.
			string desig;
			if (!CheckForm()) return;
			//plot from at least 2 decades below cutoff
			double Hi_F = 2 * cutoff;
			// Must create a new copy 'cause it's used elsewhere
			TheFilter = new LPFilterClass(order, loss, cutoff, ripple, ultimaterejection, 0.0, 0.0);
			Plot_Form.PlotForm PlotForm = new Plot_Form.PlotForm(
			TheFilter.HPDelay,
			0.001 * Hi_F,
			Hi_F);
			if (ripple == 0)
				desig = " Pole Butterworth";
			else
				desig = " Pole Chebyshev";
			PlotForm.SetCaption(NameEditBox.Text + ": " + Poles.Value.ToString()
				+ desig);
			PlotForm.SetX(0.001 * Hi_F,
					Hi_F,
					0.00001 * Hi_F,
					10.0 * Hi_F,
					"Frequency", "Hz", true);
			PlotForm.SetY(null, null,
					0.0, 5.0,
					"Delay", "sec", false);
			PlotForm.Show();
		}

		private void filterCalculator_Click(object sender, EventArgs e)
		{
			if (!CheckForm()) return;
			FilterCalcForm.fltr_parms p = new FilterCalcForm.fltr_parms();

			// Establish "new" filter type
			p.Ftype = FilterCalcForm.fltr_type.HPF;
			p.Fc = cutoff;
			p.Fs = Fstop;
			p.Ac = Acutoff;
			p.rip = ripple;
			p.n = order;
			// Ships with maximum ripple and number of elements as current ones.
			// There is no theoretical reason for this other than it encourages
			// a more optimum design with the current passband and ultimate rejection
			// values - if those are what the design should meet
			p.Max_ripple = Ripple.MaxVal;
			p.Max_n = Poles.MaxVal;

			FilterCalcForm FltrForm = new FilterCalcForm(p);
			// Non-destructive cancel
			if (FltrForm.ShowDialog() != DialogResult.Cancel)
			{
				if (FltrForm.Update(p))
				{
					// User wants to change something		
					Cutoff.Value = p.Fc;
					Fstop = p.Fs;
					Acutoff = p.Ac;
					Ripple.Value = p.rip;
					Poles.Value = p.n;
					// The document is flagged directly. Fstop and Acutoff stay in the form fields
					// until SaveData copies them into TheHPF.
					MainForm.Modified = true;
				}
			}
			FltrForm.Dispose();
		}

		private void HelpBtn_Click(object sender, EventArgs e)
		{
			Help.ShowHelp(this, System.IO.Path.Combine(Application.StartupPath, "rcvrsim.chm"), "HighpassDialog.htm");
		}

		private void UpdateForm(object sender, EventArgs e)
		{
			// Checks without prompting and returns quietly while any field is invalid, so Gp and
			// Zload are only refreshed from valid input.
			if (!(Loss.IsValid(false) &&
				Zin.IsValid(false) &&
				Cutoff.IsValid(false) &&
				Ripple.IsValid(false) &&
				Ultimate.IsValid(false) &&
				Poles.IsValid(false))) return;
			Gp.Value = -loss;
			Zload.Value = zin;
			SetAvParameters();
		}

		/// <summary>
		/// Check that the values in the form are OK
		/// </summary>
		/// <returns></returns>
		private bool CheckForm()
		{
			// Check that all the items on the form are valid.
			return (Cutoff.IsValid(true) &&
				Ripple.IsValid(true) &&
				Loss.IsValid(true) &&
				Ultimate.IsValid(true) &&
				Poles.IsValid(true) &&
				Zin.IsValid(true));
		}
	}
}
