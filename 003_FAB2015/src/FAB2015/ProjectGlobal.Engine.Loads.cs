using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using BriefFiniteElementNet;
using FAB2015.design;
using ProjectAnalysis.mesh;

namespace FAB2015
{
    /// <summary>
    /// The load cases of a run put on the model (dead, live, snow, temperature, vertical and
    /// horizontal earthquake with ±5 % accidental eccentricity, wind, crane, the user's loads),
    /// the TS 500 / TS 498 / TBDY-2018 4.4.4 combinations built from the cases that carry loads,
    /// and the solve. Loads: N, N/m (members), N/m² (areas).
    /// </summary>
    public static partial class ProjectGlobal
    {
        /// <summary>A vertical load of a gravity case: on a member (N/m downward along it) or on a node (N downward).</summary>
        class GravityLoad
        {
            public FrameElement2Node Element;
            public Node Node;
            public double Value;
            public LoadCase Case;
        }

        /// <summary>A roof member (truss, supported roof beam or steel truss top chord) and the plan line it covers.</summary>
        class RoofMember
        {
            public List<FrameElement2Node> Segments = new List<FrameElement2Node>();
            public bool AlongX;
            public double Perp, A, B, Z;
        }

        //------------------------------Gravity-----------------------------
        static double gammaConcrete()
        {
            return unitWeightOfConcrete > 0 ? unitWeightOfConcrete : 25000.0;
        }

        /// <summary>Weight of the topping and the floor finish per m² (N/m²).</summary>
        static double toppingAndFinish()
        {
            return gammaConcrete() * topping / 100.0 + döşemekaplama;
        }

        /// <summary>
        /// The vertical loads of the dead and live cases. Main stage: every frame member's self
        /// weight (25 kN/m³ concrete, 78.5 kN/m³ steel), walls and façade panels at their corner
        /// nodes, each slab bay's precast units + topping + finish (G) and katHareketliYükü (Q)
        /// carried one way to its edge beams, the roof cover and installation on the roof
        /// members by their tributary width (G). G2 stage (connections rigid): only what is
        /// placed after the joints are made — finish and roof cover (G2) and live load (Q).
        /// </summary>
        static List<GravityLoad> buildGravityLoads(bool g2)
        {
            List<GravityLoad> list = new List<GravityLoad>();
            if (model == null) return list;
            LoadCase dead = g2 ? caseG2 : caseG;
            if (!g2)
            {
                foreach (Element e in model.Elements)
                {
                    FrameElement2Node f = e as FrameElement2Node;
                    if (f == null) continue;
                    double a = f.GetGeometricProperties()[3];
                    double gamma = isSteel(f) ? 78500.0 : gammaConcrete();
                    if (a > 0) list.Add(new GravityLoad { Element = f, Value = gamma * a, Case = caseG });
                }
                addWallAndPanelWeights(list);
            }
            double roofDead = catıKaplamaYükü + catıTesisatYükü;
            if (listFloor != null)
                foreach (Cls_Floor f in listFloor)
                {
                    if (f == null || f.n1 == null || f.n2 == null || f.n3 == null || f.n4 == null) continue;
                    double gD = g2 ? döşemekaplama : CDesignCommon.slabWeight(f) + toppingAndFinish();
                    distributeArea(f, gD, dead, list);
                    distributeArea(f, katHareketliYükü, caseQ, list);
                }
            if (listTriangleFloor != null)
                foreach (CTriangleFloor t in listTriangleFloor)
                {
                    distributeTriangle(t, g2 ? döşemekaplama : toppingAndFinish(), dead, list);
                    distributeTriangle(t, katHareketliYükü, caseQ, list);
                }
            if (listTriangleCati != null)
                foreach (CTriangleFloor t in listTriangleCati)
                    distributeTriangle(t, (g2 ? 0 : gammaConcrete() * topping / 100.0) + roofDead, dead, list);
            if (roofDead > 0)
                foreach (RoofMember m in roofMembers())
                {
                    double w = roofDead * tributary(m);
                    if (w > 0) foreach (FrameElement2Node s in m.Segments) list.Add(new GravityLoad { Element = s, Value = w, Case = dead });
                }
            return list;
        }

