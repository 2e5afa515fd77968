using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using BriefFiniteElementNet;
using ProjectAnalysis.materials;
using ProjectAnalysis.temel;

namespace FAB2015.design
{
    /// <summary>
    /// Columns, their corbels and footings, designed from the solved frame (TS500, TBDY-2018):
    /// the column forces of every combination (KolonLoad), the longitudinal ratio the biaxial
    /// check needs, the confinement and shear stirrups, the axial-load limit, and the single
    /// footings under them with their sockets. Forces in N and N·mm, sizes in mm unless said.
    /// </summary>
    public static partial class CColumnDesign
    {
        /// <summary>The forces of every combination at the ends of each column, by label (List&lt;KolonLoad&gt;, kN and kNm).</summary>
        public static Hashtable kolonLoads = new Hashtable();

        const double cover = 50;

        /// <summary>
        /// Moment capacity (N·mm) of a b × h section bent across h under the axial force N
        /// (compression positive): the bars As in four layers (1/3, 1/6, 1/6, 1/3 of As) from
        /// the compressed face, strains from εcu = 0.003, the TS500 block 0.85·fcd over k1·c.
        /// 0 when N is beyond the section's axial capacity.
        /// </summary>
        public static double capacity(double b, double h, double As, double N, double fck, double fyd)
        {
            double fcd = fck / 1.5, k1 = CPrestressedMemberCheck.k1(fck);
            double[] y = { cover, cover + (h - 2 * cover) / 3, cover + 2 * (h - 2 * cover) / 3, h - cover };
            double[] a = { As / 3, As / 6, As / 6, As / 3 };
            double Nmax = 0.85 * fcd * (b * h - As) + As * fyd, Nmin = -As * fyd;
            if (N >= Nmax || N <= Nmin) return 0;
            Func<double, double> force = c =>
            {
                double f = 0.85 * fcd * b * Math.Min(k1 * c, h);
                for (int i = 0; i < 4; i++) f += a[i] * Math.Max(-fyd, Math.Min(fyd, 200000 * 0.003 * (c - y[i]) / c));
                return f;
            };
            double lo = 1e-3, hi = 20 * h;
            for (int it = 0; it < 100; it++)
            {
                double mid = (lo + hi) / 2;
                if (force(mid) > N) hi = mid; else lo = mid;
            }
            double cc = (lo + hi) / 2, ab = Math.Min(k1 * cc, h);
            double M = 0.85 * fcd * b * ab * (h / 2 - ab / 2);
            for (int i = 0; i < 4; i++) M += a[i] * Math.Max(-fyd, Math.Min(fyd, 200000 * 0.003 * (cc - y[i]) / cc)) * (h / 2 - y[i]);
            return M;
        }

        /// <summary>The forces at both ends of a column under a combination (global axes; axial compression positive).</summary>
        static KolonLoad load(FrameElement2Node col, string name, LoadCombination c)
        {
            double L = col.GetElementLength();
            Force i = col.TransformLocalToGlobal(col.GetInternalForceAt(0, c));
            Force j = col.TransformLocalToGlobal(col.GetInternalForceAt(L, c));
            return new KolonLoad(name, -col.GetInternalForceAt(0, c).Fx / 1000, i.Mx / 1000, i.My / 1000, j.Mx / 1000, j.My / 1000, i.Fx / 1000, j.Fx / 1000, i.Fy / 1000, j.Fy / 1000);
        }

