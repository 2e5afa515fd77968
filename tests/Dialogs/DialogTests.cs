using System;
using System.Collections;
using System.Reflection;
using System.Windows.Forms;
using BriefFiniteElementNet;
using FAB2015.design;
using Xunit;

namespace FAB2015.Tests.Dialogs
{
    /// <summary>
    /// The cost offer's take-off per diameter, the rigid beam end welds and the
    /// node restraint window, on records of our own worked by hand.
    /// </summary>
    public class DialogTests
    {
        static DataGridView Grid(CTeklif t, string name)
        {
            return (DataGridView)typeof(CTeklif).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(t);
        }

        static double Kg(DataGridView g, int row, int col)
        {
            string s = Convert.ToString(g.Rows[row].Cells[col].Value);
            return s == "" ? 0 : double.Parse(s);
        }

        [Fact]
        public void RebarCatalogue()
        {
            var c = new CRebarCatalog();
            Assert.Equal(0.888, (double)c.hashRebAgırlık[12], 9);
            Assert.Equal(1.58, (double)c.hashRebAgırlık[16], 9);
            Assert.Equal(6.318, (double)c.hashRebAgırlık[32], 9);
            Assert.Equal(0.432, (double)c.hashRebAgırlık[0.375], 9);
            Assert.Equal(0.775, (double)c.hashRebAgırlık[0.5], 9);
            Assert.Equal(1.102, (double)c.hashRebAgırlık[0.6], 9);
        }

        // An I beam of 10 m (label with the I-beam marker the hidden text names), section hk 800,
        // bw 200: bottom 4Ø16 = 4·10·1.58 = 63.2 kg; top 2Ø12 = 2·10·0.888 = 17.76 kg; stirrups Ø10
        // at 100 over 2·hk = 1.6 m at each end and 200 between: 2·1600/100 + 6800/200 = 66 of
        // ((800 − 50) + (200 − 50))·2 = 1.8 m, 118.8 m · 0.617 = 73.2996 kg; strands 0.375" 6 + 2
        // over 10 m: 80 m · 0.432 = 34.56 kg. Each row holds only its own diameter.
        [Fact]
        public void OfferTakeOffPerDiameter()
        {
            string label = "IKIRIS" + AppResources.StringTable.zGovT11BYak(85068) + "1";
            var m = new Model();
            Node a = new Node(0, 0, 5), b = new Node(10, 0, 5);
            m.Nodes.Add(a);
            m.Nodes.Add(b);
            m.Elements.Add(new FrameElement2Node(a, b) { Label = label });
            ProjectGlobal.model = m;
            ProjectGlobal.isArakatRigidConnectionMAB1 = ProjectGlobal.isArakatRigidConnectionMAB3 = false;
            ProjectGlobal.isCompleteRigidConnectionMAB1 = ProjectGlobal.isCompleteRigidConnectionMAB3 = false;
            ProjectGlobal.isCompleteArakatVeCatiRigidConnectionMAB3 = false;
            ProjectGlobal.projeMetraj = new Cls_Metraj();
            ProjectGlobal.projeMetraj.ikirişler = new Hashtable();
            var e = new Element_IKiris();
            e.L = 10000;
            e.sec = new CIKiris { name = "I80", hk = 800, bw = 200 };
            e.diaAst = 16; e.diaAstNum = 4;
            e.diaAstA = 12; e.diaAstNumA = 2;
            e.etr1 = new Etriye { dia = 10, Sk = 100, So = 200 };
            e.isOngermeli = true;
            e.ogtype = AppResources.StringTable.zGovT11BYak(136840);
            e.numPSAlt = 6; e.numPSUst = 2;
            ProjectGlobal.projeMetraj.ikirişler[label] = e;

            using (var t = new CTeklif())
            {
                Assert.Equal(118.8, t.IKirisStirrupLength(label), 9);
                t.IKirisDONATI();
                DataGridView rebar = Grid(t, "secondGrid"), strand = Grid(t, "thirdGrid");
                // columns: description, label, key, then Ø5 6 8 10 12 14 16 …
                Assert.Equal(63.2, Kg(rebar, 0, 9), 2);
                Assert.Equal(0, Kg(rebar, 0, 7), 9);
                Assert.Equal(17.76, Kg(rebar, 1, 7), 2);
                Assert.Equal(0, Kg(rebar, 1, 9), 9);
                Assert.Equal(73.3, Kg(rebar, 2, 6), 2);
                Assert.Equal(0, Kg(rebar, 2, 7), 9);
                Assert.Equal("I80", rebar.Rows[0].Cells[2].Value);
                Assert.Equal(34.56, Kg(strand, 0, 3), 2);
                Assert.Equal(0, t.rebarWeight16, 9);
                Assert.Equal(0, t.ogRebarWeightA, 9);
            }
        }

        // Rigid end welds of 3Ø20 on a 20 mm plate, lever arm 700 mm, no design record (the bars'
        // capacity governs): F = 3·314.16·420/1.15 = 344.2 kN, fvw,d = 360/(√3·0.8·1.25) = 207.8 MPa.
        // Bar to plate a = min(0.3·20, 0.7·20) = 6, two welds per bar: 114.7 kN/(2·6·207.8) = 46 mm,
        // at least 5·20 = 100 mm. Plate to plate a = 14: 344.2 kN/(2·14·207.8) = 59 mm, at least
        // 6a = 84 → 85 mm.
        [Fact]
        public void RigidEndWelds()
        {
            ProjectGlobal.projeMetraj = new Cls_Metraj();
            var kh = new CKaynakHesabi();
            kh.donatıPlakaKaynakHesap(700, "NONE", 20, 3, true, true, 20);
            kh.plakaPlakaKaynakHesap(700, "NONE", 20, 3, true, true, 20);
            Assert.Equal(6, kh.a_donatiplaka, 9);
            Assert.Equal(100, kh.finalKaynakLengthdonatıPlaka, 9);
            Assert.Equal(14, kh.a_plakaplaka, 9);
            Assert.Equal(85, kh.finallkhesapPlakaPlaka, 9);
        }

        // A node pinned in the restraint window gets fixed translations and free rotations in the
        // model, and the restraint is kept by label.
        [Fact]
        public void RestraintReachesModel()
        {
            var m = new Model();
            Node n = new Node(0, 0, 0) { Label = "N7" };
            m.Nodes.Add(n);
            ProjectGlobal.model = m;
            using (var f = new JointRestraintsForm())
            {
                f.Text = "N7";
                f.Restraint = new Constraint(DofConstraint.Fixed, DofConstraint.Fixed, DofConstraint.Fixed, DofConstraint.Released, DofConstraint.Released, DofConstraint.Released);
                f.Apply();
            }
            Assert.Equal(DofConstraint.Fixed, n.Constraints.DZ);
            Assert.Equal(DofConstraint.Released, n.Constraints.RY);
            Assert.Equal(DofConstraint.Fixed, ((Constraint)ProjectGlobal.hashJointRestraints["N7"]).DX);
        }
    }
}
