using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using BriefFiniteElementNet;
using FAB2015.tbdy2016;

namespace FAB2015
{
    /// <summary>
    /// The analysis engine of the main window: set-up of a run (loads cleared, load cases named,
    /// storey levels, seismic masses, mass and rigidity centres), the TBDY-2018 spectrum values the
    /// Ritz analysis and the checks take, and the period and base-shear figures the reports print.
    /// Units: m, N, kg, s; area loads N/m².
    /// </summary>
    public static partial class ProjectGlobal
    {
        //------------------------------State of a run-----------------------------
        /// <summary>The Ra lists of the last Ritz pass (vxy, RaUst, RaAlt … per mode), as the report's multiple-R table prints them.</summary>
        public static CDynamicAnalysisResults resultsMultipleR = new CDynamicAnalysisResults();
        /// <summary>True while a Ritz pass of a building with a rigid basement runs: getRaAlt then gives the basement's Ra.</summary>
        public static bool ritzBodrumR;
        /// <summary>Behaviour factor R of the MAB2 (TBDY-2018 moment-resisting precast connection) types; the loader copies it into RRigid.</summary>
        public static double RRigidMAB2 = 7;
        /// <summary>The crane load case (custom loads of the crane tool carry it).</summary>
        public static LoadCase caseV;
        /// <summary>Text of the vertical earthquake load (LoadCaseEZ), for the load analysis report.</summary>
        public static StringBuilder EZREPORT = new StringBuilder();
        /// <summary>Counter that keeps the labels of the isolator springs unique.</summary>
        public static int isolatorNumber = 1;
        /// <summary>The released build: the nonlinear window leaves out its restricted tabs.</summary>
        public static bool isForRls = true;
        /// <summary>"Does the building meet the rigid-basement criteria", as the basement window sets it (EVETSTRING when it does).</summary>
        public static string isBodrumluKriteriUygunmuBina = "";
        /// <summary>True while the G2 stage (connections made rigid) is set up: loads and combinations go to its lists.</summary>
        public static bool isG2Analysis;
        /// <summary>Gravity (G) weight lumped at each node, N, by node label (findW_mi).</summary>
        public static Hashtable hashNodeG = new Hashtable();

        /// <summary>Hinges of the frame members as built, kept while the G2 stage makes connections rigid.</summary>
        static readonly Dictionary<FrameElement2Node, bool[]> savedHinges = new Dictionary<FrameElement2Node, bool[]>();

        /// <summary>The load cases are named when ProjectGlobal is first used: the load tools pick them before a run.</summary>
        static ProjectGlobal()
        {
            nameCases();
        }

        /// <summary>Gives every load case field its name and type, so the load tools and the run name the same cases.</summary>
        static void nameCases()
        {
            caseG = new LoadCase("G", LoadType.Dead);
            caseG2 = new LoadCase("G2", LoadType.Dead);
            caseQ = new LoadCase("Q", LoadType.Live);
            caseS = new LoadCase("S", LoadType.Snow);
            caseT = new LoadCase("T", LoadType.Other);
            caseH = new LoadCase("H", LoadType.Other);
            caseV = new LoadCase("V", LoadType.Crane);
            caseEZ = new LoadCase("EZ", LoadType.Quake);
            caseMEZ = new LoadCase("MEZ", LoadType.Quake);
            caseEX1 = new LoadCase("EX1", LoadType.Quake);
            caseEX2 = new LoadCase("EX2", LoadType.Quake);
            caseMEX1 = new LoadCase("MEX1", LoadType.Quake);
            caseMEX2 = new LoadCase("MEX2", LoadType.Quake);
            caseEY1 = new LoadCase("EY1", LoadType.Quake);
            caseEY2 = new LoadCase("EY2", LoadType.Quake);
            caseMEY1 = new LoadCase("MEY1", LoadType.Quake);
            caseMEY2 = new LoadCase("MEY2", LoadType.Quake);
            caseWX = new LoadCase("WX", LoadType.Wind);
            caseWY = new LoadCase("WY", LoadType.Wind);
            caseMWX = new LoadCase("MWX", LoadType.Wind);
            caseMWY = new LoadCase("MWY", LoadType.Wind);
        }

        /// <summary>The list the load cases of the current stage go to (G2 stage or main).</summary>
        static List<LoadCase> activeCases()
        {
            if (isG2Analysis)
            {
                if (listLoadCasesG2 == null) listLoadCasesG2 = new List<LoadCase>();
                return listLoadCasesG2;
            }
            if (listLoadCases == null) listLoadCases = new List<LoadCase>();
            return listLoadCases;
        }

