using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using BriefFiniteElementNet;
using netDxf;
using netDxf.Entities;
using netDxf.Tables;
using ProjectAnalysis.elements;

namespace FAB2015.drawing
{
    /// <summary>
    /// The project's DXF drawings (coordinates in m): the axis plan, the elevations along an axis,
    /// and the detail sheets of gutters, single footings, columns, mat footings and strip footings,
    /// made from ProjectGlobal's grid, model, records and design results. Each public drawing
    /// method asks for the file (the window's handlers call these) and writes it through netDxf;
    /// the *Drawing / *Details methods make the drawing without a dialog.
    /// </summary>
    public partial class CGeneralDrawing
    {
        readonly IWin32Window owner;

        static readonly Layer axesLayer = layer("AXES", 1), axisTextLayer = layer("AXIS_TEXT", 7), dimensionLayer = layer("DIMENSIONS", 3),
            columnLayer = layer("COLUMNS", 4), frameLayer = layer("FRAME", 7), slabLayer = layer("SLABS", 8), concreteLayer = layer("CONCRETE", 7),
            rebarLayer = layer("REBAR", 1), textLayer = layer("TEXT", 2), levelLayer = layer("LEVELS", 5);

        /// <param name="owner">The window the file dialogs and messages belong to.</param>
        public CGeneralDrawing(IWin32Window owner)
        {
            this.owner = owner;
        }

        static Layer layer(string name, short color)
        {
            Layer l = new Layer(name);
            l.Color = new AciColor(color);
            return l;
        }

        //------------------------------What the window's buttons call-----------------------------

        /// <summary>The axis plan (grid lines, names, spacings, base columns) to a DXF file the user picks.</summary>
        public void aksExport() { save(axesDrawing(), "axes"); }

        /// <summary>The elevation of the frame on the X axis line at x (m), drawn in its Y–Z plane.</summary>
        public void XCepheDXF(double x) { save(elevationDrawing(true, x), "elevation"); }

        /// <summary>The elevation of the frame on the Y axis line at y (m), drawn in its X–Z plane.</summary>
        public void YCepheDXF(double y) { save(elevationDrawing(false, y), "elevation"); }

        /// <summary>The gutter sections used in the project.</summary>
        public void olukDetayÇizimi() { save(gutterDetails(), "gutters"); }

        /// <summary>The single footings: plan and section of each, with its bars.</summary>
        public void TekilTemelDetayÇizimi() { save(footingDetails(), "footings"); }

        /// <summary>The column sections with their bars and ties.</summary>
        public void kolonDetayÇizimi() { save(columnDetails(), "columns"); }

        /// <summary>The mat footings in plan with the columns they carry.</summary>
        public void MatTemelDetayÇizimi() { save(matDetails(), "mats"); }

        /// <summary>The strip footings along X (the truss lines): their sections.</summary>
        public void SurekliTemelDetayÇizimiMakas() { save(stripDetails(true), "strips-x"); }

        /// <summary>The strip footings along Y (the gutter lines): their sections.</summary>
        public void SurekliTemelDetayÇizimiOluk() { save(stripDetails(false), "strips-y"); }

        /// <summary>Asks for the file and writes the drawing; tells the user when there is nothing to draw.</summary>
        void save(DxfDocument doc, string name)
        {
            if (doc == null || doc.Entities.Count == 0)
            {
                MessageBox.Show(owner, "Nothing to draw.", "DXF");
                return;
            }
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "DXF (*.dxf)|*.dxf|All files (*.*)|*.*";
                dialog.DefaultExt = "dxf";
                dialog.FileName = name + ".dxf";
                if (dialog.ShowDialog(owner) != DialogResult.OK || string.IsNullOrEmpty(dialog.FileName)) return;
                doc.Save(dialog.FileName);
                MessageBox.Show(owner, "DXF written: " + dialog.FileName, "DXF");
            }
        }

        //------------------------------Axis plan-----------------------------

