using System;
using BriefFiniteElementNet;

namespace ProjectAnalysis.mesh
{
    /// <summary>
    /// A member placed between two nodes and modelled by the elements that carry its label in the
    /// analysis model. The project keeps one of these per member (roof truss, supported beams) and
    /// saves them with the project; the main window rebuilds the members from them on load.
    /// </summary>
    [Serializable]
    public abstract class CMeshedMember
    {
        public string Label;
        public Node StartNode;
        public Node EndNode;

        protected CMeshedMember(string label, Node startNode, Node endNode)
        {
            Label = label;
            StartNode = startNode;
            EndNode = endNode;
        }

        /// <summary>Distance between the two end nodes.</summary>
        public double GetElementLength()
        {
            return (EndNode.Location - StartNode.Location).Length;
        }

        /// <summary>Slope of the member: rise from start to end over its horizontal run.</summary>
        public double GetElementEgim()
        {
            Vector d = EndNode.Location - StartNode.Location;
            return d.Z / Math.Sqrt(d.X * d.X + d.Y * d.Y);
        }
    }

    /// <summary>Roof truss (labels "…s&lt;number&gt;").</summary>
    [Serializable]
    public class CMeshedMakas : CMeshedMember
    {
        public CMeshedMakas(string label, Node startNode, Node endNode) : base(label, startNode, endNode) { }
    }

    /// <summary>Supported I beam (labels holding "Meshed-I-").</summary>
    [Serializable]
    public class CMeshedIKiris : CMeshedMember
    {
        public CMeshedIKiris(string label, Node startNode, Node endNode) : base(label, startNode, endNode) { }
    }

    /// <summary>Supported rectangular beam (labels holding "Dikdortgen-MeshedKiris").</summary>
    [Serializable]
    public class CMeshedDikdortgenKiris : CMeshedMember
    {
        public CMeshedDikdortgenKiris(string label, Node startNode, Node endNode) : base(label, startNode, endNode) { }
    }

    /// <summary>Supported bridge girder (labels holding "Meshed-Kopru-Kiris").</summary>
    [Serializable]
    public class CMeshedKopruKiris : CMeshedMember
    {
        public CMeshedKopruKiris(string label, Node startNode, Node endNode) : base(label, startNode, endNode) { }
    }
}