        /// <summary>Adds the case to the stage's solve list once.</summary>
        static void registerCase(LoadCase c)
        {
            List<LoadCase> l = activeCases();
            if (!l.Contains(c)) l.Add(c);
        }

        static bool isRegistered(LoadCase c)
        {
            return activeCases().Contains(c);
        }

        //------------------------------Set-up-----------------------------
        /// <summary>
        /// The Y-direction pass of both windows after their precast designs: masses, mass and
        /// rigidity centres, the Y Ritz vectors (W/g, as the X pass), the gravity, Y earthquake and
        /// Y wind cases, the solve, and the equivalent and modal base shears kept in resultsY.
        /// </summary>
        public static void solveYDirectionPass()
        {
            findW_mi();
            findMassCenter();
            findRigidityCenter();

            double oW = W / gAcc;
            danaRayleighRitz.performLDR_G_YDirection(oW);

            LoadCaseGQ();
            LoadCaseS();
            LoadCaseT();
            LoadCaseEZ();
            LoadCaseMEZ();

            LoadCaseEY1_E1();
            LoadCaseEY1_E1_Mz();
            LoadCaseMEY1_E1();
            LoadCaseMEY1_E1_Mz();
            LoadCaseMEY2_E1();
            LoadCaseMEY2_E1_Mz();
            LoadCaseEY2_E1();
            LoadCaseEY2_E1_Mz();

            LoadCaseVinc();
            LoadCaseWY();
            LoadCaseMWY();
            LoadCaseCustomNodalAndSurfaceLoads();
            solveModelMafsallıRigid();
            resultsY.Vty = getBaseShearEsdegerY();
            resultsY.VtBy = getBaseShearModY();
        }

        /// <summary>
        /// Takes every load off the model's nodes and elements and empties the load-case lists,
        /// the combinations and the crane lists, so the next stage builds its cases anew.
        /// </summary>
        public static void clearLoads()
        {
            if (model != null)
            {
                foreach (Node n in model.Nodes) n.Loads.Clear();
                foreach (Element e in model.Elements) e.Loads.Clear();
                model.LastResult = null;
            }
            if (listLoadCases == null) listLoadCases = new List<LoadCase>(); else listLoadCases.Clear();
            if (listLoadCasesG2 == null) listLoadCasesG2 = new List<LoadCase>(); else listLoadCasesG2.Clear();
            hashLoadCombos.Clear();
            hashLoadCombosG2.Clear();
            VincListLoadCases = new List<LoadCase>();
            VincListCombinations = new List<LoadCombination>();
            EZREPORT = new StringBuilder();
        }

        /// <summary>
        /// Readies a run on the model as its connections are (pinned or rigid by type): the load
        /// cases named, the G2 stage undone (hinges back as built), the Ritz analysis and the
        /// result holders made, the model's nodes and elements indexed.
        /// </summary>
        public static void initAnalysisMafsallıRigid()
        {
            initCommon();
            restoreHinges();
            isG2Analysis = false;
        }

        /// <summary>
        /// Readies the G2 stage of a rigid-connection run: the loads placed after the joints are
        /// cast (finishes, roof cover, live) act on the frame with its beam–column joints rigid
        /// (TBDY-2018 MAB connections): the hinges of the frame beams meeting a column at a
        /// rigid level are taken away (kept, and put back by the next initAnalysisMafsallıRigid).
        /// </summary>
        public static void initAnalysisG2()
        {
            initCommon();
            restoreHinges();
            isG2Analysis = true;
            if (model == null) return;
            foreach (Element e in model.Elements)
            {
                FrameElement2Node b = e as FrameElement2Node;
                if (b == null || !isFrameBeam(b)) continue;
                bool s = b.HingedAtStart && jointIsRigid(b.StartNode), en = b.HingedAtEnd && jointIsRigid(b.EndNode);
                if (!s && !en) continue;
                savedHinges[b] = new bool[] { b.HingedAtStart, b.HingedAtEnd };
                if (s) b.HingedAtStart = false;
                if (en) b.HingedAtEnd = false;
            }
        }

