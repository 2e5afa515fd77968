using System;
using MathNet.Numerics.LinearAlgebra;
using ProjectAnalysis.jaggedmatrix;

namespace FAB2015
{
    /// <summary>
    /// The generalized symmetric eigenproblem A·x = λ·B·x (A symmetric, B symmetric positive
    /// definite) solved with MathNet.Numerics: B = L·Lᵀ (Cholesky), the standard problem
    /// C = L⁻¹·A·L⁻ᵀ is solved by the symmetric eigen decomposition and x = L⁻ᵀ·y, so the
    /// eigenvectors come B-normalized (xᵀ·B·x = 1), ordered by rising eigenvalue.
    /// </summary>
    public class FemNetMathProvider : IMathProvider
    {
        /// <summary>
        /// Eigenvalues on the diagonal of a k×k matrix, eigenvectors as the columns of a k×k
        /// matrix. False when B is not positive definite; the eigenvalues are then zero and the
        /// vectors the unit vectors.
        /// </summary>
        public bool GeneralEigenProblem(MatrixJagged a, MatrixJagged b, out MatrixJagged eigenValues, out MatrixJagged eigenVectors)
        {
            int n = a.RowCount;
            eigenValues = new MatrixJagged(n, n);
            eigenVectors = new MatrixJagged(n, n);
            Matrix<double> A = Matrix<double>.Build.Dense(n, n, delegate (int i, int j) { return 0.5 * (a[i, j] + a[j, i]); });
            Matrix<double> B = Matrix<double>.Build.Dense(n, n, delegate (int i, int j) { return 0.5 * (b[i, j] + b[j, i]); });
            Matrix<double> L;
            try
            {
                L = B.Cholesky().Factor;
            }
            catch (ArgumentException)
            {
                for (int i = 0; i < n; i++) eigenVectors[i, i] = 1;
                return false;
            }
            Matrix<double> Linv = L.Inverse();
            Matrix<double> C = Linv * A * Linv.Transpose();
            C = 0.5 * (C + C.Transpose());
            var evd = C.Evd(Symmetricity.Symmetric);
            Matrix<double> X = Linv.Transpose() * evd.EigenVectors;
            for (int j = 0; j < n; j++)
            {
                eigenValues[j, j] = evd.EigenValues[j].Real;
                for (int i = 0; i < n; i++) eigenVectors[i, j] = X[i, j];
            }
            return true;
        }
    }
}
