using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using AppResources;
using BriefFiniteElementNet;
using FAB2015.design;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Xunit;

namespace FAB2015.Tests.Calc
{
    /// <summary>
    /// The report sections past their hidden font (a font of the test's own stands under
    /// the hidden names, which stay as they are), the page header, the nodal-load table, the cost
    /// offer's canopy and TT beams, and the soil class chosen in Project settings.
    /// </summary>
    public class ReportOfferTests
    {
        /// <summary>DejaVu Sans in iTextSharp's font cache under the report fonts' names, so their CreateFont lines pass.</summary>
        static void OwnFont()
        {
            BaseFont own = BaseFont.CreateFont("/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf", BaseFont.CP1252, false);
            object cache = typeof(BaseFont).GetField("FontCache", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            PropertyInfo item = cache.GetType().GetProperty("Item");
            foreach (string key in new[] { StringTable.GetString(15114) + "\n" + StringTable.GetString(15170) + "\nTrue",
                StringTable.GetString(68264) + "\n" + StringTable.GetString(68286) + "\nFalse", "c://windows/fonts/arial.ttf\nIdentity-H\nTrue",
                "c:\\windows\\fonts\\trebuc.ttf\nCp1252\nTrue", "c:/windows/fonts/arial.ttf\nCp1254\nTrue", "c:/WINDOWS/Fonts/arial.ttf\nIdentity-H\nTrue" })
                item.SetValue(cache, own, new object[] { key });
        }

        /// <summary>The page contents of a PDF written by <paramref name="write"/> (A4, the reports' margins), as text.</summary>
        static string Pdf(Action<Document> write, IPdfPageEvent events = null)
        {
            OwnFont();
            MemoryStream ms = new MemoryStream();
            Document d = new Document(PageSize.A4, 20, 20, 100, 100);
            PdfWriter w = PdfWriter.GetInstance(d, ms);
            if (events != null) w.PageEvent = events;
            d.Open();
            write(d);
            d.Close();
            PdfReader r = new PdfReader(ms.ToArray());
            StringBuilder sb = new StringBuilder();
            for (int i = 1; i <= r.NumberOfPages; i++) sb.Append(Encoding.GetEncoding(1252).GetString(r.GetPageContent(i)));
            return sb.ToString();
        }

        static int Count(string text, string part)
        {
            int n = 0;
            for (int i = text.IndexOf(part); i >= 0; i = text.IndexOf(part, i + 1)) n++;
            return n;
        }

        // R1 on a new project with its levels set: the cover page and project table print its
        // (default) specs, and the static-model section runs over the empty crane list.
        [Fact]
        public void CalculationReportSectionsOnANewProject()
        {
            ProjectGlobal.clearAllLists();
            ProjectGlobal.listDZ.AddRange(new double[] { 0, 4 });
            ReportGeneration.ReportBuilder rb = new ReportGeneration.ReportBuilder();
            string text = Pdf(d => { rb.AddCoverPage(d); rb.AddProjectSpecsTable("T", d); rb.AddStaticModelReport(d); });
            Assert.Contains("(Istasyon Binasi Projesi)", text);
            Assert.Contains("(Projeyi", text);
        }

        // R3, a per-element section from the items chosen in the main window's structure tree: the
        // checked truss (its label holds the truss marker the section matches) is written.
        [Fact]
        public void TrussSectionFromTheChosenItems()
        {
            ProjectGlobal.clearAllLists();
            ProjectGlobal.model = new Model();
            ProjectGlobal.projeMetraj = new Cls_Metraj();
            string label = StringTable.GetString(19328) + "1";
            ProjectGlobal.addMeshedMakas(0, 0, 6, 20, 0, 6, label, new Cls_MakasShapeSection { name = "G", b = 400, hf = 120, bw = 160, hk = 900, mahyaHeight = 1800 });
            Element_Makas em = new Element_Makas { dataGridView1 = new DataGridView { AllowUserToAddRows = false } };
            em.dataGridView1.Columns.Add("x", "x");
            em.dataGridView1.Rows.Add("Md=123.4");
            CDesignCommon.metraj().makaslar[label] = em;
            using (FAB2015ENTEGREFORM f = new FAB2015ENTEGREFORM())
            {
                f.fillTreeView();
                TreeView tree = (TreeView)typeof(FAB2015ENTEGREFORM).GetField("structureTree", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                tree.Nodes.Find(label, true)[0].Checked = true;
                typeof(FAB2015ENTEGREFORM).GetMethod("setReportItems", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, null);
            }
            Assert.Contains("(Md=123.4)", Pdf(d => new App.Reporting.SteelQuantities.DataGridPdfExporter().AddScissorReports(d)));
        }

        // The Y strong-column tables, headed Y+, print the +Y moments in both reports (Mra and
        // Mra + Mrü 80 kNm, not the −Y 10 kNm); the confined-column tables stand under their own
        // direction headings.
        [Fact]
        public void YColumnTablesUnderTheirHeadings()
        {
            CCheckGucluKolonZayifKiris.hashGucluKolonYName.Clear();
            CCheckGucluKolonZayifKiris.hashGucluKolonYName["kolon1"] = new CGucluKolonStructureY { kolonName = "kolon1", MraPlusY = 80000, MraMinusY = 10000 };
            ReportGeneration.ReportBuilder rb = new ReportGeneration.ReportBuilder();
            string text = Pdf(d => { rb.AppendColumnYReport(d); new App.Reporting.ColumnDriftReport().WriteStrongColumnYTable(d); rb.AppendKusatilmisResultTables(d); });
            Assert.Equal(4, Count(text, "(80)"));
            Assert.DoesNotContain("(10)", text);
            Assert.DoesNotContain("(KUSAT -X)", text);
            Assert.True(text.IndexOf("(KUSAT +Y)") < text.IndexOf("(KUSAT -Y)"));
        }

        // R3 page header over two pages: its second row holds the page text with the page-count
        // template (filled with 2 at close) and the date. A logo of the test's own stands at the
        // logo's hidden path.
        [Fact]
        public void HeaderSecondRow()
        {
            string exe = typeof(ITextEvents2).Assembly.Location;
            File.WriteAllBytes(Path.GetDirectoryName(exe) + StringTable.GetString(68302), Convert.FromBase64String("R0lGODlhAQABAIAAAAAAAP///yH5BAEAAAAALAAAAAABAAEAAAIBRAA7"));
            string text = Pdf(d => { d.Add(new Paragraph("a")); d.NewPage(); d.Add(new Paragraph("b")); }, new ITextEvents2());
            Assert.Equal(2, Count(text, "(" + DateTime.Now.ToShortDateString() + ")"));
            Assert.Equal(2, Count(text, "/Xf1 Do"));
        }

        // R3 nodal loads: one row per load, 3 over three nodes (one unloaded), in one table.
        [Fact]
        public void NodalLoadTableRows()
        {
            Model m = new Model();
            LoadCase g = new LoadCase("G", LoadType.Dead);
            for (int i = 0; i < 3; i++) m.Nodes.Add(new Node(i, 0, 0) { Label = "N" + i });
            m.Elements.Add(new FrameElement2Node(m.Nodes[0], m.Nodes[1]) { Label = "B" });
            m.Nodes[0].Loads.Add(new NodalLoad(new Force(0, 0, -5000, 0, 0, 0), g));
            m.Nodes[2].Loads.Add(new NodalLoad(new Force(0, 0, -5000, 0, 0, 0), g));
            m.Nodes[2].Loads.Add(new NodalLoad(new Force(1000, 0, 0, 0, 0, 0), g));
            ProjectGlobal.model = m;
            ProjectGlobal.hashLoadCombos["G"] = new LoadCombination();
            string text = Pdf(d => new App.Reporting.SteelQuantities.DataGridPdfExporter().AddNodalLoadsReport(d));
            Assert.Equal(3, Count(text, "(Joint "));
        }

        // The cost offer. A 10 m canopy I beam (its label holds the I-beam marker) meshed into segments,
        // with a design record under its own label as the canopy design keeps it: listed once,
        // bottom 4Ø16 = 4·10·1.58 = 63.2 kg, top 2Ø12 = 17.76 kg, stirrups Ø10 at 100/200 = 73.30 kg;
        // a 6 m rectangular canopy beam the same way: its bottom 3Ø14 = 3·6·w(Ø14) kg, once.
        // A 7 m TT beam (the offer's plain TT label) designed by the frame-beam design, under a TT
        // slab bay as the main window's link leaves it (ttpSection only): bottom bars n·7·w, hanger
        // stirrups 7000/Sk of (500 − 50 + 500 − 50)·2 = 1.8 m at the design's spacing Sk.
        [Fact]
        public void OfferListsCanopyAndTTBeams()
        {
            ProjectGlobal.clearAllLists();
            TestState.NoConnectionType();
            ProjectGlobal.isCompleteMafsalConnection = true;
            ProjectGlobal.model = new Model();
            ProjectGlobal.projeMetraj = new Cls_Metraj();
            Cls_Metraj mt = CDesignCommon.metraj();
            string ik = "IK" + StringTable.zGovT11BYak(85068) + "1";
            CIKiris sec = new CIKiris { name = "I80", b = 400, hf = 150, bw = 200, hk = 800 };
            ProjectGlobal.hashElementSections[ik] = sec;
            ProjectGlobal.listIKiris.Add(new ProjectAnalysis.mesh.CMeshedIKiris(ik, ProjectGlobal.addNodeXYZ2(0, 0, 5), ProjectGlobal.addNodeXYZ2(10, 0, 5)));
            ProjectGlobal.addMeshedSundurma(0, 0, 5, 10, 0, 5, 40, ik, true, true);
            string dk = "DK" + StringTable.zGovT11BYak(81798) + "1";
            ProjectGlobal.hashElementSections[dk] = new CDikdortgenKiris { name = "D40/60", b = 400, h = 600 };
            ProjectGlobal.listDikdortgentKiris.Add(new ProjectAnalysis.mesh.CMeshedDikdortgenKiris(dk, ProjectGlobal.addNodeXYZ2(0, 20, 5), ProjectGlobal.addNodeXYZ2(6, 20, 5)));
            ProjectGlobal.addMeshedSundurma(0, 20, 5, 6, 20, 5, 40, dk, true, true);
            mt.dkirişler[dk] = new Element_Dikdortgen { L = 6000, diaAst = 14, diaAstNum = 3, etr = new Etriye { dia = 8, Sk = 100, So = 200 } };
            mt.ikirişler[ik] = new Element_IKiris { L = 10000, sec = sec, diaAst = 16, diaAstNum = 4, diaAstA = 12, diaAstNumA = 2, etr1 = new Etriye { dia = 10, Sk = 100, So = 200 } };
            FrameElement2Node tt = ProjectGlobal.addConcreteFrame(0, 6, 5, 7, 6, 5, KesitUret.GetTKiriş(0.5, 0.3, 0.3, 0.5), 40, "TTKİRİŞ1", true);
            ProjectGlobal.hashElementSections[tt.Label] = new Cls_TTKirisSection { name = "TT80", bw = 300, bwl = 500, h1 = 500, h2 = 300 };
            ProjectGlobal.listFloor.Add(new Cls_Floor { n1 = new GridPointXYZ(0, 6, 5, true), n2 = new GridPointXYZ(7, 6, 5, true), n3 = new GridPointXYZ(7, 12, 5, true), n4 = new GridPointXYZ(0, 12, 5, true),
                ttpSection = new Cls_TTPlakSection { name = "TTP60", b = 2400, hf = 50, bw = 150, hk = 600 } });
            bool pass;
            Element_TTKiriş r = (Element_TTKiriş)CFrameBeamDesign.designPrecastBeam(tt, false, false, out pass);
            mt.ttkirişler[tt.Label] = r;
            using (CTeklif t = new CTeklif())
            {
                typeof(CTeklif).GetMethod("CTeklif_Load", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(t, new object[] { null, EventArgs.Empty });
                DataGridView g = (DataGridView)typeof(CTeklif).GetField("secondGrid", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(t);
                DataGridView sum = (DataGridView)typeof(CTeklif).GetField("mainGrid", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(t);
                // columns: description, label, key, then kg of Ø5 6 8 10 12 14 16 18 …
                Dictionary<int, int> col = new Dictionary<int, int> { { 8, 5 }, { 10, 6 }, { 12, 7 }, { 14, 8 }, { 16, 9 }, { 18, 10 }, { 20, 11 } };
                List<DataGridViewRow> canopy = new List<DataGridViewRow>(), beam = new List<DataGridViewRow>(), rect = new List<DataGridViewRow>();
                double all = 0;
                foreach (DataGridViewRow row in g.Rows)
                {
                    string d = Convert.ToString(row.Cells[0].Value);
                    if (d.StartsWith(ik)) canopy.Add(row);
                    if (d.StartsWith(tt.Label)) beam.Add(row);
                    if (d.StartsWith(dk)) rect.Add(row);
                    for (int c = 3; c < row.Cells.Count; c++) all += Kg(row, c);
                }
                Assert.Equal(3, canopy.Count);
                Assert.Equal(63.2, Kg(canopy[0], col[16]), 2);
                Assert.Equal(17.76, Kg(canopy[1], col[12]), 2);
                Assert.Equal(73.3, Kg(canopy[2], col[10]), 2);
                Assert.Equal(3 * 6 * (double)t.rebarCatalog.hashRebAgırlık[14], Kg(rect[0], col[14]), 2);
                Assert.Equal(1, rect.FindAll(x => Kg(x, col[14]) > 0).Count);
                Assert.Equal(r.diaAstNum * 7 * (double)t.rebarCatalog.hashRebAgırlık[r.diaAst], Kg(beam[0], col[r.diaAst]), 2);
                Assert.Equal(7000 / r.etr.Sk * 1.8 * (double)t.rebarCatalog.hashRebAgırlık[r.etrAse.dia], Kg(beam[3], col[r.etrAse.dia]), 2);
                Assert.Equal(all, Convert.ToDouble(sum.Rows[sum.Rows.Count - 1].Cells[2].Value), 1);
            }
        }

        static double Kg(DataGridViewRow row, int col)
        {
            string s = Convert.ToString(row.Cells[col].Value);
            return s == "" ? 0 : double.Parse(s);
        }

        // Soil class ZC (entry 85896) chosen in Project settings: Fs = 1.2 for SS 0.8.
        [Fact]
        public void SoilClassChosenInProjectSettings()
        {
            ProjectGlobal.zeminSınıfı = "ZC";
            using (ProjectSettings s = new ProjectSettings())
                ((ComboBox)typeof(ProjectSettings).GetField("soilCombo", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(s)).SelectedIndex = 2;
            Assert.Equal(1.2, ProjectGlobal.getDeprem(0.8, 0.2, 0.5).getFs(), 9);
        }
    }
}
