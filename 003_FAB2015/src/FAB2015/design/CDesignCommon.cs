using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BriefFiniteElementNet;
using ProjectAnalysis.materials;

namespace FAB2015.design
{
    /// <summary>
    /// Helpers the member designs share: units (the designs work in N and mm, so a load of N/mm
    /// is the same number as kN/m; the model is in N and m), the quantity take-off tables, the
    /// report grids, the slab bays beside a beam and the loads they bring, bar areas and the
    /// messages a design leaves for the window's progress line.
    /// </summary>
    public static class CDesignCommon
    {
        static readonly List<string> messages = new List<string>();

        /// <summary>Keeps a message for the window that started the design (see <see cref="takeMessages"/>).</summary>
        public static void note(string message)
        {
            lock (messages) messages.Add(message);
        }

        /// <summary>The messages left since the last call, oldest first; the list is emptied.</summary>
        public static List<string> takeMessages()
        {
            lock (messages)
            {
                List<string> r = new List<string>(messages);
                messages.Clear();
                return r;
            }
        }

        /// <summary>The concrete class given, or the fallback when the project leaves it 0 (MPa).</summary>
        public static double concrete(double fck, double fallback)
        {
            return fck > 0 ? fck : fallback;
        }

        /// <summary>Unit weight of concrete in N/mm³ (the project keeps N/m³; 25 kN/m³ when unset).</summary>
        public static double unitWeight()
        {
            return (ProjectGlobal.unitWeightOfConcrete > 0 ? ProjectGlobal.unitWeightOfConcrete : 25000.0) * 1e-9;
        }

        /// <summary>Topping depth in mm (the project keeps it in cm).</summary>
        public static double toppingMm()
        {
            return ProjectGlobal.topping * 10.0;
        }

        /// <summary>Area of one bar of diameter dia (mm²).</summary>
        public static double barArea(double dia)
        {
            return Math.PI * dia * dia / 4.0;
        }

        /// <summary>Text of a value rounded to two decimals.</summary>
        public static string f2(double v)
        {
            return Math.Round(v, 2).ToString();
        }

        /// <summary>Makes every table of the quantity take-off exist, so the designs can write their records.</summary>
        public static Cls_Metraj metraj()
        {
            if (ProjectGlobal.projeMetraj == null) ProjectGlobal.projeMetraj = new Cls_Metraj();
            Cls_Metraj m = ProjectGlobal.projeMetraj;
            if (m.makaslar == null) m.makaslar = new Hashtable();
            if (m.kolonlar == null) m.kolonlar = new Hashtable();
            if (m.dkirişler == null) m.dkirişler = new Hashtable();
            if (m.dkirişlerBDD == null) m.dkirişlerBDD = new Hashtable();
            if (m.lkirişler == null) m.lkirişler = new Hashtable();
            if (m.ikirişler == null) m.ikirişler = new Hashtable();
            if (m.koprukirişler == null) m.koprukirişler = new Hashtable();
            if (m.ttkirişler == null) m.ttkirişler = new Hashtable();
            if (m.ttplaklar == null) m.ttplaklar = new Hashtable();
            if (m.aşıklar == null) m.aşıklar = new Hashtable();
            if (m.oluklar == null) m.oluklar = new Hashtable();
            if (m.temeller == null) m.temeller = new Hashtable();
            if (m.tekilTemeller == null) m.tekilTemeller = new Hashtable();
            if (m.bkirişler == null) m.bkirişler = new Hashtable();
            return m;
        }

        /// <summary>A report grid with the given column headers (name and header text alike).</summary>
        public static DataGridView grid(params string[] headers)
        {
            DataGridView g = new DataGridView();
            g.AllowUserToAddRows = false;
            foreach (string h in headers) g.Columns.Add(h, h);
            return g;
        }

        /// <summary>The two-node frame elements of the model, in model order.</summary>
        public static List<FrameElement2Node> frames()
        {
            List<FrameElement2Node> r = new List<FrameElement2Node>();
            if (ProjectGlobal.model == null) return r;
            foreach (Element e in ProjectGlobal.model.Elements)
            {
                FrameElement2Node f = e as FrameElement2Node;
                if (f != null && f.Label != null) r.Add(f);
            }
            return r;
        }

