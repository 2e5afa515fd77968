using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using FAB2015.elements;
using ProjectAnalysis.main;
using Xunit;

namespace FAB2015.Tests.TTConsole
{
    /// <summary>
    /// The TT console as one window on the one ProjectGlobal — it constructs without
    /// WPF, writes its project file with the fields its loader reads, lists the TT slab designs
    /// in its results grid and checks a basement, on data of our own.
    /// </summary>
    public class TTConsoleTests
    {
        static object Field(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        static void Grid(double[] dx, double[] dy, double[] dz)
        {
            ProjectGlobal.clearAllLists();
            ProjectGlobal.listDX.AddRange(dx);
            ProjectGlobal.listDY.AddRange(dy);
            ProjectGlobal.listDZ.AddRange(dz);
        }

        [Fact]
        public void ConstructsWithoutTheView()
        {
            using (TTPLAKKONSOL console = new TTPLAKKONSOL())
            {
                Assert.Null(Field(console, "mainViewportObject"));
                Assert.NotNull(Field(console, "resultsGrid"));
                Assert.NotNull(((TTConsoleLog)Field(console, "analysisLog")).listBox1);
            }
        }

        // Spacings 0 | 6 | 6 in X with a truss axis at 12 m: the file holds the grid texts "6" and
        // "6-мİ" (Split('-')[0] = the span; "м" marks listDXMakas for the main window's loader,
        // "İ" for the console's), read back as the console's MyDataTTPKONSOL; MAB3 on
        // intermediate floors is the loaders' text "Sadece Dişi Kolonlara Rijit(MAB_3)".
        [Fact]
        public void ProjectFileHoldsWhatTheLoaderReads()
        {
            Grid(new double[] { 0, 6, 6 }, new double[] { 0, 8 }, new double[] { 0, 5 });
            ProjectGlobal.listDXMakas.Add(0);
            ProjectGlobal.listDXMakas.Add(12);
            TestState.NoConnectionType();
            ProjectGlobal.isArakatRigidConnectionMAB3 = true;
            ProjectGlobal.topping = 7;
            using (TTPLAKKONSOL console = new TTPLAKKONSOL())
            {
                string file = Path.GetTempFileName();
                try
                {
                    console.getProjectData().Save(file);
                    MyDataTTPKONSOL d;
                    using (FileStream fs = File.OpenRead(file))
                        d = (MyDataTTPKONSOL)new BinaryFormatter { Binder = new FemNetSerializationBinderFAB() }.Deserialize(fs);
                    Assert.Equal(new List<string> { "6", "6-мİ" }, d.listDX);
                    Assert.Equal("6", d.listDX[1].Split('-')[0]);
                    Assert.Equal(new List<string> { "8" }, d.listDY);
                    Assert.Equal(new List<string> { "5" }, d.listDZ);
                    Assert.Equal("Sadece Dişi Kolonlara Rijit(MAB_3)", d.rigid);
                    Assert.Equal(7, d.topping);
                    Assert.NotNull(d.model);
                }
                finally
                {
                    File.Delete(file);
                    ProjectGlobal.isArakatRigidConnectionMAB3 = false;
                }
            }
        }

        // A designed 12 m TT slab with 8 + 2 strands, 2Ø12, Ø8/150 stirrups is one row of the
        // results grid that ExportGridToPdf writes.
        [Fact]
        public void ResultsGridListsTheTTSlabDesigns()
        {
            ProjectGlobal.projeMetraj = new Cls_Metraj();
            ProjectGlobal.projeMetraj.ttplaklar = new Hashtable();
            Element_TTPlak et = new Element_TTPlak();
            et.L = 12; et.isÖngermeli = true; et.numPS = 8; et.numPSUst = 2; et.tipÖngerme = "0.5";
            et.numAs = 2; et.diaAs = 12; et.etrÇap = 8; et.etrAralık = 150;
            ProjectGlobal.projeMetraj.ttplaklar["TT1 L=12"] = et;
            using (TTPLAKKONSOL console = new TTPLAKKONSOL())
            {
                console.fillResultsGrid();
                DataGridView grid = (DataGridView)Field(console, "resultsGrid");
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal("TT1 L=12", grid.Rows[0].Cells[0].Value);
                Assert.Equal("10 0.5", grid.Rows[0].Cells[3].Value);
                Assert.Equal("2Ø12", grid.Rows[0].Cells[4].Value);
                Assert.Equal("Ø8/150", grid.Rows[0].Cells[5].Value);
            }
        }

        static Element_PerdeXCollection Wall(double x0, double y0, double x1, double y1, double zTop)
        {
            Element_PerdeX w = new Element_PerdeX { name = "P", x0 = x0, y0 = y0, z0 = 0, x1 = x1, y1 = y1, z1 = 0, x2 = x1, y2 = y1, z2 = zTop, x3 = x0, y3 = y0, z3 = zTop, thickness = 0.25, fck = 30 };
            Element_PerdeXCollection c = new Element_PerdeXCollection();
            c.list.Add(w);
            return c;
        }

        // A 12 × 8 m plan, 3 m basement under a 5 m storey: walls on all four edges make it a
        // rigid basement; without the wall on x = 12 it is not, and the run goes without it.
        [Fact]
        public void BasementNeedsWallsOnEveryEdge()
        {
            Grid(new double[] { 0, 12 }, new double[] { 0, 8 }, new double[] { 0, 3, 5 });
            ProjectGlobal.ZBodrumKatlarinToplamYuksekligi = 3;
            ProjectGlobal.listPerdeX = new List<Element_PerdeXCollection> { Wall(0, 0, 12, 0, 3), Wall(0, 8, 12, 8, 3), Wall(0, 0, 0, 8, 3), Wall(12, 0, 12, 8, 3) };
            ProjectGlobal.listPerdeY = new List<Element_PerdeYCollection>();
            ProjectGlobal.isBodrumluBina = "Evet";
            using (TTPLAKKONSOL console = new TTPLAKKONSOL())
            {
                console.isBodrumKriterlereUyuyormu();
                Assert.Equal(ProjectGlobal.EVETSTRING, ProjectGlobal.isBodrumluKriteriUygunmuBina);
                Assert.Equal("Evet", ProjectGlobal.isBodrumluBina);

                ProjectGlobal.listPerdeX.RemoveAt(3);
                console.isBodrumKriterlereUyuyormu();
                Assert.NotEqual(ProjectGlobal.EVETSTRING, ProjectGlobal.isBodrumluKriteriUygunmuBina);
                Assert.Equal("Hayır", ProjectGlobal.isBodrumluBina);
                Assert.Equal(2, ((TTConsoleLog)Field(console, "analysisLog")).listBox1.Items.Count);
            }
            ProjectGlobal.ZBodrumKatlarinToplamYuksekligi = 0;
        }

        // T2, the Solve button on a new project: a 12 × 12 m pinned hall, 5 m high, with two TT
        // bays. The driver designs the TT units and the columns from the solved frame and ends at
        // the 3D redraw (WPF is not under Mono).
        [Fact]
        public void SolveButtonRunsThePinnedDriver()
        {
            Grid(new double[] { 0, 6, 6 }, new double[] { 0, 12 }, new double[] { 0, 5 });
            TestState.NoConnectionType();
            ProjectGlobal.isCompleteMafsalConnection = true;
            ProjectGlobal.Ss_DD2 = 1.0; ProjectGlobal.S1_DD2 = 0.3; ProjectGlobal.Ss_DD3 = 0.4; ProjectGlobal.S1_DD3 = 0.12;
            ProjectGlobal.zeminSınıfı = "ZC"; ProjectGlobal.BKS = 3; ProjectGlobal.I = 1; ProjectGlobal.n = 0.3;
            ProjectGlobal.model = new BriefFiniteElementNet.Model();
            using (TTPLAKKONSOL console = new TTPLAKKONSOL())
            {
                System.IntPtr h = console.Handle;
                int k = 1;
                foreach (double x in new[] { 0.0, 6, 12 })
                    foreach (double y in new[] { 0.0, 12 })
                        console.addElement6(x, y, 0, x, y, 5, KesitUret.GetRectangularSectionColumn(0.5, 0.5), 30, "kolon" + k++, false);
                foreach (double y in new[] { 0.0, 12 })
                    foreach (double x in new[] { 0.0, 6 })
                        console.addElement6(x, y, 5, x + 6, y, 5, KesitUret.GetRectangularSection(0.7, 0.4), 40, "kiris" + k++, true);
                Cls_TTPlakSection tt = new Cls_TTPlakSection { name = "TT60", b = 2400, hf = 50, bw = 150, hk = 600 };
                foreach (double x in new[] { 0.0, 6 })
                {
                    Cls_Floor f = new Cls_Floor { n1 = new GridPointXYZ(x, 0, 5, true), n2 = new GridPointXYZ(x + 6, 0, 5, true), n3 = new GridPointXYZ(x + 6, 12, 5, true), n4 = new GridPointXYZ(x, 12, 5, true), isTTPlak = true, ttpSection = tt };
                    ProjectGlobal.listFloor.Add(f);
                    console.addSlabReleasedFile(x, 0, 5, x + 6, 0, 5, x + 6, 12, 5, x, 12, 5, 0.07, 30, "TT", f);
                }
                try { typeof(TTPLAKKONSOL).GetMethod("RunAnalysisAndDesign", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(console, new object[] { null, System.EventArgs.Empty }); }
                catch (TargetInvocationException e) when (e.InnerException is System.TypeLoadException || e.InnerException is FileNotFoundException) { }
            }
            Assert.True(ProjectGlobal.resultsX.Vtx > 0 && ProjectGlobal.resultsY.Vty > 0);
            Assert.True(ProjectGlobal.hashLoadCombos.Count > 20);
            Assert.NotNull(ProjectGlobal.projeMetraj.ttplaklar["TT60 L=12"]);
            Assert.Equal(6, ProjectGlobal.projeMetraj.kolonlar.Count);
        }
    }
}
