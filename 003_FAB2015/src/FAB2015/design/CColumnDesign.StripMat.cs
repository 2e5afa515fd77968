using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using BriefFiniteElementNet;
using BriefFiniteElementNet.Elements.Elements;
using ProjectAnalysis.elements;
using ProjectAnalysis.materials;
using ProjectAnalysis.temel;
using QuadrilaturalFlatShell;

namespace FAB2015.design
{
    public static partial class CColumnDesign
    {
        /// <summary>
        /// The strip footings along Y (plain and with a beam) and the mat foundations on the Winkler
        /// subgrade under the column reactions of every combination. The subgrade modulus
        /// yatakKatsayısı is in kN/m³ (the reports show it as kept; 120·qt when unset, Bowles); the
        /// soil pressure with the footing's weight stays within qt (1.5·qt under earthquake), and
        /// under tension when useNegativeTemelCheck. Records: projeMetraj.seritTemellerY,
        /// seritKirisTemellerY (Element_STemel) and matTemeller (Element_MTemel); each input's
        /// status. Returns −1 (noted) when one fails.
        /// </summary>
        public static int designSeritVeMatTemeller()
        {
            Cls_Metraj mt = CDesignCommon.metraj();
            if (mt.seritTemellerY == null) mt.seritTemellerY = new Hashtable();
            if (mt.seritKirisTemellerY == null) mt.seritKirisTemellerY = new Hashtable();
            if (mt.matTemeller == null) mt.matTemeller = new Hashtable();
            int result = 0;
            foreach (Element_SeritTemelY s in ProjectGlobal.listSeritTemelY)
            {
                Element_STemel r = designSerit(s.Label, s.listOfKolons, s.x1, s.y1, s.y2, s.AmpatmanFront, s.AmpatmanBack, s.Genislik, s.H, 0, 0);
                mt.seritTemellerY[s.Label] = r;
                s.status = r.status;
                if (r.errorMessages.Count > 0) result = -1;
            }
            foreach (Element_KirisSeritTemelY s in ProjectGlobal.listKirisSeritTemelY)
            {
                Element_STemel r = designSerit(s.Label, s.listOfKolons, s.x1, s.y1, s.y2, s.AmpatmanFront, s.AmpatmanBack, s.Genislik, s.H, s.bw, s.kirisH);
                mt.seritKirisTemellerY[s.Label] = r;
                s.status = r.status;
                if (r.errorMessages.Count > 0) result = -1;
            }
            foreach (Element_MatFoundation m in ProjectGlobal.listMatTemel)
            {
                Element_MTemel r = designMat(m);
                mt.matTemeller[m.Label] = r;
                m.status = r.status;
                if (r.errorMessages.Count > 0) result = -1;
            }
            return result;
        }

        /// <summary>Subgrade modulus in N/m³.</summary>
        static double soilModulus(double qt)
        {
            return ProjectGlobal.yatakKatsayısı > 0 ? ProjectGlobal.yatakKatsayısı * 1000 : 120 * qt;
        }

        /// <summary>The ground column of that label; null when the model holds none.</summary>
        static FrameElement2Node groundColumn(string label)
        {
            foreach (FrameElement2Node f in CDesignCommon.columns()) if (f.Label == label) return f;
            return null;
        }

        /// <summary>A spring of stiffness k (N/m) under the node to a fixed ground node.</summary>
        static void springUnder(Model model, Node n, double k)
        {
            Node g = new Node(n.Location.X, n.Location.Y, n.Location.Z - 1) { Constraints = Constraint.Fixed };
            model.Nodes.Add(g);
            model.Elements.Add(new ParametricSpring(g, n) { KDz = k });
        }

        /// <summary>Bars of one diameter for As (mm²) per metre, at most 250 and at least 100 mm apart.</summary>
        static void perMetre(double As, out int dia, out int num)
        {
            dia = 25;
            num = 0;
            foreach (int d in new[] { 12, 14, 16, 20, 25 })
            {
                num = Math.Max(4, (int)Math.Ceiling(As / CDesignCommon.barArea(d) - 1e-9));
                dia = d;
                if (num <= 10) return;
            }
        }

