/*
 * Extends a two-node frame element with a geometric stiffness term driven by the axial stretching
 * or shortening found in the current trial displacements, so large-deflection analyses can account
 * for axial load. The trial displacement array holds one entry per node and is read by the
 * stiffness, transformation and end-force methods, so it must be filled before any of them is
 * called. Local stiffness is the base elastic matrix plus this geometric matrix, the global matrix
 * is its transformation, and trial end forces are that global matrix applied to the trial
 * displacements.
 */
using System;
using BriefFiniteElementNet;
using System.Linq;
using CompositeSection.Lib;

namespace BriefFiniteElement.Nonlinear
{
	/// <summary>
	/// Represents a FrameElement that can deal with large deflection cases.
	/// </summary>
	public class GnlFrameElement : FrameElement2Node, INonlinearElement
	{
		/// <summary>
		/// Contains trial displacement values.
		/// </summary>
		public Displacement[] trialDisplacements = new Displacement[2];

		/// <summary>
		/// Gets or sets the trial displacements of this element at different nodes.
		/// Please note that displacement values must be given in element's local coordinated system.
		/// </summary>
		public Displacement[] TrialDisplacements
		{
			get { return trialDisplacements; }
			set { trialDisplacements = value; }
		}

		/// <summary>
		/// Direction comes from the deformed chord (node positions plus trial translations), so the
		/// returned transposed bar transformation follows the displaced element rather than its
		/// original geometry.
		/// </summary>
		public override Matrix GetLambdaMatrix()
		{
			var n0 = nodes[0].Location + TrialDisplacements[0].Displacements;
			var n1 = nodes[1].Location + TrialDisplacements[1].Displacements;

			Matrix[] mat = new Matrix[]
			{
				CalcUtil.GetBarTransformationMatrix(n1-n0),
			};

			mat[0] = mat[0].Transpose();
			return mat[0];
		}

		/// <summary>
		/// Goes through GetLocalStiffnessMatrix, so the global matrix already includes the
		/// geometric term from the current trial state.
		/// </summary>
		public override Matrix GetGlobalStifnessMatrix()
		{
			var mat = GetLocalStiffnessMatrix();
			var tm = GetTransformationManager();
			return tm.TransformLocalToGlobal(mat);
		}

		public override Matrix GetLocalStiffnessMatrix()
		{
			// Only two nodes are supported; the 12x12 layout below assumes six DoFs per node in
			// the order Dx, Dy, Dz, Rx, Ry, Rz.
			if (this.nodes.Length != 2)
			{
				throw new NotImplementedException();
			}

			var NodeCount = this.nodes.Length;
			var tr = GetTransformationManager();
			var TrialDis = this.TrialDisplacements.Select(i => tr.TransformGlobalToLocal(i)).ToArray();

			double Kg = 0;
			double L;
			Matrix Kge;
			// L is the undeformed length; the trial elongation does not change it.
			var l = nodes[1].Location - nodes[0].Location;
			L = l.Length;
			var A = this.GetGeometricProperties()[3];
			// Only the local X component of each node's trial translation is kept, so p2 - p1 is
			// the axial elongation.
			l = tr.TransformGlobalToLocal(this.TrialDisplacements[0].Displacements);
			var p1 = l.X;
			l = tr.TransformGlobalToLocal(this.TrialDisplacements[1].Displacements);
			var p2 = l.X;
			// Kg is E*A*(elongation)/L, with A taken from index 3 of the geometric properties.
			// Example: E=200, A=1, L=2, p2-p1=0.01 gives Kg=1, so Kge[1,1]=0.6 and Kge[4,4]=0.267.
			Kg = this.E * A * (p2 - p1) / L;

			//set geometric stiffness matrix.
			Kge = new Matrix(6 * NodeCount, 6 * NodeCount);
			if (NodeCount == 2)
			{
				// Axial and torsional rows stay zero; only transverse translations (1,2,7,8) and
				// bending rotations (4,5,10,11) get geometric terms, and each off-diagonal entry
				// is set in both triangles so the matrix stays symmetric.
				Kge[0, 0] = Kge[6, 6] = 0;
				Kge[1, 1] = Kge[7, 7] = Kg / L * 1.2;
				Kge[2, 2] = Kge[8, 8] = Kg / L * 1.2;
				Kge[4, 4] = Kge[10, 10] = Kg * L * 2.0 / 15;
				Kge[5, 5] = Kge[11, 11] = Kg * L * 2.0 / 15;
				Kge[0, 6] = 0;
				Kge[4, 2] = Kge[2, 4] = Kge[2, 10] = Kge[10, 2] = -Kg / 10.0;
				Kge[8, 4] = Kge[4, 8] = Kge[10, 8] = Kge[8, 10] = Kg / 10;
				Kge[5, 1] = Kge[1, 5] = Kge[1, 11] = Kge[11, 1] = Kg / 10;
				Kge[7, 5] = Kge[5, 7] = Kge[11, 7] = Kge[7, 11] = -Kg / 10;

				Kge[7, 1] = Kge[1, 7] = -Kg / L * 1.2;
				Kge[8, 2] = Kge[2, 8] = -Kg / L * 1.2;
				Kge[10, 4] = Kge[4, 10] = -Kg * L / 30.0;
				Kge[11, 5] = Kge[5, 11] = -Kg * L / 30.0;
			}
			else
			{
				throw new NotImplementedException();
			}
			return base.GetLocalStiffnessMatrix() + Kge;
		}

