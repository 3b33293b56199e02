using System;
using System.IO;
using System.Windows.Forms;
using MyMath;
using ComplexMath;

namespace Receiver_Simulator
{
  public partial class AGCDetectorForm : Form
  {
    private enum mode { volts, dBm };
    public enum dettype { linear, log };
    public enum filtertype { RC, integrator };
    // Entry mode
    mode EntryMode = mode.volts;
    /// <summary>
    /// Detector and filter choices as captured on Load. Closing restores from them or compares
    /// against them, so they lag the radio buttons while the dialog is open. Read also sets them.
    /// </summary>
    dettype DetType = dettype.linear;
    filtertype AGCFilter = filtertype.RC;
    // Entry values in case of cancel
    double pinEntry;
    double vinEntry;
    double pin;
    double vin;
    double zin;
    double nomvout;
    double maxvout;
    double minvout;
    double slope;
    double attacktc;
    double decaytc;
    // Entry modes in case of cancel
    mode OldMode;
    #region Interface Functions
    /// <summary>
    /// Return nominal input power
    /// </summary>
    public double nominalPin
    {
      get { return (double)NomPin.Value; }
    }

    /// <summary>
    /// Return nominal input voltage in Volts
    /// </summary>
    public double nominalVin
    {
      get { return (double)NomVin.Value; }
    }

    /// <summary>
    /// nominal output voltage
    /// </summary>
    public double nominalVout
    {
      get { return (double)NomVout.Value; }
    }

    /// <summary>
    /// minimum output voltage
    /// </summary>
    public double minimumVout
    {
      get { return (double)MinVout.Value; }
    }

    /// <summary>
    /// maximum output voltage
    /// </summary>
    public double maximumVout
    {
      get { return (double)MaxVout.Value; }
    }

    /// <summary>
    /// gain slope
    /// </summary>
    public double gainslope
    {
      get { return (double)GainSlope.Value; }
    }

    /// <summary>
    /// attack time constant
    /// </summary>
    public double attackTC
    {
      get { return (double)AttackTC.Value; }
    }

    /// <summary>
    /// decay time constant
    /// </summary>
    public double decayTC
    {
      get { return (double)DecayTC.Value; }
    }
    /// <summary>
    /// filter type RC or Integrator
    /// </summary>
    public filtertype FilterType
    {
      get
      {
        if (RCFilterBtn.Checked)
          return filtertype.RC;
        return filtertype.integrator;
      }
    }

    /// <summary>
    /// detector type Linear or Logarithmic
    /// </summary>
    public dettype DetRespType
    {
      get
      {
        if (LinearDetBtn.Checked)
          return dettype.linear;
        return dettype.log;
      }
    }
    #endregion Interface Functions
    #region Event processing
    public AGCDetectorForm()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Fills in whichever of Pin or Vin was not the typed one, using the current demodulator
    /// impedance. It then snapshots every field so that Cancel can undo the edits.
    /// </summary>
    private void AGCDetectorForm_Load(object sender, EventArgs e)
    {
      // Put the Demodulator's input impedance in the Zvalue text box
      zin = MainForm.TheDemodulator.InputZ;
      Zvalue.Text = (Conversions.FPConv.Eng(zin, 3)+"ohm");
      // Entry mode was dBm, display Volts
      if (EntryMode == mode.dBm)
        NomVin.Value = MyMathClass.dBmToVolts(nominalPin, zin);
      // Volts entry
      else 
        NomPin.Value = MyMathClass.VoltsTodBm(nominalVin, zin);
      // Save for cancel
      pin = nominalPin;
      vin = nominalVin;
      nomvout = nominalVout;
      minvout = minimumVout;
      maxvout = maximumVout;
      slope = gainslope;
      attacktc = attackTC;
      decaytc = decayTC;
      // Save for cancel
      OldMode = EntryMode;
      DetType = DetRespType;
      AGCFilter = FilterType;
    }

