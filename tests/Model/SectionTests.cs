using Xunit;

namespace FAB2015.Tests
{
    /// <summary>
    /// Section properties, on catalogue sections as the settings hold them; each value is
    /// worked by hand from Σ(A), Σ(A·y)/ΣA and Σ(b·h³/12 + A·dy²).
    /// </summary>
    public class SectionTests
    {
        // L beam: web 300 × 500 over a bottom flange 500 × 300. A = 150000 + 150000 = 300000,
        // ȳ = (150000·250 + 150000·650)/300000 = 450, I = 300·500³/12 + 500·300³/12 + 2·150000·200²
        // = 1.625e10, Wtop = I/450 = 3.6111e7, Wbottom = I/350 = 4.6429e7; r² = I/A = 54166.7,
        // top kern r²/350 = 154.76, bottom kern r²/450 = 120.37.
        [Fact]
        public void LBeamSection()
        {
            var sec = new Cls_LKirisSection("L30/80", 300, 500, 300, 500, 0, 0, 0, 0, 0);
            ProjectGlobal.projeAyarları.listLKirisSection.Add(sec);
            SectionProperties ix = ProjectGlobal.projeAyarları.listLKirisSection.Find(s => s.name == "L30/80").getIx();

            Assert.Equal(300000, ix.Area, 1e-6);
            Assert.Equal(450, ix.CentroidFromTop, 1e-9);
            Assert.Equal(1.625e10, ix.MomentOfInertia, 1e3);
            Assert.Equal(3.6111111e7, ix.TopModulus, 1.0);
            Assert.Equal(4.6428571e7, ix.BottomModulus, 1.0);
            Assert.Equal(154.76, ix.TopKernDistance, 0.01);
            Assert.Equal(120.37, ix.BottomKernDistance, 0.01);
        }

        // Composite: topping 50 mm, slab 600 mm over the ledge, topping C30 on a C40 beam:
        // n = (3250√30 + 14000)/(3250√40 + 14000) = 0.92031. Layers from the top: topping
        // (300 + 6·50)·n × 50, infill 300·n × 100, web 300 × 500, flange 500 × 300: A = 355218,
        // ȳ = 516.45, I = 2.98295e10, Wbottom = I/(300 + 600 + 50 − ȳ) = 6.8802e7.
        [Fact]
        public void LBeamCompositeWithTopping()
        {
            ProjectGlobal.CToppingSınıfı = 30;
            ProjectGlobal.COGKirişSınıfı = 40;
            SectionProperties ix = new Cls_LKirisSection("L30/80", 300, 500, 300, 500, 0, 0, 0, 0, 0).getIxK(50, 600);

            Assert.Equal(355218.34, ix.Area, 0.01);
            Assert.Equal(516.446, ix.CentroidFromTop, 0.001);
            Assert.Equal(2.982947e10, ix.MomentOfInertia, 1e4);
            Assert.Equal(6.880222e7, ix.BottomModulusComposite, 10.0);
        }

        // Gutter 600 wide, 500 deep, 80 mm walls and floor, open at the top: 600 × 500 less the
        // 440 × 420 void. A = 115200, ȳ = (300000·250 − 184800·210)/115200 = 314.17,
        // I = 6.25e9 − 2.7166e9 + 300000·64.17² − 184800·104.17² = 2.76344e9.
        [Fact]
        public void GutterChannelSection()
        {
            SectionProperties ix = new Cls_OlukSection { hk = 500, bw = 80, bottomWidth = 600 }.getIx();

            Assert.Equal(115200, ix.Area, 1e-6);
            Assert.Equal(314.1667, ix.CentroidFromTop, 1e-4);
            Assert.Equal(2.76344e9, ix.MomentOfInertia, 1e3);
        }
    }
}
