using System;
using BriefFiniteElementNet;

namespace FAB2015
{
    /// <summary>
    /// Section outlines of the frame members as the analysis model takes them: closed polygons in
    /// the element's local y-z plane (m), from which the frame element works out A, Iy, Iz and J.
    /// Local z of a beam points up and local y lies horizontal; for a column local y is global Y
    /// and local z is global −X (see BriefFiniteElementNet.Element1D). Every outline is centred on
    /// its bounding box. Catalogue sizes in mm are divided by 1000 by the callers, except where a
    /// method takes a catalogue record and says so.
    /// </summary>
    public static class KesitUret
    {
        /// <summary>Polygon from (y, z) pairs, shifted so its bounding box is centred on the axis.</summary>
        static PolygonYz centred(params double[] yz)
        {
            double minY = double.MaxValue, maxY = double.MinValue, minZ = double.MaxValue, maxZ = double.MinValue;
            for (int i = 0; i < yz.Length; i += 2)
            {
                minY = Math.Min(minY, yz[i]); maxY = Math.Max(maxY, yz[i]);
                minZ = Math.Min(minZ, yz[i + 1]); maxZ = Math.Max(maxZ, yz[i + 1]);
            }
            double cy = (minY + maxY) / 2, cz = (minZ + maxZ) / 2;
            PointYz[] p = new PointYz[yz.Length / 2];
            for (int i = 0; i < p.Length; i++)
                p[i] = new PointYz(yz[2 * i] - cy, yz[2 * i + 1] - cz);
            return new PolygonYz(p);
        }

        /// <summary>Rectangle h deep (local z) and b wide (local y), m.</summary>
        public static PolygonYz GetRectangularSection(double h, double b)
        {
            return centred(0, 0, b, 0, b, h, 0, h);
        }

        /// <summary>Rectangular column bx along global X and by along global Y, m.</summary>
        public static PolygonYz GetRectangularSectionColumn(double bx, double by)
        {
            return GetRectangularSectionWithPerde(bx, by, 0, 0, 0, 0, 0);
        }

        /// <summary>
        /// Column bx × by (global X × Y, m) with shear-wall wings bw thick: one lx long beyond the
        /// column face along X and one ly long beyond it along Y, each on the column's centre line.
        /// The wings point into the building: towards +X when the column stands in the lower half
        /// of the grid's X extent (x), otherwise towards −X; likewise in Y. A zero length or
        /// thickness leaves that wing out, so (bx, by, 0, 0, 0) is the plain rectangle.
        /// </summary>
        public static PolygonYz GetRectangularSectionWithPerde(double bx, double by, double ly, double lx, double bw, double x, double y)
        {
            double sx = x <= ProjectGlobal.getXMax() / 2 ? 1 : -1;
            double sy = y <= ProjectGlobal.getYMax() / 2 ? 1 : -1;
            bool wingX = lx > 0 && bw > 0, wingY = ly > 0 && bw > 0;
            double t = Math.Min(bw, Math.Min(bx, by)) / 2;
            // Outline in plan (X, Y), first in the frame where both wings point to +X and +Y.
            System.Collections.Generic.List<double> plan = new System.Collections.Generic.List<double>();
            plan.AddRange(new[] { -bx / 2, -by / 2, bx / 2, -by / 2 });
            if (wingX) plan.AddRange(new[] { bx / 2, -t, bx / 2 + lx, -t, bx / 2 + lx, t, bx / 2, t });
            plan.AddRange(new[] { bx / 2, by / 2 });
            if (wingY) plan.AddRange(new[] { t, by / 2, t, by / 2 + ly, -t, by / 2 + ly, -t, by / 2 });
            plan.AddRange(new[] { -bx / 2, by / 2 });
            // Mirror into the wings' directions, then take local y = Y and local z = −X.
            double[] yz = new double[plan.Count];
            for (int i = 0; i < plan.Count; i += 2)
            {
                yz[i] = sy * plan[i + 1];
                yz[i + 1] = -sx * plan[i];
            }
            PointYz[] p = new PointYz[yz.Length / 2];
            for (int i = 0; i < p.Length; i++) p[i] = new PointYz(yz[2 * i], yz[2 * i + 1]);
            return new PolygonYz(p);
        }

