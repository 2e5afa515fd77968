using System;
using System.Reflection;
using BriefFiniteElementNet;
using BriefFiniteElementNet.Elements.Elements;
using Xunit;

namespace FAB2015.Tests.Engine
{
    /// <summary>
    /// The analysis engine: the Ritz vectors against a shear frame worked by hand, a
    /// pinned precast frame whose loads balance its reactions, an eccentric plan that trips A1,
    /// slender columns over the drift limit, the G2 stage of a rigid building, and the main
    /// window's run through RunSectionStiffnessAnalysis.
    /// </summary>
    public class EngineTests
    {
        internal static void Setup(double[] dx, double[] dy, double[] dz)
        {
            ProjectGlobal.clearAllLists();
            ProjectGlobal.listDX.AddRange(dx);
            ProjectGlobal.listDY.AddRange(dy);
            ProjectGlobal.listDZ.AddRange(dz);
            ProjectGlobal.Ss_DD2 = 1.0; ProjectGlobal.S1_DD2 = 0.3; ProjectGlobal.Ss_DD3 = 0.4; ProjectGlobal.S1_DD3 = 0.12;
            ProjectGlobal.zeminSınıfı = "ZC"; ProjectGlobal.BKS = 3; ProjectGlobal.I = 1; ProjectGlobal.n = 0.3;
            ProjectGlobal.isArakatMafsallıConnection = false; ProjectGlobal.isArakatRigidConnectionMAB3 = false;
            ProjectGlobal.isCompleteMafsalConnection = true; ProjectGlobal.RMafsallı = 3; ProjectGlobal.RRigid = 5;
            ProjectGlobal.karYükü = 750; ProjectGlobal.catıKaplamaYükü = 300; ProjectGlobal.catıTesisatYükü = 100;
            ProjectGlobal.topping = 7; ProjectGlobal.döşemekaplama = 1500; ProjectGlobal.katHareketliYükü = 5000;
            ProjectGlobal.CKolonSınıfı = 30; ProjectGlobal.CKirişSınıfı = 40; ProjectGlobal.CBTMakasSınıfı = 40;
            ProjectGlobal.isesnekderz = "H"; ProjectGlobal.calculateWindLoadsAutomatically = true; ProjectGlobal.deltaT = 0;
            ProjectGlobal.currentDesignCode = ProjectGlobal.DesignCodes.TBDY2018;
            ProjectGlobal.model = new Model();
            ProjectGlobal.nodeNumber = 1;
        }

        /// <summary>Columns at the grid points (split at each level), pinned X beams and a released slab per bay at 4 m.</summary>
        internal static void Frame(double colX, double colY, double slenderY)
        {
            int k = 1;
            foreach (double x in new[] { 0.0, 6, 12 })
                foreach (double y in new[] { 0.0, 7.5 })
                {
                    double by = y > 0 && slenderY > 0 ? slenderY : colY;
                    ProjectGlobal.addConcreteFrame(x, y, 0, x, y, 4, KesitUret.GetRectangularSectionColumn(colX, by), 30, "kolon" + k++, false);
                }
            k = 1;
            foreach (double y in new[] { 0.0, 7.5 })
                foreach (double x in new[] { 0.0, 6 })
                    ProjectGlobal.addConcreteFrame(x, y, 4, x + 6, y, 4, KesitUret.GetRectangularSection(0.6, 0.4), 40, "kiris" + k++, true);
            foreach (double x in new[] { 0.0, 6 })
            {
                Cls_Floor f = new Cls_Floor { n1 = new GridPointXYZ(x, 0, 4, true), n2 = new GridPointXYZ(x + 6, 0, 4, true), n3 = new GridPointXYZ(x + 6, 7.5, 4, true), n4 = new GridPointXYZ(x, 7.5, 4, true) };
                ProjectGlobal.listFloor.Add(f);
                ProjectGlobal.addQuadShell("SLAB" + x, new[] { x, 0, 4, x + 6, 0, 4, x + 6, 7.5, 4, x, 7.5, 4 }, 0.07, 30, true, f);
            }
        }

