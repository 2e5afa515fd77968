using System;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Text.RegularExpressions;
using BriefFiniteElementNet;
using FAB2015.sehim;
using Xunit;

namespace FAB2015.Tests
{
    /// <summary>
    /// The deflection checks, driven as the design pass does: the element's catalogue section,
    /// span (m → mm), loads (kN/m = N/mm), bars and the beam class go in, the element's sbSehim
    /// report comes out. The report texts are hidden, so each test lets them echo their keys to
    /// tell the span/240 verdicts apart.
    /// </summary>
    public class DeflectionTests : IDisposable
    {
        static readonly Type Texts = typeof(ProjectGlobal).Assembly.GetType("App.Localization.ReportTexts");
        static readonly FieldInfo Manager = Texts.GetField("resourceMan", BindingFlags.NonPublic | BindingFlags.Static);
        readonly object saved = Manager.GetValue(null);

        class EchoKeys : ResourceManager
        {
            public override string GetString(string name, CultureInfo culture) { return name; }
        }

        public DeflectionTests()
        {
            Manager.SetValue(null, new EchoKeys());
            ProjectGlobal.CKirişSınıfı = 30;
        }

        public void Dispose() { Manager.SetValue(null, saved); }

        static string Text(string name)
        {
            return (string)Texts.GetProperty(name, BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        }

        static double Number(string report, string key)
        {
            Match m = Regex.Match(report, Regex.Escape(key) + @"[^=\n]*= (-?[0-9.,]+) mm");
            return double.Parse(m.Groups[1].Value, CultureInfo.CurrentCulture);
        }

        static Element_Dikdortgen Beam(double h, double Lm, double g, double As)
        {
            return new Element_Dikdortgen { sec = new CDikdortgenKiris { b = 300, h = h }, Lhes = Lm, g = g, q = 5, Ast = As, sbSehim = new StringBuilder() };
        }

        static CSehimDikdortgenBT Reinforced(Element_Dikdortgen e)
        {
            var s = new CSehimDikdortgenBT
            {
                sec = e.sec, Lhes = e.Lhes * 1000, DeadLoad = e.g, LiveLoad = e.q, TensileSteelArea = e.Ast,
                ConcreteStrength = ProjectGlobal.CKirişSınıfı, ElasticModulus = ProjectGlobal.getEc(ProjectGlobal.CKirişSınıfı), Report = e.sbSehim
            };
            s.performSehim();
            return s;
        }

        // 300 × 500 beam over 6 m, g = 10, q = 5 kN/m, 4Φ16 (804 mm²), C30 (TS500):
        // Ec = 3250√30 + 14000 = 31801 MPa, fctd = 0.35√30/1.5 = 1.278 MPa, Ig = 300·500³/12 = 3.125e9,
        // Mcr = 2.5·fctd·Ig/250 = 39.94 kNm < Mg = 10·6000²/8 = 45 kNm, so cracked.
        // n = 200000/Ec = 6.289, d = 500 − 35 = 465; 150c² + n·As·c − n·As·d = 0 gives c = 109.47,
        // Icr = 300c³/3 + n·As·(d − c)² = 7.7033e8, Ie = (Mcr/Mg)³·Ig + (1 − (Mcr/Mg)³)·Icr = 2.4164e9,
        // δg = 5·10·6000⁴/(384·Ec·Ie) = 2.20; Mq = 22.5 kNm < Mcr, so Ie,q is Ig and δq = 0.85; λ = 1:
        // total 3.05 mm < 6000/240 = 25.
        [Fact]
        public void RectangularBeamMeetsSpanOver240()
        {
            Element_Dikdortgen e = Beam(500, 6, 10, 804);
            CSehimDikdortgenBT s = Reinforced(e);
            string report = e.sbSehim.ToString();

            Assert.Equal(7.70328e8, s.CrackedInertia, 1e3);
            Assert.Equal(2.416424e9, s.Iefg, 1e3);
            Assert.Equal(3.05, Number(report, Text("ASKREPORT_Text52")), 0.005);
            Assert.Contains(Text("ASKREPORT_Text55"), report);
            Assert.DoesNotContain(Text("ASKREPORT_Text56"), report);
        }

        // Same beam under g = 60 kN/m: Mg = 270 kNm, Ie = 7.779e8 ≈ Icr, δg = 40.93, total 41.78 mm > 25.
        [Fact]
        public void HeavyLoadFailsSpanOver240()
        {
            Element_Dikdortgen e = Beam(500, 6, 60, 804);
            Reinforced(e);
            string report = e.sbSehim.ToString();

            Assert.Equal(41.78, Number(report, Text("ASKREPORT_Text52")), 0.005);
            Assert.Contains(Text("ASKREPORT_Text56"), report);
        }

        // A 700 mm beam over 6 m is deeper than L/10 = 600: no deflection is worked out.
        [Fact]
        public void DeepBeamNeedsNoCheck()
        {
            Element_Dikdortgen e = Beam(700, 6, 60, 804);
            CSehimDikdortgenBT s = Reinforced(e);

            Assert.False(s.isSehimHesabıGereklimi);
            Assert.Equal(0, s.GrossInertia);
            Assert.Contains(Text("ASKREPORT_Text36"), e.sbSehim.ToString());
        }

        // The same beam prestressed by P = 400 kN at e = yc = 250 mm: Mcr = (2fctd + P/A + P·e/W −
        // Mg/W)·W = 120.3 kNm > Mg, so Ig holds: δg = 1.698, δq = 0.849, camber P·e·L²/(8·Ec·Ig) =
        // 4.528, total −1.98 mm, where the reinforced beam sags 3.05 mm.
        [Fact]
        public void PrestressCamberIsTakenOff()
        {
            Element_Dikdortgen e = Beam(500, 6, 10, 804);
            var s = new CSehimDikdortgenOG
            {
                sec = e.sec, Lhes = e.Lhes * 1000, DeadLoad = e.g, LiveLoad = e.q, SteelArea = e.Ast, PrestressForce = 400000,
                ConcreteStrength = 30, ConcreteModulus = ProjectGlobal.getEc(30), Report = e.sbSehim
            };
            s.performSehim();

            Assert.Equal(-1.98, Number(e.sbSehim.ToString(), Text("ASKREPORT_Text58")), 0.005);
            Assert.Contains(Text("ASKREPORT_Text55"), e.sbSehim.ToString());
        }

        // Double-tee slab 600 × 100 flange over 200 mm stems, 500 deep, 2400 mm² over 8 m, g = 12:
        // ȳ = 192.86, Ig = 3.2595e9; n·As = 15094, d = 465; bw·c² + (2b·hf − 2bw·hf + 2n·As)·c +
        // (bw·hf² − b·hf² − 2n·As·d) = 0 gives c = 132.05 below the flange, Icr = bw(c − hf)³/3 +
        // b·hf³/12 + b·hf·(c − hf/2)² + n·As·(d − c)² = 2.1294e9 (< Ig), Ie = 2.1792e9.
        [Fact]
        public void FlangedSlabCrackedInertia()
        {
            var sec = new Cls_TTPlakSection { b = 600, hf = 100, bw = 200, hk = 500 };
            var s = new CTTPlakSehimBT { sec = sec, Lhes = 8000, DeadLoad = 12, LiveLoad = 6, SteelArea = 2400, ConcreteStrength = 30, ConcreteModulus = ProjectGlobal.getEc(30) };
            s.performSehim();

            Assert.Equal(3.259524e9, s.GrossInertia, 1e3);
            Assert.Equal(2.129369e9, s.CrackedInertia, 1e3);
            Assert.Equal(2.179165e9, s.Iefg, 1e3);
        }

        // I beam 600 × 100 flange over a 200 × 400 web under 400 mm TT slabs with a 5 cm topping,
        // topping and beam both C40 (n = 1). The design pass hands the element's label; the slab
        // depth comes from the bay the beam carries. Layers from the topping top: 900 × 50 (web
        // + 6·topping), 600 × 400 infill, 600 × 100, 200 × 400: A = 425000, ȳ = 355.59, Ic =
        // 2.5616e10, yc = 500 − ȳ = 144.41; Mcr = 2.5·1.476·Ic/yc = 654 kNm > M, so Ic holds:
        // δg = 5·20·8000⁴/(384·34555·Ic) = 1.205, λ = 2 ("60"), δq = 0.603: total 3.01 mm.
        [Fact]
        public void IBeamTakesSlabDepthFromItsBay()
        {
            ProjectGlobal.topping = 5;
            ProjectGlobal.CToppingSınıfı = ProjectGlobal.COGKirişSınıfı = 40;
            ProjectGlobal.model = new BriefFiniteElementNet.Model();
            Node a = new Node(0, 0, 6), b = new Node(8, 0, 6);
            ProjectGlobal.model.Nodes.Add(a);
            ProjectGlobal.model.Nodes.Add(b);
            ProjectGlobal.model.Elements.Add(new FrameElement2Node(a, b) { Label = "IKiris-1" });
            ProjectGlobal.listFloor = new System.Collections.Generic.List<Cls_Floor> { new Cls_Floor {
                isTTPlak = true, ttpSection = new Cls_TTPlakSection { hk = 400 }, n1 = new GridPointXYZ { z = 6 },
                n2 = new GridPointXYZ { x = 8, z = 6 }, n3 = new GridPointXYZ { x = 8, y = 10, z = 6 }, n4 = new GridPointXYZ { y = 10, z = 6 } } };
            var e = new Element_IKiris { name = "IKiris-1", sec = new CIKiris { b = 600, hf = 100, bw = 200, hk = 500 }, Lhes = 8, g = 20, q = 10, Ast = 1600, sbSehim = new StringBuilder() };

            var s = new CSehimIKirisBT
            {
                elementId = e.name, sec = e.sec, Lhes = e.Lhes * 1000, DeadLoad = e.g, LiveLoad = e.q, SteelArea = e.Ast,
                ConcreteStrength = 40, ElasticModulus = ProjectGlobal.getEc(40), Report = e.sbSehim
            };
            s.performSehim();

            Assert.Equal(2.56159e10, s.UncrackedInertia, 1e5);
            Assert.Equal(3.01, Number(e.sbSehim.ToString(), Text("ASKREPORT_Text52")), 0.005);
        }
    }
}
