/*
 * Contract that solves a general eigenproblem on two matrices and reports success.
 */
using ProjectAnalysis.jaggedmatrix;

namespace FAB2015
{
	public interface IMathProvider
	{
		bool GeneralEigenProblem(MatrixJagged a, MatrixJagged b, out MatrixJagged eigenValues, out MatrixJagged eigenVectors);
	}
}
