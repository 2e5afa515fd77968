/*
 * Plain result holder with no logic; Cls_LKirisSection.getIx fills the bare-section fields, getIxK
 * the composite ones, and the rest stay 0.
 */
using System;

namespace FAB2015
{
    [Serializable]
    public class SectionProperties
    {
        public SectionProperties()
        {
        }

        public double TopModulus, BottomModulus;
        public double TopModulusComposite, BottomModulusComposite;
        public double MomentOfInertia;
        public double CentroidFromTop;
        public double Area;
        public double RadiusOfGyrationSquared;
        public double TopKernDistance, BottomKernDistance;
        public double SectionModulus;
    }
}
