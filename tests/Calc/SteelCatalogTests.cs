using System.Linq;
using ProjectAnalysis.steel;
using SteelSectionTables;
using Xunit;

namespace FAB2015.Tests.Calc
{
    /// <summary>The steel section catalogue read from the DATA tables beside the program.</summary>
    public class SteelCatalogTests
    {
        // UPN 100 (DIN 1026-1): h 100, b 50, tw 6, tf 8.5, 10.6 kg/m → 10.6·9.81 = 103.986 N/m.
        // IPN 200 (DIN 1025-1): h 200, b 90, tw 7.5, tf 11.3 mm, stored in m; 26.2 kg/m → 257.022 N/m.
        // Square hollow 100×100×5 (EN 10219): 14.41 kg/m, Wpl 64.59 cm³; the rectangular table lists
        // depth first, so 200×100×6 keeps h = 200, b = 100.
        [Fact]
        public void TablesLoadFromDataFolder()
        {
            SteelSectionCatalog.LoadUpnSections();
            CUPNSection upn = SteelSectionCatalog.UpnSections.Find(s => s.name == "UPN50x100x6");
            Assert.Equal(100, upn.h);
            Assert.Equal(8.5, upn.tf);
            Assert.Equal(103.986, upn.unitWeight, 6);

            SteelSectionCatalog.LoadISections();
            CISteelSection ipn = SteelSectionCatalog.ISections.Find(s => s.name == "I200");
            Assert.Equal(0.2, ipn.h, 12);
            Assert.Equal(0.0113, ipn.tf, 12);
            Assert.Equal(257.022, ipn.unitWeight, 6);

            SteelSectionCatalog.LoadBoxSections();
            CBoxSteelSection shs = SteelSectionCatalog.BoxSections.Find(s => s.name == "B100x100x5");
            Assert.Equal(64.59, shs.Wp, 6);
            Assert.Equal(14.41 * 9.81, shs.unitWeight, 6);
            CBoxSteelSection rhs = SteelSectionCatalog.BoxSections.Find(s => s.name == "B200x100x6");
            Assert.Equal(200, rhs.h);
            Assert.Equal(100, rhs.b);

            SteelSectionCatalog.LoadEqualLSections();
            CEqualLSteelSection angle = SteelSectionCatalog.EqualLSections.Find(s => s.name == "L100x10");
            Assert.Equal(10, angle.t);
            Assert.Equal(15.0 * 9.81, angle.unitWeight, 6);
        }
    }
}
