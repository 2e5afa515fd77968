/*
 * Holds values and flags in public fields with no constructor or logic, so doubles read 0 and
 * bools false until set. Compared with DesignInfoLKiris, it adds Ix_transformed, Ix_concrete and
 * hk_atX and lacks PdTopping and PdKaplama, so code that fills both types cannot share one field
 * list.
 */
namespace FAB2015
{
	public class DesignMakasInfo
	{ 
		public double Ix_transformed;

		public double Ix_concrete;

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

		public bool diff_0;

		public bool boolsigmaAKAltOver;

		public bool boolsigmaAKUstOver;

		public bool boolsigmaSRUstOver;

		public bool boolsigmaSRAltOver;

		public bool Mr_Md;

		public bool MrB12Mcr;

		public double Mcr;

		public double XO;

		public double Asw1;

		public double Asw2;

		/// <summary>
		/// Of the types shown, only this class has this field, and like the rest it defaults to 0.
		/// </summary>
		public double hk_atX;

		public bool tetaConcArtıtetaPS_025;
	}
}
