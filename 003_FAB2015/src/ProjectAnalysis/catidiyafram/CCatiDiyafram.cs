using System;
using System.Collections.Generic;
using System.Text;
using BriefFiniteElementNet;
using FAB2015;

namespace ProjectAnalysis.catidiyafram
{
    /// <summary>
    /// The roof diaphragm of the cladding sheets screwed to the purlins, modelled as cross
    /// bracing (members labelled "capraz"): a diagonal gets the modulus that gives the roof
    /// panel it crosses the shear stiffness of its fasteners. Screw slip stiffness after ECCS
    /// (sheet to purlin flexibility 0.15 mm/kN for a 6.3 mm screw, proportional to the
    /// diameter); the panel's fasteners on its two edges along the purlins act in series.
    /// </summary>
    public static class CCatiDiyafram
    {
        /// <summary>Screws per metre along a purlin.</summary>
        public static double trifonSayısıByMetre = 4;
        /// <summary>Screw diameter, mm.</summary>
        public static double trifonvidacap = 4;
        /// <summary>Yield strength of the screws' steel, MPa.</summary>
        public static double fy = 255;
        /// <summary>The figures of every diagonal given a modulus (kN, m), for the load analysis report.</summary>
        public static string report = "";

        static readonly Dictionary<string, string> lines = new Dictionary<string, string>();

        /// <summary>
        /// Modulus (Pa) of a diagonal so that, with the other diagonal of its cross, the panel
        /// a × b it spans has the fasteners' shear stiffness K = n·k_s/2 (n = screws along one
        /// edge of length a): E = K·L / (2·A·cos²θ), A the diagonal's area (ProjectGlobal.caprazax
        /// when set). The shear capacity n·0.6·fy·πd²/4 goes to the report.
        /// </summary>
        public static double getECapraz(FrameElement2Node diagonal)
        {
            Point s = diagonal.StartNode.Location, e = diagonal.EndNode.Location;
            double dx = Math.Abs(e.X - s.X), dy = Math.Abs(e.Y - s.Y), dz = Math.Abs(e.Z - s.Z);
            double L = diagonal.GetElementLength();
            double a = Math.Max(dx, dy), b = Math.Min(dx, dy);
            if (b < 1e-3) b = dz;
            if (L <= 0 || a <= 0) return diagonal.E;
            double cos = a / L;
            double d = trifonvidacap > 0 ? trifonvidacap : 4;
            double ks = 1.0 / 0.15e-6 * (d / 6.3);               // N/m per screw
            double n = Math.Max(1, (trifonSayısıByMetre > 0 ? trifonSayısıByMetre : 4) * a);
            double K = n * ks / 2;
            double A = ProjectGlobal.caprazax > 0 ? ProjectGlobal.caprazax : diagonal.GetGeometricProperties()[3];
            if (A <= 0) return diagonal.E;
            double E = K * L / (2 * A * cos * cos);
            double vr = n * 0.6 * (fy > 0 ? fy : 255) * Math.PI * d * d / 4;
            lines[diagonal.Label ?? ""] = diagonal.Label + ": a = " + Math.Round(a, 2) + " m, b = " + Math.Round(b, 2) + " m, n = " + Math.Round(n, 0)
                + ", k = " + Math.Round(ks / 1e6, 2) + " kN/mm, K = " + Math.Round(K / 1000, 1) + " kN/m, Vr = " + Math.Round(vr / 1000, 2) + " kN, E = " + Math.Round(E / 1e9, 3) + " GPa";
            StringBuilder sb = new StringBuilder();
            foreach (string l in lines.Values) sb.AppendLine(l);
            report = sb.ToString();
            return E;
        }
    }
}