        /// <summary>Weight of the shear walls and façade panels (γ·t·area), shared among the model nodes found at their corners.</summary>
        static void addWallAndPanelWeights(List<GravityLoad> list)
        {
            List<double[]> panels = new List<double[]>();
            if (listPerdeX != null)
                foreach (FAB2015.elements.Element_PerdeXCollection c in listPerdeX)
                    if (c != null && c.list != null)
                        foreach (FAB2015.elements.Element_PerdeX p in c.list)
                            panels.Add(new double[] { p.x0, p.y0, p.z0, p.x1, p.y1, p.z1, p.x2, p.y2, p.z2, p.x3, p.y3, p.z3, p.thickness });
            if (listPerdeY != null)
                foreach (FAB2015.elements.Element_PerdeYCollection c in listPerdeY)
                    if (c != null && c.list != null)
                        foreach (FAB2015.elements.Element_PerdeY p in c.list)
                            panels.Add(new double[] { p.x0, p.y0, p.z0, p.x1, p.y1, p.z1, p.x2, p.y2, p.z2, p.x3, p.y3, p.z3, p.thickness });
            if (listPanelX != null)
                foreach (FAB2015.elements.Element_PanelX p in listPanelX)
                    panels.Add(new double[] { p.x0, p.y0, p.z0, p.x1, p.y1, p.z1, p.x2, p.y2, p.z2, p.x3, p.y3, p.z3, p.thickness });
            if (listPanelY != null)
                foreach (FAB2015.elements.Element_PanelY p in listPanelY)
                    panels.Add(new double[] { p.x0, p.y0, p.z0, p.x1, p.y1, p.z1, p.x2, p.y2, p.z2, p.x3, p.y3, p.z3, p.thickness });
            foreach (double[] p in panels)
            {
                double area = quadArea(p);
                double w = gammaConcrete() * p[12] * area;
                if (w <= 0) continue;
                List<Node> found = new List<Node>();
                for (int i = 0; i < 4; i++)
                {
                    Node n = modelNodeAt(p[3 * i], p[3 * i + 1], p[3 * i + 2]);
                    if (n != null && !found.Contains(n)) found.Add(n);
                }
                foreach (Node n in found) list.Add(new GravityLoad { Node = n, Value = w / found.Count, Case = caseG });
            }
        }

        /// <summary>Area of a planar four-cornered outline (corners in order, xyz).</summary>
        static double quadArea(double[] p)
        {
            Vector a = new Vector(p[6] - p[0], p[7] - p[1], p[8] - p[2]);
            Vector b = new Vector(p[9] - p[3], p[10] - p[4], p[11] - p[5]);
            return Vector.Cross(a, b).Length / 2;
        }

        /// <summary>The node of the model at (x, y, z) (3 decimals); null when none.</summary>
        static Node modelNodeAt(double x, double y, double z)
        {
            foreach (Node n in model.Nodes)
                if (Trc(n.Location.X, 3) == Trc(x, 3) && Trc(n.Location.Y, 3) == Trc(y, 3) && Trc(n.Location.Z, 3) == Trc(z, 3)) return n;
            return null;
        }

        /// <summary>The frame members of the model lying on the line from (x1, y1) to (x2, y2) at level z, within it.</summary>
        static List<FrameElement2Node> edgeMembers(double x1, double y1, double x2, double y2, double z, HashSet<FrameElement2Node> roof)
        {
            List<FrameElement2Node> r = new List<FrameElement2Node>();
            bool alongX = Trc(y1, 3) == Trc(y2, 3);
            foreach (Element e in model.Elements)
            {
                FrameElement2Node b = e as FrameElement2Node;
                if (b == null || !isHorizontalElement(b) || roof.Contains(b) || Trc(b.StartNode.Location.Z, 3) != Trc(z, 3)) continue;
                Point s = b.StartNode.Location, t = b.EndNode.Location;
                if (alongX)
                {
                    if (Trc(s.Y, 3) != Trc(y1, 3) || Trc(t.Y, 3) != Trc(y1, 3)) continue;
                    double lo = Math.Min(x1, x2) - 1e-3, hi = Math.Max(x1, x2) + 1e-3;
                    if (Math.Min(s.X, t.X) >= lo && Math.Max(s.X, t.X) <= hi) r.Add(b);
                }
                else
                {
                    if (Trc(s.X, 3) != Trc(x1, 3) || Trc(t.X, 3) != Trc(x1, 3)) continue;
                    double lo = Math.Min(y1, y2) - 1e-3, hi = Math.Max(y1, y2) + 1e-3;
                    if (Math.Min(s.Y, t.Y) >= lo && Math.Max(s.Y, t.Y) <= hi) r.Add(b);
                }
            }
            return r;
        }

