// Stand-in for BriefFiniteElementNet (not served by any registry), written from the project's callers:
// global stiffness assembly, the split of degrees of freedom into released and fixed ones, and a
// sparse Cholesky solver.
using System.Collections.Generic;
using System.Linq;
using CSparse;
using CSparse.Storage;
using SparseMatrix = CSparse.Double.SparseMatrix;

namespace BriefFiniteElementNet
{
    public static class MatrixAssemblerUtil
    {
        /// <summary>The stiffness of all elements, six rows per node in the order of the model's nodes.</summary>
        public static SparseMatrix AssembleFullStiffnessMatrix(Model model)
        {
            model.ReIndexNodes();
            var n = 6 * model.Nodes.Count;
            var k = new CoordinateStorage<double>(n, n, 144 * System.Math.Max(1, model.Elements.Count));
            foreach (var e in model.Elements)
            {
                var map = e.Nodes.SelectMany(nd => Enumerable.Range(6 * nd.Index, 6)).ToArray();
                var ke = e.GetGlobalStifnessMatrix();
                for (var i = 0; i < map.Length; i++)
                    for (var j = 0; j < map.Length; j++)
                        if (ke[i, j] != 0)
                            k.At(map[i], map[j], ke[i, j]);
            }
            return (SparseMatrix)CompressedColumnStorage<double>.OfIndexed(k);
        }
    }

    /// <summary>The degrees of freedom (6 · node index + dof) split by the supports: released ones first, then fixed ones.</summary>
    public class DofMappingManager
    {
        public int[] ReleasedDofs, FixedDofs;

        public static DofMappingManager Create(Model model, LoadCase loadCase)
        {
            model.ReIndexNodes();
            var dofs = Enumerable.Range(0, 6 * model.Nodes.Count).ToArray();
            bool Released(int d) => model.Nodes[d / 6].Constraints[d % 6] == DofConstraint.Released;
            return new DofMappingManager { ReleasedDofs = dofs.Where(Released).ToArray(), FixedDofs = dofs.Where(d => !Released(d)).ToArray() };
        }
    }

    public static class PermutationGenerator
    {
        /// <summary>V with u = V · [released; fixed]: column j holds a 1 at the j-th dof of that order.</summary>
        public static SparseMatrix GetDisplacementPermute(Model model, DofMappingManager map)
        {
            var order = map.ReleasedDofs.Concat(map.FixedDofs).ToArray();
            var p = new CoordinateStorage<double>(order.Length, order.Length, order.Length);
            for (var j = 0; j < order.Length; j++) p.At(order[j], j, 1);
            return (SparseMatrix)CompressedColumnStorage<double>.OfIndexed(p);
        }

        /// <summary>Vᵀ: reorders forces to [released; fixed].</summary>
        public static SparseMatrix GetForcePermute(Model model, DofMappingManager map) => (SparseMatrix)GetDisplacementPermute(model, map).Transpose();
    }

    /// <summary>A permuted matrix cut at the released/fixed border.</summary>
    public class ZoneDividedMatrix
    {
        public SparseMatrix ReleasedReleasedPart;
    }

    public static partial class CalcUtil
    {
        /// <summary>Cuts a matrix ordered [released; fixed] (see <see cref="PermutationGenerator"/>) into its zones.</summary>
        public static ZoneDividedMatrix GetReducedZoneDividedMatrix(CompressedColumnStorage<double> permuted, DofMappingManager map)
        {
            var r = map.ReleasedDofs.Length;
            var rr = new CoordinateStorage<double>(r, r, permuted.NonZerosCount);
            for (var col = 0; col < r; col++)
                for (var p = permuted.ColumnPointers[col]; p < permuted.ColumnPointers[col + 1]; p++)
                    if (permuted.RowIndices[p] < r)
                        rr.At(permuted.RowIndices[p], col, permuted.Values[p]);
            return new ZoneDividedMatrix { ReleasedReleasedPart = (SparseMatrix)CompressedColumnStorage<double>.OfIndexed(rr) };
        }
    }
}

namespace BriefFiniteElementNet.Solver
{
    /// <summary>
    /// Sparse Cholesky (CSparse) for symmetric positive definite matrices. A freedom that nothing
    /// stiffens (zero on the diagonal, as a released rotation where only hinges meet) is held by a
    /// unit spring, so it stays out of the system as in the static solve: a zero load on it gives
    /// a zero displacement.
    /// </summary>
    public class CholeskySolver : ISolver
    {
        readonly CompressedColumnStorage<double> a;
        CSparse.Double.Factorization.SparseCholesky cholesky;

        public CholeskySolver(CompressedColumnStorage<double> a) { this.a = a; }

        public void Initialize()
        {
            var n = a.ColumnCount;
            var diag = new double[n];
            for (var col = 0; col < n; col++)
                for (var p = a.ColumnPointers[col]; p < a.ColumnPointers[col + 1]; p++)
                    if (a.RowIndices[p] == col) diag[col] += a.Values[p];
            var m = a;
            if (diag.Any(d => d == 0))
            {
                var c = new CoordinateStorage<double>(n, n, a.NonZerosCount + n);
                for (var col = 0; col < n; col++)
                {
                    for (var p = a.ColumnPointers[col]; p < a.ColumnPointers[col + 1]; p++)
                        c.At(a.RowIndices[p], col, a.Values[p]);
                    if (diag[col] == 0) c.At(col, col, 1);
                }
                m = CompressedColumnStorage<double>.OfIndexed(c);
            }
            cholesky = CSparse.Double.Factorization.SparseCholesky.Create(m, ColumnOrdering.MinimumDegreeAtPlusA);
        }

        public void Solve(double[] rhs, double[] result)
        {
            if (cholesky == null) Initialize();
            cholesky.Solve(rhs, result);
        }
    }
}
