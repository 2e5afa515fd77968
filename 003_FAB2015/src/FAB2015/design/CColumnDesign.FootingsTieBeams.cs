using System;
using System.Collections;
using System.Collections.Generic;
using BriefFiniteElementNet;
using ProjectAnalysis.elements;
using ProjectAnalysis.materials;

namespace FAB2015.design
{
    /// <summary>
    /// The single footings the footing design gives the ground columns that have none, the tie
    /// beams between the footings, and the entry the drivers call after the footings for the tie
    /// beams, the steel trusses and the wall panels (CTrussPanelDesign).
    /// </summary>
    public static partial class CColumnDesign
    {
        /// <summary>
        /// The designs run after the footings: tie beams, inverted-V steel trusses, wall panels.
        /// −1 when one of them fails.
        /// </summary>
        public static int designBagKirisMakasPanel()
        {
            int r = designBagKirisleri();
            if (CTrussPanelDesign.designCelikMakaslar() < 0) r = -1;
            if (CTrussPanelDesign.designPaneller() < 0) r = -1;
            return r;
        }

        /// <summary>True for a column standing on a support (its start node fixed in Z): a column on the ground.</summary>
        static bool isGroundColumn(FrameElement2Node col)
        {
            return col.StartNode.Constraints.DZ == DofConstraint.Fixed;
        }

        /// <summary>The columns carried by the strip, combined and mat footings of the project.</summary>
        static HashSet<string> columnsOnOtherFootings()
        {
            HashSet<string> r = new HashSet<string>();
            foreach (Element_SeritTemelY s in ProjectGlobal.listSeritTemelY) if (s.listOfKolons != null) r.UnionWith(s.listOfKolons);
            foreach (Element_KirisSeritTemelY s in ProjectGlobal.listKirisSeritTemelY) if (s.listOfKolons != null) r.UnionWith(s.listOfKolons);
            foreach (Element_BirlesikTemelX s in ProjectGlobal.listBirlesikTemelX) if (s.listOfKolons != null) r.UnionWith(s.listOfKolons);
            foreach (Element_BirlesikTemelY s in ProjectGlobal.listBirlesikTemelY) if (s.listOfKolons != null) r.UnionWith(s.listOfKolons);
            foreach (Element_MatFoundation m in ProjectGlobal.listMatTemel)
                if (m.rows != null) foreach (List<string> row in m.rows) if (row != null) r.UnionWith(row);
            return r;
        }

        /// <summary>
        /// The largest soil pressure (N/mm²) under a Bx × By footing (mm) carrying N (N) and the
        /// moments Mx (over By) and My (over Bx), N·mm: N/A + Mx/Wx + My/Wy while the resultant
        /// stays in the kern; where the linear distribution gives tension (e &gt; B/6) that
        /// direction's pressure is taken over the part in contact, 2N/(3·L·(B/2 − e)). Infinity when
        /// the resultant falls outside the base (or N pulls): the footing overturns.
        /// </summary>
        static double footingPressure(double N, double Mx, double My, double Bx, double By)
        {
            if (N <= 0) return double.PositiveInfinity;
            return N / (Bx * By) * (contactFactor(My / N, Bx) + contactFactor(Mx / N, By) - 1);
        }

        /// <summary>σmax/(N/A) in one direction for the eccentricity e over the width B: 1 + 6e/B, past B/6 4B/(3(B − 2e)).</summary>
        static double contactFactor(double e, double B)
        {
            if (e >= B / 2) return double.PositiveInfinity;
            return e <= B / 6 ? 1 + 6 * e / B : 4 * B / (3 * (B - 2 * e));
        }

