using System;
using System.Collections.Generic;

namespace ProjectAnalysis.prestressed.anchorage
{
    /// <summary>Anchorage zones of post-tensioned members.</summary>
    public static class CPTAnchorageCalculations
    {
        /// <summary>
        /// One concentric anchor plate aW × aH (mm) at the end of a rectangular section b × h (mm)
        /// under the jacking force P (N), concrete fck (MPa):
        /// bursting force across each direction Tburst = 0.25·Pd·(1 − a/d) at dburst = 0.5·d from
        /// the loaded face (Guyon's symmetric prism), with Pd = 1.2·P (TS EN 1992-1-1 2.4.2.2, γP for
        /// local effects); its steel As = Tburst/fyd (B420C, fyd = 365 MPa) placed between 0.1·d and
        /// d; bearing under the plate (TS EN 1992-1-1 6.7): FRdu = Ac0·fcd·√(Ac1/Ac0) ≤ 3·fcd·Ac0,
        /// fcd = 0.85·fck/1.5, Ac1 the largest area of the plate's shape centred in the section.
        /// 300 × 600 section, 150 × 150 plate, P = 1000 kN, C40: Tburst across h = 225 kN (As 616 mm²),
        /// across b = 150 kN (411 mm²); FRdu = 1020 kN &lt; 1200 kN.
        /// </summary>
        public static List<string> getSingleConcentricAnchorageRectangleSection(double b, double h, double aW, double aH, double P, double fck)
        {
            List<string> r = new List<string>();
            double Pd = 1.2 * P;
            double fyd = 365;
            r.Add("Pd = 1.2 P = " + Math.Round(Pd / 1000, 1) + " kN");

            double tH = aH < h ? 0.25 * Pd * (1 - aH / h) : 0;
            double tB = aW < b ? 0.25 * Pd * (1 - aW / b) : 0;
            r.Add("Tburst (h) = 0.25 Pd (1 - aH/h) = " + Math.Round(tH / 1000, 1) + " kN, dburst = " + Math.Round(0.5 * h, 0) + " mm");
            r.Add("As (h) = " + Math.Round(tH / fyd, 0) + " mm2 from " + Math.Round(0.1 * h, 0) + " to " + Math.Round(h, 0) + " mm");
            r.Add("Tburst (b) = 0.25 Pd (1 - aW/b) = " + Math.Round(tB / 1000, 1) + " kN, dburst = " + Math.Round(0.5 * b, 0) + " mm");
            r.Add("As (b) = " + Math.Round(tB / fyd, 0) + " mm2 from " + Math.Round(0.1 * b, 0) + " to " + Math.Round(b, 0) + " mm");

            double fcd = 0.85 * fck / 1.5;
            double ac0 = aW * aH;
            double k = Math.Min(Math.Min(aW > 0 ? b / aW : 0, aH > 0 ? h / aH : 0), 3);
            if (k < 1) k = 1;
            double ac1 = k * k * ac0;
            double fRdu = Math.Min(ac0 * fcd * Math.Sqrt(ac1 / ac0), 3 * fcd * ac0);
            r.Add("Ac0 = " + Math.Round(ac0, 0) + " mm2, Ac1 = " + Math.Round(ac1, 0) + " mm2, fcd = " + Math.Round(fcd, 2) + " MPa");
            r.Add("FRdu = " + Math.Round(fRdu / 1000, 1) + " kN " + (fRdu >= Pd ? ">=" : "<") + " Pd = " + Math.Round(Pd / 1000, 1) + " kN : " + (fRdu >= Pd ? "OK" : "NOT OK"));
            return r;
        }
    }
}
