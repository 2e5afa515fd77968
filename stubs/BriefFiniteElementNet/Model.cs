// Stand-in for BriefFiniteElementNet (not served by any registry), written from the project's callers:
// the model (nodes, elements, supports) and its linear static solve.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using BriefFiniteElementNet.Solver;
using CSparse;
using CSparse.Storage;

namespace BriefFiniteElementNet
{
    public enum DofConstraint
    {
        Released = 0,
        Free = Released,
        Fixed = 1
    }

    /// <summary>The support condition of a node's six degrees of freedom.</summary>
    [Serializable]
    public struct Constraint
    {
        public DofConstraint DX, DY, DZ, RX, RY, RZ;

        public Constraint(DofConstraint dx, DofConstraint dy, DofConstraint dz, DofConstraint rx, DofConstraint ry, DofConstraint rz)
        {
            DX = dx; DY = dy; DZ = dz; RX = rx; RY = ry; RZ = rz;
        }

        public static Constraint Fixed => new Constraint(DofConstraint.Fixed, DofConstraint.Fixed, DofConstraint.Fixed, DofConstraint.Fixed, DofConstraint.Fixed, DofConstraint.Fixed);
        public static Constraint Released => new Constraint();

        internal DofConstraint this[int dof] => dof == 0 ? DX : dof == 1 ? DY : dof == 2 ? DZ : dof == 3 ? RX : dof == 4 ? RY : RZ;
    }

    /// <summary>Saves and restores every serializable field of an object's class chain.</summary>
    internal static class FieldSerializer
    {
        public static void Write(object o, SerializationInfo info, StreamingContext context)
        {
            foreach (FieldInfo f in FormatterServices.GetSerializableMembers(o.GetType(), context))
                info.AddValue(f.DeclaringType.FullName + "." + f.Name, f.GetValue(o), f.FieldType);
        }

        public static void Read(object o, SerializationInfo info, StreamingContext context)
        {
            foreach (FieldInfo f in FormatterServices.GetSerializableMembers(o.GetType(), context))
                f.SetValue(o, info.GetValue(f.DeclaringType.FullName + "." + f.Name, f.FieldType));
        }
    }

    /// <summary>Anything of the model that has a label.</summary>
    [Serializable]
    public abstract class StructurePart
    {
        public string Label;
        /// <summary>A free text the program attaches (the part a truss member is, a slab's section name, ...).</summary>
        public string Tag;
    }

    [Serializable]
    public class Node : StructurePart
    {
        public Point Location;
        public Constraint Constraints;
        public List<NodalLoad> Loads = new List<NodalLoad>();
        /// <summary>Position in <see cref="Model.Nodes"/>, set by <see cref="Model.ReIndexNodes"/>.</summary>
        public int Index;
        public Model Parent;

        public Node() { }

        public Node(double x, double y, double z) : this(new Point(x, y, z)) { }

        public Node(Point location) { Location = location; }

        StaticLinearAnalysisResult Result => (Parent ?? throw new InvalidOperationException("Node is not in a model")).LastResult ?? Parent.Solve();

        public Displacement GetNodalDisplacement(LoadCase loadCase) => Displacement.FromVector(Result.GetDisplacements(loadCase), 6 * Index);

        public Displacement GetNodalDisplacement(LoadCombination combination)
        {
            var d = Displacement.Zero;
            foreach (var kv in combination) d += kv.Value * GetNodalDisplacement(kv.Key);
            return d;
        }

        /// <summary>The reaction of the supports on this node (zero on released degrees of freedom).</summary>
        public Force GetSupportReaction(LoadCase loadCase)
        {
            var r = Result.GetReactions(loadCase);
            var v = new double[6];
            for (var i = 0; i < 6; i++)
                if (Constraints[i] == DofConstraint.Fixed) v[i] = r[6 * Index + i];
            return Force.FromVector(v, 0);
        }

        public Force GetSupportReaction(LoadCombination combination)
        {
            var f = Force.Zero;
            foreach (var kv in combination) f += kv.Value * GetSupportReaction(kv.Key);
            return f;
        }
    }

    /// <summary>
    /// An element of the model. Elements serialize every field of their class chain, so derived
    /// classes get working ISerializable support from their (info, context) constructors.
    /// </summary>
    [Serializable]
    public abstract class Element : StructurePart, ISerializable
    {
        protected Node[] nodes;
        public int Index;
        public List<ElementalLoad> Loads = new List<ElementalLoad>();

        protected Element(int nodeCount) { nodes = new Node[nodeCount]; }

