/*
 * Holds a flat set of input values as a serializable container with no behaviour of its own. Every
 * member is a public field, so callers read and write them directly and nothing checks their
 * ranges or consistency.
 */
using System;

namespace ProjectAnalysis.posttension
{
	/// <summary>
	/// The Serializable attribute lets .NET serialization store the fields by name, so renaming or
	/// retyping a field changes the stored shape.
	/// </summary>
	[Serializable]
	public class MyMAB2ClassValues
	{
		public string concreteMaterialType;

		public string prestressMatType;

		public string toppingBetonSınıfı;

		public double hf;

		public double hfalt;

		public double h;

		public double bw;

		public double beff;

		public double Ap1;

		public double Ap2;

		public double ds1;

		public double ds2;

		public double As1;

		public double As2;

		public double dp2;

		public double dp1;

		public double MUstNegative;

		public double MAltPositive;

		public double Vg;

		public double Vq;

		public double Ve;

		public double Mg2;

		public double Mq3;

		public double Md;

		public double L;

		public double Next;

		public double m;

		public double balt;

		public double fyk;

		public double lamdaMalzeme;

		public double Pinit1;

		public double Pinit2;

		public double Pe1;

		public double Pe2;

		public double beffkatsayi;

		public double Mtransfer;

		/// <summary>
		/// Rebar counts are integers, while the halat counts further down are doubles.
		/// </summary>
		public int AsANumberOfRebars;

		public double AsADia;

		public int AsNumberOfRebars;

		public double AsDia;

		public double Ap1NumberOfHalat;

		public string Ap1TypeOfHalat;

		public double Ap2NumberOfHalat;

		public string Ap2TypeOfHalat;
	}
}