        /// <summary>True for an element whose ends stand at the same plan point (a column).</summary>
        public static bool isVertical(FrameElement2Node e)
        {
            return ProjectGlobal.Trc(e.StartNode.Location.X, 3) == ProjectGlobal.Trc(e.EndNode.Location.X, 3)
                && ProjectGlobal.Trc(e.StartNode.Location.Y, 3) == ProjectGlobal.Trc(e.EndNode.Location.Y, 3);
        }

        /// <summary>True for an element whose ends are at the same level (a beam).</summary>
        public static bool isHorizontal(FrameElement2Node e)
        {
            return ProjectGlobal.Trc(e.StartNode.Location.Z, 3) == ProjectGlobal.Trc(e.EndNode.Location.Z, 3) && !isVertical(e);
        }

        /// <summary>True for a beam running along X (its ends share Y).</summary>
        public static bool alongX(FrameElement2Node e)
        {
            return ProjectGlobal.Trc(e.StartNode.Location.Y, 3) == ProjectGlobal.Trc(e.EndNode.Location.Y, 3);
        }

        /// <summary>The catalogue section stored for the element's label, as T, or null.</summary>
        public static T section<T>(string label) where T : class
        {
            if (label == null || ProjectGlobal.hashElementSections == null) return null;
            return ProjectGlobal.hashElementSections[label] as T;
        }

        /// <summary>The members of the model (two-node frames) whose stored section is a T, in model order.</summary>
        public static List<FrameElement2Node> framesOf<T>() where T : class
        {
            List<FrameElement2Node> r = new List<FrameElement2Node>();
            foreach (FrameElement2Node f in frames())
                if (section<T>(f.Label) != null) r.Add(f);
            return r;
        }

        /// <summary>Plan extent of a slab bay: min/max X and Y and its level (m).</summary>
        public static void extent(Cls_Floor f, out double x1, out double x2, out double y1, out double y2, out double z)
        {
            GridPointXYZ[] p = { f.n1, f.n2, f.n3, f.n4 };
            x1 = p.Min(a => a.x); x2 = p.Max(a => a.x);
            y1 = p.Min(a => a.y); y2 = p.Max(a => a.y);
            z = p[0].z;
        }

        /// <summary>
        /// The slab bays on the beam's level that share the beam's line and cover its mid point:
        /// "before" is the bay on the lower-coordinate side (−Y for a beam along X, −X for one
        /// along Y), "after" the other; each span (m) is the bay's depth away from the beam.
        /// </summary>
        public static void baysBeside(FrameElement2Node beam, out Cls_Floor before, out double spanBefore, out Cls_Floor after, out double spanAfter)
        {
            before = after = null;
            spanBefore = spanAfter = 0;
            if (ProjectGlobal.listFloor == null) return;
            bool ax = alongX(beam);
            double mx = (beam.StartNode.Location.X + beam.EndNode.Location.X) / 2, my = (beam.StartNode.Location.Y + beam.EndNode.Location.Y) / 2;
            double z = beam.StartNode.Location.Z;
            foreach (Cls_Floor f in ProjectGlobal.listFloor)
            {
                if (f == null || f.n1 == null || f.n2 == null || f.n3 == null || f.n4 == null) continue;
                double x1, x2, y1, y2, fz;
                extent(f, out x1, out x2, out y1, out y2, out fz);
                if (ProjectGlobal.Trc(fz, 3) != ProjectGlobal.Trc(z, 3)) continue;
                if (ax)
                {
                    if (mx < x1 - 1e-3 || mx > x2 + 1e-3) continue;
                    if (ProjectGlobal.Trc(y2, 3) == ProjectGlobal.Trc(my, 3)) { before = f; spanBefore = y2 - y1; }
                    else if (ProjectGlobal.Trc(y1, 3) == ProjectGlobal.Trc(my, 3)) { after = f; spanAfter = y2 - y1; }
                }
                else
                {
                    if (my < y1 - 1e-3 || my > y2 + 1e-3) continue;
                    if (ProjectGlobal.Trc(x2, 3) == ProjectGlobal.Trc(mx, 3)) { before = f; spanBefore = x2 - x1; }
                    else if (ProjectGlobal.Trc(x1, 3) == ProjectGlobal.Trc(mx, 3)) { after = f; spanAfter = x2 - x1; }
                }
            }
        }

