/*
 * Static helpers for the beam deflection checks. They give span-over-N deflection limits, the
 * midspan deflection of a simply supported span under uniform load and under a constant end
 * moment, the long-term multiplier λ, and the modular ratio for 200000 MPa steel.
 */
using System;
using System.Linq;

namespace FAB2015.sehim
{
    public static class CSehimUtils
    {
        public static double getTS500SehimLimit180(double Lhes)
        {
            return Lhes / 180.0;
        }
        public static double getTS500SehimLimit360(double Lhes)
        {
            return Lhes / 360.0;
        }
        public static double getTS500SehimLimit480(double Lhes)
        {
            return Lhes / 480.0;
        }
        public static double getTS500SehimLimit240(double Lhes)
        {
            return Lhes / 240.0;
        }
        /// <summary>
        /// Elastic midspan deflection of a simply supported span under uniform load,
        /// 5pL⁴/(384·Ec·I); the units follow whatever the caller passes.
        /// </summary>
        public static double getBTLoadSehim(double p, double Lhes, double Ec, double I)
        {
            double delta1 = 5 * p
                * System.Math.Pow(Lhes, 4) /
                  (384 * Ec * I);
            return delta1;
        }
        /// <summary>
        /// Midspan deflection from a constant moment Pe·e along the span, M·L²/(8·Ec·I).
        /// </summary>
        public static double getOGloadSehim(double Pe, double e, double p, double Lhes, double Ec, double I)
        {
            double delta1 = Pe * e * Lhes * Lhes /
                  (8 * Ec * I);
            return delta1;
        }

        /// <summary>
        /// Matching is by substring, so "60" must be tested before "6". Examples: "600" gives 2,
        /// "120" gives 1.4, "36" gives 1.2, and "3" gives 1.
        /// </summary>
        public static double getLambdaT(string sure)
        {
            if (sure.Contains("60"))
                return 2;
            if (sure.Contains("12"))
                return 1.4;
            if (sure.Contains("6"))
                return 1.2;
            return 1;
        }
        public static double getLambda(string sure, double pA)
        {
            double lamdaT = getLambdaT(sure);
            // λ = λT/(1+50ρ'). Example: λT = 2 and pA = 0.01 give 2/1.5 ≈ 1.33, and pA = 0 leaves
            // λT unchanged.
            double Lamda = (lamdaT / (1 + (50 * (pA))));
            return Lamda;
        }
        /// <summary>
        /// Duration key of long-term load on concrete, 60 months: λT = 2.
        /// </summary>
        public const string MATERIAL_CONCRETE = "60";
        /// <summary>
        /// The duration given as a number is read as its key, e.g. 3.0 as "3" (λT = 1).
        /// </summary>
        public static double getLambda(double sure, double pA)
        {
            return getLambda(sure.ToString(System.Globalization.CultureInfo.InvariantCulture), pA);
        }
        /// <summary>
        /// Modular ratio n = Es/Ec of the tension steel, Es = 200000 MPa.
        /// </summary>
        public static double getModularRatio(double Ec)
        {
            return 200000.0 / Ec;
        }

    }
}
