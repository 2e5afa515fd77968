using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using BriefFiniteElementNet;
using ProjectAnalysis.opensees;
using ProjectAnalysis.performance;
using ProjectAnalysis.performance.nonlineerperformans;
using ProjectAnalysis.posttension.forms;
using ProjectAnalysis.prestressed.anchorage;
using Xunit;

namespace FAB2015.Tests.Nonlinear
{
    /// <summary>
    /// The nonlinear window's calculations against values worked by hand, and the OpenSees
    /// files the program writes and reads.
    /// </summary>
    public class NonlinearWindowTests
    {
        const BindingFlags BF = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        static object member(object o, string name)
        {
            FieldInfo f = o.GetType().GetField(name, BF);
            return f != null ? f.GetValue(o) : o.GetType().GetProperty(name, BF).GetValue(o);
        }

        /// <summary>Two 6 m columns (bases fixed) and a pinned beam; nodes numbered 0..3 (bases 0 and 2).</summary>
        static Model portal()
        {
            Model m = new Model();
            Node a0 = new Node(0, 0, 0) { Label = "n1", Constraints = Constraint.Fixed }, a1 = new Node(0, 0, 6) { Label = "n2" };
            Node b0 = new Node(8, 0, 0) { Label = "n3", Constraints = Constraint.Fixed }, b1 = new Node(8, 0, 6) { Label = "n4" };
            m.Nodes.Add(a0, a1, b0, b1);
            m.Elements.Add(new FrameElement2Node(a0, a1) { Label = "K>1", A = 0.16, Iy = 0.002133, Iz = 0.002133, J = 0.0036, E = 3e10, G = 1.2e10 });
            m.Elements.Add(new FrameElement2Node(b0, b1) { Label = "K>2", A = 0.16, Iy = 0.002133, Iz = 0.002133, J = 0.0036, E = 3e10, G = 1.2e10 });
            m.Elements.Add(new FrameElement2Node(a1, b1) { Label = "B1", A = 0.18, Iy = 0.0054, Iz = 0.00135, J = 0.003, E = 3e10, G = 1.2e10, HingedAtStart = true, HingedAtEnd = true });
            m.ReIndexNodes();
            m.ReIndexElements();
            return m;
        }

        // Limit 0.005 · 6 m = 0.030 m. Step 0: top of K>1 moves +0.020 m (passes); step 1: −0.040 m,
        // |−0.040| > 0.030, so the check fails (the signed drift used to pass it).
        [Fact]
        public void DriftCheckByHand()
        {
            ProjectGlobal.model = portal();
            ProjectGlobal.actualFloors.Clear();
            ProjectGlobal.numSteps = 2;
            double[] d0 = new double[24], d1 = new double[24];
            d0[1 * 6] = 0.02;
            d1[1 * 6] = -0.04;
            ProjectGlobal.nodeDisplacementsXY = new List<double[]> { d0, d1 };
            using (FormNonlinear f = new FormNonlinear())
            {
                f.GetType().GetMethod("CheckStoryDriftLimits", BF).Invoke(f, new object[] { null, null });
                string log = ((Control)member(f, "rtbOutput")).Text;
                Assert.Contains("0.02 < 0.005*0.03", log);
                Assert.Contains("Adım----0", log);
                Assert.DoesNotContain("Adım----1", log);
            }
            d1[1 * 6] = 0.02;
            using (FormNonlinear f = new FormNonlinear())
            {
                f.GetType().GetMethod("CheckStoryDriftLimits", BF).Invoke(f, new object[] { null, null });
                Assert.Contains("Adım----1", ((Control)member(f, "rtbOutput")).Text);
            }
        }

        // 300 × 600 end, 150 × 150 plate, P = 1000 kN, C40: Pd = 1200 kN, Tburst across h =
        // 0.25·1200·(1 − 150/600) = 225 kN → 225000/365 = 616 mm²; across b = 150 kN → 411 mm²;
        // fcd = 22.67, Ac1 = (2·150)² → FRdu = 22500·22.67·2 = 1020 kN < 1200 kN.
        [Fact]
        public void AnchorageZoneByHand()
        {
            List<string> r = CPTAnchorageCalculations.getSingleConcentricAnchorageRectangleSection(300, 600, 150, 150, 1000000, 40);
            Assert.Contains("Tburst (h) = 0.25 Pd (1 - aH/h) = 225 kN, dburst = 300 mm", r);
            Assert.Contains("As (h) = 616 mm2 from 60 to 600 mm", r);
            Assert.Contains("As (b) = 411 mm2 from 30 to 300 mm", r);
            Assert.Contains("FRdu = 1020 kN < Pd = 1200 kN : NOT OK", r);
        }