        /// <summary>
        /// Weight of the precast slab units of a bay per plan area (N/m²): TT slabs from their
        /// section area over their width, hollow-core planks from their solid part; 0 for a bay
        /// of neither.
        /// </summary>
        public static double slabWeight(Cls_Floor f)
        {
            double g = unitWeight() * 1e9; // N/m³
            if (f == null) return 0;
            if (f.isTTPlak && f.ttpSection != null && f.ttpSection.b > 0)
                return g * f.ttpSection.calculateIx().Area / f.ttpSection.b / 1000.0;
            if (f.isBD && f.bdsec != null)
                return g * bdSolidDepth(f.bdsec) / 1000.0;
            return 0;
        }

        /// <summary>
        /// Depth of solid concrete of a hollow-core plank (mm): the full depth less its cores
        /// (bosluksayisi cores of radius boslukyaricap over the width w), or the solid share
        /// dolu/(dolu + bos) of the depth when the cores are not given.
        /// </summary>
        public static double bdSolidDepth(Cls_BDosemeSection s)
        {
            if (s.w > 0 && s.bosluksayisi > 0 && s.boslukyaricap > 0)
                return s.hk - s.bosluksayisi * Math.PI * s.boslukyaricap * s.boslukyaricap / s.w;
            if (s.dolu > 0)
                return s.hk * s.dolu / (s.dolu + Math.Max(0, s.bos));
            return s.hk;
        }

        /// <summary>
        /// Line loads (N/mm) the bays beside a beam bring to it: half of each bay's span times its
        /// dead load (split into slab units, topping and finish) and its live load.
        /// </summary>
        public static void slabLoads(FrameElement2Node beam, out double gSlab, out double gTopping, out double gKaplama, out double q, out double width)
        {
            Cls_Floor a, b;
            double sa, sb;
            baysBeside(beam, out a, out sa, out b, out sb);
            double ta = a != null ? sa / 2 : 0, tb = b != null ? sb / 2 : 0;
            width = ta + tb;
            double gt = unitWeight() * 1e9 * toppingMm() / 1000.0;
            gSlab = (slabWeight(a) * ta + slabWeight(b) * tb) / 1000.0;
            gTopping = ((a != null ? gt * ta : 0) + (b != null ? gt * tb : 0)) / 1000.0;
            gKaplama = ((a != null ? ProjectGlobal.döşemekaplama * ta : 0) + (b != null ? ProjectGlobal.döşemekaplama * tb : 0)) / 1000.0;
            q = ProjectGlobal.katHareketliYükü * width / 1000.0;
        }

        /// <summary>
        /// Tributary width (m) of a member at position p among parallel members at the given
        /// positions: half the distance to each neighbour (a single neighbour for an edge member).
        /// </summary>
        public static double tributary(double p, IEnumerable<double> positions)
        {
            List<double> s = positions.Select(v => ProjectGlobal.Trc(v, 3)).Distinct().OrderBy(v => v).ToList();
            double pp = ProjectGlobal.Trc(p, 3);
            double prev = double.NaN, next = double.NaN;
            foreach (double v in s)
            {
                if (v < pp) prev = v;
                if (v > pp && double.IsNaN(next)) next = v;
            }
            double w = 0;
            if (!double.IsNaN(prev)) w += (pp - prev) / 2;
            if (!double.IsNaN(next)) w += (next - pp) / 2;
            return w;
        }

        /// <summary>The load combinations of the analysis (ProjectGlobal.hashLoadCombos), in key order.</summary>
        public static List<KeyValuePair<string, LoadCombination>> combinations(Hashtable table)
        {
            List<KeyValuePair<string, LoadCombination>> r = new List<KeyValuePair<string, LoadCombination>>();
            if (table == null) return r;
            foreach (DictionaryEntry d in table)
            {
                LoadCombination c = d.Value as LoadCombination;
                if (c != null && c.Count > 0) r.Add(new KeyValuePair<string, LoadCombination>(d.Key.ToString(), c));
            }
            r.Sort((a, b) => string.CompareOrdinal(a.Key, b.Key));
            return r;
        }

