// Stand-in for BriefFiniteElementNet (not served by any registry), written from the project's callers:
// two-node 3D frame and bar elements (Euler-Bernoulli, no shear deformation), their axes and internal forces.
using System;
using System.Linq;
using System.Runtime.Serialization;
using BriefFiniteElementNet.Materials;
using BriefFiniteElementNet.Sections;

namespace BriefFiniteElementNet
{
    /// <summary>
    /// A two-node line element. Local x runs from the first node to the second; local y is
    /// horizontal (global Z × x) and local z = x × y, so a beam's local z points up. For a vertical
    /// element local y is global Y.
    /// </summary>
    [Serializable]
    public abstract class Element1D : Element
    {
        protected Element1D(int nodeCount) : base(nodeCount) { }

        protected Element1D(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public Node StartNode { get => nodes[0]; set => nodes[0] = value; }

        public Node EndNode { get => nodes[nodes.Length - 1]; set => nodes[nodes.Length - 1] = value; }

        public double GetElementLength() => (EndNode.Location - StartNode.Location).Length;

        /// <summary>Rows are the local axes in global coordinates: local = Λ · global.</summary>
        public virtual Matrix GetLambdaMatrix() => CalcUtil.GetBarTransformationMatrix(EndNode.Location - StartNode.Location).Transpose();

        public TransformManagerL2G GetTransformationManager() => new TransformManagerL2G(GetLambdaMatrix());

        /// <summary>
        /// End forces that the nodes put on the element under one load case, in local axes: K·u
        /// less the nodal loads that the element's own loads of that case stand for.
        /// </summary>
        public Force[] GetLocalEndForces(LoadCase loadCase)
        {
            var u = nodes.SelectMany(n => Displacement.ToVector(n.GetNodalDisplacement(loadCase))).ToArray();
            var f = new double[u.Length];
            Matrix.TransposeMultiply(GetGlobalStifnessMatrix(), u, f);
            foreach (var load in Loads.Where(l => l.Case == loadCase))
            {
                var fe = GetGlobalEquivalentNodalLoads(load);
                for (var i = 0; i < fe.Length; i++)
                {
                    var v = Force.ToVector(fe[i]);
                    for (var j = 0; j < 6; j++) f[6 * i + j] -= v[j];
                }
            }
            var tr = GetTransformationManager();
            return Enumerable.Range(0, nodes.Length).Select(i => tr.TransformGlobalToLocal(Force.FromVector(f, 6 * i))).ToArray();
        }

        /// <summary>The uniform load (N/m) of the element's loads of a case, in local axes.</summary>
        public Vector GetLocalUniformLoad(LoadCase loadCase)
        {
            var w = new Vector();
            foreach (var load in Loads.OfType<UniformLoad1D>().Where(l => l.Case == loadCase))
                w = w + GetLocalVector(load);
            return w;
        }

        /// <summary>One uniform load (N/m) in local axes.</summary>
        public Vector GetLocalVector(UniformLoad1D load)
        {
            var d = load.Direction == LoadDirection.X ? new Vector(1, 0, 0) : load.Direction == LoadDirection.Y ? new Vector(0, 1, 0) : new Vector(0, 0, 1);
            var v = load.Magnitude * d;
            return load.CoordinationSystem == CoordinationSystem.Local ? v : GetTransformationManager().TransformGlobalToLocal(v);
        }

        /// <summary>
        /// Internal force at distance <paramref name="x"/> from the start node, in local axes: the
        /// force that the part beyond x puts on the part before it (tension and, for a cantilever
        /// fixed at the start under a downward tip load, My = P·(L − x) are positive). The
        /// element's uniform loads over [0, x] enter the balance.
        /// </summary>
        public virtual Force GetInternalForceAt(double x, LoadCombination combination)
        {
            var f1 = Force.Zero;
            var w = new Vector();
            foreach (var kv in combination)
            {
                f1 += kv.Value * GetLocalEndForces(kv.Key)[0];
                w = w + kv.Value * GetLocalUniformLoad(kv.Key);
            }
            return new Force(-f1.Fx - w.X * x, -f1.Fy - w.Y * x, -f1.Fz - w.Z * x, -f1.Mx,
                -f1.My - x * f1.Fz - w.Z * x * x / 2, -f1.Mz + x * f1.Fy + w.Y * x * x / 2);
        }

        public Force GetInternalForceAt(double x, LoadCase loadCase) => GetInternalForceAt(x, new LoadCombination { [loadCase] = 1 });

        /// <summary>The 12x12 local stiffness of a straight prismatic member.</summary>
        protected static Matrix FrameStiffness(double l, double e, double g, double a, double iy, double iz, double j)
        {
            var k = new Matrix(12, 12);
            void Set(int r, int c, double v) { k[r, c] = v; k[c, r] = v; }
            double l2 = l * l, l3 = l2 * l;
            Set(0, 0, e * a / l); Set(6, 6, e * a / l); Set(0, 6, -e * a / l);
            Set(3, 3, g * j / l); Set(9, 9, g * j / l); Set(3, 9, -g * j / l);
            // bending in the local x-y plane (v, θz)
            Set(1, 1, 12 * e * iz / l3); Set(7, 7, 12 * e * iz / l3); Set(1, 7, -12 * e * iz / l3);
            Set(1, 5, 6 * e * iz / l2); Set(1, 11, 6 * e * iz / l2); Set(5, 7, -6 * e * iz / l2); Set(7, 11, -6 * e * iz / l2);
            Set(5, 5, 4 * e * iz / l); Set(11, 11, 4 * e * iz / l); Set(5, 11, 2 * e * iz / l);
            // bending in the local x-z plane (w, θy)
            Set(2, 2, 12 * e * iy / l3); Set(8, 8, 12 * e * iy / l3); Set(2, 8, -12 * e * iy / l3);
            Set(2, 4, -6 * e * iy / l2); Set(2, 10, -6 * e * iy / l2); Set(4, 8, 6 * e * iy / l2); Set(8, 10, 6 * e * iy / l2);
            Set(4, 4, 4 * e * iy / l); Set(10, 10, 4 * e * iy / l); Set(4, 10, 2 * e * iy / l);
            return k;
        }
    }

