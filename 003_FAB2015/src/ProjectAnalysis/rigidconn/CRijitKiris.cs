using System;
using System.Collections.Generic;
using System.Text;
using BriefFiniteElementNet;
using FAB2015;
using FAB2015.design;

namespace ProjectAnalysis.rigidconn
{
    /// <summary>
    /// Bars for a steel area within a beam width: the smallest count of the first diameter that
    /// fits with 25 mm cover each side and a clear spacing of max(Ø, 25 mm); at least two bars.
    /// An area of 0 or less (no tension on that face) gives the two smallest bars.
    /// </summary>
    public class CRebar
    {
        /// <summary>Chosen diameter (mm), bar count and their area (mm²).</summary>
        public int dia, number;
        public double area;

        int choose(double As, double b, int[] diameters)
        {
            int d, n;
            if (!CDesignCommon.bars(Math.Max(As, 0), b, diameters, out d, out n)) return 0;
            dia = d;
            number = n;
            area = n * CDesignCommon.barArea(d);
            return n;
        }

        /// <summary>Top bars over a support (from Ø14); returns the count, 0 when nothing fits in b.</summary>
        public int processKirişMesnet(double As, double b)
        {
            return choose(As, b, new[] { 14, 16, 18, 20, 22, 24, 26, 28, 30, 32 });
        }

        /// <summary>Bottom bars at a support (from Ø12); returns the count, 0 when nothing fits in b.</summary>
        public int processKirişMesnetAlt(double As, double b)
        {
            return choose(As, b, CDesignCommon.beamBars);
        }

        /// <summary>Bars at a support of a beam along Y (from Ø12); returns the count, 0 when nothing fits in b.</summary>
        public int processKirişYMesnet(double As, double b)
        {
            return choose(As, b, CDesignCommon.beamBars);
        }
    }

    /// <summary>
    /// End-moment envelopes of a rigidly connected beam over the combinations of the last solved
    /// run (the G2 ones when that pass made them): the part of the vertical bending that turns
    /// about one global axis (index 0: X, for beams along Y; 1: Y, for beams along X), in N·m,
    /// as the largest bottom-tension (sagging) or top-tension (hogging) value at one end.
    /// </summary>
    public static class CRijitKirisEnvelope
    {
        /// <summary>
        /// Largest moment (N·m, ≥ 0) at the start (atStart) or end of the beam with the top (top)
        /// or the bottom in tension, counting the share of the bending about the given global
        /// axis (the whole bending for axis −1); only combinations passing the filter are read
        /// (all when it is null).
        /// </summary>
        public static double end(FrameElement2Node e, bool atStart, bool top, int axis, Func<LoadCombination, bool> filter)
        {
            Matrix lambda = e.GetLambdaMatrix();
            double share = axis < 0 ? 1 : Math.Abs(axis == 0 ? lambda[1, 0] : lambda[1, 1]);
            double x = atStart ? 0 : e.GetElementLength();
            double max = 0;
            foreach (KeyValuePair<string, LoadCombination> c in CDesignCommon.combinations())
            {
                if (filter != null && !filter(c.Value)) continue;
                double m = CDesignCommon.bending(e, x, c.Value) * share;
                max = Math.Max(max, top ? m : -m);
            }
            return max;
        }
    }

    /// <summary>End-moment envelopes about global X (beams along Y), N·m.</summary>
    public static class CRijitKirisMx
    {
        /// <summary>Largest sagging moment at the start (true) or end of the beam.</summary>
        public static double getMaximumCekmeAltta(FrameElement2Node e, bool atStart)
        {
            return CRijitKirisEnvelope.end(e, atStart, false, 0, null);
        }

        /// <summary>Largest hogging moment at the start (true) or end of the beam.</summary>
        public static double getMaximumCekmeUstte(FrameElement2Node e, bool atStart)
        {
            return CRijitKirisEnvelope.end(e, atStart, true, 0, null);
        }
    }

    /// <summary>End-moment envelopes about global Y (beams along X), N·m.</summary>
    public static class CRijitKirisMy
    {
        /// <summary>Largest sagging moment at the start (true) or end of the beam.</summary>
        public static double getMaximumCekmeAltta(FrameElement2Node e, bool atStart)
        {
            return CRijitKirisEnvelope.end(e, atStart, false, 1, null);
        }

        /// <summary>Largest hogging moment at the start (true) or end of the beam.</summary>
        public static double getMaximumCekmeUstte(FrameElement2Node e, bool atStart)
        {
            return CRijitKirisEnvelope.end(e, atStart, true, 1, null);
        }
    }
}

