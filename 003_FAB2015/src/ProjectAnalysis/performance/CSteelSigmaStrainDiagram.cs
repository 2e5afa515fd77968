using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace ProjectAnalysis.performance
{
    /// <summary>
    /// Stress–strain curve of reinforcing steel for the nonlinear assessment (TBDY-2018 5.3.2,
    /// table 5.1): elastic up to εsy = fsy/Es, yield plateau up to εsh, strain hardening
    /// fs = fsu − (fsu − fsy)·(εsu − εs)²/(εsu − εsh)² up to εsu. Stresses in MPa, Es = 200000 MPa.
    /// </summary>
    public static class CSteelSigmaStrainDiagram
    {
        public const double Es = 200000;

        /// <summary>
        /// The grade's values: fsy (MPa), εsh, εsu and fsu/fsy. S220: 220, 0.011, 0.12, 1.20;
        /// S420, B420C: 420, 0.008, 0.08, 1.15; B500C: 500, 0.008, 0.08, 1.15. The grade is read from
        /// the digits of the text ("S420", "B500C", "420"); other values of fsy take the S420 values.
        /// </summary>
        public static void getGrade(string grade, out double fsy, out double epsSh, out double epsSu, out double ratio)
        {
            fsy = 420;
            if (!string.IsNullOrEmpty(grade))
            {
                Match m = Regex.Match(grade, @"\d+(?:[.,]\d+)?");
                if (m.Success) fsy = double.Parse(m.Value.Replace(',', '.'), CultureInfo.InvariantCulture);
            }
            if (fsy <= 220)
            {
                epsSh = 0.011; epsSu = 0.12; ratio = 1.20;
            }
            else
            {
                epsSh = 0.008; epsSu = 0.08; ratio = 1.15;
            }
        }

        /// <summary>
        /// Stress (MPa) at the strain <paramref name="eps"/> (sign kept) for the grade in
        /// <paramref name="fyText"/>. <paramref name="cncFlag"/> is true when |eps| has reached
        /// εsu: the bar has ruptured and the stress returned is 0. S420 at 0.001: 200 MPa; at
        /// 0.005: 420; at 0.044: 467.25 (the curve reaches fsu = 483 at 0.08).
        /// </summary>
        public static double getfs(double eps, string fyText, out bool cncFlag)
        {
            double fsy, epsSh, epsSu, ratio;
            getGrade(fyText, out fsy, out epsSh, out epsSu, out ratio);
            double fsu = ratio * fsy;
            double epsSy = fsy / Es;
            double e = Math.Abs(eps);
            double s;
            cncFlag = false;
            if (e <= epsSy) s = Es * e;
            else if (e <= epsSh) s = fsy;
            else if (e < epsSu)
            {
                double r = (epsSu - e) / (epsSu - epsSh);
                s = fsu - (fsu - fsy) * r * r;
            }
            else
            {
                // 0.08 sampled by repeated additions may land just under εsu: the curve ends at fsu there.
                cncFlag = e > epsSu * (1 + 1e-9);
                s = cncFlag ? 0 : fsu;
            }
            return eps < 0 ? -s : s;
        }
    }
}
