using System;
using System.Collections.Generic;
using BriefFiniteElementNet;
using FAB2015;
using FAB2015.design;
using ProjectAnalysis.materials;

namespace ProjectAnalysis.performance
{
    /// <summary>
    /// One member of the linear performance check (TBDY-2018 15.7): its demand/capacity ratio
    /// r = ME / (MK − MD) against the limits of the member's row of the tables (columns by
    /// N/(Ac·fcm), beams by (ρ − ρ′)/ρb, both by V/(bw·d·fctm), confined), the damage zone it
    /// falls in and whether it meets the target level. Moments in kNm.
    /// </summary>
    [Serializable]
    public class CLineerPerformansSonuc
    {
        public string elemanAdi, tip, kombinasyon, hasarBolgesi;
        public double ME, MD, MK, r, rSH, rKH, rGO, rSinir, eksenelOran, kesmeOran;
        public bool saglar;
    }

    public static partial class CPerformanceGlobal
    {
        /// <summary>The members of the last linear performance check.</summary>
        public static List<CLineerPerformansSonuc> listLineerPerformans = new List<CLineerPerformansSonuc>();
        /// <summary>Verdict of the last check: true when every member meets the target level.</summary>
        public static bool lineerPerformansSaglar;

        /// <summary>Index of a performance level text: 0 limited damage (SH), 1 controlled damage (KH), 2 collapse prevention (GÖ).</summary>
        public static int seviye(string level)
        {
            string s = (level ?? "").ToUpperInvariant();
            if (s.Contains("SH") || s.Contains("SINIRLI")) return 0;
            if (s.Contains("GÖ") || s.Contains("GO") || s.Contains("GÖÇ")) return 2;
            return 1;
        }

        static double lerp(double v, double a, double b, double ya, double yb)
        {
            if (v <= a) return ya;
            if (v >= b) return yb;
            return ya + (yb - ya) * (v - a) / (b - a);
        }

        /// <summary>
        /// Limits (SH, KH, GÖ) of a confined member: columns by N/(Ac·fcm) 0.1 … 0.4, beams by
        /// (ρ − ρ′)/ρb 0 … 0.5, each by V/(bw·d·fctm) 0.65 … 1.30, linear between the rows.
        /// </summary>
        public static double[] limits(bool column, double axisRatio, double shearRatio)
        {
            double[,] lo = column ? new double[,] { { 3, 6, 8 }, { 2.5, 5, 6 } } : new double[,] { { 3, 7, 10 }, { 2.5, 5, 8 } };
            double[,] hi = column ? new double[,] { { 2, 4, 6 }, { 2, 3, 5 } } : new double[,] { { 3, 5, 7 }, { 2.5, 4, 5 } };
            double a0 = column ? 0.1 : 0.0, a1 = column ? 0.4 : 0.5;
            double[] r = new double[3];
            for (int k = 0; k < 3; k++)
            {
                double atLowV = lerp(axisRatio, a0, a1, lo[0, k], hi[0, k]);
                double atHighV = lerp(axisRatio, a0, a1, lo[1, k], hi[1, k]);
                r[k] = lerp(shearRatio, 0.65, 1.30, atLowV, atHighV);
            }
            return r;
        }