        /// <summary>
        /// Designs every column: the smallest ratio (1 % to 4 %, steps of 0.25 %) for which every
        /// combination passes Bresler's linear check Mx/Mrx + My/Mry ≤ 1 at both ends (moments at
        /// least N·(15 + 0.03·h) and magnified by the second-order factors), the bars, the
        /// confinement stirrups (TBDY 7.3.4) and the capacity shear (TBDY 7.3.7); the corbels of the
        /// beams resting on it. Records in projeMetraj.kolonlar (Element_Kolon) and
        /// ProjectGlobal.hashKolonResults (KolonDesignResults). Returns −1 when a column fails.
        /// </summary>
        public static int designKolonlar()
        {
            Cls_Metraj mt = CDesignCommon.metraj();
            kolonLoads.Clear();
            double fck = CDesignCommon.concrete(ProjectGlobal.CKolonSınıfı, 30);
            CSteelMaterial st = CElemanSteelClasses.colonBoyunaClass, se = CElemanSteelClasses.colonEtriyeClass;
            double bx2 = ProjectGlobal.beta2MertebeX > 1 ? ProjectGlobal.beta2MertebeX : 1, by2 = ProjectGlobal.beta2MertebeY > 1 ? ProjectGlobal.beta2MertebeY : 1;
            List<KeyValuePair<string, LoadCombination>> combos = CDesignCommon.combinations(ProjectGlobal.hashLoadCombos);
            int result = 0;
            foreach (FrameElement2Node col in CDesignCommon.columns())
            {
                double bx, by;
                CDesignCommon.columnSize(col, out bx, out by);
                if (bx <= 0 || by <= 0) continue;
                List<KolonLoad> loads = new List<KolonLoad>();
                foreach (KeyValuePair<string, LoadCombination> c in combos) loads.Add(load(col, c.Key, c.Value));
                kolonLoads[col.Label] = loads;
                double Ac = bx * by;
                double rho = 0.01, ratio = 0;
                KolonLoad gov = null;
                bool pass = false;
                for (; rho <= 0.04 + 1e-9; rho += 0.0025)
                {
                    double As = rho * Ac;
                    ratio = 0;
                    foreach (KolonLoad k in loads)
                    {
                        double N = k.AxialLoad * 1000;
                        foreach (bool start in new[] { true, false })
                        {
                            double Mx = Math.Max(Math.Abs(start ? k.StartMomentX : k.EndMomentX) * 1e6 * by2, Math.Max(N, 0) * (15 + 0.03 * by));
                            double My = Math.Max(Math.Abs(start ? k.StartMomentY : k.EndMomentY) * 1e6 * bx2, Math.Max(N, 0) * (15 + 0.03 * bx));
                            double Mrx = capacity(bx, by, As, N, fck, st.fyd), Mry = capacity(by, bx, As, N, fck, st.fyd);
                            double r = (Mrx > 0 && Mry > 0) ? Mx / Mrx + My / Mry : double.MaxValue;
                            if (r > ratio) { ratio = r; gov = k; }
                        }
                    }
                    if (ratio <= 1) { pass = true; break; }
                }
                if (!pass) rho = 0.04;
                double Ast = rho * Ac;
                int dia = 16, num = 4;
                foreach (int d in new[] { 14, 16, 18, 20, 22, 24, 26, 28 })
                {
                    int n = Math.Max(4, (int)Math.Ceiling(Ast / CDesignCommon.barArea(d)));
                    if (n % 2 == 1) n++;
                    dia = d; num = n;
                    if (2 * (bx + by - 4 * cover) / n >= d + 40) break;
                }
                Element_Kolon ek = new Element_Kolon();
                ek.name = col.Label; ek.b = bx / 10; ek.h = by / 10; ek.cH = col.GetElementLength() * 100; ek.L = col.GetElementLength();
                ek.betonSınıfı = fck; ek.numAs = num; ek.diaAs = dia; ek.areaAs = num * CDesignCommon.barArea(dia) / 1e6;
                ek.hashAst[dia] = num;
                bool cantilever = col.StartNode.Constraints.RX == DofConstraint.Fixed && CDesignCommon.columnAbove(col.EndNode) == null;
                ek.kx = ek.ky = cantilever ? 2.0 : 1.0;
                ek.sbx = new StringBuilder(); ek.sby = new StringBuilder();
                ek.sbx.AppendLine("bx = " + CDesignCommon.f2(bx) + " mm, by = " + CDesignCommon.f2(by) + " mm, fck = " + CDesignCommon.f2(fck) + " MPa, fyd = " + CDesignCommon.f2(st.fyd) + " MPa");
                ek.sbx.AppendLine("ρ = " + CDesignCommon.f2(rho * 100) + " %, As = " + num + "Ø" + dia + " = " + CDesignCommon.f2(num * CDesignCommon.barArea(dia)) + " mm², Mx/Mrx + My/Mry = " + CDesignCommon.f2(ratio));
                ek.sby.AppendLine(ek.sbx.ToString());
                if (gov != null)
                {
                    double N = gov.AxialLoad * 1000;
                    ek.sbx.AppendLine(gov.name + ": N = " + CDesignCommon.f2(gov.AxialLoad) + " kN, Mx = " + CDesignCommon.f2(Math.Max(Math.Abs(gov.StartMomentX), Math.Abs(gov.EndMomentX))) + " kNm, Mrx = " + CDesignCommon.f2(capacity(bx, by, Ast, N, fck, st.fyd) / 1e6) + " kNm");
                    ek.sby.AppendLine(gov.name + ": N = " + CDesignCommon.f2(gov.AxialLoad) + " kN, My = " + CDesignCommon.f2(Math.Max(Math.Abs(gov.StartMomentY), Math.Abs(gov.EndMomentY))) + " kNm, Mry = " + CDesignCommon.f2(capacity(by, bx, Ast, N, fck, st.fyd) / 1e6) + " kNm");
                    ProjectGlobal.hashKolonResults[col.Label] = new KolonDesignResults(bx, by, Math.Max(Math.Abs(gov.StartMomentX), Math.Abs(gov.EndMomentX)),
                        Math.Max(Math.Abs(gov.StartMomentY), Math.Abs(gov.EndMomentY)), gov.AxialLoad, 0, by / 2, Ast, rho);
                }
                stirrupsOf(col, ek, bx, by, fck, st, se, loads, cantilever);
                ek.bil = corbel(col, bx, by, fck, st);
                if (!pass)
                {
                    ek.errorMessages.Add("ρ > 4 %");
                    CDesignCommon.note(col.Label + ": ρ > 4 %");
                    result = -1;
                }
                mt.kolonlar[col.Label] = ek;
            }
            return result;
        }

