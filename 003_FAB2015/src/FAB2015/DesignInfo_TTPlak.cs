/*
 * Stores values and flags as public fields with no logic: doubles read 0, bools false and
 * hasırType null until assigned. Unlike DesignInfo_BD, it has an x field and four Over flags.
 */
namespace FAB2015
{
	public class DesignInfo_TTPlak
	{
		public double x;

		/// <summary>
		/// Starts null, so calling a string method on it before assignment throws, while comparing
		/// it with == does not.
		/// </summary>
		public string hasırType;

		public double sigmaAKPressure;

		public double sigmaAKTension;

		public double sigmaSRPressure;

		public double sigmaSRTension;

		public double Mr;

		public double Md;

		public double sigmaAKUst;

		public double sigmaAKAlt;

		public double sigmaSRUst;

		public double sigmaSRAlt;

		public double tetaConc;

		public double tetaConcPR;

		public double tetaPS;

		public double PdZati;

		public double PdTopping;

		public double PdKaplama;

		public double q;

		public double MdZati;

		public double MdTopping;

		public double MdKaplama;

		public double MdHrk;

		public double g;

		public double pd;

		public double M1;

		public double M2;

		public double M3;

		public double MT;

		public double e1e2;

		public double e;

		public double a;

		public double L;

		public double Aps;

		public double Ast;

		public double Pe;

		public double Pi;

		public double lload;

		public bool diff_0;

		public bool boolsigmaAKAltOver;

		public bool boolsigmaAKUstOver;

		public bool boolsigmaSRUstOver;

		public bool boolsigmaSRAltOver;

		public bool Mr_Md;

		public bool tetaConcArtıtetaPS_025;

		public bool MrB12Mcr;

		public double Mcr;

		/// <summary>
		/// An integer field, so assigning a double needs an explicit cast that drops the fraction;
		/// for example, 12.7 becomes 12.
		/// </summary>
		public int diaAs;
	}
}
