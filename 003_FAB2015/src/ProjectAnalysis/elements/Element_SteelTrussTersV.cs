using System;
using BriefFiniteElementNet;
using ProjectAnalysis.sections;
using ProjectAnalysis.steel;

namespace ProjectAnalysis.elements
{
    /// <summary>
    /// Inverted-V steel roof truss of a catalogue section, spanning along X from its start node;
    /// saved with the project and rebuilt from its label, section and start point on load, as
    /// <see cref="Element_SteelTruss"/> is.
    /// </summary>
    [Serializable]
    public class Element_SteelTrussTersV
    {
        public string Label;
        public CTrussMakasSectionTersV sec;
        public Node StartNode, EndNode;
        /// <summary>Span, eaves height and ridge height of the section (m).</summary>
        public double L, sideH, mahyaH;

        public Element_SteelTrussTersV(string label, CTrussMakasSectionTersV sec, double x, double y, double z)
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
        /// nodes, in the inverted-V layout (ProjectGlobal.addSteelTrussElements).
        /// </summary>
        public void addElementstoModel()
        {
            FAB2015.ProjectGlobal.addSteelTrussElements(Label, StartNode.Location.X, StartNode.Location.Y, StartNode.Location.Z, L, sideH, mahyaH,
                sec.numberOfDikmeOnEachSideWithoutMahyaDikme, true, sec.secUst, sec.secAlt, sec.secDikme, sec.secCapraz, sec);
        }
    }

    /// <summary>A steel box purlin between two steel trusses (m), kept with the project.</summary>
    [Serializable]
    public class Element_SteelPurlin
    {
    }
}
