using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using BriefFiniteElementNet;
using FAB2015;
using FAB2015.design;
using ProjectAnalysis.opensees;
using ProjectAnalysis.performance;
using ProjectAnalysis.performance.kolon;
using ProjectAnalysis.performance.nonlineerperformans;
using ProjectAnalysis.posttension.messages;
using ProjectAnalysis.prestressed.materials;

namespace ProjectAnalysis.posttension.forms
{
    /// <summary>
    /// The nonlinear window's own helpers: lists of hinges and isolators, the element tree's
    /// selection, the ground-motion records, the beam lines of the beam data set, the computed
    /// Mander hinges, the OpenSees runs and the performance table. No lambdas;
    /// the 3D view is in FormNonlinear.View.cs.
    /// </summary>
    public partial class FormNonlinear
    {
        /// <summary>The main window that opened this one (set by its OnNonlinearClick).</summary>
        public FAB2015ENTEGREFORM frmMain;

        /// <summary>Element labels gathered from the checked tree nodes.</summary>
        List<string> collectedLabels = new List<string>();

        /// <summary>The record file last chosen in a browse dialog.</summary>
        string eqFilePath;

        /// <summary>The record file of the north–south browse (the same path as <see cref="eqFilePath"/>).</summary>
        string eqFilePathKuzeyGuney
        {
            get { return eqFilePath; }
            set { eqFilePath = value; }
        }

        void alertUser(string message)
        {
            ProjectGlobal.alertUser(message, this);
        }

        // ------------------------------------------------------------------ element tree

        /// <summary>
        /// Gathers into collectedLabels the texts of the leaves (element labels) that are checked or
        /// lie under a checked group.
        /// </summary>
        void traverseTreeNodesForHinge(TreeNodeCollection nodes)
        {
            collectChecked(nodes, false);
        }

        void collectChecked(TreeNodeCollection nodes, bool underChecked)
        {
            foreach (TreeNode n in nodes)
            {
                bool on = underChecked || n.Checked;
                if (n.Nodes.Count == 0)
                {
                    if (on && !collectedLabels.Contains(n.Text)) collectedLabels.Add(n.Text);
                }
                else collectChecked(n.Nodes, on);
            }
        }

        // ------------------------------------------------------------------ hinge and isolator lists

        static void fill(ComboBox box, List<string> names)
        {
            string keep = box.Text;
            box.Items.Clear();
            foreach (string s in names) box.Items.Add(s);
            box.Text = keep;
        }

        /// <summary>Fills the Mander hinge choosers with the names of CPerformanceGlobal.manderHingeList.</summary>
        void refreshHingeListMander()
        {
            if (CPerformanceGlobal.manderHingeList == null) CPerformanceGlobal.manderHingeList = new List<CManderHingeInfo>();
            List<string> names = new List<string>();
            foreach (CManderHingeInfo h in CPerformanceGlobal.manderHingeList) names.Add(h.hingeName ?? "");
            fill(manderHingeComboBox, names);
            fill(assignManderComboBox, names);
        }

        /// <summary>Fills the spring hinge choosers with the names of CPerformanceGlobal.springHingeList.</summary>
        void refreshHingeListSpring()
        {
            if (CPerformanceGlobal.springHingeList == null) CPerformanceGlobal.springHingeList = new List<CSpringHingeInfo>();
            List<string> names = new List<string>();
            foreach (CSpringHingeInfo h in CPerformanceGlobal.springHingeList) names.Add(h.hingeName ?? "");
            fill(springHingeComboBox, names);
            fill(assignSpringComboBox, names);
        }

