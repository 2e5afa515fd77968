using System;
using System.Collections;
using System.Collections.Generic;
using BriefFiniteElementNet;
using netDxf;
using netDxf.Entities;
using ProjectAnalysis.elements;
using ProjectAnalysis.mesh;

namespace FAB2015.drawing
{
    /// <summary>
    /// The drawings only the TT console's buttons ask for: the setting-out plans (foundations,
    /// columns, each column, floors, roof) and the section sheets of the canopy, I, frame and
    /// crane beams and of the TT slabs. Same helpers, layers, units (m) and file dialog as the
    /// main window's drawings; the *Plan / *Sheet methods make the drawing without a dialog.
    /// </summary>
    public partial class CGeneralDrawing
    {
        //------------------------------What the console's buttons call-----------------------------

        /// <summary>The foundation plan: axes, base columns, single footings, strip and mat footings, tie beams.</summary>
        public void drawtemelAppPlanı() { save(foundationPlan(), "foundation-plan"); }

        /// <summary>The column setting-out plan: axes and every base column with its label and size.</summary>
        public void kolonAppPlanı() { save(columnPlan(), "column-plan"); }

        /// <summary>One setting-out sketch per base column: its outline and its faces' distances from the axes through it.</summary>
        public void TekkolonAppPlanı() { save(singleColumnSheet(), "column-setting-out"); }

        /// <summary>The floor plans: per floor level the slab bays and the beams at that level.</summary>
        public void katAppPlanı() { save(floorPlans(), "floor-plans"); }

        /// <summary>The roof plan: trusses, roof beams, gutters, purlins and roof slabs over the axes.</summary>
        public void catıAppPlanı() { save(roofPlan(), "roof-plan"); }

        /// <summary>The sections of the canopy beams (I, rectangular and bridge beams).</summary>
        public void sundurmaDetayÇizimi() { save(sectionSheet(canopySections()), "canopy-beams"); }

        /// <summary>The I beam sections (those in use, else the catalogue's).</summary>
        public void BDIKirisDetayÇizimi() { save(sectionSheet(iBeamSections()), "i-beams"); }

        /// <summary>The crane runway beams: in plan with their labels and designs, and their sections.</summary>
        public void drawVincKiris() { save(craneBeamPlan(), "crane-beams"); }

        /// <summary>The frame beam sections of the catalogue: rectangular, L and inverted-T beams.</summary>
        public void kirisDetayÇizimi() { save(sectionSheet(beamSections()), "beams"); }

        /// <summary>The TT slab sections with the strands or bars of their designs.</summary>
        public void ttplakDetayÇizimi() { save(sectionSheet(ttSlabSections()), "tt-slabs"); }

        //------------------------------Plans-----------------------------

        /// <summary>The lowest base point of a column (its node at the bottom).</summary>
        static Point columnBase(FrameElement2Node c)
        {
            return c.StartNode.Location.Z <= c.EndNode.Location.Z ? c.StartNode.Location : c.EndNode.Location;
        }

        /// <summary>The columns standing on the lowest level of the model.</summary>
        static List<FrameElement2Node> baseColumns()
        {
            List<FrameElement2Node> all = columns(), result = new List<FrameElement2Node>();
            double zBase = double.MaxValue;
            foreach (FrameElement2Node c in all) zBase = Math.Min(zBase, columnBase(c).Z);
            foreach (FrameElement2Node c in all)
                if (Math.Abs(columnBase(c).Z - zBase) < 1e-3) result.Add(c);
            return result;
        }

        /// <summary>bx, by (m) of a column (0.4 × 0.4 when no section is known).</summary>
        static double[] columnSize(string label)
        {
            KolonSection s = ProjectGlobal.getKolonSection(label);
            return new double[] { s != null && s.bx > 0 ? s.bx : 0.4, s != null && s.by > 0 ? s.by : 0.4 };
        }

        /// <summary>The column labelled label, or null.</summary>
        static FrameElement2Node columnOf(string label)
        {
            foreach (FrameElement2Node c in columns())
                if (c.Label == label) return c;
            return null;
        }

