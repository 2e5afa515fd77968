using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using BriefFiniteElementNet;
using FAB2015.drawing;
using ProjectAnalysis.elements;
using ProjectAnalysis.main;
using ProjectAnalysis.materials;
using ProjectAnalysis.seismic;
using Xunit;

namespace FAB2015.Tests.Data
{
    /// <summary>
    /// The data jobs: the project file the main window saves read back as
    /// deserializeData reads it, the binder that maps an original file's type names, the section
    /// catalogue files, the undo history, the licence guard of the loader, and the axis DXF.
    /// </summary>
    public class ProjectFileTests
    {
        /// <summary>A two-by-two grid (X 0, 6, 12; Y 0, 5, 10), two storeys (4 m, 3 m), one column and one beam.</summary>
        static void project()
        {
            ProjectGlobal.clearAllLists();
            ProjectGlobal.listDX.AddRange(new double[] { 0, 6, 6 });
            ProjectGlobal.listDY.AddRange(new double[] { 0, 5, 5 });
            ProjectGlobal.listDZ.AddRange(new double[] { 0, 4, 3 });
            ProjectGlobal.listDXMakas.AddRange(new double[] { 0, 12 });
            Node a = new Node(0, 0, 0), b = new Node(0, 0, 4), c = new Node(6, 0, 4);
            ProjectGlobal.model.Nodes.Add(a, b, c);
            ProjectGlobal.model.Elements.Add(new FrameElement2Node(a, b) { Label = "kolon1" });
            ProjectGlobal.model.Elements.Add(new FrameElement2Node(b, c) { Label = "K1" });
            ProjectGlobal.hashKolonb["kolon1"] = new KolonSection { bx = 0.4, by = 0.5 };
            ProjectGlobal.listFloor.Add(new Cls_Floor { isKirissiz = true, n1 = new GridPointXYZ(0, 0, 4, true), n2 = new GridPointXYZ(6, 0, 4, true), n3 = new GridPointXYZ(6, 5, 4, true), n4 = new GridPointXYZ(0, 5, 4, true) });
            ProjectGlobal.currentDesignCode = ProjectGlobal.DesignCodes.EUROCODE;
            ProjectGlobal.EuroDesignCode = new CEuroDesignCode { soilType = "C", agR = 0.25, importanceClass = 1.2, behaviourfactorq = 3 };
            ProjectGlobal.fiA = 30;
            ProjectGlobal.cohesion = "Kohezyonlu";
            ProjectGlobal.Ss_DD1 = 1.1;
            TestState.NoConnectionType();
            ProjectGlobal.isArakatRigidConnectionMAB2 = true;
            CElemanSteelClasses.colonBoyunaClass = new CSteelB500C();
        }

        // What deserializeData reads comes back: the grid texts (with the truss mark at 12 m), the
        // connection type text, the design code and its seismic values, the soil, the steel
        // class, the slab bay and the model with its element labels.
        [Fact]
        public void SavedProjectReadsBack()
        {
            project();
            string file = Path.GetTempFileName();
            try
            {
                MyData.Capture().Save(file);
                MyData back;
                using (FileStream fs = File.OpenRead(file))
                    back = (MyData)new BinaryFormatter { Binder = new FemNetSerializationBinderFAB() }.Deserialize(fs);
                Assert.Equal(new List<string> { "6", "6-м" }, back.listDX);
                Assert.Equal(new List<string> { "5", "5" }, back.listDY);
                Assert.Equal(new List<string> { "4", "3" }, back.listDZ);
                Assert.Equal("Arakatlarda Rijit-Çatıda Mafsallı (TBDY-2018 MAB2)", back.rigid);
                Assert.Equal(2, back.currentDesignCode);
                Assert.Equal("C", back.euro_soilType);
                Assert.Equal(1.2, back.euro_gamma1);
                Assert.Equal(30, back.fiA);
                Assert.Equal("Kohezyonlu", back.cohesion);
                Assert.Equal(1.1, back.Ss_DD1);
                Assert.Equal("B500C", back.colonBoyunaClass.label);
                Assert.True(back.listFloor[0].isKirissiz);
                Assert.Equal(6, back.listFloor[0].n2.x);
                Assert.Equal(2, back.model.Elements.Count);
                Assert.Equal("K1", back.model.Elements[1].Label);
                Assert.Equal(0.5, ((KolonSection)back.hashKolonb["kolon1"]).by);
            }
            finally { File.Delete(file); }
        }

        /// <summary>Writes type names as the original program did: its namespace FAB2018 and another assembly version.</summary>
        class OriginalNames : SerializationBinder
        {
            public override void BindToName(Type serializedType, out string assemblyName, out string typeName)
            {
                assemblyName = serializedType.Assembly.GetName().Name + ", Version=9.9.9.9, Culture=neutral, PublicKeyToken=null";
                typeName = serializedType.FullName.Replace("ProjectAnalysis.", "FAB2018.");
            }

            public override Type BindToType(string assemblyName, string typeName) { return null; }
        }

        // A file that names the original program's namespace and version still reads into this
        // program's types.
        [Fact]
        public void BinderMapsOriginalTypeNames()
        {
            MyData data = new MyData { MAB3ORMAB4 = "03", listSteelTrussMakasTersV = new List<Element_SteelTrussTersV>() };
            data.listMatTemel = new List<Element_MatFoundation> { new Element_MatFoundation { Label = "Mat-2", H = 0.8 } };
            MemoryStream ms = new MemoryStream();
            new BinaryFormatter { Binder = new OriginalNames() }.Serialize(ms, data);
            ms.Position = 0;
            MyData back = (MyData)new BinaryFormatter { Binder = new FemNetSerializationBinderFAB() }.Deserialize(ms);
            Assert.Equal("03", back.MAB3ORMAB4);
            Assert.Equal("Mat-2", back.listMatTemel[0].Label);
            Assert.Empty(back.listSteelTrussMakasTersV);
        }