        /// <summary>One combined pass as the drivers make it (no member designs): masses, Ritz, every case, solve, checks.</summary>
        static void CombinedPass()
        {
            ProjectGlobal.clearLoads();
            ProjectGlobal.initAnalysisMafsallıRigid();
            ProjectGlobal.applyConnectionRigidity();
            ProjectGlobal.findActualFloorLevels();
            ProjectGlobal.findW_mi();
            ProjectGlobal.findMassCenter();
            ProjectGlobal.findRigidityCenter();
            ProjectGlobal.danaRayleighRitz.performLDR_G_XDirection(ProjectGlobal.W / ProjectGlobal.gAcc);
            ProjectGlobal.danaRayleighRitz.performLDR_G_YDirection(ProjectGlobal.W / ProjectGlobal.gAcc);
            ProjectGlobal.danaRayleighRitz.performLDR_G_SingleR(2 * ProjectGlobal.W / ProjectGlobal.gAcc);
            ProjectGlobal.LoadCaseGQ(); ProjectGlobal.LoadCaseS(); ProjectGlobal.LoadCaseT(); ProjectGlobal.LoadCaseEZ(); ProjectGlobal.LoadCaseMEZ();
            ProjectGlobal.LoadCaseEX1_E1(); ProjectGlobal.LoadCaseEX1_E1_Mz(); ProjectGlobal.LoadCaseEX2_E1(); ProjectGlobal.LoadCaseEX2_E1_Mz();
            ProjectGlobal.LoadCaseMEX1_E1(); ProjectGlobal.LoadCaseMEX1_E1_Mz(); ProjectGlobal.LoadCaseMEX2_E1(); ProjectGlobal.LoadCaseMEX2_E1_Mz();
            ProjectGlobal.LoadCaseEY1_E1(); ProjectGlobal.LoadCaseEY1_E1_Mz(); ProjectGlobal.LoadCaseEY2_E1(); ProjectGlobal.LoadCaseEY2_E1_Mz();
            ProjectGlobal.LoadCaseMEY1_E1(); ProjectGlobal.LoadCaseMEY1_E1_Mz(); ProjectGlobal.LoadCaseMEY2_E1(); ProjectGlobal.LoadCaseMEY2_E1_Mz();
            ProjectGlobal.LoadCaseVinc(); ProjectGlobal.LoadCaseWX(); ProjectGlobal.LoadCaseWY(); ProjectGlobal.LoadCaseMWX(); ProjectGlobal.LoadCaseMWY();
            ProjectGlobal.LoadCaseCustomNodalAndSurfaceLoads();
            ProjectGlobal.solveModelMafsallıRigid();
            ProjectGlobal.checkA1DüzensizligiEX1(); ProjectGlobal.checkA1DüzensizligiEX2(); ProjectGlobal.checkA1DüzensizligiWX();
            ProjectGlobal.checkA1DüzensizligiEY1(); ProjectGlobal.checkA1DüzensizligiEY2(); ProjectGlobal.checkA1DüzensizligiWY();
        }

        static double Reaction(LoadCase c, int dof)
        {
            double r = 0;
            foreach (Node n in ProjectGlobal.model.Nodes)
                if (n.Constraints.DZ == DofConstraint.Fixed)
                {
                    Force f = n.GetSupportReaction(c);
                    r += dof == 0 ? f.Fx : dof == 1 ? f.Fy : f.Fz;
                }
            return r;
        }

        static double Applied(LoadCase c, int dof)
        {
            double s = 0;
            foreach (Node n in ProjectGlobal.model.Nodes)
                foreach (NodalLoad l in n.Loads)
                    if (l.Case == c) s += dof == 0 ? l.Force.Fx : dof == 1 ? l.Force.Fy : l.Force.Fz;
            foreach (Element e in ProjectGlobal.model.Elements)
                foreach (ElementalLoad l in e.Loads)
                {
                    UniformLoad1D u = l as UniformLoad1D;
                    if (u != null && l.Case == c && (int)u.Direction == dof) s += u.Magnitude * ((Element1D)e).GetElementLength();
                }
            return s;
        }

