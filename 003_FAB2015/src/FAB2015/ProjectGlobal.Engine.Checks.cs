using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using BriefFiniteElementNet;
using ProjectAnalysis.load;

namespace FAB2015
{
    /// <summary>
    /// The combinations and the solve of a run, and the TBDY-2018 / TS 500 checks of the solved
    /// model: torsional irregularity (A1), soft storey (B2), sway of the storeys, second-order
    /// coefficient θ, the column axial loads and the load summaries the reports print.
    /// </summary>
    public static partial class ProjectGlobal
    {
        //------------------------------Combinations-----------------------------
        /// <summary>A combination under construction: its cases with factors and its name.</summary>
        class Kombinasyon
        {
            public LoadCombination C = new LoadCombination();
            public StringBuilder Name = new StringBuilder();

            public Kombinasyon Add(LoadCase c, double f)
            {
                if (f == 0) return this;
                double o;
                C.TryGetValue(c, out o);
                C[c] = o + f;
                string t = Math.Round(Math.Abs(f), 3) == 1 ? c.CaseName : Math.Round(Math.Abs(f), 3) + c.CaseName;
                Name.Append(Name.Length == 0 ? (f < 0 ? "-" : "") : (f < 0 ? "-" : "+")).Append(t);
                return this;
            }
        }

        static void put(Hashtable target, Kombinasyon k)
        {
            if (k.C.Count > 0) target[k.Name.ToString()] = k.C;
        }

        /// <summary>
        /// The combinations of the cases the stage carries, into target: TS 500 1.4G + 1.6Q
        /// (+1.6S, +1.6H), 1.0G + 1.3Q + 1.3W and 0.9G + 1.3W for each wind, temperature
        /// 1.0G + 1.2Q ± 1.2T (useTemperatureCombinations), crane 1.4G + 1.6Q + 1.6V and
        /// G + Q + V (also in VincListCombinations), a user case of its own G + Q + case, and
        /// TBDY-2018 4.4.4: G + Q + 0.2S + E ± 0.3E⊥ ± 0.3EZ and 0.9G + E ± 0.3E⊥ − 0.3EZ for each
        /// of the four cases (±, ±5 %) of each direction, the earthquake factored by the base
        /// shear scale of its direction (buyutmeKatsayısıX/Y, at least 1).
        /// </summary>
        static void buildCombinations(Hashtable target, LoadCase dead)
        {
            target.Clear();
            bool hasQ = isRegistered(caseQ), hasS = isRegistered(caseS), hasH = isRegistered(caseH);
            double q = hasQ ? 1 : 0;
            put(target, new Kombinasyon().Add(dead, 1.4).Add(caseQ, 1.6 * q).Add(caseH, hasH ? 1.6 : 0));
            if (hasS) put(target, new Kombinasyon().Add(dead, 1.4).Add(caseQ, 1.6 * q).Add(caseS, 1.6).Add(caseH, hasH ? 1.6 : 0));
            if (useTemperatureCombinations && isRegistered(caseT))
            {
                put(target, new Kombinasyon().Add(dead, 1.0).Add(caseQ, 1.2 * q).Add(caseT, 1.2));
                put(target, new Kombinasyon().Add(dead, 1.0).Add(caseQ, 1.2 * q).Add(caseT, -1.2));
            }
            foreach (LoadCase w in new LoadCase[] { caseWX, caseWY, caseMWX, caseMWY })
            {
                if (!isRegistered(w)) continue;
                put(target, new Kombinasyon().Add(dead, 1.0).Add(caseQ, 1.3 * q).Add(w, 1.3));
                put(target, new Kombinasyon().Add(dead, 0.9).Add(w, 1.3));
            }
            if (VincListLoadCases != null)
                foreach (LoadCase v in VincListLoadCases)
                {
                    if (!isRegistered(v)) continue;
                    Kombinasyon a = new Kombinasyon().Add(dead, 1.4).Add(caseQ, 1.6 * q).Add(v, 1.6);
                    Kombinasyon b = new Kombinasyon().Add(dead, 1.0).Add(caseQ, q).Add(v, 1.0);
                    put(target, a);
                    put(target, b);
                    if (!isG2Analysis) { VincListCombinations.Add(a.C); VincListCombinations.Add(b.C); }
                }
            List<LoadCase> standard = new List<LoadCase>(new LoadCase[] { caseG, caseG2, caseQ, caseS, caseT, caseH, caseV, caseEZ, caseMEZ, caseEX1, caseEX2,
                caseMEX1, caseMEX2, caseEY1, caseEY2, caseMEY1, caseMEY2, caseWX, caseWY, caseMWX, caseMWY });
            foreach (LoadCase c in activeCases())
                if (!standard.Contains(c) && (VincListLoadCases == null || !VincListLoadCases.Contains(c)))
                    put(target, new Kombinasyon().Add(dead, 1.0).Add(caseQ, q).Add(c, 1.0));

            double fx = Math.Max(1, buyutmeKatsayısıX), fy = Math.Max(1, buyutmeKatsayısıY);
            seismic(target, dead, new LoadCase[] { caseEX1, caseEX2, caseMEX1, caseMEX2 }, fx, new LoadCase[] { caseEY1, caseMEY1 }, fy, hasQ, hasS, hasH);
            seismic(target, dead, new LoadCase[] { caseEY1, caseEY2, caseMEY1, caseMEY2 }, fy, new LoadCase[] { caseEX1, caseMEX1 }, fx, hasQ, hasS, hasH);
        }