        static void initCommon()
        {
            nameCases();
            if (model == null) model = new Model();
            // every node an element stands on belongs to the model (the builders keep nodes in listNode)
            HashSet<Node> known = new HashSet<Node>(model.Nodes);
            foreach (Element e in model.Elements)
                foreach (Node n in e.Nodes)
                    if (n != null && known.Add(n)) model.Nodes.Add(n);
            model.ReIndexNodes();
            model.ReIndexElements();
            if (danaRayleighRitz == null) danaRayleighRitz = new CRayleighRitzVectors();
            if (results == null) results = new CDynamicAnalysisResults();
            if (resultsX == null) resultsX = new CDynamicAnalysisResults();
            if (resultsY == null) resultsY = new CDynamicAnalysisResults();
            if (resultsMultipleR == null) resultsMultipleR = new CDynamicAnalysisResults();
            if (listLoadCases == null) listLoadCases = new List<LoadCase>();
            if (listLoadCasesG2 == null) listLoadCasesG2 = new List<LoadCase>();
            if (VincListLoadCases == null) VincListLoadCases = new List<LoadCase>();
            if (VincListCombinations == null) VincListCombinations = new List<LoadCombination>();
            if (listOfColonsLoadAnalysis == null) listOfColonsLoadAnalysis = new List<ProjectAnalysis.load.CLoadAnalysisMain>();
            if (I <= 0) I = 1;
            if (buyutmeKatsayısıX < 1) buyutmeKatsayısıX = 1;
            if (buyutmeKatsayısıY < 1) buyutmeKatsayısıY = 1;
            if (beta2MertebeX < 1) beta2MertebeX = 1;
            if (beta2MertebeY < 1) beta2MertebeY = 1;
            if (isesnekderz == null) isesnekderz = "";
        }

        static void restoreHinges()
        {
            foreach (KeyValuePair<FrameElement2Node, bool[]> kv in savedHinges)
            {
                kv.Key.HingedAtStart = kv.Value[0];
                kv.Key.HingedAtEnd = kv.Value[1];
            }
            savedHinges.Clear();
        }

        //------------------------------Members of the model-----------------------------
        /// <summary>
        /// A column: a frame element whose ends stand at the same plan point, other than a steel
        /// truss's post (its truss section is kept under its label).
        /// </summary>
        public static bool isColumnElement(FrameElement2Node e)
        {
            object sec = e.Label == null ? null : hashElementSections[e.Label];
            return Trc(e.StartNode.Location.X, 3) == Trc(e.EndNode.Location.X, 3) && Trc(e.StartNode.Location.Y, 3) == Trc(e.EndNode.Location.Y, 3)
                && !(sec is ProjectAnalysis.sections.CTrussMakasSection) && !(sec is ProjectAnalysis.sections.CTrussMakasSectionTersV);
        }

        static bool isHorizontalElement(FrameElement2Node e)
        {
            return Trc(e.StartNode.Location.Z, 3) == Trc(e.EndNode.Location.Z, 3) && !isColumnElement(e);
        }

        static bool isSteel(FrameElement2Node e)
        {
            return e.E > 1e11;
        }

        /// <summary>
        /// A frame beam: a horizontal concrete member that is none of the roof members (trusses,
        /// supported roof beams, purlins, gutters) and meets a column at one end at least.
        /// </summary>
        static bool isFrameBeam(FrameElement2Node b)
        {
            if (!isHorizontalElement(b) || isSteel(b) || b.Label == null) return false;
            if (b.Label.IndexOf('#') >= 0 || isRoofElementLabel(b.Label) || b.Label.IndexOf("OL\u2219", StringComparison.Ordinal) >= 0) return false;
            return columnAt(b.StartNode) != null || columnAt(b.EndNode) != null;
        }

        /// <summary>The column (vertical frame element) ending or starting at the node; null when none.</summary>
        static FrameElement2Node columnAt(Node n)
        {
            foreach (Element e in model.Elements)
            {
                FrameElement2Node c = e as FrameElement2Node;
                if (c != null && isColumnElement(c) && (c.StartNode == n || c.EndNode == n)) return c;
            }
            return null;
        }

        /// <summary>True when a column goes on above the node (the joint is not at the column's top).</summary>
        static bool columnContinuesAbove(Node n)
        {
            foreach (Element e in model.Elements)
            {
                FrameElement2Node c = e as FrameElement2Node;
                if (c != null && isColumnElement(c) && c.StartNode == n) return true;
            }
            return false;
        }

        /// <summary>
        /// Whether the connection type makes a beam–column joint rigid: intermediate floors for
        /// the types rigid there, the roof level (no column above) only for the types rigid at the
        /// roof as well.
        /// </summary>
        public static bool jointIsRigid(Node n)
        {
            if (isArakatMafsallıConnection || isCompleteMafsalConnection) return false;
            bool roof = !columnContinuesAbove(n);
            if (roof) return isRoofConnectionRigid() || isCompleteRigidConnectionMAB3 || isCompleteRigidConnectionMAB1 || isCompleteRigidConnectionMAB2;
            return isArakatRigidConnectionMAB1 || isArakatRigidConnectionMAB2 || isArakatRigidConnectionMAB3 || isCompleteRigidConnectionMAB1
                || isCompleteRigidConnectionMAB2 || isCompleteRigidConnectionMAB3 || isRoofConnectionRigid();
        }