        // Two masses on springs (k1 = 2e7, k2 = 1e7 N/m; m1 = 20 t, m2 = 10 t): det(K − ω²M) = 0
        // gives ω² = 500 and 2000, T = 2π/√ω² = 0.28099 s and 0.14050 s; all the mass takes part.
        [Fact]
        public void RitzVectorsGiveTheExactPeriodsOfATwoStoreyShearFrame()
        {
            Setup(new double[] { 0 }, new double[] { 0 }, new double[] { 0, 3, 3 });
            Node n0 = new Node(0, 0, 0) { Label = "0", Constraints = Constraint.Fixed };
            Node n1 = new Node(0, 0, 3) { Label = "1" }, n2 = new Node(0, 0, 6) { Label = "2" };
            Constraint onlyX = new Constraint(DofConstraint.Released, DofConstraint.Fixed, DofConstraint.Fixed, DofConstraint.Fixed, DofConstraint.Fixed, DofConstraint.Fixed);
            n1.Constraints = onlyX; n2.Constraints = onlyX;
            ProjectGlobal.model.Nodes.Add(n0, n1, n2);
            ProjectGlobal.model.Elements.Add(new ParametricSpring(n0, n1) { KDx = 2e7 });
            ProjectGlobal.model.Elements.Add(new ParametricSpring(n1, n2) { KDx = 1e7 });
            ProjectGlobal.hashKolonLumpedMass["1"] = 20000.0;
            ProjectGlobal.hashKolonLumpedMass["2"] = 10000.0;
            ProjectGlobal.danaRayleighRitz = new CRayleighRitzVectors();
            ProjectGlobal.danaRayleighRitz.performLDR_G_XDirection(30000);
            CDynamicAnalysisResults r = ProjectGlobal.resultsX;
            Assert.Equal(2, r.periodMods.Count);
            Assert.Equal(0.14050, r.periodMods[0], 4);
            Assert.Equal(0.28099, r.periodMods[1], 4);
            Assert.Equal(30000, r.MStari[0] + r.MStari[1], 3);
            Assert.Equal(0.28099, ProjectGlobal.getXPeriodNoTpa(), 4);
        }

        // 12 × 7.5 m, one 4 m storey of 0.5 × 0.5 columns, pinned beams, two slab bays: dead load
        // self weight + 0.07·25 kN/m³ + 1.5 kN/m² finish; live 5 kN/m² on 90 m² = 450 kN; seismic
        // weight W = G − the columns' lower halves (6·12.5 kN) + 0.3·Q.
        [Fact]
        public void PinnedFrameLoadsBalanceTheirReactions()
        {
            Setup(new double[] { 0, 6, 6 }, new double[] { 0, 7.5 }, new double[] { 0, 4 });
            Frame(0.5, 0.5, 0);
            CombinedPass();
            double g = -Applied(ProjectGlobal.caseG, 2), q = -Applied(ProjectGlobal.caseQ, 2);
            Assert.Equal(450000, q, 0);
            Assert.Equal(g, Reaction(ProjectGlobal.caseG, 2), 0);
            Assert.Equal(-Applied(ProjectGlobal.caseEX1, 0), Reaction(ProjectGlobal.caseEX1, 0), 0);
            Assert.Equal(g - 6 * 12500 + 0.3 * q, ProjectGlobal.W, 0);
            Assert.True(ProjectGlobal.getXPeriodNoTpa() > 0);
            Assert.False(ProjectGlobal.isnbibiggerThan12());
            Assert.True(ProjectGlobal.hashLoadCombos.Count > 20);
            Assert.True(ProjectGlobal.getBaseShearEsdegerX() >= 0.04 * ProjectGlobal.W);
        }