        /// <summary>
        /// An area load q (N/m²) of a slab bay carried one way to the beams on two opposite edges:
        /// those edges that have beams on both sides, the longer pair when all four have (the units
        /// span the shorter way); each beam takes q·span/2 along its length. A bay with no such pair
        /// of beams gives q·area/4 to each corner node of the model.
        /// </summary>
        static void distributeArea(Cls_Floor f, double q, LoadCase c, List<GravityLoad> list)
        {
            if (q == 0) return;
            double x1 = Math.Min(Math.Min(f.n1.x, f.n2.x), Math.Min(f.n3.x, f.n4.x)), x2 = Math.Max(Math.Max(f.n1.x, f.n2.x), Math.Max(f.n3.x, f.n4.x));
            double y1 = Math.Min(Math.Min(f.n1.y, f.n2.y), Math.Min(f.n3.y, f.n4.y)), y2 = Math.Max(Math.Max(f.n1.y, f.n2.y), Math.Max(f.n3.y, f.n4.y));
            double z = f.n1.z;
            HashSet<FrameElement2Node> roof = roofSegments();
            List<FrameElement2Node> s1 = edgeMembers(x1, y1, x2, y1, z, roof), s2 = edgeMembers(x1, y2, x2, y2, z, roof);
            List<FrameElement2Node> w1 = edgeMembers(x1, y1, x1, y2, z, roof), w2 = edgeMembers(x2, y1, x2, y2, z, roof);
            bool spanY = s1.Count > 0 && s2.Count > 0, spanX = w1.Count > 0 && w2.Count > 0;
            if (spanY && spanX)
            {
                if (y2 - y1 <= x2 - x1) spanX = false; else spanY = false;
            }
            if (spanY)
            {
                foreach (FrameElement2Node b in s1) list.Add(new GravityLoad { Element = b, Value = q * (y2 - y1) / 2, Case = c });
                foreach (FrameElement2Node b in s2) list.Add(new GravityLoad { Element = b, Value = q * (y2 - y1) / 2, Case = c });
                return;
            }
            if (spanX)
            {
                foreach (FrameElement2Node b in w1) list.Add(new GravityLoad { Element = b, Value = q * (x2 - x1) / 2, Case = c });
                foreach (FrameElement2Node b in w2) list.Add(new GravityLoad { Element = b, Value = q * (x2 - x1) / 2, Case = c });
                return;
            }
            double share = q * (x2 - x1) * (y2 - y1) / 4;
            foreach (GridPointXYZ p in new GridPointXYZ[] { f.n1, f.n2, f.n3, f.n4 })
            {
                Node n = modelNodeAt(p.x, p.y, p.z);
                if (n != null) list.Add(new GravityLoad { Node = n, Value = share, Case = c });
            }
        }

        /// <summary>An area load q (N/m²) of a triangular slab: a third of q·area to each corner node.</summary>
        static void distributeTriangle(CTriangleFloor t, double q, LoadCase c, List<GravityLoad> list)
        {
            if (t == null || t.n1 == null || t.n2 == null || t.n3 == null || q == 0) return;
            Vector a = new Vector(t.n2.x - t.n1.x, t.n2.y - t.n1.y, 0), b = new Vector(t.n3.x - t.n1.x, t.n3.y - t.n1.y, 0);
            double area = Vector.Cross(a, b).Length / 2;
            foreach (GridPointXYZ p in new GridPointXYZ[] { t.n1, t.n2, t.n3 })
            {
                Node n = modelNodeAt(p.x, p.y, p.z);
                if (n != null) list.Add(new GravityLoad { Node = n, Value = q * area / 3, Case = c });
            }
        }