        static void seismic(Hashtable target, LoadCase dead, LoadCase[] main, double f, LoadCase[] cross, double fc, bool hasQ, bool hasS, bool hasH)
        {
            List<LoadCase> across = new List<LoadCase>(), up = new List<LoadCase>();
            foreach (LoadCase c in cross) if (isRegistered(c)) across.Add(c);
            if (across.Count == 0) across.Add(new LoadCase());
            foreach (LoadCase v in new LoadCase[] { caseEZ, caseMEZ }) if (isRegistered(v)) up.Add(v);
            if (up.Count == 0) up.Add(new LoadCase());
            bool mez = isRegistered(caseMEZ);
            foreach (LoadCase e in main)
            {
                if (!isRegistered(e)) continue;
                foreach (LoadCase a in across)
                {
                    double fa = a.CaseName == null ? 0 : 0.3 * fc;
                    foreach (LoadCase v in up)
                    {
                        Kombinasyon k = new Kombinasyon().Add(dead, 1).Add(caseQ, hasQ ? 1 : 0).Add(caseS, hasS ? 0.2 : 0).Add(caseH, hasH ? 1 : 0).Add(e, f);
                        if (fa != 0) k.Add(a, fa);
                        if (v.CaseName != null) k.Add(v, 0.3);
                        put(target, k);
                    }
                    Kombinasyon m = new Kombinasyon().Add(dead, 0.9).Add(caseH, hasH ? 1 : 0).Add(e, f);
                    if (fa != 0) m.Add(a, fa);
                    if (mez) m.Add(caseMEZ, 0.3);
                    put(target, m);
                }
            }
        }

        //------------------------------Solve-----------------------------
        static void solve(List<LoadCase> list)
        {
            if (model == null) return;
            model.ReIndexNodes();
            model.ReIndexElements();
            SolverConfiguration cfg = new SolverConfiguration();
            cfg.LoadCases.AddRange(list);
            if (cfg.LoadCases.Count == 0) cfg.LoadCases.Add(LoadCase.DefaultLoadCase);
            model.Solve_MPC(cfg);
        }

        /// <summary>
        /// Builds the main stage's combinations into hashLoadCombos (cases keeps the solved
        /// cases) and solves every load case of listLoadCases on the model.
        /// </summary>
        public static void solveModelMafsallıRigid()
        {
            isG2Analysis = false;
            buildCombinations(hashLoadCombos, caseG);
            cases = listLoadCases.ToArray();
            solve(listLoadCases);
        }

        /// <summary>The G2 stage's combinations into hashLoadCombosG2 and the solve of listLoadCasesG2.</summary>
        public static void solveModelG2()
        {
            isG2Analysis = true;
            buildCombinations(hashLoadCombosG2, caseG2);
            casesG2 = listLoadCasesG2.ToArray();
            solve(listLoadCasesG2);
        }

