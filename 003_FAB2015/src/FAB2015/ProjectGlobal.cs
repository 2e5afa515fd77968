using System;
using System.Collections;
using System.Collections.Generic;
using BriefFiniteElementNet;

namespace FAB2015
{
    /// <summary>
    /// The project's shared state, one for the main window and the TT console (its declarations
    /// stand in ProjectGlobalTTPLAKKonsol.cs); a project file fills the values on load.
    /// </summary>
    public static partial class ProjectGlobal
    {
        /// <summary>True when the program runs inside the CAD host; the stand-alone start shows the splash screen.</summary>
        public static bool isRevit;
        /// <summary>The project file given on the command line; empty when none.</summary>
        public static string fabFilename = "";

        /// <summary>Snow (S) on the roof (ProjectGlobal.Engine.Loads.cs, applySnow).</summary>
        public static void LoadCaseS()
        {
            applySnow();
        }

        //------------------------------Materials-----------------------------
        /// <summary>Gravitational acceleration, m/s² (W / gAcc is the mass the callers take).</summary>
        public static double gAcc = 9.81;

        /// <summary>Tensile strength fctk = 0.35·√fck (TS500), MPa.</summary>
        public static double getfctk(double fck)
        {
            return 0.35 * Math.Sqrt(fck);
        }

        /// <summary>Design tensile strength fctd = fctk / 1.5 (TS500, γmc = 1.5), MPa; fck = 30 gives 1.28.</summary>
        public static double getfctd(double fck)
        {
            return getfctk(fck) / 1.5;
        }

        /// <summary>Modulus of elasticity Ec = 3250·√fck + 14000 (TS500), MPa; fck = 25 gives 30250.</summary>
        public static double getEc(double fck)
        {
            return 3250 * Math.Sqrt(fck) + 14000;
        }

        //------------------------------Connections-----------------------------
        public static bool isCompleteArakatVeCatiRigidConnectionMAB2;

        //------------------------------Model-----------------------------
        static bool isAt(Node n, double x, double y, double z)
        {
            return Trc(n.Location.X, 3) == Trc(x, 3) && Trc(n.Location.Y, 3) == Trc(y, 3) && Trc(n.Location.Z, 3) == Trc(z, 3);
        }

        /// <summary>The column whose top node is at (x, y, z): a vertical frame element ending there; null when none.</summary>
        public static FrameElement2Node getColonByEndNode(double x, double y, double z)
        {
            foreach (Element e in model.Elements)
            {
                FrameElement2Node k = e as FrameElement2Node;
                if (k != null && isAt(k.EndNode, x, y, z) && isAt(k.StartNode, x, y, k.StartNode.Location.Z))
                    return k;
            }
            return null;
        }

        /// <summary>
        /// The gutter (a label holding "Oluk" in any case) that joins (x1, y1) and (x2, y2) in
        /// either direction with its start node at level z, as the beam look-ups of the row walks
        /// match; null when none.
        /// </summary>
        public static FrameElement2Node getOlukByNode(double x1, double y1, double x2, double y2, double z)
        {
            foreach (Element e in model.Elements)
            {
                FrameElement2Node k = e as FrameElement2Node;
                if (k == null || k.Label == null || k.Label.IndexOf("OLUK", StringComparison.OrdinalIgnoreCase) < 0) continue;
                double zs = k.StartNode.Location.Z, ze = k.EndNode.Location.Z;
                if (Trc(zs, 3) == Trc(z, 3) && ((isAt(k.StartNode, x1, y1, zs) && isAt(k.EndNode, x2, y2, ze)) || (isAt(k.StartNode, x2, y2, zs) && isAt(k.EndNode, x1, y1, ze))))
                    return k;
            }
            return null;
        }

        /// <summary>The slab bay on the beam's level whose plan, corners included, holds the beam's mid point; null when none.</summary>
        static Cls_Floor getFloor(FrameElement2Node beam)
        {
            double x = (beam.StartNode.Location.X + beam.EndNode.Location.X) / 2, y = (beam.StartNode.Location.Y + beam.EndNode.Location.Y) / 2;
            foreach (Cls_Floor f in listFloor)
            {
                GridPointXYZ[] p = { f.n1, f.n2, f.n3, f.n4 };
                if (Trc(p[0].z, 3) != Trc(beam.StartNode.Location.Z, 3)) continue;
                double minX = Math.Min(Math.Min(p[0].x, p[1].x), Math.Min(p[2].x, p[3].x)), maxX = Math.Max(Math.Max(p[0].x, p[1].x), Math.Max(p[2].x, p[3].x));
                double minY = Math.Min(Math.Min(p[0].y, p[1].y), Math.Min(p[2].y, p[3].y)), maxY = Math.Max(Math.Max(p[0].y, p[1].y), Math.Max(p[2].y, p[3].y));
                if (Trc(x, 3) >= Trc(minX, 3) && Trc(x, 3) <= Trc(maxX, 3) && Trc(y, 3) >= Trc(minY, 3) && Trc(y, 3) <= Trc(maxY, 3))
                    return f;
            }
            return null;
        }

        /// <summary>
        /// The double-tee slab section applied to the bay the beam carries (the main window's TT
        /// slab link sets ttpSection on the bays); null when the beam carries no bay or none was applied.
        /// </summary>
        public static Cls_TTPlakSection getTTPlakSection(FrameElement2Node beam)
        {
            Cls_Floor f = getFloor(beam);
            return f != null ? f.ttpSection : null;
        }

        /// <summary>
        /// Depth (mm) of the TT or hollow-core (BD) slab units resting on the I beam, the layer
        /// between the beam and the topping; 0 when the bay has neither.
        /// </summary>
        public static double getFloorHeightTBDIKiriş(FrameElement2Node beam)
        {
            Cls_Floor f = getFloor(beam);
            if (f != null && f.isTTPlak) return f.ttpSection.hk;
            if (f != null && f.isBD) return f.bdsec.hk;
            return 0;
        }

        //------------------------------Helpers-----------------------------
        /// <summary>value rounded to the given number of decimals, so coordinates built by summing
        /// spacings compare equal.</summary>
        public static double Trc(double value, int digits)
        {
            return Math.Round(value, digits);
        }

        /// <summary>
        /// Text with the Turkish letters the report font cannot draw replaced by their Latin
        /// base letters (ı→i, ş→s, ğ→g, ü→u, ö→o, ç→c and the capitals); null stays null.
        /// </summary>
        public static string TurkceKarakter(string text)
        {
            if (text == null) return null;
            const string tr = "ıİşŞğĞüÜöÖçÇ", en = "iIsSgGuUoOcC";
            char[] c = text.ToCharArray();
            for (int i = 0; i < c.Length; i++)
            {
                int k = tr.IndexOf(c[i]);
                if (k >= 0) c[i] = en[k];
            }
            return new string(c);
        }
    }
}
