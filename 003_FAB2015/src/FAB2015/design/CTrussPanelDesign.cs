using System;
using System.Collections;
using System.Collections.Generic;
using BriefFiniteElementNet;
using FAB2015.elements;
using ProjectAnalysis.elements;
using ProjectAnalysis.materials;
using ProjectAnalysis.sections;
using ProjectAnalysis.steel;

namespace FAB2015.design
{
    /// <summary>
    /// The inverted-V steel trusses from the solved frame (each bar's axial force against its
    /// tension and flexural-buckling resistance) and the wall panels as one-way slabs between
    /// their columns under their out-of-plane loads. Run by the drivers after the footings
    /// (CColumnDesign.designBagKirisMakasPanel). Forces in N and N·mm, sizes in mm unless said.
    /// </summary>
    public static class CTrussPanelDesign
    {
        //------------------------------------------------------------------ steel trusses
        /// <summary>
        /// Area A and least radius of gyration iv (mm) of an equal angle h × h × t (mm): two legs
        /// round the centroid e from the heel, I about the legs' axes and the product Iyz give the
        /// weak principal axis, Iv = I − |Iyz|.
        /// </summary>
        public static void angleProperties(double h, double t, out double A, out double iv)
        {
            A = t * (2 * h - t);
            double e = (h * h + h * t - t * t) / (2 * (2 * h - t));
            double I = t * h * h * h / 12 + h * t * (h / 2 - e) * (h / 2 - e) + (h - t) * t * t * t / 12 + (h - t) * t * (t / 2 - e) * (t / 2 - e);
            double Iyz = h * t * (h / 2 - e) * (t / 2 - e) + (h - t) * t * (t / 2 - e) * ((h + t) / 2 - e);
            iv = Math.Sqrt((I - Math.Abs(Iyz)) / A);
        }

        /// <summary>
        /// Flexural-buckling resistance χ·A·fy (N) of a pinned bar of length L (mm): λ̄ = √(A·fy/Ncr),
        /// Ncr = π²·E·A·iv²/L², χ of buckling curve b (α = 0.34), as the steel designs take the
        /// section's yield strength without further factor.
        /// </summary>
        public static double bucklingResistance(double A, double iv, double L, double fy, out double lambda)
        {
            double E = ProjectGlobal.SteelE / 1e6;
            lambda = L / iv;
            double lr = Math.Sqrt(A * fy / (Math.PI * Math.PI * E * A * iv * iv / (L * L)));
            double phi = 0.5 * (1 + 0.34 * (lr - 0.2) + lr * lr);
            double chi = Math.Min(1, 1 / (phi + Math.Sqrt(phi * phi - lr * lr)));
            return chi * A * fy;
        }

        /// <summary>The angle of a bar by its label's part (label-UST/ALT/DIK/CAP and the panel index).</summary>
        static CEqualLSteelSection profile(CTrussMakasSectionTersV sec, string part)
        {
            if (part.StartsWith("UST")) return sec.secUst;
            if (part.StartsWith("ALT")) return sec.secAlt;
            if (part.StartsWith("DIK")) return sec.secDikme;
            return part.StartsWith("CAP") ? sec.secCapraz : null;
        }

