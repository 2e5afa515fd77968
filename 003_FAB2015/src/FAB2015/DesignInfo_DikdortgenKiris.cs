/*
 * Stores values and flags only in public fields, with no constructor, so unassigned doubles read 0
 * and unassigned bools read false. Its fields are the same, in the same order, as those of
 * DesignInfo_IKiris, DesignInfo_Oluk and DesignInfoLKiris.
 */
namespace FAB2015
{
	public class DesignInfo_DikdortgenKiris
	{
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

		public double q;

		public double MdZati;

		public double MdTopping;

		public double MdKaplama;

		public double MdHrk;

		public double g;

		public double pd;

		public double PdTopping;

		public double PdKaplama;

		public double b;

		public double d;

		public double M1;

		public double M2;

		public double So;

		public double Sk;

		public double M3;

		public double MT;

		public double AswSk;

		public double AswSo;

		public double e1e2;

		public double e;

		public double a;

		public double L;

		public double x;

		public double Aps;

		public double Ast;

		public double Pe;

		public double Pi;

		public double lload;

		/// <summary>
		/// A bare bool that nothing here ties to any double, so it keeps whatever value was last
		/// written.
		/// </summary>
		public bool diff_0;

		public bool boolsigmaAKAltOver;

		public bool boolsigmaAKUstOver;

		public bool boolsigmaSRUstOver;

		public bool boolsigmaSRAltOver;

		/// <summary>
		/// Independent of Mr and Md; updating either double leaves this flag as it was.
		/// </summary>
		public bool Mr_Md;

		public bool MrB12Mcr;

		public double Mcr;

		public double XO;

		public double Asw1;

		public double Asw2;

		public bool tetaConcArtıtetaPS_025;
	}
}