        /// <summary>Doubly symmetric I: flanges b × tf, web tw, h deep (m, as the steel catalogue holds them).</summary>
        public static PolygonYz GetISetion(double b, double h, double tf, double tw)
        {
            return GetISection(b, tf, b, tf, tw, h);
        }

        /// <summary>I with a top flange bTop × tTop, a bottom flange bBottom × tBottom and a web tw, h deep.</summary>
        static PolygonYz GetISection(double bTop, double tTop, double bBottom, double tBottom, double tw, double h)
        {
            return centred(-bBottom / 2, 0, bBottom / 2, 0, bBottom / 2, tBottom, tw / 2, tBottom, tw / 2, h - tTop,
                bTop / 2, h - tTop, bTop / 2, h, -bTop / 2, h, -bTop / 2, h - tTop, -tw / 2, h - tTop, -tw / 2, tBottom, -bBottom / 2, tBottom);
        }

        /// <summary>
        /// L beam: a bottom flange bwl wide and h1 high under a web bw wide and h2 high, the web
        /// flush with the flange's −y edge so the ledge carrying the slab projects to +y (m).
        /// </summary>
        public static PolygonYz GetLleftKiriş(double h1, double h2, double bw, double bwl)
        {
            return centred(0, 0, bwl, 0, bwl, h1, bw, h1, bw, h1 + h2, 0, h1 + h2);
        }

        /// <summary>Inverted T beam: a bottom part bwl × h1 with a web bw × h2 centred on it (m).</summary>
        public static PolygonYz GetTKiriş(double h1, double h2, double bw, double bwl)
        {
            return centred(-bwl / 2, 0, bwl / 2, 0, bwl / 2, h1, bw / 2, h1, bw / 2, h1 + h2, -bw / 2, h1 + h2, -bw / 2, h1, -bwl / 2, h1);
        }

        /// <summary>T: a top flange b × hf over a web bw, hk deep in all (m); hf = 0 gives the bw × hk rectangle.</summary>
        public static PolygonYz GetTSection(double b, double hf, double bw, double hk)
        {
            if (hf <= 0 || b <= bw) return GetRectangularSection(hk, bw);
            return centred(-bw / 2, 0, bw / 2, 0, bw / 2, hk - hf, b / 2, hk - hf, b / 2, hk, -b / 2, hk, -b / 2, hk - hf, -bw / 2, hk - hf);
        }

        /// <summary>T outline of a catalogue T record (purlin, I beam, truss), sizes in mm, depth hk.</summary>
        public static PolygonYz GetTSection(Cls_TShapeSection s)
        {
            return GetTSection(s.b / 1000.0, s.hf / 1000.0, s.bw / 1000.0, s.hk / 1000.0);
        }

        /// <summary>
        /// Double-tee slab unit from its catalogue record (mm): the top slab b × hf over two stems,
        /// each half of bw wide, standing at the quarter points of b, hk deep in all.
        /// </summary>
        public static PolygonYz GetTTPlakSection(Cls_TTPlakSection s)
        {
            double b = s.b / 1000.0, hf = s.hf / 1000.0, w = s.bw / 2000.0, hk = s.hk / 1000.0;
            if (hf <= 0 || w <= 0) return GetRectangularSection(hk, b);
            double f = hk - hf;
            return centred(-b / 2, hk, -b / 2, f, -b / 4 - w / 2, f, -b / 4 - w / 2, 0, -b / 4 + w / 2, 0, -b / 4 + w / 2, f,
                b / 4 - w / 2, f, b / 4 - w / 2, 0, b / 4 + w / 2, 0, b / 4 + w / 2, f, b / 2, f, b / 2, hk);
        }