        /// <summary>
        /// Axes and base columns (axesDrawing), then the single footings (Bx × By about their
        /// column), the Y strip footings (Genislik wide, with their overhangs), the mat footings
        /// (with their overhangs) and the tie beams (w wide) with their labels. Null without a grid.
        /// </summary>
        public DxfDocument foundationPlan()
        {
            DxfDocument doc = axesDrawing();
            if (doc == null) return null;
            double th = 0.15;
            if (ProjectGlobal.listTekilTemel != null)
                foreach (CTemelKesit t in ProjectGlobal.listTekilTemel)
                {
                    FrameElement2Node c = columnOf(t.kolonName);
                    if (c == null) continue;
                    Point p = columnBase(c);
                    double bx = t.Bx > 0 ? t.Bx : ProjectGlobal.temelboyut, by = t.By > 0 ? t.By : ProjectGlobal.temelboyut;
                    rectangle(doc, concreteLayer, p.X - bx / 2, p.Y - by / 2, bx, by);
                    text(doc, textLayer, t.name + " " + number(bx) + "x" + number(by), p.X - bx / 2, p.Y - by / 2 - 1.5 * th, th, TextAlignment.BaselineLeft);
                }
            if (ProjectGlobal.listSeritTemelY != null)
                foreach (Element_SeritTemelY s in ProjectGlobal.listSeritTemelY)
                {
                    double y0 = Math.Min(s.y1, s.y2) - s.AmpatmanFront, y1 = Math.Max(s.y1, s.y2) + s.AmpatmanBack;
                    rectangle(doc, concreteLayer, s.x1 - s.Genislik / 2, y0, s.Genislik, y1 - y0);
                    text(doc, textLayer, s.Label + " B=" + number(s.Genislik), s.x1 + s.Genislik / 2 + th, (y0 + y1) / 2, th, TextAlignment.BaselineLeft);
                }
            if (ProjectGlobal.listMatTemel != null)
                foreach (Element_MatFoundation m in ProjectGlobal.listMatTemel)
                {
                    double x0 = Math.Min(m.x1, m.x2) - m.AmpatmanX, x1 = Math.Max(m.x1, m.x2) + m.AmpatmanX;
                    double y0 = Math.Min(m.y1, m.y2) - m.AmpatmanY, y1 = Math.Max(m.y1, m.y2) + m.AmpatmanY;
                    rectangle(doc, concreteLayer, x0, y0, x1 - x0, y1 - y0);
                    text(doc, textLayer, m.Label + " H=" + number(m.H), x0 + th, y0 + th, th, TextAlignment.BaselineLeft);
                }
            addTieBeams(doc, ProjectGlobal.listBkX, th);
            addTieBeams(doc, ProjectGlobal.listBkY, th);
            return doc;
        }

        static void addTieBeams(DxfDocument doc, List<Element_BagKirişi> list, double th)
        {
            if (list == null) return;
            foreach (Element_BagKirişi b in list)
            {
                double w = b.w > 0 ? b.w : 0.3, dx = b.x2 - b.x1, dy = b.y2 - b.y1, l = Math.Sqrt(dx * dx + dy * dy);
                if (l == 0) continue;
                double nx = -dy / l * w / 2, ny = dx / l * w / 2;
                polygon(doc, frameLayer, new List<Vector2> { new Vector2(b.x1 + nx, b.y1 + ny), new Vector2(b.x2 + nx, b.y2 + ny), new Vector2(b.x2 - nx, b.y2 - ny), new Vector2(b.x1 - nx, b.y1 - ny) });
                text(doc, textLayer, b.name, (b.x1 + b.x2) / 2, (b.y1 + b.y2) / 2 + w, th, TextAlignment.BottomCenter);
            }
        }

        /// <summary>Axes and base columns (axesDrawing) with each column's size under its label. Null without a grid.</summary>
        public DxfDocument columnPlan()
        {
            DxfDocument doc = axesDrawing();
            if (doc == null) return null;
            foreach (FrameElement2Node c in baseColumns())
            {
                Point p = columnBase(c);
                double[] s = columnSize(c.Label);
                text(doc, textLayer, number(s[0] * 100) + "/" + number(s[1] * 100), p.X + s[0] / 2 + 0.05, p.Y - s[1] / 2 - 0.2, 0.15, TextAlignment.BaselineLeft);
            }
            return doc;
        }