        /// <summary>A frame beam with a rigid joint at either end (the beams the G2 stage joins to their columns).</summary>
        public static bool hasRigidJoint(FrameElement2Node b)
        {
            return isFrameBeam(b) && (jointIsRigid(b.StartNode) || jointIsRigid(b.EndNode));
        }

        /// <summary>
        /// Sets the beam ends that meet a column hinged or fixed as the connection type says
        /// (jointIsRigid): pinned types hinge every frame beam at its columns, rigid types join
        /// them rigidly at their rigid levels. Returns the number of ends changed.
        /// </summary>
        public static int applyConnectionRigidity()
        {
            if (model == null) return 0;
            int changed = 0;
            foreach (Element e in model.Elements)
            {
                FrameElement2Node b = e as FrameElement2Node;
                if (b == null || !isFrameBeam(b)) continue;
                if (columnAt(b.StartNode) != null)
                {
                    bool h = !jointIsRigid(b.StartNode);
                    if (b.HingedAtStart != h) { b.HingedAtStart = h; changed++; }
                }
                if (columnAt(b.EndNode) != null)
                {
                    bool h = !jointIsRigid(b.EndNode);
                    if (b.HingedAtEnd != h) { b.HingedAtEnd = h; changed++; }
                }
            }
            return changed;
        }

        /// <summary>
        /// The column lines of the model: for each plan point, its column elements from the
        /// bottom up.
        /// </summary>
        public static List<List<FrameElement2Node>> getColumnLines()
        {
            Dictionary<string, List<FrameElement2Node>> lines = new Dictionary<string, List<FrameElement2Node>>();
            List<string> order = new List<string>();
            if (model == null) return new List<List<FrameElement2Node>>();
            foreach (Element e in model.Elements)
            {
                FrameElement2Node c = e as FrameElement2Node;
                if (c == null || !isColumnElement(c)) continue;
                string key = Trc(c.StartNode.Location.X, 3) + ";" + Trc(c.StartNode.Location.Y, 3);
                List<FrameElement2Node> l;
                if (!lines.TryGetValue(key, out l))
                {
                    l = new List<FrameElement2Node>();
                    lines[key] = l;
                    order.Add(key);
                }
                l.Add(c);
            }
            List<List<FrameElement2Node>> r = new List<List<FrameElement2Node>>();
            foreach (string k in order)
            {
                List<FrameElement2Node> l = lines[k];
                l.Sort(delegate (FrameElement2Node a, FrameElement2Node b) { return Math.Min(a.StartNode.Location.Z, a.EndNode.Location.Z).CompareTo(Math.Min(b.StartNode.Location.Z, b.EndNode.Location.Z)); });
                r.Add(l);
            }
            return r;
        }

        /// <summary>The node of a column line at level z; null when the line has none there.</summary>
        public static Node lineNodeAt(List<FrameElement2Node> line, double z)
        {
            foreach (FrameElement2Node c in line)
            {
                if (Trc(c.StartNode.Location.Z, 3) == Trc(z, 3)) return c.StartNode;
                if (Trc(c.EndNode.Location.Z, 3) == Trc(z, 3)) return c.EndNode;
            }
            return null;
        }

        //------------------------------Levels-----------------------------
        /// <summary>
        /// The storey levels of the run: realFloors the grid's levels (base first), actualFloors
        /// the base and every level where a column ends (analysisFloors the same).
        /// </summary>
        public static void findActualFloorLevels()
        {
            realFloors.Clear();
            actualFloors.Clear();
            analysisFloors.Clear();
            // a level where a column line ends or where a member frames into one of its joints
            List<double> tops = new List<double>();
            HashSet<Node> joined = new HashSet<Node>();
            if (model != null)
                foreach (Element e in model.Elements)
                {
                    FrameElement2Node b = e as FrameElement2Node;
                    if (b != null && !isColumnElement(b)) { joined.Add(b.StartNode); joined.Add(b.EndNode); }
                }
            foreach (List<FrameElement2Node> line in getColumnLines())
                for (int i = 0; i < line.Count; i++)
                {
                    Node top = line[i].EndNode.Location.Z >= line[i].StartNode.Location.Z ? line[i].EndNode : line[i].StartNode;
                    double zt = Trc(top.Location.Z, 3);
                    if ((i == line.Count - 1 || joined.Contains(top)) && !tops.Contains(zt)) tops.Add(zt);
                }
            tops.Sort();
            if (listDZ.Count > 0)
                for (int i = 0; i < listDZ.Count; i++) realFloors.Add(Trc(getZTotalLevel(i), 3));
            else
            {
                realFloors.Add(baseLevel());
                realFloors.AddRange(tops);
            }
            actualFloors.Add(baseLevel());
            foreach (double z in tops)
                if (z > baseLevel() && !actualFloors.Contains(z)) actualFloors.Add(z);
            analysisFloors.AddRange(actualFloors);
        }

