using System.Collections.Generic;
using BriefFiniteElementNet;
using FAB2015.design;
using ProjectAnalysis.mesh;
using ProjectAnalysis.rigidconn;
using Xunit;

namespace FAB2015.Tests.Calc
{
    /// <summary>
    /// The shared prestressed-member check and the purlin pass that stops the run, against
    /// values worked by hand.
    /// </summary>
    public class PrecastDesignTests
    {
        // 300 × 500 member over 8 m, C40 (fci 28), 4 bottom strands of 99 mm² at 50 mm (e = 200),
        // g = 3.75 + 2, q = 3 kN/m. fpj = 0.75·1860 = 1395, Pj = 552.42 kN; at mid span
        // fcgp = Pj/A + Pj·e²/I − Mg·e/I = 3.683 + 7.071 − 1.920 = 8.834 MPa: ΔES = Ep/Eci·fcgp =
        // 195000/31197.4·8.834 = 55.22; ΔCR = 2·Ep/Ec·(fcgp − Msd·e/I) = 2·5.643·(8.834 − 1.024) =
        // 88.14; ΔSH = 195000·0.0003 = 58.5; ΔRE = 0.035·1395 = 48.83 → Pi = 530.55 kN,
        // Pe = 453.15 kN. Mid span: σ transfer top = Pi/A − Pi·e/W + Mg/W = 3.537 − 8.489 + 2.4 =
        // −2.552 (over 0.25·√28 = 1.323 in tension), σ service bottom = 3.021 + 7.250 − 5.6 = 4.671.
        // Mr: fps = 1860·(1 − 0.28/0.76·0.002933·46.5) = 1766.5, fpd = 1536.1, a = 89.46,
        // Mr = 608.3 kN·(450 − 44.73) = 246.53 kNm against Md = 1.4·46 + 1.6·24 = 102.8 kNm;
        // Mcr = (2·1.476 + 3.021 + 7.250)·12.5e6 = 165.29 kNm.
        static CPrestressedMemberCheck Member()
        {
            SectionProperties p = SectionInertia.ofRectangles(500, 300, 500, 0);
            return new CPrestressedMemberCheck
            {
                L = 8000, sectionAt = x => p, heightAt = x => 500, bw = 300, fck = 40, fci = 28, Aps1 = 99, numPS = 4, perRow = 4,
                gZati = 3.75, gKaplama = 2, q = 3
            };
        }

        [Fact]
        public void PrestressedMemberByHand()
        {
            CPrestressedMemberCheck c = Member();
            c.run();
            Assert.Equal(552420, c.Pj, 3);
            Assert.Equal(530554.6, c.Pi, 1);
            Assert.Equal(453148.7, c.Pe, 1);
            CPrestressStation mid = c.stations[c.stations.Count - 1];
            Assert.Equal(4.0, mid.x, 9);
            Assert.Equal(-2.552, mid.sigmaAKUst, 3);
            Assert.Equal(4.671, mid.sigmaSRAlt, 3);
            Assert.Equal(246.53, mid.Mr, 2);
            Assert.Equal(102.8, mid.Md, 2);
            Assert.Equal(165.29, mid.Mcr, 2);
            Assert.True(mid.boolsigmaAKUstOver);
            Assert.False(c.ok);

            // top strands take the transfer tension off: a count that passes is found
            Assert.True(c.designStrands(1, 12));
            Assert.True(c.numPSUst > 0);
            DesignInfo_Oluk info = c.critical.copyTo<DesignInfo_Oluk>();
            Assert.Equal(c.critical.Md, info.Md);
        }

        // Reinforced: Md = 102.8 kNm on 300 × 460 (d), C30: a = d − √(d² − 2·Md/(0.85·fcd·b)) = 46.13,
        // As = 0.85·20·300·46.13/365 = 644.6 mm² (over the minimum 0.8·fctd/fyd·b·d = 387 mm²).
        [Fact]
        public void ReinforcedMemberByHand()
        {
            CPrestressedMemberCheck c = Member();
            c.fck = 30;
            Assert.True(c.designReinforced());
            Assert.Equal(644.59, c.Ast, 2);
        }

        // 1000 mm² in a 300 mm web: 9Ø12 needs 50 + 108 + 8·25 = 358 mm, 7Ø14 needs 298 mm.
        [Fact]
        public void BarsWithinWidth()
        {
            CRebar r = new CRebar();
            Assert.Equal(7, r.processKirişMesnetAlt(1000, 300));
            Assert.Equal(14, r.dia);
        }

