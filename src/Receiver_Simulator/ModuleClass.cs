/*
 * Models one stage of a receiver chain. A stage is either a single block described by gain, noise
 * figure, intercept and compression values, or an ordered list of elements, and it may be a
 * frequency converter with an LO. Neighbouring stages come from next() and prev(), which ask the
 * module list form. The RF range, IF and span properties therefore recurse along the chain until a
 * converter or the chain end answers. InsertBlocks runs from the last module toward the first,
 * prepending cascade blocks and carrying a shared image list. GetPlan and PlotModule summarise the
 * stage, and time-domain analysis needs prepareTimeAnalysis before processSignal, then
 * timeAnalysisCleanup.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using MyMath;
using Conversions;
using ComplexMath;

namespace Receiver_Simulator
{
	public class ModuleClass : BlockClass
	{
		/// <summary>
		/// Elements makes Pout, IFBW, BW and InsertBlocks work from ElemList; Parameters makes them
		/// use the scalar fields and treat the stage as one block.
		/// </summary>
		public enum ModDefinition {Elements, Parameters}
		/// <summary>
		/// The constructor sets this to Parameters, so a newly created module starts as a parameter
		/// block.
		/// </summary>
		public ModDefinition ModuleDef = ModDefinition.Elements;
		public double Gain;				// Gain in dB
		public double NF;					// Noise Figure in dB
		/// <summary>
		/// A null value means not specified: InsertBlocks passes it on as a null ratio and
		/// PlotModule prints it as INF.
		/// </summary>
		public double? IP2;				// IP2 in dBm
		public double? IP3;				// IP3	in dBm
		public double? Comp1dB;			// 1dB compression
		public double? RevIsol;			// Reverse Isolation in dB
		public ModFreqType FreqType = ModFreqType.Fixed;
		public ModConvType ConvType = ModConvType.Fixed_IF;
		public ModInjSide LOSide = ModInjSide.High;

		/// <summary>
		/// Copied into the cascade block only in parameter mode; files at version 6 or earlier do
		/// not store them, so Read leaves the current values in place.
		/// </summary>
		public double Zin;
		public double Zload;

		/// <summary>
		/// When true, the module answers RF range and IF queries itself instead of passing them
		/// along the chain.
		/// </summary>
		public bool Converter;			// Conversion Module?
		public double MinRF_Freq;		// Min RF Frequency
		public double MaxRF_Freq;		// Max RF Frequency
		public double IF_Frequency;	// IF Frequency

		public double LO_Level;			// LO Level
		/// <summary>
		/// Null means the LO is not stepped; GetPlan then reports a step of 0 and a continuous LO
		/// range.
		/// </summary>
		public double? Step_Size;	// LO Step Size (Hz)
		public double? RF_Isol;		// LO to RF Isolation
		public double? IF_Isol;		// LO to IF Isolation

		/// <summary>
		/// Kept in signal order; Write stores each entry as its index in MainForm.TheElemList, so
		/// every element here must also be in that list.
		/// </summary>
		public List<ElemClass> ElemList = new List<ElemClass>();

		/// <summary>
		/// Current tuning state read by InsertBlocks, GetPlan and CalcImageFreq; CalcLOFreq returns
		/// flo right after asking the module list form to set module frequencies.
		/// </summary>
		public double fin;						// signal source frequency
		public double fout;						// signal IF frequency
		public double flo;						// LO frequency used if convFixedLO
		/// <summary>
		/// Only saved and loaded here.
		/// </summary>
		public int MinRF_Digits;		// Min RF frequency significant digits
		public int MaxRF_Digits;		// Max RF frequency significant digits
		public int IF_Digits;			// IF frequency significant digits

		/// <summary>
		/// Set by PlotModule to 0.7 of the plot width on every draw.
		/// </summary>
		private int DisplayHeight = 0;

		/// <summary>
		/// Built by prepareTimeAnalysis with one entry per element, in ElemList order, and walked
		/// by processSignal.
		/// </summary>
		private List<FilterResponseData> responseBlocks;

		/// <summary>
		/// A converter returns its own minimum RF; any other module forwards the question to the
		/// next module, and the last non-converter returns null. The setter casts, so it needs a
		/// non-null value.
		/// </summary>
		public double? RF_Min
		{
		get
		{
			if (Converter)
				return MinRF_Freq;
			else if (next() != null)
				return next().RF_Min;
			else
				return null;
		}
		set
		{
			MinRF_Freq = (double)value;
		}
		}
		/// <summary>
		/// Same forwarding as RF_Min, except a SingleFreq converter returns null because it has no
		/// RF range.
		/// </summary>
		public double? RF_Max
		{
		get
		{
			if (Converter)
			{
				if (ConvType != ModConvType.SingleFreq)
					return MaxRF_Freq;
				else
					return null;
			}
			else if (next() != null)
				return next().RF_Max;
			else
				return null;
		}
		set
		{
			MaxRF_Freq = (double)value;
		}
		}
		/// <summary>
		/// Walks backward through prev() until a converter supplies its IF. The setter ignores
		/// null, so IF_Frequency keeps its previous value.
		/// </summary>
		public double? IF_Freq
		{
		get
		{
			if (Converter)
				return IF_Frequency;
			else if (prev() != null)
				return prev().IF_Freq;
			else
				return null;
		}
		set
		{
			if (value != null)
				IF_Frequency = (double)value;
		}
		}
		public double RF_Span
		{
		get
		{
			// A single-frequency converter only needs the IF span at its input.
			if (Converter && ConvType == ModConvType.SingleFreq)
				return (double)IF_Span;
			else if (Converter && ConvType == ModConvType.Fixed_IF)
				return (double)RF_Max - (double)RF_Min + (double)IF_Span;
			else if (!Converter)
			{
				// A non-converter passes the next module's span through; at the chain end it uses
				// the narrower of the demodulator predetection bandwidth and its own element
				// bandwidth at the IF.
				if (next() != null)
					return next().RF_Span;
				else
					return (MainForm.TheDemodulator.PredectBW < BW((double)IF_Freq) ? MainForm.TheDemodulator.PredectBW : BW((double)IF_Freq));
			}
			else if (Converter && ConvType == ModConvType.Fixed_LO)
			{
				// For a Fixed_LO converter at the chain end, a finite predetection bandwidth is
				// used directly, otherwise the narrowest post-mixer element bandwidth.
				if (next() != null)
					return next().RF_Span;
				else if (MainForm.TheDemodulator.PredectBW != double.PositiveInfinity)
					return MainForm.TheDemodulator.PredectBW;
				else
					return IFBW();
			}
			else
				return 0;
		}
		}
		public double? IF_Span
		{
		get
		{
			// The starting span is the demodulator predetection bandwidth at the chain end or the
			// next module's RF span after a converter; a non-converter that is not last has no IF
			// span and returns null.
			double ret = 0;

			if (next() == null)
				ret = MainForm.TheDemodulator.PredectBW;
			else if (!Converter)
				return null;
			else if (Converter && ConvType == ModConvType.Fixed_LO)
				ret = next().RF_Span;
			else if (Converter && ConvType == ModConvType.Fixed_IF)
				ret = next().RF_Span;
			else if (Converter && ConvType == ModConvType.SingleFreq)
				ret = next().RF_Span;

			// The span is then narrowed. A converter uses its post-mixer bandwidth, and other
			// modules use their element bandwidth at the IF. Example: a 200 kHz predetection
			// bandwidth behind a 15 kHz IF filter yields 15 kHz.
			if (Converter)
			{
				if (IFBW() < ret)
					ret = IFBW();
			}
			else
			{
				if (BW((double)IF_Freq) < ret)
					ret = BW((double)IF_Freq);
			}

			return ret;
		}
		}

		public ModuleClass() : base()
		{
			Name = "Module";
			Description = "Module Description";
			Gain = 10.0;
			NF = 5.0;
			IP2 = null;
			IP3 = null;
			Comp1dB = null;
			RevIsol = null;

			Converter = false;
			MinRF_Freq = 100e6;
			MaxRF_Freq = 120e6;
			// Goes through the setter, which stores the value in IF_Frequency.
			IF_Freq = 10e6;

			LO_Level = 7.0;
			RF_Isol = null;
			IF_Isol = null;
			Step_Size = null;
			Zin = 50;
			Zload = 50;

			ModuleDef = ModDefinition.Parameters;
			FreqType = ModFreqType.Fixed;
			ConvType = ModConvType.Fixed_IF;
			LOSide = ModInjSide.High;
			MinRF_Digits = 3;
			MaxRF_Digits = 3;
			IF_Digits = 3;
		}

		public void Edit()
		{
			// open component edit form
			ModuleForm TheForm = new ModuleForm(this);
			// Modal; MainForm.Modified is raised only when SaveData reports that something was
			// saved, and the form is disposed afterwards either way.
			TheForm.ShowDialog();
			if (TheForm.SaveData())
				MainForm.Modified = true;
			TheForm.Dispose();
		}

		public override string ToString()
		{
			return Name;
		}
		/// <summary>
		/// Returns true on the first entry that compares equal to TheElement with ==.
		/// </summary>
		public bool FindElement(ElemClass TheElement)
		{
			// see if TheElement is in the list
			foreach (ElemClass TheElem in ElemList)
			{
				if (TheElem == TheElement)
					return true;
			}
			return false;
		}
		public void Write(BinaryWriter TheFile)
		{
			// GetType returns the runtime type, so the tag is the full name of the actual class;
			// Read compares against the same name. Every following field must stay in the order
			// Read expects.
			TheFile.Write(base.GetType().ToString());

			TheFile.Write(Name);
			TheFile.Write(Description);

			TheFile.Write(Gain);
			TheFile.Write(NF);
			TheFile.Write(Zin);
			TheFile.Write(Zload);

			// Each optional value is written as a presence flag followed by the double only when
			// present.
			if (IP2 == null)
				TheFile.Write(false);
			else
			{
				TheFile.Write(true);
				TheFile.Write((double)IP2);
			}

			if (IP3 == null)
				TheFile.Write(false);
			else
			{
				TheFile.Write(true);
				TheFile.Write((double)IP3);
			}

			if (Comp1dB == null)
				TheFile.Write(false);
			else
			{
				TheFile.Write(true);
				TheFile.Write((double)Comp1dB);
			}

			if (RevIsol == null)
				TheFile.Write(false);
			else
			{
				TheFile.Write(true);
				TheFile.Write((double)RevIsol);
			}

			TheFile.Write(Converter);
			TheFile.Write(MinRF_Freq);
			TheFile.Write(MaxRF_Freq);

			// Writes the property rather than the field, so a non-converter stores the IF of the
			// nearest converter before it, or just the false flag when there is none.
			if (IF_Freq == null)
				TheFile.Write(false);
			else
			{
				TheFile.Write(true);
				TheFile.Write((double)IF_Freq);
			}

			TheFile.Write(LO_Level);

			if (RF_Isol == null)
				TheFile.Write(false);
			else
			{
				TheFile.Write(true);
				TheFile.Write((double)RF_Isol);
			}

			if (IF_Isol == null)
				TheFile.Write(false);
			else
			{
				TheFile.Write(true);
				TheFile.Write((double)IF_Isol);
			}

			if (Step_Size == null)
				TheFile.Write(false);
			else
			{
				TheFile.Write(true);
				TheFile.Write((double)Step_Size);
			}

			// Enums are stored as their integer values, so reordering enum members changes the
			// meaning of saved files.
			TheFile.Write((int)ModuleDef);
			TheFile.Write((int)FreqType);
			TheFile.Write((int)ConvType);
			TheFile.Write((int)LOSide);

			// A count followed by one global element index per entry; Read resolves them through
			// MainForm.TheElemList.
			TheFile.Write(ElemList.Count);
			foreach (ElemClass TheElem in ElemList)
				TheFile.Write(MainForm.TheElemList.GetIndex(TheElem));

			TheFile.Write(MinRF_Digits);
			TheFile.Write(MaxRF_Digits);
			TheFile.Write(IF_Digits);
		}
		/// <summary>
		/// Returns false as soon as the type tag differs, after the tag string has already been
		/// consumed. Otherwise it reads the fields in the order Write produced, with version checks
		/// for older layouts, and returns true.
		/// </summary>
		public bool Read(int FileVersion, BinaryReader TheFile)
		{
			int len;
			bool DataFlag;
			double TempAtt, TempReflB;
			string ClassType = TheFile.ReadString();

			if (ClassType != base.GetType().ToString())
				return false;

			Name = TheFile.ReadString();
			Description = TheFile.ReadString();

			Gain = TheFile.ReadDouble();
			NF = TheFile.ReadDouble();
			// Impedances exist only in files newer than version 6.
			if (FileVersion > 6)
			{
				Zin = TheFile.ReadDouble();
				Zload = TheFile.ReadDouble();
			}

			DataFlag = TheFile.ReadBoolean();
			if (DataFlag)
				IP2 = TheFile.ReadDouble();
			else
				IP2 = null;

			DataFlag = TheFile.ReadBoolean();
			if (DataFlag)
				IP3 = TheFile.ReadDouble();
			else
				IP3 = null;

			DataFlag = TheFile.ReadBoolean();
			if (DataFlag)
				Comp1dB = TheFile.ReadDouble();
			else
				Comp1dB = null;

			DataFlag = TheFile.ReadBoolean();
			if (DataFlag)
				RevIsol = TheFile.ReadDouble();
			else
				RevIsol = null;

			// Files older than version 4 carry an extra flagged value that is read into TempAtt
			// and dropped, only to keep the stream aligned.
			if (FileVersion < 4)
			{
				// older version mixer/filters
				DataFlag = TheFile.ReadBoolean();
				if (DataFlag)
					TempAtt = TheFile.ReadDouble();
			}

			Converter = TheFile.ReadBoolean();
			MinRF_Freq = TheFile.ReadDouble();
			MaxRF_Freq = TheFile.ReadDouble();
			// Before version 5 the IF was a plain double with no presence flag.
			if (FileVersion > 4)
			{
				DataFlag = TheFile.ReadBoolean();
				if (DataFlag)
					IF_Freq = TheFile.ReadDouble();
				else
					IF_Freq = null;
			}
			else
				IF_Freq = TheFile.ReadDouble();

			// Files older than version 3 hold one more double that is read and dropped for
			// alignment.
			if (FileVersion < 3)
				TempReflB = TheFile.ReadDouble();

			LO_Level = TheFile.ReadDouble();

			DataFlag = TheFile.ReadBoolean();
			if (DataFlag)
				RF_Isol = TheFile.ReadDouble();
			else
				RF_Isol = null;

			DataFlag = TheFile.ReadBoolean();
			if (DataFlag)
				IF_Isol = TheFile.ReadDouble();
			else
				IF_Isol = null;

			DataFlag = TheFile.ReadBoolean();
			if (DataFlag)
				Step_Size = TheFile.ReadDouble();
			else
				Step_Size = null;

			ModuleDef = (ModDefinition)TheFile.ReadInt32();
			FreqType = (ModFreqType)TheFile.ReadInt32();
			ConvType = (ModConvType)TheFile.ReadInt32();
			LOSide = (ModInjSide)TheFile.ReadInt32();

			// Elements are appended to ElemList; the list is not cleared first.
			len = TheFile.ReadInt32();
			for (int i = 0; i < len; i++)
			{
				int ElemIndex = TheFile.ReadInt32();
				ElemClass TheElem = MainForm.TheElemList.GetElement(ElemIndex);
				ElemList.Add(TheElem);
			}
			
			MinRF_Digits = TheFile.ReadInt32();
			MaxRF_Digits = TheFile.ReadInt32();
			IF_Digits = TheFile.ReadInt32();

			return true;
		}
		/// <summary>
		/// Each module's blocks are prepended to TheList, so calling this from the last module to
		/// the first leaves the list in signal order. Image_List holds one entry per frequency that
		/// reaches the output, with its accumulated gain in dB (null when unknown). Entry 0 is the
		/// wanted signal.
		/// </summary>
		public void InsertBlocks(List<BlockData> TheList, ref List<ImageData> Image_List)
		{
			double NF_weight = 1;
			// The last module seeds the image list with the output frequency at 0 dB.
			if (next() == null)
				Image_List.Add(new ImageData(fout, 0));

			if (ModuleDef == ModDefinition.Elements)
			{
				// Insert each element attenuation/block into BlockList
				ElemClass TheElem;
				BlockData TheData;

				// Elements are visited from output to input, matching the prepend into TheList and
				// the backward growth of the image list.
				for (int i = ElemList.Count; i > 0; i--)
				{
					TheElem = ElemList[i-1];

					// set the tuning frequency of a preselector filter
					if (TheElem.GetType() == typeof(PresClass))
					{
						((PresClass)TheElem).fo = fin;
					}

					// Each image picks up the element's CW gain at that image's frequency; once
					// either value is null the image gain stays null.
					foreach (ImageData TheImage in Image_List)
					{
						double? TempGain = TheElem.CW_Gain(TheImage.Frequency);
						if (TempGain != null && TheImage.Gain != null)
							TheImage.Gain += (double)TempGain;
						else
							TheImage.Gain = null;
					}

					// A mixer maps each existing IF entry to two RF frequencies, flo + f and |flo
					// - f|. Only the entries present before the loop are expanded.
					if (TheElem.GetType() == typeof(MixerClass))
					{
						int last_count = Image_List.Count;

						for (int i1 = 0; i1 < last_count; i1++)
						{
							ImageData new_image = Image_List[i1];
							double? temp_gain = new_image.Gain;
							// The new image is reduced by the mixer's image rejection; if that
							// difference is null the unreduced gain is kept.
							temp_gain = (temp_gain - ((MixerClass)TheElem).ImageRej) ?? temp_gain;

							// add the image rejection of the mixer
							if (fout < fin && flo < fin)
							{
								// generate the higher image above the IF too
								Image_List.Add(new ImageData(flo - new_image.Frequency, temp_gain));
								// move the lower image up based on actual LO and IF
								Image_List[i1].Frequency = flo + new_image.Frequency;
							}
							else
							{
								// generate the lower image below the IF too
								Image_List.Add(new ImageData(flo + new_image.Frequency, temp_gain));
								// move the higher image down based on actual LO and IF
								Image_List[i1].Frequency = Math.Abs(flo - new_image.Frequency);
							}
						}
					}

					// accumulate NF_weight
					NF_weight = 0;
					foreach (ImageData TheImage in Image_List)
					{
						if (TheImage.Gain != null)
							NF_weight += MyMathClass.Ratio((double)TheImage.Gain);
					}
					if (Image_List[0].Gain != null)
						NF_weight /= MyMathClass.Ratio((double)Image_List[0].Gain);

					TheData = TheElem.GenerateBlock();
					TheData.NF_weight = NF_weight;

					TheList.Insert(0, TheData);
				}
			}
			else
			{
				// Insert module block into BlockList
				BlockData TheData = new BlockData();
				TheData.Zin = Zin;
				TheData.Zload = Zload;
				TheData.TheBlock = this;

				if (Converter)
				{
					// generate the image terms
					int last_count = Image_List.Count;

					for (int i = 0; i < last_count; i++)
					{
						ImageData new_image = Image_List[i];
						// The local entry's gain is set to null before the adds, so each image
						// added here has unknown gain.
						new_image.Gain = null;

						if (fout < fin && flo < fin)
						{
							// generate the higher image above the IF too
							Image_List.Add(new ImageData(flo - new_image.Frequency, new_image.Gain));
							// move the lower image up based on actual LO and IF
							Image_List[i].Frequency = flo + new_image.Frequency;
						}
						else
						{
							// generate the lower image below the IF too
							Image_List.Add(new ImageData(flo + new_image.Frequency, new_image.Gain));
							// move the higher image down based on actual LO and IF
							Image_List[i].Frequency = Math.Abs(flo - new_image.Frequency);
						}
					}
				}

				TheData.name = Name;
				TheData.description = Description;
				// dB settings become linear ratios for the cascade.
				TheData.gain_ratio = MyMathClass.Ratio(Gain);
				TheData.NF_ratio = MyMathClass.Ratio(NF);

				if (RevIsol == null)
					TheData.isol_ratio = null;
				else
					TheData.isol_ratio = MyMathClass.Ratio((double)RevIsol);

				// Null stays null and positive infinity is stored as infinity directly instead of
				// going through Ratio.
				if (IP2 == null)
					TheData.IP2_ratio = null;
				else if (double.IsPositiveInfinity((double)IP2))
					TheData.IP2_ratio = double.PositiveInfinity;
				else
					TheData.IP2_ratio = MyMathClass.Ratio((double)IP2);

				if (IP3 == null)
					TheData.IP3_ratio = null;
				else if (double.IsPositiveInfinity((double)IP3))
					TheData.IP3_ratio = double.PositiveInfinity;
				else
					TheData.IP3_ratio = MyMathClass.Ratio((double)IP3);

				if (Comp1dB == null)
					TheData.comp_ratio = null;
				else if (double.IsPositiveInfinity((double)Comp1dB))
					TheData.comp_ratio = double.PositiveInfinity;
				else
					TheData.comp_ratio = MyMathClass.Ratio((double)Comp1dB);

				TheData.NF_weight = NF_weight;
				TheList.Insert(0, TheData);

			}
		}

		/// <summary>
		/// True when this module or any later one is a Fixed_IF converter.
		/// </summary>
		public bool Tunes()
		{
			if (next() != null)
				if (next().Tunes())
					return true;
			if (Converter && ConvType == ModConvType.Fixed_IF)
				return true;
			return false;
		}
		/// <summary>
		/// Retunes every preselector in the list to freq; other elements are left alone.
		/// </summary>
		public void Tune(double freq)
		{
			foreach (ElemClass TheElem in ElemList)
			{
				if (TheElem.GetType() == typeof(PresClass))
				{
					((PresClass)TheElem).fo = freq;
				}
			}

		}
		public override double? Pout(double Pin)
		{
			// In parameter mode the output is input plus gain plus the compression term, all in
			// dB.
			if (ModuleDef == ModDefinition.Parameters)
			{
				double Pout = Pin + Gain;
				double? Comp = Compression(Pin);

				if (Comp == null)
					return null;
				else
					return (Pout + (double)Comp);
			}
			else
			{
				// In element mode the power is passed through each element in turn, stopping at
				// the first null result.
				double? Pout = Pin;
				foreach (ElemClass TheElem in ElemList)
				{
					Pout = TheElem.Pout((double)Pout);
					if (Pout == null)
						break;
				}
				return (Pout);
			}
		}
		public override double? Compression(double Pin)
		{
			// The local Gain hides the field, so the module's gain setting plays no part here.
			// With no compression point the factor is 1, and the factor is squared before being
			// converted with dB.
			double Gain;
			double Pout = MyMathClass.Ratio(Pin);

			if (Comp1dB == null)
				Gain = 1.0;
			else
				Gain = MyMathClass.Compress(Pout, MyMathClass.Ratio((double)Comp1dB));

			return MyMathClass.dB(Math.Pow(Gain, 2));
		}
		/// <summary>
		/// Both neighbours come from the module list form and are null at the chain ends.
		/// </summary>
		public ModuleClass next()
		{
			return MainForm.TheModuleListForm.GetNext(this);
		}
		public ModuleClass prev()
		{
			return MainForm.TheModuleListForm.GetPrev(this);
		}
		public ModFreqType GetFreqType()
		{
			return FreqType;
		}
		public FreqPlan GetPlan()
		{
			FreqPlan TempPlan = new FreqPlan();

			// A non-converter that is not last reports the next module's RF range with no IF. At
			// the chain end it uses the IF inherited from earlier converters as its RF and IF,
			// with LO 0.
			if (!Converter)
			{
				if (next() != null)
				{
					// use the next element inline
					FreqPlan NextPlan = next().GetPlan();
					TempPlan.MinRF_Freq = NextPlan.MinRF_Freq;
					TempPlan.MaxRF_Freq = NextPlan.MaxRF_Freq;
					TempPlan.IF_Freq = null;
					TempPlan.IF_BW = null;
					return TempPlan;
				}
				else
				{
					// use the demodulator IF bandwdith
					TempPlan.MinRF_Freq = TempPlan.MaxRF_Freq = TempPlan.IF_Freq = IF_Freq;
					TempPlan.LO_Freq = 0;
					TempPlan.IF_BW = MainForm.TheDemodulator.PredectBW;

					if (TempPlan.IF_Freq != null)
					{
						// The IF bandwidth becomes the narrower of the predetection bandwidth and
						// the element bandwidth at the IF.
						if (BW((double)TempPlan.IF_Freq) < TempPlan.IF_BW.GetValueOrDefault() && TempPlan.IF_BW != null)
							TempPlan.IF_BW = BW((double)TempPlan.IF_Freq);
					}

					return TempPlan;
				}
			}

			TempPlan.MinRF_Freq = MinRF_Freq;
			TempPlan.MaxRF_Freq = MaxRF_Freq;
			// For a converter IF_Freq returns its own field and IF_Span always yields a value, so
			// these casts have data.
			TempPlan.IF_Freq = (double)IF_Freq;
			TempPlan.IF_BW = (double)IF_Span;
			TempPlan.LO_Freq = flo;
			TempPlan.LO_Level = LO_Level;

			if (Step_Size == null)
				TempPlan.LO_Step = 0;
			else
			{
				// The step is negated only when fout > fin with low-side injection; every other
				// case keeps it positive.
				if (fout > fin)
				{
					if (LOSide == ModInjSide.Low)
						TempPlan.LO_Step = -(double)Step_Size;
					else
						TempPlan.LO_Step = (double)Step_Size;
				}
				else
					TempPlan.LO_Step = (double)Step_Size;
			}

			TempPlan.f_tune = fin;
			TempPlan.ConvType = ConvType;

			// Without a step, a high-side LO is RF + IF and a low-side LO is |RF - IF|. Example:
			// RF 100 to 120 MHz with a 10.7 MHz IF on the high side gives LO 110.7 to 130.7 MHz.
			if (ConvType == ModConvType.Fixed_IF)
			{
				// get min and max LO freq based on min and max RF freq
				// these are floating point numbers, and roundoff error
				// will cause some frequencies to be off by fractions of a Hz
				if (Step_Size == null)
				{
					if (LOSide == ModInjSide.High)
					{
						TempPlan.LO_Max = MaxRF_Freq + (double)IF_Freq;
						TempPlan.LO_Min = MinRF_Freq + (double)IF_Freq;
					}
					else
					{
						TempPlan.LO_Max = Math.Abs(MaxRF_Freq - (double)IF_Freq);
						TempPlan.LO_Min = Math.Abs(MinRF_Freq - (double)IF_Freq);
					}
				}
				else
				{
					// set max LO based on min LO and step size

					// round off by numSteps to be contained by MinRF and MaxRF
					double numSteps = Math.Floor((MaxRF_Freq - MinRF_Freq) / (double)Step_Size);

					// add extra half increment to tune before other components
					double tune_inc;
					// A half-step offset is added when a later module also tunes.
					if (next() != null && next().Tunes())	
						tune_inc = (double)Step_Size / 2.0;
					else
						tune_inc = 0;

					if (LOSide == ModInjSide.High)
					{
						TempPlan.LO_Min = MinRF_Freq + (double)IF_Freq + tune_inc;
						TempPlan.LO_Max = TempPlan.LO_Min + numSteps * (double)Step_Size;
					}
					else
					{
						TempPlan.LO_Min = Math.Abs(MinRF_Freq - (double)IF_Freq + tune_inc);
						// The low-side maximum uses TempPlan.LO_Step, which carries the sign
						// chosen above.
						TempPlan.LO_Max = TempPlan.LO_Min + numSteps * TempPlan.LO_Step;
					}
				}
			}
			else if (ConvType == ModConvType.Fixed_LO)
			{
				// get min and max IF freq based on min and max RF freq
				if (LOSide == ModInjSide.High)
				{
					// A fixed LO sits at the RF band centre plus or minus the IF, stored in LO_Max
					// with LO_Min 0. Example: RF 100 to 120 MHz with a 10 MHz IF on the high side
					// gives 120 MHz.
					TempPlan.LO_Max = (MaxRF_Freq + MinRF_Freq) / 2 + (double)IF_Freq;
					TempPlan.LO_Min = 0;
				}
				else
				{
					TempPlan.LO_Max = Math.Abs((MaxRF_Freq + MinRF_Freq) / 2 - (double)IF_Freq);
					TempPlan.LO_Min = 0;
				}
			}
			else   // (IFConvType.SingleFreq)
			{
				// get the LO based on the RF freq
				if (LOSide == ModInjSide.High)
				{
					// A single-frequency converter has one LO, derived from the minimum RF and
					// kept in LO_Min.
					TempPlan.LO_Min = MinRF_Freq + (double)IF_Freq;
				}
				else
				{
					TempPlan.LO_Min = Math.Abs(MinRF_Freq - (double)IF_Freq);
				}
			}

			return TempPlan;
		}
		/// <summary>
		/// Checks ElemList whatever ModuleDef is, so a module with no elements returns false.
		/// </summary>
		public override bool AGCable()
		{
			foreach (ElemClass TheElem in ElemList)
			{
				if (TheElem.AGCable())
					return true;
			}
			return false;
		}
		/// <summary>
		/// Layout scales with the rectangle width, and the height is fixed at 0.7 of it. The width
		/// left after the border picks the size class: below 220 px gives PostageStamp and below
		/// 400 px gives Small. Smaller classes omit labels and parameter rows.
		/// </summary>
		public void PlotModule(Rectangle TheRect, Graphics g)
		{
			ModuleClass TheModule = this;
			string str = "";
			plotsize plot_size = plotsize.Full;
			int border, rleft, rtop, width, height;
			Font PlotFont;
			int ptFontHeight;
			Pen graphPen;
			float penWidth;

			int x1, x2, x3, x4, x5;
			int y1, y2, y3, y4;

			FreqPlan TheFreqPlan = GetPlan();
			double? TheMinRF_Freq = TheFreqPlan.MinRF_Freq;
			double? TheMaxRF_Freq = TheFreqPlan.MaxRF_Freq;
			double TheLO_Min = TheFreqPlan.LO_Min;
			double TheLO_Max = TheFreqPlan.LO_Max;
			double TheLO_Step = TheFreqPlan.LO_Step;
			double? TheIF_Peak = TheFreqPlan.IF_Freq;
			double? TheIF_BW = TheFreqPlan.IF_BW;

			width = TheRect.Right - TheRect.Left;
			DisplayHeight = (int)(0.7 * width);
			height = DisplayHeight;

			// adjust for border padding
			border = (int)(0.015 * width);
			height -= 2 * border;
			width -= 2 * border;

			// Example: a 300 px rectangle loses a 4 px border on each side, leaving 292 px, which
			// is Small.
			if (width < 220)
				plot_size = plotsize.PostageStamp;
			else if (width < 400)
				plot_size = plotsize.Small;
			else
				plot_size = plotsize.Full;

			// calculate position based on size
			rleft = TheRect.Left + border;
			x1 = rleft + (int)(0.015 * width);
			x2 = rleft + (int)(0.225 * width);
			x3 = rleft + (int)(0.580 * width);
			x4 = rleft + (int)(0.780 * width);
			x5 = rleft + (int)(0.600 * width);
			// Outside full size no labels are drawn, so the value columns move onto the label
			// columns.
			if (plot_size != plotsize.Full)
			{
				x2 = x1;
				x4 = x3;
			}

			rtop = TheRect.Top + border;
			y1 = (int)(0.010 * height) + rtop;
			y2 = (int)(0.400 * height) + rtop;
			y3 = (int)(0.650 * height) + rtop;
			y4 = (int)(0.775 * height) + rtop;

			// adjust text size for screen resolution and plotting aread
			if (plot_size == plotsize.PostageStamp)
				ptFontHeight = height / 20;
			else if (plot_size == plotsize.Small)
				ptFontHeight = height / 25;
			else
				ptFontHeight = height / 35;

			// Font height is a fraction of the plot height: 1/20, 1/25 or 1/35 as the plot grows.
			PlotFont = new Font("Microsoft Sans Serif", ptFontHeight);
			if (width > 600)
				penWidth = 3;
			else if (width > 300)
				penWidth = 2;
			else
				penWidth = 1;

			graphPen = new Pen(Color.Black, penWidth);

			// Draw the box
			g.DrawRectangle(graphPen, TheRect.Left + border, TheRect.Top + border, width, height);

			// block name
			g.DrawString(TheModule.Name, PlotFont, Brushes.Black, new Point(x1, y1));
			g.DrawString(TheModule.Description, PlotFont, Brushes.Black, new Point(x1, y1 + (int)(1.5 * ptFontHeight)));

			if (plot_size != plotsize.PostageStamp)
			{
				// display tunable and converter
				if (TheModule.GetFreqType() == ModFreqType.Variable)
					g.DrawString("Tuned Input", PlotFont, Brushes.Black, new Point(x1, y1 + 4 * ptFontHeight));

				// display frequency type converter and image rejection
				if (TheModule.Converter)
					g.DrawString("Converter", PlotFont, Brushes.Black, new Point(x1, y1 + 5 * ptFontHeight + ptFontHeight / 2));
			}

			string Freq;
			// min and max RF frequencies
			if (plot_size == plotsize.Full)
			{
				g.DrawString("RF Frequency:", PlotFont, Brushes.Black, new Point(x1, y2));
				if (TheIF_Peak != null)
					g.DrawString("IF Frequency:", PlotFont, Brushes.Black, new Point(x3, y2));
				if (TheIF_BW != null)
				{
					g.DrawString("IF Span:", PlotFont, Brushes.Black, new Point(x3, y2 + ptFontHeight + ptFontHeight / 2));
					Freq = FPConv.Eng(TheIF_BW, 3) + "Hz";
					g.DrawString(Freq, PlotFont, Brushes.Black, new Point(x4, y2 + ptFontHeight + ptFontHeight / 2));
				}
			}

			Freq = FPConv.Eng(TheMinRF_Freq, 6) + "Hz";
			g.DrawString(Freq, PlotFont, Brushes.Black, new Point(x2, y2));
			if (TheModule.ConvType != ModConvType.SingleFreq && TheMaxRF_Freq != TheMinRF_Freq)
			{
				Freq = FPConv.Eng(TheMaxRF_Freq, 6) + "Hz";
				g.DrawString(Freq, PlotFont, Brushes.Black, new Point(x2, y2 + ptFontHeight + ptFontHeight / 2));
			}

			if (TheModule.Converter)
			{
				Freq = FPConv.Eng(TheIF_Peak, 3) + "Hz";
				g.DrawString(Freq, PlotFont, Brushes.Black, new Point(x4, y2));

				// draw mixer representation
				int radius, LOr;
				int Mixer_x1;
				int LO_y1;
				if (plot_size != plotsize.Full)
				{
					LO_y1 = rtop + height / 2;
					LOr = rtop + 8 * height / 10;
				}
				else
				{
					LO_y1 = rtop + height / 3;
					LOr = rtop + 7 * height / 10;
				}

				// The mixer is a circle with an X, drawn above an LO circle containing two half
				// arcs, joined by a vertical line.
				Mixer_x1 = rleft + (int)(width * 0.500);
				radius = width / 16;

				g.DrawEllipse(graphPen, new Rectangle(Mixer_x1 - radius, LO_y1 - radius, 2 * radius, 2 * radius));

				// radius times the square root of 0.5 puts the ends of the cross on the circle at
				// 45 degrees.
				int radius45 = (int)(Math.Sqrt(0.5) * radius);
				g.DrawLine(graphPen, Mixer_x1 - radius45, LO_y1 - radius45, Mixer_x1 + radius45, LO_y1 + radius45);
				g.DrawLine(graphPen, Mixer_x1 + radius45, LO_y1 - radius45, Mixer_x1 - radius45, LO_y1 + radius45);

				// draw LO
				Mixer_x1 = rleft + (int)(width * 0.50);
				g.DrawEllipse(graphPen, new Rectangle(Mixer_x1 - radius, LOr - radius, 2 * radius, 2 * radius));
				g.DrawArc(graphPen, Mixer_x1 - 2 * radius / 3, LOr - radius / 3, 2 * radius / 3, 2 * radius / 3, 180, 180);
				g.DrawArc(graphPen, Mixer_x1, LOr - radius / 3, 2 * radius / 3, 2 * radius / 3, 0, 180);

				g.DrawLine(graphPen, Mixer_x1, LO_y1 + radius, Mixer_x1, LOr - radius);

				if (TheFreqPlan.ConvType == ModConvType.Fixed_IF)
					str = "Fixed IF";
				else if (TheFreqPlan.ConvType == ModConvType.Fixed_LO)
					str = "Fixed LO";
				else if (TheFreqPlan.ConvType == ModConvType.SingleFreq)
					str = "Single Freq";
				g.DrawString(str, PlotFont, Brushes.Black, new Point(x3, y3));

				// LO section
				if (plot_size != plotsize.PostageStamp)
				{
					double LO = TheFreqPlan.LO_Freq;
					if (plot_size == plotsize.Full)
					{
						g.DrawString("LO:", PlotFont, Brushes.Black, new Point(x3, y4));
						str = FPConv.Eng(TheFreqPlan.LO_Level, 1) + "dBm";
						g.DrawString(str, PlotFont, Brushes.Black, new Point(x5, y4));
					}
					else
						y4 -= ptFontHeight;

					if (TheFreqPlan.ConvType == ModConvType.Fixed_IF)
					{
						str = FPConv.Eng(TheLO_Min, 6) + "Hz";
						g.DrawString(str, PlotFont, Brushes.Black, new Point(x5, y4 + ptFontHeight + ptFontHeight / 2));
						str = FPConv.Eng(TheLO_Max, 6) + "Hz";
						g.DrawString(str, PlotFont, Brushes.Black, new Point(x5, y4 + 3 * ptFontHeight));
						if (TheLO_Step != 0)
						{
							str = FPConv.Eng(TheLO_Step, 6) + "Hz Step";
							g.DrawString(str, PlotFont, Brushes.Black, new Point(x5, y4 + 4 * ptFontHeight + ptFontHeight / 2));
						}
					}
					else if (TheFreqPlan.ConvType == ModConvType.Fixed_LO)
					{
						str = FPConv.Eng(TheLO_Max, 3) + "Hz";
						g.DrawString(str, PlotFont, Brushes.Black, new Point(x5, y4 + ptFontHeight + ptFontHeight / 2));
					}
					else
					{
						str = FPConv.Eng(TheLO_Min, 3) + "Hz";
						g.DrawString(str, PlotFont, Brushes.Black, new Point(x5, y4 + ptFontHeight + ptFontHeight / 2));
					}
				}
			}

			double Gain = 0, NF = 0;
			double? IP2 = null;
			double? IP3 = null;
			double? Comp = null;

			if (plot_size == plotsize.Full)
			{
				// get the parameters
				if (TheModule.ModuleDef == ModDefinition.Parameters)
				{
					Gain = TheModule.Gain;
					NF = TheModule.NF;
					IP2 = TheModule.IP2;
					IP3 = TheModule.IP3;
					Comp = TheModule.Comp1dB;
				}
				else
				{
					// calculate the equivalent cascaded parameters
					List<ImageData> Image_List = new List<ImageData>();
					List<BlockData> new_BlockList = new List<BlockData>();
					ModuleClass m;
			
					ListBox TheListBox = MainForm.TheModuleListForm.GetListBox();

					// run the following modules to build up the image list
					for (int i = TheListBox.Items.Count; i > 0; i--)
					{
						m = (ModuleClass)TheListBox.Items[i-1];
						if (m == TheModule)
							break;
						m.InsertBlocks(new_BlockList, ref Image_List);
					}

					// Blocks from the later modules were needed only for the image list and are
					// discarded.
					new_BlockList.Clear();

					TheModule.InsertBlocks(new_BlockList, ref Image_List);
					BlockClass.Cascade(new_BlockList, BlockData.CascadeType.simple);

					// After Cascade the last block holds the totals for the module; the casts
					// below need its intercept and compression ratios to be non-null.
					int tempindex2 = new_BlockList.Count;
					Gain = MyMathClass.dB(new_BlockList[tempindex2 - 1].gain_ratio);
					NF = MyMathClass.dB(new_BlockList[tempindex2 - 1].NF_ratio);

					if (double.IsPositiveInfinity((double)new_BlockList[tempindex2 - 1].IP2_ratio))
						IP2 = (double)new_BlockList[tempindex2 - 1].IP2_ratio;
					else
						IP2 = MyMathClass.dB((double)new_BlockList[tempindex2 - 1].IP2_ratio);

					if (double.IsPositiveInfinity((double)new_BlockList[tempindex2 - 1].IP3_ratio))
						IP3 = (double)new_BlockList[tempindex2 - 1].IP3_ratio;
					else
						IP3 = MyMathClass.dB((double)new_BlockList[tempindex2 - 1].IP3_ratio);

					if (double.IsPositiveInfinity((double)new_BlockList[tempindex2 - 1].comp_ratio))
						Comp = (double)new_BlockList[tempindex2 - 1].comp_ratio;
					else
						Comp = MyMathClass.dB((double)new_BlockList[tempindex2 - 1].comp_ratio);
				}

				// gain
				str = "Gain:";
				g.DrawString(str, PlotFont, Brushes.Black, new Point(x1, y3));
				str = FPConv.Eng(Gain, -2) + "dB";
				g.DrawString(str, PlotFont, Brushes.Black, new Point(x2, y3));

				// noise figure
				str = "Noise Figure:";
				g.DrawString(str, PlotFont, Brushes.Black, new Point(x1, y3 + ptFontHeight + ptFontHeight / 2));
				str = FPConv.Eng(NF, -2) + "dB";
				g.DrawString(str, PlotFont, Brushes.Black, new Point(x2, y3 + ptFontHeight + ptFontHeight / 2));

				// IP2 input referred
				str = "IP2 (In):";
				g.DrawString(str, PlotFont, Brushes.Black, new Point(x1, y3 + 3 * ptFontHeight));
				// Null or infinite values are shown as INF.
				if (IP2 == null || double.IsPositiveInfinity((double)IP2))
					str = "        INF ";
				else
					str = FPConv.Eng(IP2, -2) + "dBm";
				g.DrawString(str, PlotFont, Brushes.Black, new Point(x2, y3 + 3 * ptFontHeight));

				// IP3 input referred
				str = "IP3 (In):";
				g.DrawString(str, PlotFont, Brushes.Black, new Point(x1, y3 + 4 * ptFontHeight + ptFontHeight / 2));
				if (IP3 == null || double.IsPositiveInfinity((double)IP3))
					str = "        INF ";
				else
					str = FPConv.Eng(IP3, -2) + "dBm";
				g.DrawString(str, PlotFont, Brushes.Black, new Point(x2, y3 + 4 * ptFontHeight + ptFontHeight / 2));

				// P1dB input referred
				str = "Comp (In):";
				g.DrawString(str, PlotFont, Brushes.Black, new Point(x1, y3 + 6 * ptFontHeight));
				if (Comp == null || double.IsPositiveInfinity((double)Comp))
					str = "        INF ";
				else
					str = FPConv.Eng(Comp, -2) + "dBm";
				g.DrawString(str, PlotFont, Brushes.Black, new Point(x2, y3 + 6 * ptFontHeight));
			}
			PlotFont.Dispose();
			graphPen.Dispose();
		}
		public override void PlotBlock(PaintEventArgs e, int x, int y, int size)
		{
			Graphics g = e.Graphics;
			// The square of side size is centred horizontally on x and starts one third of its
			// size above y.
			Rectangle TheRect = new Rectangle(x - size / 2, y - size / 3, size, size);

			PlotModule(TheRect, g);
		}
		public double CalcImageFreq(double ftune)
		{
			double ret;

			// Returns the image frequency for a tuned frequency; any other conversion type returns
			// 0.
			switch (ConvType)
			{
				case ModConvType.Fixed_LO:
					double IF;

					// Fixed LO downconversion mirrors ftune about flo. Example: flo 110 MHz, ftune
					// 120 MHz gives IF 10 MHz and image 100 MHz.
					if (fout < fin)
					{
						if (fin > flo)
						{
							IF = ftune - flo;
							return flo - IF;
						}
						else
						{
							IF = flo - ftune;
							return flo + IF;
						}
					}
					else
					{
						IF = flo + ftune;
						return flo + IF;
					}
				case ModConvType.Fixed_IF:
					// Fixed IF images lie two IFs away: ftune - 2 IF when fin is above flo, ftune
					// + 2 IF when it is below. Example: 120 MHz with a 10 MHz IF gives 100 MHz.
					// When fout is not below flo the result is 2 IF - ftune.
					if (fout < flo)
					{
						if (fin > flo)
						{
							ret = ftune - IF_Frequency;
							return ret - IF_Frequency;
						}
						else
						{
							ret = IF_Frequency + ftune;
							return ret + IF_Frequency;
						}
					}
					else
					{
						ret = IF_Frequency - ftune;
						return ret + IF_Frequency;
					}
			}
			return 0;
		}
		public double CalcLOFreq(double ftune)
		{
			// NaN input and frequencies above MaxRF_Freq yield NaN.
			if (double.IsNaN(ftune))
				return double.NaN;
			if (ftune > MaxRF_Freq)
				return double.NaN;
			// Sets the tuning state for every module in the list, not just this one, before flo is
			// read.
			MainForm.TheModuleListForm.SetModuleFrequencies(ftune);
			return flo;
		}
		/// <summary>
		/// Only elements after the first mixer count; each contributes its bandwidth at 0. The
		/// result is positive infinity in parameter mode or when no such element exists.
		/// </summary>
		public double IFBW()
		{
			bool started = false;
			double LowestBW = double.PositiveInfinity;

			if (ModuleDef == ModDefinition.Parameters)
				return LowestBW;

			foreach (ElemClass TheElem in ElemList)
			{
				double temp = double.PositiveInfinity;
				if (TheElem.GetType() == typeof(MixerClass))
					started = true;
				else if (started)
				{
					temp = TheElem.BandWidth(0);
					if (temp < LowestBW)
						LowestBW = TheElem.BandWidth(0);
				}
			}
			return LowestBW;
		}
		/// <summary>
		/// The narrowest bandwidth of any element at ftune, or positive infinity in parameter mode
		/// or with an empty list.
		/// </summary>
		public double BW(double ftune)
		{
			double LowestBW = double.PositiveInfinity;

			if (ModuleDef == ModDefinition.Parameters)
				return LowestBW;

			foreach (ElemClass TheElem in ElemList)
			{
				double temp = TheElem.BandWidth(ftune);
				if (temp < LowestBW)
					LowestBW = TheElem.BandWidth(ftune);
			}
			return LowestBW;
		}

		/// <summary>
		/// True when this module or any later one is a converter other than SingleFreq.
		/// </summary>
		public virtual bool tunable()
		{
			if (Converter && ConvType != ModConvType.SingleFreq)
				return true;
			else if (next() == null)
				return false;
			else
				return next().tunable();
		}

		// support of time-domain analysis
		public bool prepareTimeAnalysis()
		{
			// Returns true as soon as an element reports an error, leaving responseBlocks holding
			// only the elements prepared so far. Each entry pairs an element with its low-pass
			// filter, taken from BPFClass or PresClass by type name and null for other types.
			responseBlocks = new List<FilterResponseData>();

			// iterate through elements & filters
			foreach (ElemClass elem in ElemList)
			{
				// if error, abort
				if (elem.prepareTimeAnalysis()) return true;

				FilterResponseData TheData = new FilterResponseData();
				LPFilterClass TheFilter = null;

				TheData.theElement = elem;

				// get filter from PresClass and BPFClass
				if (elem.GetType().Name == "BPFClass")
					TheFilter = ((BPFClass)elem).filter;
				else if (elem.GetType().Name == "PresClass")
					TheFilter = ((PresClass)elem).filter;
				TheData.LP_filter = TheFilter;

				// add data to list
				responseBlocks.Add(TheData);
			}
			return false;
		}
		public Complex processSignal(double step, Complex signal)
		{
			// process each block
			Complex ret = signal;
			// The signal passes through the prepared elements in list order, each receiving the
			// previous output; responseBlocks must already be built by prepareTimeAnalysis.
			foreach (FilterResponseData p in responseBlocks)
				ret = p.theElement.processSignal(p, step, ret);
			return ret;
		}
		public void timeAnalysisCleanup()
		{
			// iterate through elements & filters
			foreach (ElemClass elem in ElemList)
			{
				// Each element clears its own time-analysis state; responseBlocks is left
				// unchanged.
				elem.timeAnalysisCleanup();
			}
		}
	}
}