    /// <summary>
    /// Cancel puts back every snapshot taken on Load. Any other result sets MainForm.Modified only
    /// when something differs from that snapshot, and never clears it.
    /// </summary>
    private void AGCDetectorForm_Closing(object sender, FormClosingEventArgs e)
    {
      
      // Restore entry values in case of cancel
      if (DialogResult == System.Windows.Forms.DialogResult.Cancel)
      {
        NomPin.Value = pin;
        NomVin.Value = vin;
        NomVout.Value = nomvout;
        MinVout.Value = minvout;
        MaxVout.Value = maxvout;
        GainSlope.Value = slope;
        AttackTC.Value = attacktc;
        DecayTC.Value = decaytc;
        EntryMode = OldMode;
        if (DetType == dettype.linear)
          LinearDetBtn.Checked = true;
        else LogDetBtn.Checked = true;
        if (AGCFilter == filtertype.RC)
          RCFilterBtn.Checked = true;
        else IntegratorBtn.Checked = true;
      }
      else
      {
        if(OldMode != EntryMode)
          MainForm.Modified = true;
        if (nominalPin != pin || nominalVin != vin ||
           nominalVout != nomvout || minimumVout != minvout ||
           maximumVout != maxvout || gainslope != slope ||
           attackTC != attacktc || decayTC != decaytc)
          MainForm.Modified = true;
        if(DetType!=DetRespType)
          MainForm.Modified = true;
        if(AGCFilter!=FilterType)
          MainForm.Modified = true;
      }
    }

    private void HelpBtn_Click(object sender, EventArgs e)
    {
      Help.ShowHelp(this, Path.Combine(Application.StartupPath, "rcvrsim.chm"), "AGCDetectorDialog.htm");
    }

    /// <summary>
    /// The gain slope is read only by the log-detector formulas, so it is editable only while the
    /// log detector is selected.
    /// </summary>
    private void DetBtn_Click(object sender, EventArgs e)
    {
      if (LinearDetBtn.Checked)
      {
        GainSlope.Enabled = false;
      }
      else
      {
        GainSlope.Enabled = true;
      }
    }

    /// <summary>
    /// Update Input voltage after dBm entry
    /// </summary>
    private void NomPin_Leave(object sender, EventArgs e)
    {
      // Skip when the value is unchanged since Enter, so tabbing through the field neither
      // switches EntryMode nor recomputes Vin.
      if (nominalPin == pinEntry) return;
      // Display Vin
      NomVin.Value = MyMathClass.dBmToVolts(nominalPin, zin);
      EntryMode = mode.dBm;
    }

    /// <summary>
    /// Update Input Power after volts entry
    /// </summary>
    private void NomVin_Leave(object sender, EventArgs e)
    {
      // Same guard as NomPin_Leave: an unchanged value leaves EntryMode and Pin alone.
      if (nominalVin == vinEntry) return;
      // Display Pin
      NomPin.Value = MyMathClass.VoltsTodBm(nominalVin, zin);
      EntryMode = mode.volts;
    }
    /// <summary>
    /// Save entry value of Pin
    /// </summary>
    private void NomPin_Enter(object sender, EventArgs e)
    {
      pinEntry = nominalPin;
    }