        static void Roof(Cls_AsikSection purlin)
        {
            ProjectGlobal.model = null;
            ProjectGlobal.projeMetraj = new Cls_Metraj();
            ProjectGlobal.listMakas.Clear();
            ProjectGlobal.listIKiris.Clear();
            ProjectGlobal.listDikdortgentKiris.Clear();
            ProjectGlobal.listKopruKiris.Clear();
            ProjectGlobal.hashElementSections.Clear();
            ProjectGlobal.listMakas.Add(new CMeshedMakas("M1", new Node(0, 0, 6), new Node(20, 0, 6)));
            ProjectGlobal.listMakas.Add(new CMeshedMakas("M2", new Node(0, 6, 6), new Node(20, 6, 6)));
            foreach (string l in new[] { "M1", "M2" })
                ProjectGlobal.hashElementSections[l] = new Cls_MakasShapeSection { name = "G", b = 400, hf = 120, bw = 160, hk = 900, mahyaHeight = 1800 };
            ProjectGlobal.projeAyarları.listAşıkSection.Clear();
            ProjectGlobal.projeAyarları.listAşıkSection.Add(purlin);
            ProjectGlobal.unitWeightOfConcrete = 25000;
            ProjectGlobal.CÖGAşıkSınıfı = 0;
            ProjectGlobal.CBTAşıkSınıfı = 30;
            ProjectGlobal.aşıkAralıgı = 1.5;
            ProjectGlobal.catıKaplamaYükü = 300;
            ProjectGlobal.catıTesisatYükü = 100;
            ProjectGlobal.karYükü = 750;
        }

        // Purlins over the 6 m between the two girders at 1.5 m: g = 1.65 (self, A = 66000 mm²) +
        // 0.45 + 0.15, q = 1.125 kN/m, Md = (1.4·2.25 + 1.6·1.125)·6²/8 = 22.28 kNm; the T 300/100 over
        // 120 × 400 needs As = 0.85·20·300·12.34/365 = 172.5 mm² (the minimum over the 120 web is 121 mm²),
        // whose Mr falls a rounding under Md, so 5 % more: 181.1 mm², Mr = 66.1 kN·(360 − 6.48) = 23.37 kNm:
        // it passes, keyed 6000.
        // A 100 × 100 purlin cannot carry the span: the pass returns −1 and the run stops.
        [Fact]
        public void PurlinPassStopsWhenNoSectionCarriesTheSpan()
        {
            Roof(new Cls_AsikSection { name = "A40", b = 300, hf = 100, bw = 120, hk = 400 });
            Assert.Equal(0, CPrecastDesign.designAşıklar());
            Assert.NotNull(ProjectGlobal.projeMetraj.aşıklar[6000.0]);
            List<DesignAsıkInfo> info = (List<DesignAsıkInfo>)CPrecastDesign.asikDesignInfo[6000.0];
            DesignAsıkInfo mid = info[info.Count - 1];
            Assert.Equal(22.275, mid.Md, 3);
            Assert.Equal(23.37, mid.Mr, 2);

            Roof(new Cls_AsikSection { name = "A10", b = 100, hf = 0, bw = 100, hk = 100 });
            Assert.Equal(-1, CPrecastDesign.designAşıklar());
        }

        // Girders laid in the model are meshed into segments that carry the girder's section too:
        // each girder is designed once, under its own label, and its segments are not girders.
        [Fact]
        public void GirdersOfTheModelAreDesignedOnceEach()
        {
            Roof(new Cls_AsikSection { name = "A40", b = 300, hf = 100, bw = 120, hk = 400 });
            ProjectGlobal.listMakas.Clear();
            Cls_MakasShapeSection g = new Cls_MakasShapeSection { name = "G", b = 400, hf = 120, bw = 160, hk = 900, mahyaHeight = 1800 };
            ProjectGlobal.addMeshedMakas(0, 0, 6, 20, 0, 6, "M1", g);
            ProjectGlobal.addMeshedMakas(0, 6, 6, 20, 6, 6, "M2", g);
            Assert.True(ProjectGlobal.model.Elements.Count > 2);
            Assert.Equal(0, CPrecastDesign.designMakaslar(false));
            Assert.Equal(2, ProjectGlobal.projeMetraj.makaslar.Count);
            Assert.NotNull(ProjectGlobal.projeMetraj.makaslar["M2"]);
        }
    }
}
