/*
 * Runs two time-domain simulations of the receiver chain using the shared MainForm objects.
 * AGC_Attack and Demodulate check the AGC detector settings and the receiver bandwidth, then open
 * a setup dialog; processAGCattack and processDemodulation read that dialog's values. Both
 * processing methods build a test signal from the current signal settings and pick a time step
 * from the modulation rate and the receiver bandwidth. They add noise set from the cascaded noise
 * figure, then step each sample through the module chain, the AGC detector and the demodulator.
 * processAGCattack steps the input level at t = 0 and plots one output through InterpolateY.
 * processDemodulation overlays one trace per modulation cycle and computes the average, amplitude,
 * rms level and SNR.
 */
using System;
using System.Collections.Generic;

using ComplexMath;
using MyMath;
using System.Windows.Forms.DataVisualization.Charting;
using NumericalControls;
using Plot_Form;

using static Receiver_Simulator.InputSignalForm;
using System.Drawing;
using System.Windows.Forms;

using Microsoft.Win32;

namespace Receiver_Simulator
{
    public class TimeResponse
    {
        /// <summary>
        /// Filled with one point per plotted time step by processAGCattack and read by InterpolateY
        /// when the plot form asks for values; it stays null until the first AGC run builds a new
        /// list.
        /// </summary>
        private static List<realPoint> plotList = null;
        public static AGCResponseLimitsForm LimitsForm = new AGCResponseLimitsForm();
        /// <summary>
        /// Checked once per time step in processAGCattack and once per cycle in
        /// processDemodulation; when true, the run closes its progress form, restores the saved
        /// control state and returns without plotting.
        /// </summary>
        public static bool abort;

        #region AGC Time Response

            /// <summary>
            /// The nominal detector voltage must exceed the minimum, otherwise the detector dialog
            /// is reopened; an infinite bandwidth is rejected because the CW time step is derived
            /// as 1/(20·bandwidth), which would be zero.
            /// </summary>
            public static void AGC_Attack()
            {
                if (MainForm.TheAGCDetector.minimumVout >= MainForm.TheAGCDetector.nominalVout)
                {
                    MessageBox.Show("Nominal AGC voltage must exceed minimum", "AGC Detector Error");
                    MainForm.TheAGCDetector.ShowDialog();
                    return;
                }
                else
                {
                    double ftune = MainForm.TheControlPanel.ftune;
                    double bandwidth = MainForm.TheModuleListForm.receiverBandwidth(ftune);
                    if (double.IsInfinity(bandwidth))
                    {
                        MessageBox.Show("Bandwidth not limited", "Time Response Error");
                        return;
                    }
                    else LimitsForm.ShowDialog();
                }

            }

