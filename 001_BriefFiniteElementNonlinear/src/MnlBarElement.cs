/*
 * Computes forces and stiffness for a bar whose axial force and bending moments come from a
 * composite cross-section evaluated at trial strains. GetTrialStrainAt turns the local trial
 * displacements into an axial strain and two curvatures at an iso coordinate;
 * GetTrialInternalForceAt feeds that strain to the section and adds a torsional moment from the
 * twist; GetTrialEndForcesNew integrates B-matrix entries against those internal forces to get one
 * end-force component, and GetTrialEndForces gathers all six per node and rotates them to global
 * axes. The element's section must be a BiaxialConsiderationElementSection.
 */
using System;
using CompositeSection.Lib;
using BriefFiniteElementNet;
using BriefFiniteElementNet.CommonDefinitions;
using System.Runtime.Serialization;
using BriefFiniteElementNet.ElementHelpers;
using System.Linq;
using BriefFiniteElementNet.Integration;

namespace BriefFiniteElement.Nonlinear
{
	[Serializable]
	public class MnlBarElement : BaseNonlinearBarElement
	{
		#region Constructor
		///<inheritdoc/>
		public MnlBarElement() : base()
		{
		}

		///<inheritdoc/>
		public MnlBarElement(Node n1, Node n2) : base(n1, n2)
		{
		}

		///<inheritdoc/>
		public MnlBarElement(int nodeCount) : base(nodeCount)
		{
		}