        /// <summary>Fills the isolator choosers with the names of CPerformanceGlobal.SurtunmeliSarkacIsolatorList.</summary>
        void refreshSurtunmeliSarkacIsoList()
        {
            if (CPerformanceGlobal.SurtunmeliSarkacIsolatorList == null) CPerformanceGlobal.SurtunmeliSarkacIsolatorList = new List<CSurtunmeliSarkacIsolator>();
            List<string> names = new List<string>();
            foreach (CSurtunmeliSarkacIsolator i in CPerformanceGlobal.SurtunmeliSarkacIsolatorList) names.Add(i.name ?? "");
            fill(txtSurtunmeliIsolatorList, names);
            fill(txtIsolatorSurtunmeliList, names);
            fill(cmbIse, names);
        }

        /// <summary>The last Mander hinge of that name; null when none.</summary>
        CManderHingeInfo getManderHingeByName(string name)
        {
            CManderHingeInfo r = null;
            if (CPerformanceGlobal.manderHingeList != null)
                foreach (CManderHingeInfo h in CPerformanceGlobal.manderHingeList) if (h.hingeName == name) r = h;
            return r;
        }

        /// <summary>The last spring hinge of that name; null when none.</summary>
        CSpringHingeInfo getSpringHingeByName(string name)
        {
            CSpringHingeInfo r = null;
            if (CPerformanceGlobal.springHingeList != null)
                foreach (CSpringHingeInfo h in CPerformanceGlobal.springHingeList) if (h.hingeName == name) r = h;
            return r;
        }

        /// <summary>The last isolator of that name; null when none.</summary>
        CSurtunmeliSarkacIsolator getSurtunmeliSarkacByName(string name)
        {
            CSurtunmeliSarkacIsolator r = null;
            if (CPerformanceGlobal.SurtunmeliSarkacIsolatorList != null)
                foreach (CSurtunmeliSarkacIsolator i in CPerformanceGlobal.SurtunmeliSarkacIsolatorList) if (i.name == name) r = i;
            return r;
        }

        /// <summary>Removes the spring hinges of that name, and their assignments to members.</summary>
        void removeSpringHingeByName(string name)
        {
            CSpringHingeInfo h;
            while ((h = getSpringHingeByName(name)) != null)
            {
                CPerformanceGlobal.springHingeList.Remove(h);
                removeAssignments(CPerformanceGlobal.hashKolonKirisPerformans, h);
            }
        }

        /// <summary>Removes the isolators of that name, and their assignments to columns.</summary>
        void removeSurtunmeliSarkacByName(string name)
        {
            CSurtunmeliSarkacIsolator i;
            while ((i = getSurtunmeliSarkacByName(name)) != null)
            {
                CPerformanceGlobal.SurtunmeliSarkacIsolatorList.Remove(i);
                removeAssignments(CPerformanceGlobal.hashSurtunmeliSarkacIsolator, i);
            }
        }

        static void removeAssignments(System.Collections.Hashtable table, object value)
        {
            if (table == null) return;
            List<object> keys = new List<object>();
            foreach (System.Collections.DictionaryEntry d in table) if (d.Value == value) keys.Add(d.Key);
            foreach (object k in keys) table.Remove(k);
        }

        // ------------------------------------------------------------------ options

        /// <summary>
        /// Fills the choice lists of the window: steel grades, strand designations, concrete
        /// classes of the beam data set and the bridge girder, strand counts, topping classes, FRP
        /// materials; a list whose box is empty shows its first choice.
        /// </summary>
        void initializeOptions()
        {
            string[] grades = { "S220", "S420", "B420C", "B500C" };
            options(steelGradeBox, grades, 1);
            options(manderSteelGradeComboBox, grades, 1);
            options(prestressSteelComboBox, CPTPrestressingMaterialProperties.names, 2);
            options(txtStrandName, CPTPrestressingMaterialProperties.names, 2);
            options(strandType1ComboBox, CPTPrestressingMaterialProperties.names, 2);
            options(strandType2ComboBox, CPTPrestressingMaterialProperties.names, 2);
            string[] classes = { "C40/50", "C50/60" };
            options(beamConcreteComboBox, classes, 0);
            options(cmbConcreteClass, classes, 0);
            string[] ap1 = new string[20], ap2 = new string[20];
            for (int i = 0; i < 20; i++) { ap1[i] = "Ap1-" + (i + 1); ap2[i] = "Ap2-" + (i + 1); }
            options(ap1StrandsComboBox, ap1, 3);
            options(ap2StrandsComboBox, ap2, 1);
            options(toppingClassComboBox, new string[] { "25", "30", "35", "40" }, 1);
            options(frpMaterialComboBox, new string[] { "CFRP", "GFRP", "AFRP" }, 0);
        }

