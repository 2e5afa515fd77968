using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using BriefFiniteElementNet;
using Xunit;

namespace FAB2015.Tests.MainWindow
{
    /// <summary>
    /// A two-by-two grid with two storeys built through the main window's own
    /// handlers, and the grid look-ups the handlers place members with.
    /// </summary>
    public class MainWindowTests
    {
        static object Member(FAB2015ENTEGREFORM f, string name)
        {
            FieldInfo fi = typeof(FAB2015ENTEGREFORM).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
            return fi != null ? fi.GetValue(f) : typeof(FAB2015ENTEGREFORM).GetProperty(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
        }

        /// <summary>Runs a handler as a click does. Under Mono the handler ends where it redraws the WPF view; the model work before it is what is read.</summary>
        static void Click(FAB2015ENTEGREFORM f, string handler)
        {
            try { typeof(FAB2015ENTEGREFORM).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, null }); }
            catch (TargetInvocationException e) when (e.InnerException.Message.Contains("Presentation")) { }
        }

        static FAB2015ENTEGREFORM GridWindow()
        {
            ProjectGlobal.clearAllLists();
            TestState.NoConnectionType();
            ProjectGlobal.isArakatMafsallıConnection = true;
            ProjectGlobal.listDX.AddRange(new double[] { 0, 6, 6 });
            ProjectGlobal.listDY.AddRange(new double[] { 0, 5, 5 });
            ProjectGlobal.listDZ.AddRange(new double[] { 0, 4, 3 });
            ProjectGlobal.CKolonSınıfı = 30;
            ProjectGlobal.CKirişSınıfı = 30;
            FAB2015ENTEGREFORM f = new FAB2015ENTEGREFORM();
            IntPtr handle = f.Handle;
            try { f.UpdateUi(); }
            catch (Exception e) when (e.Message.Contains("type") || e.Message.Contains("Presentation")) { }
            return f;
        }

        [Fact]
        public void ModelFromTheAxisGrid()
        {
            using (FAB2015ENTEGREFORM f = GridWindow())
            {
                int n = 0;
                foreach (double x in new double[] { 0, 6, 12 })
                    foreach (double y in new double[] { 0, 5, 10 })
                    {
                        f.addElement6(x, y, 0, x, y, 4, KesitUret.GetRectangularSectionColumn(0.4, 0.4), 30, "kolon" + (++n), false);
                        f.addElement6(x, y, 4, x, y, 7, KesitUret.GetRectangularSectionColumn(0.4, 0.4), 30, "kolon" + (++n), false);
                    }
                ProjectGlobal.projeAyarları.listDikdortgenKirisSection.Add(new CDikdortgenKiris { name = "K30/60", b = 300, h = 600 });
                f.reloadSectionsCombos();
                ((Control)Member(f, "comboBeamSection")).Text = "K30/60";
                ((Control)Member(f, "comboX1")).Text = "A";
                ((Control)Member(f, "comboX2")).Text = "C";
                ((Control)Member(f, "comboY1")).Text = "1";
                ((Control)Member(f, "comboY2")).Text = "3";
                ((Control)Member(f, "comboLoad")).Text = "4";
                Click(f, "OnAddBeamsClick");
                ((Control)Member(f, "levelComboBox")).Text = "4";
                Click(f, "ShowSolidViewAndAddSlab");

                List<FrameElement2Node> beams = new List<FrameElement2Node>();
                foreach (Element e in ProjectGlobal.model.Elements)
                {
                    FrameElement2Node b = e as FrameElement2Node;
                    if (b != null && b.StartNode.Location.Z == 4 && b.EndNode.Location.Z == 4) beams.Add(b);
                }
                // Three Y lines, two 6 m bays along X each.
                Assert.Equal(6, beams.Count);
                foreach (FrameElement2Node b in beams)
                    Assert.Equal(6, Math.Abs(b.EndNode.Location.X - b.StartNode.Location.X), 6);
                Assert.Equal(4, ProjectGlobal.listFloor.Count);
                // The columns share the grid nodes: 9 plan points on 3 levels.
                Assert.Equal(27, ProjectGlobal.listNode.Count);
            }
        }

        // A coordinate that is on no grid line is -1, and a line index past the grid throws
        // rather than placing a member at a made-up coordinate.
        [Fact]
        public void GridLookUpsOffTheGrid()
        {
            using (FAB2015ENTEGREFORM f = GridWindow())
            {
                Assert.Equal(0, f.findIndexOfAralıkX(0));
                Assert.Equal(2, f.findIndexOfAralıkX(12));
                Assert.Equal(-1, f.findIndexOfAralıkX(7));
                Assert.Equal(-1, f.findIndexOfAralıkX(18));
                Assert.Equal(1, f.findIndexOfAralıkZ(4));
                Assert.Equal(10, f.findOfAralıkY(2));
                Assert.Throws<ArgumentOutOfRangeException>(() => f.findOfAralıkX(3));
                Assert.Throws<ArgumentOutOfRangeException>(() => f.findOfAralıkY(-1));
            }
        }
    }
}
