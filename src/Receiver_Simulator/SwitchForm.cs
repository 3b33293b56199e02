/*
 * A dialog for editing a SwitchClass, built on the ElemForm base, with added fields for loss,
 * intercepts, the 1 dB point, isolation and an on/off choice. The constructor copies the switch
 * into the controls and clears modified. UpdateSwitch, wired to the state buttons, the tab control
 * and the Av and Zin fields, keeps the disabled Gp field at minus the active loss or isolation and
 * keeps Zload equal to Zin. After an accepted dialog the caller runs SaveData, which copies back
 * only the fields that differ and reports whether anything changed.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Receiver_Simulator
{
	public class SwitchForm : ElemForm
	{
		// Variables passed to this form.
		SwitchClass TheSwitch;  // Current switch.

		/// <summary>
		/// Released in Dispose when set.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        // Properties
        public double loss { get => (double)Loss.Value; }
        /// <summary>
        /// These pass null through for an empty field; loss casts to double, relying on Loss
        /// refusing an undefined value because its UndefOK is false.
        /// </summary>
        public double? ip2 { get => IP2.Value; }
        public double? ip3 { get => IP3.Value; }
        public double? comp { get => Comp.Value; }
        public double? isol { get => Isol.Value; }
        public bool switchon { get => OnBtn.Checked; }


        // **********************************************************************
        // Create an electrical component editing form for a given value 
        // of the component that is passed to the form in TheSwitch.
        // **********************************************************************

        public SwitchForm(SwitchClass TheSwitch) : base(TheSwitch)
		{
			InitializeComponent();
			Text = TheSwitch.Name;
            // The nullable fields are cleared first, then filled from the switch below.
            IP2.Value = null;
            IP3.Value = null;
            Comp.Value = null;
            Isol.Value = null;

            // Set "N/A" switch characteristics
            Gp.Enabled = false;
            // Gp and Zload are disabled because the form sets them itself: Gp from the loss or
            // isolation, and Zload from Zin.
            Zload.Enabled = false;

            // Set RF Path Parameters
            Loss.Value = TheSwitch.Loss;

            // Set RF Path Performance Characteristics
            IP2.Value = TheSwitch.IP2;
            IP3.Value = TheSwitch.IP3;
            Comp.Value = TheSwitch.Comp_1dB;

            // Set Off State Parameters
            Isol.Value = TheSwitch.Isol;

            // Set Switch State
            if (TheSwitch.On)
            {
                // Gp runs from minus the largest allowed loss or isolation up to 0 and shows the
                // current state's value negated; for example, Loss = 2 dB gives Gp = -2 with a
                // floor of -10.
                Gp.MinVal = -Loss.MaxVal;
                Gp.MaxVal = 0.0;
                Gp.Value = -TheSwitch.Loss;
                OnBtn.Checked = true;
            }
            else
            {
                Gp.MinVal = -Isol.MaxVal;
                Gp.MaxVal = 0.0;
                Gp.Value = -TheSwitch.Isol;
                OffBtn.Checked = true;
            }

            // Set Source Availability Impedance Transformations
            SetAvParameters();

            // Remember the active element
            this.TheSwitch = TheSwitch;

            // Setting the radio buttons above fires CheckedChanged; clearing modified here means
            // only later edits count.
            modified = false;
        }
        // **********************************************************************

        // **********************************************************************
        // Save the data in case we are saving the data set.
        // **********************************************************************

        public bool SaveData()
        {
            // The base overload runs on the same switch before the switch-specific fields are
            // compared.
            SaveData(TheSwitch);

            // Each field is copied only when it differs, and only then is modified set, so an
            // unchanged dialog returns false.
            if (TheSwitch.Loss != loss)
            {
                TheSwitch.Loss = loss;
                modified = true;
            }
            // A nullable field counts as changed when exactly one side is null, or when both hold
            // different values.
            if (!(TheSwitch.IP2 == null && ip2 == null))
                if (TheSwitch.IP2 != ip2)
                {
                    TheSwitch.IP2 = ip2;
                    modified = true;
                }
            if (!(TheSwitch.IP3 == null && ip3 == null))
                if (TheSwitch.IP3 != ip3)
                {
                    TheSwitch.IP3 = ip3;
                    modified = true;
                }
            if (!(TheSwitch.Comp_1dB == null && comp == null))
                if (TheSwitch.Comp_1dB != comp)
                {
                    TheSwitch.Comp_1dB = comp;
                    modified = true;
                }
            if (!(TheSwitch.Isol == null && isol == null))
                if (TheSwitch.Isol != isol)
                {
                    TheSwitch.Isol = isol;
                    modified = true;
                }
            if (TheSwitch.On != switchon)
            {
                TheSwitch.On = switchon;
                modified = true;
            }

            // ******************************************************
            // Impedances are always terminated
            // ******************************************************

            TheSwitch.Zload = TheSwitch.Zin;

            // Zload has just been set to Zin regardless of edits; SwitchClass.Edit uses this
            // return value to decide whether to set MainForm.Modified.
            return modified;
        }
        // **********************************************************************

        // **********************************************************************
        // Update the gain fields if any fields have changed.
        // **********************************************************************

        private void UpdateSwitch(object sender, EventArgs e)
        {
            // Does nothing while any field holds an invalid entry, so half-typed values never
            // propagate to the other fields.
            if (!Loss.IsValid() || !IP2.IsValid() || !IP3.IsValid() || !Comp.IsValid() || !Isol.IsValid() || !Zin.IsValid() || !Zload.IsValid() || !Av.IsValid())
                return;

            // When Av changes, SetGp runs, and -gp becomes the loss or the isolation, depending on
            // the selected state.
            if (sender == Av)
            {
                // Update gp to match new availability
                SetGp();

                // Update Loss or Isol with new gp
                if (OnBtn.Checked)
                    Loss.Value = -gp;
                else
                    Isol.Value = -gp;
            }
            else
            {
                // Otherwise Gp follows the selected state, so toggling On/Off moves it between
                // -Loss and -Isol with the matching floor.
                if (OnBtn.Checked)
                {
                    Gp.MinVal = -Loss.MaxVal;
                    Gp.Value = -Loss.Value;
                }
                else
                {
                    Gp.MinVal = -Isol.MaxVal;
                    Gp.Value = -Isol.Value;
                }
             }
            // The load impedance always follows the input, as SaveData also enforces.
            Zload.Value = zin;
            SetAvParameters();
        }
		// **********************************************************************

		// **********************************************************************
		// If the user presses the "Help" button, call up the online help at the
		// correct place.
		// **********************************************************************

        private void HelpBtn_Click(object sender, EventArgs e)
        {
			// Opens rcvrsim.chm from the application folder at the switch dialog page.
			Help.ShowHelp(this, System.IO.Path.Combine(Application.StartupPath, "rcvrsim.chm"), "SwitchDialog.htm");
		}
		// **********************************************************************

    
		// **********************************************************************

        // CheckForm:  Checks that entered values are valid.
        private bool CheckForm()
		{
			// Every control must pass its check; the first one that fails ends the test with
			// false.
			if (!Loss.IsValid(true) || !IP2.IsValid(true) || !IP3.IsValid(true) || !Comp.IsValid(true) || !Isol.IsValid(true) || !Zin.IsValid(true) || !Zload.IsValid(true) || !Av.IsValid(true))
				return false;

			return true;
		}
		// **********************************************************************


        // **********************************************************************
        // Clean up any resources being used.     
        // **********************************************************************

        protected override void Dispose( bool disposing )
		{
			// The base resources are released after the components.
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		// **********************************************************************

		#region Windows Form Designer generated code
		// **********************************************************************
		/// <summary>
		/// Required method for Designer support - do not modify the contents of 
		/// this method with the code editor.
		/// </summary>
		// **********************************************************************
		// Form initialization.
		// **********************************************************************
		private void InitializeComponent() {
            this.Loss = new NumericalControls.FltEdit();
            this.IP2 = new NumericalControls.FltEdit();
            this.IP3 = new NumericalControls.FltEdit();
            this.Comp = new NumericalControls.FltEdit();
            this.Isol = new NumericalControls.FltEdit();
            this.StateGroupBox = new System.Windows.Forms.GroupBox();
            this.OffBtn = new System.Windows.Forms.RadioButton();
            this.OnBtn = new System.Windows.Forms.RadioButton();
            this.SwitchIDLabel = new System.Windows.Forms.Label();
            this.ElemTabs.SuspendLayout();
            this.ElemCharTab.SuspendLayout();
            this.ImpedanceTab.SuspendLayout();
            this.OutputGroup.SuspendLayout();
            this.StateGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // ElemTabs
            // 
            this.ElemTabs.Size = new System.Drawing.Size(489, 277);
            this.ElemTabs.Click += new System.EventHandler(this.UpdateSwitch);
            // 
            // ElemCharTab
            // 
            this.ElemCharTab.Controls.Add(this.SwitchIDLabel);
            this.ElemCharTab.Controls.Add(this.StateGroupBox);
            this.ElemCharTab.Controls.Add(this.Isol);
            this.ElemCharTab.Controls.Add(this.Comp);
            this.ElemCharTab.Controls.Add(this.IP3);
            this.ElemCharTab.Controls.Add(this.IP2);
            this.ElemCharTab.Controls.Add(this.Loss);
            this.ElemCharTab.Size = new System.Drawing.Size(481, 251);
            this.ElemCharTab.Controls.SetChildIndex(this.DescEditBox, 0);
            this.ElemCharTab.Controls.SetChildIndex(this.NameEditBox, 0);
            this.ElemCharTab.Controls.SetChildIndex(this.Loss, 0);
            this.ElemCharTab.Controls.SetChildIndex(this.IP2, 0);
            this.ElemCharTab.Controls.SetChildIndex(this.IP3, 0);
            this.ElemCharTab.Controls.SetChildIndex(this.Comp, 0);
            this.ElemCharTab.Controls.SetChildIndex(this.Isol, 0);
            this.ElemCharTab.Controls.SetChildIndex(this.StateGroupBox, 0);
            this.ElemCharTab.Controls.SetChildIndex(this.SwitchIDLabel, 0);
            // 
            // HelpBtn
            // 
            this.HelpBtn.Location = new System.Drawing.Point(402, 242);
            this.HelpBtn.Click += new System.EventHandler(this.HelpBtn_Click);
            // 
            // CancelBtn
            // 
            this.CancelBtn.Location = new System.Drawing.Point(402, 213);
            // 
            // OKBtn
            // 
            this.OKBtn.Location = new System.Drawing.Point(402, 184);
            // 
            // Av
            // 
            this.Av.Leave += new System.EventHandler(this.UpdateSwitch);
            // 
            // Zin
            // 
            this.Zin.Leave += new System.EventHandler(this.UpdateSwitch);
            // 
            // Loss
            // 
            this.Loss.CanGrow = false;
            this.Loss.ControlName = "Loss";
            this.Loss.dec_digits = 0;
            this.Loss.InfOK = false;
            this.Loss.Location = new System.Drawing.Point(8, 58);
            this.Loss.MaxVal = 10D;
            this.Loss.MinVal = 0D;
            this.Loss.Name = "Loss";
            this.Loss.Size = new System.Drawing.Size(381, 21);
            this.Loss.TabIndex = 7;
            this.Loss.UndefOK = false;
            this.Loss.UnitsString = "dB";
            this.Loss.Value = ((double?)(0D));
            // 
            // IP2
            // 
            this.IP2.CanGrow = false;
            this.IP2.ControlName = "IP2 Out";
            this.IP2.dec_digits = 0;
            this.IP2.InfOK = false;
            this.IP2.Location = new System.Drawing.Point(8, 85);
            this.IP2.MaxVal = 100D;
            this.IP2.MinVal = -50D;
            this.IP2.Name = "IP2";
            this.IP2.Size = new System.Drawing.Size(381, 21);
            this.IP2.TabIndex = 8;
            this.IP2.UndefOK = true;
            this.IP2.UnitsString = "dB";
            this.IP2.Value = ((double?)(0D));
            // 
            // IP3
            // 
            this.IP3.CanGrow = false;
            this.IP3.ControlName = "IP3 Out";
            this.IP3.dec_digits = 0;
            this.IP3.InfOK = false;
            this.IP3.Location = new System.Drawing.Point(8, 112);
            this.IP3.MaxVal = 100D;
            this.IP3.MinVal = -50D;
            this.IP3.Name = "IP3";
            this.IP3.Size = new System.Drawing.Size(381, 21);
            this.IP3.TabIndex = 9;
            this.IP3.UndefOK = true;
            this.IP3.UnitsString = "dB";
            this.IP3.Value = ((double?)(0D));
            // 
            // Comp
            // 
            this.Comp.CanGrow = false;
            this.Comp.ControlName = "1 dB Comp";
            this.Comp.dec_digits = 0;
            this.Comp.InfOK = false;
            this.Comp.Location = new System.Drawing.Point(8, 139);
            this.Comp.MaxVal = 50D;
            this.Comp.MinVal = -50D;
            this.Comp.Name = "Comp";
            this.Comp.Size = new System.Drawing.Size(381, 21);
            this.Comp.TabIndex = 10;
            this.Comp.UndefOK = true;
            this.Comp.UnitsString = "";
            this.Comp.Value = ((double?)(0D));
            // 
            // Isol
            // 
            this.Isol.CanGrow = false;
            this.Isol.ControlName = "Off Isol";
            this.Isol.dec_digits = 1;
            this.Isol.InfOK = false;
            this.Isol.Location = new System.Drawing.Point(8, 166);
            this.Isol.MaxVal = 100D;
            this.Isol.MinVal = 0D;
            this.Isol.Name = "Isol";
            this.Isol.Size = new System.Drawing.Size(381, 21);
            this.Isol.TabIndex = 11;
            this.Isol.UndefOK = false;
            this.Isol.UnitsString = "";
            this.Isol.Value = ((double?)(0D));
            // 
            // StateGroupBox
            // 
            this.StateGroupBox.Controls.Add(this.OffBtn);
            this.StateGroupBox.Controls.Add(this.OnBtn);
            this.StateGroupBox.Location = new System.Drawing.Point(8, 193);
            this.StateGroupBox.Name = "StateGroupBox";
            this.StateGroupBox.Size = new System.Drawing.Size(172, 50);
            this.StateGroupBox.TabIndex = 12;
            this.StateGroupBox.TabStop = false;
            this.StateGroupBox.Text = "Switch State";
            // 
            // OffBtn
            // 
            this.OffBtn.AutoSize = true;
            this.OffBtn.Location = new System.Drawing.Point(97, 24);
            this.OffBtn.Name = "OffBtn";
            this.OffBtn.Size = new System.Drawing.Size(39, 17);
            this.OffBtn.TabIndex = 1;
            this.OffBtn.TabStop = true;
            this.OffBtn.Text = "Off";
            this.OffBtn.UseVisualStyleBackColor = true;
            this.OffBtn.CheckedChanged += new System.EventHandler(this.UpdateSwitch);
            // 
            // OnBtn
            // 
            this.OnBtn.AutoSize = true;
            this.OnBtn.Location = new System.Drawing.Point(18, 24);
            this.OnBtn.Name = "OnBtn";
            this.OnBtn.Size = new System.Drawing.Size(39, 17);
            this.OnBtn.TabIndex = 0;
            this.OnBtn.TabStop = true;
            this.OnBtn.Text = "On";
            this.OnBtn.UseVisualStyleBackColor = true;
            this.OnBtn.CheckedChanged += new System.EventHandler(this.UpdateSwitch);
            // 
            // SwitchIDLabel
            // 
            this.SwitchIDLabel.AutoSize = true;
            this.SwitchIDLabel.Location = new System.Drawing.Point(186, 9);
            this.SwitchIDLabel.Name = "SwitchIDLabel";
            this.SwitchIDLabel.Size = new System.Drawing.Size(102, 13);
            this.SwitchIDLabel.TabIndex = 14;
            this.SwitchIDLabel.Text = "Switch Identification";
            // 
            // SwitchForm
            // 
            this.AcceptButton = null;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = null;
            this.ClientSize = new System.Drawing.Size(489, 277);
            this.Name = "SwitchForm";
            this.Text = "SwitchForm";
            this.ElemTabs.ResumeLayout(false);
            this.ElemCharTab.ResumeLayout(false);
            this.ElemCharTab.PerformLayout();
            this.ImpedanceTab.ResumeLayout(false);
            this.OutputGroup.ResumeLayout(false);
            this.OutputGroup.PerformLayout();
            this.StateGroupBox.ResumeLayout(false);
            this.StateGroupBox.PerformLayout();
            this.ResumeLayout(false);

		}

#endregion
        /// <summary>
        /// Designer ranges: Loss runs 0 to 10 dB and Isol 0 to 100 with one decimal, and both are
        /// required; IP2 and IP3 run -50 to 100 and Comp -50 to 50, and these may be left
        /// undefined; all five refuse infinity.
        /// </summary>
        private NumericalControls.FltEdit Loss;
        private NumericalControls.FltEdit Isol;
        private NumericalControls.FltEdit Comp;
        private NumericalControls.FltEdit IP3;
        private NumericalControls.FltEdit IP2;
        private GroupBox StateGroupBox;
        private RadioButton OffBtn;
        private RadioButton OnBtn;
        private Label SwitchIDLabel;
    }
}