        /// <summary>
        /// Side by side, each base column: its outline, the X and Y axes through its centre (named
        /// when on the grid) and the distances of its faces from them. Null without columns.
        /// </summary>
        public DxfDocument singleColumnSheet()
        {
            List<FrameElement2Node> list = baseColumns();
            if (list.Count == 0) return null;
            DxfDocument doc = new DxfDocument();
            double x0 = 0;
            foreach (FrameElement2Node c in list)
            {
                Point p = columnBase(c);
                double[] s = columnSize(c.Label);
                double bx = s[0], by = s[1], ext = Math.Max(bx, by), th = Math.Max(0.03, 0.08 * ext);
                double cx = x0 + ext, cy = ext;
                rectangle(doc, columnLayer, cx - bx / 2, cy - by / 2, bx, by);
                line(doc, axesLayer, cx, cy - ext, cx, cy + ext);
                line(doc, axesLayer, cx - ext, cy, cx + ext, cy);
                text(doc, axisTextLayer, axisAt(ProjectGlobal.listDX, p.X, true), cx, cy + ext + th, th, TextAlignment.BaselineCenter);
                text(doc, axisTextLayer, axisAt(ProjectGlobal.listDY, p.Y, false), cx - ext - th, cy, th, TextAlignment.MiddleRight);
                dimension(doc, cx - bx / 2, cy - by / 2 - 2 * th, cx, cy - by / 2 - 2 * th, th, false);
                dimension(doc, cx, cy - by / 2 - 2 * th, cx + bx / 2, cy - by / 2 - 2 * th, th, false);
                dimension(doc, cx + bx / 2 + 2 * th, cy - by / 2, cx + bx / 2 + 2 * th, cy, th, true);
                dimension(doc, cx + bx / 2 + 2 * th, cy, cx + bx / 2 + 2 * th, cy + by / 2, th, true);
                text(doc, textLayer, c.Label, cx, -th * 2, th, TextAlignment.BaselineCenter);
                x0 += 2 * ext + 4 * th;
            }
            return doc;
        }

        /// <summary>
        /// One plan per floor level above the base, side by side: the grid lines, the slab bays of
        /// the level with their slab section, and the horizontal frame members at the level with
        /// their labels. Null without a grid.
        /// </summary>
        public DxfDocument floorPlans()
        {
            List<double> xs = lines(ProjectGlobal.listDX), ys = lines(ProjectGlobal.listDY), zs = lines(ProjectGlobal.listDZ);
            if (xs.Count == 0 || ys.Count == 0 || zs.Count < 2) return null;
            DxfDocument doc = new DxfDocument();
            double width = xs[xs.Count - 1] - xs[0], shift = 0, th = Math.Max(0.15, 0.015 * width);
            for (int k = 1; k < zs.Count; k++)
            {
                double z = zs[k];
                foreach (double x in xs) line(doc, axesLayer, shift + x, ys[0], shift + x, ys[ys.Count - 1]);
                foreach (double y in ys) line(doc, axesLayer, shift + xs[0], y, shift + xs[xs.Count - 1], y);
                if (ProjectGlobal.listFloor != null)
                    foreach (Cls_Floor f in ProjectGlobal.listFloor)
                    {
                        if (f == null || f.n1 == null || Math.Abs(f.n1.z - z) > 1e-3) continue;
                        polygon(doc, slabLayer, new List<Vector2> { new Vector2(shift + f.n1.x, f.n1.y), new Vector2(shift + f.n2.x, f.n2.y), new Vector2(shift + f.n3.x, f.n3.y), new Vector2(shift + f.n4.x, f.n4.y) });
                        string kind = f.isTTPlak && f.ttpSection != null ? f.ttpSection.name : f.isBD && f.bdsec != null ? f.bdsec.name : "";
                        text(doc, textLayer, kind, shift + (f.n1.x + f.n3.x) / 2, (f.n1.y + f.n3.y) / 2, th, TextAlignment.MiddleCenter);
                    }
                if (ProjectGlobal.model != null)
                    foreach (Element e in ProjectGlobal.model.Elements)
                    {
                        FrameElement2Node b = e as FrameElement2Node;
                        if (b == null || Math.Abs(b.StartNode.Location.Z - z) > 1e-3 || Math.Abs(b.EndNode.Location.Z - z) > 1e-3) continue;
                        line(doc, frameLayer, shift + b.StartNode.Location.X, b.StartNode.Location.Y, shift + b.EndNode.Location.X, b.EndNode.Location.Y);
                        text(doc, textLayer, b.Label, shift + (b.StartNode.Location.X + b.EndNode.Location.X) / 2, (b.StartNode.Location.Y + b.EndNode.Location.Y) / 2, th * 0.6, TextAlignment.BottomCenter);
                    }
                text(doc, textLayer, "+" + number(z), shift + xs[0], ys[ys.Count - 1] + 2 * th, th * 1.5, TextAlignment.BaselineLeft);
                shift += width + Math.Max(5, 0.3 * width);
            }
            return doc;
        }