        protected Element(SerializationInfo info, StreamingContext context)
        {
            FieldSerializer.Read(this, info, context);
        }

        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            FieldSerializer.Write(this, info, context);
        }

        public Node[] Nodes => nodes;

        /// <summary>Stiffness in global axes, six rows per node in the order of <see cref="Nodes"/>.</summary>
        public abstract Matrix GetGlobalStifnessMatrix();

        /// <summary>The nodal loads, in global axes, that stand for an element load.</summary>
        public virtual Force[] GetGlobalEquivalentNodalLoads(ElementalLoad load)
        {
            throw new NotSupportedException(GetType().Name + " takes no element loads");
        }
    }

    [Serializable]
    public class NodeCollection : Collection<Node>
    {
        readonly Model parent;

        public NodeCollection(Model parent) { this.parent = parent; }

        public Node this[string label] => this.FirstOrDefault(n => n.Label == label) ?? throw new KeyNotFoundException(label);

        /// <summary>Adds the nodes in the order given.</summary>
        public void Add(params Node[] items)
        {
            foreach (var n in items) base.Add(n);
        }

        protected override void InsertItem(int index, Node item)
        {
            item.Parent = parent;
            base.InsertItem(index, item);
        }
    }

    [Serializable]
    public class ElementCollection : Collection<Element>
    {
        public Element this[string label] => this.FirstOrDefault(n => n.Label == label) ?? throw new KeyNotFoundException(label);
    }

    [Serializable]
    public class Model
    {
        public NodeCollection Nodes;
        public ElementCollection Elements;
        public StaticLinearAnalysisResult LastResult;

        public Model()
        {
            Nodes = new NodeCollection(this);
            Elements = new ElementCollection();
        }

        public void ReIndexNodes()
        {
            for (var i = 0; i < Nodes.Count; i++) Nodes[i].Index = i;
        }

        public void ReIndexElements()
        {
            for (var i = 0; i < Elements.Count; i++) Elements[i].Index = i;
        }

        /// <summary>Solves every load case that a load of the model names, and the default case.</summary>
        public StaticLinearAnalysisResult Solve() => Solve_MPC(new SolverConfiguration());

        /// <summary>Solves the configuration's load cases (all cases of the model when it names none).</summary>
        public StaticLinearAnalysisResult Solve_MPC(SolverConfiguration config)
        {
            LastResult = new StaticLinearAnalysisResult(this, config.SolverFactory ?? new QrSolverFactory());
            var cases = config.LoadCases.Count > 0 ? config.LoadCases
                : Nodes.SelectMany(n => n.Loads.Select(l => l.Case))
                    .Concat(Elements.SelectMany(e => e.Loads.Select(l => l.Case)))
                    .Concat(new[] { LoadCase.DefaultLoadCase }).Distinct().ToList();
            foreach (var c in cases) LastResult.AddAnalysisResult(c);
            return LastResult;
        }

        /// <summary>A deep copy made by serializing the model.</summary>
        public Model Clone()
        {
            using (var ms = new MemoryStream())
            {
                var f = new BinaryFormatter();
                f.Serialize(ms, this);
                ms.Position = 0;
                return (Model)f.Deserialize(ms);
            }
        }
    }

    /// <summary>Displacements and support reactions of the solved load cases, one value per degree of freedom.</summary>
    [Serializable]
    public class StaticLinearAnalysisResult
    {
        public readonly Model Parent;
        public readonly ISolverFactory SolverFactory;
        public readonly Dictionary<LoadCase, double[]> Displacements = new Dictionary<LoadCase, double[]>();
        public readonly Dictionary<LoadCase, double[]> Forces = new Dictionary<LoadCase, double[]>();

        public StaticLinearAnalysisResult(Model parent, ISolverFactory solverFactory)
        {
            Parent = parent;
            SolverFactory = solverFactory;
        }

        public void Clear()
        {
            Displacements.Clear();
            Forces.Clear();
            kc = null;
        }

        internal double[] GetDisplacements(LoadCase lc)
        {
            if (!Displacements.ContainsKey(lc)) AddAnalysisResult(lc);
            return Displacements[lc];
        }

        internal double[] GetReactions(LoadCase lc)
        {
            if (!Forces.ContainsKey(lc)) AddAnalysisResult(lc);
            return Forces[lc];
        }

        /// <summary>
        /// Assembles the global stiffness and the loads of <paramref name="lc"/>, solves for the
        /// released degrees of freedom and keeps the displacements and K·u − F (the support reactions).
        /// A released degree of freedom that nothing stiffens is left out of the system: its
        /// displacement stays zero and a load on it shows as an unbalanced force in K·u − F.
        /// </summary>
        public void AddAnalysisResult(LoadCase lc)
        {
            var model = Parent;
            // The stiffness, the split of the freedoms and the factorization are made once and
            // serve every load case of this result (the model is the one solved).
            if (kc == null) Factorize();
            var n = kc.RowCount;
            var f = new double[n];

            foreach (var e in model.Elements)
                foreach (var load in e.Loads.Where(l => l.Case == lc))
                {
                    var fe = e.GetGlobalEquivalentNodalLoads(load);
                    for (var i = 0; i < fe.Length; i++) AddForce(f, e.Nodes[i].Index, fe[i]);
                }

            foreach (var nd in model.Nodes)
                foreach (var load in nd.Loads.Where(l => l.Case == lc))
                    AddForce(f, nd.Index, load.Force);

            var u = new double[n];
            if (free.Count > 0)
            {
                var ff = free.Select(i => f[i]).ToArray();
                var uf = new double[free.Count];
                solver.Solve(ff, uf);
                for (var i = 0; i < free.Count; i++) u[free[i]] = uf[i];
            }

            var r = new double[n];
            kc.Multiply(u, r);
            for (var i = 0; i < n; i++) r[i] -= f[i];

            Displacements[lc] = u;
            Forces[lc] = r;
        }

        [NonSerialized] CSparse.Double.SparseMatrix kc;
        [NonSerialized] List<int> free;
        [NonSerialized] ISolver solver;

        /// <summary>
        /// Assembles the stiffness, keeps the released freedoms that something stiffens and
        /// factorizes their block.
        /// </summary>
        void Factorize()
        {
            var model = Parent;
            kc = MatrixAssemblerUtil.AssembleFullStiffnessMatrix(model);
            var n = kc.RowCount;
            var diag = new double[n];
            for (var col = 0; col < n; col++)
                for (var p = kc.ColumnPointers[col]; p < kc.ColumnPointers[col + 1]; p++)
                    if (kc.RowIndices[p] == col) diag[col] += kc.Values[p];
            var freeIndex = new int[n];
            free = new List<int>();
            for (var i = 0; i < n; i++)
            {
                var released = model.Nodes[i / 6].Constraints[i % 6] == DofConstraint.Released;
                freeIndex[i] = released && diag[i] != 0 ? free.Count : -1;
                if (freeIndex[i] >= 0) free.Add(i);
            }
            if (free.Count == 0) return;
            var kff = new CoordinateStorage<double>(free.Count, free.Count, kc.NonZerosCount);
            for (var col = 0; col < n; col++)
            {
                if (freeIndex[col] < 0) continue;
                for (var p = kc.ColumnPointers[col]; p < kc.ColumnPointers[col + 1]; p++)
                    if (freeIndex[kc.RowIndices[p]] >= 0)
                        kff.At(freeIndex[kc.RowIndices[p]], freeIndex[col], kc.Values[p]);
            }
            solver = SolverFactory.CreateSolver(CompressedColumnStorage<double>.OfIndexed(kff));
        }

        static void AddForce(double[] f, int node, Force force)
        {
            var v = Force.ToVector(force);
            for (var i = 0; i < 6; i++) f[6 * node + i] += v[i];
        }
    }

    /// <summary>What <see cref="Model.Solve_MPC"/> solves and with which linear solver.</summary>
    public class SolverConfiguration
    {
        public ISolverFactory SolverFactory;
        public List<LoadCase> LoadCases = new List<LoadCase>();
    }
}

namespace BriefFiniteElementNet.Solver
{
    public interface ISolver
    {
        void Solve(double[] rhs, double[] result);
    }

    public interface ISolverFactory
    {
        ISolver CreateSolver(CompressedColumnStorage<double> a);
    }

    /// <summary>Sparse QR (CSparse); works for unsymmetric tangent matrices too.</summary>
    [Serializable]
    public class QrSolverFactory : ISolverFactory
    {
        public ISolver CreateSolver(CompressedColumnStorage<double> a) => new QrSolver(a);

        class QrSolver : ISolver
        {
            readonly CSparse.Double.Factorization.SparseQR qr;

            public QrSolver(CompressedColumnStorage<double> a) { qr = CSparse.Double.Factorization.SparseQR.Create(a, ColumnOrdering.MinimumDegreeAtA); }

            public void Solve(double[] rhs, double[] result) => qr.Solve(rhs, result);
        }
    }
}