        /// <summary>
        /// The largest soil stress of a Bx × By × H footing (m) under the column's reactions of the
        /// combinations, over the allowable qt (N/m², 1.5·qt under earthquake), as designTemeller
        /// takes it (footingPressure of N + weight, the shears acting at the footing's depth).
        /// </summary>
        static double soilStressRatio(FrameElement2Node col, double bx, double by, double h, List<KeyValuePair<string, LoadCombination>> combos, double qt)
        {
            double Bx = bx * 1000, By = by * 1000, H = h * 1000, A = Bx * By, W = CDesignCommon.unitWeight() * A * H, r = 0;
            foreach (KeyValuePair<string, LoadCombination> c in combos)
            {
                Force R = col.StartNode.GetSupportReaction(c.Value);
                double N = R.Fz + W, Mx = Math.Abs(R.Mx) * 1000 + Math.Abs(R.Fy) * H, My = Math.Abs(R.My) * 1000 + Math.Abs(R.Fx) * H;
                double s1 = footingPressure(N, Mx, My, Bx, By);
                r = Math.Max(r, s1 / ((CDesignCommon.isSeismic(c.Value) ? 1.5 : 1.0) * qt / 1e6));
            }
            return r;
        }

        /// <summary>
        /// A single footing (CTemelKesit named TEMEL and a free number, tied by kolonName) for each
        /// ground column that has no footing and stands on no strip, combined or mat footing:
        /// square, temelboyut wide when set (else the column's larger side), H = 0.40 m as the
        /// footing labels show, enlarged by 0.10 m steps until the resultant lies inside it and the soil stress stays within qt.
        /// </summary>
        static void addTekilTemeller(List<KeyValuePair<string, LoadCombination>> combos, double qt)
        {
            HashSet<string> carried = columnsOnOtherFootings();
            foreach (FrameElement2Node col in CDesignCommon.columns())
            {
                if (!isGroundColumn(col) || carried.Contains(col.Label) || ProjectGlobal.getTekilTemel(col.Label) != null) continue;
                double bx, by;
                CDesignCommon.columnSize(col, out bx, out by);
                double B = ProjectGlobal.temelboyut > 0 ? ProjectGlobal.temelboyut : Math.Ceiling(Math.Max(bx, by) / 100) / 10;
                while (B < 20 && soilStressRatio(col, B, B, 0.4, combos, qt) > 1) B = Math.Round(B + 0.1, 2);
                int k = ProjectGlobal.listTekilTemel.Count + 1;
                while (!ProjectGlobal.isElementNameUnique("TEMEL" + k)) k++;
                ProjectGlobal.listTekilTemel.Add(new CTemelKesit { name = "TEMEL" + k, kolonName = col.Label, Bx = B, By = B, H = 0.4 });
            }
        }

        /// <summary>True when the plan point (x, y) lies on the tie beam's axis between its ends (millimetre tolerance).</summary>
        static bool onTieBeam(Element_BagKirişi bk, double x, double y)
        {
            double dx = bk.x2 - bk.x1, dy = bk.y2 - bk.y1, L2 = dx * dx + dy * dy;
            if (L2 == 0) return false;
            double s = ((x - bk.x1) * dx + (y - bk.y1) * dy) / L2;
            double ex = bk.x1 + s * dx - x, ey = bk.y1 + s * dy - y;
            double tol = 1e-3 / Math.Sqrt(L2);
            return s >= -tol && s <= 1 + tol && ex * ex + ey * ey < 1e-6;
        }

