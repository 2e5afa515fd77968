using System;

namespace FAB2015
{
    /// <summary>
    /// T section: a top flange b × hf over a web bw, hk deep in all (mm). With hf = 0 it is the
    /// bw × hk rectangle; the deflection checks then read b as its width, so a rectangle has b = bw.
    /// </summary>
    [Serializable]
    public class Cls_TShapeSection
    {
        public string name;
        public double b;
        public double hf;
        public double bw;
        public double hk;

        /// <summary>Area, centroid from the top, inertia and moduli of the precast section.</summary>
        public SectionProperties calculateIx()
        {
            return getTIx(bw, hk);
        }

        /// <summary>The same flange over a web of the given width and total height.</summary>
        protected SectionInertia getTIx(double webWidth, double h)
        {
            return SectionInertia.ofRectangles(h, b, hf, 0, webWidth, h - hf, hf);
        }
    }
}