        /// <summary>
        /// The axis plan: each X axis (A, B, …) and Y axis (1, 2, …) as a line past the grid with a
        /// named bubble at both ends, the chains of spacings and the overall sizes, and the columns
        /// standing on the lowest level as their bx × by rectangles. Null without a grid.
        /// </summary>
        public DxfDocument axesDrawing()
        {
            List<double> xs = lines(ProjectGlobal.listDX), ys = lines(ProjectGlobal.listDY);
            if (xs.Count == 0 || ys.Count == 0) return null;
            double xMax = xs[xs.Count - 1], yMax = ys[ys.Count - 1], xMin = xs[0], yMin = ys[0];
            double size = Math.Max(Math.Max(xMax - xMin, yMax - yMin), 1);
            double ext = Math.Max(1, 0.08 * size), r = Math.Max(0.3, 0.02 * size), h = r * 0.9;
            DxfDocument doc = new DxfDocument();
            for (int i = 0; i < xs.Count; i++)
            {
                line(doc, axesLayer, xs[i], yMin - ext, xs[i], yMax + ext);
                bubble(doc, xs[i], yMin - ext - r, r, axisName(i));
                bubble(doc, xs[i], yMax + ext + r, r, axisName(i));
            }
            for (int j = 0; j < ys.Count; j++)
            {
                line(doc, axesLayer, xMin - ext, ys[j], xMax + ext, ys[j]);
                bubble(doc, xMin - ext - r, ys[j], r, (j + 1).ToString());
                bubble(doc, xMax + ext + r, ys[j], r, (j + 1).ToString());
            }
            double chainY = yMin - ext - 3 * r, totalY = chainY - 2 * h;
            for (int i = 0; i + 1 < xs.Count; i++)
                dimension(doc, xs[i], chainY, xs[i + 1], chainY, h, false);
            dimension(doc, xMin, totalY, xMax, totalY, h, false);
            double chainX = xMin - ext - 3 * r, totalX = chainX - 2 * h;
            for (int j = 0; j + 1 < ys.Count; j++)
                dimension(doc, chainX, ys[j], chainX, ys[j + 1], h, true);
            dimension(doc, totalX, yMin, totalX, yMax, h, true);

            double zBase = double.MaxValue;
            foreach (FrameElement2Node c in columns()) zBase = Math.Min(zBase, Math.Min(c.StartNode.Location.Z, c.EndNode.Location.Z));
            foreach (FrameElement2Node c in columns())
            {
                Node bottom = c.StartNode.Location.Z <= c.EndNode.Location.Z ? c.StartNode : c.EndNode;
                if (Math.Abs(bottom.Location.Z - zBase) > 1e-3) continue;
                KolonSection s = ProjectGlobal.getKolonSection(c.Label);
                double bx = s != null && s.bx > 0 ? s.bx : 0.4, by = s != null && s.by > 0 ? s.by : 0.4;
                rectangle(doc, columnLayer, bottom.Location.X - bx / 2, bottom.Location.Y - by / 2, bx, by);
                text(doc, textLayer, c.Label, bottom.Location.X + bx / 2 + 0.05, bottom.Location.Y + by / 2 + 0.05, h * 0.5, TextAlignment.BaselineLeft);
            }
            return doc;
        }

        //------------------------------Elevations-----------------------------

