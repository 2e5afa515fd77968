using System;
using System.Collections;
using System.Reflection;
using System.Windows.Forms;
using BriefFiniteElementNet;
using FAB2015.design;
using ProjectAnalysis.performance;
using Xunit;

namespace FAB2015.Tests.Engine
{
    /// <summary>
    /// Wrong results in the runs and designs: the main window's drivers (rigid, isolated,
    /// Eurocode) through their buttons' handlers, the result windows they feed, the TT slab
    /// design and the TT console's first Solve, on halls of our own.
    /// </summary>
    public class ResultFixesTests
    {
        static object Member(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
                if (f != null) return f.GetValue(o);
            }
            return null;
        }

        /// <summary>Calls a window's handler as its click does; the run ends at the 3D redraw (WPF is not under Mono).</summary>
        static void Click(object window, string handler)
        {
            MethodInfo m = window.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
            try { m.Invoke(window, m.GetParameters().Length == 0 ? null : new object[] { null, EventArgs.Empty }); }
            catch (TargetInvocationException e) when (e.InnerException is TypeLoadException || e.InnerException is System.IO.FileNotFoundException) { }
        }

        /// <summary>
        /// A two-storey hall, 2 × 8 m by 2 × 6 m, storeys of 5 and 4 m, square columns; at +5 L beams
        /// along X (reinforced, L60) carrying TT bays, rigid there (MAB3), pinned at the roof.
        /// </summary>
        static void Hall(double column = 0.6)
        {
            EngineTests.Setup(new double[] { 0, 8, 8 }, new double[] { 0, 6, 6 }, new double[] { 0, 5, 4 });
            ProjectGlobal.isCompleteMafsalConnection = false;
            ProjectGlobal.isArakatRigidConnectionMAB3 = true;
            int k = 1;
            foreach (double x in new[] { 0.0, 8, 16 })
                foreach (double y in new[] { 0.0, 6, 12 })
                {
                    ProjectGlobal.addConcreteFrame(x, y, 0, x, y, 5, KesitUret.GetRectangularSectionColumn(column, column), 30, "kolon" + k++, false);
                    ProjectGlobal.addConcreteFrame(x, y, 5, x, y, 9, KesitUret.GetRectangularSectionColumn(column, column), 30, "kolon" + k++, false);
                }
            Cls_TTPlakSection tt = new Cls_TTPlakSection { name = "TT40", b = 2400, hf = 50, bw = 150, hk = 400 };
            foreach (double y in new[] { 0.0, 6, 12 })
                foreach (double x in new[] { 0.0, 8 })
                {
                    ProjectGlobal.hashElementSections["kirisL" + k] = new Cls_LKirisSection("L60", 300, 500, 250, 350, 0, 0, 0, 0, 0);
                    ProjectGlobal.addConcreteFrame(x, y, 5, x + 8, y, 5, KesitUret.GetRectangularSection(0.6, 0.3), 40, "kirisL" + k++, true);
                    if (y < 12) ProjectGlobal.listFloor.Add(new Cls_Floor { n1 = new GridPointXYZ(x, y, 5, true), n2 = new GridPointXYZ(x + 8, y, 5, true), n3 = new GridPointXYZ(x + 8, y + 6, 5, true), n4 = new GridPointXYZ(x, y + 6, 5, true), isTTPlak = true, ttpSection = tt });
                }
        }

        // Rigid at +5 (MAB3): runG2 designs the L beams for erection (Md 183.6 and 302.8 kNm, As 959
        // and 1639 mm²) and the G2 stage (As 2375 mm²) with their top bars at the supports; the final
        // pinned pass leaves them to that design.
        [Fact]
        public void RigidBeamsKeepTheirRigidDesign()
        {
            Hall();
            using (FAB2015ENTEGREFORM f = new FAB2015ENTEGREFORM())
            {
                IntPtr h = f.Handle;
                Click(f, "OnRunTbdyAnalysisClick");
            }
            Assert.Equal(6, ProjectGlobal.projeMetraj.lkirişler.Count);
            foreach (DictionaryEntry d in ProjectGlobal.projeMetraj.lkirişler)
            {
                Element_LKiriş r = (Element_LKiriş)d.Value;
                Assert.True(r.Asmontaj > 0 && r.Asrigid > 0 && r.numAs_SolUst > 0, d.Key.ToString());
            }
        }

