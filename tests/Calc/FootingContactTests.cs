using System;
using System.Reflection;
using Xunit;

namespace FAB2015.Tests.Calc
{
    /// <summary>
    /// A single footing whose column's earthquake moment puts the resultant
    /// beyond the kern, from the main window's Analysis driver.
    /// </summary>
    public class FootingContactTests
    {
        // A hall of 2 × 20 m by 3 × 8 m, 8 m columns 75 × 75 pinned to 1.2 m roof beams, qt = 250 kN/m²:
        // the corner footing is enlarged until, under every combination, the resultant lies inside it
        // (e = M/N < B/2) and the pressure over the part in contact stays within qt (1.5·qt under
        // earthquake). The linear N/A + M/W accepted B = 2.1 m with e = 1.56 m.
        [Fact]
        public void FootingIsEnlargedUntilItsResultantLiesInside()
        {
            typeof(Engine.EngineTests).GetMethod("Setup", BindingFlags.NonPublic | BindingFlags.Static)
                .Invoke(null, new object[] { new double[] { 0, 20, 20 }, new double[] { 0, 8, 8, 8 }, new double[] { 0, 8 } });
            ProjectGlobal.qt = 250000;
            int k = 1;
            foreach (double x in new[] { 0.0, 20, 40 })
                foreach (double y in new[] { 0.0, 8, 16, 24 })
                    ProjectGlobal.addConcreteFrame(x, y, 0, x, y, 8, KesitUret.GetRectangularSectionColumn(0.75, 0.75), 30, "kolon" + k++, false);
            foreach (double y in new[] { 0.0, 8, 16, 24 })
                foreach (double x in new[] { 0.0, 20 })
                    ProjectGlobal.addConcreteFrame(x, y, 8, x + 20, y, 8, KesitUret.GetRectangularSection(1.2, 0.4), 40, "kiris" + k++, true);
            using (FAB2015ENTEGREFORM f = new FAB2015ENTEGREFORM())
            {
                IntPtr h = f.Handle;
                try { typeof(FAB2015ENTEGREFORM).GetMethod("RunSectionStiffnessAnalysis", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, null); }
                catch (TargetInvocationException e) when (e.InnerException is TypeLoadException || e.InnerException is System.IO.FileNotFoundException) { }
            }
            CTemelKesit t = ProjectGlobal.getTekilTemel("kolon1");
            Assert.True(FoundationDesignTests.SoilRatio("kolon1", t.Bx, 250000) <= 1);
            Assert.Equal(ProjectGlobal.yesOrNo(true), ((Element_TTemel)ProjectGlobal.projeMetraj.tekilTemeller[t.name]).status);
        }
    }
}