        /// <summary>
        /// The linear performance check of the analysed frame (TBDY-2018 15.7): for every column
        /// and rigidly connected beam, ME is the earthquake moment (EX1 / EY1) without the
        /// reduction (× Ra/I), MD the gravity moment G + n·Q, MK the capacity with the material
        /// strengths times BilgiDuzeyKatsayısı; r against the limits of hedefPerformansDuzeyi.
        /// Fills listLineerPerformans; returns the number of members that fail the target.
        /// </summary>
        public static int makeLineerPerformanceAnalysis()
        {
            listLineerPerformans = new List<CLineerPerformansSonuc>();
            double bdk = BilgiDuzeyKatsayısı > 0 ? BilgiDuzeyKatsayısı : 1.0;
            int target = seviye(hedefPerformansDuzeyi);
            bool pinned = ProjectGlobal.isArakatMafsallıConnection || ProjectGlobal.isCompleteMafsalConnection;
            double Ra = (pinned ? ProjectGlobal.RMafsallı : ProjectGlobal.RRigid) / Math.Max(ProjectGlobal.I, 1.0);
            LoadCombination G = ProjectGlobal.combG, Q = ProjectGlobal.combQ;
            double fcmC = CDesignCommon.concrete(ProjectGlobal.CKolonSınıfı, 30) * bdk, fcmB = CDesignCommon.concrete(ProjectGlobal.CKirişSınıfı, 30) * bdk;
            double fyC = CElemanSteelClasses.colonBoyunaClass.fyk * bdk, fyB = CElemanSteelClasses.kirisBoyunaClass.fyk * bdk;
            int fails = 0;
            LoadCombination[] eqs = { ProjectGlobal.combEX1, ProjectGlobal.combEY1 };
            string[] eqNames = { "EX", "EY" };
            foreach (FrameElement2Node e in CDesignCommon.frames())
            {
                bool col = CDesignCommon.isVertical(e);
                if (!col && (!CDesignCommon.isHorizontal(e) || e.HingedAtStart || e.HingedAtEnd)) continue;
                double bx = 0, by = 0, As = 0, h = 0, bw = 0;
                if (col)
                {
                    CDesignCommon.columnSize(e, out bx, out by);
                    Element_Kolon k = CDesignCommon.metraj().kolonlar[e.Label] as Element_Kolon;
                    As = k != null ? k.areaAs * 1e6 : 0.01 * bx * by;
                }
                else
                {
                    bw = CDesignCommon.beamWidth(e.Label);
                    h = CContinousBeamsRows.compositeDepth(e);
                    if (bw <= 0 || h <= 0) continue;
                }
                CLineerPerformansSonuc worst = null;
                for (int q = 0; q < 2; q++)
                {
                    LoadCombination E = eqs[q];
                    if (!CDesignCommon.readable(E)) continue;
                    foreach (double x in new[] { 0, e.GetElementLength() })
                    {
                        Force fe = e.GetInternalForceAt(x, E), fg = CDesignCommon.readable(G) ? e.GetInternalForceAt(x, G) : Force.Zero, fq = CDesignCommon.readable(Q) ? e.GetInternalForceAt(x, Q) : Force.Zero;
                        CLineerPerformansSonuc s = new CLineerPerformansSonuc { elemanAdi = e.Label, tip = col ? "Kolon" : "Kiriş", kombinasyon = eqNames[q] };
                        double ME, MD, MK, V, axis;
                        if (col)
                        {
                            bool aboutY = q == 0;
                            ME = Ra * Math.Abs(aboutY ? fe.My : fe.Mz);
                            MD = Math.Abs(aboutY ? fg.My + ProjectGlobal.n * fq.My : fg.Mz + ProjectGlobal.n * fq.Mz);
                            double N = -(fg.Fx + ProjectGlobal.n * fq.Fx);
                            double b = aboutY ? by : bx, d = aboutY ? bx : by;
                            MK = CColumnDesign.capacity(b, d, As, N, fcmC, fyC) / 1000;
                            axis = N / (bx * by * fcmC);
                            V = (Ra * Math.Abs(aboutY ? fe.Fz : fe.Fy) + Math.Abs(aboutY ? fg.Fz : fg.Fy)) / (b * (d - 50) * 0.35 * Math.Sqrt(fcmC));
                        }
                        else
                        {
                            ME = Ra * Math.Abs(fe.My);
                            MD = fg.My + ProjectGlobal.n * fq.My;
                            bool hog = (fe.My >= 0);
                            double top, bottom;
                            CDesignCommon.endBars(e.Label, x == 0, out top, out bottom);
                            double Ast = hog ? top : bottom, Asc = hog ? bottom : top;
                            MK = CDesignCommon.capacity(Ast, bw, h - 40, fcmB, fyB) / 1000;
                            MD = Math.Abs(MD);
                            double rhob = 0.85 * CPrestressedMemberCheck.k1(fcmB) * fcmB / fyB * 600 / (600 + fyB);
                            axis = (Ast - Asc) / (bw * (h - 40)) / rhob;
                            V = (Ra * Math.Abs(fe.Fz) + Math.Abs(fg.Fz)) / (bw * (h - 40) * 0.35 * Math.Sqrt(fcmB));
                        }
                        s.ME = ME / 1000; s.MD = MD / 1000; s.MK = MK / 1000;
                        s.r = MK > MD ? ME / (MK - MD) : double.PositiveInfinity;
                        double[] lim = limits(col, axis, V);
                        s.rSH = lim[0]; s.rKH = lim[1]; s.rGO = lim[2]; s.rSinir = lim[target];
                        s.eksenelOran = axis; s.kesmeOran = V;
                        s.hasarBolgesi = s.r <= lim[0] ? "SH" : s.r <= lim[1] ? "KH" : s.r <= lim[2] ? "GÖ" : "GÇ";
                        s.saglar = s.r <= s.rSinir;
                        if (worst == null || s.r > worst.r) worst = s;
                    }
                }
                if (worst == null) continue;
                listLineerPerformans.Add(worst);
                if (!worst.saglar) fails++;
            }
            lineerPerformansSaglar = fails == 0;
            return fails;
        }
    }
}