        /// <summary>
        /// The roof in plan over the axes: roof trusses (listMakas, steel trusses) and supported
        /// roof beams as lines with their labels, gutters and purlins (frame members of the roof
        /// labels) as thin lines, roof slab triangles. Null without a grid.
        /// </summary>
        public DxfDocument roofPlan()
        {
            DxfDocument doc = axesDrawing();
            if (doc == null) return null;
            double th = 0.15;
            if (ProjectGlobal.listMakas != null)
                foreach (CMeshedMakas m in ProjectGlobal.listMakas) memberLine(doc, m.StartNode, m.EndNode, m.Label, th);
            if (ProjectGlobal.listSteelTrussMakas != null)
                foreach (Element_SteelTruss t in ProjectGlobal.listSteelTrussMakas) memberLine(doc, t.StartNode, t.EndNode, t.Label, th);
            if (ProjectGlobal.listIKiris != null)
                foreach (CMeshedIKiris m in ProjectGlobal.listIKiris) memberLine(doc, m.StartNode, m.EndNode, m.Label, th);
            if (ProjectGlobal.listDikdortgentKiris != null)
                foreach (CMeshedDikdortgenKiris m in ProjectGlobal.listDikdortgentKiris) memberLine(doc, m.StartNode, m.EndNode, m.Label, th);
            if (ProjectGlobal.listKopruKiris != null)
                foreach (CMeshedKopruKiris m in ProjectGlobal.listKopruKiris) memberLine(doc, m.StartNode, m.EndNode, m.Label, th);
            if (ProjectGlobal.model != null)
                foreach (Element e in ProjectGlobal.model.Elements)
                {
                    FrameElement2Node f = e as FrameElement2Node;
                    if (f == null || f.Label == null || !(ProjectGlobal.isRoofElementLabel(f.Label) || f.Label.Contains("OL"))) continue;
                    line(doc, slabLayer, f.StartNode.Location.X, f.StartNode.Location.Y, f.EndNode.Location.X, f.EndNode.Location.Y);
                }
            if (ProjectGlobal.listTriangleCati != null)
                foreach (CTriangleFloor t in ProjectGlobal.listTriangleCati)
                    polygon(doc, slabLayer, new List<Vector2> { new Vector2(t.n1.x, t.n1.y), new Vector2(t.n2.x, t.n2.y), new Vector2(t.n3.x, t.n3.y) });
            return doc;
        }

        static void memberLine(DxfDocument doc, Node a, Node b, string label, double th)
        {
            if (a == null || b == null) return;
            line(doc, frameLayer, a.Location.X, a.Location.Y, b.Location.X, b.Location.Y);
            text(doc, textLayer, label, (a.Location.X + b.Location.X) / 2, (a.Location.Y + b.Location.Y) / 2 + th, th, TextAlignment.BottomCenter);
        }