        /// <summary>
        /// The inverted-V steel trusses (listSteelTrussMakasTersV): each bar of the model labelled
        /// with the truss's label (chords UST, ALT, posts DIK, diagonals CAP), its largest tension and compression
        /// of the combinations at both ends against A·fy and the flexural-buckling resistance over
        /// its length about the angle's weak axis; fy the section's yield strength (MPa; 235 when
        /// unset). Records: projeMetraj.celikMakaslar (Element_CelikMakasTersV). −1 when a bar fails.
        /// </summary>
        public static int designCelikMakaslar()
        {
            Cls_Metraj mt = CDesignCommon.metraj();
            if (mt.celikMakaslar == null) mt.celikMakaslar = new Hashtable();
            List<KeyValuePair<string, LoadCombination>> combos = CDesignCommon.combinations(ProjectGlobal.hashLoadCombos);
            int result = 0;
            foreach (Element_SteelTrussTersV truss in ProjectGlobal.listSteelTrussMakasTersV)
            {
                CTrussMakasSectionTersV sec = truss.sec;
                Element_CelikMakasTersV r = new Element_CelikMakasTersV();
                r.Label = truss.Label; r.section = sec.Label; r.fy = sec.YieldStrength > 0 ? sec.YieldStrength : 235;
                bool ok = true;
                foreach (FrameElement2Node bar in CDesignCommon.frames())
                {
                    if (!bar.Label.StartsWith(truss.Label + "-")) continue;
                    string part = bar.Label.Substring(truss.Label.Length + 1);
                    CEqualLSteelSection p = profile(sec, part);
                    if (p == null) continue;
                    CMakasCubukSonuc b = new CMakasCubukSonuc();
                    b.Cubuk = bar.Label; b.Parca = part.TrimEnd('0', '1', '2', '3', '4', '5', '6', '7', '8', '9'); b.Profil = p.name;
                    double A, iv, lambda, L = bar.GetElementLength() * 1000;
                    angleProperties(p.h, p.t, out A, out iv);
                    double Nt = 0, Nc = 0;
                    foreach (KeyValuePair<string, LoadCombination> c in combos)
                        foreach (double x in new double[] { 0, L / 1000 })
                        {
                            double N = bar.GetInternalForceAt(x, c.Value).Fx;
                            Nt = Math.Max(Nt, N);
                            Nc = Math.Max(Nc, -N);
                        }
                    double NbRd = bucklingResistance(A, iv, L, r.fy, out lambda);
                    b.L = L; b.A = A; b.iv = iv; b.lambda = lambda;
                    b.Nt = Nt / 1000; b.Nc = Nc / 1000; b.NtRd = A * r.fy / 1000; b.NbRd = NbRd / 1000;
                    b.isNtSmallerNtRd = ProjectGlobal.yesOrNo(Nt <= A * r.fy);
                    b.isNcSmallerNbRd = ProjectGlobal.yesOrNo(Nc <= NbRd);
                    r.listCubuklar.Add(b);
                    if (Nt > A * r.fy || Nc > NbRd)
                    {
                        ok = false;
                        r.errorMessages.Add(bar.Label + ": N = " + CDesignCommon.f2((Nt > A * r.fy ? Nt : -Nc) / 1000) + " kN, NtRd = " + CDesignCommon.f2(b.NtRd) + " kN, NbRd = " + CDesignCommon.f2(b.NbRd) + " kN");
                    }
                }
                r.status = ProjectGlobal.yesOrNo(ok);
                r.report.AppendLine(truss.Label + " (" + sec.Label + "): fy = " + CDesignCommon.f2(r.fy) + " MPa, " + r.listCubuklar.Count + " bars");
                r.report.AppendLine("tension: A·fy; compression: χ·A·fy, λ = L/iv about the angle's weak axis, curve b");
                if (!ok)
                {
                    CDesignCommon.note(truss.Label + ": steel truss fails");
                    result = -1;
                }
                mt.celikMakaslar[truss.Label] = r;
            }
            return result;
        }

        //------------------------------------------------------------------ wall panels
        /// <summary>
        /// The share of its weight the earthquake gives a wall panel across its face: the engine
        /// lumps the panel's weight evenly at the model nodes at its corners, and each such node
        /// takes the spectral force of the cases across the face (F over the node's seismic weight
        /// m·g); the mean of those ratios over the corner nodes. With no model node at its
        /// corners, the largest ratio of the building's massed nodes.
        /// </summary>
        static double seismicShare(double[] p, bool acrossY)
        {
            LoadCase[] cases = acrossY ? new LoadCase[] { ProjectGlobal.caseEY1, ProjectGlobal.caseEY2, ProjectGlobal.caseMEY1, ProjectGlobal.caseMEY2 }
                : new LoadCase[] { ProjectGlobal.caseEX1, ProjectGlobal.caseEX2, ProjectGlobal.caseMEX1, ProjectGlobal.caseMEX2 };
            List<Node> corners = new List<Node>();
            foreach (Node n in ProjectGlobal.model.Nodes)
                for (int i = 0; i < 4; i++)
                    if (ProjectGlobal.Trc(n.Location.X, 3) == ProjectGlobal.Trc(p[3 * i], 3) && ProjectGlobal.Trc(n.Location.Y, 3) == ProjectGlobal.Trc(p[3 * i + 1], 3)
                        && ProjectGlobal.Trc(n.Location.Z, 3) == ProjectGlobal.Trc(p[3 * i + 2], 3) && !corners.Contains(n)) corners.Add(n);
            double sum = 0, largest = 0;
            foreach (Node n in ProjectGlobal.model.Nodes)
            {
                double m = ProjectGlobal.getNodeMass(n), a = 0;
                if (m <= 0) continue;
                foreach (LoadCase c in cases)
                {
                    double f = 0;
                    foreach (NodalLoad l in n.Loads) if (l.Case == c) f += acrossY ? l.Force.Fy : l.Force.Fx;
                    a = Math.Max(a, Math.Abs(f) / (m * ProjectGlobal.gAcc));
                }
                largest = Math.Max(largest, a);
                if (corners.Contains(n)) sum += a;
            }
            return corners.Count > 0 ? sum / corners.Count : largest;
        }