        /// <summary>The level the building stands on: the grid's base, else the lowest node.</summary>
        static double baseLevel()
        {
            if (listDZ.Count > 0) return Trc(getZTotalLevel(0), 3);
            double z = double.MaxValue;
            if (model != null) foreach (Node n in model.Nodes) z = Math.Min(z, n.Location.Z);
            return z == double.MaxValue ? 0 : Trc(z, 3);
        }

        /// <summary>Index in realFloors of the level nearest to z (the storey a node's mass goes to).</summary>
        public static int nearestLevelIndex(double z)
        {
            if (realFloors.Count == 0) findActualFloorLevels();
            int best = 0;
            double d = double.MaxValue;
            for (int i = 0; i < realFloors.Count; i++)
                if (Math.Abs(realFloors[i] - z) < d) { d = Math.Abs(realFloors[i] - z); best = i; }
            return best;
        }

        //------------------------------Masses-----------------------------
        /// <summary>True when the node can move sideways (a released X or Y translation).</summary>
        static bool isFreeNode(Node n)
        {
            return n.Constraints.DX == DofConstraint.Released || n.Constraints.DY == DofConstraint.Released;
        }

        /// <summary>Mass (kg) findW_mi lumped at the node; 0 when none.</summary>
        public static double getNodeMass(Node n)
        {
            if (n == null || n.Label == null) return 0;
            object m = hashKolonLumpedMass[n.Label];
            return m == null ? 0 : (double)m;
        }

        /// <summary>
        /// The seismic weight of TBDY-2018 4.5.9, w = g + n·q, from the vertical loads the load
        /// cases G and Q would put on the model (self weight, slab, finish and roof cover; live
        /// load), lumped at the nodes (half of a member's load to each end): node masses in
        /// hashKolonLumpedMass (kg), node weights of G in hashNodeG (N), the total W (N) of the
        /// nodes that can move, the storey weights wi and masses mi by realFloors level.
        /// </summary>
        public static void findW_mi()
        {
            if (realFloors.Count == 0) findActualFloorLevels();
            hashKolonLumpedMass.Clear();
            hashNodeG.Clear();
            wi.Clear();
            mi.Clear();
            for (int i = 0; i < realFloors.Count; i++) { wi.Add(0); mi.Add(0); }
            W = 0;
            if (model == null) return;
            Dictionary<Node, double> g = new Dictionary<Node, double>(), q = new Dictionary<Node, double>();
            foreach (GravityLoad l in buildGravityLoads(false))
            {
                Dictionary<Node, double> t = l.Case == caseQ ? q : g;
                if (l.Element != null)
                {
                    double half = l.Value * l.Element.GetElementLength() / 2;
                    add(t, l.Element.StartNode, half);
                    add(t, l.Element.EndNode, half);
                }
                else add(t, l.Node, l.Value);
            }
            double nq = n > 0 ? n : 0;
            foreach (Node node in model.Nodes)
            {
                if (node.Label == null) continue;
                double wg = g.ContainsKey(node) ? g[node] : 0, wq = q.ContainsKey(node) ? q[node] : 0;
                hashNodeG[node.Label] = wg;
                double w = wg + nq * wq;
                if (w <= 0 || !isFreeNode(node)) continue;
                hashKolonLumpedMass[node.Label] = w / gAcc;
                W += w;
                int k = nearestLevelIndex(node.Location.Z);
                wi[k] += w;
                mi[k] += w / gAcc;
            }
        }

        /// <summary>The seismic weights for the G2 stage: the same masses as findW_mi (the building weighs the same).</summary>
        public static void findW_mi2()
        {
            findW_mi();
        }

        static void add(Dictionary<Node, double> t, Node n, double v)
        {
            double o;
            t.TryGetValue(n, out o);
            t[n] = o + v;
        }