        /// <summary>
        /// Stirrups of a column: confinement zone spacing Sk ≤ min(bmin/3, 150, 6·Ø), middle
        /// So ≤ min(bmin/2, 200, 8·Ø); the leg area for Ash ≥ 0.30·s·bk·(Ac/Ack − 1)·fck/fywk and
        /// ≥ 0.075·s·bk·fck/fywk; the capacity shear Ve = 1.4·Mr/ln (ends summed unless a
        /// cantilever) against Vc + Vw.
        /// </summary>
        static void stirrupsOf(FrameElement2Node col, Element_Kolon ek, double bx, double by, double fck, CSteelMaterial st, CSteelMaterial se, List<KolonLoad> loads, bool cantilever)
        {
            double bmin = Math.Min(bx, by), ln = col.GetElementLength() * 1000;
            double Sk = Math.Floor(Math.Min(Math.Min(bmin / 3, 150), 6 * ek.diaAs) / 10) * 10, So = Math.Floor(Math.Min(Math.Min(bmin / 2, 200), 8 * ek.diaAs) / 10) * 10;
            double bk = Math.Max(bx, by) - 2 * 25, Ack = (bx - 50) * (by - 50);
            double AshReq = Math.Max(0.30 * Sk * bk * (bx * by / Ack - 1) * fck / se.fyk, 0.075 * Sk * bk * fck / se.fyk);
            double Nmax = loads.Count > 0 ? loads.Max(k => k.AxialLoad) * 1000 : 0;
            double Mr = Math.Max(capacity(bx, by, ek.areaAs * 1e6, Nmax, fck, st.fyd), capacity(by, bx, ek.areaAs * 1e6, Nmax, fck, st.fyd));
            double Ve = (cantilever ? 1.4 * Mr : 2 * 1.4 * Mr) / ln;
            double Vd = 0;
            foreach (KolonLoad k in loads) Vd = Math.Max(Vd, Math.Max(Math.Max(Math.Abs(k.StartForceX), Math.Abs(k.StartForceY)), Math.Max(Math.Abs(k.EndForceX), Math.Abs(k.EndForceY))) * 1000);
            Ve = Math.Max(Ve, Vd);
            double d = Math.Max(bx, by) - cover, bw = bmin;
            double Vc = 0.8 * 0.65 * ProjectGlobal.getfctd(fck) * bw * d;
            int dia = 8, legs = 2;
            double Ash = 0;
            foreach (int di in new[] { 8, 10, 12, 14 })
            {
                dia = di;
                legs = Math.Max(2, (int)Math.Ceiling(Math.Max(AshReq, (Ve - Vc) * Sk / (se.fyd * d)) / CDesignCommon.barArea(di)));
                if (legs <= 4) break;
            }
            Ash = legs * CDesignCommon.barArea(dia);
            ek.etrÇap = dia; ek.Sk = Sk; ek.So = So; ek.Asw = Ash / 100;
            ek.kolonEtriyeRapor = new StringBuilder();
            ek.kolonEtriyeRapor.AppendLine("Ash ≥ " + CDesignCommon.f2(AshReq) + " mm² (s = " + CDesignCommon.f2(Sk) + " mm, bk = " + CDesignCommon.f2(bk) + " mm)");
            ek.kolonEtriyeRapor.AppendLine("Ve = " + CDesignCommon.f2(Ve / 1000) + " kN, Vc = " + CDesignCommon.f2(Vc / 1000) + " kN, Vmax = " + CDesignCommon.f2(0.22 * fck / 1.5 * bw * d / 1000) + " kN");
            ek.kolonEtriyeRapor.AppendLine(legs + " legs Ø" + dia + "/" + CDesignCommon.f2(Sk) + " mm (confinement), Ø" + dia + "/" + CDesignCommon.f2(So) + " mm (middle)");
            if (Ve > 0.22 * fck / 1.5 * bw * d)
            {
                ek.errorMessages.Add("Ve > 0.22 fcd bw d");
                CDesignCommon.note(col.Label + ": Ve > 0.22 fcd bw d");
            }
        }