        //------------------------------Roof-----------------------------
        /// <summary>
        /// The roof members: the precast trusses (listMakas) and supported roof beams (I,
        /// rectangular, bridge girders) with their segments, and the steel trusses' top chords
        /// (members tagged TrussUst, grouped by truss label).
        /// </summary>
        static List<RoofMember> roofMembers()
        {
            List<RoofMember> r = new List<RoofMember>();
            if (model == null) return r;
            List<CMeshedMember> meshed = new List<CMeshedMember>();
            if (listMakas != null) foreach (CMeshedMakas m in listMakas) meshed.Add(m);
            if (listIKiris != null) foreach (CMeshedIKiris m in listIKiris) meshed.Add(m);
            if (listDikdortgentKiris != null) foreach (CMeshedDikdortgenKiris m in listDikdortgentKiris) meshed.Add(m);
            if (listKopruKiris != null) foreach (CMeshedKopruKiris m in listKopruKiris) meshed.Add(m);
            foreach (CMeshedMember m in meshed)
            {
                RoofMember rm = new RoofMember();
                foreach (Element e in getMeshedMakasSundurmaElements(m.Label))
                    if (e is FrameElement2Node) rm.Segments.Add((FrameElement2Node)e);
                if (rm.Segments.Count > 0) r.Add(rm);
            }
            Dictionary<string, RoofMember> steel = new Dictionary<string, RoofMember>();
            foreach (Element e in model.Elements)
            {
                FrameElement2Node f = e as FrameElement2Node;
                if (f == null || !"TrussUst".Equals(f.Tag as string) || f.Label == null) continue;
                int k = f.Label.LastIndexOf("-UST", StringComparison.Ordinal);
                string key = k > 0 ? f.Label.Substring(0, k) : f.Label;
                RoofMember rm;
                if (!steel.TryGetValue(key, out rm)) { rm = new RoofMember(); steel[key] = rm; r.Add(rm); }
                rm.Segments.Add(f);
            }
            foreach (RoofMember m in r)
            {
                double xa = double.MaxValue, xb = double.MinValue, ya = double.MaxValue, yb = double.MinValue, z = double.MaxValue;
                foreach (FrameElement2Node s in m.Segments)
                    foreach (Node n in s.Nodes)
                    {
                        xa = Math.Min(xa, n.Location.X); xb = Math.Max(xb, n.Location.X);
                        ya = Math.Min(ya, n.Location.Y); yb = Math.Max(yb, n.Location.Y);
                        z = Math.Min(z, n.Location.Z);
                    }
                m.AlongX = xb - xa >= yb - ya;
                m.Perp = m.AlongX ? (ya + yb) / 2 : (xa + xb) / 2;
                m.A = m.AlongX ? xa : ya;
                m.B = m.AlongX ? xb : yb;
                m.Z = z;
            }
            return r;
        }

        static HashSet<FrameElement2Node> roofSegments()
        {
            HashSet<FrameElement2Node> h = new HashSet<FrameElement2Node>();
            foreach (RoofMember m in roofMembers()) foreach (FrameElement2Node s in m.Segments) h.Add(s);
            return h;
        }

        /// <summary>
        /// Tributary width (m) of a roof member: half the distance to the nearest parallel roof
        /// member on each side whose plan range overlaps its own (same level band); a side with
        /// none adds half the distance to the grid's edge.
        /// </summary>
        static double tributary(RoofMember m)
        {
            double prev = double.NaN, next = double.NaN;
            foreach (RoofMember o in roofMembers())
            {
                if (o.AlongX != m.AlongX || Math.Abs(o.Z - m.Z) > 0.5) continue;
                double overlap = Math.Min(o.B, m.B) - Math.Max(o.A, m.A);
                if (overlap <= 0.5 * (m.B - m.A)) continue;
                if (o.Perp < m.Perp - 1e-3 && (double.IsNaN(prev) || o.Perp > prev)) prev = o.Perp;
                if (o.Perp > m.Perp + 1e-3 && (double.IsNaN(next) || o.Perp < next)) next = o.Perp;
            }
            double lo = 0, hi = m.AlongX ? (listDY.Count > 0 ? getYMax() : m.Perp) : (listDX.Count > 0 ? getXMax() : m.Perp);
            double w = 0;
            w += double.IsNaN(prev) ? Math.Max(0, m.Perp - lo) / 2 : (m.Perp - prev) / 2;
            w += double.IsNaN(next) ? Math.Max(0, hi - m.Perp) / 2 : (next - m.Perp) / 2;
            return w;
        }

        //------------------------------Applying loads-----------------------------
        static void apply(List<GravityLoad> loads)
        {
            foreach (GravityLoad l in loads)
            {
                if (l.Value == 0) continue;
                registerCase(l.Case);
                if (l.Element != null)
                    l.Element.Loads.Add(new UniformLoad1D(-l.Value, LoadDirection.Z, CoordinationSystem.Global, l.Case));
                else
                    l.Node.Loads.Add(new NodalLoad(new Force(0, 0, -l.Value, 0, 0, 0), l.Case));
            }
        }

        static LoadCombination single(LoadCase c)
        {
            LoadCombination k = new LoadCombination();
            k[c] = 1;
            return k;
        }

        /// <summary>Dead (G) and live (Q) loads of the main stage (see buildGravityLoads).</summary>
        public static void LoadCaseGQ()
        {
            apply(buildGravityLoads(false));
            combG = single(caseG);
            combQ = single(caseQ);
        }

        /// <summary>The G2 stage's dead (G2: finish, roof cover) and live (Q) loads on the frame with rigid joints.</summary>
        public static void LoadCaseGQ2()
        {
            apply(buildGravityLoads(true));
            combG2 = single(caseG2);
            combQ = single(caseQ);
        }