        /// <summary>
        /// The elevation on an axis line: the members and shells of the model that lie in the
        /// plane X = at (alongX, drawn over Y) or Y = at (drawn over X), the axes crossing it with
        /// their bubbles and the levels with their heights. Null when nothing lies in the plane.
        /// </summary>
        public DxfDocument elevationDrawing(bool alongX, double at)
        {
            if (ProjectGlobal.model == null) return null;
            List<double> cross = lines(alongX ? ProjectGlobal.listDY : ProjectGlobal.listDX), levels = lines(ProjectGlobal.listDZ);
            DxfDocument doc = new DxfDocument();
            double uMin = double.MaxValue, uMax = double.MinValue, zMin = double.MaxValue, zMax = double.MinValue;
            foreach (Element e in ProjectGlobal.model.Elements)
            {
                List<Vector2> pts = new List<Vector2>();
                bool inPlane = e.Nodes.Length > 0;
                foreach (Node n in e.Nodes)
                {
                    if (n == null) { inPlane = false; break; }
                    double c = alongX ? n.Location.X : n.Location.Y;
                    if (Math.Abs(c - at) > 1e-3) { inPlane = false; break; }
                    pts.Add(new Vector2(alongX ? n.Location.Y : n.Location.X, n.Location.Z));
                }
                if (!inPlane) continue;
                foreach (Vector2 p in pts)
                {
                    uMin = Math.Min(uMin, p.X); uMax = Math.Max(uMax, p.X);
                    zMin = Math.Min(zMin, p.Y); zMax = Math.Max(zMax, p.Y);
                }
                if (pts.Count == 2)
                {
                    line(doc, frameLayer, pts[0].X, pts[0].Y, pts[1].X, pts[1].Y);
                    text(doc, textLayer, e.Label, (pts[0].X + pts[1].X) / 2, (pts[0].Y + pts[1].Y) / 2, 0.12, TextAlignment.BottomCenter);
                }
                else if (pts.Count > 2)
                    polygon(doc, slabLayer, pts);
            }
            if (doc.Entities.Count == 0) return null;
            foreach (double u in cross) { uMin = Math.Min(uMin, u); uMax = Math.Max(uMax, u); }
            double ext = Math.Max(1, 0.08 * (uMax - uMin)), r = 0.3;
            for (int i = 0; i < cross.Count; i++)
            {
                line(doc, axesLayer, cross[i], zMin - ext, cross[i], zMax + ext);
                bubble(doc, cross[i], zMin - ext - r, r, alongX ? (i + 1).ToString() : axisName(i));
            }
            for (int k = 0; k < levels.Count; k++)
            {
                line(doc, levelLayer, uMin - ext, levels[k], uMax + ext, levels[k]);
                text(doc, textLayer, "+" + number(levels[k]), uMin - ext, levels[k] + 0.05, 0.2, TextAlignment.BaselineLeft);
            }
            text(doc, textLayer, (alongX ? "Axis " + axisAt(ProjectGlobal.listDX, at, true) : "Axis " + axisAt(ProjectGlobal.listDY, at, false)) + " elevation",
                (uMin + uMax) / 2, zMax + ext + 0.5, 0.35, TextAlignment.BaselineCenter);
            return doc;
        }

        //------------------------------Gutters-----------------------------

        /// <summary>
        /// The sections of the gutters the project uses (all of the catalogue when no gutter is
        /// placed yet), side by side: outline, overall sizes and name. Null when there are none.
        /// </summary>
        public DxfDocument gutterDetails()
        {
            List<object> sections = new List<object>();
            foreach (DictionaryEntry entry in ProjectGlobal.hashElementSections)
                if ((entry.Value is Cls_OlukSection || entry.Value is CSacakSection) && !sections.Contains(entry.Value)) sections.Add(entry.Value);
            if (sections.Count == 0 && ProjectGlobal.projeAyarları != null)
            {
                foreach (Cls_OlukSection o in ProjectGlobal.projeAyarları.listOlukSection) sections.Add(o);
                foreach (CSacakSection s in ProjectGlobal.projeAyarları.listSacakSection) sections.Add(s);
            }
            if (sections.Count == 0) return null;
            DxfDocument doc = new DxfDocument();
            double x0 = 0;
            foreach (object section in sections)
            {
                Cls_OlukSection o = section as Cls_OlukSection;
                CSacakSection s = section as CSacakSection;
                PolygonYz outline = o != null
                    ? KesitUret.GetOlukSection(o.hk / 1000.0, o.bottomWidth / 1000.0, (o.bottomWidth - 2 * o.bw) / 1000.0, o.bw / 1000.0)
                    : KesitUret.GetSacakSectionSag(s.h1 / 1000.0, s.h2 / 1000.0, s.h3 / 1000.0, s.bw / 1000.0, s.b2 / 1000.0);
                BoundingRectangle box = new BoundingRectangle(points(outline, 0, 0));
                double dx = x0 - box.Min.X, dy = -box.Min.Y;
                polygon(doc, concreteLayer, points(outline, dx, dy));
                double w = box.Width, hgt = box.Height, th = Math.Max(0.02, 0.06 * Math.Max(w, hgt));
                dimension(doc, x0, -2 * th, x0 + w, -2 * th, th, false);
                dimension(doc, x0 - 2 * th, 0, x0 - 2 * th, hgt, th, true);
                string title = o != null ? o.name + " (bw " + number(o.bw) + " mm)" : s.name + " (bw " + number(s.bw) + " mm)";
                text(doc, textLayer, title, x0 + w / 2, hgt + 2 * th, th, TextAlignment.BaselineCenter);
                x0 += w + Math.Max(0.5, w);
            }
            return doc;
        }