        /// <summary>
        /// The corbel (short console, TS500) of a column that carries beams at its top with the
        /// column going on above: for the largest beam reaction Vd, a = 150 mm, d = 360 mm,
        /// Hd = 0.2·Vd: As = Vd·a/(0.85·fyd·d) + Hd/fyd (≥ 0.04·fcd/fyd·b·d) and the closed
        /// stirrups Ash ≥ 0.5·(As − Hd/fyd); null when the column has none.
        /// </summary>
        static KisaKonsolBilesen corbel(FrameElement2Node col, double bx, double by, double fck, CSteelMaterial st)
        {
            if (CDesignCommon.columnAbove(col.EndNode) == null) return null;
            double V = 0;
            foreach (bool ax in new[] { true, false })
                foreach (FrameElement2Node b in CDesignCommon.beamsAt(col.EndNode, ax))
                {
                    double x = CDesignCommon.at(b.StartNode, col.EndNode) ? 0 : b.GetElementLength();
                    foreach (KeyValuePair<string, LoadCombination> c in CDesignCommon.combinations(ProjectGlobal.hashLoadCombos))
                        V = Math.Max(V, Math.Abs(CDesignCommon.shear(b, x, c.Value)));
                }
            if (V <= 0) return null;
            double a = 150, d = 360, bw = Math.Min(bx, by), fcd = fck / 1.5, Hd = 0.2 * V;
            double As = Math.Max(V * a / (0.85 * st.fyd * d) + Hd / st.fyd, 0.04 * fcd / st.fyd * bw * d);
            KisaKonsolBilesen k = new KisaKonsolBilesen();
            k.SteelArea = As;
            k.StirrupArea = 0.5 * (As - Hd / st.fyd);
            k.kısaKonsolRapor = new StringBuilder();
            k.kısaKonsolRapor.AppendLine("Vd = " + CDesignCommon.f2(V / 1000) + " kN, Hd = " + CDesignCommon.f2(Hd / 1000) + " kN, a = 150 mm, d = 360 mm, b = " + CDesignCommon.f2(bw) + " mm");
            k.kısaKonsolRapor.AppendLine("As = " + CDesignCommon.f2(As) + " mm², Ash = " + CDesignCommon.f2(k.StirrupArea) + " mm²");
            if (V > 0.2 * fcd * bw * d) k.kısaKonsolRapor.AppendLine("Vd > 0.2 fcd b d");
            return k;
        }

