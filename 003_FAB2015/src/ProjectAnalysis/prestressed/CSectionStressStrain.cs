/*
 * Carries the results of a section stress and strain calculation as public fields with no logic:
 * inertia values, top and bottom stresses and strains, per-item lists, and a parallel set of the
 * same quantities marked _tk.
 */
using ProjectAnalysis.prestressed.tendonprofile;
using System.Collections.Generic;

namespace ProjectAnalysis.prestressed
{
	public class CSectionStressStrain
	{
		public double EffectiveInertia;

		public double AverageInertia;

		public double CrackedInertia;

		public double sigmatop;

		public double sigmabtm;

		public double straintop;

		public double strainbtm;

		/// <summary>
		/// The eight list fields are not created here, so they stay null until a caller assigns
		/// them.
		/// </summary>
		public List<double> listSigmasteel;

		public List<double> listSigmap;

		public List<double> listStrainsteel;

		public List<double> listStrainp;

		public double sigmatop_tk;

		public double sigmabtm_tk;

		public double straintop_tk;

		public double strainbtm_tk;

		public List<double> listSigmasteel_tk;

		public List<double> listSigmap_tk;

		public List<double> listStrainsteel_tk;

		public List<double> listStrainp_tk;

		public List<string> report;

		public double ero = 0.0;

		public double Ko = 0.0;

		public double erk = 0.0;

		public double Kk = 0.0;

		public double sigmap1 = 0.0;

		public double sigmap2 = 0.0;

		public double strainp1 = 0.0;

		public double strainp2 = 0.0;

		public double strainsteel1 = 0.0;

		public double strainsteel2 = 0.0;

		public double sigmasteel1 = 0.0;

		public double sigmasteel2 = 0.0;

		/// <summary>
		/// Starts at a fixed nonzero value, unlike the 0.0 defaults above.
		/// </summary>
		public double NeutralAxisDepth = 101010101.0;

		public double noPrestressYCracked_aci = 101010101.0;

		public CSectionStressStrain()
		{
		}
	}
}
