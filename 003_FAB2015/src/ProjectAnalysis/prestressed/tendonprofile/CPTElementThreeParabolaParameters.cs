/*
 * Groups four parabola coefficient sets as public fields of a serializable class: three numbered
 * ones and parabolaCalc.
 */
using System;

namespace ProjectAnalysis.prestressed.tendonprofile
{
	[Serializable]
	public class CPTElementThreeParabolaParameters
	{
		public CPTParabolaEquationCoefficients parabola1;

		public CPTParabolaEquationCoefficients parabola2;

		public CPTParabolaEquationCoefficients parabola3;

		public CPTParabolaEquationCoefficients parabolaCalc;

		public CPTElementThreeParabolaParameters(){
            
        }
    }
}