    /// <summary>
    /// Save entry value of Vin
    /// </summary>
    private void NomVin_Enter(object sender, EventArgs e)
    {
      vinEntry = nominalVin;
    }
    #endregion event processing
    #region Public functions
    /// <summary>
    /// Compute the AGC voltage given an input voltage
    /// </summary>
    /// <param name="Vin">The input Voltage</param>
    /// <returns>the static AGC voltage</returns>
    public double CalcVagc(double Vin)
    {
      // Static transfer law. In linear mode the output runs from minimumVout at zero input to
      // nominalVout at nominalVin, clamped only at maximumVout. With min 0.5 V, nominal 2.5 V,
      // nominalVin 0.1 V and Vin 0.05 V the result is 1.5 V.
      double vAgc;
      if (LinearDetBtn.Checked)
      {
        vAgc = minimumVout + Vin * (nominalVout - minimumVout) / nominalVin;
        if (vAgc > maximumVout)
          vAgc = maximumVout;
      }
      else
      {
        // Log law: gainslope is volts per dB of input relative to nominalVin, clamped at both
        // rails. With a slope of 0.05, a Vin ten times nominalVin is 20 dB up and gives
        // nominalVout plus 1 V.
        vAgc = nominalVout + gainslope * 20 * Math.Log10(Vin / nominalVin);
        if (vAgc > maximumVout)
          vAgc = maximumVout;
        else
          if (vAgc < minimumVout)
            vAgc = minimumVout;
      }
      return vAgc;
    }
    /// <summary>
    /// Return input power for a given Vagc
    /// </summary>
    /// <param name="Vagc">AGC voltage</param>
    public double inputPower(double Vagc)
    {
      // With the integrator filter the reported input power is always the nominal power, whatever
      // Vagc is.
      if (IntegratorBtn.Checked) return nominalPin;

      // Inverts CalcVagc without its clamps, so a Vagc sitting at a rail maps to the power for
      // that rail voltage. Uses the demodulator's current InputZ rather than the impedance saved
      // on Load.
      if (LinearDetBtn.Checked)
        return MyMathClass.VoltsTodBm((Vagc - minimumVout) * nominalVin / (nominalVout - minimumVout), MainForm.TheDemodulator.InputZ);
      return MyMathClass.VoltsTodBm(Math.Pow(10, (Vagc - nominalVout) / (20 * gainslope)) * nominalVin, MainForm.TheDemodulator.InputZ);
    }
    /// <summary>
    /// Write output file
    /// </summary>
    /// <param name="TheFile">output file</param>
    public void Write(BinaryWriter TheFile)
    {
      // Field order and types must match Read exactly. The leading type name is the tag that Read
      // checks, and enums are written as int.
      TheFile.Write(this.GetType().ToString());
      TheFile.Write(nominalPin);
      TheFile.Write(nominalVin);
      TheFile.Write(nominalVout);
      TheFile.Write(minimumVout);
      TheFile.Write(maximumVout);
      TheFile.Write(gainslope);
      TheFile.Write(attackTC);
      TheFile.Write(decayTC);
      TheFile.Write((int)EntryMode);
      TheFile.Write((int)DetRespType);
      TheFile.Write((int)FilterType);
    }