        /// <summary>
        /// Snow (S): karYükü (N/m² of plan) on the roof members by tributary width, on the roof
        /// triangles and on the slab bays of the top level.
        /// </summary>
        static void applySnow()
        {
            if (model == null || karYükü <= 0) return;
            List<GravityLoad> list = new List<GravityLoad>();
            foreach (RoofMember m in roofMembers())
            {
                double w = karYükü * tributary(m);
                if (w > 0) foreach (FrameElement2Node s in m.Segments) list.Add(new GravityLoad { Element = s, Value = w, Case = caseS });
            }
            if (listTriangleCati != null)
                foreach (CTriangleFloor t in listTriangleCati) distributeTriangle(t, karYükü, caseS, list);
            double top = double.MinValue;
            foreach (List<FrameElement2Node> line in getColumnLines())
                top = Math.Max(top, line[line.Count - 1].EndNode.Location.Z);
            if (listFloor != null)
                foreach (Cls_Floor f in listFloor)
                    if (f != null && f.n1 != null && f.n2 != null && f.n3 != null && f.n4 != null && Trc(f.n1.z, 3) >= Trc(top, 3))
                        distributeArea(f, karYükü, caseS, list);
            apply(list);
            combS = single(caseS);
        }

        /// <summary>
        /// Temperature (T): a uniform change deltaT (°C, α = alfaT or 1e-5) of every horizontal
        /// concrete frame member, which pushes against what holds its ends.
        /// </summary>
        public static void LoadCaseT()
        {
            if (model == null || deltaT == 0) return;
            double a = alfaT > 0 ? alfaT : 1e-5;
            foreach (Element e in model.Elements)
            {
                FrameElement2Node b = e as FrameElement2Node;
                if (b == null || !isHorizontalElement(b) || isSteel(b)) continue;
                b.Loads.Add(new UniformTemperatureLoad1D(deltaT, a, caseT));
                registerCase(caseT);
            }
            combT = single(caseT);
        }

        /// <summary>Short-period design spectral acceleration S_DS of DD-2 (g).</summary>
        static double sds()
        {
            return getDeprem(Ss_DD2, S1_DD2, 0).getSDS();
        }

        /// <summary>
        /// Vertical earthquake downwards (EZ), TBDY-2018 4.4.2: (2/3)·S_DS times the dead weight
        /// lumped at each node (hashNodeG). The figures go to EZREPORT.
        /// </summary>
        public static void LoadCaseEZ()
        {
            verticalQuake(caseEZ, -1);
            combEZ = single(caseEZ);
        }

        /// <summary>Vertical earthquake upwards (MEZ): as LoadCaseEZ with the opposite sign.</summary>
        public static void LoadCaseMEZ()
        {
            verticalQuake(caseMEZ, 1);
            combMEZ = single(caseMEZ);
        }

        static void verticalQuake(LoadCase c, double sign)
        {
            if (model == null) return;
            double s = sds(), f = 2.0 / 3.0 * s, total = 0;
            foreach (Node n in model.Nodes)
            {
                object g = n.Label == null ? null : hashNodeG[n.Label];
                if (g == null || !isFreeNode(n)) continue;
                double fz = sign * f * (double)g;
                if (fz == 0) continue;
                n.Loads.Add(new NodalLoad(new Force(0, 0, fz, 0, 0, 0), c));
                total += fz;
                registerCase(c);
            }
            EZREPORT.AppendLine(c.CaseName + ": S_DS = " + Math.Round(s, 3) + ", (2/3)·S_DS = " + Math.Round(f, 3) + ", ΣFz = " + Math.Round(total / 1000, 2) + " kN");
        }

        //------------------------------Horizontal earthquake-----------------------------
        /// <summary>
        /// The spectral forces of the last Ritz analysis (CQC of the modal forces, reduced by Ra)
        /// along X (dof 0) or Y (dof 1) at the massed nodes, signed.
        /// </summary>
        static Dictionary<Node, double> quakeForces(int dof, double sign)
        {
            Dictionary<Node, double> r = new Dictionary<Node, double>();
            if (model == null || results == null || results.VModBirlesim.Count == 0) return r;
            DofMappingManager map = DofMappingManager.Create(model, LoadCase.DefaultLoadCase);
            for (int i = 0; i < map.ReleasedDofs.Length && i < results.VModBirlesim.Count; i++)
            {
                int d = map.ReleasedDofs[i];
                if (d % 6 != dof) continue;
                double v = results.VModBirlesim[i];
                if (v != 0) r[model.Nodes[d / 6]] = sign * v;
            }
            return r;
        }

