using System;
using System.Linq;
using System.Runtime.Serialization;
using BriefFiniteElementNet;
using BriefFiniteElementNet.Elements;
using CompositeSection.Lib;

namespace BriefFiniteElement.Nonlinear
{
    /// <summary>
    /// A bar whose section answers a strain profile with section forces. Trial displacements are
    /// in global axes; <see cref="localTrialDisplacements"/> holds them in the bar's axes.
    /// </summary>
    [Serializable]
    public abstract class BaseNonlinearBarElement : BarElement, INonlinearElement
    {
        protected Displacement[] trialDisplacements;
        protected Displacement[] localTrialDisplacements;

        /// <summary>Isoparametric positions where failure is checked: both ends and the middle.</summary>
        static readonly double[] checkPoints = { -1, 0, 1 };

        protected BaseNonlinearBarElement() : this(2)
        {
        }

        protected BaseNonlinearBarElement(Node n1, Node n2) : base(n1, n2)
        {
            trialDisplacements = new Displacement[2];
        }

        protected BaseNonlinearBarElement(int nodeCount) : base(nodeCount)
        {
            trialDisplacements = new Displacement[nodeCount];
        }

        protected BaseNonlinearBarElement(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public Displacement[] TrialDisplacements
        {
            get { return trialDisplacements; }
            set { trialDisplacements = value; }
        }

        protected void CalcLocalTrialDisplacements()
        {
            localTrialDisplacements = GetTransformationManager().TransformGlobalToLocal(trialDisplacements);
        }

        public abstract Force[] GetTrialEndForces();

        public abstract CorrectStrainProfile GetTrialStrainAt(double xi);

        public abstract Force GetTrialInternalForceAt(double xi);

        /// <summary>
        /// Tangent stiffness in global axes by forward differences: column j is the change of the
        /// trial end forces when trial displacement component j grows by <paramref name="epsilon"/>.
        /// </summary>
        protected Matrix GetNumericalStiffnessMatrix(double epsilon)
        {
            var n = 6 * nodes.Length;
            var k = new Matrix(n, n);
            var f0 = GetTrialEndForces().SelectMany(Force.ToVector).ToArray();
            var original = (Displacement[])trialDisplacements.Clone();
            for (var j = 0; j < n; j++)
            {
                var d = Displacement.ToVector(original[j / 6]);
                d[j % 6] += epsilon;
                trialDisplacements[j / 6] = Displacement.FromVector(d, 0);
                var f1 = GetTrialEndForces().SelectMany(Force.ToVector).ToArray();
                for (var i = 0; i < n; i++) k[i, j] = (f1[i] - f0[i]) / epsilon;
                trialDisplacements[j / 6] = original[j / 6];
            }
            return k;
        }

        public virtual bool ValidateFailure(out string reason)
        {
            reason = null;
            if (GetFactorOfSafety() >= 1)
                return true;
            reason = "Failure strain exceeded in element " + Label;
            return false;
        }

        /// <summary>The smallest ratio of failure strain to extreme fibre strain at the ends and middle of the bar.</summary>
        public virtual double GetFactorOfSafety()
        {
            var section = Section as BiaxialConsiderationElementSection;
            if (section == null)
                return double.MaxValue;
            return checkPoints.Min(xi => section.Section.GetFactorOfSafety((StrainProfile)GetTrialStrainAt(xi)));
        }
    }
}
