using System.Collections;
using Xunit;

namespace FAB2015.Tests.Calc
{
    /// <summary>
    /// Job 8, the steel section catalogue read from the DATA tables beside the program. The
    /// catalogue class is internal to the program, so it is reached by reflection.
    /// </summary>
    public class SteelCatalogTests
    {
        static readonly System.Type Catalog = typeof(ProjectGlobal).Assembly.GetType("SteelSectionTables.SteelSectionCatalog");

        // The program reads DATA from its own folder. The xunit runner shadow-copies the program
        // into a folder of its own, so the tables are put beside that copy as the build put them
        // beside the original.
        static SteelCatalogTests()
        {
            string from = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "DATA");
            string to = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Catalog.Assembly.Location), "DATA");
            if (from == to) return;
            System.IO.Directory.CreateDirectory(to);
            foreach (string f in System.IO.Directory.GetFiles(from))
                System.IO.File.Copy(f, System.IO.Path.Combine(to, System.IO.Path.GetFileName(f)), true);
        }

        static IList Load(string loader, string list)
        {
            Catalog.GetMethod(loader).Invoke(null, null);
            return (IList)Catalog.GetField(list).GetValue(null);
        }

        static double F(object o, string f) { return (double)o.GetType().GetField(f).GetValue(o); }
        static string N(object o) { return (string)o.GetType().GetField("name").GetValue(o); }

        // UPN 100 (DIN 1026-1): h 100, b 50, tw 6, tf 8.5, 10.6 kg/m → 10.6·9.81 = 103.986 N/m.
        // IPN 200 (DIN 1025-1): h 200, b 90, tw 7.5, tf 11.3 mm, stored in m; 26.2 kg/m → 257.022 N/m.
        // Square hollow 100×100×5 (EN 10219): 14.41 kg/m, Wpl 64.59 cm³; the rectangular table lists
        // depth first, so 200×100×6 keeps h = 200, b = 100.
        [Fact]
        public void TablesLoadFromDataFolder()
        {
            object upn = Load("LoadUpnSections", "UpnSections").Items().Find(s => N(s) == "UPN50x100x6");
            Assert.Equal(100, F(upn, "h"));
            Assert.Equal(8.5, F(upn, "tf"));
            Assert.Equal(103.986, F(upn, "unitWeight"), 6);

            object ipn = Load("LoadISections", "ISections").Items().Find(s => N(s) == "I200");
            Assert.Equal(0.2, F(ipn, "h"), 12);
            Assert.Equal(0.0113, F(ipn, "tf"), 12);
            Assert.Equal(257.022, F(ipn, "unitWeight"), 6);

            IList box = Load("LoadBoxSections", "BoxSections");
            object shs = box.Items().Find(s => N(s) == "B100x100x5");
            Assert.Equal(64.59, F(shs, "Wp"), 6);
            Assert.Equal(14.41 * 9.81, F(shs, "unitWeight"), 6);
            object rhs = box.Items().Find(s => N(s) == "B200x100x6");
            Assert.Equal(200, F(rhs, "h"));
            Assert.Equal(100, F(rhs, "b"));

            object angle = Load("LoadEqualLSections", "EqualLSections").Items().Find(s => N(s) == "L100x10");
            Assert.Equal(10, F(angle, "t"));
            Assert.Equal(15.0 * 9.81, F(angle, "unitWeight"), 6);
        }
    }

    static class ListExtensions
    {
        public static System.Collections.Generic.List<object> Items(this IList l)
        {
            var r = new System.Collections.Generic.List<object>();
            foreach (object o in l) r.Add(o);
            return r;
        }
    }
}