        static void applyQuake(LoadCase c, int dof, double sign)
        {
            foreach (KeyValuePair<Node, double> kv in quakeForces(dof, sign))
            {
                Force f = dof == 0 ? new Force(kv.Value, 0, 0, 0, 0, 0) : new Force(0, kv.Value, 0, 0, 0, 0);
                kv.Key.Loads.Add(new NodalLoad(f, c));
                registerCase(c);
            }
        }

        /// <summary>
        /// The accidental torsion of ±5 % eccentricity (TBDY-2018 4.5.10): for each storey level,
        /// T = F·e with F the storey's earthquake force of the case and e = ±0.05 of the plan
        /// size across it, given to the level's massed nodes as forces that turn about its mass
        /// centre (share m·r / Σm·r²), so the level's force is unchanged.
        /// </summary>
        static void applyTorsion(LoadCase c, int dof, double sign, double eSign)
        {
            Dictionary<Node, double> forces = quakeForces(dof, sign);
            if (forces.Count == 0) return;
            Dictionary<int, List<Node>> levels = new Dictionary<int, List<Node>>();
            foreach (Node n in forces.Keys)
            {
                int k = nearestLevelIndex(n.Location.Z);
                if (!levels.ContainsKey(k)) levels[k] = new List<Node>();
                levels[k].Add(n);
            }
            foreach (KeyValuePair<int, List<Node>> lv in levels)
            {
                double F = 0, sm = 0, xc = 0, yc = 0, lo = double.MaxValue, hi = double.MinValue;
                foreach (Node n in lv.Value)
                {
                    F += forces[n];
                    double m = Math.Max(getNodeMass(n), 0);
                    sm += m; xc += m * n.Location.X; yc += m * n.Location.Y;
                    double across = dof == 0 ? n.Location.Y : n.Location.X;
                    lo = Math.Min(lo, across); hi = Math.Max(hi, across);
                }
                if (sm <= 0) continue;
                xc /= sm; yc /= sm;
                double B = hi - lo;
                if (B <= 0) B = dof == 0 ? (listDY.Count > 0 ? getYMax() : 0) : (listDX.Count > 0 ? getXMax() : 0);
                double e = eSign * 0.05 * B;
                // torque about +Z: a force along +X at +y turns it clockwise, so T = −F·e for X and +F·e for Y
                double T = dof == 0 ? -F * e : F * e;
                double ip = 0;
                foreach (Node n in lv.Value)
                {
                    double m = Math.Max(getNodeMass(n), 0), dx = n.Location.X - xc, dy = n.Location.Y - yc;
                    ip += m * (dx * dx + dy * dy);
                }
                if (ip <= 0 || T == 0) continue;
                foreach (Node n in lv.Value)
                {
                    double m = Math.Max(getNodeMass(n), 0), dx = n.Location.X - xc, dy = n.Location.Y - yc;
                    double fx = -T * m * dy / ip, fy = T * m * dx / ip;
                    if (fx == 0 && fy == 0) continue;
                    n.Loads.Add(new NodalLoad(new Force(fx, fy, 0, 0, 0, 0), c));
                    registerCase(c);
                }
            }
        }

