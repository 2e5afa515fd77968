using System;
using BriefFiniteElementNet;

namespace BriefFiniteElement.Nonlinear
{
    /// <summary>
    /// The Newton-Raphson solver with a failure check after each solve: besides the failure test of
    /// the iterations, the deformation limits of every <see cref="BaseNonlinearElement"/> are checked
    /// once the loads are in balance, and the smallest factor of safety is handed back.
    /// </summary>
    public class NonlinearSolver : NewtonRaphsonSolver
    {
        public bool TryToConverge(double maxForceResidual, double maxMomentResidual, double step, int maxItterate, out double minFactorOfSafety)
        {
            var converged = TryToConverge(maxForceResidual, maxMomentResidual, step, maxItterate);

            minFactorOfSafety = double.MaxValue;

            foreach (var element in Model.Elements)
            {
                if (element is INonlinearElement nonlinear)
                {
                    var fos = nonlinear.GetFactorOfSafety();
                    if (!double.IsNaN(fos))
                        minFactorOfSafety = Math.Min(minFactorOfSafety, fos);
                }

                if (element is BaseNonlinearElement limited)
                {
                    if (!limited.ValidateStrainFailure(out var reason, out var safetyFactor))
                    {
                        Error = reason;
                        converged = false;
                    }

                    minFactorOfSafety = Math.Min(minFactorOfSafety, safetyFactor);
                }
            }

            return converged;
        }
    }
}
