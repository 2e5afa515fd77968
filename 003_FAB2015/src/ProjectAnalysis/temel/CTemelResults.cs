/*
 * Three serializable result holders, each tagged with a Kombinasyon string. CTemelKaymaResults
 * keeps Vth, Ptv and Rth as doubles beside two status strings. CTemelSigmaResults and
 * CTemelZimbalamaResults store every field as a string, including numeric-looking ones, so callers
 * must format values before assigning them.
 */
using System;

namespace ProjectAnalysis.temel
{
	[Serializable]
	public class CTemelKaymaResults
	{
		public string Kombinasyon;
		public double Vth;
		public double Ptv;
		public double Rth;
		public string cohesionStatus;
		public string isVthSmallerThanRth;

		public CTemelKaymaResults()
		{
			// Default constructor
		}
	}

	[Serializable]
	public class CTemelSigmaResults
	{
		public string Kombinasyon;
		public string Sigma;
		public string Deformasyon;
		public string Mdx;
		public string Mdy;
		public string Nd;
		public string Vdx;
		public string Vdy;
		public string Negatifgerilme;

		public CTemelSigmaResults()
		{
			// Default constructor
		}
	}

	[Serializable]
	public class CTemelZimbalamaResults
	{
		public string Kombinasyon;
		public string Vpd;
		public string Vpr;
		public string isVpdSmallerVpr;

		public CTemelZimbalamaResults()
		{
			// Default constructor
		}
	}
}