        /// <summary>Earthquake +X, eccentricity +5 % (EX1): the spectral forces.</summary>
        public static void LoadCaseEX1_E1() { applyQuake(caseEX1, 0, 1); combEX1 = single(caseEX1); combEX1_E1 = combEX1; }
        /// <summary>EX1's accidental torsion (+5 %).</summary>
        public static void LoadCaseEX1_E1_Mz() { applyTorsion(caseEX1, 0, 1, 1); }
        /// <summary>Earthquake +X, eccentricity −5 % (EX2): the spectral forces.</summary>
        public static void LoadCaseEX2_E1() { applyQuake(caseEX2, 0, 1); combEX2 = single(caseEX2); }
        /// <summary>EX2's accidental torsion (−5 %).</summary>
        public static void LoadCaseEX2_E1_Mz() { applyTorsion(caseEX2, 0, 1, -1); }
        /// <summary>Earthquake −X, eccentricity +5 % (MEX1).</summary>
        public static void LoadCaseMEX1_E1() { applyQuake(caseMEX1, 0, -1); combMEX1 = single(caseMEX1); }
        /// <summary>MEX1's accidental torsion (+5 %).</summary>
        public static void LoadCaseMEX1_E1_Mz() { applyTorsion(caseMEX1, 0, -1, 1); }
        /// <summary>Earthquake −X, eccentricity −5 % (MEX2).</summary>
        public static void LoadCaseMEX2_E1() { applyQuake(caseMEX2, 0, -1); combMEX2 = single(caseMEX2); }
        /// <summary>MEX2's accidental torsion (−5 %).</summary>
        public static void LoadCaseMEX2_E1_Mz() { applyTorsion(caseMEX2, 0, -1, -1); }
        /// <summary>Earthquake +Y, eccentricity +5 % (EY1).</summary>
        public static void LoadCaseEY1_E1() { applyQuake(caseEY1, 1, 1); combEY1 = single(caseEY1); combEY1_E1 = combEY1; }
        /// <summary>EY1's accidental torsion (+5 %).</summary>
        public static void LoadCaseEY1_E1_Mz() { applyTorsion(caseEY1, 1, 1, 1); }
        /// <summary>Earthquake +Y, eccentricity −5 % (EY2).</summary>
        public static void LoadCaseEY2_E1() { applyQuake(caseEY2, 1, 1); combEY2 = single(caseEY2); }
        /// <summary>EY2's accidental torsion (−5 %).</summary>
        public static void LoadCaseEY2_E1_Mz() { applyTorsion(caseEY2, 1, 1, -1); }
        /// <summary>Earthquake −Y, eccentricity +5 % (MEY1).</summary>
        public static void LoadCaseMEY1_E1() { applyQuake(caseMEY1, 1, -1); combMEY1 = single(caseMEY1); }
        /// <summary>MEY1's accidental torsion (+5 %).</summary>
        public static void LoadCaseMEY1_E1_Mz() { applyTorsion(caseMEY1, 1, -1, 1); }
        /// <summary>Earthquake −Y, eccentricity −5 % (MEY2).</summary>
        public static void LoadCaseMEY2_E1() { applyQuake(caseMEY2, 1, -1); combMEY2 = single(caseMEY2); }
        /// <summary>MEY2's accidental torsion (−5 %).</summary>
        public static void LoadCaseMEY2_E1_Mz() { applyTorsion(caseMEY2, 1, -1, -1); }

        //------------------------------Wind-----------------------------
        /// <summary>
        /// Wind on the façades (TS 498): along +X (sign 1) or −X, the columns of the windward
        /// face take 0.8·q(z) and those of the leeward face 0.4·q(z) (suction) times their
        /// tributary width along the face, as line loads in the wind's direction (q at the
        /// member's top). Nothing when the wind loads are not calculated automatically.
        /// </summary>
        static void applyWind(LoadCase c, int dof, double sign)
        {
            if (model == null || !calculateWindLoadsAutomatically) return;
            List<List<FrameElement2Node>> lines = getColumnLines();
            if (lines.Count == 0) return;
            double lo = double.MaxValue, hi = double.MinValue;
            foreach (List<FrameElement2Node> l in lines)
            {
                double p = dof == 0 ? l[0].StartNode.Location.X : l[0].StartNode.Location.Y;
                lo = Math.Min(lo, p); hi = Math.Max(hi, p);
            }
            if (hi - lo < 1e-3) return;
            double windward = sign > 0 ? lo : hi, leeward = sign > 0 ? hi : lo;
            foreach (double face in new double[] { windward, leeward })
            {
                double cp = face == windward ? 0.8 : 0.4;
                List<List<FrameElement2Node>> onFace = new List<List<FrameElement2Node>>();
                List<double> pos = new List<double>();
                foreach (List<FrameElement2Node> l in lines)
                {
                    double p = dof == 0 ? l[0].StartNode.Location.X : l[0].StartNode.Location.Y;
                    if (Math.Abs(p - face) > 1e-3) continue;
                    onFace.Add(l);
                    pos.Add(dof == 0 ? l[0].StartNode.Location.Y : l[0].StartNode.Location.X);
                }
                foreach (List<FrameElement2Node> l in onFace)
                {
                    double my = dof == 0 ? l[0].StartNode.Location.Y : l[0].StartNode.Location.X;
                    double trib = CDesignCommon.tributary(my, pos);
                    foreach (FrameElement2Node col in l)
                    {
                        double ztop = Math.Max(col.StartNode.Location.Z, col.EndNode.Location.Z) - baseLevel();
                        double w = cp * getWindQPlusOnlyQ(ztop) * 1000 * trib * sign;
                        if (w == 0) continue;
                        col.Loads.Add(new UniformLoad1D(w, dof == 0 ? LoadDirection.X : LoadDirection.Y, CoordinationSystem.Global, c));
                        registerCase(c);
                    }
                }
            }
        }

