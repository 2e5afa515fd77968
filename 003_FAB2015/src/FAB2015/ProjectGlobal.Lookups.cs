using System;
using System.Collections.Generic;
using Microsoft.VisualBasic.CompilerServices;

using BriefFiniteElementNet;

using FAB2015;

using System.Windows.Media.Media3D;

using BriefFiniteElementNet.Elements;

using ProjectAnalysis.mesh;

namespace FAB2015
{
    public static partial class ProjectGlobal
    {
        /// <summary>
        /// Design codes selectable for a project; ordinal values follow declaration order.
        /// </summary>
        public enum CountryDesignCodes
        {
            TBDY2018,
            AZDTN,
            EUROCODE
        }




        /// <summary>The supported rectangular beam with this label; null when none.</summary>
        public static CMeshedDikdortgenKiris getCMeshedDKiris(string label)
        {
            return listDikdortgentKiris.Find(k => k.Label == label);
        }

        /// <summary>The supported I beam with this label; null when none.</summary>
        public static CMeshedIKiris getCMeshedIKiris(string label)
        {
            return listIKiris.Find(k => k.Label == label);
        }

        /// <summary>The supported bridge girder with this label; null when none.</summary>
        public static CMeshedKopruKiris getCMeshedKKiris(string label)
        {
            return listKopruKiris.Find(k => k.Label == label);
        }

        /// <summary>
        /// The node of <see cref="listNode"/> at (x, y, z), coordinates compared to 3 decimals;
        /// when there is none, a new node labelled with nodeNumber is added and returned.
        /// </summary>
        public static Node addNodeXYZ2(double x, double y, double z)
        {
            foreach (Node n in listNode)
                if (Trc(n.Location.X, 3) == Trc(x, 3) && Trc(n.Location.Y, 3) == Trc(y, 3) && Trc(n.Location.Z, 3) == Trc(z, 3))
                    return n;
            Node node = new Node(x, y, z);
            node.Label = Convert.ToString(nodeNumber++);
            listNode.Add(node);
            return node;
        }


    }
}