        // The hall's linear performance check, then its results window: a row for each column and rigid beam.
        [Fact]
        public void LinearPerformanceWindowListsTheCheckedMembers()
        {
            Hall();
            using (FAB2015ENTEGREFORM f = new FAB2015ENTEGREFORM())
            {
                IntPtr h = f.Handle;
                Click(f, "OnRunTbdyAnalysisClick");
                Click(f, "RunLinearPerformanceAnalysis");
            }
            using (ProjectAnalysis.performance.kolon.CKolonLineerPerformansResults w = new ProjectAnalysis.performance.kolon.CKolonLineerPerformansResults())
            {
                ComboBox rows = (ComboBox)Member(w, "elementSelector");
                Assert.Equal(24, rows.Items.Count);
                Assert.Equal("kolon1", rows.Items[0]);
            }
        }

        // Pinned (D = 2, R = 3), Ss 1.0, S1 0.3: the window's SaR(0.02 s) is the run's Sae/Ra, 0.2903
        // (0.5294 with D taken as 1).
        [Fact]
        public void ReducedSpectrumWindowTakesTheRunsD()
        {
            EngineTests.Setup(new double[] { 0 }, new double[] { 0 }, new double[] { 0, 5 });
            using (ProjectAnalysis.responsespectrum.AzaltılmısYatayTasarımİvme w = new ProjectAnalysis.responsespectrum.AzaltılmısYatayTasarımİvme())
            {
                System.Windows.Forms.DataGridView grid = (System.Windows.Forms.DataGridView)typeof(SpectrumForm).GetField("valueGrid", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(w);
                Assert.Equal(FAB2015.responsespectrum.YatayElasticİvmeSpektrum.sae(0.02) / ProjectGlobal.getRaUst(0.02), System.Convert.ToDouble(grid.Rows[1].Cells[1].Value), 4);
            }
        }

        // An I400 (catalogue sizes in m) over 8 m between two columns, pinned, g = 20 and q = 10 kN/m:
        // Wpl = 155·21.6·378.4 + 14.4·356.8²/4 = 1 725 184 mm³, Mpl,Rd = 235·Wpl = 405.42 kNm;
        // 1.4G + 1.6Q: 44·8²/8 = 352 kNm, ratio 0.868.
        [Fact]
        public void SteelIBeamWindowChecksTheFactoredCombination()
        {
            EngineTests.Setup(new double[] { 0, 8 }, new double[] { 0 }, new double[] { 0, 5 });
            SteelSectionTables.SteelSectionCatalog.LoadISections();
            ProjectAnalysis.steel.CISteelSection i400 = SteelSectionTables.SteelSectionCatalog.ISections.Find(s => s.name == "I400");
            ProjectGlobal.addConcreteFrame(0, 0, 0, 0, 0, 5, KesitUret.GetRectangularSectionColumn(0.5, 0.5), 30, "kolon1", false);
            ProjectGlobal.addConcreteFrame(8, 0, 0, 8, 0, 5, KesitUret.GetRectangularSectionColumn(0.5, 0.5), 30, "kolon2", false);
            FrameElement2Node b = ProjectGlobal.addSteelFrame(0, 0, 5, 8, 0, 5, KesitUret.GetISetion(i400.b, i400.h, i400.tf, i400.tw), "celik1", true, true);
            ProjectGlobal.hashElementSections["celik1"] = i400;
            ProjectGlobal.clearLoads();
            ProjectGlobal.initAnalysisMafsallıRigid();
            b.Loads.Add(new UniformLoad1D(-20000, LoadDirection.Z, CoordinationSystem.Global, ProjectGlobal.caseG));
            b.Loads.Add(new UniformLoad1D(-10000, LoadDirection.Z, CoordinationSystem.Global, ProjectGlobal.caseQ));
            ProjectGlobal.listLoadCases.Add(ProjectGlobal.caseG);
            ProjectGlobal.listLoadCases.Add(ProjectGlobal.caseQ);
            ProjectGlobal.solveModelMafsallıRigid();
            using (ProjectAnalysis.design.DesignSteelIBeam w = new ProjectAnalysis.design.DesignSteelIBeam())
            {
                ((ComboBox)Member(w, "elementSelector")).SelectedIndex = 0;
                Hashtable rows = new Hashtable();
                foreach (DataGridViewRow r in ((DataGridView)Member(w, "fieldsGrid")).Rows) rows[r.Cells[0].Value] = r.Cells[1].Value;
                Assert.Equal(405.42, double.Parse((string)rows["Mpl,Rd (kNm, S235)"]), 2);
                Assert.Equal(352 / 405.4182, double.Parse((string)rows["max |M| / Mpl,Rd"]), 3);
            }
        }

        // The hall rigid throughout on a friction pendulum under each column (ke = 1000 kN/m): its
        // period is well past 1.4·T_pA, and the design takes it as it is.
        [Fact]
        public void IsolatedRunTakesTheIsolatedPeriod()
        {
            Hall();
            ProjectGlobal.isArakatRigidConnectionMAB3 = false;
            ProjectGlobal.isCompleteRigidConnectionMAB3 = true;
            for (int k = 1; k < 18; k += 2)
                CPerformanceGlobal.hashSurtunmeliSarkacIsolator["kolon" + k] = new ProjectAnalysis.opensees.CSurtunmeliSarkacIsolator("FPS", 1e8, 2e11, 0.05, 2.5, 1e6, 1e10);
            try
            {
                using (FAB2015ENTEGREFORM f = new FAB2015ENTEGREFORM())
                {
                    IntPtr h = f.Handle;
                    Click(f, "OnRunIsolatedAnalysisClick");
                }
            }
            finally
            {
                CPerformanceGlobal.hashSurtunmeliSarkacIsolator.Clear();
                ProjectGlobal.isCompleteRigidConnectionMAB3 = false;
            }
            Assert.True(ProjectGlobal.getXPeriodNoTpa() > 1.4 * ProjectGlobal.getTPA());
            Assert.Equal(ProjectGlobal.getXPeriodNoTpa(), ProjectGlobal.getPeriodXWithTPA());
        }

        /// <summary>
        /// The hall pinned, designed to EN 1998 (agR 0.25 g, ground C, q = 3, the other values new),
        /// through Run Eurocode; the run's log. A failed drift check's message box is closed as OK closes it.
        /// </summary>
        static string EurocodeRun(double column)
        {
            Timer ok = new Timer { Interval = 200 };
            ok.Tick += (s, e) => { foreach (Form f in Application.OpenForms) if (f.Modal) { f.Close(); break; } };
            ok.Start();
            Hall(column);
            ProjectGlobal.isArakatRigidConnectionMAB3 = false;
            ProjectGlobal.isCompleteMafsalConnection = true;
            ProjectGlobal.currentDesignCode = (int)ProjectGlobal.CountryDesignCodes.EUROCODE;
            ProjectGlobal.EuroDesignCode = new ProjectAnalysis.seismic.CEuroDesignCode { agR = 0.25, soilType = "C", behaviourfactorq = 3 };
            using (FAB2015ENTEGREFORM f = new FAB2015ENTEGREFORM())
            {
                IntPtr h = f.Handle;
                Click(f, "OnRunEurocodeAnalysisClick");
                ok.Dispose();
                return ((TextBox)Member(f, "progressLogBox")).Text;
            }
        }

        // The drift and θ checks of the run log EN 1998's θ = P·q·d/(V·h).
        [Fact]
        public void EurocodeRunChecksEurocodeTheta()
        {
            string log;
            try { log = EurocodeRun(0.8); }
            finally { ProjectGlobal.currentDesignCode = (int)ProjectGlobal.CountryDesignCodes.TBDY2018; }
            int at = log.IndexOf("Teta_1X = ") + 10;
            double logged = double.Parse(log.Substring(at, log.IndexOf('\n', at) - at).Trim());
            Assert.Equal(Math.Round(ProjectGlobal.isTetaiXLessThan01EUROCODE(1, 5), 4), logged);
        }

        // 50 cm columns sway ν·d_r/h up to 0.0205: over the drift limit of EN 1998-1 4.4.3.2(1)b, 0.0075.
        [Fact]
        public void EurocodeRunFailsDriftOverTheLimit()
        {
            string log;
            try { log = EurocodeRun(0.5); }
            finally { ProjectGlobal.currentDesignCode = (int)ProjectGlobal.CountryDesignCodes.TBDY2018; }
            Assert.Contains(" < 0.0075 ?->No", log);
        }

        // 40 cm columns: T = 0.80 s beyond 1.4·T_pA = 0.73 s, which EN 1998-1 does not cap; V = W·Se(T)/q there.
        [Fact]
        public void EurocodeRunTakesTheAnalysisPeriod()
        {
            try
            {
                EurocodeRun(0.4);
                double T = ProjectGlobal.getXPeriodNoTpa();
                Assert.True(T > 1.4 * ProjectGlobal.getTPA());
                Assert.Equal(T, ProjectGlobal.getPeriodXWithTPA());
                Assert.Equal(ProjectGlobal.W * ProjectGlobal.getSaeT(T, false) / 3, ProjectGlobal.resultsX.Vtx, 3);
            }
            finally { ProjectGlobal.currentDesignCode = (int)ProjectGlobal.CountryDesignCodes.TBDY2018; }
        }

        // A reinforced TT60 slab unit (2400 flange, 150 stems, C30, fyd 365) over 12 m: Md = 669.74 kNm at
        // mid span, a = d − √(d² − 2·Md/(0.85·fcd·b)) = 30.12 mm over the flange (d = 560), As =
        // 0.85·20·2400·30.12/365 = 3367.15 mm² → 9Ø22; the minimum over the web is 235 mm² (over the
        // whole flange it would be 3765 mm², 10Ø22).
        [Fact]
        public void TTSlabMinimumSteelIsOverTheWeb()
        {
            EngineTests.Setup(new double[] { 0, 6 }, new double[] { 0, 12 }, new double[] { 0, 5 });
            ProjectGlobal.CÖGTTPlakSınıfı = 0;
            ProjectGlobal.CBTTTPlakSınıfı = 30;
            ProjectGlobal.projeMetraj = new Cls_Metraj();
            Cls_TTPlakSection tt = new Cls_TTPlakSection { name = "TT60", b = 2400, hf = 50, bw = 150, hk = 600 };
            ProjectGlobal.listFloor.Add(new Cls_Floor { n1 = new GridPointXYZ(0, 0, 5, true), n2 = new GridPointXYZ(6, 0, 5, true), n3 = new GridPointXYZ(6, 12, 5, true), n4 = new GridPointXYZ(0, 12, 5, true), isTTPlak = true, ttpSection = tt });
            CPrecastDesign.designTTPlaklar();
            Element_TTPlak et = (Element_TTPlak)ProjectGlobal.projeMetraj.ttplaklar["TT60 L=12"];
            Assert.Equal(3367.15, et.designInfo.Ast, 2);
            Assert.Equal(9, et.numAs);
        }

        // A new project (ProjectGlobal as the program starts) holding the hall, solved twice in the
        // TT console: the relative-drift pass of the first Solve already takes the run's R
        // (RRigid, MAB3), so its drift checks (against 0.008) read as the second Solve's.
        [Fact]
        public void FirstSolveOfANewProjectTakesTheLoadersR()
        {
            typeof(ProjectGlobal).TypeInitializer.Invoke(null, null);
            double rMafsalli = ProjectGlobal.RMafsallı, rRigid = ProjectGlobal.RRigid;
            Hall();
            ProjectGlobal.RMafsallı = rMafsalli;
            ProjectGlobal.RRigid = rRigid;
            string[] logs = new string[2];
            using (TTPLAKKONSOL console = new TTPLAKKONSOL())
            {
                IntPtr h = console.Handle;
                for (int i = 0; i < 2; i++)
                {
                    Click(console, "RunAnalysisAndDesign");
                    foreach (object line in ((TTConsoleLog)Member(console, "analysisLog")).listBox1.Items)
                        if (line.ToString().Contains("0.008")) logs[i] += line + "\n";
                }
            }
            Assert.Equal(logs[1], logs[0]);
        }

        // A row of two Y-direction rectangular beams on the independent frames, 8 m and 4 m (far
        // ends fixed) under 20 kN/m, over a column at their joint: the 4 m beam's Sol end keeps the
        // bars chosen at the joint from the larger (8 m) side, as the 8 m beam's Sag end has them.
        [Fact]
        public void LastBeamOfARowKeepsItsJointBars()
        {
            EngineTests.Setup(new double[] { 0 }, new double[] { 0, 8, 4 }, new double[] { 0, 5 });
            ProjectGlobal.projeMetraj = null;
            CDesignCommon.metraj();
            Model m = ProjectGlobal.model;
            Node a = new Node(0, 0, 5) { Constraints = Constraint.Fixed }, b = new Node(0, 8, 5), c = new Node(0, 12, 5) { Constraints = Constraint.Fixed }, d = new Node(0, 8, 0) { Constraints = Constraint.Fixed };
            m.Nodes.Add(a, b, c, d);
            LoadCase g = new LoadCase("G", LoadType.Dead);
            m.Elements.Add(new FrameElement2Node(d, b) { Label = "kolon1", A = 0.16, Iy = 0.002133, Iz = 0.002133, J = 0.0036, E = 3e10, G = 1.2e10 });
            FrameElement2Node[] beams = { new FrameElement2Node(a, b) { Label = "B1" }, new FrameElement2Node(b, c) { Label = "B2" } };
            foreach (FrameElement2Node e in beams)
            {
                e.A = 0.18; e.Iy = 0.0054; e.Iz = 0.00135; e.J = 0.003; e.E = 3e10; e.G = 1.2e10;
                e.Loads.Add(new UniformLoad1D(-20000, LoadDirection.Z, CoordinationSystem.Global, g));
                m.Elements.Add(e);
                ProjectGlobal.projeMetraj.dkirişler[e.Label] = new Element_Dikdortgen { name = e.Label };
                ProjectGlobal.hashElementSections[e.Label] = new CDikdortgenKiris { name = e.Label, b = 300, h = 600 };
            }
            m.ReIndexNodes();
            m.ReIndexElements();
            ProjectGlobal.hashLoadCombos["G"] = new LoadCombination { [g] = 1 };
            CContinousBeamsYDirectionBagımsızDikdortgenKirisler.findMaxMomentsInRow(new System.Collections.Generic.List<System.Collections.Generic.List<FrameElement2Node>> { new System.Collections.Generic.List<FrameElement2Node>(beams) });
            Element_Dikdortgen k1 = (Element_Dikdortgen)ProjectGlobal.projeMetraj.dkirişler["B1"], k2 = (Element_Dikdortgen)ProjectGlobal.projeMetraj.dkirişler["B2"];
            Assert.True(k1.numAs_SagUst > 0);
            Assert.Equal(k1.numAs_SagUst * k1.diaAs_SagUst * k1.diaAs_SagUst, k2.numAs_SolUst * k2.diaAs_SolUst * k2.diaAs_SolUst);
        }
    }
}
