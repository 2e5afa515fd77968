using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text;
using BriefFiniteElementNet;
using BriefFiniteElementNet.Elements;
using BriefFiniteElementNet.Materials;
using BriefFiniteElementNet.Sections;
using FAB2015;
using ProjectAnalysis.performance;
using ProjectAnalysis.performance.nonlineerperformans;

namespace ProjectAnalysis.opensees
{
    /// <summary>
    /// Nonlinear time-history run of the performance model through OpenSees (a program of its own,
    /// started at <see cref="ProjectGlobal.openSeesPath"/>): writes the model as an OpenSees Tcl
    /// input file (3D, six degrees of freedom; N, m, s), runs it and reads the node displacements
    /// back. The file holds the nodes (tag = Node.Index + 1) with the lumped masses of the seismic
    /// weight (G + n·Q, findW_mi), their supports, the frame members as elastic beam–columns (end
    /// releases of pinned ends), the hinges as zero-length rotational springs of a Hysteretic
    /// material (M1p…TH2n; Mander hinges turned into springs under the member's axial force), the
    /// friction-pendulum isolators (singleFPBearing, Coulomb friction) in the isolator run, the
    /// gravity step, 5 % Rayleigh damping on the first two modes and the ground motion (records of
    /// the window as Path series, UniformExcitation in X, Y and, when asked, Z), a Node recorder of
    /// the six displacements of every model node and "analyze numSteps dt".
    /// </summary>
    public class COpenSeesTimeHistory
    {
        /// <summary>Which run: frame with hinges, with isolators, with the FRP wraps of the hinges.</summary>
        public enum Variant { Frame, Isolator, Frp }

        public Model model;
        public LoadCase gravityCase;
        public bool vertical;
        public Variant variant;
        /// <summary>Folder of the input, record and recorder files.</summary>
        public string folder;
        /// <summary>Record files (X: east–west, Y: north–south, Z: vertical; null when none), scale factor, steps, step (s).</summary>
        public string recordX, recordY, recordZ;
        public double factor = 1, dt = 0.01;
        public int numSteps;
        /// <summary>Where OpenSees's output and the run's notes go (the window's txtOpenseesLog).</summary>
        public Action<string> log;
        /// <summary>Files of the last write and the lines the last read found.</summary>
        public string inputFile, dispFile;
        public int linesRead;
        /// <summary>Hinges and isolators the last write placed (element labels).</summary>
        public List<string> hinged = new List<string>(), isolated = new List<string>();

        static readonly CultureInfo inv = CultureInfo.InvariantCulture;
        static string f(double v) { return v.ToString("R", inv); }

        void say(string s) { if (log != null) log(s); }

        string prefix()
        {
            return variant == Variant.Isolator ? "isolator" : variant == Variant.Frp ? "frp" : "nonlinear";
        }

        /// <summary>
        /// The run of the window: the records of ProjectGlobal (east–west, else the main record, in
        /// X; north–south, else the main record when east–west is set, in Y; vertical in Z when
        /// <paramref name="vertical"/>), its factor, steps and dt, the folder projeKaydetOpensees set.
        /// </summary>
        public static COpenSeesTimeHistory fromProject(Model model, LoadCase lc, bool vertical, Variant variant, Action<string> log)
        {
            COpenSeesTimeHistory t = new COpenSeesTimeHistory();
            t.model = model; t.gravityCase = lc; t.vertical = vertical; t.variant = variant; t.log = log;
            t.folder = string.IsNullOrEmpty(ProjectGlobal.openSeesFolder) ? Path.Combine(Path.GetTempPath(), "FAB2015_opensees") : ProjectGlobal.openSeesFolder;
            string main = ProjectGlobal.eqivmefilename;
            t.recordX = !string.IsNullOrEmpty(ProjectGlobal.eqivmefilenameDoguBati) ? ProjectGlobal.eqivmefilenameDoguBati : main;
            t.recordY = !string.IsNullOrEmpty(ProjectGlobal.eqivmefilenameKuzeyGuney) ? ProjectGlobal.eqivmefilenameKuzeyGuney
                : (!string.IsNullOrEmpty(ProjectGlobal.eqivmefilenameDoguBati) ? main : null);
            t.recordZ = vertical ? ProjectGlobal.eqivmefilenameDusey : null;
            t.factor = ProjectGlobal.factor == 0 ? 1 : ProjectGlobal.factor;
            t.numSteps = (int)ProjectGlobal.numSteps;
            t.dt = ProjectGlobal.dtt > 0 ? ProjectGlobal.dtt : 0.01;
            return t;
        }

