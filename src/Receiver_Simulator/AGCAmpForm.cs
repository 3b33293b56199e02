/*
 * A dialog that edits an AGC amplifier: a list of control-voltage points, each with gain, noise
 * figure, IP2, IP3 and 1 dB compression, plus a reverse isolation value. The constructor copies
 * the amplifier's points as clones into PointListBox, so all edits act on those copies until
 * SaveData writes them back to TheAmp. A point is edited by OpenPoint, which loads it into the
 * entry fields and enables them. SavePointBtn_Click writes the fields back and reinserts the point
 * in ascending voltage order, while Cancel, a tab click and each save return to the locked state
 * through DisableEntry. The Plot menu charts one parameter of the listed points against control
 * voltage.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Receiver_Simulator
{
    public partial class AGCAmpForm : ElemForm
    {
        /// <summary>
        /// The point loaded into the entry fields: either an item already in PointListBox or a new
        /// point that is added to the list only when saved.
        /// </summary>
        private AGCAmpClass.AGCPointClass DisplayedPoint;

        /// <summary>
        /// The amplifier this dialog edits; it is changed only by SaveData.
        /// </summary>
        private AGCAmpClass TheAmp;

        /// <summary>
        /// Current isolation entry, which may be null because Isol accepts undefined values;
        /// SaveData compares it with the amplifier's stored value.
        /// </summary>
        public double? isol { get { return Isol.Value; } }

        public AGCAmpForm(AGCAmpClass TheAmp) : base(TheAmp)
        {
            InitializeComponent();
            this.Text = TheAmp.Name;

            IP2.Value = null;
            IP3.Value = null;
            Comp.Value = null;
            Isol.Value = null;

            // Gp and Av belong to the base form and are hidden here, but UpdateForm and OpenPoint
            // still use them to convert between power gain and voltage gain, so Gp gets Gain's
            // range.
            Gp.MaxVal = Gain.MaxVal;
            Gp.MinVal = Gain.MinVal;
            Gp.Visible = false;
            Av.Visible = false;


            // Starts with the entry fields locked and no point selected until New or a list click
            // opens one.
            DisableEntry();


            IP2.Value = null;
            IP3.Value = null;
            Comp.Value = null;
            Isol.Value = TheAmp.Isol;

            // Clones go into the list so that editing or deleting a point in the dialog leaves the
            // amplifier's own list untouched if the dialog is not saved.
            foreach (AGCAmpClass.AGCPointClass point in TheAmp.PointList)
            {
                AGCAmpClass.AGCPointClass NewPoint = point.Clone();
                PointListBox.Items.Add(NewPoint);
            }

            this.TheAmp = TheAmp;
            // The form starts out unmodified once loading is done.
            modified = false;

        }

        /// <summary>
        /// Pushes the dialog's values into TheAmp and returns whether anything changed. If the
        /// point count differs, the amplifier's list is replaced by the list box objects themselves
        /// and true is returned; otherwise points are compared field by field at the same index and
        /// only changed fields are copied.
        /// </summary>
        public bool SaveData()
        {
            // The base overload saves the shared element fields first; modified can already be set
            // by it or by the isolation check below before the point comparison adds to it.
            SaveData(TheAmp);

            if (TheAmp.Isol != isol)
            {
                TheAmp.Isol = Isol.Value;
                modified = true;
            }
            // With equal counts the index-by-index comparison relies on both lists being in the
            // same order, which holds because SavePointBtn_Click keeps the list box sorted by
            // voltage.
            if (PointListBox.Items.Count != TheAmp.PointList.Count)
            {
                TheAmp.PointList.Clear();
                foreach (Object box in PointListBox.Items)
                {
                    AGCAmpClass.AGCPointClass ThePoint = (AGCAmpClass.AGCPointClass)box;
                    TheAmp.PointList.Add(ThePoint);
                }
                return (true);
            } else
            {
                for (int i=0; i<PointListBox.Items.Count; i++)
                {
                    AGCAmpClass.AGCPointClass box = (AGCAmpClass.AGCPointClass) PointListBox.Items[i];
                    if (box.Voltage != TheAmp.PointList[i].Voltage)
                    {
                        TheAmp.PointList[i].Voltage = box.Voltage;
                        modified = true;
                    }
                    if (box.Gain != TheAmp.PointList[i].Gain)
                    {
                        TheAmp.PointList[i].Gain = box.Gain;
                        modified = true; ;
                    }
                    if (box.NF != TheAmp.PointList[i].NF)
                    {
                        TheAmp.PointList[i].NF = box.NF;
                        modified = true; ;
                    }
                    if (box.IP2 != TheAmp.PointList[i].IP2)
                    {
                        TheAmp.PointList[i].IP2 = box.IP2;
                        modified = true; ;
                    }
                    if (box.IP3 != TheAmp.PointList[i].IP3)
                    {
                        TheAmp.PointList[i].IP3 = box.IP3;
                        modified = true; ;
                    }
                    if (box.Comp_1dB != TheAmp.PointList[i].Comp_1dB)
                    {
                        TheAmp.PointList[i].Comp_1dB = box.Comp_1dB;
                        modified = true; ;
                    }
                }
                return (modified);
            }
        }

        /// <summary>
        /// Builds a new point from whatever the entry fields show and opens it for editing; it
        /// joins the list only when Save is pressed. Voltage, Gain and NF are cast to double
        /// because those fields do not accept undefined values, while IP2, IP3 and Comp stay
        /// nullable.
        /// </summary>
        private void InsertBtn_Click(object sender, EventArgs e)
        {
            AGCAmpClass.AGCPointClass NewPoint = AGCAmpClass.NewPoint();
            NewPoint.Voltage = (double) Voltage.Value;
            NewPoint.Gain = (double) Gain.Value;
            NewPoint.NF = (double) NF.Value;
            NewPoint.IP2 = IP2.Value;
            NewPoint.IP3 = IP3.Value;
            NewPoint.Comp_1dB = Comp.Value;
            OpenPoint(NewPoint);
        }

        /// <summary>
        /// Saves the displayed point into the list in ascending voltage order. The point is first
        /// taken out of the list so it cannot clash with its own voltage, then the list is scanned
        /// for the first voltage above the new one. Example: voltages 0, 1, 3 and a saved 2 stop
        /// the scan at index 2, giving 0, 1, 2, 3; a saved 5 ends the scan at 3 and appends.
        /// </summary>
        private void SavePointBtn_Click(object sender, EventArgs e)
        {
            AGCAmpClass.AGCPointClass ThePoint;
            // The old index lets a rejected edit put the point back where it was; for a new point
            // it is -1 and nothing is restored.
            int old = PointListBox.Items.IndexOf(DisplayedPoint);
            foreach ( object o in PointListBox.Items)
            {
                if (DisplayedPoint == o)
                {
                    PointListBox.Items.Remove(DisplayedPoint);
                    // Breaking right after Remove avoids going on with the enumeration of a
                    // collection that was just changed.
                    break;
                }
            }

            int i;
            for (i=0; i < PointListBox.Items.Count; i++ )
            {
                ThePoint = (AGCAmpClass.AGCPointClass) PointListBox.Items[i];
                if ((double)Voltage.Value == ThePoint.Voltage)
                {
                    MessageBox.Show("Duplicate Voltage", "AGC Point Error");
                    // On a duplicate voltage the point's fields are left unchanged and the entry
                    // fields stay enabled so the user can correct the voltage.
                    if (old >= 0) PointListBox.Items.Insert(old, DisplayedPoint);
                    return;
                } else if (((double)Voltage.Value < ThePoint.Voltage))
                {
                    break;
                }
            }
            // Fields are written only here, so Cancel never alters a point.
            DisplayedPoint.Voltage = (double) Voltage.Value;
            DisplayedPoint.Gain = (double) Gain.Value;
            DisplayedPoint.NF = (double) NF.Value;
            DisplayedPoint.IP2 = IP2.Value;
            DisplayedPoint.IP3 = IP3.Value;
            DisplayedPoint.Comp_1dB = Comp.Value;
            PointListBox.Items.Insert(i, DisplayedPoint);
            DisableEntry();
        }

        private void CancelPointBtn_Click(object sender, EventArgs e)
        {
            DisableEntry();
        }

        /// <summary>
        /// Opens the selected list object itself, not a copy, so a later save edits that item in
        /// place.
        /// </summary>
        private void EditPoint_Click(object sender, EventArgs e)
        {
            AGCAmpClass.AGCPointClass ThePoint  = (AGCAmpClass.AGCPointClass) PointListBox.SelectedItem;
            if (ThePoint == null)
            {
                MessageBox.Show("No Point Selected", "Selection Error");
                return;
            }
            OpenPoint(ThePoint);
        }
        
        private void deletePoint_Click(object sender, EventArgs e)
        {
            DeletePoint();
        }

        private void HelpBtn_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, System.IO.Path.Combine(Application.StartupPath, "rcvrsim.chm"), "AGCAmplifierDialog.htm");
        }

        private void PointListBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete) DeletePoint();
        }

        /// <summary>
        /// Switching tabs abandons any point being edited.
        /// </summary>
        private void ElemTabs_Click(object sender, EventArgs e)
        {
            DisableEntry();
        }

        /// <summary>
        /// Keeps the Gain (dB) and Voltage Gain fields in step; it handles Leave from Gain, Vgain,
        /// Zin and Zload and does nothing unless all four hold valid values. Gain goes through Gp
        /// to Av and then to Vgain; Vgain goes through Av to Gp and then to Gain.
        /// </summary>
        private void UpdateForm(object sender, EventArgs e)
        {
            if (!(Gain.IsValid(false) && Vgain.IsValid(false) && Zin.IsValid(false) && Zload.IsValid(false))) return;
            if (sender == Gain)
            {
                Gp.Value = Gain.Value;
                SetAvParameters();
                Vgain.Value = Av.Value;
            }
            else if (sender == Vgain)
            {
                Av.Value = Vgain.Value;
                SetGp();
                Gain.Value = Gp.Value;
            }
            else
            {
                SetAvParameters();
                Vgain.MinVal = Av.MinVal;
                Vgain.MaxVal = Av.MaxVal;
                Vgain.Value = Av.Value;
            }
        }

        private void PlotGain_Click(object sender, EventArgs e)
        {
            // Every plot first validates the whole form and needs at least two points; the x axis
            // spans the control panel's control-voltage limits.
            if (!CheckForm()) return;
            if (PointListBox.Items.Count < 2)
            {
                MessageBox.Show("Need at least two Data points to plot.");
            }
            else
            {
                PlotDataForm PlotPoints = new PlotDataForm();
                PlotPoints.PlotName(NameEditBox.Text + " Gain Plot");
                PlotPoints.Yname("Gain (dB)");
                PlotPoints.SetXLimits(MainForm.TheControlPanel.minControlV, MainForm.TheControlPanel.maxControlV);

                foreach (object b in PointListBox.Items)
                {
                    AGCAmpClass.AGCPointClass point = (AGCAmpClass.AGCPointClass)b;
                    PlotPoints.AddPoint(point.Voltage, point.Gain);
                }
                PlotPoints.Show();
            }
        }

        private void PlotVoltageGain_Click(object sender, EventArgs e)
        {
            if (!CheckForm()) return;
            if (PointListBox.Items.Count < 2)
            {
                MessageBox.Show("Need at least two Data points to plot.");
            }
            else
            {
                PlotDataForm PlotPoints = new PlotDataForm();
                PlotPoints.PlotName(NameEditBox.Text + " Voltage Gain Plot");
                PlotPoints.Yname("Voltage Gain");
                PlotPoints.SetXLimits(MainForm.TheControlPanel.minControlV, MainForm.TheControlPanel.maxControlV);

                foreach (object b in PointListBox.Items)
                {
                    AGCAmpClass.AGCPointClass point = (AGCAmpClass.AGCPointClass)b;
                    // Adds 10·log10(zload/zin) to each point's gain; with zload 200 and zin 50
                    // that is about 6.02 dB, so a 20 dB point is plotted at about 26.02.
                    PlotPoints.AddPoint(point.Voltage, 10.0 * Math.Log10(zload / zin) + point.Gain);
                }
                PlotPoints.Show();
            }

        }

        private void PlotNF_Click(object sender, EventArgs e)
        {
            if (!CheckForm()) return;
            if (PointListBox.Items.Count < 2)
            {
                MessageBox.Show("Need at least two Data points to plot.");
            }
            else
            {
                PlotDataForm PlotPoints = new PlotDataForm();
                PlotPoints.PlotName(NameEditBox.Text + " Noise Figure Plot");
                PlotPoints.Yname("NF (dB)");
                PlotPoints.SetXLimits(MainForm.TheControlPanel.minControlV, MainForm.TheControlPanel.maxControlV);

                foreach (object b in PointListBox.Items)
                {
                    AGCAmpClass.AGCPointClass point = (AGCAmpClass.AGCPointClass)b;
                    PlotPoints.AddPoint(point.Voltage, point.NF);
                }
                PlotPoints.Show();
            }
        }

        private void IP2Plot_Click(object sender, EventArgs e)
        {
            if (!CheckForm()) return;
            if (PointListBox.Items.Count < 2)
            {
                MessageBox.Show("Need at least two Data points to plot.");
            }
            else
            {
                PlotDataForm PlotPoints = new PlotDataForm();
                PlotPoints.PlotName(NameEditBox.Text + " 2nd Order Intercept Plot");
                PlotPoints.Yname("IP2 (dBm 0 Output)");
                PlotPoints.SetXLimits(MainForm.TheControlPanel.minControlV, MainForm.TheControlPanel.maxControlV);

                foreach (object b in PointListBox.Items)
                {
                    AGCAmpClass.AGCPointClass point = (AGCAmpClass.AGCPointClass)b;
                    // The first point without an IP2 stops the plot; the plot form has been
                    // created but is never shown.
                    if (point.IP2 == null)
                    {
                        MessageBox.Show("Undefined IP2", "AGC Point Error");
                        return;
                    }
                    PlotPoints.AddPoint(point.Voltage, point.IP2.Value);
                }
                PlotPoints.Show();
            }
        }

        private void IP3Plot_Click(object sender, EventArgs e)
        {
            if (!CheckForm()) return;

            if (PointListBox.Items.Count < 2)
            {
                MessageBox.Show("Need at least two Data points to plot.");
            }
            else
            {
                PlotDataForm PlotPoints = new PlotDataForm();
                PlotPoints.PlotName(NameEditBox.Text + " 3rd Order Intercept Plot");
                PlotPoints.Yname("IP3 (dBm - Output)");
                PlotPoints.SetXLimits(MainForm.TheControlPanel.minControlV, MainForm.TheControlPanel.maxControlV);

                foreach (object b in PointListBox.Items)
                {
                    AGCAmpClass.AGCPointClass point = (AGCAmpClass.AGCPointClass)b;
                    // The first point without an IP3 stops the plot, as in the IP2 plot.
                    if (point.IP3 == null)
                    {
                        MessageBox.Show("Undefined IP3", "AGC Point Error");
                        return;
                    }
                    PlotPoints.AddPoint(point.Voltage, point.IP3.Value);
                }
                PlotPoints.Show();
            }
        }

        private void CompPlot_Click(object sender, EventArgs e)
        {
            if (!CheckForm()) return;
            if (PointListBox.Items.Count < 2)
            {
                MessageBox.Show("Need at least two Data points to plot.");
            }
            else
            {
                PlotDataForm PlotPoints = new PlotDataForm();
                PlotPoints.PlotName(NameEditBox.Text + " 1 dB Compression Plot");
                PlotPoints.Yname("1 dB Comp (dBm - Output)");
                PlotPoints.SetXLimits(MainForm.TheControlPanel.minControlV, MainForm.TheControlPanel.maxControlV);

                foreach (object b in PointListBox.Items)
                {
                    AGCAmpClass.AGCPointClass point = (AGCAmpClass.AGCPointClass)b;
                    // The first point without a compression value stops the plot, as in the IP2
                    // plot.
                    if (point.Comp_1dB == null)
                    {
                        MessageBox.Show("Undefined Compression", "AGC Point Error");
                        return;
                    }
                    PlotPoints.AddPoint(point.Voltage, point.Comp_1dB.Value);
                }
                PlotPoints.Show();
            }

        }


        /// <summary>
        /// Loads a point into the entry fields and unlocks them; New is disabled so only one point
        /// is open at a time.
        /// </summary>
        private void OpenPoint(AGCAmpClass.AGCPointClass ThePoint)
        {
            DisplayedPoint = ThePoint;

            Voltage.Value = ThePoint.Voltage;
            Gain.Value = ThePoint.Gain;
            NF.Value = ThePoint.NF;
            IP2.Value = ThePoint.IP2;
            IP3.Value = ThePoint.IP3;
            Comp.Value = ThePoint.Comp_1dB;
            // Gp is seeded from the point's gain so SetAvParameters can derive the matching
            // voltage gain and its limits for Vgain.
            Gp.Value = ThePoint.Gain;

            SetAvParameters();
            Vgain.MinVal = Av.MinVal;
            Vgain.MaxVal = Av.MaxVal;
            Vgain.Value = Av.Value;

            EnableEntry();
            NewPointBtn.Enabled = false;
            SavePointBtn.Enabled = true;
        }

        /// <summary>
        /// Removes the selected list item from the dialog's list only; TheAmp changes when SaveData
        /// runs and sees a different count.
        /// </summary>
        private void DeletePoint()
        {
            AGCAmpClass.AGCPointClass ThePoint = (AGCAmpClass.AGCPointClass)PointListBox.SelectedItem;
            if (ThePoint == null)
            {
                MessageBox.Show("No Point Select", "Selection Error");
                return;
            }
            PointListBox.Items.Remove(ThePoint);
        }

        private void EnableEntry()
        {
            SavePointBtn.Enabled = true;
            CancelPointBtn.Enabled = true;
            Voltage.Enabled = true;
            Gain.Enabled = true;
            Vgain.Enabled = true;
            NF.Enabled = true;
            IP2.Enabled = true;
            IP3.Enabled = true;
            Comp.Enabled = true;
        }

        /// <summary>
        /// Locks every point entry field and clears the list selection, leaving New as the only
        /// point action available.
        /// </summary>
        private void DisableEntry()
        {
            NewPointBtn.Enabled = true;
            SavePointBtn.Enabled = false;
            CancelPointBtn.Enabled = false;
            Voltage.Enabled = false;
            Gain.Enabled = false;
            Vgain.Enabled = false;
            NF.Enabled = false;
            IP2.Enabled = false;
            IP3.Enabled = false;
            Comp.Enabled = false;
            PointListBox.SelectedIndex = -1;
        }

        /// <summary>
        /// Validates every numeric field, including the impedances from the base form; the plots
        /// require this to pass before drawing.
        /// </summary>
        private Boolean CheckForm()
        {
            return (Isol.IsValid(true) && Zin.IsValid(true) && Zload.IsValid(true) && Voltage.IsValid(true) && Gain.IsValid(true) && Vgain.IsValid(true) &&
                NF.IsValid(true) && IP2.IsValid(true) && IP3.IsValid(true) && Comp.IsValid(true));
        }
    }
}
