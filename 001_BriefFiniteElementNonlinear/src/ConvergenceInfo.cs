/*
 * Holds one step's residual displacement and force values, identified by StepId, plus an array of
 * residual forces.
 */
namespace BriefFiniteElement.Nonlinear
{
    public class ConvergenceInfo
    {
        public double ResidualDisplacementD;
        public double ResidualDisplacementR;
        public double ResidualForceF;
        public double ResidualForceM;
        public int StepId;
		public BriefFiniteElementNet.Force[] ResidualForces;
    }
}
