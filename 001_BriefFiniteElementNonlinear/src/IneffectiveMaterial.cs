/*
 * Supplies one fixed set of anisotropic properties, all moduli 1 and all Poisson ratios -0.5, at
 * every point, with serialization handled by BaseMaterial.
 */
using CompositeSection.Lib;
using BriefFiniteElementNet;
using BriefFiniteElementNet.Loads;
using BriefFiniteElementNet.CommonDefinitions;
using System.Runtime.Serialization;
using BriefFiniteElementNet.ElementHelpers;
using BriefFiniteElementNet.Materials;
using BriefFiniteElementNet.Elements;
using System;

namespace BriefFiniteElement.Nonlinear
{
	/// <summary>
	/// Represents a non-effective material. This could be used to model
	/// a non-effective element.
	/// </summary>
	[Serializable]
	public class IneffectiveMaterial : BaseMaterial
	{
		/// <summary>
		/// Deserialization constructor; no fields beyond the base ones are read.
		/// </summary>
		public IneffectiveMaterial(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Creates a new instance of the <see cref="IneffectiveMaterial"/>
		/// </summary>
		public IneffectiveMaterial()
		{
		}

		public override bool Equals(object obj)
		{
			return base.Equals(obj);
		}

		public override int GetHashCode()
		{
			// Every instance returns 0, which keeps hashing consistent with whatever base.Equals
			// decides.
			return 0;
		}



		/// <summary>
		/// isoCoords is ignored, so the same values are returned for every point.
		/// </summary>
		public override AnisotropicMaterialInfo GetMaterialPropertiesAt(params double[] isoCoords)
		{
			return new AnisotropicMaterialInfo
			{
				Ex = 1,
				Ey = 1,
				Ez = 1,
				NuXy = -0.5,
				NuXz = -0.5,
				NuYz = -0.5,
				NuYx = -0.5,
				NuZx = -0.5,
				NuZy = -0.5
			};
		}

		public override int[] GetMaxFunctionOrder()
		{
			// Order 0 in each of the three directions, matching the constant properties.
			return new[] { 0, 0, 0 };
		}

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// There is no state of its own, so only the base data is written.
			base.GetObjectData(info, context);
		}

		public override string ToString()
		{
			return "Ineffective material";
		}
	}
}
