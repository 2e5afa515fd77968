using System.Drawing;
using System.Windows.Forms;
using FAB2015;
using FAB2015.design;

namespace ProjectAnalysis.design
{
    /// <summary>
    /// Results of the strip foundations along Y (ProjectGlobal.projeMetraj.seritTemellerY and
    /// seritKirisTemellerY; the strips themselves when no result is there yet), with the moment and
    /// shear diagrams of a designed strip. Opened by the main window's ribbon commands and the TT
    /// console.
    /// </summary>
    public class CQuadTemelsDiagramY : DesignRecordForm
    {
        /// <summary>Lists the elements that have a record.</summary>
        public CQuadTemelsDiagramY()
        {
            Text = "Strip foundations Y";
            if (ProjectGlobal.projeMetraj != null)
            {
                ListTable(ProjectGlobal.projeMetraj.seritTemellerY);
                ListTable(ProjectGlobal.projeMetraj.seritKirisTemellerY);
            }
            if (elementSelector.Items.Count == 0)
            {
                ListItems(ProjectGlobal.listSeritTemelY);
                ListItems(ProjectGlobal.listKirisSeritTemelY);
            }
        }

        /// <summary>The record as the other design windows show it, and a tab with its M and V diagrams.</summary>
        protected override void ShowRecord(string key, object record)
        {
            base.ShowRecord(key, record);
            Element_STemel s = record as Element_STemel;
            if (s == null || s.listDiyagram.Count < 2) return;
            TabPage page = new TabPage("M, V");
            page.Controls.Add(new PictureBox { Dock = DockStyle.Fill, Image = diagram(s) });
            detailTabs.TabPages.Add(page);
        }

        /// <summary>
        /// The envelopes along the strip: moment above (kNm, top in tension upwards) and shear below
        /// (kN), the largest of the combinations in red and the smallest in blue, each scaled to its
        /// largest value.
        /// </summary>
        public static Bitmap diagram(Element_STemel s)
        {
            Bitmap bmp = new Bitmap(600, 400);
            double L = s.listDiyagram[s.listDiyagram.Count - 1].y;
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                for (int part = 0; part < 2; part++)
                {
                    float axis = 100 + 200 * part;
                    double scale = 1e-9;
                    foreach (CSeritTemelNokta p in s.listDiyagram)
                        scale = System.Math.Max(scale, part == 0 ? System.Math.Max(System.Math.Abs(p.MMax), System.Math.Abs(p.MMin)) : System.Math.Max(System.Math.Abs(p.VMax), System.Math.Abs(p.VMin)));
                    g.DrawLine(Pens.Black, 20, axis, 580, axis);
                    g.DrawString((part == 0 ? "M (kNm) " : "V (kN) ") + CDesignCommon.f2(scale), SystemFonts.DefaultFont, Brushes.Black, 20, axis - 98);
                    for (int k = 0; k < 2; k++)
                    {
                        PointF[] pts = new PointF[s.listDiyagram.Count];
                        for (int i = 0; i < pts.Length; i++)
                        {
                            CSeritTemelNokta p = s.listDiyagram[i];
                            double v = part == 0 ? (k == 0 ? p.MMax : p.MMin) : (k == 0 ? p.VMax : p.VMin);
                            pts[i] = new PointF((float)(20 + 560 * p.y / L), (float)(axis - 80 * v / scale));
                        }
                        g.DrawLines(k == 0 ? Pens.Red : Pens.Blue, pts);
                    }
                }
            }
            return bmp;
        }
    }
}
