/*
 * Holds doubles and bool flags as public fields with no constructor, logic or validation, so a new
 * instance reads 0 and false everywhere until a caller writes them. Unlike DesignInfoLKiris, it
 * has no b, d, So, Sk, XO or Asw fields.
 */
namespace FAB2015
{
	public class DesignAsıkInfo
	{ 
		public double sigmaAKPressure;

		public double sigmaAKTension;

		public double sigmaSRPressure;

		public double x;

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

		/// <summary>
		/// Stored apart from Mr and Mcr, so changing either double leaves this flag stale until it
		/// is set again.
		/// </summary>
		public bool MrB12Mcr;

		public double Mcr;

		public bool Mr_Md;

		public bool tetaConcArtıtetaPS_025;
	}
}
