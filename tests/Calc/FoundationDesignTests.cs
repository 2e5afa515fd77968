using System;
using System.Collections.Generic;
using System.Reflection;
using BriefFiniteElementNet;
using FAB2015.design;
using FAB2015.elements;
using ProjectAnalysis.elements;
using ProjectAnalysis.sections;
using ProjectAnalysis.steel;
using Xunit;

namespace FAB2015.Tests.Calc
{
    /// <summary>
    /// A one-storey pinned hall of 12 × 7.5 m (the engine tests'
    /// project) with inverted-V steel trusses along X, a tie beam on the y = 0 line and a wall
    /// panel between its first two columns, run once through the main window's Analysis driver;
    /// the footings, tie beam, truss and panel designs it leaves are checked by hand.
    /// </summary>
    public class FoundationDesignTests : IClassFixture<FoundationDesignTests.Hall>
    {
        public class Hall
        {
            public Hall()
            {
                typeof(Engine.EngineTests).GetMethod("Setup", BindingFlags.NonPublic | BindingFlags.Static)
                    .Invoke(null, new object[] { new double[] { 0, 6, 6 }, new double[] { 0, 7.5 }, new double[] { 0, 4 } });
                ProjectGlobal.qt = 100000; ProjectGlobal.temelboyut = 1.0;
                int k = 1;
                foreach (double x in new[] { 0.0, 6, 12 })
                    foreach (double y in new[] { 0.0, 7.5 })
                        ProjectGlobal.addConcreteFrame(x, y, 0, x, y, 4, KesitUret.GetRectangularSectionColumn(0.5, 0.5), 30, "kolon" + k++, false);
                ProjectGlobal.listBkX.Add(new Element_BagKirişi { name = "BK1", w = 0.3, h = 0.3, x1 = 0, y1 = 0, x2 = 12, y2 = 0 });
                ProjectGlobal.listPanelX.Add(new Element_PanelX { name = "P1", x1 = 0, z1 = 4, x2 = 6, z2 = 4, x3 = 6, thickness = 0.1 });
                CTrussMakasSectionTersV sec = new CTrussMakasSectionTersV { Label = "V6", Span = 6, sideH = 0.6, RidgeHeight = 1.2, YieldStrength = 235, numberOfDikmeOnEachSideWithoutMahyaDikme = 2,
                    secUst = new CEqualLSteelSection { name = "L80x8", h = 80, t = 8 }, secAlt = new CEqualLSteelSection { name = "L80x8", h = 80, t = 8 },
                    secDikme = new CEqualLSteelSection { name = "L25x3", h = 25, t = 3 }, secCapraz = new CEqualLSteelSection { name = "L40x4", h = 40, t = 4 } };
                using (FAB2015ENTEGREFORM f = new FAB2015ENTEGREFORM())
                {
                    IntPtr h = f.Handle;
                    foreach (double y in new[] { 0.0, 7.5 })
                        foreach (double x in new[] { 0.0, 6 }) f.addMakasCelikTersV(x, y, 4, x + 6, y, 4, sec);
                    try { typeof(FAB2015ENTEGREFORM).GetMethod("RunSectionStiffnessAnalysis", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, null); }
                    catch (TargetInvocationException e) when (e.InnerException is TypeLoadException || e.InnerException is System.IO.FileNotFoundException) { }
                }
            }
        }

        internal static FrameElement2Node Column(string label)
        {
            foreach (FrameElement2Node c in CDesignCommon.columns()) if (c.Label == label) return c;
            return null;
        }

        /// <summary>
        /// The column's largest soil stress over the allowable (qt, 1.5·qt under earthquake) under a
        /// B × B × 0.4 m footing: N = R.Fz + 25 kN/m³·B²·0.4, e = M/N with M = |M| + |F|·0.4 in each
        /// direction, σ = N/B²·(kx + ky − 1), k = 1 + 6e/B up to B/6 and 4B/(3(B − 2e)) beyond
        /// (over the part in contact); infinite when a resultant falls outside the footing.
        /// </summary>
        internal static double SoilRatio(string column, double B, double qt)
        {
            Func<double, double> k = e => e >= B / 2 ? double.PositiveInfinity : e <= B / 6 ? 1 + 6 * e / B : 4 * B / (3 * (B - 2 * e));
            double r = 0;
            foreach (KeyValuePair<string, LoadCombination> c in CDesignCommon.combinations(ProjectGlobal.hashLoadCombos))
            {
                Force R = Column(column).StartNode.GetSupportReaction(c.Value);
                double N = R.Fz + 25000 * B * B * 0.4, Mx = Math.Abs(R.Mx) + Math.Abs(R.Fy) * 0.4, My = Math.Abs(R.My) + Math.Abs(R.Fx) * 0.4;
                r = Math.Max(r, N / (B * B) * (k(My / N) + k(Mx / N) - 1) / (CDesignCommon.isSeismic(c.Value) ? 1.5 * qt : qt));
            }
            return r;
        }

