// Stand-in for BriefFiniteElementNet (not served by any registry), written from the project's callers:
// a small dense matrix (column-major core array) and a pool of reusable matrices.
using System;
using System.Collections.Generic;

namespace BriefFiniteElementNet
{
    [Serializable]
    public class Matrix
    {
        public readonly int RowCount, ColumnCount;

        /// <summary>The values, column after column.</summary>
        public double[] CoreArray;

        public Matrix(int rows, int columns)
        {
            RowCount = rows;
            ColumnCount = columns;
            CoreArray = new double[rows * columns];
        }

        /// <summary>A column matrix holding <paramref name="values"/>.</summary>
        public Matrix(double[] values) : this(values.Length, 1)
        {
            Array.Copy(values, CoreArray, values.Length);
        }

        /// <summary>A matrix with the given rows.</summary>
        public Matrix(double[][] rows) : this(rows.Length, rows[0].Length)
        {
            for (var i = 0; i < RowCount; i++)
                for (var j = 0; j < ColumnCount; j++)
                    this[i, j] = rows[i][j];
        }

        public double this[int row, int column]
        {
            get => CoreArray[column * RowCount + row];
            set => CoreArray[column * RowCount + row] = value;
        }

        public static Matrix Eye(int n)
        {
            var m = new Matrix(n, n);
            for (var i = 0; i < n; i++) m[i, i] = 1;
            return m;
        }

        public void SetColumn(int column, params double[] values)
        {
            for (var i = 0; i < RowCount; i++) this[i, column] = values[i];
        }

        public Matrix ExtractRow(int row)
        {
            var m = new Matrix(1, ColumnCount);
            for (var j = 0; j < ColumnCount; j++) m[0, j] = this[row, j];
            return m;
        }

        /// <summary>The first three values of a column matrix as a point.</summary>
        public Point ToPoint() => new Point(CoreArray[0], CoreArray[1], CoreArray[2]);

        public Matrix Transpose()
        {
            var m = new Matrix(ColumnCount, RowCount);
            for (var i = 0; i < RowCount; i++)
                for (var j = 0; j < ColumnCount; j++)
                    m[j, i] = this[i, j];
            return m;
        }

        public Matrix Clone()
        {
            var m = new Matrix(RowCount, ColumnCount);
            Array.Copy(CoreArray, m.CoreArray, CoreArray.Length);
            return m;
        }

        public void MultiplyByConstant(double factor)
        {
            for (var i = 0; i < CoreArray.Length; i++) CoreArray[i] *= factor;
        }

        /// <summary>result = mᵀ · vector.</summary>
        public static void TransposeMultiply(Matrix m, double[] vector, double[] result)
        {
            for (var j = 0; j < m.ColumnCount; j++)
            {
                var s = 0.0;
                for (var i = 0; i < m.RowCount; i++) s += m[i, j] * vector[i];
                result[j] = s;
            }
        }

        public static Matrix operator *(Matrix a, Matrix b)
        {
            if (a.ColumnCount != b.RowCount) throw new InvalidOperationException("Matrix sizes do not match");
            var m = new Matrix(a.RowCount, b.ColumnCount);
            for (var j = 0; j < b.ColumnCount; j++)
                for (var k = 0; k < a.ColumnCount; k++)
                {
                    var bkj = b[k, j];
                    if (bkj == 0) continue;
                    for (var i = 0; i < a.RowCount; i++) m[i, j] += a[i, k] * bkj;
                }
            return m;
        }

        public static Matrix operator +(Matrix a, Matrix b)
        {
            if (a.RowCount != b.RowCount || a.ColumnCount != b.ColumnCount) throw new InvalidOperationException("Matrix sizes do not match");
            var m = a.Clone();
            for (var i = 0; i < m.CoreArray.Length; i++) m.CoreArray[i] += b.CoreArray[i];
            return m;
        }

        /// <summary>Hands this matrix back to <see cref="MatrixPool"/> for reuse.</summary>
        public void ReturnToPool() => MatrixPool.Return(this);
    }

    /// <summary>Keeps matrices that callers returned, and hands them out again zeroed.</summary>
    public static class MatrixPool
    {
        [ThreadStatic] static Dictionary<long, Stack<Matrix>> free;

        public static Matrix Allocate(int rows, int columns)
        {
            if (free != null && free.TryGetValue(Key(rows, columns), out var stack) && stack.Count > 0)
            {
                var m = stack.Pop();
                Array.Clear(m.CoreArray, 0, m.CoreArray.Length);
                return m;
            }
            return new Matrix(rows, columns);
        }

        internal static void Return(Matrix m)
        {
            free = free ?? new Dictionary<long, Stack<Matrix>>();
            var key = Key(m.RowCount, m.ColumnCount);
            if (!free.TryGetValue(key, out var stack)) free[key] = stack = new Stack<Matrix>();
            stack.Push(m);
        }

        static long Key(int rows, int columns) => ((long)rows << 32) | (uint)columns;
    }
}
