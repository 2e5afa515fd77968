using System;
using System.Collections.Generic;
using ProjectAnalysis.performance.momentcurvature;

namespace ProjectAnalysis.performance.nonlineerperformans
{
    /// <summary>
    /// Builds Mander hinges (<see cref="CManderHingeInfo"/>) of rectangular columns and turns them
    /// into the spring a member end takes: moment–curvature of the section under the member's
    /// axial force, equal-area bilinear yield point, chord rotations (TBDY-2018 section 5).
    /// Spring moments in kNm, rotations in rad.
    /// </summary>
    public static class CManderHinge
    {
        /// <summary>
        /// A hinge for a bx × by section (mm): group 1 (n1 bars Ø d1) along each face parallel to x
        /// (top and bottom rows, corners included), group 2 (n2 bars Ø d2) along each face parallel
        /// to y between the corner rows, all at dA (mm, to the bar centres) from the faces; hoops Ø
        /// etrcap at s (mm), steel grade, fco (MPa), optional FRP wrap of nf layers.
        /// </summary>
        public static CManderHingeInfo build(string name, double bx, double by, int n1, double d1, int n2, double d2,
            double s, double etrcap, double dA, string celikTip, double fco, bool frp, string frpProducer, string frpMaterial, int nf)
        {
            CManderHingeInfo h = new CManderHingeInfo();
            h.hingeName = name;
            h.bx = bx; h.by = by; h.s = s; h.etrcap = etrcap; h.dA = dA; h.db = Math.Max(d1, d2); h.celikTip = celikTip; h.fco = fco;
            h.isUseFRP = frp; h.frpproducer = frpProducer; h.frpMaterial = frpMaterial; h.nf = nf;
            List<double[]> bars = new List<double[]>();
            if (n1 > 0)
            {
                for (int i = 0; i < n1; i++)
                {
                    double x = n1 == 1 ? bx / 2 : dA + i * (bx - 2 * dA) / (n1 - 1);
                    bars.Add(new double[] { x, dA, d1 });
                    bars.Add(new double[] { x, by - dA, d1 });
                }
            }
            for (int k = 1; k <= n2; k++)
            {
                double y = dA + k * (by - 2 * dA) / (n2 + 1);
                bars.Add(new double[] { dA, y, d2 });
                bars.Add(new double[] { bx - dA, y, d2 });
            }
            foreach (double[] b in bars)
            {
                double x = Math.Round(b[0], 1), y = Math.Round(b[1], 1);
                if (!h.listIntervalX.Contains(x)) h.listIntervalX.Add(x);
                if (!h.listIntervalY.Contains(y)) h.listIntervalY.Add(y);
            }
            h.listIntervalX.Sort();
            h.listIntervalY.Sort();
            foreach (double[] b in bars)
            {
                int cx = h.listIntervalX.IndexOf(Math.Round(b[0], 1)) + 1;
                int cy = h.listIntervalY.IndexOf(Math.Round(b[1], 1)) + 1;
                bool taken = false;
                for (int i = 0; i < h.listCap.Count; i++)
                    if (h.listCapXcoord[i] == cx && h.listCapYCoord[i] == cy) taken = true;
                if (taken) continue;
                h.listCap.Add(b[2]);
                h.listCapXcoord.Add(cx);
                h.listCapYCoord.Add(cy);
            }
            return h;
        }

        /// <summary>The hinge's bars as (x, y, Ø) in mm.</summary>
        public static List<double[]> bars(CManderHingeInfo h)
        {
            List<double[]> l = new List<double[]>();
            for (int i = 0; i < h.listCap.Count; i++)
            {
                int cx = h.listCapXcoord[i] - 1, cy = h.listCapYCoord[i] - 1;
                if (cx < 0 || cy < 0 || cx >= h.listIntervalX.Count || cy >= h.listIntervalY.Count) continue;
                l.Add(new double[] { h.listIntervalX[cx], h.listIntervalY[cy], h.listCap[i] });
            }
            return l;
        }

