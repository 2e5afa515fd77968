using ProjectAnalysis.performance.momentcurvature;
using System.Collections.Generic;

namespace ProjectAnalysis.performance.fibersection
{
    /// <summary>
    /// Beam cross-section input for fiber analysis, with one bar layout along the height and a
    /// default fiber size of 50 mm.
    /// </summary>
    public class CFABKirisFiberSection
    {
        public string sectionName;
        public double Width;
        public double Height;
        public List<CKesitAsMesafe> listAsMesafeValuesH;
        public double ConcreteStrength;      //beton basinc dayanimi Mpa
        public double sumAi2;   //donatilarin agirlik merkezine gore atalet momenti sumAi2 mm4
        public double StirrupSpacing;
        public double AsTotalSection; //toplam donatı alanı
        public double ShearReinforcementArea;        //enine donatı alanı mm2
        public double ShearSteelYield;        //enine donatı akma mukavemeti Mpa
        public double TransverseRatioX;    //x ekseni enine donatı orani
        public double TransverseRatioY;    //y ekseni enine donatı orani
        public string celikTip;
        public double FiberSize;      // Fiber boyutu 50x50 mm

        public CFABKirisFiberSection()
        {
            // Every new section starts with this default, so any other size has to be set after
            // construction.
            FiberSize = 50;
        }
    }
}
