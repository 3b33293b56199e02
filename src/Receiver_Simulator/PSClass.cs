using System.Windows.Forms;
using Conversions;

namespace Receiver_Simulator
{
    /// <summary>
    /// A power supply: name, voltage and the current it can deliver
    /// </summary>
    public class PSClass
    {
        public string Name { get; set; }
        public double Voltage { get; set; }
        public double? Current { get; set; }

        public PSClass(string Name, double Voltage, double? Current)
        {
            this.Name = Name;
            this.Voltage = Voltage;
            this.Current = Current;
        }

        public PSClass Clone()
        {
            return new PSClass(Name, Voltage, Current);
        }

        /// <summary>
        /// Edit the supply; currentOnly locks name and voltage
        /// </summary>
        /// <returns>true if something changed</returns>
        public bool Edit(bool currentOnly)
        {
            bool changed = false;
            PowerSupplyForm TheForm = new PowerSupplyForm(this);
            if (currentOnly) TheForm.CurrentOnly();
            if (TheForm.ShowDialog() != DialogResult.Cancel)
                changed = TheForm.SaveData();
            TheForm.Dispose();
            return changed;
        }

        public override string ToString()
        {
            return Name + "\t" + FPConv.Eng(Voltage, 2) + "V\t" + FPConv.Eng(Current, 2) + "A";
        }
    }
}