        // qt = 100 kN/m²: the soil stress is within it at the footing's B, beyond it 0.10 m smaller.
        [Fact]
        public void FootingIsSizedFromItsColumnsReaction()
        {
            Assert.Equal(6, ProjectGlobal.listTekilTemel.Count);
            CTemelKesit t = ProjectGlobal.getTekilTemel("kolon3");
            Assert.Equal(0.4, t.H);
            Func<double, double> ratio = B => SoilRatio("kolon3", B, 100000);
            Assert.True(t.Bx > 1.0 && t.Bx == t.By);
            Assert.True(ratio(t.Bx) <= 1 && ratio(t.Bx - 0.1) > 1);
            Element_TTemel d = (Element_TTemel)ProjectGlobal.projeMetraj.tekilTemeller[t.name];
            Assert.Equal(t.Bx, d.Bx);
            Assert.True(d.numAsx > 0);
            Assert.NotNull(ProjectGlobal.hashSoketResults["kolon3"]);
            Assert.True(new FAB2015.drawing.CGeneralDrawing(null).footingDetails().Entities.Count > 0);
        }

        // Nt = 0.10 × the largest compression at the foot of the three columns on y = 0.
        [Fact]
        public void TieBeamTakesATenthOfTheColumnForce()
        {
            double Nd = 0;
            foreach (string c in new[] { "kolon1", "kolon3", "kolon5" })
                foreach (KeyValuePair<string, LoadCombination> lc in CDesignCommon.combinations(ProjectGlobal.hashLoadCombos))
                    Nd = Math.Max(Nd, -Column(c).GetInternalForceAt(0, lc.Value).Fx);
            Element_BKirisi r = (Element_BKirisi)ProjectGlobal.projeMetraj.bkirişler["BK1"];
            Assert.Equal("kolon1, kolon3, kolon5", r.kolonlar);
            Assert.Equal(0.1 * Nd / 1000, r.Nt, 6);
            Assert.True(r.As >= 900 && r.numAs * Math.PI * r.diaAs * r.diaAs / 4 >= r.As);
        }

        // L25x3 posts: A = 141 mm², iv = 4.89 mm (4.8 in the tables). A post in compression within
        // A·fy but over χ·A·fy, λ̄ = (L/iv)/(π√(E/fy)), curve b (α = 0.34).
        [Fact]
        public void SteelTrussBarInCompressionFailsByBuckling()
        {
            Element_CelikMakasTersV r = (Element_CelikMakasTersV)ProjectGlobal.projeMetraj.celikMakaslar["TRUSSV1"];
            Assert.Equal("No", r.status);
            CMakasCubukSonuc bar = r.listCubuklar.Find(b => b.Parca == "DIK" && b.Nc <= b.NtRd && b.isNcSmallerNbRd == "No");
            Assert.NotNull(bar);
            Assert.Equal(141, bar.A, 6);
            Assert.Equal(4.89, bar.iv, 2);
            double lr = 600 / 4.8935 / (Math.PI * Math.Sqrt(200000 / 235.0)), phi = 0.5 * (1 + 0.34 * (lr - 0.2) + lr * lr);
            Assert.Equal(141 * 235 / (phi + Math.Sqrt(phi * phi - lr * lr)) / 1000, bar.NbRd, 1);
            Assert.True(bar.Nc > bar.NbRd);
        }

        // 0.10 m panel between columns 6 m apart, 4 m high: wind q = 0.5 kN/m² (z ≤ 8 m) × 1.2,
        // 1.3 × 0.6 = 0.78 kN/m² above its seismic share; Md = 0.78 · 6² / 8 = 3.51 kNm/m.
        [Fact]
        public void PanelMomentByHand()
        {
            Element_PanelTasarim r = (Element_PanelTasarim)ProjectGlobal.projeMetraj.paneller["P1"];
            Assert.Equal(6, r.L, 6);
            Assert.True(r.qE > 0 && r.qE < 0.78);
            Assert.Equal(3.51, r.Md, 6);
            Assert.Equal("Yes", r.status);
        }
    }
}