        /// <summary>Clear distances (mm) between neighbouring bars along the four faces (Σai² of the hoops' ke).</summary>
        static List<double> clearGaps(List<double[]> bs)
        {
            List<double> gaps = new List<double>();
            if (bs.Count == 0) return gaps;
            double minX = double.MaxValue, maxX = double.MinValue, minY = double.MaxValue, maxY = double.MinValue;
            foreach (double[] b in bs)
            {
                minX = Math.Min(minX, b[0]); maxX = Math.Max(maxX, b[0]);
                minY = Math.Min(minY, b[1]); maxY = Math.Max(maxY, b[1]);
            }
            faceGaps(bs, 1, minY, 0, gaps);
            faceGaps(bs, 1, maxY, 0, gaps);
            faceGaps(bs, 0, minX, 1, gaps);
            faceGaps(bs, 0, maxX, 1, gaps);
            return gaps;
        }

        static void faceGaps(List<double[]> bs, int fixedAxis, double at, int alongAxis, List<double> gaps)
        {
            List<double[]> face = new List<double[]>();
            foreach (double[] b in bs) if (Math.Abs(b[fixedAxis] - at) < 0.5) face.Add(b);
            face.Sort(delegate (double[] p, double[] q) { return p[alongAxis].CompareTo(q[alongAxis]); });
            for (int i = 1; i < face.Count; i++)
            {
                double g = face[i][alongAxis] - face[i - 1][alongAxis] - (face[i][2] + face[i - 1][2]) / 2;
                if (g > 0) gaps.Add(g);
            }
        }

        /// <summary>
        /// Moment–curvature of the hinge's section bending about x (depth by, bars by their y) or
        /// about y (depth bx, bars by their x), axial force N in kN; the FRP wrap counts when
        /// <paramref name="withFrp"/> and the hinge has one.
        /// </summary>
        public static CMomentCurvatureAnalysis analysis(CManderHingeInfo h, bool aboutX, double N, bool withFrp)
        {
            List<double[]> bs = bars(h);
            List<CKesitAsMesafe> layers = new List<CKesitAsMesafe>();
            foreach (double[] b in bs)
                layers.Add(new CKesitAsMesafe(Math.PI * b[2] * b[2] / 4, aboutX ? b[1] : b[0]));
            double width = aboutX ? h.bx : h.by, depth = aboutX ? h.by : h.bx;
            int nf = withFrp && h.isUseFRP ? h.nf : 0;
            CMomentCurvatureAnalysis a = CMomentCurvatureAnalysis.rectangle(width, depth, h.dA, h.db, h.etrcap, h.s, layers, clearGaps(bs),
                h.celikTip, h.fco, N, nf, h.frpMaterial);
            a.run();
            return a;
        }

        /// <summary>
        /// The spring of a member end with shear span Ls (m): M1p = My, TH1p = θy, M2p = Mu,
        /// TH2p = θy + θp (kNm, rad), the same in the negative direction (the section is
        /// symmetric); the smaller of the two bending directions is taken.
        /// </summary>
        public static CSpringHingeInfo spring(CManderHingeInfo h, double N, double Ls, bool withFrp)
        {
            CSpringHingeInfo best = null;
            for (int k = 0; k < 2; k++)
            {
                CMomentCurvatureAnalysis a = analysis(h, k == 0, N, withFrp);
                double ty, tp;
                a.rotations(Ls, h.db / 1000, out ty, out tp);
                if (a.My <= 0) continue;
                CSpringHingeInfo s = new CSpringHingeInfo(h.hingeName, a.My, ty, Math.Max(a.Mu, a.My), ty + tp, a.My, ty, Math.Max(a.Mu, a.My), ty + tp);
                if (best == null || s.M1p < best.M1p) best = s;
            }
            return best;
        }
    }
}