        // The columns on the y = 7.5 m line are 0.2 m deep in Y, those on y = 0 are 0.8 m: under EY
        // the released slabs turn the floor, so the storey drifts differ and η_bi passes 1.2.
        [Fact]
        public void EccentricStiffnessTripsA1()
        {
            Setup(new double[] { 0, 6, 6 }, new double[] { 0, 7.5 }, new double[] { 0, 4 });
            int k = 1;
            foreach (double x in new[] { 0.0, 6, 12 })
            {
                ProjectGlobal.addConcreteFrame(x, 0, 0, x, 0, 4, KesitUret.GetRectangularSectionColumn(0.8, 0.8), 30, "kolon" + k++, false);
                ProjectGlobal.addConcreteFrame(x, 7.5, 0, x, 7.5, 4, KesitUret.GetRectangularSectionColumn(0.2, 0.2), 30, "kolon" + k++, false);
            }
            foreach (double x in new[] { 0.0, 6 })
            {
                Cls_Floor f = new Cls_Floor { n1 = new GridPointXYZ(x, 0, 4, true), n2 = new GridPointXYZ(x + 6, 0, 4, true), n3 = new GridPointXYZ(x + 6, 7.5, 4, true), n4 = new GridPointXYZ(x, 7.5, 4, true) };
                ProjectGlobal.listFloor.Add(f);
                ProjectGlobal.addQuadShell("SLAB" + x, new[] { x, 0, 4, x + 6, 0, 4, x + 6, 7.5, 4, x, 7.5, 4 }, 0.15, 30, true, f);
            }
            CombinedPass();
            Assert.True(ProjectGlobal.isnbibiggerThan12());
            Assert.True(Math.Max(ProjectGlobal.deltanbiEX1[0], ProjectGlobal.deltanbiEY1[0]) > 1.2);
        }

        // 0.2 m columns of 4 m: the drift of EX1 scaled by R = 3 and λ = 0.4 passes 0.008·h.
        [Fact]
        public void SlenderColumnsExceedTheDriftLimit()
        {
            Setup(new double[] { 0, 6, 6 }, new double[] { 0, 7.5 }, new double[] { 0, 4 });
            Frame(0.2, 0.2, 0);
            CombinedPass();
            CBuckle b = new CBuckle();
            b.findColumnsAsperFloor();
            double worst = 0;
            foreach (var stack in b.realFloorColumnsList)
            {
                FrameElement2Node top = stack[stack.Count - 1], bottom = stack[0];
                double h = top.EndNode.Location.Z - bottom.StartNode.Location.Z;
                double d = top.EndNode.GetNodalDisplacement(ProjectGlobal.combEX1).DX - bottom.StartNode.GetNodalDisplacement(ProjectGlobal.combEX1).DX;
                worst = Math.Max(worst, tbdy2016.CTDBYUtils.getDeltaKatsayısıX() * ProjectGlobal.getR() / ProjectGlobal.I * d / h);
            }
            Assert.True(worst > 0.008, "drift ratio " + worst);
        }

        // MAB3 rigid at the intermediate floor: the G2 stage joins the pinned beams to the
        // columns, carries finish and live load only, and the next main stage puts the hinges back.
        [Fact]
        public void RigidBuildingRunsTheG2Stage()
        {
            Setup(new double[] { 0, 6, 6 }, new double[] { 0, 7.5 }, new double[] { 0, 4, 3 });
            ProjectGlobal.isCompleteMafsalConnection = false;
            ProjectGlobal.isArakatRigidConnectionMAB3 = true;
            int k = 1;
            foreach (double x in new[] { 0.0, 6, 12 })
                foreach (double y in new[] { 0.0, 7.5 })
                {
                    ProjectGlobal.addConcreteFrame(x, y, 0, x, y, 4, KesitUret.GetRectangularSectionColumn(0.5, 0.5), 30, "kolon" + k++, false);
                    ProjectGlobal.addConcreteFrame(x, y, 4, x, y, 7, KesitUret.GetRectangularSectionColumn(0.5, 0.5), 30, "kolon" + k++, false);
                }
            FrameElement2Node beam = ProjectGlobal.addConcreteFrame(0, 0, 4, 6, 0, 4, KesitUret.GetRectangularSection(0.6, 0.4), 40, "kiris1", true);
            ProjectGlobal.listFloor.Add(new Cls_Floor { n1 = new GridPointXYZ(0, 0, 4, true), n2 = new GridPointXYZ(6, 0, 4, true), n3 = new GridPointXYZ(6, 7.5, 4, true), n4 = new GridPointXYZ(0, 7.5, 4, true) });
            ProjectGlobal.clearLoads();
            ProjectGlobal.initAnalysisG2();
            Assert.False(beam.HingedAtStart || beam.HingedAtEnd);
            ProjectGlobal.findActualFloorLevels();
            ProjectGlobal.findW_mi2();
            ProjectGlobal.danaRayleighRitz.performLDR_G2(2 * ProjectGlobal.W / ProjectGlobal.gAcc);
            ProjectGlobal.LoadCaseGQ2();
            ProjectGlobal.LoadCaseEX1_E1();
            ProjectGlobal.LoadCaseEY1_E1();
            ProjectGlobal.solveModelG2();
            Assert.True(ProjectGlobal.hashLoadCombosG2.Count > 0);
            Assert.Contains(ProjectGlobal.caseG2, ProjectGlobal.listLoadCasesG2);
            Assert.NotEqual(0, beam.GetInternalForceAt(0, ProjectGlobal.combEX1).My);
            ProjectGlobal.initAnalysisMafsallıRigid();
            Assert.True(beam.HingedAtStart && beam.HingedAtEnd);
        }

