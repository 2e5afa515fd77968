using System;
using System.Reflection;
using System.Windows.Forms;
using BriefFiniteElementNet;
using Xunit;

namespace FAB2015.Tests.MainWindow
{
    /// <summary>
    /// New makes the grid and its columns, the grid stays editable, the
    /// analysis runs on it; a mode button and two node clicks place a beam.
    /// </summary>
    public class NewProjectTests
    {
        static void Run(object window, string method, params object[] args)
        {
            try { window.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).Invoke(window, args); }
            catch (TargetInvocationException e) when (e.InnerException is TypeLoadException || e.InnerException is System.IO.FileNotFoundException) { }
        }

        /// <summary>New on a 3×2-bay hall (7.5/8/7.5 m by 9/11 m, 5.5 + 4 m storeys), through the new-project window's OK.</summary>
        static FAB2015ENTEGREFORM Hall()
        {
            Engine.EngineTests.Setup(new double[] { 0 }, new double[] { 0 }, new double[] { 0 });
            FAB2015ENTEGREFORM f = new FAB2015ENTEGREFORM();
            IntPtr h = f.Handle;
            using (NewProject d = new NewProject())
            {
                d.frmMain = f;
                d.spacings[0].Text = "7.5 8 7.5";
                d.spacings[1].Text = "9 11";
                d.spacings[2].Text = "5.5 4";
                // 70 × 70 cm columns: a 9.5 m stack held by pinned beams at most (k = 2) has λ ≤ 100
                d.spacings[3].Text = "70 70";
                Run(d, "Apply");
            }
            return f;
        }

        // 4 × 3 plan points on 3 levels; a column on each plan point in each of the 2 storeys,
        // labelled with the column marker; a spacing typed into the grid moves the axes.
        [Fact]
        public void NewMakesTheGridAndColumnsAndTheAnalysisRuns()
        {
            using (FAB2015ENTEGREFORM f = Hall())
            {
                Assert.Equal(36, ProjectGlobal.listGridPointXYZ.Count);
                int columns = 0;
                foreach (Element e in ProjectGlobal.model.Elements)
                {
                    FrameElement2Node c = (FrameElement2Node)e;
                    Assert.Contains(ProjectGlobal.BetonarmeKolon, c.Label);
                    Assert.NotNull(ProjectGlobal.hashKolonb[c.Label]);
                    Assert.Equal(c.StartNode.Location.X, c.EndNode.Location.X);
                    columns++;
                }
                Assert.Equal(24, columns);
                Assert.Equal(9.5, ProjectGlobal.getZMax(), 9);

                DataGridView grid = (DataGridView)typeof(FAB2015ENTEGREFORM).GetField("ResultsGrid", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                Assert.Equal(4, grid.ColumnCount);
                grid.Rows[0].Cells[2].Value = "8.5";
                Run(f, "OnSpacingGridEdited", null, null);
                Assert.Equal(16, f.findOfAralıkX(2), 9);
                grid.Rows[0].Cells[2].Value = "8";
                Run(f, "OnSpacingGridEdited", null, null);

                Run(f, "RunSectionStiffnessAnalysis");
            }
            Assert.True(ProjectGlobal.resultsX.Vtx > 0 && ProjectGlobal.resultsY.Vty > 0);
            Assert.Equal(24, ProjectGlobal.projeMetraj.kolonlar.Count);
        }

        // The console's Beam button switches the beam mode on and every other off; two clicks on
        // the nodes at A1 and B1 of +5.5 then place a beam of the section chosen between them.
        [Fact]
        public void ModeButtonAndTwoNodeClicksPlaceABeam()
        {
            using (FAB2015ENTEGREFORM f = Hall())
            using (TTPLAKKONSOL console = new TTPLAKKONSOL())
            {
                ProjectGlobal.projeAyarları.listDikdortgenKirisSection.Add(new CDikdortgenKiris { name = "K30/60", b = 300, h = 600 });
                f.reloadSectionsCombos();
                ((Control)typeof(FAB2015ENTEGREFORM).GetField("comboBeamSection", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)).Text = "K30/60";
                ProjectGlobal.addMakasMode = true;
                ToolStrip strip = (ToolStrip)typeof(TTPLAKKONSOL).GetField("modelStrip", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(console);
                strip.Items["addKirisMode"].PerformClick();
                Assert.True(ProjectGlobal.addKirisMode);
                Assert.False(ProjectGlobal.addMakasMode);
                Assert.Equal(1, ProjectGlobal.tıkNum);

                int count = ProjectGlobal.model.Elements.Count;
                Run(f, "placeByMode", 0.0, 0.0, 5.5);
                Assert.Equal(count, ProjectGlobal.model.Elements.Count);
                Run(f, "placeByMode", 7.5, 0.0, 5.5);
                FrameElement2Node beam = (FrameElement2Node)ProjectGlobal.model.Elements[count];
                Assert.Equal(0, beam.StartNode.Location.X, 9);
                Assert.Equal(7.5, beam.EndNode.Location.X, 9);
                Assert.Equal(5.5, beam.EndNode.Location.Z, 9);
                Assert.Equal(0, beam.EndNode.Location.Y, 9);
                Assert.IsType<CDikdortgenKiris>(ProjectGlobal.hashElementSections[beam.Label]);
                Assert.Equal(1, ProjectGlobal.tıkNum);
            }
        }

        // The TT console's New asks for the same grid (a truss line marked "İ" there): grid points,
        // a column labelled as its column mode labels them on each plan point of each storey, and
        // its Solve designs them (its drift lines name each column by the number after the marker's "n").
        [Fact]
        public void ConsoleNewMakesTheGridAndColumns()
        {
            Engine.EngineTests.Setup(new double[] { 0 }, new double[] { 0 }, new double[] { 0 });
            using (TTPLAKKONSOL console = new TTPLAKKONSOL())
            using (NewProject d = new NewProject())
            {
                IntPtr h = console.Handle;
                d.frmConsole = console;
                d.spacings[0].Text = "7.5 8-İ 7.5";
                d.spacings[1].Text = "9 11";
                d.spacings[2].Text = "5.5 4";
                d.spacings[3].Text = "70 70";
                Run(d, "Apply");
                Assert.Equal(36, ProjectGlobal.listGridPointXYZ.Count);
                Assert.Equal(new double[] { 0, 15.5 }, ProjectGlobal.listDXMakas);
                Assert.Equal(24, ProjectGlobal.model.Elements.Count);
                foreach (Element e in ProjectGlobal.model.Elements)
                    Assert.StartsWith(ProjectGlobal.BetonarmeKolon, e.Label);
                Run(console, "RunAnalysisAndDesign", null, EventArgs.Empty);
                Assert.Equal(24, ProjectGlobal.projeMetraj.kolonlar.Count);
            }
        }
    }
}