        //------------------------------Single footings-----------------------------

        /// <summary>
        /// Each single footing: in plan its Bx × By outline with the column bx × by, below it the
        /// section Bx × H with the column's socket Lb (the footing design's Element_Soket, else Hs),
        /// and the bars of its design (Element_TTemel) when it was designed. Null without footings.
        /// </summary>
        public DxfDocument footingDetails()
        {
            if (ProjectGlobal.listTekilTemel == null || ProjectGlobal.listTekilTemel.Count == 0) return null;
            DxfDocument doc = new DxfDocument();
            double x0 = 0;
            foreach (CTemelKesit t in ProjectGlobal.listTekilTemel)
            {
                double bx = 0.4, by = 0.4;
                KolonSection s = t.kolonName == null ? null : ProjectGlobal.getKolonSection(t.kolonName);
                if (s != null && s.bx > 0) { bx = s.bx; by = s.by; }
                double th = Math.Max(0.06, 0.04 * Math.Max(t.Bx, t.By));
                double cx = x0 + t.Bx / 2, planY = t.H + 4 * th + t.By / 2;
                rectangle(doc, concreteLayer, x0, planY - t.By / 2, t.Bx, t.By);
                rectangle(doc, columnLayer, cx - bx / 2, planY - by / 2, bx, by);
                dimension(doc, x0, planY + t.By / 2 + th, x0 + t.Bx, planY + t.By / 2 + th, th, false);
                dimension(doc, x0 + t.Bx + th, planY - t.By / 2, x0 + t.Bx + th, planY + t.By / 2, th, true);
                text(doc, textLayer, t.name + " / " + t.kolonName, cx, planY + t.By / 2 + 3 * th, th * 1.2, TextAlignment.BaselineCenter);

                rectangle(doc, concreteLayer, x0, 0, t.Bx, t.H);
                Element_Soket soket = t.kolonName == null ? null : ProjectGlobal.hashSoketResults[t.kolonName] as Element_Soket;
                double lb = soket != null && soket.Lb > 0 ? soket.Lb : t.Hs;
                if (lb > 0)
                    rectangle(doc, columnLayer, cx - bx / 2, t.H - Math.Min(lb, t.H), bx, Math.Min(lb, t.H) + 2 * th);
                dimension(doc, x0 + t.Bx + th, 0, x0 + t.Bx + th, t.H, th, true);
                Element_TTemel design = ProjectGlobal.projeMetraj == null || ProjectGlobal.projeMetraj.tekilTemeller == null ? null
                    : ProjectGlobal.projeMetraj.tekilTemeller[t.name] as Element_TTemel;
                double ty = -2 * th;
                text(doc, textLayer, "H " + number(t.H) + "  Lb " + number(lb), x0, ty, th, TextAlignment.BaselineLeft);
                if (design != null)
                {
                    text(doc, rebarLayer, "x: " + design.numAsx + "Ø" + number(design.diaAsx) + "  y: " + design.numAsy + "Ø" + number(design.diaAsy), x0, ty - 1.5 * th, th, TextAlignment.BaselineLeft);
                    text(doc, rebarLayer, "top x: " + design.topnumAsx + "Ø" + number(design.topdiaAsx) + "  y: " + design.topnumAsy + "Ø" + number(design.topdiaAsy), x0, ty - 3 * th, th, TextAlignment.BaselineLeft);
                    double c = 0.05;
                    line(doc, rebarLayer, x0 + c, c, x0 + t.Bx - c, c);
                    line(doc, rebarLayer, x0 + c, t.H - c, x0 + t.Bx - c, t.H - c);
                }
                x0 += t.Bx + Math.Max(1, 0.5 * t.Bx) + 2 * th;
            }
            return doc;
        }

        //------------------------------Columns-----------------------------

