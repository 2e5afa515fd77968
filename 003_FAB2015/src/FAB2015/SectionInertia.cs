using System;

namespace FAB2015
{
    /// <summary>
    /// Section properties under the short names the rectangular and eaves-gutter deflection checks
    /// read (A, Ix, Wa, ycfromtop). Built like Cls_LKirisSection.getIx: rectangles summed for
    /// area and centroid, each one's own bh³/12 plus A·dy² about the centroid.
    /// </summary>
    [Serializable]
    public class SectionInertia : SectionProperties
    {
        public double A { get { return Area; } }
        public double Ix { get { return MomentOfInertia; } }
        public double Wa { get { return BottomModulus; } }
        public double ycfromtop { get { return CentroidFromTop; } }

        /// <summary>
        /// Properties of rectangles given as (width, height, depth of the rectangle's top below the
        /// section top) triples, for a section of total height h. A negative width takes a void
        /// out. Moduli are I over the distance to the top and to the bottom fibre.
        /// </summary>
        public static SectionInertia ofRectangles(double h, params double[] r)
        {
            SectionInertia ix = new SectionInertia();
            double Ay = 0;
            for (int i = 0; i < r.Length; i += 3)
            {
                ix.Area += r[i] * r[i + 1];
                Ay += r[i] * r[i + 1] * (r[i + 2] + r[i + 1] / 2.0);
            }
            ix.CentroidFromTop = Ay / ix.Area;
            for (int i = 0; i < r.Length; i += 3)
            {
                double dy = ix.CentroidFromTop - (r[i + 2] + r[i + 1] / 2.0);
                ix.MomentOfInertia += r[i] * r[i + 1] * r[i + 1] * r[i + 1] / 12.0 + r[i] * r[i + 1] * dy * dy;
            }
            ix.TopModulus = ix.MomentOfInertia / ix.CentroidFromTop;
            ix.BottomModulus = ix.MomentOfInertia / (h - ix.CentroidFromTop);
            return ix;
        }
    }
}
