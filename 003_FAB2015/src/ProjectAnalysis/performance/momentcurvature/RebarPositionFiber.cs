/*
 * Serializable holder of five public doubles, with no constructor or logic.
 */
using System;

namespace ProjectAnalysis.performance.momentcurvature
{
    [Serializable]
    public class RebarPositionFiber
    {
        public double dia, ycoord, xcoord, ycoordpanel, xcoordpanel;
    }

}