        /// <summary>
        /// The axial-load limit of the columns (TBDY-2018 7.3.1.2): Nd ≤ 0.40·Ac·fck under every
        /// combination. Returns −1 when a column exceeds it (noted), else 0.
        /// </summary>
        public static int checkAxialLimit()
        {
            double fck = CDesignCommon.concrete(ProjectGlobal.CKolonSınıfı, 30);
            int r = 0;
            List<KeyValuePair<string, LoadCombination>> combos = CDesignCommon.combinations(ProjectGlobal.hashLoadCombos);
            foreach (FrameElement2Node col in CDesignCommon.columns())
            {
                double bx, by;
                CDesignCommon.columnSize(col, out bx, out by);
                double Nmax = 0;
                foreach (KeyValuePair<string, LoadCombination> c in combos) Nmax = Math.Max(Nmax, -col.GetInternalForceAt(0, c.Value).Fx);
                double lim = 0.40 * bx * by * fck;
                if (Nmax > lim)
                {
                    CDesignCommon.note(col.Label + ": Nd = " + CDesignCommon.f2(Nmax / 1000) + " kN > 0.40 Ac fck = " + CDesignCommon.f2(lim / 1000) + " kN");
                    r = -1;
                }
            }
            return r;
        }

        //------------------------------------------------------------------ footings
        /// <summary>
        /// The single footings (ProjectGlobal.listTekilTemel, with one added under each ground
        /// column that has none: addTekilTemeller) under the column reactions of every
        /// combination: soil stress N/A ± Mx/Wx ± My/Wy with the footing's weight (over the part in
        /// contact past the kern, failing a resultant outside the base: footingPressure) against
        /// the allowable qt (1.5·qt under earthquake), uplift, punching (TS500 8.3: γ·fctd·up·d),
        /// sliding (N·tanφ + c·A), the bottom bars for the cantilever moment at the column face
        /// and the socket depth Lb ≥ 1.5·max(bx, by). Records: projeMetraj.tekilTemeller
        /// (Element_TTemel) and ProjectGlobal.hashSoketResults (Element_Soket).
        /// </summary>
        public static int designTemeller()
        {
            Cls_Metraj mt = CDesignCommon.metraj();
            double fck = CDesignCommon.concrete(ProjectGlobal.CTemelSınıfı, 25), fctd = ProjectGlobal.getfctd(fck);
            CSteelMaterial st = CElemanSteelClasses.temelClass;
            double qt = ProjectGlobal.qt > 0 ? ProjectGlobal.qt : 200000;
            double mu = ProjectGlobal.fiA > 0 ? Math.Tan(ProjectGlobal.fiA * Math.PI / 180) : 0.4;
            List<KeyValuePair<string, LoadCombination>> combos = CDesignCommon.combinations(ProjectGlobal.hashLoadCombos);
            int result = 0;
            addTekilTemeller(combos, qt);
            foreach (CTemelKesit t in ProjectGlobal.listTekilTemel)
            {
                FrameElement2Node col = null;
                foreach (FrameElement2Node f in CDesignCommon.columns()) if (f.Label == t.kolonName) { col = f; break; }
                if (col == null) continue;
                double bx, by;
                CDesignCommon.columnSize(col, out bx, out by);
                double Bx = t.Bx * 1000, By = t.By * 1000, H = t.H * 1000, d = H - 70;
                double A = Bx * By, W = CDesignCommon.unitWeight() * A * H;
                Element_TTemel r = new Element_TTemel();
                r.name = t.name; r.Bx = t.Bx; r.By = t.By; r.H = t.H; r.cX = bx / 1000; r.cY = by / 1000;
                r.listSigmaResults = new List<CTemelSigmaResults>(); r.listZimbalamaResults = new List<CTemelZimbalamaResults>(); r.listkaymaResults = new List<CTemelKaymaResults>();
                bool ok = true;
                double sMax = 0, MxMax = 0, MyMax = 0, sAvgMax = 0;
                foreach (KeyValuePair<string, LoadCombination> c in combos)
                {
                    Force R = col.StartNode.GetSupportReaction(c.Value);
                    bool eq = CDesignCommon.isSeismic(c.Value);
                    double N = R.Fz + W, Mx = Math.Abs(R.Mx) * 1000 + Math.Abs(R.Fy) * H, My = Math.Abs(R.My) * 1000 + Math.Abs(R.Fx) * H;
                    double s1 = footingPressure(N, Mx, My, Bx, By), s2 = N / A - Mx / (Bx * By * By / 6) - My / (By * Bx * Bx / 6);
                    double lim = (eq ? 1.5 : 1.0) * qt / 1e6;
                    bool neg = s2 < 0;
                    r.listSigmaResults.Add(new CTemelSigmaResults { Kombinasyon = c.Key, Sigma = CDesignCommon.f2(s1 * 1000) + " kN/m²", Deformasyon = CDesignCommon.f2(s2 * 1000) + " kN/m²", Mdx = CDesignCommon.f2(Mx / 1e6), Mdy = CDesignCommon.f2(My / 1e6), Nd = CDesignCommon.f2(N / 1000), Vdx = CDesignCommon.f2(R.Fx / 1000), Vdy = CDesignCommon.f2(R.Fy / 1000), Negatifgerilme = ProjectGlobal.yesOrNo(neg) });
                    if (s1 > lim || (neg && ProjectGlobal.useNegativeTemelCheck)) ok = false;
                    sMax = Math.Max(sMax, s1);
                    double sAvg = (R.Fz) / A;
                    sAvgMax = Math.Max(sAvgMax, sAvg);
                    // punching: the column load less the soil under the punching perimeter
                    double up = 2 * (bx + d + by + d);
                    double Vpd = R.Fz - sAvg * (bx + d) * (by + d);
                    double Vpr = fctd * up * d;
                    r.listZimbalamaResults.Add(new CTemelZimbalamaResults { Kombinasyon = c.Key, Vpd = CDesignCommon.f2(Vpd / 1000), Vpr = CDesignCommon.f2(Vpr / 1000), isVpdSmallerVpr = ProjectGlobal.yesOrNo(Vpd <= Vpr) });
                    if (Vpd > Vpr) ok = false;
                    double Vth = Math.Sqrt(R.Fx * R.Fx + R.Fy * R.Fy), Rth = Math.Max(N, 0) * mu + ProjectGlobal.cA * A / 1e6;
                    r.listkaymaResults.Add(new CTemelKaymaResults { Kombinasyon = c.Key, Vth = Vth / 1000, Ptv = N / 1000, Rth = Rth / 1000, cohesionStatus = ProjectGlobal.yesOrNo(ProjectGlobal.cA > 0), isVthSmallerThanRth = ProjectGlobal.yesOrNo(Vth <= Rth) });
                    if (Vth > Rth) ok = false;
                    double ax = (Bx - bx) / 2, ay = (By - by) / 2;
                    MxMax = Math.Max(MxMax, 1.0 * s1 * By * ax * ax / 2);
                    MyMax = Math.Max(MyMax, 1.0 * s1 * Bx * ay * ay / 2);
                }
                r.maxGerilme = sMax * 1000;
                double Asx = CDesignCommon.steelFor(MxMax, By, d, fck, st.fyd), Asy = CDesignCommon.steelFor(MyMax, Bx, d, fck, st.fyd);
                r.Asx = Asx; r.Asy = Asy;
                int dia, num;
                CDesignCommon.bars(Asx, 0, new[] { 14 }, out dia, out num); num = Math.Max(num, (int)Math.Ceiling(By / 250) + 1);
                r.diaAsx = dia; r.numAsx = num;
                CDesignCommon.bars(Asy, 0, new[] { 14 }, out dia, out num); num = Math.Max(num, (int)Math.Ceiling(Bx / 250) + 1);
                r.diaAsy = dia; r.numAsy = num;
                r.topdiaAsx = r.topdiaAsy = 12; r.topnumAsx = (int)Math.Ceiling(By / 250) + 1; r.topnumAsy = (int)Math.Ceiling(Bx / 250) + 1;
                r.topAsx = r.topnumAsx * CDesignCommon.barArea(12); r.topAsy = r.topnumAsy * CDesignCommon.barArea(12);
                r.status = ok ? ProjectGlobal.yesOrNo(true) : ProjectGlobal.yesOrNo(false);
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(t.name + " (" + t.kolonName + "): Bx = " + CDesignCommon.f2(Bx) + ", By = " + CDesignCommon.f2(By) + ", H = " + CDesignCommon.f2(H) + " mm");
                sb.AppendLine("σmax = " + CDesignCommon.f2(sMax * 1000) + " kN/m², qt = " + CDesignCommon.f2(qt / 1000) + " kN/m²");
                sb.AppendLine("Asx = " + CDesignCommon.f2(Asx) + " mm²: " + r.numAsx + "Ø" + r.diaAsx + ", Asy = " + CDesignCommon.f2(Asy) + " mm²: " + r.numAsy + "Ø" + r.diaAsy);
                r.report = sb.ToString();
                double Lb = Math.Max(1.5 * Math.Max(bx, by) / 1000, t.Hs);
                ProjectGlobal.hashSoketResults[t.kolonName] = new Element_Soket { Lb = Lb };
                if (!ok)
                {
                    r.errorMessages.Add(r.name);
                    CDesignCommon.note(t.name + ": footing fails");
                    result = -1;
                }
                mt.tekilTemeller[t.name] = r;
            }
            return result;
        }

        //------------------------------------------------------------------ overturning
        /// <summary>
        /// The overturning check of the whole building from ProjectAnalysis.CDevrilmeMoment: the
        /// earthquake overturning moment Mo against the resisting moment of the gravity loads,
        /// Mo/ΣM ≤ 0.5 in both directions. Returns −1 (noted) when a direction exceeds it.
        /// </summary>
        public static int checkDevrilme()
        {
            double sx = ProjectAnalysis.CDevrilmeMoment.getSumMxKoruyucu(), sy = ProjectAnalysis.CDevrilmeMoment.getSumMyKoruyucu();
            double px = sx != 0 ? ProjectAnalysis.CDevrilmeMoment.getMoX() / sx : 0, py = sy != 0 ? ProjectAnalysis.CDevrilmeMoment.getMoY() / sy : 0;
            CDesignCommon.note("Mo/ΣM (X) = " + CDesignCommon.f2(px) + ", Mo/ΣM (Y) = " + CDesignCommon.f2(py));
            return px < 0.5 && py < 0.5 ? 0 : -1;
        }
    }
}