        /// <summary>The combinations of the last solved run: the G2 ones when that pass filled them, else the main ones.</summary>
        public static List<KeyValuePair<string, LoadCombination>> combinations()
        {
            List<KeyValuePair<string, LoadCombination>> g2 = combinations(ProjectGlobal.hashLoadCombosG2);
            return g2.Count > 0 ? g2 : combinations(ProjectGlobal.hashLoadCombos);
        }

        /// <summary>True for a combination holding an earthquake case (case names of E, ME or type Quake).</summary>
        public static bool isSeismic(LoadCombination c)
        {
            foreach (LoadCase lc in c.Keys)
            {
                if (lc.LoadType == LoadType.Quake) return true;
                string n = lc.CaseName ?? "";
                if (n.StartsWith("E") || n.StartsWith("ME")) return true;
            }
            return false;
        }

        /// <summary>
        /// Vertical bending moment (N·m) of a beam at x (m) from its start under a combination,
        /// positive when the top is in tension (hogging), from the solved model.
        /// </summary>
        public static double bending(FrameElement2Node e, double x, LoadCombination c)
        {
            return e.GetInternalForceAt(x, c).My;
        }

        /// <summary>Vertical shear (N) of a beam at x (m) under a combination, from the solved model.</summary>
        public static double shear(FrameElement2Node e, double x, LoadCombination c)
        {
            return e.GetInternalForceAt(x, c).Fz;
        }

        /// <summary>True when a combination can be read from the model (it is set and the model holds the element's nodes).</summary>
        public static bool readable(LoadCombination c)
        {
            return c != null && c.Count > 0 && ProjectGlobal.model != null;
        }

        /// <summary>
        /// Bars for a steel area within a width: the smallest count of the first diameter (from
        /// the given list) that fits with 25 mm cover each side and a clear spacing of
        /// max(dia, 25); false when none fits.
        /// </summary>
        public static bool bars(double As, double b, int[] diameters, out int dia, out int barCount)
        {
            foreach (int d in diameters)
            {
                int n = Math.Max(2, (int)Math.Ceiling(As / barArea(d) - 1e-9));
                double need = 2 * 25 + n * d + (n - 1) * Math.Max(d, 25);
                if (need <= b || b <= 0)
                {
                    dia = d;
                    barCount = n;
                    return true;
                }
            }
            dia = diameters[diameters.Length - 1];
            barCount = Math.Max(2, (int)Math.Ceiling(As / barArea(dia)));
            return false;
        }

        /// <summary>Diameters the beam and column designs choose from (mm).</summary>
        public static readonly int[] beamBars = { 12, 14, 16, 18, 20, 22, 24, 26, 28, 30, 32 };

        /// <summary>
        /// Tension steel (mm²) a rectangular section b × d needs for a design moment Md (N·mm):
        /// TS500 rectangular block 0.85·fcd over k1·c, fcd = fck/1.5; at least the minimum
        /// 0.8·fctd/fyd·bw·d over the web width bw (b when not given).
        /// </summary>
        public static double steelFor(double Md, double b, double d, double fck, double fyd, double bw = 0)
        {
            double fcd = fck / 1.5;
            double Mabs = Math.Abs(Md);
            double disc = d * d - 2 * Mabs / (0.85 * fcd * b);
            double a = disc > 0 ? d - Math.Sqrt(disc) : d;
            double As = 0.85 * fcd * b * a / fyd;
            double Asmin = 0.8 * ProjectGlobal.getfctd(fck) / fyd * (bw > 0 ? bw : b) * d;
            return Math.Max(As, Asmin);
        }

        /// <summary>Moment capacity (N·mm) of a rectangular section b × d with tension steel As: As·fyd·(d − a/2).</summary>
        public static double capacity(double As, double b, double d, double fck, double fyd)
        {
            double a = As * fyd / (0.85 * fck / 1.5 * b);
            return As * fyd * (d - a / 2);
        }

