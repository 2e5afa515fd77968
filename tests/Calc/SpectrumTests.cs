using AppResources;
using FAB2015.tbdy2016;
using Xunit;

namespace FAB2015.Tests.Calc
{
    /// <summary>
    /// TBDY-2018 ground motion: site factors from Table 2.1/2.2, spectrum from eq. 2.2,
    /// vertical spectrum from eq. 2.4, DTS from Table 3.2 and BYS from Table 3.3. The soil class
    /// text is the table entry the soil list offers (149216 is ZD), as the program passes it.
    /// </summary>
    public class SpectrumTests
    {
        static CDepremYerHareketiPerformance Site(string soil, double ss, double s1, double t, double hn, int bks)
        {
            return new CDepremYerHareketiPerformance(StringTable.GetString(19856), ss, s1, soil, t, hn, bks);
        }

        // ZD, SS = 0.4, S1 = 0.15: Fs = 1.6 − (0.4 − 0.25)/0.25·0.2 = 1.48, F1 = 2.4 − 0.5·0.2 = 2.3;
        // SDS = 0.592, SD1 = 0.345, TA = 0.2·0.345/0.592 = 0.11655, TB = 0.58277.
        // T = 0.05 < TA: (0.4 + 0.6·0.05/0.11655)·0.592 = 0.38918; T = 0.3 on the plateau: 0.592;
        // T = 1: 0.345/1; T = 8 > TL = 6: 0.345·6/64 = 0.032344.
        // DTS band 0.5 ≤ SDS < 0.75 with BKS 3 gives DTS 2; HN = 30 m lies in 28 < HN ≤ 42: BYS 4.
        [Fact]
        public void SiteFactorsAndHorizontalSpectrum()
        {
            string zd = StringTable.GetString(149216);
            var site = Site(zd, 0.4, 0.15, 0.05, 30, 3);
            Assert.Equal(1.48, site.getFs(), 9);
            Assert.Equal(2.3, site.getF1(), 9);
            Assert.Equal(0.592, site.getSDS(), 9);
            Assert.Equal(0.345, site.getSD1(), 9);
            Assert.Equal(0.116554, site.getTA(), 6);
            Assert.Equal(0.582770, site.getTB(), 6);
            Assert.Equal(0.389176, site.getSaeT(), 6);
            Assert.Equal(0.592, Site(zd, 0.4, 0.15, 0.3, 30, 3).getSaeT(), 9);
            Assert.Equal(0.345, Site(zd, 0.4, 0.15, 1.0, 30, 3).getSaeT(), 9);
            Assert.Equal(0.0323438, Site(zd, 0.4, 0.15, 8.0, 30, 3).getSaeT(), 7);
            Assert.Equal(StringTable.GetString(10370), site.getDTS());
            Assert.Equal(4, site.getBYS());
        }

        // Vertical spectrum: TAD = TA/3 = 0.038851, TBD = TB/3 = 0.194257. T = 0.1 on the plateau:
        // 0.8·0.592 = 0.4736; T = 1: 0.8·0.592·0.194257/1 = 0.092.
        [Fact]
        public void VerticalSpectrum()
        {
            string zd = StringTable.GetString(149216);
            Assert.Equal(0.4736, Site(zd, 0.4, 0.15, 0.1, 30, 3).getSaeDT(), 9);
            Assert.Equal(0.092, Site(zd, 0.4, 0.15, 1.0, 30, 3).getSaeDT(), 9);
        }

        // The bands and height classes: ZC with SS = 0.2 gives SDS = 0.26 < 0.33 (DTS 4), where
        // 56 < HN ≤ 91 is BYS 3; ZE with SS = 1.0 gives Fs = 1.1, SDS = 1.1 ≥ 0.75 (DTS 1), where the
        // same 60 m building is BYS 2. Between the ZC table's 1.3 at SS = 0.5 and 1.2 at 0.75, SS = 0.6
        // gives Fs = 1.26.
        [Fact]
        public void DtsBandSetsHeightClass()
        {
            var low = Site(StringTable.GetString(85896), 0.2, 0.05, 0.5, 60, 2);
            Assert.Equal(0.26, low.getSDS(), 9);
            Assert.Equal(StringTable.GetString(101524), low.getDTS());
            Assert.Equal(3, low.getBYS());
            Assert.Equal(1.26, Site(StringTable.GetString(85896), 0.6, 0.05, 0.5, 60, 2).getFs(), 9);

            var high = Site(StringTable.GetString(149224), 1.0, 0.3, 0.5, 60, 2);
            Assert.Equal(1.1, high.getFs(), 9);
            Assert.Equal(StringTable.GetString(734), high.getDTS());
            Assert.Equal(2, high.getBYS());
        }

        // Overstrength D is 2.5, and 2 once the project's connections are pinned.
        [Fact]
        public void PinnedConnectionsLowerD()
        {
            var site = Site(StringTable.GetString(149216), 0.4, 0.15, 1.0, 30, 3);
            ProjectGlobal.isCompleteMafsalConnection = false;
            ProjectGlobal.isArakatMafsallıConnection = false;
            Assert.Equal(2.5, site.getD());
            ProjectGlobal.isCompleteMafsalConnection = true;
            try { Assert.Equal(2.0, site.getD()); }
            finally { ProjectGlobal.isCompleteMafsalConnection = false; }
        }
    }
}
