using ProjectAnalysis.performance.momentcurvature;
using System.Collections.Generic;

namespace ProjectAnalysis.performance.fibersection
{
    /// <summary>
    /// Column cross-section input for fiber analysis. Unlike the beam section, it keeps separate
    /// bar layouts for the X and Y directions, so both lists have to be filled.
    /// </summary>
    public class CFABKolonFiberSection
    {
        public string sectionName;
        public double WidthX;
        public double WidthY;
        public List<CKesitAsMesafe> listAsMesafeValuesX;
        public List<CKesitAsMesafe> listAsMesafeValuesY;
        public double ConcreteStrength;      //beton basinc dayanimi Mpa
        public double sumAi2;   //donatilarin agirlik merkezine gore atalet momenti sumAi2 mm4
        public double StirrupSpacing;
        public double AsTotalSection; //toplam donatı alanı
        public double ShearReinforcementArea;        //enine donatı alanı mm2
        public double ShearSteelYield;        //enine donatı akma mukavemeti Mpa
        public double TransverseRatioX; //x eksenindeki enine donatı orani
        public double TransverseRatioY; //y eksenindeki enine donatı orani
        public string celikTip;
        public double FiberSize;       // Fiber boyutu 50x50 mm

        public CFABKolonFiberSection()
        {
            // Every new section starts with this default, so any other size has to be set after
            // construction.
            FiberSize = 50;
        }
    }
}
