using System;

namespace FAB2015.math
{
    /// <summary>
    /// The two roots of a quadratic. NaN when the equation has no real root.
    /// </summary>
    public class CQuadEqResults
    {
        public double x1;
        public double x2;
    }

    public static class CMath
    {
        /// <summary>
        /// Roots of a·x² + b·x + c = 0: x1 = (−b + √D)/2a, x2 = (−b − √D)/2a with D = b² − 4ac.
        /// A zero a leaves the linear equation, whose single root −c/b is returned as both.
        /// </summary>
        public static CQuadEqResults SolveQuadratic(double a, double b, double c)
        {
            CQuadEqResults r = new CQuadEqResults();
            if (a == 0)
            {
                r.x1 = r.x2 = -c / b;
                return r;
            }
            double D = Math.Sqrt(b * b - 4 * a * c);
            r.x1 = (-b + D) / (2 * a);
            r.x2 = (-b - D) / (2 * a);
            return r;
        }
    }
}