        /// <summary>
        /// One section per column type (same size and bars): the concrete outline, the tie inside
        /// the cover, the longitudinal bars round the tie and the list of columns of the type.
        /// Sizes and bars come from the column design (Element_Kolon, cm and mm), else from the
        /// model's sections (no bars). Null without columns.
        /// </summary>
        public DxfDocument columnDetails()
        {
            SortedDictionary<string, List<string>> types = new SortedDictionary<string, List<string>>();
            Dictionary<string, double[]> sizes = new Dictionary<string, double[]>();
            foreach (FrameElement2Node c in columns())
            {
                double[] v = columnValues(c.Label);
                if (v == null) continue;
                string key = string.Format(CultureInfo.InvariantCulture, "{0:0.###}x{1:0.###} {2}Ø{3} Ø{4}/{5}-{6}", v[0], v[1], v[2], v[3], v[4], v[5], v[6]);
                if (!types.ContainsKey(key)) { types[key] = new List<string>(); sizes[key] = v; }
                if (!types[key].Contains(c.Label)) types[key].Add(c.Label);
            }
            if (types.Count == 0) return null;
            DxfDocument doc = new DxfDocument();
            double x0 = 0;
            foreach (KeyValuePair<string, List<string>> type in types)
            {
                double[] v = sizes[type.Key];
                double b = v[0], h = v[1], cover = v[7], th = Math.Max(0.03, 0.06 * Math.Max(b, h));
                rectangle(doc, concreteLayer, x0, 0, b, h);
                dimension(doc, x0, -2 * th, x0 + b, -2 * th, th, false);
                dimension(doc, x0 - 2 * th, 0, x0 - 2 * th, h, th, true);
                if (v[2] > 0)
                {
                    double tie = v[4] / 1000.0, bar = v[3] / 1000.0;
                    rectangle(doc, rebarLayer, x0 + cover, cover, b - 2 * cover, h - 2 * cover);
                    double off = cover + tie + bar / 2;
                    foreach (Vector2 p in barPositions((int)v[2], b - 2 * off, h - 2 * off))
                        doc.AddEntity(onLayer(new Circle(new Vector2(x0 + off + p.X, off + p.Y), bar / 2), rebarLayer));
                    text(doc, rebarLayer, (int)v[2] + "Ø" + number(v[3]) + "  Ø" + number(v[4]) + "/" + number(v[5]) + "-" + number(v[6]), x0, -4 * th, th, TextAlignment.BaselineLeft);
                }
                text(doc, textLayer, string.Join(", ", type.Value.ToArray()), x0, h + th, th, TextAlignment.BaselineLeft);
                x0 += b + Math.Max(0.6, b) + 2 * th;
            }
            return doc;
        }

        /// <summary>
        /// b, h (m), bar count, bar Ø and tie Ø (mm), tie spacings So and Sk (cm) and cover (m) of a
        /// column: from its design when there is one, else its section with no bars; null when
        /// neither is known.
        /// </summary>
        static double[] columnValues(string label)
        {
            Element_Kolon k = ProjectGlobal.projeMetraj == null || ProjectGlobal.projeMetraj.kolonlar == null ? null : ProjectGlobal.projeMetraj.kolonlar[label] as Element_Kolon;
            double cover = k != null && k.cH > 0 ? k.cH / 100.0 : 0.03;
            if (k != null && k.b > 0 && k.h > 0)
                return new double[] { k.b / 100.0, k.h / 100.0, k.numAs, k.diaAs, k.etrÇap, k.So, k.Sk, cover };
            KolonSection s = ProjectGlobal.getKolonSection(label);
            if (s == null || s.bx <= 0 || s.by <= 0) return null;
            return new double[] { s.bx, s.by, 0, 0, 0, 0, 0, cover };
        }

        /// <summary>
        /// Where n bars stand on the w × h rectangle through the bar centres (from its lower left
        /// corner): one in each corner, the rest shared between the sides by their lengths, evenly
        /// spaced along each side.
        /// </summary>
        static List<Vector2> barPositions(int n, double w, double h)
        {
            List<Vector2> p = new List<Vector2> { new Vector2(0, 0), new Vector2(w, 0), new Vector2(w, h), new Vector2(0, h) };
            int rest = Math.Max(0, n - 4);
            int alongW = (int)Math.Round(rest * w / (2 * (w + h)));
            int alongH = rest / 2 - alongW;
            int extra = rest - 2 * (alongW + alongH);
            for (int side = 0; side < 2; side++)
            {
                int nw = alongW + (side == 0 ? extra : 0);
                for (int i = 1; i <= nw; i++) p.Add(new Vector2(w * i / (nw + 1), side == 0 ? 0 : h));
                for (int i = 1; i <= alongH; i++) p.Add(new Vector2(side == 0 ? 0 : w, h * i / (alongH + 1)));
            }
            return p;
        }