        /// <summary>
        /// The crane runway beams (frame members labelled Vinc) in plan with their labels and,
        /// when designed (projeMetraj.ikirişler), their strands or bottom bars; their I sections below.
        /// Null when the project has none.
        /// </summary>
        public DxfDocument craneBeamPlan()
        {
            if (ProjectGlobal.model == null) return null;
            DxfDocument doc = new DxfDocument();
            List<NamedSection> sections = new List<NamedSection>();
            double th = 0.15, yMin = double.MaxValue;
            foreach (Element e in ProjectGlobal.model.Elements)
            {
                FrameElement2Node f = e as FrameElement2Node;
                if (f == null || f.Label == null || !f.Label.Contains("Vinc")) continue;
                memberLine(doc, f.StartNode, f.EndNode, f.Label, th);
                yMin = Math.Min(yMin, Math.Min(f.StartNode.Location.Y, f.EndNode.Location.Y));
                Element_IKiris d = ProjectGlobal.projeMetraj == null || ProjectGlobal.projeMetraj.ikirişler == null ? null : ProjectGlobal.projeMetraj.ikirişler[f.Label] as Element_IKiris;
                if (d != null)
                    text(doc, rebarLayer, f.Label + ": " + (d.isOngermeli ? (d.numPSAlt + d.numPSUst) + " " + d.ogtype : d.numAstA + "Ø" + d.diaAstA),
                        (f.StartNode.Location.X + f.EndNode.Location.X) / 2, (f.StartNode.Location.Y + f.EndNode.Location.Y) / 2 - 2 * th, th, TextAlignment.TopCenter);
                CIKiris s = ProjectGlobal.hashElementSections[f.Label] as CIKiris;
                if (s != null) addOnce(sections, s.name, KesitUret.GetTSection(s), "");
            }
            if (doc.Entities.Count == 0) return null;
            addSections(doc, sections, 0, yMin - 3);
            return doc;
        }

        //------------------------------Section sheets-----------------------------

        /// <summary>A section to draw: its name, its outline (m) and a line of notes under it.</summary>
        class NamedSection
        {
            public string name, note;
            public PolygonYz outline;
        }

        static void addOnce(List<NamedSection> list, string name, PolygonYz outline, string note)
        {
            foreach (NamedSection s in list)
                if (s.name == name) return;
            list.Add(new NamedSection { name = name, outline = outline, note = note });
        }

        /// <summary>The sections side by side with their overall sizes, names and notes; null when there are none.</summary>
        DxfDocument sectionSheet(List<NamedSection> sections)
        {
            if (sections.Count == 0) return null;
            DxfDocument doc = new DxfDocument();
            addSections(doc, sections, 0, 0);
            return doc;
        }

        static void addSections(DxfDocument doc, List<NamedSection> sections, double x0, double yTop)
        {
            foreach (NamedSection s in sections)
            {
                BoundingRectangle box = new BoundingRectangle(points(s.outline, 0, 0));
                double w = box.Width, h = box.Height, th = Math.Max(0.02, 0.06 * Math.Max(w, h));
                double y0 = yTop - h;
                polygon(doc, concreteLayer, points(s.outline, x0 - box.Min.X, y0 - box.Min.Y));
                dimension(doc, x0, y0 - 2 * th, x0 + w, y0 - 2 * th, th, false);
                dimension(doc, x0 - 2 * th, y0, x0 - 2 * th, y0 + h, th, true);
                text(doc, textLayer, s.name, x0 + w / 2, yTop + th, th, TextAlignment.BaselineCenter);
                if (!string.IsNullOrEmpty(s.note)) text(doc, rebarLayer, s.note, x0, y0 - 4 * th, th, TextAlignment.BaselineLeft);
                x0 += w + Math.Max(0.5, w);
            }
        }