		///<inheritdoc/>
		public MnlBarElement(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion

		/// <summary>
		/// Three-point Gauss integration over xi in [-1, 1] of the B-matrix entry for this node and
		/// dof times the matching internal force, scaled by |dx/dxi| to integrate over length; the
		/// internal force is re-evaluated at every Gauss point on each call.
		/// </summary>
		private double GetTrialEndForcesNew(int node, DoF dof)
		{
			var integrator = GaussianIntegrator.CreateFor1DProblem(xi =>
			{
				var str = GetTrialInternalForceAt(xi);

				var N = 0.0;
				double Nder = 0, Mz = 0, My = 0, Tx = 0;
				// Rx uses the shaft B-matrix against the torsional moment.
				if (dof == DoF.Rx)
				{
					Tx = new ShaftHelper(this).GetBMatrixAt(this, xi)[0, node];
				}
				if (dof == DoF.Dx)
				{
					N = new TrussHelper(this).GetBMatrixAt(this, xi)[0, node];
				}
				// Beam helpers interleave two columns per node: node*2 for the translation and
				// node*2+1 for the rotation.
				if (dof == DoF.Dy || dof == DoF.Rz)
				{
					var nd = new EulerBernoulliBeamHelper(BeamDirection.Z, this).GetBMatrixAt(this, xi);
					if (dof == DoF.Dy)
						Mz = -nd[0, node * 2];
					else
						Mz = -nd[0, 1 + node * 2];
				}
				if (dof == DoF.Dz || dof == DoF.Ry)
				{
					var nd = new EulerBernoulliBeamHelper(BeamDirection.Y, this).GetBMatrixAt(this, xi);
					if (dof == DoF.Dz)
						My = -nd[0, node * 2];
					else
						My = -nd[0, 1 + node * 2];
				}

				// Mz is paired with -str.Mz to match the sign flips on the B entries above; the
				// shear components of str are not used.
				var result = N * str.Fx + Mz * (-str.Mz) + My * str.My + Tx * str.Mx;
				var dNdxi = GetIsoToLocalConverter().EvaluateDerivative(xi, 1);

				return result * Math.Abs(dNdxi);
			}, -1, 1, 3);

			var res = integrator.Integrate();
			return res[0, 0];

		}

		/// <summary>
		/// Calls GetTrialEndForcesNew for all six DoFs of each node, so the section is evaluated 18
		/// times per node; Force entries start as default values and are filled field by field.
		/// </summary>
		public override Force[] GetTrialEndForces()
		{
			var nc = NodeCount;
			var forces = new Force[nc];

			for (int i = 0; i < nc; i++)
			{
				forces[i].Fx = this.GetTrialEndForcesNew(i, DoF.Dx);
				forces[i].Fy = this.GetTrialEndForcesNew(i, DoF.Dy);
				forces[i].Fz = this.GetTrialEndForcesNew(i, DoF.Dz);

				forces[i].Mx = this.GetTrialEndForcesNew(i, DoF.Rx);
				forces[i].My = this.GetTrialEndForcesNew(i, DoF.Ry);
				forces[i].Mz = this.GetTrialEndForcesNew(i, DoF.Rz);
			}

			//in global coordinates
			var man = this.GetTransformationManager();
			// Components are computed in local axes and converted to global here before returning.
			for (var i = 0; i < nc; i++)
				forces[i] = man.TransformLocalToGlobal(forces[i]);

			return forces;
		}

		/// <inheritdoc/>
		public override CorrectStrainProfile GetTrialStrainAt(double xi)
		{
			// Refreshes localTrialDisplacements from the current trial state before they are read;
			// only the first two nodes are used.
			CalcLocalTrialDisplacements();

			var d1 = localTrialDisplacements[0];
			var d2 = localTrialDisplacements[1];
			var bz = MatrixPool.Allocate(4, 1);
			// bz holds the Z translation and Y rotation of both ends for the Y-direction helper,
			// by holds the Y translation and Z rotation for the Z-direction helper, and jxx holds
			// the axial translations.
			bz.SetColumn(0, d1.DZ, d1.RY, d2.DZ, d2.RY);

			var by = MatrixPool.Allocate(4, 1);
			by.SetColumn(0, d1.DY, d1.RZ, d2.DY, d2.RZ);

			var jxx = MatrixPool.Allocate(2, 1);
			jxx.SetColumn(0, d1.DX, d2.DX);

			var hY = new EulerBernoulliBeamHelper(BeamDirection.Y, this);
			var hZ = new EulerBernoulliBeamHelper(BeamDirection.Z, this);
			var hX = new TrussHelper(this);

			var jy = hY.GetJMatrixAt(this, xi)[0, 0];
			var invJY = (1 / jy);
			var jxY = (hY.GetNMatrixAt(this, xi).ExtractRow(1) * bz)[0, 0];
			var jxInvjy = invJY;

			var jz = hZ.GetJMatrixAt(this, xi)[0, 0];
			var invJz = (1 / jz);
			var jxZ = (hZ.GetNMatrixAt(this, xi).ExtractRow(1) * by)[0, 0];
			var jxInvjz = invJz;

			var jx = hX.GetNMatrixAt(this, xi).ExtractRow(1) * jxx;
			var jxInvjx = 1 / jx[0, 0];

			var Nyii = hY.GetBMatrixAt(this, xi);
			var Nzii = hZ.GetBMatrixAt(this, xi);
			var Nxii = hX.GetBMatrixAt(this, xi);

			// Curvatures are the negated B-matrix products and the axial strain is the truss
			// B-matrix product; for example, if B_X is [-0.5, 0.5] and the ends move 0 and 0.002,
			// e0 is 0.001.
			var kyj = Nzii * by;
			var kzj = Nyii * bz;
			var ex = Nxii * jxx;

			var kz = -kzj[0, 0];
			var ky = -kyj[0, 0];
			var e0 = ex[0, 0];

			CorrectStrainProfile res = (CorrectStrainProfile)new StrainProfile
			{
				Kz = kz,
				Ky = ky,
				E0 = e0
			};

			// Pooled input matrices go back to the pool once the products are taken.
			bz.ReturnToPool();
			by.ReturnToPool();
			jxx.ReturnToPool();

			return res;
		}

		/// <summary>
		/// Evaluates the internal forces on this element
		/// </summary>
		public Force GetInternalForceAt(CorrectStrainProfile str)
		{
			var ndC = this.nodes.Length;
			// Casting through object with as means any other section type yields null and the
			// .Section access throws.
			var section = ((object)this.Section as BiaxialConsiderationElementSection).Section;

			var result = (CorrectForce)section.GetSectionForces((StrainProfile)str);

			var fX = result.Nx;
			var mX = 0.0;
			var mY = result.My;
			var mZ = result.Mz;

			// Shear and torsion are returned as zero; only Nx, My and Mz come from the section.
			return new Force(fX, 0, 0, mX, mY, mZ);
		}


		public override Force GetTrialInternalForceAt(double xi)
		{
			var nd = this.nodes.Length;
			var section = ((object)this.Section as BiaxialConsiderationElementSection).Section;
			var str = (StrainProfile)this.GetTrialStrainAt(xi);

			var result = (CorrectForce)section.GetSectionForces(str);

			var fX = result.Nx;
			var mY = result.My;
			var mZ = result.Mz;

			// The section stiffness terms scale the torsional response: fact =
			// 2/(1+0.25)*(|Rky|+|Rkz|) = 1.6*(|Rky|+|Rkz|), so Rky=3 and Rkz=-1 give 6.4.
			var st = section.GetSectionStiffness(str);
			var Rky = st.RmyRkz;
			var Rkz = st.RmzRky;

			//limiting the propation
			var mu = 0.25;
			var fact = (2 / (1 + mu)) * (Math.Abs(Rky) + Math.Abs(Rkz));

			var rx = new ShaftHelper(this);
			var bmt = rx.GetBMatrixAt(this, xi);
			var tm = this.GetTransformationManager();
			// Trial displacements are transformed to local axes and only each node's twist RX is
			// kept; the shaft B-matrix turns these into a twist rate, and fact turns that into Mx.
			var localRx = new Matrix(tm.TransformGlobalToLocal(this.TrialDisplacements)
				.Select(i => i.RX)
				.ToArray());

			var mt = bmt * localRx;

			mt.MultiplyByConstant(fact);

			var mx = mt[0, 0];

			return new Force(fX, 0, 0, mx, mY, mZ);
		}
		#region Inherited GetGlobalMembers

		public override Matrix GetGlobalStifnessMatrix()
		{
			// Stiffness comes from GetNumericalStiffnessMatrix with argument 1e-10 rather than
			// from an assembled closed-form matrix.
			var mat = GetNumericalStiffnessMatrix(1e-10);
            
            var count = mat.RowCount;
			for (var i = 0; i < count; i++)
			{
				if(mat[i,i] < 0)
				{
                    var gid = Guid.NewGuid();
                }
			}

            return mat;
		}
		#endregion Inherited GetGlobalMembers
	}
}