        static void options(ComboBox box, string[] items, int first)
        {
            box.Items.Clear();
            foreach (string s in items) box.Items.Add(s);
            if (string.IsNullOrEmpty(box.Text) && items.Length > first) box.Text = items[first];
        }

        // ------------------------------------------------------------------ beam lines of the beam data set

        /// <summary>The TT-slab beams (CContinousBeamsXDirectionTTPDoseme rows) into the beam line chooser.</summary>
        void loadKirislerTTPDosemeBagımsız()
        {
            addBeamRows(CContinousBeamsXDirectionTTPDoseme.list, "TTP");
        }

        /// <summary>The TT-slab beams of the MAB4 connection (CContinousBeamsXDirectionTTPDosemeMAB4 rows).</summary>
        void loadKirislerTTPDoseme()
        {
            addBeamRows(CContinousBeamsXDirectionTTPDosemeMAB4.list, "TTP4");
        }

        /// <summary>The rectangular beams carrying hollow-core slabs (CContinousBeamsXDirectionBDDKKiris rows).</summary>
        void loadKirislerDKBoslukluDoseme()
        {
            addBeamRows(CContinousBeamsXDirectionBDDKKiris.list, "BDD");
        }

        /// <summary>The canopy beams (the meshed I, rectangular and bridge beams of the project).</summary>
        void loadSundurmaMeshes()
        {
            List<FrameElement2Node> row = new List<FrameElement2Node>();
            foreach (ProjectAnalysis.mesh.CMeshedMember m in ProjectGlobal.listIKiris) addFrame(row, m.Label);
            foreach (ProjectAnalysis.mesh.CMeshedMember m in ProjectGlobal.listDikdortgentKiris) addFrame(row, m.Label);
            foreach (ProjectAnalysis.mesh.CMeshedMember m in ProjectGlobal.listKopruKiris) addFrame(row, m.Label);
            List<List<FrameElement2Node>> rows = new List<List<FrameElement2Node>>();
            rows.Add(row);
            addBeamRows(rows, "SUN");
        }

        /// <summary>The gutters of a rigid roof (frame members labelled "OL").</summary>
        void loadOlukrijitcati()
        {
            List<FrameElement2Node> row = new List<FrameElement2Node>();
            foreach (Element e in ProjectGlobal.model.Elements)
            {
                FrameElement2Node f = e as FrameElement2Node;
                if (f != null && f.Label != null && f.Label.Contains("OL")) row.Add(f);
            }
            List<List<FrameElement2Node>> rows = new List<List<FrameElement2Node>>();
            rows.Add(row);
            addBeamRows(rows, "OL");
        }

        static void addFrame(List<FrameElement2Node> row, string label)
        {
            foreach (Element e in ProjectGlobal.model.Elements)
                if (e.Label == label && e is FrameElement2Node) row.Add((FrameElement2Node)e);
        }