        //------------------------------Mat and strip footings-----------------------------

        /// <summary>
        /// The mat footings in plan where they stand: each outline (its corners widened by its
        /// overhangs AmpatmanX/Y), the columns it carries, its depth and socket height and, when it
        /// was designed (Element_MTemel), its bars each way. Null without mats.
        /// </summary>
        public DxfDocument matDetails()
        {
            if (ProjectGlobal.listMatTemel == null || ProjectGlobal.listMatTemel.Count == 0) return null;
            DxfDocument doc = new DxfDocument();
            foreach (Element_MatFoundation m in ProjectGlobal.listMatTemel)
            {
                double xa = Math.Min(m.x1, m.x2) - m.AmpatmanX, xb = Math.Max(m.x1, m.x2) + m.AmpatmanX;
                double ya = Math.Min(m.y1, m.y2) - m.AmpatmanY, yb = Math.Max(m.y1, m.y2) + m.AmpatmanY;
                double th = Math.Max(0.15, 0.02 * Math.Max(xb - xa, yb - ya));
                rectangle(doc, concreteLayer, xa, ya, xb - xa, yb - ya);
                dimension(doc, xa, ya - 2 * th, xb, ya - 2 * th, th, false);
                dimension(doc, xa - 2 * th, ya, xa - 2 * th, yb, th, true);
                text(doc, textLayer, m.Label + "  H " + number(m.H) + "  h " + number(m.soketHeight), xa, yb + th, th, TextAlignment.BaselineLeft);
                Element_MTemel design = ProjectGlobal.projeMetraj == null || ProjectGlobal.projeMetraj.matTemeller == null ? null : ProjectGlobal.projeMetraj.matTemeller[m.Label] as Element_MTemel;
                if (design != null)
                    text(doc, rebarLayer, "bottom x Ø" + number(design.diaAsx) + "/" + number(Math.Round(1000.0 / design.numAsx)) + " y Ø" + number(design.diaAsy) + "/" + number(Math.Round(1000.0 / design.numAsy))
                        + "  top x Ø" + number(design.topdiaAsx) + "/" + number(Math.Round(1000.0 / design.topnumAsx)) + " y Ø" + number(design.topdiaAsy) + "/" + number(Math.Round(1000.0 / design.topnumAsy)), xa, yb + 2.5 * th, th, TextAlignment.BaselineLeft);
                if (m.rows == null) continue;
                foreach (List<string> row in m.rows)
                {
                    if (row == null) continue;
                    foreach (string label in row) columnInPlan(doc, label, th * 0.6);
                }
            }
            return doc;
        }

