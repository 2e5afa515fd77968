/*
 * Plain holder of four public double fields for prestressing steel data, with no logic or checks.
 */
namespace ProjectAnalysis
{
	namespace prestressed
	{
		namespace sectiondata
		{
			public class CSectionDataPrestressingSteel
			{
				public double dp;
				public double Ap;
				public double Ahole;
				public double Pinit;

				public CSectionDataPrestressingSteel() { }
			}
		}
	}
}
