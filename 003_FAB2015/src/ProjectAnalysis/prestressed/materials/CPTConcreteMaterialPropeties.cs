using System;

namespace ProjectAnalysis.prestressed.materials
{
    /// <summary>Concrete strength classes of TS EN 206 (cylinder/cube, MPa) the post-tension windows offer.</summary>
    public enum CPTConcreteStrengthClasses
    {
        C40_50,
        C50_60
    }

    /// <summary>
    /// Cement strength classes of TS EN 197-1; they set the coefficient s of the strength gain with
    /// age (TS EN 1992-1-1 3.1.2: 0.38 for class S, 0.25 for class N, 0.20 for class R).
    /// </summary>
    public enum CPTCementStrengthClasses
    {
        CEM325N,
        CEM325R,
        CEM425N
    }

    /// <summary>
    /// Properties of one concrete class at 28 days and at an age t (TS EN 1992-1-1 3.1.2, table 3.1):
    /// stresses in MPa, moduli in MPa, t in days.
    /// </summary>
    [Serializable]
    public class CPTConcreteStrengthClass
    {
        /// <summary>Class name, e.g. "C40/50".</summary>
        public string name;
        /// <summary>Characteristic cylinder strength fck and cube strength fck,cube (MPa).</summary>
        public double fck, fckCube;
        /// <summary>Mean strength fcm = fck + 8 and mean tensile strength fctm (MPa).</summary>
        public double fcm, fctm;
        /// <summary>Secant modulus Ecm = 22·(fcm/10)^0.3 GPa, held in MPa.</summary>
        public double Ecm;
        /// <summary>Age t (days) and the values at that age: βcc(t), fcm(t), fck(t), fctm(t), Ecm(t).</summary>
        public double t, betaCC, fcm_t, fck_t, fctm_t, Ecm_t;
    }

    /// <summary>Builds the concrete class records (TS EN 1992-1-1).</summary>
    public static class CPTConcreteMaterialPropeties
    {
        /// <summary>Coefficient s of βcc(t) for the cement class.</summary>
        public static double getCementCoefficient(CPTCementStrengthClasses cement)
        {
            switch (cement)
            {
                case CPTCementStrengthClasses.CEM325N:
                    return 0.38;
                case CPTCementStrengthClasses.CEM325R:
                case CPTCementStrengthClasses.CEM425N:
                    return 0.25;
                default:
                    return 0.20;
            }
        }

        /// <summary>
        /// The class's properties at 28 days and at age <paramref name="t"/> days: βcc(t) =
        /// exp(s·(1 − √(28/t))), fcm(t) = βcc·fcm, fck(t) = fcm(t) − 8 (t &lt; 28, else fck),
        /// fctm(t) = βcc^α·fctm (α = 1 before 28 days, 2/3 after), Ecm(t) = (fcm(t)/fcm)^0.3·Ecm.
        /// C40/50 with CEM 32.5 R at 7 days: βcc = 0.779, fcm(t) = 37.4, fck(t) = 29.4 MPa.
        /// </summary>
        public static CPTConcreteStrengthClass getConcreteClass(CPTConcreteStrengthClasses strengthClass, CPTCementStrengthClasses cement, double t)
        {
            CPTConcreteStrengthClass c = new CPTConcreteStrengthClass();
            switch (strengthClass)
            {
                case CPTConcreteStrengthClasses.C40_50:
                    c.name = "C40/50"; c.fck = 40; c.fckCube = 50;
                    break;
                default:
                    c.name = "C50/60"; c.fck = 50; c.fckCube = 60;
                    break;
            }
            c.fcm = c.fck + 8;
            // table 3.1: fctm = 0.30·fck^(2/3) up to C50/60
            c.fctm = 0.30 * Math.Pow(c.fck, 2.0 / 3.0);
            c.Ecm = 22000 * Math.Pow(c.fcm / 10, 0.3);
            c.t = t;
            double s = getCementCoefficient(cement);
            c.betaCC = t > 0 ? Math.Exp(s * (1 - Math.Sqrt(28 / t))) : 0;
            c.fcm_t = c.betaCC * c.fcm;
            c.fck_t = t < 28 ? c.fcm_t - 8 : c.fck;
            double alpha = t < 28 ? 1 : 2.0 / 3.0;
            c.fctm_t = Math.Pow(c.betaCC, alpha) * c.fctm;
            c.Ecm_t = Math.Pow(c.fcm_t / c.fcm, 0.3) * c.Ecm;
            return c;
        }
    }
}