        /// <summary>
        /// The strip footings along X (alongX: plain and beam-stiffened, Element_SeritTemelX and
        /// Element_KirisSeritTemelX) or along Y: the cross-section of each (width × depth, the
        /// beam bw × kirisH on a beam-stiffened Y strip), its socket height, the columns it
        /// carries and, when it was designed (Element_STemel), its bars. Null without strips in
        /// that direction.
        /// </summary>
        public DxfDocument stripDetails(bool alongX)
        {
            List<object[]> strips = new List<object[]>();
            if (alongX)
            {
                foreach (Element_SeritTemelX s in ProjectGlobal.listSeritTemelX) strips.Add(new object[] { s.Label, s.Genislik, s.H, s.soketHeight, 0.0, 0.0, null });
                foreach (Element_KirisSeritTemelX s in ProjectGlobal.listKirisSeritTemelX) strips.Add(new object[] { s.Label, s.Genislik, s.H, s.soketHeight, 0.0, 0.0, null });
            }
            else
            {
                foreach (Element_SeritTemelY s in ProjectGlobal.listSeritTemelY) strips.Add(new object[] { s.Label, s.Genislik, s.H, s.soketHeight, 0.0, 0.0, s.listOfKolons });
                foreach (Element_KirisSeritTemelY s in ProjectGlobal.listKirisSeritTemelY) strips.Add(new object[] { s.Label, s.Genislik, s.H, s.soketHeight, s.bw, s.kirisH, s.listOfKolons });
            }
            if (strips.Count == 0) return null;
            DxfDocument doc = new DxfDocument();
            double x0 = 0;
            foreach (object[] s in strips)
            {
                double w = (double)s[1], h = (double)s[2], soket = (double)s[3], bw = (double)s[4], hb = (double)s[5];
                if (w <= 0 || h <= 0) continue;
                double th = Math.Max(0.05, 0.05 * Math.Max(w, h + hb));
                rectangle(doc, concreteLayer, x0, 0, w, h);
                if (bw > 0 && hb > 0)
                {
                    rectangle(doc, concreteLayer, x0 + (w - bw) / 2, h, bw, hb);
                    dimension(doc, x0 + (w - bw) / 2, h + hb + th, x0 + (w + bw) / 2, h + hb + th, th, false);
                }
                dimension(doc, x0, -2 * th, x0 + w, -2 * th, th, false);
                dimension(doc, x0 - 2 * th, 0, x0 - 2 * th, h + hb, th, true);
                text(doc, textLayer, (string)s[0] + "  h " + number(soket), x0, h + hb + 3 * th, th, TextAlignment.BaselineLeft);
                List<string> kolons = s[6] as List<string>;
                if (kolons != null && kolons.Count > 0)
                    text(doc, textLayer, string.Join(", ", kolons.ToArray()), x0, -4 * th, th * 0.8, TextAlignment.BaselineLeft);
                Element_STemel design = stripDesign((string)s[0]);
                if (design != null)
                {
                    text(doc, rebarLayer, "bottom " + design.numAsy + "Ø" + number(design.diaAsy) + "  top " + design.topnumAsy + "Ø" + number(design.topdiaAsy) + "  across Ø" + number(design.diaAsx) + "/" + number(Math.Round(1000.0 / design.numAsx)), x0, -5.5 * th, th * 0.8, TextAlignment.BaselineLeft);
                    double c = 0.05, top = bw > 0 && hb > 0 ? bw : w;
                    line(doc, rebarLayer, x0 + c, c, x0 + w - c, c);
                    line(doc, rebarLayer, x0 + (w - top) / 2 + c, h + hb - c, x0 + (w + top) / 2 - c, h + hb - c);
                }
                x0 += w + Math.Max(0.8, w) + 2 * th;
            }
            return doc.Entities.Count == 0 ? null : doc;
        }

        /// <summary>The design record of a strip footing (seritTemellerX/Y, seritKirisTemellerY); null when it was not designed.</summary>
        static Element_STemel stripDesign(string label)
        {
            Cls_Metraj mt = ProjectGlobal.projeMetraj;
            if (mt == null || label == null) return null;
            foreach (Hashtable t in new[] { mt.seritTemellerX, mt.seritTemellerY, mt.seritKirisTemellerY })
                if (t != null && t[label] is Element_STemel) return (Element_STemel)t[label];
            return null;
        }

        /// <summary>The column of that label in plan at its foot: its bx × by rectangle and label.</summary>
        void columnInPlan(DxfDocument doc, string label, double th)
        {
            foreach (FrameElement2Node c in columns())
            {
                if (c.Label != label) continue;
                Node bottom = c.StartNode.Location.Z <= c.EndNode.Location.Z ? c.StartNode : c.EndNode;
                KolonSection s = ProjectGlobal.getKolonSection(label);
                double bx = s != null && s.bx > 0 ? s.bx : 0.4, by = s != null && s.by > 0 ? s.by : 0.4;
                rectangle(doc, columnLayer, bottom.Location.X - bx / 2, bottom.Location.Y - by / 2, bx, by);
                text(doc, textLayer, label, bottom.Location.X + bx / 2, bottom.Location.Y + by / 2, th, TextAlignment.BaselineLeft);
                return;
            }
        }

        //------------------------------Grid and model look-ups-----------------------------

        /// <summary>The coordinates of the grid lines of a spacing list (its first spacing is the first line's coordinate).</summary>
        static List<double> lines(List<double> spacings)
        {
            List<double> result = new List<double>();
            if (spacings == null) return result;
            double s = 0;
            foreach (double d in spacings)
            {
                s += d;
                result.Add(s);
            }
            return result;
        }