        //------------------------------Storey drifts-----------------------------
        /// <summary>
        /// The storey drifts (absolute, m) of the column lines under a combination along X (dof 0)
        /// or Y (dof 1), between the column node at level zTop and the line's next node below
        /// (the node at zBottom when it has one).
        /// </summary>
        static List<double> storeyDrifts(LoadCombination c, int dof, double zBottom, double zTop)
        {
            List<double> r = new List<double>();
            if (c == null || model == null) return r;
            foreach (List<FrameElement2Node> line in getColumnLines())
            {
                Node top = lineNodeAt(line, zTop);
                if (top == null) continue;
                Node bottom = lineNodeAt(line, zBottom);
                if (bottom == null)
                    foreach (FrameElement2Node e in line)
                        foreach (Node n in e.Nodes)
                            if (n.Location.Z < zTop - 1e-6 && (bottom == null || n.Location.Z > bottom.Location.Z)) bottom = n;
                if (bottom == null) continue;
                Displacement a = top.GetNodalDisplacement(c), b = bottom.GetNodalDisplacement(c);
                r.Add(Math.Abs(dof == 0 ? a.DX - b.DX : a.DY - b.DY));
            }
            return r;
        }

        /// <summary>
        /// TBDY-2018 table 3.6 A1 of one case: for every storey of realFloors (index k from level k
        /// to k + 1) the largest, smallest and mean drift (Δmax + Δmin)/2 of its column lines and
        /// η_bi = Δmax/Δort into the four lists (zeros for a storey without columns).
        /// </summary>
        static void checkA1(LoadCombination c, int dof, List<double> max, List<double> min, List<double> ort, List<double> nbi)
        {
            max.Clear(); min.Clear(); ort.Clear(); nbi.Clear();
            if (realFloors.Count == 0) findActualFloorLevels();
            for (int k = 0; k + 1 < realFloors.Count; k++)
            {
                List<double> d = storeyDrifts(c, dof, realFloors[k], realFloors[k + 1]);
                if (d.Count == 0) { max.Add(0); min.Add(0); ort.Add(0); nbi.Add(0); continue; }
                double a = double.MinValue, b = double.MaxValue;
                foreach (double v in d) { a = Math.Max(a, v); b = Math.Min(b, v); }
                double o = (a + b) / 2;
                max.Add(a); min.Add(b); ort.Add(o); nbi.Add(o > 0 ? a / o : 0);
            }
        }

        /// <summary>A1 check of EX1 (deltaimaxEX1 … deltanbiEX1).</summary>
        public static void checkA1DüzensizligiEX1() { checkA1(combEX1, 0, deltaimaxEX1, deltaiminEX1, deltaiortEX1, deltanbiEX1); }
        /// <summary>A1 check of EX2.</summary>
        public static void checkA1DüzensizligiEX2() { checkA1(combEX2, 0, deltaimaxEX2, deltaiminEX2, deltaiortEX2, deltanbiEX2); }
        /// <summary>A1 check of the X wind.</summary>
        public static void checkA1DüzensizligiWX() { checkA1(combWX, 0, deltaimaxWX, deltaiminWX, deltaiortWX, deltanbiWX); }
        /// <summary>A1 check of EY1.</summary>
        public static void checkA1DüzensizligiEY1() { checkA1(combEY1, 1, deltaimaxEY1, deltaiminEY1, deltaiortEY1, deltanbiEY1); }
        /// <summary>A1 check of EY2.</summary>
        public static void checkA1DüzensizligiEY2() { checkA1(combEY2, 1, deltaimaxEY2, deltaiminEY2, deltaiortEY2, deltanbiEY2); }
        /// <summary>A1 check of the Y wind.</summary>
        public static void checkA1DüzensizligiWY() { checkA1(combWY, 1, deltaimaxWY, deltaiminWY, deltaiortWY, deltanbiWY); }

        static double maxOf(params List<double>[] lists)
        {
            double m = 0;
            foreach (List<double> l in lists) foreach (double v in l) m = Math.Max(m, v);
            return m;
        }

        /// <summary>True when a storey's η_bi of the earthquake cases exceeds 2 (TBDY-2018 3.6.2.1: torsional irregularity past what the method allows).</summary>
        public static bool isA1nbiBiggerthan2()
        {
            return maxOf(deltanbiEX1, deltanbiEX2, deltanbiEY1, deltanbiEY2) > 2.0;
        }

