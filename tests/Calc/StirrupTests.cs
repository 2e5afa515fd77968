using System;
using FAB2015.kesme;
using FAB2015.sections;
using ProjectAnalysis.materials;
using Xunit;

namespace FAB2015.Tests.Calc
{
    /// <summary>
    /// Stirrups of gutters and I beams (N, mm), B420C stirrups (fyd 365). Shared numbers for
    /// C40: fctd = 0.35·√40/1.5 = 1.47573; a two-leg Ø5 is 39.27 mm², a two-leg Ø8 100.53 mm².
    /// </summary>
    public class StirrupTests
    {
        public StirrupTests()
        {
            CElemanSteelClasses.olukEtriyeClass = new CSteelB420C();
            CElemanSteelClasses.kirisEtriyeClass = new CSteelB420C();
        }

        static Cls_OlukSection Gutter() { return new Cls_OlukSection { name = "O60/50", hk = 500, bw = 80, bottomWidth = 600 }; }

        // Gutter hk 500, walls 80 (both count: 160), d = 465, L = 10 m, pd = 20 N/mm, support 300,
        // bars Ø14. Vd = 100000 − 20·(150 + 465) = 87700 > Vc = 0.65·1.47573·160·465 = 71364, below
        // 0.85·160·500·√40 = 430060. Support: 39.27·365·465/(87700 − 0.8·71364) = 217.7, limited to
        // min(500/3, 10·14, 150) = 140. Span: shear at 2·hk, 77000, gives 334.8 → d/2 = 232.5, then
        // the minimum ratio 0.3·fctd·160/365 = 0.19407 sets 39.27/0.19407 = 202.35.
        [Fact]
        public void GutterStirrups()
        {
            Etriye e = new COlukKesmeHesabı().getEtriye(Gutter(), 10000, 20, 300, 14, 40);
            Assert.Equal(140, e.Sk, 9);
            Assert.Equal(202.35, e.So, 2);
            Assert.Equal(39.27, e.Asw, 2);
            Assert.Equal(5, e.dia);
        }

        // Light load, pd = 5: Vd = 21925 ≤ Vc, minimum steel: support spacing min(150, 500/4, 8·14) = 112,
        // span d/2 = 232.5 cut by the minimum ratio to 202.35, Asw = 45·fctd·160/365 = 29.11. The
        // second gutter form takes hk/3 and 10·Ø: min(150, 166.7, 140) = 140. Overload, pd = 100:
        // Vd = 438500 > 430060, no stirrup (−1).
        [Fact]
        public void GutterMinimumAndOverload()
        {
            Etriye min = new COlukKesmeHesabı().getEtriye(Gutter(), 10000, 5, 300, 14, 40);
            Assert.Equal(112, min.Sk, 9);
            Assert.Equal(202.35, min.So, 2);
            Assert.Equal(29.11, min.Asw, 2);

            Etriye min2 = new COlukKesmeHesabı().getEtriye2(new COlukSection2 { hk = 500, topSideWidth = 80 }, 10000, 5, 300, 14, 40);
            Assert.Equal(140, min2.Sk, 9);

            Etriye over = new COlukKesmeHesabı().getEtriye(Gutter(), 10000, 100, 300, 14, 40);
            Assert.Equal(-1, over.Sk);
            Assert.Equal(-1, over.So);
        }

        // I beam hk 1000, web 150, span 12 m, 40 N/mm, support 300, Ø16: d = 965, Vd = 195400 >
        // Vc = 0.65·1.47573·150·965 = 138848. Support 100.53·365·965/(195400 − 111078) = 419.9 →
        // min(333, 160, 150) = 150; span at 2·hk: 154000 → 825 → d/2 = 482.5 → cap 350.
        // Edge distance (12400 − (12000 − 2·1000))/2 = 1200.
        [Fact]
        public void IBeamStirrups()
        {
            var beam = new CIKiris { hk = 1000, L = 12000, sideLength = 1000 };
            var element = new Element_IKiris { L = 12400 };
            var d = new BeamShearDesign.BeamStirrupDesigner("K1", 40.0, 300.0, 16.0, beam, element, 195400.0, 40.0);
            Etriye e = d.DesignStirrups(150.0, 0.0);
            Assert.Equal(150, e.Sk, 9);
            Assert.Equal(350, e.So, 9);
            Assert.Equal(100.53, e.Asw, 2);
            Assert.Equal(1200, d.ComputeEdgeDistance(), 9);
        }
    }
}