        /// <summary>
        /// Mass centre of each level (listEx, listEy, by realFloors index; listEz the level), from
        /// the node masses; ExRoof/EyRoof that of the top level.
        /// </summary>
        public static void findMassCenter()
        {
            if (realFloors.Count == 0) findActualFloorLevels();
            listEx.Clear(); listEy.Clear(); listEz.Clear();
            double[] sm = new double[realFloors.Count], sx = new double[realFloors.Count], sy = new double[realFloors.Count];
            if (model != null)
                foreach (Node n in model.Nodes)
                {
                    double m = getNodeMass(n);
                    if (m <= 0) continue;
                    int k = nearestLevelIndex(n.Location.Z);
                    sm[k] += m; sx[k] += m * n.Location.X; sy[k] += m * n.Location.Y;
                }
            for (int k = 0; k < realFloors.Count; k++)
            {
                listEx.Add(sm[k] > 0 ? sx[k] / sm[k] : 0);
                listEy.Add(sm[k] > 0 ? sy[k] / sm[k] : 0);
                listEz.Add(realFloors[k]);
            }
            int top = lastLoaded(sm);
            ExRoof = top >= 0 ? listEx[top] : 0;
            EyRoof = top >= 0 ? listEy[top] : 0;
        }

        static int lastLoaded(double[] s)
        {
            for (int k = s.Length - 1; k >= 0; k--) if (s[k] > 0) return k;
            return -1;
        }

        /// <summary>
        /// Rigidity centre of each storey (listRx, listRy by realFloors index of its top; listRz
        /// the level) from the lateral stiffness of the columns ending there: 12EI/h³ when a
        /// rigid beam holds the column's top, 3EI/h³ for a cantilever (pinned beams), Iy against
        /// X and Iz against Y (the column's local axes); RxRoof/RyRoof that of the top storey.
        /// </summary>
        public static void findRigidityCenter()
        {
            if (realFloors.Count == 0) findActualFloorLevels();
            listRx.Clear(); listRy.Clear(); listRz.Clear();
            double[] kx = new double[realFloors.Count], ky = new double[realFloors.Count], kxy = new double[realFloors.Count], kyx = new double[realFloors.Count];
            foreach (List<FrameElement2Node> line in getColumnLines())
                foreach (FrameElement2Node c in line)
                {
                    double h = Math.Abs(c.EndNode.Location.Z - c.StartNode.Location.Z);
                    if (h <= 0) continue;
                    double[] p = c.GetGeometricProperties();
                    double f = hasRigidBeam(c.EndNode) ? 12 : 3;
                    double sx = f * c.E * p[0] / (h * h * h), sy = f * c.E * p[1] / (h * h * h);
                    int k = nearestLevelIndex(Math.Max(c.StartNode.Location.Z, c.EndNode.Location.Z));
                    kx[k] += sx; ky[k] += sy;
                    kxy[k] += sx * c.StartNode.Location.Y;
                    kyx[k] += sy * c.StartNode.Location.X;
                }
            for (int k = 0; k < realFloors.Count; k++)
            {
                listRx.Add(ky[k] > 0 ? kyx[k] / ky[k] : 0);
                listRy.Add(kx[k] > 0 ? kxy[k] / kx[k] : 0);
                listRz.Add(realFloors[k]);
            }
            int top = lastLoaded(kx);
            RxRoof = top >= 0 ? listRx[top] : 0;
            RyRoof = top >= 0 ? listRy[top] : 0;
        }

        static bool hasRigidBeam(Node n)
        {
            foreach (Element e in model.Elements)
            {
                FrameElement2Node b = e as FrameElement2Node;
                if (b == null || isColumnElement(b)) continue;
                if ((b.StartNode == n && !b.HingedAtStart) || (b.EndNode == n && !b.HingedAtEnd)) return true;
            }
            return false;
        }

        //------------------------------TBDY-2018 values-----------------------------
        /// <summary>The project's ground motion of a level (Ss, S1) at period T, with its soil class, HN and BKS.</summary>
        public static CDepremYerHareketiPerformance getDeprem(double ss, double s1, double T)
        {
            return new CDepremYerHareketiPerformance(sehirAdiText(), ss, s1, zeminSınıfı ?? "", T, getHN(), BKS);
        }

        static string sehirAdiText()
        {
            return DD ?? "";
        }

        /// <summary>True for the Eurocode design code (the third of CountryDesignCodes).</summary>
        public static bool isEurocode()
        {
            return currentDesignCode == (int)CountryDesignCodes.EUROCODE;
        }