    /// <summary>A 3D frame member between two nodes.</summary>
    [Serializable]
    public class FrameElement2Node : Element1D
    {
        public double E, G;
        /// <summary>The cross-section; used when <see cref="UseOverridedProperties"/> is false.</summary>
        public PolygonYz Geometry;
        /// <summary>When true (the default) A, Iy, Iz and J are taken as given instead of from <see cref="Geometry"/>.</summary>
        public bool UseOverridedProperties = true;
        public double A, Iy, Iz, J;
        /// <summary>A hinge releases the end's two bending rotations (Ry, Rz).</summary>
        public bool HingedAtStart, HingedAtEnd;

        public FrameElement2Node() : base(2) { }

        public FrameElement2Node(Node start, Node end) : base(2)
        {
            nodes[0] = start;
            nodes[1] = end;
        }

        protected FrameElement2Node(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>Section properties in the order Iy, Iz, J, A.</summary>
        public double[] GetGeometricProperties() => UseOverridedProperties ? new[] { Iy, Iz, J, A } : Geometry.GetSectionGeometricalProperties();

        public virtual Matrix GetLocalStiffnessMatrix() => GetLocalStiffnessMatrix(null);

        /// <summary>
        /// The local stiffness; the hinges' released freedoms are condensed out of it and, when
        /// given, out of the local load vector <paramref name="f"/> too.
        /// </summary>
        Matrix GetLocalStiffnessMatrix(double[] f)
        {
            var p = GetGeometricProperties();
            var k = FrameStiffness(GetElementLength(), E, G, p[3], p[0], p[1], p[2]);
            if (HingedAtStart) { Condense(k, f, 4); Condense(k, f, 5); }
            if (HingedAtEnd) { Condense(k, f, 10); Condense(k, f, 11); }
            return k;
        }

        public override Matrix GetGlobalStifnessMatrix() => GetTransformationManager().TransformLocalToGlobal(GetLocalStiffnessMatrix());

        /// <summary>
        /// The nodal loads, in global axes, that stand for a <see cref="UniformLoad1D"/> (the
        /// fixed-end forces of a uniform load: wL/2 and wL²/12) or a
        /// <see cref="UniformTemperatureLoad1D"/> (∓E·A·α·ΔT along the axis), hinges condensed.
        /// </summary>
        public override Force[] GetGlobalEquivalentNodalLoads(ElementalLoad load)
        {
            var l = GetElementLength();
            var f = new double[12];
            if (load is UniformLoad1D)
            {
                var w = GetLocalVector((UniformLoad1D)load);
                f[0] = f[6] = w.X * l / 2;
                f[1] = f[7] = w.Y * l / 2;
                f[2] = f[8] = w.Z * l / 2;
                f[5] = w.Y * l * l / 12; f[11] = -w.Y * l * l / 12;
                f[4] = -w.Z * l * l / 12; f[10] = w.Z * l * l / 12;
            }
            else if (load is UniformTemperatureLoad1D)
            {
                var t = (UniformTemperatureLoad1D)load;
                var n = E * GetGeometricProperties()[3] * t.Alpha * t.DeltaT;
                f[0] = -n;
                f[6] = n;
            }
            else return base.GetGlobalEquivalentNodalLoads(load);
            GetLocalStiffnessMatrix(f);
            var tr = GetTransformationManager();
            return new[] { tr.TransformLocalToGlobal(Force.FromVector(f, 0)), tr.TransformLocalToGlobal(Force.FromVector(f, 6)) };
        }

        /// <summary>
        /// Static condensation of one released degree of freedom (its row and column become zero);
        /// the load vector, when given, is condensed with it.
        /// </summary>
        static void Condense(Matrix k, double[] f, int r)
        {
            var krr = k[r, r];
            if (krr == 0) return;
            if (f != null)
            {
                for (var i = 0; i < k.RowCount; i++)
                    if (i != r) f[i] -= k[i, r] * f[r] / krr;
                f[r] = 0;
            }
            for (var i = 0; i < k.RowCount; i++)
                for (var j = 0; j < k.ColumnCount; j++)
                    if (i != r && j != r) k[i, j] -= k[i, r] * k[r, j] / krr;
            for (var i = 0; i < k.RowCount; i++) k[i, r] = k[r, i] = 0;
        }
    }

