/*
 * Provides the preselector editing dialog, built on ElemForm's shared tabs, name box and impedance
 * fields. The constructor copies a PresClass's bandwidth, loss, rejection, intercept points and
 * resonator count into numeric controls and disables the derived Av, Zload and Gp fields. SaveData
 * writes any changed value back to that PresClass and reports whether anything changed. The Plot
 * menu asks for a center frequency, builds an LPFilterClass from the current fields and opens a
 * PlotForm of attenuation or group delay. Update_Form refreshes the derived gain, load and Av
 * fields when the element tabs are clicked.
 */
using System;
using System.Windows.Forms;

namespace Receiver_Simulator
{
    public class PresForm : ElemForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.Label PresLabel;
		private NumericalControls.FltEdit PBW;
		private NumericalControls.IntEdit Resonators;
		private NumericalControls.FltEdit Ultimate;
		private NumericalControls.FltEdit Loss;
		private NumericalControls.FltEdit IP3;
		private NumericalControls.FltEdit IP2;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem plotToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem attenuationToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem dealyToolStripMenuItem;

	//===========================================================

        public PresForm(PresClass ThePres)
            : base(ThePres)
        {
            InitializeComponent();
            this.Text = ThePres.Name;
			Av.Enabled = false;
			Zload.Enabled = false;
			Gp.MaxVal = 0.0;
			// Gain is shown as the negative of loss, so its range runs from 0 down to minus the
			// largest loss; with Loss.MaxVal at 25 that is -25 to 0 dB.
			Gp.MinVal = -Loss.MaxVal;
			Gp.Enabled = false;
			Loss.Value = ThePres.Loss;
			Gp.Value = -ThePres.Loss;
			PBW.Value = ThePres.PBW;
			Ultimate.Value = ThePres.Ultimate;
			IP2.Value = ThePres.IP2;
			IP3.Value = ThePres.IP3;
			Resonators.Value = ThePres.Resonators;
			SetAvParameters();
			// The field is assigned only after the controls are filled, and SaveData writes
			// through it.
			this.ThePres = ThePres;
			// Clearing the flag here means only SaveData's comparisons can report a change.
			modified = false;
		}

	//===============================================================


		public double bandwidth { get { return PBW.Value.Value; } }
		/// <summary>
		/// Loss disallows an undefined value, so the cast expects a number; Ultimate, IP2 and IP3
		/// allow blanks and stay nullable.
		/// </summary>
		public double loss { get { return (double)Loss.Value; } }
		public double? ultimaterejection { get { return Ultimate.Value; } }
		public double? ip2 { get { return IP2.Value; } }
		public double? ip3 { get { return IP3.Value; } }
		public int order { get { return Resonators.Value.Value; } }

	//===============================================================

		private LPFilterClass TheFilter;
		private PresClass ThePres;

		/// <summary>
		/// Runs the base SaveData first, then compares each field; the flag is only ever set, never
		/// cleared, so any single difference makes the result true.
		/// </summary>
		public bool SaveData()
		{
			SaveData(ThePres);
			// Nullable comparisons treat null against a number as a change, so clearing an
			// optional field counts as an edit.
			if (ThePres.PBW != bandwidth)
			{
				ThePres.PBW = bandwidth;
				modified = true;
			}
			if (ThePres.Loss != loss)
			{
				ThePres.Loss = loss;
				modified = true;
			}
			if (ThePres.Ultimate != ultimaterejection)
			{
				ThePres.Ultimate = ultimaterejection;
				modified = true;
			}
			if (ThePres.IP2 != ip2)
			{
				ThePres.IP2 = ip2;
				modified = true;
			}
			if (ThePres.IP3 != ip3)
			{
				ThePres.IP3 = ip3;
				modified = true;
			}
			if (ThePres.Resonators != order)
			{
				ThePres.Resonators = order;
				modified = true;
			}
			// The load impedance is forced to follow the input impedance on every save.
			ThePres.Zload = ThePres.Zin;
			return modified;
		}

	//===============================================================