namespace ProjectAnalysis.rigidconn.MAB4
{
    /// <summary>
    /// End moments of a beam with the MAB4 connection (N·m), the whole vertical bending whatever
    /// its direction: Md1 over every combination (it sizes the topping bars and the bottom
    /// bars), Md2 over the earthquake combinations only (it sizes the coupler bars and the
    /// dowels).
    /// </summary>
    public static class CRijitKirisMyMAB4
    {
        static double env(FrameElement2Node e, bool atStart, bool top, bool seismic)
        {
            Func<LoadCombination, bool> f = null;
            if (seismic) f = CDesignCommon.isSeismic;
            return CRijitKirisEnvelope.end(e, atStart, top, -1, f);
        }

        /// <summary>Md1−: largest hogging moment at the I end (true) or J end, all combinations.</summary>
        public static double getMaximumCekmeUstteDonatı_Md1NegMaks(FrameElement2Node e, bool atStart) { return env(e, atStart, true, false); }

        /// <summary>Md2−: largest hogging moment under the earthquake combinations.</summary>
        public static double getMaximumCekmeUstteMansonluBirlesim_Md2NegMaks(FrameElement2Node e, bool atStart) { return env(e, atStart, true, true); }

        /// <summary>Md1+: largest sagging moment at the end, all combinations.</summary>
        public static double getMaximumCekmeAlttaDonatı_Md1PozMaks(FrameElement2Node e, bool atStart) { return env(e, atStart, false, false); }

        /// <summary>Md2+: largest sagging moment at the end under the earthquake combinations.</summary>
        public static double getMaximumCekmeAlttaPimHesabı_Md2PozMaks(FrameElement2Node e, bool atStart) { return env(e, atStart, false, true); }
    }

    /// <summary>
    /// The MAB4 beam–column connection of one beam end: topping bars for Md1−, coupler bars for
    /// Md2− over the precast depth, bottom bars for Md1+ and dowels for the shear that Md2+ brings
    /// through the bearing, with lever arms 0.9·d.
    /// </summary>
    public static class CMAB4Connection
    {
        /// <summary>
        /// The report of the connection. d: precast depth, h: depth with slab and topping (mm);
        /// moments in N·m; bw (mm); concrete class and fctk (MPa); fyk of the bars (MPa).
        /// </summary>
        public static StringBuilder getMAB4Connection(double d, double h, double Md1Neg, double Md2Neg, double Md1Pos, double Md2Pos,
            double bw, double concreteClass, double fyk, double fctk)
        {
            StringBuilder sb = new StringBuilder();
            double fyd = fyk / 1.15, fcd = concreteClass / 1.5;
            double dTop = h - 35, dBot = h - 50, dCoupler = d - 50;
            sb.AppendLine("bw = " + CDesignCommon.f2(bw) + " mm, d = " + CDesignCommon.f2(d) + " mm, h = " + CDesignCommon.f2(h) + " mm");
            sb.AppendLine("fck = " + CDesignCommon.f2(concreteClass) + " MPa, fctk = " + CDesignCommon.f2(fctk) + " MPa, fyd = " + CDesignCommon.f2(fyd) + " MPa");
            double Asmin = 0.8 * fctk / 1.5 / fyd * bw * dTop;

            CRebar r = new CRebar();
            double As1 = Math.Max(Md1Neg * 1000 / (fyd * 0.9 * dTop), Asmin);
            r.processKirişMesnet(As1, Math.Max(bw, 1000));
            sb.AppendLine("Md1- = " + CDesignCommon.f2(Md1Neg / 1000) + " kNm, As1 = " + CDesignCommon.f2(As1) + " mm² : " + r.number + "Ø" + r.dia);

            double As2 = Md2Neg * 1000 / (fyd * 0.9 * Math.Max(dCoupler, 1));
            r.processKirişMesnet(As2, bw);
            sb.AppendLine("Md2- = " + CDesignCommon.f2(Md2Neg / 1000) + " kNm, As2 = " + CDesignCommon.f2(As2) + " mm² : " + r.number + "Ø" + r.dia + " (coupler)");

            double As3 = Math.Max(Md1Pos * 1000 / (fyd * 0.9 * dBot), 0.5 * Asmin);
            r.processKirişMesnetAlt(As3, bw);
            sb.AppendLine("Md1+ = " + CDesignCommon.f2(Md1Pos / 1000) + " kNm, As3 = " + CDesignCommon.f2(As3) + " mm² : " + r.number + "Ø" + r.dia);

            double Vd = Md2Pos * 1000 / (0.9 * Math.Max(dBot, 1));
            double dowel = 1.4 * 25 * 25 * Math.Sqrt(fcd * fyd);
            int n = Math.Max(2, (int)Math.Ceiling(Vd / dowel));
            sb.AppendLine("Md2+ = " + CDesignCommon.f2(Md2Pos / 1000) + " kNm, Vd = " + CDesignCommon.f2(Vd / 1000) + " kN, Vr(Ø25) = " + CDesignCommon.f2(dowel / 1000) + " kN : " + n + "Ø25");
            return sb;
        }
    }
}