        /// <summary>
        /// Stirrups after TS500 8.1: Vcr = 0.65·fctd·bw·d, Vc = 0.8·Vcr, Vd ≤ 0.22·fcd·bw·d;
        /// Asw/s = (Vd − Vc)/(fywd·d) but at least 0.3·fctd·bw/fywd; spacing near the supports
        /// Sk ≤ min(d/4, 150) and in the span So ≤ d/2 (mm). Sk = So = −1 when the web is too
        /// small for the shear. Vd in N.
        /// </summary>
        public static Etriye stirrups(double bw, double d, double VdSupport, double VdSpan, double fck, CSteelMaterial st, int dia)
        {
            CSteelMaterial s = st;
            Etriye e = new Etriye();
            StringBuilder r = new StringBuilder();
            double fctd = ProjectGlobal.getfctd(fck), fcd = fck / 1.5, fywd = s.fyd;
            double Vcr = 0.65 * fctd * bw * d, Vc = 0.8 * Vcr, Vmax = 0.22 * fcd * bw * d;
            double Asw = 2 * barArea(dia);
            double perMin = 0.3 * fctd * bw / fywd;
            e.dia = e.diaSk = e.diaSo = dia;
            e.Asw = Asw;
            r.AppendLine("bw = " + f2(bw) + " mm, d = " + f2(d) + " mm, fck = " + f2(fck) + " MPa, fywd = " + f2(fywd) + " MPa");
            r.AppendLine("Vd = " + f2(VdSupport / 1000) + " kN, Vcr = " + f2(Vcr / 1000) + " kN, Vc = " + f2(Vc / 1000) + " kN, Vmax = " + f2(Vmax / 1000) + " kN");
            if (Math.Abs(VdSupport) > Vmax)
            {
                e.Sk = e.So = -1;
                r.AppendLine("Vd > 0.22 fcd bw d");
                e.report = r;
                return e;
            }
            double perK = Math.Max(perMin, Math.Abs(VdSupport) > Vcr ? (Math.Abs(VdSupport) - Vc) / (fywd * d) : perMin);
            double perO = Math.Max(perMin, Math.Abs(VdSpan) > Vcr ? (Math.Abs(VdSpan) - Vc) / (fywd * d) : perMin);
            e.Sk = Math.Floor(Math.Min(Asw / perK, Math.Min(d / 4, 150)) / 10) * 10;
            e.So = Math.Floor(Math.Min(Asw / perO, Math.Min(d / 2, 300)) / 10) * 10;
            if (e.Sk < 50) e.Sk = 50;
            if (e.So < e.Sk) e.So = e.Sk;
            e.AswSk = Asw / e.Sk;
            e.AswSo = Asw / e.So;
            r.AppendLine("Asw/s (support) = " + f2(perK) + " mm²/mm, Asw/s (span) = " + f2(perO) + " mm²/mm, (Asw/s)min = " + f2(perMin) + " mm²/mm");
            r.AppendLine("Ø" + dia + "/" + f2(e.Sk) + " mm (support), Ø" + dia + "/" + f2(e.So) + " mm (span)");
            e.report = r;
            return e;
        }

        /// <summary>
        /// Section sizes (mm) of a column: its KolonSection (m), or from its stiffness bx = √(12·Iy/A)
        /// along X and by = √(12·Iz/A) along Y (a vertical member's local y is global Y), as a
        /// rectangle has.
        /// </summary>
        public static void columnSize(FrameElement2Node col, out double bx, out double by)
        {
            KolonSection k = ProjectGlobal.getKolonSection(col.Label);
            if (k != null && k.bx > 0 && k.by > 0)
            {
                bx = k.bx * 1000;
                by = k.by * 1000;
                return;
            }
            double[] p = col.GetGeometricProperties();
            double A = Math.Abs(p[3]);
            bx = A > 0 ? Math.Sqrt(12 * Math.Abs(p[0]) / A) * 1000 : 0;
            by = A > 0 ? Math.Sqrt(12 * Math.Abs(p[1]) / A) * 1000 : 0;
        }

        /// <summary>The columns of the model: vertical two-node frames other than steel truss posts (ProjectGlobal.isColumnElement).</summary>
        public static List<FrameElement2Node> columns()
        {
            return frames().Where(ProjectGlobal.isColumnElement).ToList();
        }

        /// <summary>The column whose bottom node is at the node's place; null when none.</summary>
        public static FrameElement2Node columnAbove(Node n)
        {
            foreach (FrameElement2Node c in columns())
                if (at(c.StartNode, n) && c.EndNode.Location.Z > c.StartNode.Location.Z) return c;
            return null;
        }

