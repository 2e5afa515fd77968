using System;
using System.Runtime.Serialization;
using BriefFiniteElementNet;
using BriefFiniteElementNet.ElementHelpers;

namespace BriefFiniteElement.Nonlinear
{
    /// <summary>
    /// An element whose end forces follow its trial displacements (global axes) nonlinearly. The
    /// solver writes <see cref="TrialDisplacements"/> and reads <see cref="GetTrialEndForces"/>.
    /// </summary>
    [Serializable]
    public abstract class BaseNonlinearElement : Element, INonlinearElement
    {
        protected Displacement[] trialDisplacements;

        protected BaseNonlinearElement(int nodeCount) : base(nodeCount)
        {
            trialDisplacements = new Displacement[nodeCount];
        }

        protected BaseNonlinearElement(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public Displacement[] TrialDisplacements
        {
            get { return trialDisplacements; }
            set { trialDisplacements = value; }
        }

        public abstract Force[] GetTrialEndForces();

        public abstract bool ValidateFailure(out string reason);

        public abstract double GetFactorOfSafety();

        /// <summary>Checks the element's deformation limits; false with a reason when one is passed.</summary>
        public abstract bool ValidateStrainFailure(out string reason, out double safetyFactor);

        public abstract Matrix GetGlobalMassMatrix();

        public abstract Matrix GetGlobalDampingMatrix();

        public abstract Matrix GetLambdaMatrix();

        public abstract IElementHelper[] GetHelpers();

        public abstract double[] IsoCoordsToLocalCoords(params double[] isoCoords);
    }

    /// <summary>Raised when an element of a nonlinear solve fails.</summary>
    [Serializable]
    public class ElementFailedException : Exception
    {
        public int ElementId;
        public string info;

        public ElementFailedException()
        {
        }

        protected ElementFailedException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