    /// <summary>Turns values between global axes and an element's local axes (see <see cref="Element1D.GetLambdaMatrix"/>).</summary>
    public class TransformManagerL2G
    {
        readonly Matrix lambda;

        public TransformManagerL2G(Matrix lambda) { this.lambda = lambda; }

        Vector Mul(Vector v, bool transpose)
        {
            var r = new double[3];
            var a = new[] { v.X, v.Y, v.Z };
            for (var i = 0; i < 3; i++)
                for (var j = 0; j < 3; j++)
                    r[i] += (transpose ? lambda[j, i] : lambda[i, j]) * a[j];
            return new Vector(r[0], r[1], r[2]);
        }

        public Vector TransformGlobalToLocal(Vector v) => Mul(v, false);
        public Vector TransformLocalToGlobal(Vector v) => Mul(v, true);

        public Force TransformGlobalToLocal(Force f) => new Force(Mul(f.Forces, false), Mul(f.Moments, false));
        public Force TransformLocalToGlobal(Force f) => new Force(Mul(f.Forces, true), Mul(f.Moments, true));

        public Displacement TransformGlobalToLocal(Displacement d) => new Displacement(Mul(d.Displacements, false), Mul(d.Rotations, false));

        public Displacement[] TransformGlobalToLocal(params Displacement[] ds) => ds.Select(TransformGlobalToLocal).ToArray();