        /// <summary>The column whose top node is at the node's place; null when none.</summary>
        public static FrameElement2Node columnBelow(Node n)
        {
            foreach (FrameElement2Node c in columns())
                if (at(c.EndNode, n) && c.EndNode.Location.Z > c.StartNode.Location.Z) return c;
            return null;
        }

        /// <summary>True when two nodes stand at the same place (millimetre rounding).</summary>
        public static bool at(Node a, Node b)
        {
            return ProjectGlobal.Trc(a.Location.X, 3) == ProjectGlobal.Trc(b.Location.X, 3) && ProjectGlobal.Trc(a.Location.Y, 3) == ProjectGlobal.Trc(b.Location.Y, 3)
                && ProjectGlobal.Trc(a.Location.Z, 3) == ProjectGlobal.Trc(b.Location.Z, 3);
        }

        /// <summary>The beams (horizontal frames) with an end at the node, along X (alongXAxis) or along Y.</summary>
        public static List<FrameElement2Node> beamsAt(Node n, bool alongXAxis)
        {
            List<FrameElement2Node> r = new List<FrameElement2Node>();
            foreach (FrameElement2Node f in frames())
                if (isHorizontal(f) && alongX(f) == alongXAxis && (at(f.StartNode, n) || at(f.EndNode, n))) r.Add(f);
            return r;
        }

        /// <summary>The design record of a beam, whichever take-off table holds it; null when none.</summary>
        public static object beamRecord(string label)
        {
            Cls_Metraj m = metraj();
            foreach (Hashtable t in new[] { m.ttkirişler, m.lkirişler, m.ikirişler, m.dkirişler, m.dkirişlerBDD, m.koprukirişler })
                if (t[label] != null) return t[label];
            return null;
        }

        static int intField(object o, string name)
        {
            System.Reflection.FieldInfo f = o.GetType().GetField(name);
            return f != null && f.FieldType == typeof(int) ? (int)f.GetValue(o) : 0;
        }

        /// <summary>
        /// Top and bottom bar areas (mm²) of a beam at its start (Sol) or end (Sağ) from its
        /// record's numAs_/diaAs_ fields; 0 when the beam has no record.
        /// </summary>
        public static void endBars(string label, bool atStart, out double top, out double bottom)
        {
            top = bottom = 0;
            object r = beamRecord(label);
            if (r == null) return;
            string s = atStart ? "Sol" : "Sag";
            top = intField(r, "numAs_" + s + "Ust") * barArea(intField(r, "diaAs_" + s + "Ust"));
            bottom = intField(r, "numAs_" + s + "Alt") * barArea(intField(r, "diaAs_" + s + "Alt"));
        }

        /// <summary>Web width (mm) of a beam from its catalogue section; 0 when unknown.</summary>
        public static double beamWidth(string label)
        {
            object s = ProjectGlobal.hashElementSections != null ? ProjectGlobal.hashElementSections[label] : null;
            if (s is CDikdortgenKiris) return ((CDikdortgenKiris)s).b;
            if (s is Cls_TTKirisSection) return ((Cls_TTKirisSection)s).bw;
            if (s is Cls_LKirisSection) return ((Cls_LKirisSection)s).WebWidth;
            if (s is Cls_TShapeSection) return ((Cls_TShapeSection)s).bw;
            if (s is CIKopruKirisi) return ((CIKopruKirisi)s).bw;
            if (s is Cls_BDosemeSection || s is Cls_TTPlakSection) return ProjectGlobal.rijitlikKirisiWidth * 10;
            return 0;
        }

        /// <summary>Bearing pad report of a member end: pad under the web (w ≤ 400 mm) and 200 mm along the member, 20 mm rubber, 100 mm seat.</summary>
        public static StringBuilder bearing(bool prestressed, double Lmm, double VselfN, double VserviceN, double webWidth)
        {
            double w = Math.Min(Math.Max(webWidth, 100), 400);
            return ProjectAnalysis.design.CElastomerMesnet.getElastomerReport(prestressed, Lmm, VselfN, VserviceN, w, 200, 20, 100);
        }
    }
}