        /// <summary>The vertical frame members of the model (the columns).</summary>
        static List<FrameElement2Node> columns()
        {
            List<FrameElement2Node> list = new List<FrameElement2Node>();
            if (ProjectGlobal.model == null) return list;
            foreach (Element e in ProjectGlobal.model.Elements)
            {
                FrameElement2Node f = e as FrameElement2Node;
                if (f == null || f.StartNode == null || f.EndNode == null) continue;
                Point a = f.StartNode.Location, b = f.EndNode.Location;
                if (Math.Abs(a.X - b.X) < 1e-3 && Math.Abs(a.Y - b.Y) < 1e-3 && Math.Abs(a.Z - b.Z) > 1e-3) list.Add(f);
            }
            return list;
        }

        /// <summary>The name of X axis i: A … Z, AA, AB, …</summary>
        static string axisName(int i)
        {
            string name = "";
            for (int n = i + 1; n > 0; n = (n - 1) / 26) name = (char)('A' + (n - 1) % 26) + name;
            return name;
        }

        /// <summary>The name of the axis at coordinate c (X axes by letter, Y axes by number); the coordinate itself when it is on no axis.</summary>
        static string axisAt(List<double> spacings, double c, bool xAxis)
        {
            int i = ProjectGlobal.findGridIndex(spacings, c);
            if (i < 0) return number(c);
            return xAxis ? axisName(i) : (i + 1).ToString();
        }

        //------------------------------Drawing helpers-----------------------------

        static string number(double v)
        {
            return v.ToString("0.###", CultureInfo.InvariantCulture);
        }

        static EntityObject onLayer(EntityObject e, Layer l)
        {
            e.Layer = l;
            return e;
        }

        static void line(DxfDocument doc, Layer l, double x1, double y1, double x2, double y2)
        {
            doc.AddEntity(onLayer(new Line(new Vector2(x1, y1), new Vector2(x2, y2)), l));
        }

        static void text(DxfDocument doc, Layer l, string value, double x, double y, double height, TextAlignment alignment)
        {
            Text t = new Text(value ?? "", new Vector2(x, y), height);
            t.Alignment = alignment;
            doc.AddEntity(onLayer(t, l));
        }

        static void rectangle(DxfDocument doc, Layer l, double x, double y, double w, double h)
        {
            polygon(doc, l, new List<Vector2> { new Vector2(x, y), new Vector2(x + w, y), new Vector2(x + w, y + h), new Vector2(x, y + h) });
        }

        static void polygon(DxfDocument doc, Layer l, List<Vector2> pts)
        {
            List<LwPolylineVertex> v = new List<LwPolylineVertex>();
            foreach (Vector2 p in pts) v.Add(new LwPolylineVertex(p.X, p.Y, 0));
            doc.AddEntity(onLayer(new LwPolyline(v, true), l));
        }

        /// <summary>A section outline's points (y, z) moved by (dx, dy).</summary>
        static List<Vector2> points(PolygonYz outline, double dx, double dy)
        {
            List<Vector2> pts = new List<Vector2>();
            foreach (PointYz p in outline.Points) pts.Add(new Vector2(p.Y + dx, p.Z + dy));
            return pts;
        }

        /// <summary>An axis bubble: a circle of radius r with the axis name in it.</summary>
        static void bubble(DxfDocument doc, double x, double y, double r, string name)
        {
            doc.AddEntity(onLayer(new Circle(new Vector2(x, y), r), axesLayer));
            text(doc, axisTextLayer, name, x, y, r, TextAlignment.MiddleCenter);
        }

        /// <summary>
        /// A dimension between two points on a horizontal or vertical line: the line, a tick at
        /// each end and the distance (m) written over its middle with text height h.
        /// </summary>
        static void dimension(DxfDocument doc, double x1, double y1, double x2, double y2, double h, bool vertical)
        {
            line(doc, dimensionLayer, x1, y1, x2, y2);
            double t = h / 2;
            line(doc, dimensionLayer, x1 - t, y1 - t, x1 + t, y1 + t);
            line(doc, dimensionLayer, x2 - t, y2 - t, x2 + t, y2 + t);
            double d = Math.Sqrt((x2 - x1) * (x2 - x1) + (y2 - y1) * (y2 - y1));
            Text label = new Text(number(d), new Vector2((x1 + x2) / 2 - (vertical ? t : 0), (y1 + y2) / 2 + (vertical ? 0 : t)), h);
            label.Alignment = TextAlignment.BottomCenter;
            if (vertical) label.Rotation = 90;
            doc.AddEntity(onLayer(label, dimensionLayer));
        }
    }
}
