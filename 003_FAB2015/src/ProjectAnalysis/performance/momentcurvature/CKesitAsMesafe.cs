/*
 * Serializable pair of doubles: the two-argument constructor copies _As into As and _MesafeFromTop
 * into ds.
 */
using System;

namespace ProjectAnalysis.performance.momentcurvature
{
    [Serializable]
    public class CKesitAsMesafe
    {
        public double As, ds;

        /// <summary>
        /// Leaves both fields at zero.
        /// </summary>
        public CKesitAsMesafe()
        {
        }

        public CKesitAsMesafe(double _As, double _MesafeFromTop)
        {
            As = _As;
            ds = _MesafeFromTop;
        }
    }

}