        /// <summary>
        /// One line per beam: "group:row:label-L:section:Ms1:Ms2:Vg:Vq:Ve:Mg:Mq:Md" (FillFieldsFromSectionString
        /// reads fields 2 and 4…11): end moments under 1.4G + 1.6Q, shear at the start under G, Q and
        /// the largest of the earthquake cases, midspan moments under G and Q and Md = 1.4Mg + 1.6Mq
        /// (kN, kNm) from the solved cases of the model (0 before an analysis).
        /// </summary>
        void addBeamRows(List<List<FrameElement2Node>> rows, string group)
        {
            if (rows == null) return;
            LoadCombination g = new LoadCombination(), q = new LoadCombination();
            List<LoadCombination> quakes = new List<LoadCombination>();
            if (ProjectGlobal.model.LastResult != null)
            {
                foreach (LoadCase lc in ProjectGlobal.model.LastResult.Displacements.Keys)
                {
                    if (lc.LoadType == LoadType.Dead) g[lc] = 1;
                    else if (lc.LoadType == LoadType.Live) q[lc] = 1;
                    else if (lc.LoadType == LoadType.Quake)
                    {
                        LoadCombination e = new LoadCombination();
                        e[lc] = 1;
                        quakes.Add(e);
                    }
                }
            }
            for (int r = 0; r < rows.Count; r++)
            {
                foreach (FrameElement2Node f in rows[r])
                {
                    if (f.Label == null) continue;
                    double L = f.GetElementLength();
                    double ms1 = 0, ms2 = 0, vg = 0, vq = 0, ve = 0, mg = 0, mq = 0;
                    if (g.Count > 0)
                    {
                        vg = Math.Abs(CDesignCommon.shear(f, 0, g));
                        mg = CDesignCommon.bending(f, L / 2, g);
                        ms1 = 1.4 * CDesignCommon.bending(f, 0, g);
                        ms2 = 1.4 * CDesignCommon.bending(f, L, g);
                    }
                    if (q.Count > 0)
                    {
                        vq = Math.Abs(CDesignCommon.shear(f, 0, q));
                        mq = CDesignCommon.bending(f, L / 2, q);
                        ms1 += 1.6 * CDesignCommon.bending(f, 0, q);
                        ms2 += 1.6 * CDesignCommon.bending(f, L, q);
                    }
                    foreach (LoadCombination e in quakes) ve = Math.Max(ve, Math.Abs(CDesignCommon.shear(f, 0, e)));
                    double md = 1.4 * mg + 1.6 * mq;
                    object sec = ProjectGlobal.hashElementSections[f.Label];
                    string line = group + ":" + (r + 1) + ":" + f.Label + "-" + k3(L) + ":" + (sec != null ? sec.GetType().Name : "") + ":"
                        + k3(ms1 / 1000) + ":" + k3(ms2 / 1000) + ":" + k3(vg / 1000) + ":" + k3(vq / 1000) + ":" + k3(ve / 1000) + ":"
                        + k3(mg / 1000) + ":" + k3(mq / 1000) + ":" + k3(md / 1000);
                    if (!beamLineComboBox.Items.Contains(line)) beamLineComboBox.Items.Add(line);
                }
            }
        }

        static string k3(double v)
        {
            return Math.Round(v, 3).ToString();
        }

        // ------------------------------------------------------------------ ground-motion records

        /// <summary>Gives a chart its area and line series when it has none (the designer adds none).</summary>
        static void chartReady(Chart chart)
        {
            if (chart.ChartAreas.Count == 0) chart.ChartAreas.Add(new ChartArea("area"));
            if (chart.Series.Count == 0)
            {
                Series s = new Series("series");
                s.ChartType = SeriesChartType.Line;
                chart.Series.Add(s);
            }
        }

