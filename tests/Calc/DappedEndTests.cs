using Xunit;

namespace FAB2015.Tests.Calc
{
    /// <summary>Dapped beam end (N, mm): the design of the nib and the check for extra steel.</summary>
    public class DappedEndTests
    {
        // b = 300, h = 400, d = 365, a = 150, C35, Vd = 300 kN, Hd raised to 0.2·Vd = 60 kN, fyd = 365:
        // Vc = 0.2·25·300·400 = 600 kN ≥ Vd. Asf = (300000·150 + 60000·35)/(365·365) = 353.54,
        // An = 60000/365 = 164.38, As = 517.92 → Ø18 (460 < As ≤ 1000), ⌈517.92/254.47⌉ = 3 bars;
        // μ1 = 6.9·120000·1.4/300000 = 3.86 → 3.4, 2Vd/(3·fyd·μ1) + An = 325.54 < As;
        // Ah = 0.5·(517.92 − 164.38) = 176.77 → 2Ø8; Ash = Vd/fyd = 821.92, half per leg → 4Ø12;
        // fctd = 0.35·√35/1.5 = 1.3804, Av = (300000/0.85 − 0.65·1.3804·300·365)/730 = 348.89 → 2Ø12.
        [Fact]
        public void NibDesign()
        {
            var s = new ShearEndDesign();
            s.performİnceltilmişUç(300, 400, 150, 600, 400, 300000, 35, 420, 300000, 30000);
            Assert.Equal(353.54, s.FlexuralSteelArea, 2);
            Assert.Equal(164.38, s.AxialSteelArea, 2);
            Assert.Equal(517.92, s.TensionSteelArea, 2);
            Assert.Equal(18, s.TensionBarDiameter);
            Assert.Equal(3, s.numAs);
            Assert.Equal(176.77, s.HorizontalSteelArea, 2);
            Assert.Equal(8, s.HorizontalBarDiameter);
            Assert.Equal(2, s.numAh);
            Assert.Equal(821.92, s.StirrupArea, 2);
            Assert.Equal(12, s.StirrupDiameter);
            Assert.Equal(4, s.numAsh);
            Assert.Equal(348.89, s.ShearSteelArea, 2);
            Assert.Equal(2, s.numAv);
        }

        // Above Vc = 600 kN nothing is designed; a small shear that concrete carries gets the
        // nominal 2Ø6 (56.52 mm²).
        [Fact]
        public void ShearLimitAndNominalLinks()
        {
            var s = new ShearEndDesign();
            s.performİnceltilmişUç(300, 400, 150, 600, 400, 700000, 35, 420, 700000, 0);
            Assert.Contains("(Vd>Vc)", s.report.ToString());
            Assert.Equal(0, s.TensionSteelArea);

            s.performİnceltilmişUç(300, 400, 150, 600, 400, 50000, 35, 420, 50000, 0);
            Assert.Equal(56.52, s.ShearSteelArea);
            Assert.Equal(6, s.ShearBarDiameter);
        }

        // Strut at 20°: b = 300, h = 400, w = 200 give faces 300·200/sin20° = 175428 and
        // 300·400/cos20° = 127701 (the smaller counts). Vd = 300 kN: Sz = 102606/127701 = 0.8035,
        // Sa = 1.5·281908/127701 = 3.3113, principal stress 0.4017 + √(0.8035²/2 + 3.3113²) = 3.76 >
        // 0.75·35/17.5 = 1.5: extra steel. μ1 = 6.9·127701·1.4/300000 = 4.112,
        // As = 300000/(0.7·420·4.112) + 30000/(0.7·420) = 248.16 + 102.04 = 350.20 → 4Ø12; the
        // hangers' minimum 76.5·10·300/420 = 546.43 governs. Vd = 100 kN gives 1.25 < 1.5: none.
        [Fact]
        public void ExtraSteelFromPrincipalStress()
        {
            var s = new ShearEndDesign();
            Assert.True(s.needOzelDonatı(300, 400, 8000, 300000, 30000, 35, 420, 200));
            Assert.Equal(350.20, s.TensionSteelArea, 2);
            Assert.Equal(12, s.TensionBarDiameter);
            Assert.Equal(4, s.numAs);
            Assert.Equal(546.43, s.StirrupArea, 2);
            Assert.Equal(0, s.ChordSteelArea);

            Assert.False(new ShearEndDesign().needOzelDonatı(300, 400, 8000, 100000, 10000, 35, 420, 200));
        }
    }
}
