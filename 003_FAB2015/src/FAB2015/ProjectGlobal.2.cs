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

        /// <summary>Nodes of the model being built, one per location; the model takes its nodes from here.</summary>
        public static List<Node> listNode = new List<Node>();
        /// <summary>Label of the next node that <see cref="addNodeXYZ2"/> makes.</summary>
        public static int nodeNumber = 0;
        /// <summary>Label of the next shell element a mesh generator makes.</summary>
        public static int eName = 0;

        /// <summary>The roof trusses and supported beams of the project, each modelled by the elements carrying its label.</summary>
        public static List<CMeshedMakas> listMakas = new List<CMeshedMakas>();
        public static List<CMeshedIKiris> listIKiris = new List<CMeshedIKiris>();
        public static List<CMeshedDikdortgenKiris> listDikdortgentKiris = new List<CMeshedDikdortgenKiris>();
        public static List<CMeshedKopruKiris> listKopruKiris = new List<CMeshedKopruKiris>();

        /// <summary>Earthquake combinations in X and in Y that the drift checks and the dowel sizing read.</summary>
        public static LoadCombination combEX1;
        public static LoadCombination combEY1;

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