        /// <summary>
        /// Elastic spectral acceleration (g) at period T of the design earthquake (DD-2, TBDY-2018
        /// 2.3.4), or of the vertical spectrum (2.3.5) when dusey; the EN 1998-1 type 1 elastic
        /// spectrum under the Eurocode design code.
        /// </summary>
        public static double getSaeT(double T, bool dusey)
        {
            if (isEurocode()) return getSaeTEurocode(T, dusey);
            CDepremYerHareketiPerformance d = getDeprem(Ss_DD2, S1_DD2, T);
            return dusey ? d.getSaeDT() : d.getSaeT();
        }

        /// <summary>
        /// EN 1998-1 3.2.2.2/3.2.2.3: Se(T)/g with ag = γI·agR (agR in g, or m/s² when above 2),
        /// S, TB, TC, TD of the soil, η = √(10/(5 + ξ)) ≥ 0.55; vertical: avg = 0.9 ag, TB 0.05,
        /// TC 0.15, TD 1.0, factor 3.0.
        /// </summary>
        static double getSaeTEurocode(double T, bool dusey)
        {
            double agR = EuroDesignCode.agR;
            if (agR > 2) agR /= gAcc;
            double gI = EuroDesignCode.importanceClass > 0 ? EuroDesignCode.importanceClass : 1;
            double ag = gI * agR;
            double S, TB, TC, TD;
            EuroDesignCode.getSoilParameters(out S, out TB, out TC, out TD);
            double xi = EuroDesignCode.damping > 0 ? EuroDesignCode.damping : 5;
            double eta = Math.Max(0.55, Math.Sqrt(10 / (5 + xi)));
            double a = ag * S, f = 2.5;
            if (dusey) { a = 0.9 * ag; TB = 0.05; TC = 0.15; TD = 1.0; f = 3.0; }
            if (T <= TB) return a * (1 + T / TB * (eta * f - 1));
            if (T <= TC) return a * eta * f;
            if (T <= TD) return a * eta * f * TC / T;
            return a * eta * f * TC * TD / (T * T);
        }

        /// <summary>Behaviour factor R of the system: RMafsallı for the pinned types, RRigid otherwise; q under Eurocode.</summary>
        public static double getR()
        {
            if (isEurocode()) return EuroDesignCode.behaviourfactorq > 0 ? EuroDesignCode.behaviourfactorq : 1.5;
            if (isArakatMafsallıConnection || isCompleteMafsalConnection) return RMafsallı;
            return RRigid;
        }

        /// <summary>Ra(T) of TBDY-2018 eq. 4.1 for R, D: D + (R/I − D)·T/TB up to TB, R/I beyond.</summary>
        static double ra(double R, double D, double T)
        {
            double i = I > 0 ? I : 1;
            double tb = getDeprem(Ss_DD2, S1_DD2, T).getTB();
            if (double.IsNaN(tb) || double.IsInfinity(tb) || tb <= 0 || T > tb) return R / i;
            return D + (R / i - D) * T / tb;
        }

        /// <summary>Ra(T) of the building (the part above a rigid basement): the system's R and D; q under Eurocode.</summary>
        public static double getRaUst(double T)
        {
            if (isEurocode()) return getR();
            return ra(getR(), CTDBYUtils.getD(), T);
        }

        /// <summary>Behaviour factor and overstrength taken for a rigid basement (TBDY-2018 4.3.2: R = 4, D = 2.5).</summary>
        public const double RBodrum = 4, DBodrum = 2.5;

        /// <summary>
        /// Ra(T) of the part below ZBodrumKatlarinToplamYuksekligi: that of a rigid basement
        /// (RBodrum, DBodrum) in a basement pass, otherwise the building's own (getRaUst).
        /// </summary>
        public static double getRaAlt(double T)
        {
            if (!ritzBodrumR || isEurocode()) return getRaUst(T);
            return ra(RBodrum, DBodrum, T);
        }

        /// <summary>
        /// H_N (m): height of the building above its base (the top of a rigid basement when the
        /// basement solution is on), to the highest column top.
        /// </summary>
        public static double getHN()
        {
            double top = double.MinValue, bottom = double.MaxValue;
            if (model != null)
                foreach (Element e in model.Elements)
                {
                    FrameElement2Node c = e as FrameElement2Node;
                    if (c == null || !isColumnElement(c)) continue;
                    top = Math.Max(top, Math.Max(c.StartNode.Location.Z, c.EndNode.Location.Z));
                    bottom = Math.Min(bottom, Math.Min(c.StartNode.Location.Z, c.EndNode.Location.Z));
                }
            if (top == double.MinValue)
            {
                if (listDZ.Count == 0) return 0;
                top = getZMax();
                bottom = getZTotalLevel(0);
            }
            double h = top - bottom;
            if (bodrumluBinaCozumu) h -= ZBodrumKatlarinToplamYuksekligi;
            return Math.Max(0, h);
        }