        // A file holding a type a project never holds (here a StringBuilder in a table) is refused
        // before that object is made.
        [Fact]
        public void BinderRefusesForeignTypes()
        {
            MyData data = new MyData { hashSurtunmeliSarkacIsolator = new System.Collections.Hashtable { { "a", new System.Text.StringBuilder("x") } } };
            MemoryStream ms = new MemoryStream();
            new BinaryFormatter().Serialize(ms, data);
            ms.Position = 0;
            Assert.Throws<SerializationException>(() => new BinaryFormatter { Binder = new FemNetSerializationBinderFAB() }.Deserialize(ms));
        }

        // No licence verifies on this machine, so the loader's guard answers no and opening a
        // project file reads nothing.
        [Fact]
        public void LoaderStaysBehindTheLicence()
        {
            Assert.False(ProjectGlobal.lisansInfo.lisans_D06());
        }

        // The section catalogue file keeps the sections.
        [Fact]
        public void CatalogueFileRoundTrip()
        {
            Class_Ayarlar a = new Class_Ayarlar();
            a.listOlukSection.Add(new Cls_OlukSection { name = "OL60", hk = 600, bw = 80, bottomWidth = 1200 });
            a.listDikdortgenKirisSection.Add(new CDikdortgenKiris { name = "K30/60", b = 300, h = 600 });
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(), "drawing.meta");
            CGeometryFile.Save(file, a);
            Class_Ayarlar back = CGeometryFile.Load<Class_Ayarlar>(file);
            Assert.Equal("OL60", back.listOlukSection[0].name);
            Assert.Equal(1200, back.listOlukSection[0].bottomWidth);
            Assert.Equal(600, back.listDikdortgenKirisSection[0].h);
            Directory.Delete(Path.GetDirectoryName(file), true);
        }

        // Each recorded state is a snapshot of the project; clearing forgets them.
        [Fact]
        public void UndoHistory()
        {
            project();
            CProjectHistory h = new CProjectHistory();
            h.Record();
            h.Record();
            Assert.Equal(2, h.Count);
            Assert.Equal(1, h.Current);
            h.Clear();
            Assert.Equal(0, h.Count);
            Assert.Equal(-1, h.Current);
        }

        // EN 1998-1 Table 3.2 (type 1) and 3.3 (type 2).
        [Fact]
        public void EurocodeSoilParameters()
        {
            double S, TB, TC, TD;
            new CEuroDesignCode { soilType = "C" }.getSoilParameters(out S, out TB, out TC, out TD);
            Assert.Equal(new[] { 1.15, 0.2, 0.6, 2.0 }, new[] { S, TB, TC, TD });
            new CEuroDesignCode { soilType = "D", horizontalSpectrumType = 2 }.getSoilParameters(out S, out TB, out TC, out TD);
            Assert.Equal(new[] { 1.8, 0.1, 0.3, 1.2 }, new[] { S, TB, TC, TD });
        }

        // The axis plan holds the three X axes (A, B, C) and three Y axes (1, 2, 3) as lines on
        // the axes layer, their bubbles and names, the spacings 6 and 5 and the column at A1.
        [Fact]
        public void AxesToDxf()
        {
            project();
            string file = Path.GetTempFileName();
            try
            {
                new CGeneralDrawing(null).axesDrawing().Save(file);
                string[] dxf = File.ReadAllLines(file);
                Assert.Equal("AC1009", dxf[Array.IndexOf(dxf, "$ACADVER") + 2]);
                Assert.Equal("EOF", dxf[dxf.Length - 1]);
                int axisLines = 0, bubbles = 0;
                List<string> texts = new List<string>();
                for (int i = 0; i + 3 < dxf.Length; i++)
                {
                    if (dxf[i].Trim() == "0" && dxf[i + 1] == "LINE" && dxf[i + 3] == "AXES") axisLines++;
                    if (dxf[i].Trim() == "0" && dxf[i + 1] == "CIRCLE" && dxf[i + 3] == "AXES") bubbles++;
                    if (dxf[i].Trim() == "1" && i > 0 && dxf[i - 1] != "$ACADVER") texts.Add(dxf[i + 1]);
                }
                Assert.Equal(6, axisLines);
                Assert.Equal(12, bubbles);
                foreach (string name in new[] { "A", "B", "C", "1", "2", "3", "6", "5", "12", "10", "kolon1" })
                    Assert.Contains(name, texts);
            }
            finally { File.Delete(file); }
        }

        // M6: the elevation on axis 1 (y = 0) holds the column and the beam of that plane.
        [Fact]
        public void ElevationOnAnAxis()
        {
            project();
            netDxf.DxfDocument doc = new CGeneralDrawing(null).elevationDrawing(false, 0);
            int frames = 0;
            foreach (netDxf.Entities.EntityObject e in doc.Entities)
                if (e is netDxf.Entities.Line && e.Layer.Name == "FRAME") frames++;
            Assert.Equal(2, frames);
            Assert.Null(new CGeneralDrawing(null).elevationDrawing(false, 7));
        }
    }
}
