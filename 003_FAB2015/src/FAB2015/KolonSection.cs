/*
 * Serializable data holder with a polygon cross-section and five numeric dimensions; it has no
 * behavior.
 */
using System;

namespace FAB2015
{
	[Serializable]
	public class KolonSection
	{
		public BriefFiniteElementNet.PolygonYz section;
		public double lx;
		public double ly;
		public double bx;
		public double by;
		public double bw;
	}
}
