using System;
using MyMath;

namespace Receiver_Simulator
{
    /// <summary>
    /// Class that implements common attenuator functions
    /// </summary>
    class Attenuator
    {

    /// <summary>
    /// Calculate minimum attenuation between impedances Z1 and Z2
    /// </summary>
    /// <param name="Z1">Impedance 1</param>
    /// <param name="Z2">Impedance 2</param>
    /// <returns>Minimum attenuation (dB)</returns>
        public static double CalcMinLoss( double Z1, double Z2)
        {
            double Req;
            // With ratio r ≥ 1, Req = √r + √(r−1); 75 Ω to 50 Ω gives r = 1.5 and Req² ≈ 3.73,
            // while equal impedances give 1.
            if(Z1>Z2) Req=Math.Sqrt(Z1/Z2)+Math.Sqrt(Z1/Z2-1.0);
            else Req=Math.Sqrt(Z2/Z1)+Math.Sqrt(Z2/Z1-1.0);
            return MyMathClass.dB(Req*Req);
        }
    }
}