        /// <summary>
        /// The tie beams (listBkX, listBkY): the tie force Nt = 0.10·Nd, Nd the largest design
        /// axial force (compression, over the combinations) of the ground columns on the beam's
        /// axis (TBDY-2018), taken in tension by the bars (As·fyd ≥ Nt) and in compression by the
        /// section (0.85·fcd·(Ac − As) + As·fyd ≥ Nt); the least section b, h ≥ 300 mm
        /// (CBagKirisi) and the least bars, four and 1 % of the section as an axially loaded
        /// member. Records: projeMetraj.bkirişler (Element_BKirisi). −1 when one fails.
        /// </summary>
        public static int designBagKirisleri()
        {
            Cls_Metraj mt = CDesignCommon.metraj();
            double fck = CDesignCommon.concrete(ProjectGlobal.CTemelSınıfı, 25), fcd = fck / 1.5;
            CSteelMaterial st = CElemanSteelClasses.temelClass;
            CBagKirisi least = new CBagKirisi();
            List<KeyValuePair<string, LoadCombination>> combos = CDesignCommon.combinations(ProjectGlobal.hashLoadCombos);
            List<Element_BagKirişi> all = new List<Element_BagKirişi>(ProjectGlobal.listBkX);
            all.AddRange(ProjectGlobal.listBkY);
            int result = 0;
            foreach (Element_BagKirişi bk in all)
            {
                Element_BKirisi r = new Element_BKirisi();
                r.name = bk.name; r.b = bk.w * 1000; r.h = bk.h * 1000;
                r.L = Math.Sqrt((bk.x2 - bk.x1) * (bk.x2 - bk.x1) + (bk.y2 - bk.y1) * (bk.y2 - bk.y1));
                List<string> joined = new List<string>();
                double Nd = 0;
                foreach (FrameElement2Node col in CDesignCommon.columns())
                {
                    if (!isGroundColumn(col) || !onTieBeam(bk, col.StartNode.Location.X, col.StartNode.Location.Y)) continue;
                    joined.Add(col.Label);
                    foreach (KeyValuePair<string, LoadCombination> c in combos) Nd = Math.Max(Nd, -col.GetInternalForceAt(0, c.Value).Fx);
                }
                r.kolonlar = string.Join(", ", joined.ToArray());
                double Nt = 0.1 * Nd, Ac = r.b * r.h;
                r.Nd = Nd / 1000; r.Nt = Nt / 1000;
                r.Asmin = Math.Max(0.01 * Ac, 4 * CDesignCommon.barArea(12));
                r.As = Math.Max(Nt / st.fyd, r.Asmin);
                int dia, num;
                CDesignCommon.bars(r.As, 0, CDesignCommon.beamBars, out dia, out num);
                num = Math.Max(4, num + num % 2);
                r.diaAs = dia; r.numAs = num;
                double As = num * CDesignCommon.barArea(dia);
                r.NtRd = As * st.fyd / 1000;
                r.NcRd = (0.85 * fcd * (Ac - As) + As * st.fyd) / 1000;
                bool sectionOk = r.b >= least.b && r.h >= least.h;
                bool ok = sectionOk && Nt / 1000 <= r.NtRd && Nt / 1000 <= r.NcRd;
                r.status = ProjectGlobal.yesOrNo(ok);
                r.report.AppendLine(bk.name + ": " + CDesignCommon.f2(r.b) + " x " + CDesignCommon.f2(r.h) + " mm, L = " + CDesignCommon.f2(r.L) + " m, columns " + r.kolonlar);
                r.report.AppendLine("Nd = " + CDesignCommon.f2(r.Nd) + " kN, Nt = 0.10 Nd = " + CDesignCommon.f2(r.Nt) + " kN (tension and compression)");
                r.report.AppendLine("As = max(Nt/fyd, As,min = " + CDesignCommon.f2(r.Asmin) + ") = " + CDesignCommon.f2(r.As) + " mm²: " + num + "Ø" + dia);
                r.report.AppendLine("As·fyd = " + CDesignCommon.f2(r.NtRd) + " kN, 0.85 fcd (Ac − As) + As fyd = " + CDesignCommon.f2(r.NcRd) + " kN");
                if (!sectionOk) r.errorMessages.Add(bk.name + ": section under " + least.b + " x " + least.h + " mm");
                if (!ok)
                {
                    r.errorMessages.Add(bk.name + ": tie beam fails");
                    CDesignCommon.note(bk.name + ": tie beam fails");
                    result = -1;
                }
                mt.bkirişler[bk.name] = r;
            }
            return result;
        }
    }
}
