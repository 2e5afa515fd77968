using System;

namespace FAB2015
{
    /// <summary>
    /// Roof girder section: a T, flange b × hf over web bw, whose depth grows to mahyaHeight at
    /// the ridge.
    /// </summary>
    [Serializable]
    public class Cls_MakasShapeSection : Cls_TShapeSection
    {
        public double mahyaHeight;

        /// <summary>The T with web width bw and total height h, e.g. the ridge section.</summary>
        public SectionProperties calculateIxMakas(double bw, double h)
        {
            return getTIx(bw, h);
        }
    }
}