        /// <summary>Bridge girder from its catalogue record (mm): top flange bust × hf, web bw, bottom flange balt × hl.</summary>
        public static PolygonYz GetIKopruSection(CIKopruKirisi s)
        {
            return GetISection(s.bust / 1000.0, s.hf / 1000.0, s.balt / 1000.0, s.hl / 1000.0, s.bw / 1000.0, s.hk / 1000.0);
        }

        /// <summary>
        /// Gutter channel open at the top (m): bottomWidth wide outside and innerWidth inside, hk
        /// deep, its floor bw thick.
        /// </summary>
        public static PolygonYz GetOlukSection(double hk, double bottomWidth, double innerWidth, double bw)
        {
            double o = bottomWidth / 2, i = innerWidth / 2;
            return centred(-o, 0, o, 0, o, hk, i, hk, i, bw, -i, bw, -i, hk, -o, hk);
        }

        /// <summary>
        /// Eaves gutter (m) with its outer wall, h1 high, on the +y side: a floor h3 thick and b2
        /// wide overall, and an inner wall h2 high on the −y side, both walls bw thick and standing
        /// on the section bottom. For an element running along +Y, +y is global −X.
        /// </summary>
        public static PolygonYz GetSacakSectionSag(double h1, double h2, double h3, double bw, double b2)
        {
            return sacak(h1, h2, h3, bw, b2, 1);
        }

        /// <summary>The eaves gutter of <see cref="GetSacakSectionSag"/> mirrored: its outer wall on the −y side.</summary>
        public static PolygonYz GetSacakSectionSol(double h1, double h2, double h3, double bw, double b2)
        {
            return sacak(h1, h2, h3, bw, b2, -1);
        }

        static PolygonYz sacak(double h1, double h2, double h3, double bw, double b2, double s)
        {
            double o = b2 / 2;
            return centred(-s * o, 0, s * o, 0, s * o, h1, s * (o - bw), h1, s * (o - bw), h3, -s * (o - bw), h3, -s * (o - bw), h2, -s * o, h2);
        }

        /// <summary>Equal-leg angle h × h with legs t thick (m), its heel at the −y, −z corner.</summary>
        public static PolygonYz GetEqualAngleSection(double h, double t)
        {
            return centred(0, 0, h, 0, h, t, t, t, t, h, 0, h);
        }

        /// <summary>
        /// Rectangular hollow section b wide, h deep, walls t thick (m), as one outline that runs
        /// round the outside and back round the hole through a cut of no width, so the hole's area
        /// and inertia are taken out.
        /// </summary>
        public static PolygonYz GetBoxSection(double b, double h, double t)
        {
            double y = b / 2, z = h / 2, yi = y - t, zi = z - t;
            if (yi <= 0 || zi <= 0) return GetRectangularSection(h, b);
            return new PolygonYz(new PointYz(-y, -z), new PointYz(y, -z), new PointYz(y, z), new PointYz(-y, z), new PointYz(-y, -z),
                new PointYz(-yi, -zi), new PointYz(-yi, zi), new PointYz(yi, zi), new PointYz(yi, -zi), new PointYz(-yi, -zi));
        }

        /// <summary>Width along local y and depth along local z of an outline (m).</summary>
        public static void GetExtents(PolygonYz p, out double width, out double depth)
        {
            double minY = double.MaxValue, maxY = double.MinValue, minZ = double.MaxValue, maxZ = double.MinValue;
            foreach (PointYz q in p.Points)
            {
                minY = Math.Min(minY, q.Y); maxY = Math.Max(maxY, q.Y);
                minZ = Math.Min(minZ, q.Z); maxZ = Math.Max(maxZ, q.Z);
            }
            width = p.Points.Count == 0 ? 0 : maxY - minY;
            depth = p.Points.Count == 0 ? 0 : maxZ - minZ;
        }
    }
}