            /// <summary>
            /// The simulation spans -endTime to +endTime. The input sits at initialLevel up to t =
            /// 0 and at finalLevel after it, so the plot shows the response to a level step at t =
            /// 0.
            /// </summary>
            public static void processAGCattack()
            {
                PlotForm plotForm;
                Progress progressForm;
            
                double tstep,t;
                int numStepsPerTau;
                long numPoints;
                Signal theSignal;
                double lastLevel,DataTime,DeltaT,tValue;
                Complex yOut;
                Noise noise;
                double vDemod,vAGC;

                // Saved so it can be restored on every return path below: the early exit, the
                // abort and the normal end.
                double manualControlVoltage = MainForm.TheControlPanel.mancontrolV;

                double initialLevel = LimitsForm.initialLevel;
                double finalLevel = LimitsForm.finalLevel;
                double endTime = LimitsForm.endTime;
                double startTime = -endTime;

                double freq = MainForm.TheSignal.modulationFrequency;
                double depth = MainForm.TheSignal.ModulationDepth;
                double deltaf = MainForm.TheControlPanel.ftune - MainForm.TheSignal.frequency;
                double dev = MainForm.TheSignal.Deviation;
                double dataRate = MainForm.TheSignal.dataRate;
                numStepsPerTau = 100;               // time constant of module of concern must correspond to at least this many points

                DataTime = double.NaN;
                DeltaT = double.NaN;

                // The global signal level is set to the starting level before setGain is called;
                // lastLevel puts it back on every return path.
                lastLevel = MainForm.TheSignal.level;
                MainForm.TheSignal.level = initialLevel;
                MainForm.TheControlPanel.setGain();

                // The default is an unmodulated carrier offset by deltaf; a modulation type not
                // matched below also leaves this carrier.
                theSignal = new Signal(initialLevel, deltaf);
                if (MainForm.TheSignal.ModulationEnabled)
                { // Modulation on
                    if (MainForm.TheSignal.ModulationType == modtype.AM) theSignal = new AMSignal(initialLevel, depth, freq, deltaf);
                    else if (MainForm.TheSignal.ModulationType == modtype.LSB) theSignal = new LSBSignal(initialLevel, freq, deltaf);
                    else if (MainForm.TheSignal.ModulationType == modtype.USB) theSignal = new USBSignal(initialLevel, freq, deltaf);
                    else if (MainForm.TheSignal.ModulationType == modtype.DSB) theSignal = new DSBSignal(initialLevel, freq, deltaf);
                    else if (MainForm.TheSignal.ModulationType == modtype.FM) theSignal = new FMSignal(initialLevel, dev, freq, deltaf);
                    else if (MainForm.TheSignal.ModulationType == modtype.FSK) theSignal = new FSKSignal(initialLevel, dev, dataRate, deltaf);
                    else if (MainForm.TheSignal.ModulationType == modtype.BPSK) theSignal = new BPSKSignal(initialLevel,dataRate, deltaf);
                    else if (MainForm.TheSignal.ModulationType == modtype.QPSK) theSignal = new QPSKSignal(initialLevel, dataRate, deltaf);
               }

                // First input sample; each later sample comes from nextPoint at the bottom of the
                // time loop.
                Complex inputSignal = theSignal.getBasebandSignal();

                // determine bandwidth of system
                double ftune = MainForm.TheControlPanel.ftune;
                double bandwidth = MainForm.TheModuleListForm.receiverBandwidth(ftune);

                // Analog signals get 100 steps per modulation cycle, e.g. freq 1 kHz gives DeltaT
                // 10 µs and DataTime 1 ms; digital signals get 2/(dataRate·100), e.g. 1000 bit/s
                // gives 20 µs.
                if (theSignal.isAnalog())
                {
                    DeltaT = 1.0 / (freq * numStepsPerTau); // 100 points per cycle of modulating freq
                    DataTime = 1.0 / freq;
                }
                else if (theSignal.isDigital())
                {
                    DeltaT = 2.0 / (dataRate * numStepsPerTau);
                    DataTime = 1.0 / dataRate;
                }

                // DeltaT is still NaN only when the signal is neither analog nor digital, i.e. a
                // plain carrier; the step is then set from the bandwidth alone, with 200 steps
                // making one DataTime.
                if (double.IsNaN(DeltaT))
                {   // cw
                    DeltaT = 1.0 / (20.0 * bandwidth);
                    numStepsPerTau = 200;
                    DataTime = DeltaT * numStepsPerTau;
                }
                // A step coarser than 1/(20·bandwidth) is refined so a whole number of steps fills
                // DataTime. E.g. freq 1 kHz and bandwidth 10 kHz: 10 µs > 5 µs, numStepsPerTau =
                // ceil(1e-3·2e5) = 200 and DeltaT = 5 µs.
                if (DeltaT > 1.0 / (20.0 * bandwidth))
                {   // will miss structure on input, fine on output
                    numStepsPerTau = (int)Math.Ceiling(DataTime * 20.0 * bandwidth);
                    DeltaT = DataTime / numStepsPerTau;
                }

                // now have data driven parameters

                numPoints = (long)Math.Floor(endTime / DeltaT);
                // numPoints counts the steps in half the span. Below 10000 every step is plotted;
                // otherwise about 10000 points are kept over the whole span. E.g. endTime 1 s and
                // DeltaT 10 µs give tValue 200 µs, so every 20th step is plotted.
                if(numPoints < 10000) tValue = 0.0;
                else tValue = 2*endTime/10000.0; // only want 10000 points

                tstep = tValue;

                // Cascading the block list sets the noise figure used for the noise source. The
                // noise source also takes half the sample rate, 0.5/DeltaT, and the last block's
                // NF_ratio after cascading, in dB.
                List<BlockData> BlockList = MainForm.TheModuleListForm.buildBlockList();
                BlockClass.Cascade(BlockList, BlockData.CascadeType.simple); // Nf calculated here
                noise = new Noise(0.5 / DeltaT, MyMathClass.dB(BlockList[BlockList.Count-1].NF_ratio),25.0);

                // A true result from the module list ends the run before any simulation, so the
                // saved level and control voltage are restored here.
                if (MainForm.TheModuleListForm.prepareTimeAnalysis())
                {
                    MainForm.TheSignal.level = lastLevel;
                    MainForm.TheControlPanel.mancontrolV = manualControlVoltage;
                    return;
                }
                // The detector and demodulator are prepared after the module chain, and a fresh
                // plotList is started so the plot never mixes runs.
                MainForm.TheAGCDetector.prepareTimeAnalysis();
                MainForm.TheDemodulator.prepareTimeAnalysis();
                plotList = new List<realPoint>();

                progressForm = new Progress();
                progressForm.setProgressBar(0.0);
                progressForm.Show();

                // The bound endTime + DeltaT lets the last step land near endTime despite rounding
                // in the repeated additions.
                for (t = startTime; t < endTime + DeltaT; t += DeltaT)
                {
                    if (abort)
                    {
                        progressForm.Close();
                        MainForm.TheSignal.level = lastLevel;
                        MainForm.TheControlPanel.mancontrolV = manualControlVoltage;
                        return;
                    }

                    // This changes only the local test signal, not MainForm.TheSignal. Because
                    // this iteration's input was made on the previous pass, the new level first
                    // appears in the sample built at the loop bottom.
                    if (t > 0.0) theSignal.level = finalLevel;

                    // The module chain output feeds both the AGC detector and the demodulator at
                    // the same step; only the real part of the demodulator output is kept.
                    yOut = MainForm.TheModuleListForm.processSignal(DeltaT, inputSignal);
                    vAGC = MainForm.TheAGCDetector.processSignal(DeltaT, yOut);
                    vDemod = MainForm.TheDemodulator.processSignal(DeltaT, yOut).real;

                    // The first step is always plotted. After that, tstep grows by DeltaT each
                    // step and loses tValue at each plotted point, which thins the output to
                    // roughly one point per tValue; with tValue zero every step is plotted.
                    if ((t == startTime || tValue == 0.0 || tstep > tValue))
                    {
                        if (LimitsForm.plotVariable == AGCResponseLimitsForm.AGCPlotVariable.AGCVoltage)
                            plotList.Add(new realPoint(t, vAGC));
                        else
                            plotList.Add(new realPoint(t, vDemod));
                        tstep -= tValue;
                        progressForm.setProgressBar((t-startTime)/(endTime-startTime));
                    }

                    // The next input is the signal plus a fresh noise sample, made after this
                    // step's processing so the next iteration uses it.
                    inputSignal = theSignal.nextPoint(DeltaT) + noise.nextPoint(DeltaT);
                    tstep += DeltaT;
                } // time loop

                progressForm.Close();
                // InterpolateY is handed to the plot form as the function that maps a time between
                // startTime and endTime to a value from plotList.
                plotForm = new PlotForm(InterpolateY, startTime, endTime);
                plotForm.SetX(startTime, endTime, startTime, endTime, "Time:", "sec", false);

                if (LimitsForm.plotVariable == AGCResponseLimitsForm.AGCPlotVariable.AGCVoltage)
                    plotForm.SetY(null,null,-200.0, 200.0, "AGC Voltage:", "volts", false);
                else
                    plotForm.SetY(null,null,-200.0, 200.0, "Demod:", "volts", false);
                
                plotForm.ShowDialog();
                plotForm.Dispose();

                // The global signal level and manual control voltage return to their pre-run
                // values after the plot window closes.
                MainForm.TheSignal.level = lastLevel;
                MainForm.TheControlPanel.mancontrolV = manualControlVoltage;
            }