		private void PlotAmplitudeResponse_Click(object sender, EventArgs e)
		{
			if (!CheckForm())
				return;
			double fil_bw, freq_range;
			GetDataForm g = new GetDataForm("Center Freq:", 3, 0.1, 100000000000, "Hz", MainForm.TheControlPanel.ftune, "Preselector Center Frequency");
			if (g.ShowDialog() == DialogResult.Cancel)
			{
				g.Dispose();
				return;
			}
			double fc;
			fc = (double)g.value;
			g.Dispose();
			// Bandwidth is a percentage of the center frequency: 8 % at 100 MHz gives 8 MHz.
			fil_bw = 0.01 * bandwidth * fc;

			// With 8 MHz bandwidth, one resonator plots ±80 MHz, two or three ±40 MHz, four or
			// five ±24 MHz.
			if (Resonators.Value == 1)
				freq_range = 10f * fil_bw;
			else if (Resonators.Value <= 3)
				freq_range = 5f * fil_bw;
			else
				freq_range = 3f * fil_bw;

			// The filter receives half the bandwidth, 4 MHz in the example above.
			TheFilter = new LPFilterClass(order, loss, 0.5f * fil_bw, 0.0f, ultimaterejection, fc, 0.0f);
			Plot_Form.PlotForm MF = new Plot_Form.PlotForm(TheFilter.LPMag, fc - freq_range, (fc + freq_range));
			MF.SetCaption(NameEditBox.Text + ": " + Resonators.Value + " Pole Butterworth");
			// The initial span is ±freq_range, and the outer limits are ten times wider.
			MF.SetX(fc - freq_range, (fc + freq_range), (fc - 10 *  freq_range), (fc + 10 * freq_range), "Frequency", "Hz", true);
			MF.SetY(null, null, -200f, 5f, "Attenuation", "dB", false);
			MF.Show();
		}

	//===============================================================

		private void PlotDelayResponse_Click(object sender, EventArgs e)
		{
			if (!CheckForm()) return;
			double fil_bw, freq_range;
			GetDataForm g = new GetDataForm("Center Freq:", 3, 0.1, 100000000000, "Hz", MainForm.TheControlPanel.ftune, "Preselector Center Frequency");
			if (g.ShowDialog() == DialogResult.Cancel)
			{
				g.Dispose();
				return;
			}
			double fc;
			fc = (double)g.value;
			g.Dispose();
			fil_bw = 0.01 * bandwidth * fc;

			// The delay plot uses a narrower span: 1.5 × 8 MHz gives ±12 MHz, with outer limits
			// five times that.
			freq_range = 1.5f * fil_bw;
			TheFilter = new LPFilterClass(order, loss, 0.5f * fil_bw, 0.0f, ultimaterejection, fc, 0.0f);
			Plot_Form.PlotForm MF = new Plot_Form.PlotForm(TheFilter.LPDelay, fc - freq_range, (fc + freq_range));
			MF.SetCaption(NameEditBox.Text + ": " + Resonators.Value + " Pole Butterworth");
			MF.SetX(fc - freq_range, (fc + freq_range), (fc - 5f * freq_range), (fc + 5f * freq_range), "Frequency", "Hz", true);
			MF.SetY(null, null, 0.0, 5.0, "Delay", "sec", false);
			MF.Show();
		}

		//===============================================================

		private void HelpBtn_Click(object sender, EventArgs e)
		{
			Help.ShowHelp(this, System.IO.Path.Combine(Application.StartupPath, "rcvrsim.chm"), "PreselectorDialog.htm");
		}

		//===============================================================

		private bool CheckForm()
		{
			// Passes true to every control check, unlike Update_Form, and includes the inherited
			// Zin field.
			return PBW.IsValid(true) && Loss.IsValid(true) &&
					Ultimate.IsValid(true) && IP2.IsValid(true) && IP3.IsValid(true) &&
					Resonators.IsValid(true) && Zin.IsValid(true);
		}

		//===============================================================

