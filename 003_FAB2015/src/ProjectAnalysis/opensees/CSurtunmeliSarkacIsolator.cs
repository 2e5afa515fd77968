using System;

namespace ProjectAnalysis.opensees
{
    /// <summary>
    /// A friction pendulum isolator as the nonlinear window defines it and the analysis puts
    /// under a column (a spring of horizontal stiffness ke and vertical stiffness Kz, N/m).
    /// </summary>
    [Serializable]
    public class CSurtunmeliSarkacIsolator
    {
        public string name;
        /// <summary>Initial (elastic) horizontal stiffness, N/m.</summary>
        public double kInit;
        /// <summary>Modulus of the isolator body, Pa.</summary>
        public double E;
        /// <summary>Friction coefficient of the sliding surface.</summary>
        public double mue;
        /// <summary>Effective radius of the sliding surface, m.</summary>
        public double Reff;
        /// <summary>Effective horizontal stiffness, N/m.</summary>
        public double ke;
        /// <summary>Vertical stiffness, N/m.</summary>
        public double Kz;
        /// <summary>Plan radius of the isolator drawn in the view, m.</summary>
        public double pyhsicalR;

        public CSurtunmeliSarkacIsolator(string name, double kInit, double E, double mue, double Reff, double ke, double Kz)
        {
            this.name = name;
            this.kInit = kInit;
            this.E = E;
            this.mue = mue;
            this.Reff = Reff;
            this.ke = ke;
            this.Kz = Kz;
        }
    }
}
