// Stand-in for BriefFiniteElementNet (not served by any registry), written from the project's callers:
// the spring, shell and rigid elements and the 2D section that the program names.
using System;
using System.Runtime.Serialization;

namespace BriefFiniteElementNet
{
    /// <summary>
    /// Named by the program only as a list type; it never creates one. Rigid links are not part
    /// of this stand-in, so solving a model that holds one stops with <see cref="NotSupportedException"/>.
    /// </summary>
    [Serializable]
    public class RigidElement : Element
    {
        public RigidElement() : base(0) { }

        protected RigidElement(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public override Matrix GetGlobalStifnessMatrix() => throw new NotSupportedException("Rigid elements are not part of the BriefFiniteElementNet stand-in");
    }
}

namespace BriefFiniteElementNet.Sections
{
    /// <summary>The section of a shell: its thickness over the element.</summary>
    [Serializable]
    public abstract class Base2DSection
    {
        public abstract double GetThicknessAt(params double[] isoCoords);
    }

    [Serializable]
    public class UniformParametric2DSection : Base2DSection
    {
        /// <summary>Thickness.</summary>
        public double T;

        public override double GetThicknessAt(params double[] isoCoords) => T;
    }
}

namespace BriefFiniteElementNet.Elements
{
    public enum FlatShellBehaviours
    {
        ThinPlate,
        Membrane,
        FullThinShell
    }

    /// <summary>
    /// A three-node flat shell (the triangular slabs); its stiffness is in TriangleShell.cs.
    /// </summary>
    [Serializable]
    public partial class TriangleFlatShell : Element
    {
        public double ElasticModulus, PoissonRatio, Thickness;
        public FlatShellBehaviours Behaviour = FlatShellBehaviours.FullThinShell;

        public TriangleFlatShell() : base(3) { }

        protected TriangleFlatShell(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}

namespace BriefFiniteElementNet.Elements.Elements
{
    /// <summary>
    /// Six uncoupled springs between two nodes, in global axes: a displacement difference d of
    /// one degree of freedom gives forces ∓K·d at the two nodes.
    /// </summary>
    [Serializable]
    public class ParametricSpring : Element
    {
        public double KDx, KDy, KDz, KRx, KRy, KRz;

        public ParametricSpring(Node n1, Node n2) : base(2)
        {
            nodes[0] = n1;
            nodes[1] = n2;
        }

        protected ParametricSpring(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public override Matrix GetGlobalStifnessMatrix()
        {
            var k = new Matrix(12, 12);
            var values = new[] { KDx, KDy, KDz, KRx, KRy, KRz };
            for (var i = 0; i < 6; i++)
            {
                k[i, i] = k[i + 6, i + 6] = values[i];
                k[i, i + 6] = k[i + 6, i] = -values[i];
            }
            return k;
        }
    }
}