        /// <summary>
        /// Reads a ground-motion record (<see cref="CGroundMotionRecord"/>), adds its summary to the
        /// info list (caption and file, values, dt, PGA in m/s² and g, duration), takes its time step
        /// as ProjectGlobal.dtt and plots acceleration against time on the chart under the caption.
        /// </summary>
        void loadRecord(Chart chart, string caption, string file, ListBox info)
        {
            if (string.IsNullOrEmpty(file)) return;
            CGroundMotionRecord r = CGroundMotionRecord.read(file);
            ProjectGlobal.dtt = r.dt;
            info.Items.Add(caption + " : " + System.IO.Path.GetFileName(file));
            info.Items.Add("  N = " + r.values.Count + ", dt = " + r.dt + " s" + (r.dtFromHeader ? "" : " (taken)") + ", T = " + Math.Round(r.duration, 2) + " s");
            info.Items.Add("  PGA = " + Math.Round(r.pga, 3) + " m/s2 = " + Math.Round(r.pga / ProjectGlobal.gAcc, 3) + " g at " + Math.Round(r.tPga, 2) + " s");
            chartReady(chart);
            Series s = chart.Series[0];
            s.Points.Clear();
            s.Name = caption;
            chart.ChartAreas[0].AxisX.Title = "t (s)";
            chart.ChartAreas[0].AxisY.Title = "a (m/s2)";
            for (int i = 0; i < r.values.Count; i++) s.Points.AddXY(i * r.dt, r.values[i]);
        }

        /// <summary>Loads the main record (ProjectGlobal.eqivmefilename) into the north–south chart.</summary>
        void loadEqRecord()
        {
            loadRecord(northSouthRecordChart, CPTMessages.x_comp_name, ProjectGlobal.eqivmefilename, recordComboBox);
        }

        // ------------------------------------------------------------------ computed Mander hinges

        static double num(TextBox box, double fallback)
        {
            double v;
            return double.TryParse(box.Text, out v) ? v : fallback;
        }

        /// <summary>
        /// Computes the Mander hinge of a column from the window's inputs: its section (getKolonSection,
        /// m → mm), the two bar groups (group 1 along the faces parallel to x, group 2 along the faces
        /// parallel to y), hoops (Ø, spacing), cover to the bar centres, steel grade, concrete
        /// fco = the box's value × the knowledge factor, the FRP wrap; the hinge takes the column's
        /// label as its name, replaces a hinge of that name and is assigned to the column.
        /// </summary>
        void hesaplananKolonManderHingeEkleYuzdeAtama2(string label)
        {
            KolonSection sec = ProjectGlobal.getKolonSection(label);
            if (sec == null) return;
            double bdk = CPerformanceGlobal.BilgiDuzeyKatsayısı > 0 ? CPerformanceGlobal.BilgiDuzeyKatsayısı : 1;
            CManderHingeInfo h = CManderHinge.build(label, sec.bx * 1000, sec.by * 1000,
                (int)barCountUpDown1.Value, (double)barDiameterUpDown1.Value, (int)barCountUpDown2.Value, (double)barDiameterUpDown2.Value,
                num(hoopSpacingTextBox, 100), num(hoopDiameterTextBox, 10), num(coverTextBox, 40), manderSteelGradeComboBox.Text, num(concreteFcTextBox, 25) * bdk,
                frpWrapCheckBox.Checked, frpProducerTextBox.Text, frpMaterialComboBox.Text, (int)frpLayersUpDown.Value);
            if (CPerformanceGlobal.manderHingeList == null) CPerformanceGlobal.manderHingeList = new List<CManderHingeInfo>();
            CManderHingeInfo old;
            while ((old = getManderHingeByName(label)) != null) CPerformanceGlobal.manderHingeList.Remove(old);
            CPerformanceGlobal.manderHingeList.Add(h);
            CPerformanceGlobal.hashKolonKirisPerformans[label] = h;
        }

        // ------------------------------------------------------------------ OpenSees runs

        /// <summary>Adds a line to the OpenSees log (from any thread).</summary>
        void appendOpenseesLog(string message)
        {
            if (txtOpenseesLog.InvokeRequired)
            {
                txtOpenseesLog.BeginInvoke(new Action<string>(appendOpenseesLog), message);
                return;
            }
            txtOpenseesLog.AppendText(message + Environment.NewLine);
        }