        /// <summary>True when a storey's η_bi exceeds 1.2: the building has the A1 torsional irregularity.</summary>
        public static bool isnbibiggerThan12()
        {
            return maxOf(deltanbiEX1, deltanbiEX2, deltanbiEY1, deltanbiEY2) > 1.2;
        }

        /// <summary>
        /// True when a storey is soft (TBDY-2018 table 3.6 B2): η_ki = (Δ/h)ort of a storey over
        /// that of the storey above or below exceeds 2, under EX1 or EY1.
        /// </summary>
        public static bool isnkiBiggerThan2()
        {
            return softStorey(deltaiortEX1) || softStorey(deltaiortEY1);
        }

        static bool softStorey(List<double> ort)
        {
            int n = Math.Min(ort.Count, realFloors.Count - 1);
            double[] r = new double[n];
            for (int k = 0; k < n; k++)
            {
                double h = realFloors[k + 1] - realFloors[k];
                r[k] = h > 0 ? ort[k] / h : 0;
            }
            for (int k = 0; k < n; k++)
            {
                if (r[k] <= 0) continue;
                if (k + 1 < n && r[k + 1] > 0 && r[k] / r[k + 1] > 2.0) return true;
                if (k > 0 && r[k - 1] > 0 && r[k] / r[k - 1] > 2.0) return true;
            }
            return false;
        }

        //------------------------------Storey forces-----------------------------
        /// <summary>The storey shear (N) of a case along X or Y at level z: its nodal loads above z.</summary>
        static double storeyShear(LoadCase c, int dof, double z)
        {
            double v = 0;
            if (model == null) return 0;
            foreach (Node n in model.Nodes)
            {
                if (n.Location.Z <= z + 1e-6) continue;
                foreach (NodalLoad l in n.Loads)
                    if (l.Case == c) v += dof == 0 ? l.Force.Fx : l.Force.Fy;
            }
            return Math.Abs(v);
        }

        /// <summary>Weight (N) of the levels from realFloors index k up (Σ w of TBDY-2018 eq. 4.37).</summary>
        static double weightAbove(int k)
        {
            double w = 0;
            for (int i = Math.Max(k, 0); i < wi.Count; i++) w += wi[i];
            return w;
        }

        /// <summary>
        /// The design axial force Nd (N, compression positive) of a column for the second-order
        /// checks: that of G + Q + 0.2S at its bottom.
        /// </summary>
        public static double getNd(FrameElement2Node frame)
        {
            LoadCombination c = new LoadCombination();
            c[caseG] = 1;
            if (isRegistered(caseQ) || (listLoadCases != null && listLoadCases.Contains(caseQ))) c[caseQ] = 1;
            if (listLoadCases != null && listLoadCases.Contains(caseS)) c[caseS] = 0.2;
            return -frame.GetInternalForceAt(0, c).Fx;
        }

        /// <summary>Mean drift (m) of the storey ending at level z of height h under a combination.</summary>
        static double meanDrift(LoadCombination c, int dof, double zTop, double h)
        {
            List<double> d = storeyDrifts(c, dof, zTop - h, zTop);
            if (d.Count == 0) return 0;
            double s = 0;
            foreach (double v in d) s += v;
            return s / d.Count;
        }

        static double theta(int zIndex, double h, int dof, bool euro)
        {
            if (zIndex <= 0 || h <= 0) return 0;
            if (realFloors.Count == 0) findActualFloorLevels();
            if (zIndex >= realFloors.Count) return 0;
            double zTop = realFloors[zIndex];
            LoadCombination c = dof == 0 ? combEX1 : combEY1;
            LoadCase e = dof == 0 ? caseEX1 : caseEY1;
            double delta = meanDrift(c, dof, zTop, h);
            if (euro) delta *= getR();
            double v = storeyShear(e, dof, zTop - h);
            if (v <= 0) return 0;
            return delta * weightAbove(zIndex) / (v * h);
        }