        /// <summary>
        /// One strip along the Y line x, from the lower of y1, y2 less the front overhang to the
        /// higher plus the back one, B wide: a slab B × H, with a beam bw × hb on it when bw and
        /// hb are set. Frame elements of at most 0.25 m with springs k·B·(tributary length) at
        /// their nodes carry each combination's column reactions (the force, the moment about X
        /// and the horizontal force's moment over the depth) at the columns' nodes. Soil pressure,
        /// the M and V diagrams, bottom and top bars along it, bars across it for the overhang
        /// from the column (or beam) face, and the shear: Vd ≤ 0.65·fctd·B·d on a plain strip,
        /// stirrups in the beam.
        /// </summary>
        static Element_STemel designSerit(string label, List<string> kolons, double x, double y1, double y2, double front, double back, double B, double H, double bw, double hb)
        {
            double fck = CDesignCommon.concrete(ProjectGlobal.CTemelSınıfı, 25), fctd = ProjectGlobal.getfctd(fck), E = ProjectGlobal.getEc(fck) * 1e6;
            CSteelMaterial st = CElemanSteelClasses.temelClass;
            double qt = ProjectGlobal.qt > 0 ? ProjectGlobal.qt : 200000, k = soilModulus(qt);
            double ya = Math.Min(y1, y2) - front, yb = Math.Max(y1, y2) + back, h = H + hb;
            double A = B * H + bw * hb, zc = (B * H * H / 2 + bw * hb * (H + hb / 2)) / A;
            double I = B * H * H * H / 12 + B * H * Math.Pow(zc - H / 2, 2) + bw * hb * hb * hb / 12 + bw * hb * Math.Pow(H + hb / 2 - zc, 2);
            double g = CDesignCommon.unitWeight() * 1e9 * A / B;
            Element_STemel r = new Element_STemel();
            r.name = label; r.Bx = B; r.By = yb - ya; r.H = H; r.kirisH = hb; r.bw = bw;

            List<FrameElement2Node> cols = new List<FrameElement2Node>();
            List<double> keys = new List<double> { ya, yb };
            double cMax = 0;
            if (kolons != null)
                foreach (string l in kolons)
                {
                    FrameElement2Node c = groundColumn(l);
                    if (c == null) continue;
                    cols.Add(c);
                    keys.Add(Math.Min(yb, Math.Max(ya, c.StartNode.Location.Y)));
                    double bx, by;
                    CDesignCommon.columnSize(c, out bx, out by);
                    cMax = Math.Max(cMax, bx / 1000);
                }
            keys.Sort();
            List<double> ys = new List<double> { keys[0] };
            for (int i = 1; i < keys.Count; i++)
            {
                double len = keys[i] - keys[i - 1];
                if (len < 1e-6) continue;
                int n = (int)Math.Ceiling(len / 0.25 - 1e-9);
                for (int j = 1; j <= n; j++) ys.Add(keys[i - 1] + len * j / n);
            }

            Model model = new Model();
            List<Node> nodes = new List<Node>();
            foreach (double y in ys)
            {
                Node n = new Node(x, y, 0) { Constraints = new Constraint(DofConstraint.Fixed, DofConstraint.Fixed, DofConstraint.Released, DofConstraint.Released, DofConstraint.Fixed, DofConstraint.Fixed) };
                model.Nodes.Add(n);
                nodes.Add(n);
            }
            List<FrameElement2Node> elements = new List<FrameElement2Node>();
            for (int i = 0; i + 1 < nodes.Count; i++)
            {
                FrameElement2Node e = new FrameElement2Node(nodes[i], nodes[i + 1]) { E = E, G = E / 2.4, A = A, Iy = I, Iz = I, J = I };
                model.Elements.Add(e);
                elements.Add(e);
            }
            double[] trib = new double[nodes.Count];
            for (int i = 0; i < nodes.Count; i++)
            {
                trib[i] = ((i + 1 < nodes.Count ? ys[i + 1] : ys[i]) - (i > 0 ? ys[i - 1] : ys[i])) / 2;
                springUnder(model, nodes[i], k * B * trib[i]);
            }

            List<KeyValuePair<string, LoadCombination>> combos = CDesignCommon.combinations(ProjectGlobal.hashLoadCombos);
            List<LoadCase> cases = new List<LoadCase>();
            foreach (KeyValuePair<string, LoadCombination> c in combos)
            {
                LoadCase lc = new LoadCase(c.Key, LoadType.Other);
                cases.Add(lc);
                foreach (FrameElement2Node col in cols)
                {
                    Force R = col.StartNode.GetSupportReaction(c.Value);
                    int j = nodes.Count - 1;
                    for (int i = 0; i < nodes.Count; i++) if (Math.Abs(ys[i] - Math.Min(yb, Math.Max(ya, col.StartNode.Location.Y))) < 1e-6) { j = i; break; }
                    nodes[j].Loads.Add(new NodalLoad(new Force(0, 0, -R.Fz, -R.Mx + h * R.Fy, 0, 0), lc));
                }
            }
            if (cases.Count > 0) model.Solve();

            for (int i = 0; i < nodes.Count; i++)
                r.listDiyagram.Add(new CSeritTemelNokta { y = ys[i] - ya, pMax = double.MinValue, pMin = double.MaxValue, MMax = double.MinValue, MMin = double.MaxValue, VMax = double.MinValue, VMin = double.MaxValue });
            bool ok = true;
            for (int ci = 0; ci < cases.Count; ci++)
            {
                bool eq = CDesignCommon.isSeismic(combos[ci].Value);
                CTemelKombinasyon row = new CTemelKombinasyon { Kombinasyon = combos[ci].Key, pMax = double.MinValue, pMin = double.MaxValue, qLimit = (eq ? 1.5 : 1.0) * qt / 1000 };
                foreach (FrameElement2Node col in cols) row.N += col.StartNode.GetSupportReaction(combos[ci].Value).Fz / 1000;
                for (int i = 0; i < nodes.Count; i++)
                {
                    double w = nodes[i].GetNodalDisplacement(cases[ci]).DZ;
                    row.R -= k * B * trib[i] * w / 1000;
                    double p = (-k * w + g) / 1000;
                    CSeritTemelNokta s = r.listDiyagram[i];
                    row.pMax = Math.Max(row.pMax, p); row.pMin = Math.Min(row.pMin, p);
                    s.pMax = Math.Max(s.pMax, p); s.pMin = Math.Min(s.pMin, p);
                    // the moment and shear at the node on each side of it
                    for (int side = 0; side < 2; side++)
                    {
                        int ei = side == 0 ? i - 1 : i;
                        if (ei < 0 || ei >= elements.Count) continue;
                        Force f = elements[ei].GetInternalForceAt(side == 0 ? elements[ei].GetElementLength() : 0, cases[ci]);
                        s.MMax = Math.Max(s.MMax, f.My / 1000); s.MMin = Math.Min(s.MMin, f.My / 1000);
                        s.VMax = Math.Max(s.VMax, f.Fz / 1000); s.VMin = Math.Min(s.VMin, f.Fz / 1000);
                    }
                }
                bool rowOk = row.pMax <= row.qLimit && !(row.pMin < 0 && ProjectGlobal.useNegativeTemelCheck);
                row.saglar = ProjectGlobal.yesOrNo(rowOk);
                ok &= rowOk;
                r.listKombinasyon.Add(row);
            }
            r.Mmax = r.Mmin = r.Vmax = r.pMax = 0;
            foreach (CSeritTemelNokta s in r.listDiyagram)
            {
                if (cases.Count == 0) { s.pMax = s.pMin = g / 1000; s.MMax = s.MMin = s.VMax = s.VMin = 0; }
                r.Mmax = Math.Max(r.Mmax, s.MMax); r.Mmin = Math.Min(r.Mmin, s.MMin);
                r.Vmax = Math.Max(r.Vmax, Math.Max(s.VMax, -s.VMin)); r.pMax = Math.Max(r.pMax, s.pMax);
            }
            r.maxGerilme = r.pMax;

            // bars along the strip (N·mm, mm)
            double d = h * 1000 - 70, b = (hb > 0 ? bw : B) * 1000;
            int dia, num;
            r.topAsy = CDesignCommon.steelFor(r.Mmax * 1e6, b, d, fck, st.fyd);
            CDesignCommon.bars(r.topAsy, b, CDesignCommon.beamBars, out dia, out num);
            r.topdiaAsy = dia; r.topnumAsy = Math.Max(num, (int)Math.Ceiling(b / 250) + 1);
            r.Asy = CDesignCommon.steelFor(-r.Mmin * 1e6, b, d, fck, st.fyd);
            CDesignCommon.bars(r.Asy, b, CDesignCommon.beamBars, out dia, out num);
            r.diaAsy = dia; r.numAsy = Math.Max(num, (int)Math.Ceiling(b / 250) + 1);
            // bars across it: the overhang beyond the column or beam face under the highest pressure
            double a = Math.Max(0, (B - (hb > 0 ? bw : cMax)) / 2);
            r.Asx = CDesignCommon.steelFor(r.pMax * a * a / 2 * 1e6, 1000, H * 1000 - 70, fck, st.fyd);
            perMetre(r.Asx, out dia, out num);
            r.diaAsx = dia; r.numAsx = num;
            // shear
            r.Sk = r.So = 0;
            r.Vcr = 0.65 * fctd * b * d / 1000;
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(label + ": B = " + CDesignCommon.f2(B) + " m, L = " + CDesignCommon.f2(r.By) + " m, H = " + CDesignCommon.f2(H) + " m" + (hb > 0 ? ", beam " + CDesignCommon.f2(bw) + " × " + CDesignCommon.f2(hb) + " m" : "") + ", k = " + CDesignCommon.f2(k / 1000) + " kN/m³");
            sb.AppendLine("pmax = " + CDesignCommon.f2(r.pMax) + " kN/m², qt = " + CDesignCommon.f2(qt / 1000) + " kN/m²; M = " + CDesignCommon.f2(r.Mmin) + " … " + CDesignCommon.f2(r.Mmax) + " kNm, Vmax = " + CDesignCommon.f2(r.Vmax) + " kN");
            if (hb > 0)
            {
                Etriye e = CDesignCommon.stirrups(b, d, r.Vmax * 1000, r.Vmax * 1000, fck, st, 10);
                r.Sk = e.Sk; r.So = e.So;
                if (e.Sk < 0) ok = false;
                sb.Append(e.report);
            }
            else if (r.Vmax > r.Vcr)
            {
                ok = false;
                sb.AppendLine("Vd = " + CDesignCommon.f2(r.Vmax) + " kN > 0.65 fctd B d = " + CDesignCommon.f2(r.Vcr) + " kN");
            }
            sb.AppendLine("bottom " + r.numAsy + "Ø" + r.diaAsy + " (" + CDesignCommon.f2(r.Asy) + " mm²), top " + r.topnumAsy + "Ø" + r.topdiaAsy + " (" + CDesignCommon.f2(r.topAsy) + " mm²), across Ø" + r.diaAsx + "/" + CDesignCommon.f2(1000.0 / r.numAsx) + " mm");
            r.report = sb.ToString();
            r.status = ProjectGlobal.yesOrNo(ok);
            if (!ok)
            {
                r.errorMessages.Add(label);
                CDesignCommon.note(label + ": strip footing fails");
            }
            return r;
        }

