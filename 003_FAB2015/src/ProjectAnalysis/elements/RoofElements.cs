using System;
using BriefFiniteElementNet;
using ProjectAnalysis.sections;

namespace ProjectAnalysis.elements
{
    /// <summary>
    /// Steel roof truss of a catalogue section, spanning along X from its start node; saved with
    /// the project and rebuilt from its label, section and start point on load.
    /// </summary>
    [Serializable]
    public class Element_SteelTruss
    {
        public string Label;
        public CTrussMakasSection sec;
        public Node StartNode, EndNode;
        /// <summary>Span, eaves height and ridge height of the section (m).</summary>
        public double L, sideH, mahyaH;

        public Element_SteelTruss(string label, CTrussMakasSection sec, double x, double y, double z)
        {
            Label = label;
            this.sec = sec;
            L = sec.Span;
            sideH = sec.sideH;
            mahyaH = sec.RidgeHeight;
            StartNode = new Node(x, y, z);
            EndNode = new Node(x + L, y, z);
        }

        /// <summary>
        /// Builds the truss's chords, posts and diagonals into the analysis model on the shared
        /// nodes (ProjectGlobal.addSteelTrussElements); the record itself stays where it is.
        /// </summary>
        public void addElementstoModel()
        {
            FAB2015.ProjectGlobal.addSteelTrussElements(Label, StartNode.Location.X, StartNode.Location.Y, StartNode.Location.Z, L, sideH, mahyaH,
                sec.numberOfDikmeOnEachSideWithoutMahyaDikme, false, sec.secUst, sec.secAlt, sec.secDikme, sec.secCapraz, sec);
        }
    }

    /// <summary>Roof lantern, saved with the project.</summary>
    [Serializable]
    public class Element_Fener
    {
    }
}