        #endregion

        #region Demodulator Time Response

            /// <summary>
            /// Runs the same detector and bandwidth checks as AGC_Attack, then opens the
            /// stabilization setup dialog instead of the limits dialog.
            /// </summary>
            public static void Demodulate()
            {
                if (MainForm.TheAGCDetector.minimumVout >= MainForm.TheAGCDetector.nominalVout)
                {
                    MessageBox.Show("Nominal AGC voltage must exceed minimum", "AGC Detector Error");
                    MainForm.TheAGCDetector.ShowDialog();
                    return;
                }
                else
                {
                    double ftune = MainForm.TheControlPanel.ftune;
                    double bandwidth = MainForm.TheModuleListForm.receiverBandwidth(ftune);
                    if (bandwidth == double.PositiveInfinity)
                    {
                        MessageBox.Show("Bandwidth not Defined", "Simulation Error");
                        return;
                    }
                    else stabilizationForm.ShowDialog();
                }
            }

            /// <summary>
            /// Supplies the stabilization cycle count, the recorded cycle count and the plotI and
            /// plotQ choices read by processDemodulation.
            /// </summary>
            public static StabilizationSetupForm stabilizationForm = new StabilizationSetupForm();

            /// <summary>
            /// Runs at a fixed input level. Cycles from -stabilizationCycles through 0 only settle
            /// the chain, and cycles 1..cycles are recorded, each lasting DataTime and
            /// numStepsPerTau steps.
            /// </summary>
            public static void processDemodulation()
            {
                DemodulatorPlotForm dForm;
                Progress progressForm;
                int numStepsPerTau, cycles, stabilizationCycles;
                double dT, DataTime, DeltaT;
                int cycle;
                long Ndata;
                Signal theSignal;
                double vOut, Vdemodavg, Vdemodcos, Vdemodsig, rmsSum, inputLevel, SNRnoise, Sx, Cum1; 
            
                Noise noise;
                Complex inputSignal;

                double manualControlVoltage = MainForm.TheControlPanel.mancontrolV;

                stabilizationCycles = stabilizationForm.stabilizationCycles;
                cycles = stabilizationForm.cycles;

                // Unlike the AGC run, the current signal level is used unchanged, so it is not
                // saved or restored.
                inputLevel = MainForm.TheSignal.level;
                double freq = MainForm.TheSignal.modulationFrequency;
                double depth = MainForm.TheSignal.ModulationDepth;
                double deltaf = MainForm.TheControlPanel.ftune - MainForm.TheSignal.frequency;
                double dev = MainForm.TheSignal.Deviation;
                double dataRate = MainForm.TheSignal.dataRate;
                numStepsPerTau = 100;

                dT = double.NaN;
                DataTime = double.NaN;

                MainForm.TheControlPanel.setGain();

                theSignal = new Signal(inputLevel, deltaf);
                if (MainForm.TheSignal.ModulationEnabled)
                { // Modulation on
                    if (MainForm.TheSignal.ModulationType == modtype.AM) theSignal = new AMSignal(inputLevel, depth, freq, deltaf);
                    else if (MainForm.TheSignal.ModulationType == modtype.LSB) theSignal = new LSBSignal(inputLevel, freq, deltaf);
                    else if (MainForm.TheSignal.ModulationType == modtype.USB) theSignal = new USBSignal(inputLevel, freq, deltaf);
                    else if (MainForm.TheSignal.ModulationType == modtype.DSB) theSignal = new DSBSignal(inputLevel, freq, deltaf);
                    else if (MainForm.TheSignal.ModulationType == modtype.FM) theSignal = new FMSignal(inputLevel, dev, freq, deltaf);
                    else if (MainForm.TheSignal.ModulationType == modtype.FSK) theSignal = new FSKSignal(inputLevel, dev, dataRate, deltaf);
                    else if (MainForm.TheSignal.ModulationType == modtype.BPSK) theSignal = new BPSKSignal(inputLevel, dataRate, deltaf);
                    else if (MainForm.TheSignal.ModulationType == modtype.QPSK) theSignal = new QPSKSignal(inputLevel, dataRate, deltaf);

                 }

                inputSignal = theSignal.getBasebandSignal();

                // determine bandwidth of system
                double ftune = MainForm.TheControlPanel.ftune;
                double bandwidth = MainForm.TheModuleListForm.receiverBandwidth(ftune);

                if (theSignal.isAnalog())
                {
                    dT = 1.0 / (freq * numStepsPerTau); // 100 points per cycle of modulating freq
                    DataTime = 1.0 / freq;
                }
                else if (theSignal.isDigital())
                {
                    // Digital signals get 100 steps per symbol, using the symbol rate from
                    // DigitalSignal rather than the data rate.
                    double symbolRate = ((DigitalSignal)theSignal).symbolRate;
                    dT = 1.0 / (symbolRate * numStepsPerTau); // 100 points per symbol
                    DataTime = 1.0 / symbolRate;
                }

                if (double.IsNaN(dT))
                {   // cw
                    dT = 1.0 / (20.0 * bandwidth);
                    numStepsPerTau = 200;
                    DataTime = dT * numStepsPerTau;
                }
                if (dT > 1.0 / (20.0 * bandwidth))
                {   // will miss structure on input, fine on output
                    numStepsPerTau = (int)Math.Ceiling(DataTime * 20.0 * bandwidth);
                    dT = DataTime / numStepsPerTau;
                }

                // Total recorded samples, sizing vsave; e.g. 10 cycles of 100 steps give 1000.
                Ndata = cycles * numStepsPerTau;

                List<BlockData> BlockList = MainForm.TheModuleListForm.buildBlockList();
                BlockClass.Cascade(BlockList, BlockData.CascadeType.simple); // Nf calculated here

                noise = new Noise(0.5 / dT, MyMathClass.dB(BlockList[BlockList.Count-1].NF_ratio) , 25.0);

                if (MainForm.TheModuleListForm.prepareTimeAnalysis())
                {
                    MainForm.TheControlPanel.mancontrolV = manualControlVoltage;
                    return;
                }

                MainForm.TheAGCDetector.prepareTimeAnalysis();

                MainForm.TheDemodulator.prepareTimeAnalysis();

                dForm = new DemodulatorPlotForm();

                dForm.PlotName("Demodulator Plot");
                dForm.Yname("Output Voltage (V)");
                dForm.SetXLimits(DataTime);

                // vsave keeps every recorded real output in time order. vsavein holds the latest
                // output at each step index, so at the start of a cycle it holds the whole
                // previous cycle. vsaveout sums the outputs at each step index over the recorded
                // cycles.
                double[] vsave;
                Complex[] vsavein, vsaveout;

                vsave = new double[Ndata];
                vsavein = new Complex[numStepsPerTau];
                vsaveout = new Complex[numStepsPerTau];

		        for (int i=0;i< numStepsPerTau;i++)
                {
			        vsavein[i] = new Complex(0.0,0.0); 
                    vsaveout[i] = new Complex(0.0, 0.0);
		        }

                // Sx sums the Norm of yOut0 squared and Cum1 sums the real demodulator output,
                // both over recorded samples only. lastSeriesName stays empty until a recorded
                // cycle has named a series.
                Sx = 0.0;
                Cum1 = 0.0;
                string lastSeriesName = "";
 
                progressForm = new Progress();
                progressForm.setProgressBar(0.0);
                progressForm.Show();

                for (cycle = - stabilizationCycles; cycle <= cycles; cycle++)
                {
                    string seriesname = "";

                    if (abort)
                    {
                        progressForm.Close();
                        MainForm.TheControlPanel.mancontrolV = manualControlVoltage;
                        return;
                    }
                    // E.g. 5 stabilization cycles and 10 recorded cycles: cycle -5 gives 0 and
                    // cycle 10 gives 1.
                    progressForm.setProgressBar((double)(cycle + stabilizationCycles) / (double)(cycles + stabilizationCycles));
                    // Each recorded cycle gets its own series: red for the real part unless a
                    // complex signal has plotI off, and blue with the "im" suffix for the
                    // imaginary part when plotQ is on.
                    if (cycle > 0)
                    {
                        seriesname = "series" + cycle.ToString();
                        if ((!theSignal.isComplex()) || (theSignal.isComplex() && stabilizationForm.plotI))
                        {
                             Series chartSeries = new Series(seriesname);
                             chartSeries.ChartType = SeriesChartType.Line;
                             chartSeries.BorderWidth = 1;
                             chartSeries.Color = Color.Red;
                             dForm.addSeries(chartSeries);
                        }

                        if (theSignal.isComplex() && stabilizationForm.plotQ)
                        {
                            Series chartSeries = new Series(seriesname + "im");
                            chartSeries.ChartType = SeriesChartType.Line;
                            chartSeries.BorderWidth = 1;
                            chartSeries.Color = Color.Blue;
                            dForm.addSeries(chartSeries);
                        }

                    }

                    // Here DeltaT is the time elapsed within the cycle, used as the plot x value,
                    // while dT is the step size.
                    DeltaT = 0.0;
                    for (int tidx = 0; tidx < numStepsPerTau; tidx++, DeltaT += dT)
                    {
                        Complex yOut0 = MainForm.TheModuleListForm.processSignal(dT, inputSignal);
                        // The detector's return value is not used here, but calling it each step
                        // keeps it in step with the module chain.
                        MainForm.TheAGCDetector.processSignal(dT, yOut0);

                        Complex yOut = MainForm.TheDemodulator.processSignal(dT, yOut0);
                        vOut = yOut.real;

                        if (cycle > 0)
                        {
                            // The first sample of each recorded cycle after the first is also
                            // added to the previous cycle's series at x = DataTime, closing that
                            // trace at the right edge.
                            if (DeltaT == 0.0 && cycle != 1)
                            {
                                if ((!theSignal.isComplex()) || (theSignal.isComplex() && stabilizationForm.plotI))
                                    dForm.AddPoint(lastSeriesName, DataTime, yOut.real);

                                if (theSignal.isComplex() && stabilizationForm.plotQ)
                                    dForm.AddPoint(lastSeriesName + "im", DataTime, yOut.imag);
                            }

                            // At a cycle's first step, the previous cycle from vsavein is drawn at
                            // -DataTime..0 on the new series. This reuses tidx and DeltaT, so both
                            // are reset to 0 before the current sample is plotted.
                            if (DeltaT == 0.0)
                            {
                                for (tidx = 0; tidx < numStepsPerTau; tidx++, DeltaT += dT)
                                {
                                    if ((!theSignal.isComplex()) || (theSignal.isComplex() && stabilizationForm.plotI))
                                        dForm.AddPoint(seriesname, DeltaT - DataTime, vsavein[tidx].real);
                                    if (theSignal.isComplex() && stabilizationForm.plotQ)
                                        dForm.AddPoint(seriesname + "im", DeltaT - DataTime, vsavein[tidx].imag);
                                }
                                DeltaT = 0;
                                tidx = 0;
                            }

                            if ((!theSignal.isComplex()) || (theSignal.isComplex() && stabilizationForm.plotI))
                                dForm.AddPoint(seriesname, DeltaT, yOut.real);

                            if (theSignal.isComplex() && stabilizationForm.plotQ)
                                dForm.AddPoint(seriesname + "im", DeltaT, yOut.imag);

                            Sx += (yOut0 * yOut0).Norm;
                            vsaveout[tidx] += yOut;
                            // Index runs 0..Ndata-1 over cycles 1..cycles; e.g. cycle 3, tidx 5,
                            // 100 steps gives 205.
                            vsave[tidx + (cycle - 1) * numStepsPerTau] = vOut;
                            Cum1 += vOut;
                        }

                        // Stored on every cycle, including stabilization ones, so recorded cycle 1
                        // shows cycle 0 on its left half.
                        vsavein[tidx] = yOut;
                        inputSignal = theSignal.nextPoint(dT) + noise.nextPoint(dT);
                    }

                    lastSeriesName = seriesname;
                }
                 // now calculate average demodulator voltage

                progressForm.Close();

                rmsSum = 0.0;
                Vdemodavg = 0.0;
                Vdemodcos = 0.0;
                Vdemodsig = 0.0;
                SNRnoise = 0.0;

                double vDemodOut;

                // Cum1 becomes the mean demodulator output, the DC level removed below.
                Cum1 /= Ndata;

                dForm.ifLevel = Math.Sqrt(Sx / Ndata);

                // only for analog modulation

                if (theSignal.isAnalog())
                {
                    dForm.average = Cum1;

                    for (int i = 0; i < numStepsPerTau; i++)
                    {
                        Vdemodcos += 2.0 * vsaveout[i].real * Math.Cos((2.0 * Math.PI) * i / numStepsPerTau);
                        Vdemodsig += 2.0 * vsaveout[i].real * Math.Sin((2.0 * Math.PI) * i / numStepsPerTau);
                    }

                    Vdemodcos /= (double)Ndata;
                    Vdemodsig /= (double)Ndata;

                    Vdemodavg = Math.Sqrt(Vdemodcos * Vdemodcos + Vdemodsig * Vdemodsig);  // this is Vp
                    dForm.amplitude = Vdemodavg;

                    // now calculate SNR
                    for (cycle = 1; cycle <= cycles; cycle++)
                    {
                        // rmsSum gathers the output with the mean removed. SNRnoise gathers what
                        // is left after the mean and the fitted fundamental are both removed.
                        for (int tidx = 0; tidx < numStepsPerTau; tidx++)
                        {
                            vDemodOut = vsave[tidx + (cycle - 1) * numStepsPerTau] - Cum1;
                            rmsSum += vDemodOut * vDemodOut;
                            double sigval = vDemodOut - Vdemodcos * Math.Cos((2.0 * Math.PI) * tidx / numStepsPerTau) - Vdemodsig * Math.Sin((2.0 * Math.PI) * tidx / numStepsPerTau);
                            SNRnoise += sigval * sigval; // this is the noise outside the signal
                        }
                    }

                    dForm.rmsLevel = Math.Sqrt(rmsSum / Ndata);

                    SNRnoise = Math.Sqrt(SNRnoise / Ndata);
                    // Vdemodavg/√2 is the rms of the fundamental, so this compares signal rms with
                    // residual rms; e.g. Vp 1 V and residual 0.01 V give about 37 dB.
                    dForm.SNR = 20.0 * Math.Log10(Math.Sqrt(0.5) * Vdemodavg/ SNRnoise);
                }
                else
                {
                    // These measures are computed only for analog modulation; NaN marks them as
                    // not computed.
                    dForm.average = double.NaN;
                    dForm.amplitude = double.NaN;
                    dForm.SNR = double.NaN;
                    dForm.rmsLevel = double.NaN;

                }
                // Reports the local signal's level, which is inputLevel for the whole run.
                dForm.inputPower = theSignal.level;
                
                dForm.ShowDialog();
                dForm.Dispose();

                MainForm.TheControlPanel.mancontrolV = manualControlVoltage;
            }

     #endregion

        #region private methods

            /// <summary>
            /// Linear interpolation over plotList, whose x values rise because points are added in
            /// time order. Inputs outside the range return the end value. E.g. points (0,1) and
            /// (1,3) at x = 0.25 give 1.5. The search stops at i = n-2, so i+1 is always a valid
            /// index.
            /// </summary>
            private static double InterpolateY(double xValue)
            {
                double a;
                int n;
                int i = 0;

                n = plotList.Count;

                if (xValue <= plotList[0].x) return plotList[0].y;
                else if (xValue >= plotList[n-1].x) return plotList[n-1].y;
                else
                {
                    for (i = 0; i < n - 2; i++)
                        if (plotList[i + 1].x > xValue) break;
                    a = (xValue - plotList[i].x) / (plotList[i + 1].x - plotList[i].x);
                    return plotList[i].y + a * (plotList[i + 1].y - plotList[i].y);
                }
            }
            #endregion

    }

}