		private void Update_Form(object sender, EventArgs e)
		{
			// Returns without change if any field fails, so Gp, Zload and Av keep their last
			// values.
			if (!PBW.IsValid(false) || !Loss.IsValid(false) ||
				!Ultimate.IsValid(false) || !IP2.IsValid(false) || !IP3.IsValid(false) ||
				!Resonators.IsValid(false) || !Zin.IsValid(false))
				return;
			Gp.Value = -loss;
			Zload.Value = zin;
			SetAvParameters();
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.PresLabel = new System.Windows.Forms.Label();
			this.PBW = new NumericalControls.FltEdit();
			this.Resonators = new NumericalControls.IntEdit();
			this.Ultimate = new NumericalControls.FltEdit();
			this.Loss = new NumericalControls.FltEdit();
			this.IP3 = new NumericalControls.FltEdit();
			this.IP2 = new NumericalControls.FltEdit();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.plotToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.attenuationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.dealyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ElemTabs.SuspendLayout();
			this.ElemCharTab.SuspendLayout();
			this.ImpedanceTab.SuspendLayout();
			this.OutputGroup.SuspendLayout();
			this.menuStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// ElemTabs
			// 
			this.ElemTabs.Location = new System.Drawing.Point(0, 24);
			this.ElemTabs.Size = new System.Drawing.Size(494, 248);
			this.ElemTabs.Click += new System.EventHandler(this.Update_Form);
			// 
			// ElemCharTab
			// 
			this.ElemCharTab.Controls.Add(this.IP3);
			this.ElemCharTab.Controls.Add(this.IP2);
			this.ElemCharTab.Controls.Add(this.PBW);
			this.ElemCharTab.Controls.Add(this.Resonators);
			this.ElemCharTab.Controls.Add(this.Ultimate);
			this.ElemCharTab.Controls.Add(this.Loss);
			this.ElemCharTab.Controls.Add(this.PresLabel);
			this.ElemCharTab.Size = new System.Drawing.Size(486, 222);
			this.ElemCharTab.Controls.SetChildIndex(this.DescEditBox, 0);
			this.ElemCharTab.Controls.SetChildIndex(this.NameEditBox, 0);
			this.ElemCharTab.Controls.SetChildIndex(this.PresLabel, 0);
			this.ElemCharTab.Controls.SetChildIndex(this.Loss, 0);
			this.ElemCharTab.Controls.SetChildIndex(this.Ultimate, 0);
			this.ElemCharTab.Controls.SetChildIndex(this.Resonators, 0);
			this.ElemCharTab.Controls.SetChildIndex(this.PBW, 0);
			this.ElemCharTab.Controls.SetChildIndex(this.IP2, 0);
			this.ElemCharTab.Controls.SetChildIndex(this.IP3, 0);
			// 
			// HelpBtn
			// 
			this.HelpBtn.Location = new System.Drawing.Point(407, 237);
			this.HelpBtn.Click += new System.EventHandler(this.HelpBtn_Click);
			// 
			// CancelBtn
			// 
			this.CancelBtn.Location = new System.Drawing.Point(407, 208);
			// 
			// OKBtn
			// 
			this.OKBtn.Location = new System.Drawing.Point(407, 179);
			// 
			// PresLabel
			// 
			this.PresLabel.AutoSize = true;
			this.PresLabel.Location = new System.Drawing.Point(186, 9);
			this.PresLabel.Name = "PresLabel";
			this.PresLabel.Size = new System.Drawing.Size(123, 13);
			this.PresLabel.TabIndex = 8;
			this.PresLabel.Text = "Preselector Identification";
			// 
			// PBW
			// 
			this.PBW.CanGrow = false;
			this.PBW.ControlName = "Bandwidth";
			this.PBW.dec_digits = 3;
			this.PBW.InfOK = false;
			this.PBW.Location = new System.Drawing.Point(8, 58);
			this.PBW.MaxVal = 10D;
			this.PBW.MinVal = 0.1D;
			this.PBW.Name = "PBW";
			this.PBW.Size = new System.Drawing.Size(381, 21);
			this.PBW.TabIndex = 23;
			this.PBW.UndefOK = false;
			this.PBW.UnitsString = "%";
			this.PBW.Value = 8D;
			// 
			// Resonators
			// 
			this.Resonators.ControlName = "Resonators";
			this.Resonators.Location = new System.Drawing.Point(8, 193);
			this.Resonators.MaxVal = 5;
			this.Resonators.MinVal = 1;
			this.Resonators.Name = "Resonators";
			this.Resonators.Size = new System.Drawing.Size(381, 21);
			this.Resonators.TabIndex = 22;
			this.Resonators.UndefOK = false;
			this.Resonators.Value = 3;
			// 
			// Ultimate
			// 
			this.Ultimate.CanGrow = false;
			this.Ultimate.ControlName = "Ultimate Rej";
			this.Ultimate.dec_digits = 0;
			this.Ultimate.InfOK = false;
			this.Ultimate.Location = new System.Drawing.Point(8, 112);
			this.Ultimate.MaxVal = 150D;
			this.Ultimate.MinVal = 10D;
			this.Ultimate.Name = "Ultimate";
			this.Ultimate.Size = new System.Drawing.Size(381, 21);
			this.Ultimate.TabIndex = 20;
			this.Ultimate.UndefOK = true;
			this.Ultimate.UnitsString = "dB";
			this.Ultimate.Value = ((double?)(25D));
			// 
			// Loss
			// 
			this.Loss.CanGrow = false;
			this.Loss.ControlName = "Loss";
			this.Loss.dec_digits = 2;
			this.Loss.InfOK = false;
			this.Loss.Location = new System.Drawing.Point(8, 85);
			this.Loss.MaxVal = 25D;
			this.Loss.MinVal = 0D;
			this.Loss.Name = "Loss";
			this.Loss.Size = new System.Drawing.Size(381, 21);
			this.Loss.TabIndex = 19;
			this.Loss.UndefOK = false;
			this.Loss.UnitsString = "dB";
			this.Loss.Value = 0D;
			// 
			// IP3
			// 
			this.IP3.CanGrow = false;
			this.IP3.ControlName = "IP3 Out";
			this.IP3.dec_digits = 2;
			this.IP3.InfOK = false;
			this.IP3.Location = new System.Drawing.Point(8, 166);
			this.IP3.MaxVal = 100D;
			this.IP3.MinVal = -50D;
			this.IP3.Name = "IP3";
			this.IP3.Size = new System.Drawing.Size(381, 21);
			this.IP3.TabIndex = 25;
			this.IP3.UndefOK = true;
			this.IP3.UnitsString = "dBm";
			this.IP3.Value = ((double?)(0D));
			// 
			// IP2
			// 
			this.IP2.CanGrow = false;
			this.IP2.ControlName = "IP2 Out";
			this.IP2.dec_digits = 2;
			this.IP2.InfOK = false;
			this.IP2.Location = new System.Drawing.Point(8, 139);
			this.IP2.MaxVal = 100D;
			this.IP2.MinVal = -50D;
			this.IP2.Name = "IP2";
			this.IP2.Size = new System.Drawing.Size(381, 21);
			this.IP2.TabIndex = 24;
			this.IP2.UndefOK = true;
			this.IP2.UnitsString = "dBm";
			this.IP2.Value = ((double?)(0D));
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.plotToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(494, 24);
			this.menuStrip1.TabIndex = 5;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// plotToolStripMenuItem
			// 
			this.plotToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.attenuationToolStripMenuItem,
			this.dealyToolStripMenuItem});
			this.plotToolStripMenuItem.Name = "plotToolStripMenuItem";
			this.plotToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
			this.plotToolStripMenuItem.Text = "Plot";
			// 
			// attenuationToolStripMenuItem
			// 
			this.attenuationToolStripMenuItem.Name = "attenuationToolStripMenuItem";
			this.attenuationToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
			this.attenuationToolStripMenuItem.Text = "Attenuation";
			this.attenuationToolStripMenuItem.Click += new System.EventHandler(this.PlotAmplitudeResponse_Click);
			// 
			// dealyToolStripMenuItem
			// 
			this.dealyToolStripMenuItem.Name = "dealyToolStripMenuItem";
			this.dealyToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
			this.dealyToolStripMenuItem.Text = "Delay";
			this.dealyToolStripMenuItem.Click += new System.EventHandler(this.PlotDelayResponse_Click);
			// 
			// PresForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(494, 272);
			this.Controls.Add(this.menuStrip1);
			this.Name = "PresForm";
			this.Text = "PresForm";
			this.Controls.SetChildIndex(this.menuStrip1, 0);
			this.Controls.SetChildIndex(this.ElemTabs, 0);
			this.Controls.SetChildIndex(this.HelpBtn, 0);
			this.Controls.SetChildIndex(this.CancelBtn, 0);
			this.Controls.SetChildIndex(this.OKBtn, 0);
			this.ElemTabs.ResumeLayout(false);
			this.ElemCharTab.ResumeLayout(false);
			this.ElemCharTab.PerformLayout();
			this.ImpedanceTab.ResumeLayout(false);
			this.OutputGroup.ResumeLayout(false);
			this.OutputGroup.PerformLayout();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion

    }
}
