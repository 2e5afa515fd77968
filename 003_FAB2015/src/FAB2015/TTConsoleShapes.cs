using System;
using System.Windows.Media;
using System.Windows.Media.Media3D;
using HelixToolkit.Wpf;
using ProjectAnalysis.elements;

namespace FAB2015
{
    /// <summary>
    /// The 3D solids of the foundation records the TT console previews (WPF geometry; called only
    /// by the console's view code). Sizes in m; a footing's top lies at the base level (z = 0)
    /// and it reaches H below.
    /// </summary>
    public static class TTConsoleShapes
    {
        /// <summary>A box over the plan rectangle, from z = 0 down to −h, in one colour.</summary>
        private static ModelUIElement3D footing(double xMin, double xMax, double yMin, double yMax, double h, Brush brush)
        {
            if (h <= 0) h = 0.5;
            MeshBuilder builder = new MeshBuilder(false, false);
            builder.AddBox(new Point3D((xMin + xMax) / 2, (yMin + yMax) / 2, -h / 2), Math.Max(xMax - xMin, 0.01), Math.Max(yMax - yMin, 0.01), h);
            Material material = MaterialHelper.CreateMaterial(brush);
            GeometryModel3D geometry = new GeometryModel3D(builder.ToMesh(true), material);
            geometry.BackMaterial = material;
            ModelUIElement3D visual = new ModelUIElement3D();
            visual.Model = geometry;
            return visual;
        }

        /// <summary>
        /// A strip footing along Y under its columns: Genislik wide about the axis x1, from its
        /// first column (y1) less AmpatmanFront to its last (y2) plus AmpatmanBack, H deep.
        /// </summary>
        public static ModelUIElement3D CreateBrepForHelix(this Element_SeritTemelY s)
        {
            double y0 = Math.Min(s.y1, s.y2) - s.AmpatmanFront, y1 = Math.Max(s.y1, s.y2) + s.AmpatmanBack;
            return footing(s.x1 - s.Genislik / 2, s.x1 + s.Genislik / 2, y0, y1, s.H, Brushes.BurlyWood);
        }

        /// <summary>
        /// The plan extent of a combined footing under its columns (labels of the model's columns):
        /// the columns' bounding rectangle widened by half the footing's width on every side, so it
        /// runs half a width beyond the end columns and is one width wide about their line. False
        /// when no column is found.
        /// </summary>
        private static bool combinedExtent(System.Collections.Generic.List<string> columns, double width,
            out double xMin, out double xMax, out double yMin, out double yMax)
        {
            xMin = yMin = double.MaxValue;
            xMax = yMax = double.MinValue;
            bool found = false;
            if (columns != null && ProjectGlobal.model != null)
                foreach (BriefFiniteElementNet.Element e in ProjectGlobal.model.Elements)
                {
                    if (e.Label == null || !columns.Contains(e.Label) || e.Nodes.Length == 0) continue;
                    BriefFiniteElementNet.Point p = e.Nodes[0].Location;
                    xMin = Math.Min(xMin, p.X); xMax = Math.Max(xMax, p.X);
                    yMin = Math.Min(yMin, p.Y); yMax = Math.Max(yMax, p.Y);
                    found = true;
                }
            if (!found) return false;
            double half = width / 2;
            xMin -= half; xMax += half; yMin -= half; yMax += half;
            return true;
        }

        /// <summary>A combined footing along X under its columns, Genislik wide, H deep (an empty visual when none of its columns stands).</summary>
        public static ModelUIElement3D convertToHelixElement(this Element_BirlesikTemelX b)
        {
            double xMin, xMax, yMin, yMax;
            if (!combinedExtent(b.listOfKolons, b.Genislik, out xMin, out xMax, out yMin, out yMax)) return new ModelUIElement3D();
            return footing(xMin, xMax, yMin, yMax, b.H, Brushes.BurlyWood);
        }

        /// <summary>A combined footing along Y under its columns, Genislik wide, H deep (an empty visual when none of its columns stands).</summary>
        public static ModelUIElement3D CreateBrepForHelix(this Element_BirlesikTemelY b)
        {
            double xMin, xMax, yMin, yMax;
            if (!combinedExtent(b.listOfKolons, b.Genislik, out xMin, out xMax, out yMin, out yMax)) return new ModelUIElement3D();
            return footing(xMin, xMax, yMin, yMax, b.H, Brushes.BurlyWood);
        }

        /// <summary>A mat foundation over its corner columns (x1, y1)–(x2, y2) with its overhangs in X and Y, H deep.</summary>
        public static ModelUIElement3D CreateBrepForHelix(this Element_MatFoundation m)
        {
            return footing(Math.Min(m.x1, m.x2) - m.AmpatmanX, Math.Max(m.x1, m.x2) + m.AmpatmanX,
                Math.Min(m.y1, m.y2) - m.AmpatmanY, Math.Max(m.y1, m.y2) + m.AmpatmanY, m.H, Brushes.Tan);
        }
    }
}