        // Rectangular girder 300 × 800, C40, 6 strands Ø15.2 (6·139 = 834 mm²) 60 mm above the
        // soffit (dp = 740), fpe = 1100 MPa: stress block a = T/(0.85·40·300); with fps between fp01k
        // (1637) and fpk (1860) Mn = Aps·fps·(dp − a/2) lies between 903 and 1010 kNm.
        [Fact]
        public void BridgeGirderByHand()
        {
            ProjectAnalysis.posttension.CKopruKirisSimpleMAB2Hesap g = new ProjectAnalysis.posttension.CKopruKirisSimpleMAB2Hesap(
                0, 0, 6, 15.2, 60, 60, 12.5, 0, null, 300, 40, 800, 600,
                ProjectAnalysis.prestressed.materials.CPTPrestressingMaterialProperties.getPrestressingMaterialClass("Y1860S7 15.2"),
                1100, 0, 0, 0, 20000, 0, 0, 0, 0, 0, 0, 0, 0, null);
            g.makeAnalysisSimple();
            Assert.InRange(g.positive.Mu, 903, 1010);
            Assert.Equal(g.My1Pos, g.My2Pos);
            Assert.True(g.thetaY1Pos > 0);
        }

        // TBDY-2018 table 5.1, S420: 0.001 → 200 MPa, 0.005 → 420, 0.044 → 483 − 63·0.25 = 467.25.
        [Fact]
        public void SteelCurveByHand()
        {
            bool r;
            Assert.Equal(200, CSteelSigmaStrainDiagram.getfs(0.001, "S420", out r), 6);
            Assert.Equal(420, CSteelSigmaStrainDiagram.getfs(0.005, "S420", out r), 6);
            Assert.Equal(467.25, CSteelSigmaStrainDiagram.getfs(0.044, "S420", out r), 6);
            Assert.False(r);
            Assert.Equal(0, CSteelSigmaStrainDiagram.getfs(0.09, "S420", out r));
            Assert.True(r);
        }

        [Fact]
        public void OpenSeesInputHoldsNodesHingesAndAnalysis()
        {
            ProjectGlobal.model = portal();
            ProjectGlobal.hashKolonLumpedMass.Clear();
            ProjectGlobal.hashKolonLumpedMass["n2"] = 20000.0;
            CPerformanceGlobal.hashKolonKirisPerformans = new System.Collections.Hashtable();
            CPerformanceGlobal.hashKolonKirisPerformans["K>2"] = new CSpringHingeInfo("SP", 200, 0.005, 240, 0.04, 200, 0.005, 240, 0.04);
            COpenSeesTimeHistory t = new COpenSeesTimeHistory();
            t.model = ProjectGlobal.model;
            t.gravityCase = LoadCase.DefaultLoadCase;
            t.folder = Path.Combine(Path.GetTempPath(), "fab_nl_test");
            t.numSteps = 200;
            t.dt = 0.01;
            string text = File.ReadAllText(t.write());
            Assert.Contains("node 2 0 0 6 -mass 20000 20000 20000 0 0 0", text);
            Assert.Contains("fix 1 1 1 1 1 1 1", text);
            Assert.Contains("element elasticBeamColumn 4 2 4 0.18 30000000000 12000000000 0.003 0.0054 0.00135 4 -releasez 3 -releasey 3", text);
            Assert.Contains("uniaxialMaterial Hysteretic 2 200000 0.005 240000 0.04 -200000 -0.005 -240000 -0.04 1.0 1.0 0.0 0.0", text);
            Assert.Contains("element zeroLength", text);
            Assert.Contains("load 2 0 0 -196200 0 0 0", text);
            Assert.Contains("recorder Node -file nonlinear_disp.out -node 1 2 3 4 -dof 1 2 3 4 5 6 disp", text);
            Assert.Contains("analyze 200 0.01", text);
            Assert.Equal(new List<string> { "K>2" }, t.hinged);
        }

        [Fact]
        public void RecorderFileReadBack()
        {
            string file = Path.GetTempFileName();
            File.WriteAllLines(file, new[]
            {
                "0.001 0 0 0 0 0  0.002 0 0 0 0 0",
                "1 2 3",
                "0.003 0.004 0 0 0 0 0.005 0 0 0 0 0.006"
            });
            List<double[]> r = COpenSeesTimeHistory.readDisplacements(file, 2);
            Assert.Equal(2, r.Count);
            Assert.Equal(0.002, r[0][6]);
            Assert.Equal(0.004, r[1][1]);
            Assert.Equal(0.006, r[1][11]);
        }

        [Fact]
        public void GroundMotionRecordFromHeaderAndValues()
        {
            string file = Path.GetTempFileName();
            List<string> lines = new List<string>();
            for (int i = 0; i < CGroundMotionRecord.headerLines; i++) lines.Add(i == 10 ? "SAMPLING INTERVAL (S): 0.005" : "header");
            lines.Add("100  -250.5 10");
            lines.Add("20");
            File.WriteAllLines(file, lines);
            CGroundMotionRecord r = CGroundMotionRecord.read(file);
            Assert.Equal(0.005, r.dt);
            Assert.Equal(new List<double> { 1, -2.505, 0.1, 0.2 }, r.values);
            Assert.Equal(2.505, r.pga);
            Assert.Equal(0.005, r.tPga);
        }
    }
}
