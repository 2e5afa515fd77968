using System;
using System.Runtime.Serialization;

namespace CompositeSection.Lib
{
    /// <summary>
    /// A uniaxial stress-strain law that a section integrates over its area. Strain beyond
    /// <see cref="PositiveFailureStrain"/> or <see cref="NegativeFailureStrain"/> counts as failure.
    /// </summary>
    [Serializable]
    public abstract class Material : ISerializable
    {
        public double PositiveFailureStrain;
        public double NegativeFailureStrain;

        protected Material()
        {
        }

        protected Material(SerializationInfo info, StreamingContext context)
        {
            PositiveFailureStrain = info.GetDouble(nameof(PositiveFailureStrain));
            NegativeFailureStrain = info.GetDouble(nameof(NegativeFailureStrain));
        }

        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue(nameof(PositiveFailureStrain), PositiveFailureStrain);
            info.AddValue(nameof(NegativeFailureStrain), NegativeFailureStrain);
        }

        public abstract double GetStress(double strain);

        public abstract double GetTangentElasticModulus(double strain);

        /// <summary>
        /// ∫ (αz + β)^r · z^s · σ(φz + e0) dz over [z0, z1].
        /// </summary>
        public abstract double IntegrateStress(double z0, double z1, double alpha, double beta, double fi, double e0, int r, int s);

        /// <summary>
        /// ∫ (αy + β)^r · y^s · Et(φy + e0) dy over [y0, y1].
        /// </summary>
        public abstract double IntegrateTangentElasticModulus(double y0, double y1, double alpha, double beta, double fi, double e0, int r, int s);

        /// <summary>The strains where the curve changes branch, ascending; integration splits there.</summary>
        public abstract double[] GetWalls();

        public abstract Material Clone();
    }
}