        // The main window's Analysis button: a two-storey hall with trusses and a canopy beam, pinned,
        // through RunSectionStiffnessAnalysis. The run ends at the 3D redraw (WPF is not under
        // Mono); the frame's results and the design records stand.
        [Fact]
        public void MainWindowRunsThePinnedDriver()
        {
            Setup(new double[] { 0, 6, 6 }, new double[] { 0, 7.5 }, new double[] { 0, 4, 3 });
            int k = 1;
            foreach (double x in new[] { 0.0, 6, 12 })
                foreach (double y in new[] { 0.0, 7.5 })
                {
                    ProjectGlobal.addConcreteFrame(x, y, 0, x, y, 4, KesitUret.GetRectangularSectionColumn(0.5, 0.5), 30, "kolon" + k++, false);
                    ProjectGlobal.addConcreteFrame(x, y, 4, x, y, 7, KesitUret.GetRectangularSectionColumn(0.5, 0.5), 30, "kolon" + k++, false);
                }
            Cls_MakasShapeSection sec = new Cls_MakasShapeSection { name = "M", b = 400, hf = 150, bw = 150, hk = 600, mahyaHeight = 1200 };
            k = 1;
            foreach (double x in new[] { 0.0, 6, 12 }) ProjectGlobal.addMeshedMakas(x, 0, 7, x, 7.5, 7, "MAKs" + k++, sec);
            ProjectGlobal.hashElementSections["IK1"] = new CIKiris { name = "I60", b = 400, hf = 150, bw = 200, hk = 600 };
            ProjectGlobal.listIKiris.Add(new ProjectAnalysis.mesh.CMeshedIKiris("IK1", ProjectGlobal.addNodeXYZ2(0, 0, 4), ProjectGlobal.addNodeXYZ2(6, 0, 4)));
            using (FAB2015ENTEGREFORM f = new FAB2015ENTEGREFORM())
            {
                IntPtr h = f.Handle;
                f.addElement6IKiris(0, 0, 4, 6, 0, 4, 40, "IK1", true, true);
                MethodInfo run = typeof(FAB2015ENTEGREFORM).GetMethod("RunSectionStiffnessAnalysis", BindingFlags.NonPublic | BindingFlags.Instance);
                try { run.Invoke(f, null); }
                catch (TargetInvocationException e) when (e.InnerException is TypeLoadException || e.InnerException is System.IO.FileNotFoundException) { }
            }
            Assert.True(ProjectGlobal.resultsX.Vtx > 0 && ProjectGlobal.resultsY.Vty > 0);
            Assert.True(ProjectGlobal.getXPeriodNoTpa() > 0);
            Assert.True(ProjectGlobal.hashLoadCombos.Count > 20);
            Assert.Equal(12, ProjectGlobal.projeMetraj.kolonlar.Count);
            // the canopy beam is designed once, before the frame; its mesh segments are no frame beams;
            // it has the 2Ø12 top bars of the other precast beams
            Assert.Single(ProjectGlobal.projeMetraj.ikirişler.Keys);
            Assert.Equal(2, ((Element_IKiris)ProjectGlobal.projeMetraj.ikirişler["IK1"]).diaAstNumA);
        }
    }
}