        /// <summary>
        /// Second-order coefficient θ_Π of the storey ending at grid level zIndex, height h (m),
        /// TBDY-2018 eq. 4.37: (Δ)ort·Σw / (V·h) under EX1 (reduced drifts, storey shear of EX1,
        /// weights of the levels from zIndex up). The callers compare it with 0.12·D/(C_h·R).
        /// </summary>
        public static double isTetaiXLessThan012(int zIndex, double h) { return theta(zIndex, h, 0, false); }

        /// <summary>θ_Π of the storey in Y (EY1).</summary>
        public static double isTetaiYLessThan012(int zIndex, double h) { return theta(zIndex, h, 1, false); }

        /// <summary>EN 1998-1 4.4.2.2 θ = P·d_r/(V·h), d_r = q·d_e, of the storey in X; the callers compare it with 0.1 (0.2).</summary>
        public static double isTetaiXLessThan01EUROCODE(int zIndex, double h) { return theta(zIndex, h, 0, true); }

        /// <summary>EN 1998-1 θ of the storey in Y.</summary>
        public static double isTetaiYLessThan01EUROCODE(int zIndex, double h) { return theta(zIndex, h, 1, true); }

        /// <summary>EN 1998-1 4.4.3.2 reduction factor ν of the drift check, as the reports take it: 0.5 for γI up to 1.0, 0.4 above.</summary>
        public static double euroDriftNu() { return EuroDesignCode.importanceClass > 1.0 ? 0.4 : 0.5; }

        //------------------------------Sway-----------------------------
        /// <summary>Sway of every storey in X and Y (checkYanalOtelenmeX/Y) into hashYanX/hashYanY by level.</summary>
        public static void checkYanXY()
        {
            hashYanX.Clear();
            hashYanY.Clear();
            if (realFloors.Count == 0) findActualFloorLevels();
            for (int i = 1; i < realFloors.Count; i++)
            {
                StringBuilder s;
                hashYanX[realFloors[i]] = checkYanalOtelenmeX(i, out s);
                hashYanY[realFloors[i]] = checkYanalOtelenmeY(i, out s);
            }
        }

        /// <summary>
        /// TS 500 7.6.2 sway of the storey from realFloors[index − 1] to realFloors[index] in X:
        /// stability index φ = ΣNd·Δ / (V·l) (ΣNd of its columns under G + Q + 0.2S, Δ the largest
        /// drift and V the storey shear of EX1, l the storey height). True when φ > 0.05, the
        /// storey sways (its sway is not prevented); result holds the figures.
        /// </summary>
        public static bool checkYanalOtelenmeX(int index, out StringBuilder result) { return sway(index, 0, out result); }

        /// <summary>The sway of the storey in Y (EY1), as checkYanalOtelenmeX.</summary>
        public static bool checkYanalOtelenmeY(int index, out StringBuilder result) { return sway(index, 1, out result); }

        static bool sway(int index, int dof, out StringBuilder result)
        {
            result = new StringBuilder();
            if (realFloors.Count == 0) findActualFloorLevels();
            if (index <= 0 || index >= realFloors.Count) return false;
            double zb = realFloors[index - 1], zt = realFloors[index];
            ClsYanalOtelenme y = new ClsYanalOtelenme();
            y.li = zt - zb;
            foreach (List<FrameElement2Node> line in getColumnLines())
                foreach (FrameElement2Node c in line)
                {
                    double top = Math.Max(c.StartNode.Location.Z, c.EndNode.Location.Z), bot = Math.Min(c.StartNode.Location.Z, c.EndNode.Location.Z);
                    if (Trc(top, 3) == Trc(zt, 3) && bot < zt - 1e-6) y.sumNd += Math.Max(0, getNd(c));
                }
            List<double> d = storeyDrifts(dof == 0 ? combEX1 : combEY1, dof, zb, zt);
            foreach (double v in d) y.deltaimaxEX1 = Math.Max(y.deltaimaxEX1, v);
            y.sumVdi = storeyShear(dof == 0 ? caseEX1 : caseEY1, dof, zb);
            y.Vd = y.sumVdi;
            y.stabilite = y.sumVdi > 0 && y.li > 0 ? y.sumNd * y.deltaimaxEX1 / (y.sumVdi * y.li) : 0;
            bool sways = y.stabilite > 0.05;
            result.AppendLine("Kat " + (index - 1) + (dof == 0 ? " X" : " Y") + ": ΣNd = " + Math.Round(y.sumNd / 1000, 2) + " kN, Δ = " + Math.Round(y.deltaimaxEX1, 5)
                + " m, ΣVd = " + Math.Round(y.sumVdi / 1000, 2) + " kN, l = " + Math.Round(y.li, 2) + " m, φ = " + Math.Round(y.stabilite, 4) + (sways ? " > 0.05" : " ≤ 0.05") + " " + yesOrNo(sways));
            return sways;
        }

