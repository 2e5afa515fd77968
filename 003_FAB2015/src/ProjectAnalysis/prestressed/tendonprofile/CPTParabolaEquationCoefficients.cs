using System;

namespace ProjectAnalysis.prestressed.tendonprofile
{
    /// <summary>
    /// One parabolic segment of a tendon profile, y = a·x² + b·x + c (y the tendon's height, x
    /// along the member, both in mm), valid from xStart to xEnd.
    /// </summary>
    [Serializable]
    public class CPTParabolaEquationCoefficients
    {
        public double a, b, c;
        public double xStart;
    }
}
