using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using BriefFiniteElementNet;
using ProjectAnalysis.elements;
using ProjectAnalysis.main;
using ProjectAnalysis.materials;
using ProjectAnalysis.mesh;
using ProjectAnalysis.performance.momentcurvature;
using ProjectAnalysis.performance.nonlineerperformans;
using ProjectAnalysis.posttension;
using ProjectAnalysis.sections;
using ProjectAnalysis.temel;
using Xunit;

namespace FAB2015.Tests.Calc
{
    /// <summary>The project data the program writes with BinaryFormatter and reads back.</summary>
    public class ProjectDataTests
    {
        static T RoundTrip<T>(T data)
        {
            string file = Path.GetTempFileName();
            try
            {
                using (FileStream fs = File.OpenWrite(file))
                    new BinaryFormatter().Serialize(fs, data);
                using (FileStream fs = File.OpenRead(file))
                    return (T)new BinaryFormatter { Binder = new FemNetSerializationBinderFAB() }.Deserialize(fs);
            }
            finally { File.Delete(file); }
        }

        // A TT-console project: model with a column and a slab shell, a supported beam on its top node, steel
        // classes, footings, truss catalogue section, hinge records, moment-curvature points and
        // footing results in the tables. After the round trip the values are back and the beam
        // still holds the model's own node (one object graph).
        [Fact]
        public void ConsoleProjectRoundTrip()
        {
            var model = new Model();
            Node bottom = new Node(0, 0, 0), top = new Node(0, 0, 5);
            model.Nodes.Add(bottom);
            model.Nodes.Add(top);
            model.Elements.Add(new FrameElement2Node(bottom, top) { Label = "COLON1", E = 3e10, A = 0.25, Iy = 0.0052, Iz = 0.0052 });
            var slab = new QuadrilaturalFlatShell.QuadrilaturalElement { Label = "S1", Section = new BriefFiniteElementNet.Sections.UniformParametric2DSection { T = 0.2 }, Material = new BriefFiniteElementNet.Materials.UniformIsotropicMaterial(3e10, 0.2) };
            slab.Nodes[0] = top; slab.Nodes[1] = new Node(4, 0, 5); slab.Nodes[2] = new Node(4, 4, 5); slab.Nodes[3] = new Node(0, 4, 5);
            model.Elements.Add(slab);

            var truss = new CTrussMakasSection { Label = "M20", Span = 20, RidgeHeight = 2.5, sideH = 1, secUst = new ProjectAnalysis.steel.CEqualLSteelSection { name = "L100x10", h = 100, t = 10 } };
            var data = new MyDataTTPKONSOL
            {
                model = model,
                colonBoyunaClass = new CSteelB500C(),
                kirisEtriyeClass = new CSteelB420C(),
                CKolonSınıfı = 40,
                Ss_DD2 = 0.82,
                zeminSınıfı = "ZC",
                listIKiris = new List<CMeshedIKiris> { new CMeshedIKiris("Meshed-I-1", top, new Node(10, 0, 5)) },
                listSteelTrussMakas = new List<Element_SteelTruss> { new Element_SteelTruss("Makas1", truss, 0, 6, 5) },
                listTekilTemel = new List<CTemelKesit> { new CTemelKesit { name = "T1", kolonName = "COLON1", H = 0.6, Bx = 2, By = 2.5, Hs = 0.9 } },
                listSeritTemelY = new List<Element_SeritTemelY> { new Element_SeritTemelY { Label = "S1", listOfKolons = new List<string> { "COLON1" }, Genislik = 1.2, H = 0.5 } },
                listMatTemel = new List<Element_MatFoundation> { new Element_MatFoundation { Label = "R1", rows = new List<List<string>> { new List<string> { "COLON1" } }, H = 0.8 } },
                springHingeList = new List<CSpringHingeInfo> { new CSpringHingeInfo("H1", 100, 0.002, 120, 0.03, -90, -0.002, -110, -0.03) },
                manderHingeList = new List<CManderHingeInfo> { new CManderHingeInfo { bx = 400, by = 500, listCap = new List<double> { 1.5 }, listCapXcoord = new List<int> { 1 }, listCapYCoord = new List<int> { 2 } } },
                hashKolonKirisPerformans = new Hashtable { { "COLON1", new List<CMKValues> { new CMKValues(150, 0.01, 0.003, 120, 500) } } },
                hashSoketResults = new Hashtable { { "T1", new CTemelSigmaResults { Kombinasyon = "G+Q", Sigma = "180" } } },
            };

            MyDataTTPKONSOL back = RoundTrip(data);

            Assert.Equal("B500C", back.colonBoyunaClass.label);
            Assert.Equal(435, back.colonBoyunaClass.fyd);
            Assert.Equal(365, back.kirisEtriyeClass.fyd);
            Assert.Equal(40, back.CKolonSınıfı);
            Assert.Equal(0.82, back.Ss_DD2);
            Assert.Equal("ZC", back.zeminSınıfı);
            Assert.Equal(2, back.model.Nodes.Count);
            Assert.Equal(5, back.model.Elements[0].Nodes[1].Location.Z);
            Assert.Same(back.model.Nodes[1], back.listIKiris[0].StartNode);
            var shell = (QuadrilaturalFlatShell.QuadrilaturalElement)back.model.Elements[1];
            Assert.Same(back.model.Nodes[1], shell.Nodes[0]);
            Assert.Equal(0.2, shell.Section.GetThicknessAt(0, 0));
            Assert.Equal(10, back.listIKiris[0].GetElementLength());
            Element_SteelTruss t = back.listSteelTrussMakas[0];
            Assert.Equal(20, t.EndNode.Location.X - t.StartNode.Location.X);
            Assert.Equal(2.5, t.mahyaH);
            Assert.Equal("L100x10", t.sec.secUst.name);
            Assert.Equal(2.5, back.listTekilTemel[0].By);
            Assert.Equal("COLON1", back.listSeritTemelY[0].listOfKolons[0]);
            Assert.Equal("COLON1", back.listMatTemel[0].rows[0][0]);
            Assert.Equal(-0.03, back.springHingeList[0].TH2n);
            Assert.Equal(2, back.manderHingeList[0].listCapYCoord[0]);
            Assert.Equal(0.01, ((List<CMKValues>)back.hashKolonKirisPerformans["COLON1"])[0].K);
            Assert.Equal("180", ((CTemelSigmaResults)back.hashSoketResults["T1"]).Sigma);
        }

        // The post-tension window saves its MAB2 inputs to a file and loads them with the same binder.
        [Fact]
        public void Mab2ValuesRoundTrip()
        {
            var v = new MyMAB2ClassValues { concreteMaterialType = "C50", h = 900, bw = 200, Ap1 = 1400, Pinit1 = 1.95e6, AsNumberOfRebars = 4, Ap1TypeOfHalat = "0.6\"" };
            MyMAB2ClassValues back = RoundTrip(v);
            Assert.Equal("C50", back.concreteMaterialType);
            Assert.Equal(900, back.h);
            Assert.Equal(1.95e6, back.Pinit1);
            Assert.Equal(4, back.AsNumberOfRebars);
            Assert.Equal("0.6\"", back.Ap1TypeOfHalat);
        }
    }
}