        //------------------------------Summaries-----------------------------
        /// <summary>
        /// The load analysis of every column line for the reports: listOfColonsLoadAnalysis gets
        /// one entry per base node with the reactions (kN) of each load case of the last solve.
        /// </summary>
        public static void performYukAnalysis()
        {
            listOfColonsLoadAnalysis = new List<CLoadAnalysisMain>();
            if (model == null) return;
            List<LoadCase> list = listLoadCases ?? new List<LoadCase>();
            foreach (List<FrameElement2Node> line in getColumnLines())
            {
                FrameElement2Node bottom = line[0];
                Node b = bottom.StartNode.Location.Z <= bottom.EndNode.Location.Z ? bottom.StartNode : bottom.EndNode;
                CLoadAnalysisMain m = new CLoadAnalysisMain();
                m.nodeName = b.Label;
                StringBuilder s = new StringBuilder();
                bool supported = b.Constraints.DZ == DofConstraint.Fixed;
                foreach (LoadCase c in list)
                {
                    double fx, fy, fz;
                    if (supported)
                    {
                        Force r = b.GetSupportReaction(c);
                        fx = r.Fx; fy = r.Fy; fz = r.Fz;
                    }
                    else
                    {
                        Force f = bottom.TransformLocalToGlobal(bottom.GetInternalForceAt(0, c));
                        fx = -f.Fx; fy = -f.Fy; fz = -f.Fz;
                    }
                    s.AppendLine(c.CaseName + ": Fx = " + Math.Round(fx / 1000, 2) + " kN, Fy = " + Math.Round(fy / 1000, 2) + " kN, Fz = " + Math.Round(fz / 1000, 2) + " kN");
                }
                m.report = s.ToString();
                listOfColonsLoadAnalysis.Add(m);
            }
        }

        /// <summary>
        /// The staged load report: for the main stage and, when it ran, the G2 stage, the total
        /// load of every case along X, Y and Z (kN), nodal loads and member loads together.
        /// </summary>
        public static StringBuilder LoadCaseAsamalıRapor()
        {
            StringBuilder s = new StringBuilder();
            stage(s, "1", listLoadCases);
            if (listLoadCasesG2 != null && listLoadCasesG2.Count > 0) stage(s, "G2", listLoadCasesG2);
            return s;
        }

        static void stage(StringBuilder s, string name, List<LoadCase> list)
        {
            if (list == null || model == null) return;
            s.AppendLine(name + ":");
            foreach (LoadCase c in list)
            {
                double fx = 0, fy = 0, fz = 0;
                foreach (Node n in model.Nodes)
                    foreach (NodalLoad l in n.Loads)
                        if (l.Case == c) { fx += l.Force.Fx; fy += l.Force.Fy; fz += l.Force.Fz; }
                foreach (Element e in model.Elements)
                {
                    Element1D b = e as Element1D;
                    if (b == null) continue;
                    foreach (ElementalLoad l in e.Loads)
                    {
                        UniformLoad1D u = l as UniformLoad1D;
                        if (u == null || l.Case != c || u.CoordinationSystem != CoordinationSystem.Global) continue;
                        double f = u.Magnitude * b.GetElementLength();
                        if (u.Direction == LoadDirection.X) fx += f; else if (u.Direction == LoadDirection.Y) fy += f; else fz += f;
                    }
                }
                s.AppendLine("  " + c.CaseName + ": ΣFx = " + Math.Round(fx / 1000, 2) + " kN, ΣFy = " + Math.Round(fy / 1000, 2) + " kN, ΣFz = " + Math.Round(fz / 1000, 2) + " kN");
            }
        }
    }
}
