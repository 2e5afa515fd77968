/*
 * Serializable record of five doubles (M, K, eci, c, N), filled only through its single
 * constructor.
 */
using System;

namespace ProjectAnalysis.performance.momentcurvature
{
    [Serializable]
    public class CMKValues
    {
        public double M, K, eci, c, N;

        /// <summary>
        /// Arguments come in the order M, K, eci, c, N, and there is no parameterless constructor.
        /// </summary>
        public CMKValues(double _M, double _K, double _eci, double _c, double _N)
        {
            M = _M;
            K = _K;
            N = _N;
            eci = _eci;
            c = _c;
        }
    }

}