        /// <summary>Writes, runs and reads back; one array of 6 displacements per node (Node.Index order) per step.</summary>
        public List<double[]> run()
        {
            write();
            int code = runProgram();
            say("OpenSees exit code " + code);
            List<double[]> r = readDisplacements(dispFile, maxIndex() + 1);
            linesRead = r.Count;
            say(linesRead + " steps read from " + dispFile);
            return r;
        }

        int maxIndex()
        {
            int m = -1;
            foreach (Node n in model.Nodes) if (n.Index > m) m = n.Index;
            return m;
        }

        /// <summary>Axial force (kN, compression +) of a member of the main model under G + n·Q of its solved cases; 0 when none.</summary>
        public static double axialForce(string label)
        {
            try
            {
                Model m = ProjectGlobal.model;
                if (m == null || m.LastResult == null) return 0;
                FrameElement2Node e = null;
                foreach (Element el in m.Elements) if (el.Label == label) e = el as FrameElement2Node;
                if (e == null) return 0;
                LoadCombination c = new LoadCombination();
                foreach (LoadCase lc in m.LastResult.Displacements.Keys)
                {
                    if (lc.LoadType == LoadType.Dead) c[lc] = 1;
                    else if (lc.LoadType == LoadType.Live) c[lc] = ProjectGlobal.n > 0 ? ProjectGlobal.n : 0.3;
                }
                if (c.Count == 0) return 0;
                return -e.GetInternalForceAt(0, c).Fx / 1000;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// The spring of a member end (kNm, rad): a spring hinge as given, a Mander hinge under its
        /// axial force (shear span: a column's length, half of another member's; its FRP wrap counted
        /// when <paramref name="withFrp"/>); null when the member has no hinge.
        /// </summary>
        public static CSpringHingeInfo hingeOf(FrameElement2Node e, bool column, bool withFrp)
        {
            if (CPerformanceGlobal.hashKolonKirisPerformans == null || e.Label == null) return null;
            object o = CPerformanceGlobal.hashKolonKirisPerformans[e.Label];
            CSpringHingeInfo s = o as CSpringHingeInfo;
            if (s != null) return s;
            CManderHingeInfo m = o as CManderHingeInfo;
            if (m == null) return null;
            double L = e.GetElementLength();
            return CManderHinge.spring(m, axialForce(e.Label), column ? L : L / 2, withFrp);
        }

        /// <summary>Node masses (kg): findW_mi's lumped masses by label, else the members' own weight (25 kN/m³).</summary>
        Dictionary<Node, double> masses()
        {
            Dictionary<Node, double> m = new Dictionary<Node, double>();
            Hashtable h = ProjectGlobal.hashKolonLumpedMass;
            bool any = false;
            foreach (Node n in model.Nodes)
            {
                double v = 0;
                if (h != null && n.Label != null && h[n.Label] != null) v = Convert.ToDouble(h[n.Label]);
                if (v > 0) any = true;
                m[n] = v;
            }
            if (any) return m;
            foreach (Element el in model.Elements)
            {
                FrameElement2Node fe = el as FrameElement2Node;
                if (fe == null) continue;
                double A = fe.GetGeometricProperties()[3];
                double half = A * fe.GetElementLength() * 2548.4 / 2;
                m[fe.StartNode] += half;
                m[fe.EndNode] += half;
            }
            return m;
        }

        /// <summary>Nodal forces (N) of the loads of the gravity case: nodal loads, and uniform loads on members halved to their ends.</summary>
        Dictionary<Node, double[]> caseLoads()
        {
            Dictionary<Node, double[]> d = new Dictionary<Node, double[]>();
            foreach (Node n in model.Nodes)
            {
                double[] v = new double[6];
                foreach (NodalLoad l in n.Loads)
                {
                    if (l.Case != gravityCase) continue;
                    v[0] += l.Force.Fx; v[1] += l.Force.Fy; v[2] += l.Force.Fz;
                    v[3] += l.Force.Mx; v[4] += l.Force.My; v[5] += l.Force.Mz;
                }
                d[n] = v;
            }
            foreach (Element el in model.Elements)
            {
                Element1D e = el as Element1D;
                if (e == null) continue;
                foreach (ElementalLoad l in e.Loads)
                {
                    UniformLoad1D u = l as UniformLoad1D;
                    if (u == null || u.Case != gravityCase) continue;
                    Vector w = e.GetTransformationManager().TransformLocalToGlobal(e.GetLocalVector(u));
                    double half = e.GetElementLength() / 2;
                    foreach (Node n in new Node[] { e.StartNode, e.EndNode })
                    {
                        if (!d.ContainsKey(n)) continue;
                        d[n][0] += w.X * half; d[n][1] += w.Y * half; d[n][2] += w.Z * half;
                    }
                }
            }
            return d;
        }

        /// <summary>Writes the record as one acceleration (m/s²) a line; returns the file name.</summary>
        string writeRecord(string path, string name)
        {
            CGroundMotionRecord r = CGroundMotionRecord.read(path);
            string file = Path.Combine(folder, name);
            StringBuilder sb = new StringBuilder();
            foreach (double a in r.values) sb.AppendLine(f(a));
            File.WriteAllText(file, sb.ToString());
            say(Path.GetFileName(path) + ": " + r.values.Count + " values, dt " + f(r.dt) + " s, PGA " + f(Math.Round(r.pga, 3)) + " m/s2");
            return name;
        }

        /// <summary>Writes the input file (and the record files) into the folder; returns its path.</summary>
        public string write()
        {
            Directory.CreateDirectory(folder);
            string p = prefix();
            inputFile = Path.Combine(folder, p + "_model.tcl");
            dispFile = Path.Combine(folder, p + "_disp.out");
            if (File.Exists(dispFile)) File.Delete(dispFile);
            hinged.Clear(); isolated.Clear();
            StringBuilder t = new StringBuilder();
            t.AppendLine("# FAB2015 nonlinear time-history model (" + p + "), units N, m, s");
            t.AppendLine("wipe");
            t.AppendLine("model BasicBuilder -ndm 3 -ndf 6");

            List<Node> nodes = new List<Node>();
            foreach (Node n in model.Nodes) nodes.Add(n);
            nodes.Sort(delegate (Node a, Node b) { return a.Index.CompareTo(b.Index); });
            int nextNode = maxIndex() + 2;
            Dictionary<Node, double> mass = masses();
            foreach (Node n in nodes)
            {
                double m = mass[n];
                t.Append("node " + (n.Index + 1) + " " + f(n.Location.X) + " " + f(n.Location.Y) + " " + f(n.Location.Z));
                if (m > 0) t.Append(" -mass " + f(m) + " " + f(m) + " " + f(m) + " 0 0 0");
                t.AppendLine();
            }

            // isolators at the bases of the columns that have one
            Dictionary<Node, CSurtunmeliSarkacIsolator> iso = new Dictionary<Node, CSurtunmeliSarkacIsolator>();
            if (variant == Variant.Isolator && CPerformanceGlobal.hashSurtunmeliSarkacIsolator != null)
            {
                foreach (Element el in model.Elements)
                {
                    FrameElement2Node e = el as FrameElement2Node;
                    if (e == null || e.Label == null) continue;
                    CSurtunmeliSarkacIsolator s = CPerformanceGlobal.hashSurtunmeliSarkacIsolator[e.Label] as CSurtunmeliSarkacIsolator;
                    if (s == null || !ProjectGlobal.isColumnElement(e)) continue;
                    Node b = e.StartNode.Location.Z <= e.EndNode.Location.Z ? e.StartNode : e.EndNode;
                    if (b.Constraints.DX != DofConstraint.Fixed) continue;
                    if (!iso.ContainsKey(b)) { iso[b] = s; isolated.Add(e.Label); }
                }
            }

            foreach (Node n in nodes)
            {
                Constraint c = n.Constraints;
                if (iso.ContainsKey(n)) continue;
                if (c.DX == DofConstraint.Fixed || c.DY == DofConstraint.Fixed || c.DZ == DofConstraint.Fixed
                    || c.RX == DofConstraint.Fixed || c.RY == DofConstraint.Fixed || c.RZ == DofConstraint.Fixed)
                    t.AppendLine("fix " + (n.Index + 1) + " " + fx(c.DX) + " " + fx(c.DY) + " " + fx(c.DZ) + " " + fx(c.RX) + " " + fx(c.RY) + " " + fx(c.RZ));
            }

            int tag = 1;
            int matTag = 1;
            t.AppendLine("uniaxialMaterial Elastic " + matTag + " 1.0e14");
            int rigidMat = matTag++;
            StringBuilder springs = new StringBuilder();
            StringBuilder members = new StringBuilder();
            foreach (Element el in model.Elements)
            {
                int eleTag = tag++;
                FrameElement2Node fe = el as FrameElement2Node;
                BarElement be = el as BarElement;
                if (fe != null || be != null)
                {
                    Element1D e = (Element1D)el;
                    double A, Iy, Iz, J, E, G;
                    if (fe != null)
                    {
                        double[] g = fe.GetGeometricProperties();
                        Iy = g[0]; Iz = g[1]; J = g[2]; A = g[3]; E = fe.E; G = fe.G;
                    }
                    else
                    {
                        double[] g = be.Section.GetCrossSectionPropertiesAt(0);
                        AnisotropicMaterialInfo mi = be.Material.GetMaterialPropertiesAt(0);
                        Iy = g[0]; Iz = g[1]; J = g[2]; A = g[3]; E = mi.Ex; G = mi.Ex / (2 * (1 + mi.NuXy));
                    }
                    if (J <= 0) J = Iy + Iz;
                    Matrix tr = CalcUtil.GetBarTransformationMatrix(e.EndNode.Location - e.StartNode.Location);
                    t.AppendLine("geomTransf Linear " + eleTag + " " + f(tr[0, 2]) + " " + f(tr[1, 2]) + " " + f(tr[2, 2]));
                    int i = e.StartNode.Index + 1, j = e.EndNode.Index + 1;
                    bool column = fe != null && ProjectGlobal.isColumnElement(fe);
                    CSpringHingeInfo h = fe != null ? hingeOf(fe, column, variant == Variant.Frp) : null;
                    if (h != null)
                    {
                        int hm = matTag++;
                        springs.AppendLine("# hinge " + h.hingeName + " of " + e.Label);
                        springs.AppendLine(hysteretic(hm, h));
                        string orient = " -orient " + f(tr[0, 0]) + " " + f(tr[1, 0]) + " " + f(tr[2, 0]) + " " + f(tr[0, 1]) + " " + f(tr[1, 1]) + " " + f(tr[2, 1]);
                        // columns: at the base; other members: at both ends
                        bool baseAtStart = !column || e.StartNode.Location.Z <= e.EndNode.Location.Z;
                        if (!column || baseAtStart)
                        {
                            int hn = nextNode++;
                            springs.AppendLine("node " + hn + " " + f(e.StartNode.Location.X) + " " + f(e.StartNode.Location.Y) + " " + f(e.StartNode.Location.Z));
                            springs.AppendLine("element zeroLength " + (tag++) + " " + i + " " + hn + " -mat " + rigidMat + " " + rigidMat + " " + rigidMat + " " + rigidMat + " " + hm + " " + hm + " -dir 1 2 3 4 5 6" + orient);
                            i = hn;
                        }
                        if (!column || !baseAtStart)
                        {
                            int hn = nextNode++;
                            springs.AppendLine("node " + hn + " " + f(e.EndNode.Location.X) + " " + f(e.EndNode.Location.Y) + " " + f(e.EndNode.Location.Z));
                            springs.AppendLine("element zeroLength " + (tag++) + " " + j + " " + hn + " -mat " + rigidMat + " " + rigidMat + " " + rigidMat + " " + rigidMat + " " + hm + " " + hm + " -dir 1 2 3 4 5 6" + orient);
                            j = hn;
                        }
                        hinged.Add(e.Label);
                    }
                    string rel = "";
                    if (fe != null && (fe.HingedAtStart || fe.HingedAtEnd))
                    {
                        int r = (fe.HingedAtStart ? 1 : 0) + (fe.HingedAtEnd ? 2 : 0);
                        rel = " -releasez " + r + " -releasey " + r;
                    }
                    members.AppendLine("element elasticBeamColumn " + eleTag + " " + i + " " + j + " " + f(A) + " " + f(E) + " " + f(G) + " " + f(J) + " " + f(Iy) + " " + f(Iz) + " " + eleTag + rel);
                    continue;
                }
                QuadrilaturalFlatShell.QuadrilaturalElement q = el as QuadrilaturalFlatShell.QuadrilaturalElement;
                if (q != null && q.Material != null && q.Section != null)
                {
                    AnisotropicMaterialInfo mi = q.Material.GetMaterialPropertiesAt(0, 0);
                    int sec = matTag++;
                    members.AppendLine("section ElasticMembranePlateSection " + sec + " " + f(mi.Ex) + " " + f(mi.NuXy) + " " + f(q.Section.GetThicknessAt(0, 0)) + " 0");
                    members.AppendLine("element ShellMITC4 " + eleTag + " " + (q.Nodes[0].Index + 1) + " " + (q.Nodes[1].Index + 1) + " " + (q.Nodes[2].Index + 1) + " " + (q.Nodes[3].Index + 1) + " " + sec);
                    continue;
                }
                TriangleFlatShell tri = el as TriangleFlatShell;
                if (tri != null && tri.ElasticModulus > 0 && tri.Thickness > 0)
                {
                    int sec = matTag++;
                    members.AppendLine("section ElasticMembranePlateSection " + sec + " " + f(tri.ElasticModulus) + " " + f(tri.PoissonRatio) + " " + f(tri.Thickness) + " 0");
                    members.AppendLine("element ShellDKGT " + eleTag + " " + (tri.Nodes[0].Index + 1) + " " + (tri.Nodes[1].Index + 1) + " " + (tri.Nodes[2].Index + 1) + " " + sec);
                    continue;
                }
                members.AppendLine("# element " + el.Label + " (" + el.GetType().Name + ") is not written");
            }
            t.Append(members);
            t.Append(springs);

            foreach (KeyValuePair<Node, CSurtunmeliSarkacIsolator> kv in iso)
            {
                Node n = kv.Key;
                CSurtunmeliSarkacIsolator s = kv.Value;
                int g = nextNode++;
                int frn = matTag++, pm = matTag++, rm = matTag++;
                t.AppendLine("# isolator " + s.name + " under node " + (n.Index + 1) + " (ke " + f(s.ke) + " N/m)");
                t.AppendLine("node " + g + " " + f(n.Location.X) + " " + f(n.Location.Y) + " " + f(n.Location.Z));
                t.AppendLine("fix " + g + " 1 1 1 1 1 1");
                t.AppendLine("frictionModel Coulomb " + frn + " " + f(s.mue));
                t.AppendLine("uniaxialMaterial Elastic " + pm + " " + f(s.Kz > 0 ? s.Kz : 1.0e12));
                t.AppendLine("uniaxialMaterial Elastic " + rm + " " + f(s.E > 0 ? s.E : 1.0e12));
                t.AppendLine("element singleFPBearing " + (tag++) + " " + g + " " + (n.Index + 1) + " " + frn + " " + f(s.Reff) + " " + f(s.kInit)
                    + " -P " + pm + " -T " + rm + " -My " + rm + " -Mz " + rm);
            }

            // gravity: the seismic weight of the masses and the loads of the case
            Dictionary<Node, double[]> loads = caseLoads();
            t.AppendLine("timeSeries Linear 1");
            t.AppendLine("pattern Plain 1 1 {");
            foreach (Node n in nodes)
            {
                double[] v = loads[n];
                double w = -mass[n] * ProjectGlobal.gAcc;
                if (w == 0 && v[0] == 0 && v[1] == 0 && v[2] == 0 && v[3] == 0 && v[4] == 0 && v[5] == 0) continue;
                t.AppendLine("  load " + (n.Index + 1) + " " + f(v[0]) + " " + f(v[1]) + " " + f(v[2] + w) + " " + f(v[3]) + " " + f(v[4]) + " " + f(v[5]));
            }
            t.AppendLine("}");
            t.AppendLine("constraints Transformation");
            t.AppendLine("numberer RCM");
            t.AppendLine("system BandGeneral");
            t.AppendLine("test NormDispIncr 1.0e-8 50");
            t.AppendLine("algorithm Newton");
            t.AppendLine("integrator LoadControl 0.1");
            t.AppendLine("analysis Static");
            t.AppendLine("analyze 10");
            t.AppendLine("loadConst -time 0.0");

            // damping 5 % on the first two modes
            t.AppendLine("set lambda [eigen 2]");
            t.AppendLine("set w1 [expr sqrt([lindex $lambda 0])]");
            t.AppendLine("set w2 [expr sqrt([lindex $lambda 1])]");
            t.AppendLine("rayleigh [expr 0.1*$w1*$w2/($w1+$w2)] 0.0 0.0 [expr 0.1/($w1+$w2)]");

            // ground motion
            int ts = 2;
            if (!string.IsNullOrEmpty(recordX)) { excitation(t, ts++, 1, writeRecord(recordX, p + "_recordX.txt")); }
            if (!string.IsNullOrEmpty(recordY)) { excitation(t, ts++, 2, writeRecord(recordY, p + "_recordY.txt")); }
            if (vertical && !string.IsNullOrEmpty(recordZ)) { excitation(t, ts++, 3, writeRecord(recordZ, p + "_recordZ.txt")); }
            if (ts == 2) say("No ground motion record is set: the run has no excitation.");

            t.AppendLine("wipeAnalysis");
            t.AppendLine("constraints Transformation");
            t.AppendLine("numberer RCM");
            t.AppendLine("system BandGeneral");
            t.AppendLine("test NormDispIncr 1.0e-6 50");
            t.AppendLine("algorithm Newton");
            t.AppendLine("integrator Newmark 0.5 0.25");
            t.AppendLine("analysis Transient");
            StringBuilder rec = new StringBuilder("recorder Node -file " + Path.GetFileName(dispFile) + " -node");
            foreach (Node n in nodes) rec.Append(" " + (n.Index + 1));
            rec.Append(" -dof 1 2 3 4 5 6 disp");
            t.AppendLine(rec.ToString());
            t.AppendLine("analyze " + numSteps + " " + f(dt));
            t.AppendLine("wipe");
            File.WriteAllText(inputFile, t.ToString());
            say("Input written: " + inputFile + " (" + nodes.Count + " nodes, " + hinged.Count + " hinged members, " + isolated.Count + " isolators)");
            return inputFile;
        }

        static string fx(DofConstraint c) { return c == DofConstraint.Fixed ? "1" : "0"; }

        void excitation(StringBuilder t, int ts, int dir, string file)
        {
            t.AppendLine("timeSeries Path " + ts + " -dt " + f(dt) + " -filePath " + file + " -factor " + f(factor));
            t.AppendLine("pattern UniformExcitation " + ts + " " + dir + " -accel " + ts);
        }

        /// <summary>
        /// The Hysteretic material of a spring: positive points (M1p, TH1p), (M2p, TH2p), negative
        /// points mirrored (kNm taken to N·m), no pinching or damage.
        /// </summary>
        public static string hysteretic(int tag, CSpringHingeInfo h)
        {
            double th1p = Math.Abs(h.TH1p) > 0 ? Math.Abs(h.TH1p) : 1e-4;
            double th2p = Math.Max(Math.Abs(h.TH2p), th1p * 1.001);
            double th1n = Math.Abs(h.TH1n) > 0 ? Math.Abs(h.TH1n) : th1p;
            double th2n = Math.Max(Math.Abs(h.TH2n), th1n * 1.001);
            return "uniaxialMaterial Hysteretic " + tag + " " + f(Math.Abs(h.M1p) * 1000) + " " + f(th1p) + " " + f(Math.Abs(h.M2p) * 1000) + " " + f(th2p)
                + " " + f(-Math.Abs(h.M1n) * 1000) + " " + f(-th1n) + " " + f(-Math.Abs(h.M2n) * 1000) + " " + f(-th2n) + " 1.0 1.0 0.0 0.0";
        }

        /// <summary>Starts OpenSees on the input file in the folder; its output lines go to the log. Returns its exit code.</summary>
        public int runProgram()
        {
            ProcessStartInfo si = new ProcessStartInfo(ProjectGlobal.openSeesPath, "\"" + Path.GetFileName(inputFile) + "\"");
            si.WorkingDirectory = folder;
            si.UseShellExecute = false;
            si.RedirectStandardOutput = true;
            si.RedirectStandardError = true;
            si.CreateNoWindow = true;
            say(ProjectGlobal.openSeesPath + " " + si.Arguments);
            using (Process p = new Process())
            {
                p.StartInfo = si;
                p.OutputDataReceived += output;
                p.ErrorDataReceived += output;
                p.Start();
                p.BeginOutputReadLine();
                p.BeginErrorReadLine();
                p.WaitForExit();
                return p.ExitCode;
            }
        }

        void output(object sender, DataReceivedEventArgs e)
        {
            if (e.Data != null) say(e.Data);
        }

        /// <summary>
        /// Reads a Node recorder file: one line per step, six values per recorded node; each line
        /// becomes an array of <paramref name="nodeCount"/>·6 values (nodes by their recorded order,
        /// Node.Index order). Lines that hold another count of values are skipped.
        /// </summary>
        public static List<double[]> readDisplacements(string file, int nodeCount)
        {
            List<double[]> r = new List<double[]>();
            if (!File.Exists(file)) return r;
            char[] sep = { ' ', '\t' };
            foreach (string line in File.ReadAllLines(file))
            {
                string[] tk = line.Split(sep, StringSplitOptions.RemoveEmptyEntries);
                if (tk.Length == 0) continue;
                if (tk.Length != nodeCount * 6) continue;
                double[] v = new double[tk.Length];
                for (int i = 0; i < tk.Length; i++) v[i] = double.Parse(tk[i], NumberStyles.Float, inv);
                r.Add(v);
            }
            return r;
        }

        // ---------------------------------------------------------------- results of the last run

        /// <summary>Largest |displacement| (m) of the given degree of freedom over every node and step of nodeDisplacementsXY (the nodes of modelNLXY).</summary>
        static double maxAbs(int dof, List<Node> only)
        {
            double m = 0;
            List<double[]> d = ProjectGlobal.nodeDisplacementsXY;
            if (d == null || ProjectGlobal.modelNLXY == null) return 0;
            foreach (double[] step in d)
            {
                foreach (Node n in ProjectGlobal.modelNLXY.Nodes)
                {
                    if (only != null && !only.Contains(n)) continue;
                    int k = n.Index * 6 + dof;
                    if (k < step.Length && Math.Abs(step[k]) > m) m = Math.Abs(step[k]);
                }
            }
            return m;
        }

        /// <summary>The column bases of modelNLXY that stand on an isolator.</summary>
        static List<Node> isolatorNodes()
        {
            List<Node> l = new List<Node>();
            if (ProjectGlobal.modelNLXY == null || CPerformanceGlobal.hashSurtunmeliSarkacIsolator == null) return l;
            foreach (Element el in ProjectGlobal.modelNLXY.Elements)
            {
                FrameElement2Node e = el as FrameElement2Node;
                if (e == null || e.Label == null || !(CPerformanceGlobal.hashSurtunmeliSarkacIsolator[e.Label] is CSurtunmeliSarkacIsolator)) continue;
                if (!ProjectGlobal.isColumnElement(e)) continue;
                l.Add(e.StartNode.Location.Z <= e.EndNode.Location.Z ? e.StartNode : e.EndNode);
            }
            return l;
        }

        /// <summary>Largest X displacement (m) of the structure in the last run.</summary>
        public static double maxX() { return maxAbs(0, null); }

        /// <summary>Largest Y displacement (m) of the structure in the last run.</summary>
        public static double maxY() { return maxAbs(1, null); }

        /// <summary>Largest X displacement (m) of the isolators (their top over the fixed ground).</summary>
        public static double maxXIsolator() { return maxAbs(0, isolatorNodes()); }

        /// <summary>Largest Y displacement (m) of the isolators.</summary>
        public static double maxYIsolator() { return maxAbs(1, isolatorNodes()); }

        /// <summary>Largest upward Z displacement (m) of the isolators' tops (uplift); 0 when they only settle.</summary>
        public static double maxZUpliftIsolator()
        {
            double m = 0;
            List<Node> only = isolatorNodes();
            List<double[]> d = ProjectGlobal.nodeDisplacementsXY;
            if (d == null) return 0;
            foreach (double[] step in d)
                foreach (Node n in only)
                {
                    int k = n.Index * 6 + 2;
                    if (k < step.Length && step[k] > m) m = step[k];
                }
            return m;
        }
    }
}