        List<double[]> runOpensees(Model model, LoadCase lc, bool vertical, COpenSeesTimeHistory.Variant variant)
        {
            COpenSeesTimeHistory t = COpenSeesTimeHistory.fromProject(model, lc, vertical, variant, new Action<string>(appendOpenseesLog));
            List<double[]> r = t.run();
            // the drift check reads steps 0..numSteps-1: a run that stopped early has fewer
            if (r.Count < ProjectGlobal.numSteps)
            {
                appendOpenseesLog("The run gave " + r.Count + " of " + ProjectGlobal.numSteps + " steps.");
                ProjectGlobal.numSteps = r.Count;
            }
            return r;
        }

        /// <summary>Time-history run of the frame with its hinges (OpenSees); one array of node displacements per step.</summary>
        List<double[]> OpenseesTimeHistoryNonLinearModelXY(Model model, LoadCase lc, bool vertical)
        {
            return runOpensees(model, lc, vertical, COpenSeesTimeHistory.Variant.Frame);
        }

        /// <summary>The same run with the friction-pendulum isolators under their columns.</summary>
        List<double[]> OpenseesTimeHistoryNonLinearModelXY_ISOLATOR(Model model, LoadCase lc, bool vertical)
        {
            return runOpensees(model, lc, vertical, COpenSeesTimeHistory.Variant.Isolator);
        }

        /// <summary>The same run with the FRP wraps of the Mander hinges counted.</summary>
        List<double[]> OpenseesTimeHistoryNonLinearModelXY_FRP(Model model, LoadCase lc, bool vertical)
        {
            return runOpensees(model, lc, vertical, COpenSeesTimeHistory.Variant.Frp);
        }

        double getMaxXOpensees() { return COpenSeesTimeHistory.maxX(); }

        double getMaxYOpensees() { return COpenSeesTimeHistory.maxY(); }

        double getMaxXOpensees_ISOLATOR() { return COpenSeesTimeHistory.maxXIsolator(); }

        double getMaxYOpensees_ISOLATOR() { return COpenSeesTimeHistory.maxYIsolator(); }

        double getMaxZIsolatorUpliftOpensees() { return COpenSeesTimeHistory.maxZUpliftIsolator(); }

        /// <summary>Starts the hinged-frame run on the analysis thread (ProjectGlobal.t2), as StartBackgroundAnalysis does the isolator run.</summary>
        private void StartNonlinearAnalysis(object sender, LinkLabelLinkClickedEventArgs e)
        {
            txtOpenseesLog.Clear();
            frmMain.projeKaydet();
            ProjectGlobal.t2 = new Thread(new ThreadStart(RunNonlinearAnalysis));
            ProjectGlobal.t2.Start();
        }

        /// <summary>Starts the FRP run on the analysis thread.</summary>
        private void StartFrpAnalysis(object sender, LinkLabelLinkClickedEventArgs e)
        {
            txtOpenseesLog.Clear();
            frmMain.projeKaydet();
            ProjectGlobal.t2 = new Thread(new ThreadStart(RunFrpAnalysis));
            ProjectGlobal.t2.Start();
        }

        /// <summary>Plots the steel curve of the chosen grade.</summary>
        private void OnPlotStressStrainClick(object sender, LinkLabelLinkClickedEventArgs e)
        {
            chartReady(stressChart);
            PlotStressStrain();
        }

        // ------------------------------------------------------------------ performance table

