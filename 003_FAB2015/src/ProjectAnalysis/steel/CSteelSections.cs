/*
 * Serializable data holders for four steel section shapes (box, equal angle, I, UPN), filled field
 * by field through object initializers by the catalog loaders. Only CISteelSection presets a value
 * (E = 2e+11); every other numeric field stays 0 until assigned.
 */
using System;

namespace ProjectAnalysis.steel
{
    [Serializable]
    public class CBoxSteelSection
    {
        public string name;
        public double unitWeight;
        public double h;
        public double b;
        public double t;
        public double Fy;
        public double E;
        /// <summary>
        /// Wp is filled from the fifth column of the box tables; no catalog loader assigns Ix or
        /// Iy, so both stay 0 for loaded sections.
        /// </summary>
        public double Wp;
        public double Ix;
        public double Iy;

        public CBoxSteelSection()
        {
            // Default constructor
        }
    }

    [Serializable]
    public class CEqualLSteelSection
    {
        public string name;
        public double unitWeight;
        public double h;
        public double t;

        public CEqualLSteelSection()
        {
            // Default constructor
        }
    }

    [Serializable]
    public class CISteelSection
    {
        public string name;
        public double unitWeight;
        public double h;
        public double b;
        public double tw;
        public double tf;
        public double E;

        public CISteelSection()
        {
            // Default constructor
            E = 2e+11;
        }
    }

    [Serializable]
    public class CUPNSection
    {
        public string name;
        public double unitWeight;
        public double h;
        public double b;
        public double tf;
        public double tw;
        public double Fy;
        public double E;

        public CUPNSection()
        {
            // Default constructor
        }
    }
}