        /// <summary>Wind along +X (WX).</summary>
        public static void LoadCaseWX() { applyWind(caseWX, 0, 1); combWX = single(caseWX); }
        /// <summary>Wind along +Y (WY).</summary>
        public static void LoadCaseWY() { applyWind(caseWY, 1, 1); combWY = single(caseWY); }
        /// <summary>Wind along −X (MWX).</summary>
        public static void LoadCaseMWX() { applyWind(caseMWX, 0, -1); }
        /// <summary>Wind along −Y (MWY).</summary>
        public static void LoadCaseMWY() { applyWind(caseMWY, 1, -1); }

        //------------------------------Crane and user loads-----------------------------
        /// <summary>
        /// The crane cases: caseV and the cases the project's cranes keep (listVincler), each one
        /// that a user load carries (the crane tool puts its wheel loads as custom loads). Their
        /// combinations (1.4G + 1.6Q + 1.6V, G + Q + V) are made at the solve and listed in
        /// VincListCombinations.
        /// </summary>
        public static void LoadCaseVinc()
        {
            VincListLoadCases = new List<LoadCase>();
            VincListCombinations = new List<LoadCombination>();
            List<LoadCase> candidates = new List<LoadCase>();
            candidates.Add(caseV);
            if (listVincler != null)
                foreach (Cls_ProjeVinc v in listVincler)
                    if (v != null && v.vincLoadCases != null) foreach (LoadCase c in v.vincLoadCases) if (!candidates.Contains(c)) candidates.Add(c);
            foreach (LoadCase c in candidates)
                if (customLoadsCarry(c)) VincListLoadCases.Add(c);
            combV = VincListLoadCases.Count > 0 ? single(VincListLoadCases[0]) : null;
        }

        static bool customLoadsCarry(LoadCase c)
        {
            if (hashCustomLoads == null) return false;
            foreach (DictionaryEntry d in hashCustomLoads)
            {
                List<NodalLoad> l = d.Value as List<NodalLoad>;
                if (l != null) foreach (NodalLoad n in l) if (n.Case == c) return true;
            }
            return false;
        }

        /// <summary>
        /// The user's loads: the nodal loads of hashCustomLoads on the end node of the member
        /// whose label keys them, and the surface loads of hashCustomSurfaceLoads (N/m² along X,
        /// Y, Z) on the shells they name, shared equally among the shell's nodes.
        /// </summary>
        public static void LoadCaseCustomNodalAndSurfaceLoads()
        {
            if (model == null) return;
            if (hashCustomLoads != null)
                foreach (DictionaryEntry d in hashCustomLoads)
                {
                    List<NodalLoad> l = d.Value as List<NodalLoad>;
                    Element e = findElement(d.Key as string);
                    Element1D e1 = e as Element1D;
                    if (l == null || e1 == null) continue;
                    foreach (NodalLoad n in l)
                    {
                        if (n.Case.CaseName == null) continue;
                        e1.EndNode.Loads.Add(new NodalLoad(n.Force, n.Case));
                        registerCase(n.Case);
                    }
                }
            if (hashCustomSurfaceLoads != null)
                foreach (DictionaryEntry d in hashCustomSurfaceLoads)
                {
                    IList l = d.Value as IList;
                    Element e = findElement(d.Key as string);
                    if (l == null || e == null || e.Nodes.Length < 3) continue;
                    double area = shellArea(e);
                    foreach (object o in l)
                    {
                        ProjectAnalysis.load.CPerdeSurfaceLoad s = o as ProjectAnalysis.load.CPerdeSurfaceLoad;
                        if (s == null || s.Case.CaseName == null) continue;
                        double k = area / e.Nodes.Length;
                        foreach (Node n in e.Nodes) n.Loads.Add(new NodalLoad(new Force(s.qx * k, s.qy * k, s.qz * k, 0, 0, 0), s.Case));
                        registerCase(s.Case);
                    }
                }
        }

        /// <summary>The model's element of this label (null when there is none).</summary>
        internal static Element findElement(string label)
        {
            if (label == null || model == null) return null;
            foreach (Element e in model.Elements) if (e.Label == label) return e;
            return null;
        }

        static double shellArea(Element e)
        {
            Node[] n = e.Nodes;
            Vector a = n[1].Location - n[0].Location, b = n[2].Location - n[0].Location;
            double area = Vector.Cross(a, b).Length / 2;
            if (n.Length > 3)
            {
                Vector c = n[3].Location - n[0].Location;
                area += Vector.Cross(b, c).Length / 2;
            }
            return area;
        }
    }
}