        /// <summary>The sections of the canopy beams placed (their records in hashElementSections under their labels).</summary>
        static List<NamedSection> canopySections()
        {
            List<NamedSection> list = new List<NamedSection>();
            List<CMeshedMember> members = new List<CMeshedMember>();
            if (ProjectGlobal.listIKiris != null) foreach (CMeshedMember m in ProjectGlobal.listIKiris) members.Add(m);
            if (ProjectGlobal.listDikdortgentKiris != null) foreach (CMeshedMember m in ProjectGlobal.listDikdortgentKiris) members.Add(m);
            if (ProjectGlobal.listKopruKiris != null) foreach (CMeshedMember m in ProjectGlobal.listKopruKiris) members.Add(m);
            foreach (CMeshedMember m in members)
            {
                object sec = ProjectGlobal.hashElementSections[m.Label];
                CIKiris ik = sec as CIKiris;
                CDikdortgenKiris dk = sec as CDikdortgenKiris;
                CIKopruKirisi kk = sec as CIKopruKirisi;
                if (ik != null) addOnce(list, ik.name, KesitUret.GetTSection(ik), "");
                else if (dk != null) addOnce(list, dk.name, KesitUret.GetRectangularSection(dk.h / 1000.0, dk.b / 1000.0), "");
                else if (kk != null) addOnce(list, kk.name, KesitUret.GetIKopruSection(kk), "");
            }
            return list;
        }

        /// <summary>The I beam sections placed (CIKiris records under the beams' labels), else the catalogue's.</summary>
        static List<NamedSection> iBeamSections()
        {
            List<NamedSection> list = new List<NamedSection>();
            foreach (DictionaryEntry entry in ProjectGlobal.hashElementSections)
            {
                CIKiris ik = entry.Value as CIKiris;
                if (ik != null) addOnce(list, ik.name, KesitUret.GetTSection(ik), "");
            }
            if (list.Count == 0 && ProjectGlobal.projeAyarları != null && ProjectGlobal.projeAyarları.listIKirisSection != null)
                foreach (CIKiris ik in ProjectGlobal.projeAyarları.listIKirisSection) addOnce(list, ik.name, KesitUret.GetTSection(ik), "");
            return list;
        }

        /// <summary>The catalogue's rectangular, L and inverted-T beam sections (mm in the records).</summary>
        static List<NamedSection> beamSections()
        {
            List<NamedSection> list = new List<NamedSection>();
            Class_Ayarlar a = ProjectGlobal.projeAyarları;
            if (a == null) return list;
            if (a.listDikdortgenKirisSection != null)
                foreach (CDikdortgenKiris s in a.listDikdortgenKirisSection) addOnce(list, s.name, KesitUret.GetRectangularSection(s.h / 1000.0, s.b / 1000.0), "");
            if (a.listLKirisSection != null)
                foreach (Cls_LKirisSection s in a.listLKirisSection)
                    addOnce(list, s.name, KesitUret.GetLleftKiriş(s.BottomFlangeHeight / 1000.0, s.WebHeight / 1000.0, s.WebWidth / 1000.0, s.BottomFlangeWidth / 1000.0), "");
            if (a.listTTKirisSection != null)
                foreach (Cls_TTKirisSection s in a.listTTKirisSection) addOnce(list, s.name, KesitUret.GetTKiriş(s.h1 / 1000.0, s.h2 / 1000.0, s.bw / 1000.0, s.bwl / 1000.0), "");
            return list;
        }

        /// <summary>The TT slab sections of the catalogue, each with the strands / bars of its designs (projeMetraj.ttplaklar).</summary>
        static List<NamedSection> ttSlabSections()
        {
            List<NamedSection> list = new List<NamedSection>();
            if (ProjectGlobal.projeAyarları == null || ProjectGlobal.projeAyarları.listTtplakSection == null) return list;
            foreach (Cls_TTPlakSection s in ProjectGlobal.projeAyarları.listTtplakSection)
            {
                string note = "";
                if (ProjectGlobal.projeMetraj != null && ProjectGlobal.projeMetraj.ttplaklar != null)
                    foreach (DictionaryEntry entry in ProjectGlobal.projeMetraj.ttplaklar)
                    {
                        Element_TTPlak et = entry.Value as Element_TTPlak;
                        if (et == null || et.sec != s) continue;
                        note += (note.Length > 0 ? "; " : "") + "L " + number(et.L) + ": "
                            + (et.isÖngermeli ? (et.numPS + et.numPSUst) + " " + et.tipÖngerme : et.numAs + "Ø" + et.diaAs);
                    }
                addOnce(list, s.name, KesitUret.GetTTPlakSection(s), note);
            }
            return list;
        }
    }
}