        /// <summary>
        /// The performance of the hinged members in the last run (modelNLXY, nodeDisplacementsXY):
        /// per member the largest chord rotation in X and Y (relative displacement of its ends over
        /// its length), its plastic part over the hinge's θy, and the damage level it reaches
        /// (TBDY-2018: SH at θp = 0, KH at 0.75 of GÖ, GÖ at 2/3 of the hinge's plastic rotation;
        /// ">GÖ" beyond). The records go to CPerformanceGlobal.listNonlineerPerformans and the table;
        /// the building's level (the worst) to CPerformanceGlobal.binaCurrentPerformansDuzeyi.
        /// </summary>
        void showPerformance()
        {
            CPerformanceGlobal.listNonlineerPerformans.Clear();
            gridPerformanceReport.Rows.Clear();
            if (gridPerformanceReport.Columns.Count == 0)
            {
                string[] heads = { "Element", "Hinge", "θX", "θY", "θy", "θp KH", "θp GÖ", "X", "Y" };
                foreach (string hd in heads) gridPerformanceReport.Columns.Add(hd, hd);
            }
            int worst = -1;
            Model m = ProjectGlobal.modelNLXY;
            if (m == null || ProjectGlobal.nodeDisplacementsXY == null) return;
            foreach (Element el in m.Elements)
            {
                FrameElement2Node e = el as FrameElement2Node;
                if (e == null || e.Label == null) continue;
                bool column = ProjectGlobal.isColumnElement(e);
                CSpringHingeInfo h = COpenSeesTimeHistory.hingeOf(e, column, false);
                if (h == null) continue;
                double L = e.GetElementLength();
                double tx = 0, ty = 0, dx = 0, dy = 0;
                foreach (double[] d in ProjectGlobal.nodeDisplacementsXY)
                {
                    int a = e.StartNode.Index * 6, b = e.EndNode.Index * 6;
                    if (b + 1 >= d.Length || a + 1 >= d.Length) continue;
                    dx = Math.Max(dx, Math.Abs(d[b] - d[a]));
                    dy = Math.Max(dy, Math.Abs(d[b + 1] - d[a + 1]));
                }
                if (L > 0) { tx = dx / L; ty = dy / L; }
                double thetaP = Math.Abs(h.TH2p) - Math.Abs(h.TH1p);
                double go = 2.0 / 3.0 * thetaP, kh = 0.75 * go;
                int lx = level(tx - Math.Abs(h.TH1p), kh, go), ly = level(ty - Math.Abs(h.TH1p), kh, go);
                worst = Math.Max(worst, Math.Max(lx, ly));

                CKolonKirisPerformansBilgileri p = new CKolonKirisPerformansBilgileri();
                p.kolonKirisName = e.Label;
                p.LEleman = L;
                p.Ls = column ? L : L / 2;
                p.deltaX = dx;
                p.deltaY = dy;
                p.hasarDuzeyiX = levelText(lx);
                p.hasarDuzeyiY = levelText(ly);
                CManderHingeInfo mh = CPerformanceGlobal.hashKolonKirisPerformans[e.Label] as CManderHingeInfo;
                if (mh != null)
                {
                    p.bx = mh.bx; p.by = mh.by; p.fco = mh.fco; p.s = mh.s; p.dA = mh.dA; p.db = mh.db; p.celikTip = mh.celikTip;
                    p.N = COpenSeesTimeHistory.axialForce(e.Label);
                    p.curvatureAnalysisX = CManderHinge.analysis(mh, true, p.N, false);
                    p.curvatureAnalysisY = CManderHinge.analysis(mh, false, p.N, false);
                }
                CPerformanceGlobal.listNonlineerPerformans.Add(p);
                gridPerformanceReport.Rows.Add(new object[] { e.Label, h.hingeName, Math.Round(tx, 5), Math.Round(ty, 5), Math.Round(Math.Abs(h.TH1p), 5),
                    Math.Round(kh, 5), Math.Round(go, 5), p.hasarDuzeyiX, p.hasarDuzeyiY });
            }
            CPerformanceGlobal.binaCurrentPerformansDuzeyi = worst < 0 ? "" : levelText(worst);
        }

        static int level(double plastic, double kh, double go)
        {
            if (plastic <= 0) return 0;
            if (plastic <= kh) return 1;
            if (plastic <= go) return 2;
            return 3;
        }

        static string levelText(int l)
        {
            return l == 0 ? "SH" : l == 1 ? "KH" : l == 2 ? "GÖ" : ">GÖ";
        }
    }
}
