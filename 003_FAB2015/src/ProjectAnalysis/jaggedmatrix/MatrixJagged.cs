using System;

namespace ProjectAnalysis.jaggedmatrix
{
    /// <summary>
    /// A dense matrix kept as an array of rows (coreArray[row][column]), the form the Ritz-vector
    /// analysis and the mode tables work with: mode shapes are n×1 columns, the projected
    /// stiffness and mass matrices k×k.
    /// </summary>
    [Serializable]
    public class MatrixJagged
    {
        /// <summary>The values, row after row.</summary>
        public double[][] coreArray;

        /// <summary>A square n×n matrix of zeros.</summary>
        public MatrixJagged(int n) : this(n, n)
        {
        }

        /// <summary>A rows×columns matrix of zeros.</summary>
        public MatrixJagged(int rows, int columns)
        {
            coreArray = new double[rows][];
            for (int i = 0; i < rows; i++) coreArray[i] = new double[columns];
        }

        public int RowCount
        {
            get { return coreArray.Length; }
        }

        public int ColumnCount
        {
            get { return coreArray.Length == 0 ? 0 : coreArray[0].Length; }
        }

        public double this[int row, int column]
        {
            get { return coreArray[row][column]; }
            set { coreArray[row][column] = value; }
        }

        /// <summary>A copy that shares no array with this matrix.</summary>
        public MatrixJagged Clone()
        {
            MatrixJagged m = new MatrixJagged(RowCount, ColumnCount);
            for (int i = 0; i < RowCount; i++) Array.Copy(coreArray[i], m.coreArray[i], ColumnCount);
            return m;
        }

        public MatrixJagged Transpose()
        {
            MatrixJagged m = new MatrixJagged(ColumnCount, RowCount);
            for (int i = 0; i < RowCount; i++)
                for (int j = 0; j < ColumnCount; j++)
                    m.coreArray[j][i] = coreArray[i][j];
            return m;
        }

        /// <summary>Column <paramref name="column"/> as an n×1 matrix.</summary>
        public MatrixJagged ExtractColumn(int column)
        {
            MatrixJagged m = new MatrixJagged(RowCount, 1);
            for (int i = 0; i < RowCount; i++) m.coreArray[i][0] = coreArray[i][column];
            return m;
        }

        public static MatrixJagged operator *(MatrixJagged a, MatrixJagged b)
        {
            if (a.ColumnCount != b.RowCount) throw new ArgumentException("Matrix sizes do not match for multiplication");
            MatrixJagged m = new MatrixJagged(a.RowCount, b.ColumnCount);
            for (int i = 0; i < a.RowCount; i++)
            {
                double[] ai = a.coreArray[i], mi = m.coreArray[i];
                for (int k = 0; k < a.ColumnCount; k++)
                {
                    double v = ai[k];
                    if (v == 0) continue;
                    double[] bk = b.coreArray[k];
                    for (int j = 0; j < bk.Length; j++) mi[j] += v * bk[j];
                }
            }
            return m;
        }

        public static MatrixJagged operator *(MatrixJagged a, double s)
        {
            MatrixJagged m = new MatrixJagged(a.RowCount, a.ColumnCount);
            for (int i = 0; i < a.RowCount; i++)
                for (int j = 0; j < a.ColumnCount; j++)
                    m.coreArray[i][j] = a.coreArray[i][j] * s;
            return m;
        }
    }

    /// <summary>Conversions between the sparse matrices of CSparse and <see cref="MatrixJagged"/>.</summary>
    public static class Extensions
    {
        /// <summary>The dense copy of a compressed-column (CSparse) matrix.</summary>
        public static MatrixJagged FromCsr(CSparse.Storage.CompressedColumnStorage<double> a)
        {
            MatrixJagged m = new MatrixJagged(a.RowCount, a.ColumnCount);
            for (int col = 0; col < a.ColumnCount; col++)
                for (int p = a.ColumnPointers[col]; p < a.ColumnPointers[col + 1]; p++)
                    m.coreArray[a.RowIndices[p]][col] += a.Values[p];
            return m;
        }
    }
}