    /// <summary>
    /// Read a file
    /// </summary>
    /// <param name="Version">file version</param>
    /// <param name="TheFile">Input file</param>
    /// <returns>true if sucessfully read</returns>
    public bool Read(int Version, BinaryReader TheFile)
    {
      // On a tag mismatch the string has already been consumed and no control has been changed.
      string ClassType = TheFile.ReadString();
      if (ClassType != this.GetType().ToString())
        return false;
      NomPin.Value = TheFile.ReadDouble();
      NomVin.Value = TheFile.ReadDouble();
      // Files before version 6 hold one more double after Vin. It is read and discarded to keep
      // the following fields aligned.
      if (Version < 6)
      {
        TheFile.ReadDouble();
      }
      NomVout.Value = TheFile.ReadDouble();
      MinVout.Value = TheFile.ReadDouble();
      MaxVout.Value = TheFile.ReadDouble();
      GainSlope.Value = TheFile.ReadDouble();
      AttackTC.Value = TheFile.ReadDouble();
      DecayTC.Value = TheFile.ReadDouble();
      EntryMode = (mode)TheFile.ReadInt32();
      DetType = (dettype)TheFile.ReadInt32();
      // An enum value outside the known ones leaves the radio buttons as they were.
      if(DetType == dettype.linear) 
        LinearDetBtn.Checked = true;
      else if(DetType == dettype.log)
        LogDetBtn.Checked = true;
      // Keeps the minimum output from exceeding the nominal output, as NomVout_Leave does after a
      // manual edit.
      MinVout.MaxVal = (double)NomVout.Value;
      // Read filter block
      AGCFilter = (filtertype)TheFile.ReadInt32();
      if (AGCFilter == filtertype.RC)
        RCFilterBtn.Checked = true;
      else if (AGCFilter == filtertype.integrator)
        IntegratorBtn.Checked = true;
      return true;
    }
    /// <summary>
    /// Process AGC detection, calculating the next stepping value
    /// </summary>
    /// <param name="timeStep">Time step</param>
    /// <param name="signal">current signal</param>
    /// <returns>the AGC voltage</returns>
    public double processSignal(double timeStep, Complex signal)
    {
      // Manual gain control bypasses the detector and leaves Vagc untouched.
      if(MainForm.TheControlPanel.AGCMode == RXControlForm.mode.MGC)
        return MainForm.TheControlPanel.mancontrolV;
      // Nominal power converted from dBm to watts and square-rooted, the scale on which
      // signal.Norm is compared. For example, -30 dBm gives 1e-6 W and p0 = 0.001.
      double p0 = Math.Sqrt(Math.Pow(10, (nominalPin - 30) / 10));
      double sVal = signal.Norm;
      double delta;
      if (DetRespType == dettype.linear)
      {
        if (FilterType == filtertype.RC)
        {
          // Current Vagc mapped back to signal scale by the linear law, so minimumVout maps to 0
          // and nominalVout to p0. Attack charges only while the signal exceeds that level. Decay
          // always discharges in proportion to it, and both terms are scaled back to volts.
          double curV = (Vagc - minimumVout) * (p0 / (nominalVout - minimumVout));
          // Check for increasing time constant
          if (sVal > curV)
            delta = (timeStep / attackTC) * ((nominalVout - minimumVout) / p0) * (sVal - curV);
          else
            delta = 0.0;
          // subtract decreasing TC
          delta -= (timeStep / decayTC) * curV * (nominalVout - minimumVout) / p0;
          // check rails
          if (Vagc + delta > maximumVout)
            delta = maximumVout - Vagc;
          // Limits the step so Vagc stays between minimumVout and maximumVout. The lower check
          // runs last, so it wins if both apply.
          if (Vagc + delta < minimumVout)
            delta = minimumVout - Vagc;
        }
        else
        {
          // Integrator: charges only while the signal exceeds the nominal level p0, and decays
          // toward minimumVout at a rate set by decayTC.
          if (sVal > p0)
            delta = (timeStep / attackTC) * ((nominalVout - minimumVout) / p0) * (sVal - p0);
          else
            delta = 0.0;
          // subtract decreasing TC
          delta -= (timeStep / decayTC) * (Vagc - minimumVout);
          // check rails
          if (Vagc + delta > maximumVout)
            delta = maximumVout - Vagc;
          if (Vagc + delta < minimumVout)
            delta = minimumVout - Vagc;
        }
      }
      else
      {
        if (FilterType == filtertype.RC)
        {
          // Log detector: the signal is turned into a target voltage by the same log law as
          // CalcVagc, clamped to the rails before filtering.
          sVal = gainslope * 2 * MyMathClass.dB(signal.Norm / p0) + nominalVout;
          if (sVal > maximumVout)
            sVal = maximumVout;
          if (sVal < minimumVout)
            sVal = minimumVout;
          // First-order approach toward the target, using attackTC when rising and decayTC when
          // falling. With timeStep/attackTC = 0.1, a 2 V target and Vagc at 1 V, the step is 0.1
          // V.
          if (sVal > Vagc)
            delta = timeStep / attackTC * (sVal - Vagc);
          else
            delta = timeStep / decayTC * (sVal - Vagc);
        }
        else
        {
        sVal = gainslope * 2 * MyMathClass.dB(signal.Norm / p0) + nominalVout;
            if (sVal > maximumVout)
              sVal = maximumVout;
            if (sVal < minimumVout)
              sVal = minimumVout;
            // Rate is proportional to the target's distance from nominalVout, so Vagc keeps moving
            // until the signal sits at the nominal level.
            if (sVal > nominalVout)
              delta = timeStep / attackTC * (sVal - nominalVout);
            else
              delta = timeStep / decayTC * (sVal - nominalVout);

        }
      }
      Vagc += delta;
      // Written back so that manual control and the next prepareTimeAnalysis start from the last
      // AGC value.
      MainForm.TheControlPanel.mancontrolV = Vagc;
      return Vagc;
    }

    /// <summary>
    /// Seeds the filter state from the manual control voltage. Call it before the first
    /// processSignal, which otherwise starts from 0.
    /// </summary>
    public void prepareTimeAnalysis()
    {
      Vagc = MainForm.TheControlPanel.mancontrolV;
    }
    #endregion Public functions


    /// <summary>
    /// NomVout and MinVout bound each other so the minimum output cannot exceed the nominal output.
    /// </summary>
    private void NomVout_Leave(object sender, EventArgs e)
    {
      MinVout.MaxVal = (double)NomVout.Value;
    }

    private void MinVout_Leave(object sender, EventArgs e)
    {
      NomVout.MinVal = (double)MinVout.Value;
    }

    private double Vagc;
  }
}