        /// <summary>Empirical period T_pA = C_t·H_N^(3/4) with C_t = 0.1 (TBDY-2018 eq. 4.31, concrete frames), s.</summary>
        public static double getTPA()
        {
            return 0.1 * Math.Pow(getHN(), 0.75);
        }

        /// <summary>The period (s) of the mode that carries the most mass in the results; 0 when none.</summary>
        static double dominantPeriod(CDynamicAnalysisResults r)
        {
            if (r == null || r.periodMods.Count == 0) return 0;
            int best = 0;
            for (int i = 1; i < r.periodMods.Count && i < r.MStari.Count; i++)
                if (r.MStari[i] > r.MStari[best]) best = i;
            return r.periodMods[best];
        }

        /// <summary>The building's X period from the X analysis (the mode with the most mass), s.</summary>
        public static double getXPeriodNoTpa()
        {
            return dominantPeriod(resultsX);
        }

        /// <summary>The building's Y period from the Y analysis (the mode with the most mass), s.</summary>
        public static double getYPeriodNoTpa()
        {
            return dominantPeriod(resultsY);
        }

        /// <summary>The X period the design takes: at most 1.4·T_pA (TBDY-2018 4.7.3.4; not under Eurocode); T_pA when no analysis gave one.</summary>
        public static double getPeriodXWithTPA()
        {
            return limitPeriod(getXPeriodNoTpa());
        }

        /// <summary>The Y period the design takes: at most 1.4·T_pA (TBDY-2018 4.7.3.4; not under Eurocode).</summary>
        public static double getPeriodYWithTPA()
        {
            return limitPeriod(getYPeriodNoTpa());
        }

        static double limitPeriod(double t)
        {
            double tpa = getTPA();
            if (t <= 0) return tpa;
            // EN 1998-1 has no cap: a Eurocode run takes the analysis period
            if (isEurocode()) return t;
            // an isolated building (the isolators' springs in the model) takes its own period
            if (model != null)
                foreach (Element e in model.Elements)
                    if (e is BriefFiniteElementNet.Elements.Elements.ParametricSpring && e.Label != null && e.Label.StartsWith("sarkacKolonIsolator:")) return t;
            return Math.Min(t, 1.4 * tpa);
        }

        /// <summary>
        /// Equivalent-lateral-load base shear in X (N, TBDY-2018 eq. 4.19):
        /// V_tE = W·S_ae(T)/Ra(T) ≥ 0.04·W·I·S_DS, at the X period.
        /// </summary>
        public static double getBaseShearEsdegerX()
        {
            return esdegerTaban(getPeriodXWithTPA());
        }

        /// <summary>Equivalent-lateral-load base shear in Y (N), at the Y period.</summary>
        public static double getBaseShearEsdegerY()
        {
            return esdegerTaban(getPeriodYWithTPA());
        }

        static double esdegerTaban(double T)
        {
            double v = W * getSaeT(T, false) / getRaUst(T);
            double sds = isEurocode() ? 0 : getDeprem(Ss_DD2, S1_DD2, T).getSDS();
            return Math.Max(v, 0.04 * W * (I > 0 ? I : 1) * sds);
        }

        /// <summary>Modal base shear in X (N): the CQC of the modal base shears of the X analysis (V_tB of TBDY-2018 4.8.4).</summary>
        public static double getBaseShearModX()
        {
            return resultsX != null ? resultsX.Vt : 0;
        }

        /// <summary>Modal base shear in Y (N) of the Y analysis.</summary>
        public static double getBaseShearModY()
        {
            return resultsY != null ? resultsY.Vt : 0;
        }

        /// <summary>
        /// Wind pressure q (kN/m²) at height z of TS 498 table 5: 0.5 up to 8 m, 0.8 to 20 m,
        /// 1.1 to 100 m, 1.3 above.
        /// </summary>
        public static double getWindQPlusOnlyQ(double z)
        {
            if (z <= 8) return 0.5;
            if (z <= 20) return 0.8;
            if (z <= 100) return 1.1;
            return 1.3;
        }

        /// <summary>The wind load on a building's front at height z (N/m²): q with the pressure and suction coefficients of TS 498 (0.8 + 0.4).</summary>
        public static double getWindQPlus(double z)
        {
            return 1.2 * getWindQPlusOnlyQ(z) * 1000;
        }

        /// <summary>The text of a check's result in the tables and the progress log: "Yes" or "No".</summary>
        public static string yesOrNo(bool value)
        {
            return value ? "Yes" : "No";
        }
    }
}
