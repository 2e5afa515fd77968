/*
 * Plain holder of two public double fields for reinforcing steel data, with no logic.
 */
namespace ProjectAnalysis
{
	namespace prestressed
	{
		namespace sectiondata
		{
			public class CSectionDataReinforcingSteel
			{
				public double ds;
				public double As;

				public CSectionDataReinforcingSteel() { }
			}
		}
	}
}
