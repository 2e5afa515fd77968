using BriefFiniteElementNet;
using FAB2015.design;
using ProjectAnalysis.mesh;
using Xunit;

namespace FAB2015.Tests.Calc
{
    /// <summary>
    /// Dowels of a supported beam from the earthquake shear of the columns under its ends:
    /// Vt = 2·max|V|, then the first size h (25, 26, 28, …) with 1.4·h²·√(fcd·365) ≥ Vt.
    /// </summary>
    public class DowelTests
    {
        // Two fixed-base columns, 4 m, 10 m apart. EX pushes the tops with 100 kN and 50 kN, EY the
        // first top with 80 kN: the largest column shear is 100 kN, Vt = 200 kN. C30: fcd = 21.43,
        // √(21.43·365) = 88.44, 1.4·h²·88.44 = 123.81·h²: h = 40 gives 198.1 kN, h = 42 218.4 kN.
        // Stirrup spacings 23·42 = 966 and 2·42 = 84.
        static CMeshedIKiris Frame()
        {
            var m = new Model();
            Node b1 = new Node(0, 0, 0), t1 = new Node(0, 0, 4), b2 = new Node(10, 0, 0), t2 = new Node(10, 0, 4);
            foreach (Node n in new[] { b1, t1, b2, t2 }) m.Nodes.Add(n);
            b1.Constraints = b2.Constraints = Constraint.Fixed;
            t1.Constraints = t2.Constraints = Constraint.Released;
            foreach (Node[] c in new[] { new[] { b1, t1 }, new[] { b2, t2 } })
                m.Elements.Add(new FrameElement2Node(c[0], c[1]) { Label = "COLON", E = 3e10, G = 1.25e10, A = 0.16, Iy = 0.0021333, Iz = 0.0021333, J = 0.0036 });
            var ex = new LoadCase("EX", LoadType.Other);
            var ey = new LoadCase("EY", LoadType.Other);
            t1.Loads.Add(new NodalLoad(new Force(100000, 0, 0, 0, 0, 0), ex));
            t2.Loads.Add(new NodalLoad(new Force(50000, 0, 0, 0, 0, 0), ex));
            t1.Loads.Add(new NodalLoad(new Force(0, 80000, 0, 0, 0, 0), ey));
            m.ReIndexNodes();
            m.ReIndexElements();
            ProjectGlobal.model = m;
            ProjectGlobal.combEX1 = new LoadCombination { [ex] = 1 };
            ProjectGlobal.combEY1 = new LoadCombination { [ey] = 1 };
            ProjectGlobal.CKirişSınıfı = 30;
            return new CMeshedIKiris("Meshed-I-1", t1, t2);
        }

        [Fact]
        public void IBeamDowel()
        {
            CMeshedIKiris beam = Frame();
            ProjectGlobal.listIKiris.Clear();
            ProjectGlobal.listIKiris.Add(beam);
            var pim = new CMeshedIBeamPimHesabı();
            Assert.Equal(100000, pim.getMaxVxy("Meshed-I-1"), 3);
            string report = pim.getPim("Meshed-I-1");
            Assert.Contains("Vdream = " + 218.41.ToString() + " kN", report);
            Assert.Contains("2Ø/ 42 cm", report);
            Assert.Contains("6/966 cm", report);
            Assert.Contains("6/84 cm", report);
        }

        // The other form picks the beam list by the label: a rectangular beam's label finds the
        // same columns; a label of no beam type gives no shear and keeps the first size, 25.
        [Fact]
        public void BeamTypeByLabel()
        {
            CMeshedIKiris frame = Frame();
            ProjectGlobal.listDikdortgentKiris.Clear();
            ProjectGlobal.listDikdortgentKiris.Add(new CMeshedDikdortgenKiris("Dikdortgen-MeshedKiris-2", frame.StartNode, frame.EndNode));
            var pim = new CMeshedDBeamPimHesabı();
            Assert.Equal(100000, pim.getMaxVxy("Dikdortgen-MeshedKiris-2"), 3);
            Assert.Equal(0, pim.getMaxVxy("K7"));
            Assert.Contains("2Ø/ 25 cm", pim.getPim("K7"));
        }
    }
}