        /// <summary>
        /// The span (m) a panel along X (or Y) carries one way: the largest gap between the
        /// columns standing on its line (within 0.5 m across it) along its length at its height;
        /// its length when fewer than two columns stand there.
        /// </summary>
        static double panelSpan(double[] p, bool alongX)
        {
            int a = alongX ? 0 : 1, c = alongX ? 1 : 0;
            double lo = Math.Min(Math.Min(p[a], p[3 + a]), Math.Min(p[6 + a], p[9 + a])), hi = Math.Max(Math.Max(p[a], p[3 + a]), Math.Max(p[6 + a], p[9 + a]));
            double zlo = Math.Min(Math.Min(p[2], p[5]), Math.Min(p[8], p[11])), zhi = Math.Max(Math.Max(p[2], p[5]), Math.Max(p[8], p[11]));
            List<double> at = new List<double>();
            foreach (FrameElement2Node col in CDesignCommon.columns())
            {
                Point s = col.StartNode.Location;
                double pos = alongX ? s.X : s.Y, across = alongX ? s.Y : s.X;
                double z1 = Math.Min(s.Z, col.EndNode.Location.Z), z2 = Math.Max(s.Z, col.EndNode.Location.Z);
                if (Math.Abs(across - p[c]) > 0.5 || pos < lo - 1e-3 || pos > hi + 1e-3 || z2 <= zlo || z1 >= zhi) continue;
                if (!at.Contains(ProjectGlobal.Trc(pos, 3))) at.Add(ProjectGlobal.Trc(pos, 3));
            }
            if (at.Count < 2) return hi - lo;
            at.Sort();
            double L = 0;
            for (int i = 1; i < at.Count; i++) L = Math.Max(L, at[i] - at[i - 1]);
            return L;
        }

