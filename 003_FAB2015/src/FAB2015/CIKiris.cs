using System;

namespace FAB2015
{
    /// <summary>
    /// I beam from the settings catalogue: top flange b × hf over web bw, hk deep (mm). L is the
    /// catalogue length and sideLength the solid end zone at each end.
    /// </summary>
    [Serializable]
    public class CIKiris : Cls_TShapeSection
    {
        public double L;
        public double sideLength;

        /// <summary>The precast I section alone.</summary>
        public SectionProperties getIKesitIx()
        {
            return calculateIx();
        }

        /// <summary>
        /// Composite section as Cls_LKirisSection.getIxK builds it: topping hTopping wide b + 6 ·
        /// hTopping and an infill b wide through the slab depth hDoseme above the beam, both scaled
        /// by n = Ec(topping)/Ec(beam), then the beam. Measured from the topping top.
        /// </summary>
        public SectionProperties getIxK(double hTopping, double hDoseme)
        {
            double n = ProjectGlobal.getEc(ProjectGlobal.CToppingSınıfı) / ProjectGlobal.getEc(ProjectGlobal.COGKirişSınıfı);
            double h = hTopping + hDoseme + hk;
            SectionInertia ix = SectionInertia.ofRectangles(h, (b + 6.0 * hTopping) * n, hTopping, 0, b * n, hDoseme, hTopping,
                b, hf, hTopping + hDoseme, bw, hk - hf, hTopping + hDoseme + hf);
            ix.TopModulusComposite = ix.TopModulus;
            ix.BottomModulusComposite = ix.BottomModulus;
            return ix;
        }
    }
}
