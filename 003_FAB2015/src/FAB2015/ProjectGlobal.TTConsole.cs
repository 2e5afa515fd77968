using System;
using BriefFiniteElementNet;

namespace FAB2015
{
    /// <summary>
    /// The shared-state members only the TT console's files name: its text look-up, the
    /// coordinate truncation its click handler compares points with, its feature flag and the
    /// independent-beam look-up of its nodal-load mode.
    /// </summary>
    public static partial class ProjectGlobal
    {
        /// <summary>
        /// The console's feature flag for the internal-force diagrams and the OBJ export (the two
        /// handlers do nothing while it is off). Nothing in the program's files sets it; it stays
        /// off unless a licence module sets it.
        /// </summary>
        public static bool boxed_BZSYS;

        /// <summary>
        /// The console's UI text number <paramref name="id"/> (file name suffixes, filters,
        /// messages): a hidden text, read through the string table like the program's other texts.
        /// </summary>
        public static string findLanguageControlString(int id)
        {
            return AppResources.StringTable.GetString(id);
        }

        /// <summary>
        /// value cut toward zero to <paramref name="precision"/> decimals (1.23456 → 1.234,
        /// −1.2349 → −1.234), in decimal arithmetic so that clicked coordinates and node
        /// coordinates built by summing spacings compare equal.
        /// </summary>
        public static double Truncate(double value, int precision = 3)
        {
            decimal adjustment = (decimal)Math.Pow(10, precision);
            return (double)(Math.Truncate((decimal)value * adjustment) / adjustment);
        }

        /// <summary>
        /// The first beam of the model (a frame member that is not a column: its ends stand at
        /// different plan points) that starts or ends at (x, y, z), compared to 3 decimals; null
        /// when none. The console's nodal-load mode loads such a beam at the clicked end.
        /// </summary>
        public static FrameElement2Node getKirişByStartEndNodeBagimsiz(double x, double y, double z)
        {
            foreach (Element e in model.Elements)
            {
                FrameElement2Node k = e as FrameElement2Node;
                if (k == null || isColumnElement(k)) continue;
                if (atPoint(k.StartNode, x, y, z) || atPoint(k.EndNode, x, y, z)) return k;
            }
            return null;
        }

        static bool atPoint(Node n, double x, double y, double z)
        {
            return Truncate(n.Location.X, 3) == Truncate(x, 3) && Truncate(n.Location.Y, 3) == Truncate(y, 3) && Truncate(n.Location.Z, 3) == Truncate(z, 3);
        }
    }
}