        /// <summary>
        /// One wall panel as a one-way slab of span L between its columns, per metre of height:
        /// the out-of-plane load qd = max(qE, 1.3·qW) with qE = γ·t times its seismic share and
        /// qW the wind on the building's front at its top (ProjectGlobal.getWindQPlus) where the
        /// project computes wind loads; Md = qd·L²/8, the bars for it (d = t − 30 mm) and
        /// Mr ≥ Md.
        /// </summary>
        static Element_PanelTasarim designPanel(string name, double[] p, double thickness, bool alongX, double fck, CSteelMaterial st, double zBase)
        {
            Element_PanelTasarim r = new Element_PanelTasarim();
            r.name = name;
            r.L = panelSpan(p, alongX);
            double zlo = Math.Min(Math.Min(p[2], p[5]), Math.Min(p[8], p[11])), zhi = Math.Max(Math.Max(p[2], p[5]), Math.Max(p[8], p[11]));
            r.H = zhi - zlo;
            r.t = thickness * 1000;
            r.d = r.t - 30;
            double gamma = ProjectGlobal.unitWeightOfConcrete > 0 ? ProjectGlobal.unitWeightOfConcrete : 25000.0;
            double share = seismicShare(p, alongX);
            double qE = gamma * thickness * share, qW = ProjectGlobal.calculateWindLoadsAutomatically ? ProjectGlobal.getWindQPlus(zhi - zBase) : 0;
            double qd = Math.Max(qE, 1.3 * qW);
            r.qE = qE / 1000; r.qW = qW / 1000; r.qd = qd / 1000;
            double Md = qd / 1e6 * 1000 * r.L * 1000 * r.L * 1000 / 8;
            r.Md = Md / 1e6;
            double As = CDesignCommon.steelFor(Md, 1000, r.d, fck, st.fyd);
            r.As = As;
            double sMax = Math.Min(1.5 * r.t, 200);
            foreach (int dia in new int[] { 8, 10, 12, 14, 16 })
            {
                r.dia = dia;
                r.s = (int)Math.Min(sMax, Math.Floor(1000 * CDesignCommon.barArea(dia) / As / 10) * 10);
                if (r.s >= 100) break;
            }
            double AsProv = 1000 * CDesignCommon.barArea(r.dia) / r.s;
            r.Mr = CDesignCommon.capacity(AsProv, 1000, r.d, fck, st.fyd) / 1e6;
            bool ok = r.d > 0 && r.Mr >= r.Md;
            r.status = ProjectGlobal.yesOrNo(ok);
            r.report.AppendLine(name + ": L = " + CDesignCommon.f2(r.L) + " m, H = " + CDesignCommon.f2(r.H) + " m, t = " + CDesignCommon.f2(r.t) + " mm, d = " + CDesignCommon.f2(r.d) + " mm");
            r.report.AppendLine("qE = γ t · " + CDesignCommon.f2(share) + " = " + CDesignCommon.f2(r.qE) + " kN/m², qW = " + CDesignCommon.f2(r.qW) + " kN/m², qd = max(qE, 1.3 qW) = " + CDesignCommon.f2(r.qd) + " kN/m²");
            r.report.AppendLine("Md = qd L²/8 = " + CDesignCommon.f2(r.Md) + " kNm/m, As = " + CDesignCommon.f2(As) + " mm²/m: Ø" + r.dia + "/" + r.s + ", Mr = " + CDesignCommon.f2(r.Mr) + " kNm/m");
            if (!ok) r.errorMessages.Add(name + ": Md > Mr");
            return r;
        }

        /// <summary>
        /// The wall panels (listPanelX, listPanelY) of concrete class CKirişSınıfı and the beams'
        /// bar class (designPanel). Records: projeMetraj.paneller (Element_PanelTasarim) by name,
        /// a repeated name numbered on (name-2, name-3 …). −1 when a panel fails.
        /// </summary>
        public static int designPaneller()
        {
            Cls_Metraj mt = CDesignCommon.metraj();
            if (mt.paneller == null) mt.paneller = new Hashtable();
            if (ProjectGlobal.model == null) return 0;
            double fck = CDesignCommon.concrete(ProjectGlobal.CKirişSınıfı, 30), zBase = double.MaxValue;
            CSteelMaterial st = CElemanSteelClasses.kirisBoyunaClass;
            foreach (Node n in ProjectGlobal.model.Nodes) zBase = Math.Min(zBase, n.Location.Z);
            List<object[]> panels = new List<object[]>();
            foreach (Element_PanelX x in ProjectGlobal.listPanelX)
                panels.Add(new object[] { x.name, new double[] { x.x0, x.y0, x.z0, x.x1, x.y1, x.z1, x.x2, x.y2, x.z2, x.x3, x.y3, x.z3 }, x.thickness, true });
            foreach (Element_PanelY y in ProjectGlobal.listPanelY)
                panels.Add(new object[] { y.name, new double[] { y.x0, y.y0, y.z0, y.x1, y.y1, y.z1, y.x2, y.y2, y.z2, y.x3, y.y3, y.z3 }, y.thickness, false });
            int result = 0;
            HashSet<string> used = new HashSet<string>();
            foreach (object[] o in panels)
            {
                string name = (string)o[0] ?? "";
                for (int k = 2; used.Contains(name); k++) name = (string)o[0] + "-" + k;
                used.Add(name);
                Element_PanelTasarim r = designPanel(name, (double[])o[1], (double)o[2], (bool)o[3], fck, st, zBase);
                if (r.status != ProjectGlobal.yesOrNo(true))
                {
                    CDesignCommon.note(name + ": wall panel fails");
                    result = -1;
                }
                mt.paneller[name] = r;
            }
            return result;
        }
    }
}
