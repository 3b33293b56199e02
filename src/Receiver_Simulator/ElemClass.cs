/*
 * Defines the abstract base for receiver chain elements. It stores the input and load impedances,
 * the output mode and the list of supplies the element draws current from. Write and Read must
 * stay field-for-field in step: name, description, Zin, Zload, diff, supply count, then each
 * supply use. Read starts at the name, so the type string that Write puts first has to be consumed
 * before Read is called. Supplies are resolved through MainForm.ThePSList on load. Subclasses
 * override the gain and time-analysis hooks, whose defaults are neutral.
 */
namespace Receiver_Simulator {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Windows.Forms;
    using ComplexMath;

    public abstract class ElemClass : BlockClass {
        public double Zin { get; set; }
        public double Zload { get; set; }
        public bool diff { get; set; }

        /// <summary>
        /// Each entry pairs a supply with the current this element draws from it; lookups below
        /// match supplies by reference.
        /// </summary>
        public List<PSUse> PSList = new List<PSUse>();

        public class PSUse {
            public PSClass Supply;
            public double Current;
            
            public PSUse() {
            }

            public PSUse(PSClass Supply, double Current) { 
                this.Supply = Supply;
                this.Current = Current;
            }

            /// <summary>
            /// Tab-separated so a list box with custom tab offsets shows name, voltage and current
            /// as columns.
            /// </summary>
            override
            public string ToString() {
                return Supply.Name + "\t" + Conversions.FPConv.Eng(Supply.Voltage, 2) + "V\t" + Conversions.FPConv.Eng(Current, 2) + "A";
            }
        }

        
        /// <summary>
        /// New elements start at 50 for both impedances.
        /// </summary>
        public ElemClass() {
            Zin = 50;
            Zload = 50;
        }


        virtual public void Edit() { }

        /// <summary>
        /// Returns true on the first entry holding this exact supply object.
        /// </summary>
        public bool ContainsSupply(PSClass Supply) {
            foreach (PSUse Test in PSList) {
                if (Supply == Test.Supply) {
                    return true;
                }
            }
            return false;
        }


        /// <summary>
        /// Asks each module shown in the module list whether it contains this element, so it
        /// depends on that list form existing.
        /// </summary>
        public bool InUse() {
            ListBox ModuleList = MainForm.TheModuleListForm.GetListBox();
            foreach (ModuleClass Module in ModuleList.Items) {
                if (Module.FindElement(this)) {
                    return true;
                }
            }
            return false;
        }


        /// <summary>
        /// Supplies are stored by name and voltage rather than by position, so a load can match or
        /// recreate them even if the supply list differs.
        /// </summary>
        virtual public void Write(BinaryWriter TheFile) {
            TheFile.Write(GetType().ToString());
            TheFile.Write(Name);
            TheFile.Write(Description);
            TheFile.Write(Zin);
            TheFile.Write(Zload);
            TheFile.Write(diff);
            TheFile.Write(PSList.Count);
            foreach (PSUse TheUse in PSList) {
                TheFile.Write(TheUse.Supply.Name);
                TheFile.Write(TheUse.Supply.Voltage);
                TheFile.Write(TheUse.Current);
            }
        }


        /// <summary>
        /// FileVersion only changes how each supply reference is decoded; the remaining fields are
        /// read in the order Write emits them.
        /// </summary>
        virtual public void Read(int FileVersion, BinaryReader TheFile) {
            Name = TheFile.ReadString();
            Description = TheFile.ReadString();
            Zin = TheFile.ReadDouble();
            Zload = TheFile.ReadDouble();
            diff = TheFile.ReadBoolean();
            int SupplyCount = TheFile.ReadInt32();

            for (int i = 0; i < SupplyCount; i++) {
                PSUse NewUse = new PSUse();                                             // allocate new usage

                // Older files stored a position in the supply list instead of a name and voltage.
                if (FileVersion <= 7) {                                                 // File format V7 or earlier
                    int Index = TheFile.ReadInt32();                                    // power supply index
                    NewUse.Supply = MainForm.ThePSList.GetSupply(Index);                // correct supply object
                } else {                                                                // else in current format
                    string SupplyName = TheFile.ReadString();                           // read name
                    double Voltage = TheFile.ReadDouble();                              // read voltage
                    PSClass NewSupply = MainForm.ThePSList.GetSupply(SupplyName, Voltage);      // look for power supply
                    // An unknown name/voltage pair adds a supply to the shared list, so loading a
                    // file can grow it.
                    if (NewSupply == null) {                                            // if no supply with this name and voltage
                        NewSupply = MainForm.ThePSList.AddSupply(SupplyName, Voltage);  // add new one
                    }
                    NewUse.Supply = NewSupply;                                          // set power supply 
                }

                NewUse.Current = TheFile.ReadDouble();                                  // read current
                PSList.Add(NewUse);                                                     // add use to list
            }
        }

        

        /// <summary>
        /// Copies the shared fields and keeps a reference back to this element.
        /// </summary>
        public override BlockData GenerateBlock() {
            BlockData TheData = new BlockData();

            TheData.name = Name;
            TheData.description = Description;
            TheData.Zin = Zin;
            TheData.Zload = Zload;
            TheData.diff = diff;
            TheData.TheBlock = this;

            return TheData;
        }

        /// <summary>
        /// The default is 0.0, not null.
        /// </summary>
        virtual public double? CW_Gain(double freq) {
            return 0.0;
        }

        /// <summary>
        /// Returns the current for the first use of this exact supply, or null when the element
        /// does not draw from it.
        /// </summary>
        public double? Current(PSClass Supply) {
            foreach (PSUse Test in PSList) {
                if (Supply == Test.Supply) {
                    return Test.Current;
                }
            }
            return null;
        }


        /// <summary>
        /// By default an element opts out of time analysis, passes the signal through unchanged and
        /// has nothing to release.
        /// </summary>
        virtual public bool prepareTimeAnalysis() { return false;  }
        virtual public Complex processSignal(FilterResponseData filterData, double timeStep, Complex inputSignal) {
            return inputSignal;
        }
        virtual public void timeAnalysisCleanup() { }
    }
}