		/// <summary>
		/// Adds value to the force component that matches dof and returns the updated force; a dof
		/// outside the six cases leaves it unchanged.
		/// </summary>
		protected static Force Add(Force force, FluentElementPermuteManager.ElementLocalDof dof, double value)
		{
			switch (dof.Dof)
			{
				case DoF.Dx:
					force.Fx += value;
					break;
				case DoF.Dy:
					force.Fy += value;
					break;
				case DoF.Dz:
					force.Fz += value;
					break;
				case DoF.Rx:
					force.Mx += value;
					break;
				case DoF.Ry:
					force.My += value;
					break;
				case DoF.Rz:
					force.Mz += value;
					break;
				default:
					break;
			}

			return force;
		}
		/// <summary>
		/// Packs the trial displacements six per node into D, multiplies by the transpose of the
		/// global stiffness, and unpacks six values per node as forces and moments.
		/// </summary>
		public Force[] GetTrialEndForcesBackup()
		{
			var k = this.GetGlobalStifnessMatrix();

			var nodeCount = nodes.Length;

			var D = new double[nodeCount * 6];
			for (var i = 0; i < nodeCount; i++)
			{
				var d = this.TrialDisplacements[i];
				D[i * 6 + 0] = d.DX;
				D[i * 6 + 1] = d.DY;
				D[i * 6 + 2] = d.DZ;
				D[i * 6 + 3] = d.RX;
				D[i * 6 + 4] = d.RY;
				D[i * 6 + 5] = d.RZ;
			}


			var F = new double[k.ColumnCount];
			Matrix.TransposeMultiply(k, D, F);

			var res = new Force[nodeCount];
			for (var i = 0; i < nodeCount; i++)
			{
				var f = new Force();
				f.Fx = F[i * 6 + 0];
				f.Fy = F[i * 6 + 1];
				f.Fz = F[i * 6 + 2];
				f.Mx = F[i * 6 + 3];
				f.My = F[i * 6 + 4];
				f.Mz = F[i * 6 + 5];
				res[i] = f;
			}

			return res;

		}
		public Force[] GetTrialEndForces()
		{
			return GetTrialEndForcesBackup();
		}

		/// <summary>
		/// Reports no failure: the reason is null and the result is true.
		/// </summary>
		public bool ValidateFailure(out string reason)
		{
			reason = null;
			return true;
		}

		public double GetFactorOfSafety()
		{
			return double.MaxValue;
		}
	}
}
