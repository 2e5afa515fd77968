using System;
using System.Collections.Generic;
using System.Reflection;
using BriefFiniteElementNet;
using FAB2015.Tests.Engine;
using ProjectAnalysis.elements;
using Xunit;

namespace FAB2015.Tests.Calc
{
    /// <summary>
    /// Strips along Y and mats on the Winkler subgrade, designed by the main window's
    /// pinned driver on the 12 × 7.5 m hall of the engine tests (columns at x = 0, 6, 12 and
    /// y = 0, 7.5), k = 1000 kN/m³, qt = 200 kN/m².
    /// </summary>
    public class StripMatFoundationTests
    {
        static void RunHall(Element_SeritTemelY strip, Element_MatFoundation mat)
        {
            EngineTests.Setup(new double[] { 0, 6, 6 }, new double[] { 0, 7.5 }, new double[] { 0, 4 });
            EngineTests.Frame(0.5, 0.5, 0);
            ProjectGlobal.qt = 200000;
            ProjectGlobal.yatakKatsayısı = 1000;
            if (strip != null) ProjectGlobal.listSeritTemelY.Add(strip);
            if (mat != null) ProjectGlobal.listMatTemel.Add(mat);
            using (FAB2015ENTEGREFORM f = new FAB2015ENTEGREFORM())
            {
                IntPtr h = f.Handle;
                MethodInfo run = typeof(FAB2015ENTEGREFORM).GetMethod("RunSectionStiffnessAnalysis", BindingFlags.NonPublic | BindingFlags.Instance);
                try { run.Invoke(f, null); }
                catch (TargetInvocationException e) when (e.InnerException is TypeLoadException || e.InnerException is System.IO.FileNotFoundException) { }
            }
        }

        static double ColumnLoads(string combo, params string[] labels)
        {
            double n = 0;
            foreach (string l in labels)
                n += ((FrameElement2Node)ProjectGlobal.model.Elements[l]).StartNode.GetSupportReaction((LoadCombination)ProjectGlobal.hashLoadCombos[combo]).Fz / 1000;
            return n;
        }

        // Strip under kolon1 (y = 0) and kolon2 (y = 7.5), 1 m overhangs: L = 9.5, B = H = 1.5 m.
        // λ = (k·B/4EI)^¼ = (1.5e6/(4·30250e6·0.4219))^¼ = 0.074 /m, λL = 0.7: nearly rigid, so under
        // 1.4G + 1.6Q + 1.6S (N = 2P) p = N/(B·L) + 25·1.5 and at mid span
        // M = P·l/2 − (N/L)·(L/2)²/2 = P·(l − 2a)/4 = P·5.5/4, top in tension.
        [Fact]
        public void TwoColumnStripByHand()
        {
            RunHall(new Element_SeritTemelY { Label = "S1", listOfKolons = new List<string> { "kolon1", "kolon2" }, x1 = 0, x2 = 0, y1 = 7.5, y2 = 0, Genislik = 1.5, H = 1.5, AmpatmanFront = 1, AmpatmanBack = 1 }, null);
            Element_STemel s = (Element_STemel)ProjectGlobal.projeMetraj.seritTemellerY["S1"];
            CTemelKombinasyon row = s.listKombinasyon.Find(c => c.Kombinasyon == "1.4G+1.6Q+1.6S");
            Assert.Equal(ColumnLoads(row.Kombinasyon, "kolon1", "kolon2"), row.N, 6);
            double p = row.N / (1.5 * 9.5) + 37.5;
            Assert.Equal(p, row.pMax, p * 0.005);
            Assert.Equal(p, row.pMin, p * 0.005);
            CSeritTemelNokta mid = s.listDiyagram.Find(d => Math.Abs(d.y - 4.75) < 1e-6);
            Assert.Equal(row.N / 2 * 5.5 / 4, mid.MMax, 1.5);
            Assert.Equal("Yes", ProjectGlobal.listSeritTemelY[0].status);
        }

        // Mat 8 × 9.5 m, 0.6 m deep, under kolon1–kolon4 with 1 m overhangs: the springs' forces of
        // every combination add up to the four columns' loads.
        [Fact]
        public void MatSoilPressuresSumToTheColumnLoads()
        {
            RunHall(null, new Element_MatFoundation { Label = "M1", rows = new List<List<string>> { new List<string> { "kolon1", "kolon3" }, new List<string> { "kolon2", "kolon4" } }, x1 = 0, x2 = 6, y1 = 7.5, y2 = 0, H = 0.6, AmpatmanX = 1, AmpatmanY = 1 });
            Element_MTemel m = (Element_MTemel)ProjectGlobal.projeMetraj.matTemeller["M1"];
            Assert.Equal(ProjectGlobal.hashLoadCombos.Count, m.listKombinasyon.Count);
            foreach (CTemelKombinasyon row in m.listKombinasyon)
            {
                Assert.Equal(ColumnLoads(row.Kombinasyon, "kolon1", "kolon2", "kolon3", "kolon4"), row.N, 6);
                Assert.Equal(row.N, row.R, 1e-3);
            }
            Assert.Equal(4, m.listZimbalamaResults.Count);
            Assert.True(m.MxMax > 0 && m.MyMin < 0 && m.Asx > 0 && m.topAsy > 0);
        }
    }
}
