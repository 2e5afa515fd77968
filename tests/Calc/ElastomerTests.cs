using System.Linq;
using ProjectAnalysis.design;
using Xunit;

namespace FAB2015.Tests.Calc
{
    /// <summary>The elastomer bearing report, checked line by line against its own formulas.</summary>
    public class ElastomerTests
    {
        static string Line(string report, string head)
        {
            return report.Split('\n').Select(l => l.TrimEnd('\r')).First(l => l.StartsWith(head));
        }

        static double Value(string report, string head)
        {
            string l = Line(report, head);
            return double.Parse(l.Substring(l.LastIndexOf('=') + 1).Replace("kN", "").Replace("kN/m^2", "").Trim().Split(' ')[0], System.Globalization.CultureInfo.CurrentCulture);
        }

        // Prestressed beam, L = 20000, Vzati = 300 kN, Vişletme = 500 kN, pad 300 × 400 × 20, l = 100:
        // Vi/(w·b) = 4.167 < 11; sm2 = 0.5·0.000632·20000 = 6.32; Ft2 = 6.32·120000·0.55/20 = 20.856 kN;
        // Gu = 50000/(120000·1.1) + 6.32/20 = 0.695; Fm = 0.2·300 = 60 kN < v + Ft2 = 70.856;
        // A = 120000/(2·20·700) = 4.286; aa between the A = 4 and A = 5 curves at 4.167 ≈ 0.197
        // (0.714 of the way from a4 ≈ 0.169 to a5 ≈ 0.208), so a = 20 − 20·aa − 0.02·100 ≈ 14.05 > 0.
        [Fact]
        public void BearingReport()
        {
            string r = CElastomerMesnet.getElastomerReport(true, 20000, 300000, 500000, 300, 400, 20, 100).ToString();
            Assert.Equal(4.167, Value(r, "Vi / (w*b)"), 3);
            Assert.Equal(6.32, Value(r, "Betonun"), 3);
            Assert.Equal(20.856, Value(r, "Ft2"), 3);
            Assert.Equal(0.695, double.Parse(Line(r, "Üst tabaka").Split(':').Last()), 3);
            Assert.Equal(60, Value(r, "Fm"), 3);
            Assert.Equal(70.856, Value(r, "v + Ft2"), 3);
            Assert.Contains("v + Ft2 > Fm", r);
            Assert.Equal(4.286, Value(r, "A ="), 3);
            Assert.Equal(0.197, Value(r, "aa"), 2);
            Assert.Equal(14.05, Value(r, "a ="), 1);
            Assert.Contains("a > 0 DURUM", r);
        }

        // A service pressure of 11 or more ends the report after that check. A thin pad under a long
        // steel-bearing span leaves no thickness margin.
        [Fact]
        public void PressureLimitAndThinPad()
        {
            string stop = CElastomerMesnet.getElastomerReport(true, 20000, 300000, 1320000, 300, 400, 20, 100).ToString();
            Assert.Contains("Durum > 11", stop);
            Assert.DoesNotContain("Ft2", stop);

            // w = b = 120, t = 10: A = 14400/(2·10·240) = 3, so aa is the A = 3 curve at
            // Vi/(w·b) = 6.94, ≈ 0.354; t2 = 0.3·10/120 = 0.025, a = 10 − 3.54 − 0.025·400 = −3.54.
            string thin = CElastomerMesnet.getElastomerReport(false, 20000, 50000, 100000, 120, 120, 10, 400).ToString();
            Assert.Equal(-3.54, Value(thin, "a ="), 1);
            Assert.Contains("a <= 0 DURUM", thin);

            // A 600 × 600 × 10 pad gives A = 15, past the charts' A = 2 to 7, so aa has no value
            // and the thickness is not declared sufficient.
            string wide = CElastomerMesnet.getElastomerReport(true, 20000, 300000, 500000, 600, 600, 10, 100).ToString();
            Assert.Contains("a <= 0 DURUM", wide);
        }
    }
}
