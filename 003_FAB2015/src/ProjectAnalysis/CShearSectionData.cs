namespace ProjectAnalysis
{
	namespace prestressed
	{
		namespace shearandtorsion
		{
			/// <summary>
			/// Holds one section's shear check values; every field starts at zero or false until
			/// the caller sets it.
			/// </summary>
			public class CShearSectionData
			{
				public double x;

				/// <summary>
				/// Stress at bottom face of section at the applied reinforcement/ concrete section resultant 
				/// (at the midpoint of the section)
				/// </summary>
				public double sigmabtm;

				public double e;
				public double theta;

				public double VEd;
				public double MEd;

				public double Pmt;
				public double Pmo;

				public bool isCrackedInBending;
				public double VRdc;
				public double Pv;
				public double s;

				/// <summary>
				/// Both flags default to false, so a section that was never checked reads as
				/// failing both checks.
				/// </summary>
				public bool IsVedSmallerThanVRdMax1;
				public bool IsMinimumShearReinforcementVRdcBiggerThanVEd;

				public CShearSectionData() { }
			}
		}
	}
}