        /// <summary>Λᵀ · K · Λ with Λ repeated on the diagonal for every three rows.</summary>
        public Matrix TransformLocalToGlobal(Matrix local)
        {
            var n = local.RowCount;
            var t = new Matrix(n, n);
            for (var b = 0; b < n; b += 3)
                for (var i = 0; i < 3; i++)
                    for (var j = 0; j < 3; j++)
                        t[b + i, b + j] = lambda[i, j];
            return t.Transpose() * local * t;
        }
    }

    public static partial class CalcUtil
    {
        /// <summary>
        /// The 3x3 matrix whose columns are the local axes of a bar along <paramref name="v"/>, in
        /// global coordinates (global = T · local).
        /// </summary>
        public static Matrix GetBarTransformationMatrix(Vector v)
        {
            var x = v.GetUnit();
            var y = Vector.Cross(new Vector(0, 0, 1), x);
            y = y.Length < 1e-9 ? new Vector(0, 1, 0) : y.GetUnit();
            var z = Vector.Cross(x, y);
            var t = new Matrix(3, 3);
            t.SetColumn(0, x.X, x.Y, x.Z);
            t.SetColumn(1, y.X, y.Y, y.Z);
            t.SetColumn(2, z.X, z.Y, z.Z);
            return t;
        }
    }

    public static class Extensions
    {
        public static Force TransformLocalToGlobal(this Element1D element, Force force) => element.GetTransformationManager().TransformLocalToGlobal(force);

        /// <summary>Distance from the element's first node to its last (m); the member length of a bar.</summary>
        public static double GetElementLength(this Element element) => (element.Nodes[element.Nodes.Length - 1].Location - element.Nodes[0].Location).Length;
    }

    /// <summary>Places an element matrix written for some degrees of freedom into the full six-per-node layout.</summary>
    public static class FluentElementPermuteManager
    {
        [Serializable]
        public struct ElementLocalDof
        {
            public int NodeIndex;
            public DoF Dof;

            public ElementLocalDof(int nodeIndex, DoF dof)
            {
                NodeIndex = nodeIndex;
                Dof = dof;
            }
        }

        public static Matrix FullyExpand(Matrix reduced, ElementLocalDof[] dofs, int nodeCount)
        {
            var full = new Matrix(6 * nodeCount, 6 * nodeCount);
            for (var i = 0; i < dofs.Length; i++)
                for (var j = 0; j < dofs.Length; j++)
                    full[6 * dofs[i].NodeIndex + (int)dofs[i].Dof, 6 * dofs[j].NodeIndex + (int)dofs[j].Dof] += reduced[i, j];
            return full;
        }
    }
}

namespace BriefFiniteElementNet.Elements
{
    /// <summary>A two-node bar whose section and material give its stiffness.</summary>
    [Serializable]
    public class BarElement : Element1D
    {
        public Base1DSection Section;
        public BaseMaterial Material;

        public BarElement() : base(2) { }

        public BarElement(Node n1, Node n2) : base(2)
        {
            nodes[0] = n1;
            nodes[1] = n2;
        }

        public BarElement(int nodeCount) : base(nodeCount) { }

        protected BarElement(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public int NodeCount => nodes.Length;

        /// <summary>Maps the isoparametric coordinate ξ ∈ [−1, 1] to the local x along the bar.</summary>
        public Polynomial GetIsoToLocalConverter()
        {
            var l = GetElementLength();
            return new Polynomial(l / 2, l / 2);
        }

        public override Matrix GetGlobalStifnessMatrix()
        {
            var p = Section.GetCrossSectionPropertiesAt(0);
            var m = Material.GetMaterialPropertiesAt(0);
            var k = FrameStiffness(GetElementLength(), m.Ex, m.Ex / (2 * (1 + m.NuXy)), p[3], p[0], p[1], p[2]);
            return GetTransformationManager().TransformLocalToGlobal(k);
        }
    }
}
