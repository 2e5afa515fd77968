namespace BriefFiniteElement.Nonlinear.Elements
{
	using System;
	using System.Runtime.Serialization;
	using BriefFiniteElementNet;
	using BriefFiniteElementNet.ElementHelpers;

	[Serializable]
	public class PlasticStraightSpring: BaseNonlinearElement
	{
		#region Properties
		/// <summary>
		/// Gets or sets the force at which yielding begins in y direction
		/// </summary>
		public double Fy_y { get; set; }
		/// <summary>
		/// Gets or sets the deformation, where yielding starts in y direction
		/// </summary>
		public double Dy_y { get; set; }
		/// <summary>
		/// Gets or sets the axial force at which yielding begins in x direction
		/// </summary>
		public double Fy_x { get; set; }
		/// <summary>
		/// Gets or sets the axial deformation, where yielding starts in x direction
		/// </summary>
		public double Dy_x { get; set; }
		/// <summary>
		/// Gets or sets the force at which yielding begins in z direction
		/// </summary>
		public double Fy_z { get; set; }
		/// <summary>
		/// Gets or sets the deformation, where yielding starts in z direction
		/// </summary>
		public double Dy_z { get; set; }
		/// <summary>
		/// Gets or sets the force where yielding ends in y direction
		/// </summary>
		public double Fu_y { get; set; }
		/// <summary>
		/// Gets or sets the deformation where yielding ends in y direction
		/// </summary>
		public double Du_y { get; set; }
		/// <summary>
		/// Gets or sets the axial force where yielding ends in x direction
		/// </summary>
		public double Fu_x { get; set; }
		/// <summary>
		/// Gets or sets the axial deformation where yielding ends in x direction
		/// </summary>
		public double Du_x { get; set; }
		/// <summary>
		/// Gets or sets the force where yielding ends in z direction
		/// </summary>
		public double Fu_z { get; set; }
		/// <summary>
		/// Gets or sets the deformation where yielding ends in z direction
		/// </summary>
		public double Du_z { get; set; }
		#endregion

		/// <summary>
		/// Initializes a new instance of the <see cref="PlasticStraightSpring"/> class.
		/// </summary>
		public PlasticStraightSpring()
					: base(2)
		{ }

		#region Methods

		/// <inheritdoc/>
		public override Matrix GetGlobalDampingMatrix()
		{
			throw new NotImplementedException();
		}

		/// <inheritdoc/>
		public override Force[] GetGlobalEquivalentNodalLoads(ElementalLoad load)
		{
			return new Force[2]; //we dont have external forces
		}

		/// <inheritdoc/>
		public override Matrix GetGlobalMassMatrix()
		{
			throw new NotImplementedException();
		}

		/// <inheritdoc/>
		public override Matrix GetGlobalStifnessMatrix()
		{
			var k = new Matrix(6, 6);



			var delta = this.trialDisplacements[1] - this.trialDisplacements[0];

			var kx = 0.0;
			var ky = 0.0;
			var kz = 0.0;

			// Math.Sign(d)*d is |d|; at d = 0 it gives 0, which falls in the elastic branch, so an
			// unloaded spring still gets the elastic stiffness Fy/Dy.
			var delX = Math.Sign(delta.DX) * delta.DX;
			var delY = Math.Sign(delta.DY) * delta.DY;
			var delZ = Math.Sign(delta.DZ) * delta.DZ;


			// Three branches per axis: elastic up to Dy, hardening slope (Fu-Fy)/(Du-Dy) up to Du,
			// then zero stiffness past Du. Dy must be nonzero and Du must differ from Dy, or the
			// slope divides by zero.
			if (delX <= this.Dy_x)
				kx = this.Fy_x / this.Dy_x;
			else if (delX <= this.Du_x)
				kx = (Fu_x - Fy_x) / (Du_x - Dy_x);

			if (delY <= this.Dy_y)
				ky = this.Fy_y / this.Dy_y;
			else if (delY <= this.Du_y)
				ky = (Fu_y - Fy_y) / (Du_y - Dy_y);

			if (delZ <= this.Dy_z)
				kz = this.Fy_z / this.Dy_z;
			else if (delZ <= this.Du_z)
				kz = (Fu_z - Fy_z) / (Du_z - Dy_z);

			// Each axis couples only the same translation at both ends: +k on the diagonal, -k
			// between the ends, nothing across axes and no rotations.
			k[0, 0] = k[3, 3] = kx;
			k[3, 0] = k[0, 3] = -kx;

			k[1, 1] = k[4, 4] = ky;
			k[4, 1] = k[1, 4] = -ky;

			k[2, 2] = k[5, 5] = kz;
			k[5, 2] = k[2, 5] = -kz;

			// Expands the 6x6 translational matrix into the full per-node layout, putting rows 0-2
			// on node 0 X,Y,Z and rows 3-5 on node 1.
			k = FluentElementPermuteManager.FullyExpand(k,
									new[]
									{
										new FluentElementPermuteManager.ElementLocalDof(0, DoF.X),
										new FluentElementPermuteManager.ElementLocalDof(0, DoF.Y),
										new FluentElementPermuteManager.ElementLocalDof(0, DoF.Z),
										new FluentElementPermuteManager.ElementLocalDof(1, DoF.X),
										new FluentElementPermuteManager.ElementLocalDof(1, DoF.Y),
										new FluentElementPermuteManager.ElementLocalDof(1, DoF.Z)
									}, 2);

			return k;
		}

		/// <inheritdoc/>
		public override IElementHelper[] GetHelpers()
		{
			throw new NotImplementedException();
		}

		/// <inheritdoc/>
		public override Matrix GetLambdaMatrix()
		{
			return Matrix.Eye(3); // this element does not require lambda
		}

		/// <inheritdoc/>
		public override Force[] GetTrialEndForces()
		{
			// Deformation is node 1 minus node 0 in global axes, so the spring has no orientation
			// and needs no transformation (see the identity lambda).
			var delta = this.trialDisplacements[1] - this.trialDisplacements[0];


			double fx = 0;
			double fy = 0;
			double fz = 0;

			var signx = Math.Sign(delta.DX);
			// The force is found from the magnitude and the sign is put back after, so the curve
			// is symmetric in tension and compression.
			var delX = signx * delta.DX;

			var signy = Math.Sign(delta.DY);
			var delY = signy * delta.DY;

			var signz = Math.Sign(delta.DZ);
			var delZ = signz * delta.DZ;

			if (delX <= this.Dy_x)
				fx = this.Fy_x / this.Dy_x * signx * delX;
			else if (delX <= this.Du_x)
			{
				var kx = (Fu_x - Fy_x) / (Du_x - Dy_x);
				// Example: Fy=10, Dy=1, Fu=15, Du=3, |d|=2 gives slope 2.5 and force 2.5*(2-1)+10
				// = 12.5.
				fx = signx * (kx * (delX - Dy_x) + Fy_x);
			}

			// Past Du no branch matches and the force stays 0, matching the zero stiffness after
			// collapse.
			if (delY <= this.Dy_y)
				fy = signy * delY / this.Dy_y * this.Fy_y;
			else if (delY <= this.Du_y)
			{
				var ky = (Fu_y - Fy_y) / (Du_y - Dy_y);
				fy = signy * (ky * (delY - Dy_y) + Fy_y);
			}

			if (delZ <= this.Dy_z)
				fz = signz * delZ / this.Dy_z * this.Fy_z;
			else if (delZ <= this.Du_z)
			{
				var kz = (Fu_z - Fy_z) / (Du_z - Dy_z);
				fz = signz * (kz * (delZ - Dy_z) + Fy_z);
			}

			// Node 1 gets the force and node 0 its negative, so the pair is self-balanced.
			return new Force[]
					 { new Force(-fx,-fy,-fz,0,0,0),
								 new Force(fx, fy, fz, 0, 0, 0) };
		}

		/// <inheritdoc/>
		public override double[] IsoCoordsToLocalCoords(params double[] isoCoords)
		{
			throw new NotImplementedException();
		}

		/// <inheritdoc/>
		public override bool ValidateStrainFailure(out string reason, out double safetyFactor)
		{
			var delta = this.trialDisplacements[1] - this.trialDisplacements[0];

			var delX = Math.Sign(delta.DX) * delta.DX;
			var delY = Math.Sign(delta.DY) * delta.DY;
			var delZ = Math.Sign(delta.DZ) * delta.DZ;

			// Axes are checked in order X, Y, Z and the first one beyond Du is the one reported;
			// the safety factor is then 0.
			if (delX > this.Du_x)
			{
				reason = "strainght hing collapse in X";
				safetyFactor = 0;
				return false;
			}

			if (delY > this.Du_y)
			{
				reason = "strainght hing collapse in Y";
				safetyFactor = 0;
				return false;
			}

			if (delZ > this.Du_z)
			{
				reason = "strainght hing collapse in Z";
				safetyFactor = 0;
				return false;
			}


			// Reached only when every axis is within Du, so these forces come from the elastic or
			// hardening branch.
			var points = GetTrialEndForces();

			safetyFactor = Double.MaxValue;


			// Factor is ultimate force over current force, taken as the minimum over axes.
			// Example: Fu_x=15, Fx=12.5 gives 1.2. A zero force on an axis divides to infinity,
			// which Min passes over, so an unloaded axis does not limit the factor.
			safetyFactor = Math.Min(safetyFactor, Math.Abs(this.Fu_x/points[0].Fx) );
			safetyFactor = Math.Min(safetyFactor, Math.Abs(this.Fu_y/points[0].Fy) );
			safetyFactor = Math.Min(safetyFactor, Math.Abs(this.Fu_z/points[0].Fz) );

			reason = null;
			return true;
		}
		#endregion

		/// <summary>
		/// Called when serializing element
		/// </summary>
		/// <param name="info">serialization info</param>
		/// <param name="context">serialization context</param>
		[System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, SerializationFormatter = true)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Keys are the property names; the restoring constructor reads the same names, so
			// renaming a property changes both sides.
			info.AddValue(nameof(Fy_x), this.Fy_x);
			info.AddValue(nameof(Fy_y), this.Fy_y);
			info.AddValue(nameof(Fy_z), this.Fy_z);

			info.AddValue(nameof(Fu_x), this.Fu_x);
			info.AddValue(nameof(Fu_y), this.Fu_y);
			info.AddValue(nameof(Fu_z), this.Fu_z);

			info.AddValue(nameof(Dy_x), this.Dy_x);
			info.AddValue(nameof(Dy_y), this.Dy_y);
			info.AddValue(nameof(Dy_z), this.Dy_z);

			info.AddValue(nameof(Du_x), this.Du_x);
			info.AddValue(nameof(Du_y), this.Du_y);
			info.AddValue(nameof(Du_z), this.Du_z);

			base.GetObjectData(info, context);
		}

		/// <inheritdoc/>
		public override bool ValidateFailure(out string reason)
		{
			// Failure here is always reported as none; collapse is only detected by
			// ValidateStrainFailure.
			reason = null;
			return true;
		}

		/// <inheritdoc/>
		public override double GetFactorOfSafety()
		{
			return double.MaxValue;
		}

		/// <summary>Initializes a new instance of the <see cref="PlasticStraightSpring"/> class.</summary>
		/// <param name="info">The <see cref="SerializationInfo"/> to populate with data.</param>
		/// <param name="context">The destination for this serialization.</param>
		protected PlasticStraightSpring(SerializationInfo info, StreamingContext context)
					: base(info, context)
		{
			Fy_x = info.GetDouble(nameof(Fy_x));
			Fy_y = info.GetDouble(nameof(Fy_y));
			Fy_z = info.GetDouble(nameof(Fy_z));

			Fu_x = info.GetDouble(nameof(Fu_x));
			Fu_y = info.GetDouble(nameof(Fu_y));
			Fu_z = info.GetDouble(nameof(Fu_z));

			Dy_x = info.GetDouble(nameof(Dy_x));
			Dy_y = info.GetDouble(nameof(Dy_y));
			Dy_z = info.GetDouble(nameof(Dy_z));

			Du_x = info.GetDouble(nameof(Du_x));
			Du_y = info.GetDouble(nameof(Du_y));
			Du_z = info.GetDouble(nameof(Du_z));
		}
    }
}