        /// <summary>
        /// One mat between its corners widened by its overhangs, meshed into flat shells of about
        /// 0.5 m (GenerateRectangleMeshFoundation) with springs k·(tributary area) at the nodes;
        /// each combination's column reactions go to the four nodes round each column (bilinear
        /// shares of the force, the moments at the nearest node). Soil pressure, the plate moments
        /// Mx = D(w,xx + ν·w,yy), My = D(w,yy + ν·w,xx) (bottom in tension positive, element values
        /// averaged at the nodes), bars per metre each way, and the punching of each column:
        /// Vpd = N − p·(bx + d)(by + d) ≤ fctd·up·d (TS500 8.3).
        /// </summary>
        static Element_MTemel designMat(Element_MatFoundation m)
        {
            double fck = CDesignCommon.concrete(ProjectGlobal.CTemelSınıfı, 25), fctd = ProjectGlobal.getfctd(fck), E = ProjectGlobal.getEc(fck) * 1e6, nu = 0.2;
            CSteelMaterial st = CElemanSteelClasses.temelClass;
            double qt = ProjectGlobal.qt > 0 ? ProjectGlobal.qt : 200000, k = soilModulus(qt);
            double xa = Math.Min(m.x1, m.x2) - m.AmpatmanX, xb = Math.Max(m.x1, m.x2) + m.AmpatmanX;
            double ya = Math.Min(m.y1, m.y2) - m.AmpatmanY, yb = Math.Max(m.y1, m.y2) + m.AmpatmanY;
            double H = m.H, g = CDesignCommon.unitWeight() * 1e9 * H, D = E * H * H * H / (12 * (1 - nu * nu));
            Element_MTemel r = new Element_MTemel();
            r.name = m.Label; r.Bx = xb - xa; r.By = yb - ya; r.H = H;
            r.listZimbalamaResults = new List<CTemelZimbalamaResults>();

            int nx = Math.Min(40, Math.Max(4, (int)Math.Ceiling((xb - xa) / 0.5))) + 1, ny = Math.Min(40, Math.Max(4, (int)Math.Ceiling((yb - ya) / 0.5))) + 1;
            MeshData mesh = MeshData.GenerateRectangleMeshFoundation(new Node(xa, ya, 0), new Node(xb, ya, 0), new Node(xb, yb, 0), new Node(xa, yb, 0), E, H, ny, nx);
            Model model = new Model();
            Dictionary<Node, double> area = new Dictionary<Node, double>();
            foreach (Node n in mesh.Nodes)
            {
                n.Constraints = new Constraint(DofConstraint.Fixed, DofConstraint.Fixed, DofConstraint.Released, DofConstraint.Released, DofConstraint.Released, DofConstraint.Fixed);
                model.Nodes.Add(n);
                area[n] = 0;
            }
            foreach (Element e in mesh.Elements)
            {
                model.Elements.Add(e);
                double ex0, ex1, ey0, ey1;
                box(e, out ex0, out ex1, out ey0, out ey1);
                foreach (Node n in e.Nodes) area[n] += (ex1 - ex0) * (ey1 - ey0) / 4;
            }
            foreach (Node n in mesh.Nodes) springUnder(model, n, k * area[n]);

            List<FrameElement2Node> cols = new List<FrameElement2Node>();
            if (m.rows != null)
                foreach (List<string> row in m.rows)
                    if (row != null)
                        foreach (string l in row)
                        {
                            FrameElement2Node c = groundColumn(l);
                            if (c != null) cols.Add(c);
                        }
            List<KeyValuePair<string, LoadCombination>> combos = CDesignCommon.combinations(ProjectGlobal.hashLoadCombos);
            List<LoadCase> cases = new List<LoadCase>();
            Node[] colNode = new Node[cols.Count];
            foreach (KeyValuePair<string, LoadCombination> c in combos)
            {
                LoadCase lc = new LoadCase(c.Key, LoadType.Other);
                cases.Add(lc);
                for (int i = 0; i < cols.Count; i++)
                {
                    Force R = cols[i].StartNode.GetSupportReaction(c.Value);
                    Point p = cols[i].StartNode.Location;
                    foreach (Element e in mesh.Elements)
                    {
                        double ex0, ex1, ey0, ey1;
                        box(e, out ex0, out ex1, out ey0, out ey1);
                        if (p.X < ex0 - 1e-6 || p.X > ex1 + 1e-6 || p.Y < ey0 - 1e-6 || p.Y > ey1 + 1e-6) continue;
                        double s = (p.X - ex0) / (ex1 - ex0), t = (p.Y - ey0) / (ey1 - ey0), near = double.MaxValue;
                        foreach (Node n in e.Nodes)
                        {
                            double wx = n.Location.X > (ex0 + ex1) / 2 ? s : 1 - s, wy = n.Location.Y > (ey0 + ey1) / 2 ? t : 1 - t;
                            n.Loads.Add(new NodalLoad(new Force(0, 0, -R.Fz * wx * wy, 0, 0, 0), lc));
                            double dist = (n.Location - p).Length;
                            if (dist < near) { near = dist; colNode[i] = n; }
                        }
                        colNode[i].Loads.Add(new NodalLoad(new Force(0, 0, 0, -R.Mx + H * R.Fy, -R.My - H * R.Fx, 0), lc));
                        break;
                    }
                }
            }
            if (cases.Count > 0) model.Solve();

            Dictionary<Node, CMatTemelNokta> at = new Dictionary<Node, CMatTemelNokta>();
            foreach (Node n in mesh.Nodes)
            {
                CMatTemelNokta s = new CMatTemelNokta { x = n.Location.X, y = n.Location.Y, pMax = g / 1000, pMin = g / 1000 };
                if (cases.Count > 0) { s.pMax = s.MxMax = s.MyMax = double.MinValue; s.pMin = s.MxMin = s.MyMin = double.MaxValue; }
                at[n] = s;
                r.listDiyagram.Add(s);
            }
            bool ok = true;
            double dMm = H * 1000 - 70;
            double[] worstVpd = new double[cols.Count], Vpr = new double[cols.Count];
            string[] worstCombo = new string[cols.Count];
            for (int ci = 0; ci < cases.Count; ci++)
            {
                bool eq = CDesignCommon.isSeismic(combos[ci].Value);
                CTemelKombinasyon row = new CTemelKombinasyon { Kombinasyon = combos[ci].Key, pMax = double.MinValue, pMin = double.MaxValue, qLimit = (eq ? 1.5 : 1.0) * qt / 1000 };
                foreach (Node n in mesh.Nodes)
                {
                    double w = n.GetNodalDisplacement(cases[ci]).DZ, p = (-k * w + g) / 1000;
                    row.R -= k * area[n] * w / 1000;
                    row.pMax = Math.Max(row.pMax, p); row.pMin = Math.Min(row.pMin, p);
                    at[n].pMax = Math.Max(at[n].pMax, p); at[n].pMin = Math.Min(at[n].pMin, p);
                }
                // the elements' moments at their centres, averaged at the nodes
                Dictionary<Node, double[]> sum = new Dictionary<Node, double[]>();
                foreach (Element e in mesh.Elements)
                {
                    double ex0, ex1, ey0, ey1, wxx = 0, wyy = 0;
                    box(e, out ex0, out ex1, out ey0, out ey1);
                    foreach (Node n in e.Nodes)
                    {
                        Displacement u = n.GetNodalDisplacement(cases[ci]);
                        wxx += (n.Location.X > (ex0 + ex1) / 2 ? 1 : -1) * -u.RY / 2 / (ex1 - ex0);
                        wyy += (n.Location.Y > (ey0 + ey1) / 2 ? 1 : -1) * u.RX / 2 / (ey1 - ey0);
                    }
                    foreach (Node n in e.Nodes)
                    {
                        if (!sum.ContainsKey(n)) sum[n] = new double[3];
                        sum[n][0] += D * (wxx + nu * wyy); sum[n][1] += D * (wyy + nu * wxx); sum[n][2]++;
                    }
                }
                foreach (KeyValuePair<Node, double[]> v in sum)
                {
                    CMatTemelNokta s = at[v.Key];
                    double Mx = v.Value[0] / v.Value[2] / 1000, My = v.Value[1] / v.Value[2] / 1000;
                    s.MxMax = Math.Max(s.MxMax, Mx); s.MxMin = Math.Min(s.MxMin, Mx);
                    s.MyMax = Math.Max(s.MyMax, My); s.MyMin = Math.Min(s.MyMin, My);
                }
                for (int i = 0; i < cols.Count; i++)
                {
                    double bx, by;
                    CDesignCommon.columnSize(cols[i], out bx, out by);
                    double N = cols[i].StartNode.GetSupportReaction(combos[ci].Value).Fz;
                    row.N += N / 1000;
                    double pc = colNode[i] == null ? 0 : -k * colNode[i].GetNodalDisplacement(cases[ci]).DZ;
                    double Vpd = N - pc * (bx + dMm) * (by + dMm) / 1e6;
                    Vpr[i] = fctd * 2 * (bx + dMm + by + dMm) * dMm;
                    if (worstCombo[i] == null || Vpd > worstVpd[i]) { worstVpd[i] = Vpd; worstCombo[i] = combos[ci].Key; }
                }
                bool rowOk = row.pMax <= row.qLimit && !(row.pMin < 0 && ProjectGlobal.useNegativeTemelCheck);
                row.saglar = ProjectGlobal.yesOrNo(rowOk);
                ok &= rowOk;
                r.listKombinasyon.Add(row);
            }
            for (int i = 0; i < cols.Count; i++)
            {
                if (worstCombo[i] == null) continue;
                r.listZimbalamaResults.Add(new CTemelZimbalamaResults { Kombinasyon = cols[i].Label + ": " + worstCombo[i], Vpd = CDesignCommon.f2(worstVpd[i] / 1000), Vpr = CDesignCommon.f2(Vpr[i] / 1000), isVpdSmallerVpr = ProjectGlobal.yesOrNo(worstVpd[i] <= Vpr[i]) });
                if (worstVpd[i] > Vpr[i]) ok = false;
            }
            foreach (CMatTemelNokta s in r.listDiyagram)
            {
                if (cases.Count == 0) s.MxMax = s.MxMin = s.MyMax = s.MyMin = 0;
                r.MxMax = Math.Max(r.MxMax, s.MxMax); r.MxMin = Math.Min(r.MxMin, s.MxMin);
                r.MyMax = Math.Max(r.MyMax, s.MyMax); r.MyMin = Math.Min(r.MyMin, s.MyMin);
                r.pMax = Math.Max(r.pMax, s.pMax);
            }
            r.maxGerilme = r.pMax;
            int dia, num;
            r.Asx = CDesignCommon.steelFor(r.MxMax * 1e6, 1000, dMm, fck, st.fyd); perMetre(r.Asx, out dia, out num); r.diaAsx = dia; r.numAsx = num;
            r.Asy = CDesignCommon.steelFor(r.MyMax * 1e6, 1000, dMm, fck, st.fyd); perMetre(r.Asy, out dia, out num); r.diaAsy = dia; r.numAsy = num;
            r.topAsx = CDesignCommon.steelFor(-r.MxMin * 1e6, 1000, dMm, fck, st.fyd); perMetre(r.topAsx, out dia, out num); r.topdiaAsx = dia; r.topnumAsx = num;
            r.topAsy = CDesignCommon.steelFor(-r.MyMin * 1e6, 1000, dMm, fck, st.fyd); perMetre(r.topAsy, out dia, out num); r.topdiaAsy = dia; r.topnumAsy = num;
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(m.Label + ": " + CDesignCommon.f2(r.Bx) + " × " + CDesignCommon.f2(r.By) + " m, H = " + CDesignCommon.f2(H) + " m, " + (nx - 1) + " × " + (ny - 1) + " shells, k = " + CDesignCommon.f2(k / 1000) + " kN/m³");
            sb.AppendLine("pmax = " + CDesignCommon.f2(r.pMax) + " kN/m², qt = " + CDesignCommon.f2(qt / 1000) + " kN/m²; Mx = " + CDesignCommon.f2(r.MxMin) + " … " + CDesignCommon.f2(r.MxMax) + ", My = " + CDesignCommon.f2(r.MyMin) + " … " + CDesignCommon.f2(r.MyMax) + " kNm/m");
            sb.AppendLine("bottom x Ø" + r.diaAsx + "/" + CDesignCommon.f2(1000.0 / r.numAsx) + ", y Ø" + r.diaAsy + "/" + CDesignCommon.f2(1000.0 / r.numAsy) + "; top x Ø" + r.topdiaAsx + "/" + CDesignCommon.f2(1000.0 / r.topnumAsx) + ", y Ø" + r.topdiaAsy + "/" + CDesignCommon.f2(1000.0 / r.topnumAsy) + " mm");
            r.report = sb.ToString();
            r.status = ProjectGlobal.yesOrNo(ok);
            if (!ok)
            {
                r.errorMessages.Add(m.Label);
                CDesignCommon.note(m.Label + ": mat foundation fails");
            }
            return r;
        }

        /// <summary>The plan extent of a shell of the mat.</summary>
        static void box(Element e, out double x0, out double x1, out double y0, out double y1)
        {
            x0 = y0 = double.MaxValue; x1 = y1 = double.MinValue;
            foreach (Node n in e.Nodes)
            {
                x0 = Math.Min(x0, n.Location.X); x1 = Math.Max(x1, n.Location.X);
                y0 = Math.Min(y0, n.Location.Y); y1 = Math.Max(y1, n.Location.Y);
            }
        }
    }
}
