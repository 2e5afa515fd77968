using System;

namespace FAB2015
{
    /// <summary>
    /// Rectangular beam b × h from the settings catalogue (mm); hdoseme is the slab depth cast on
    /// it, which the rebar checks add to the effective depth.
    /// </summary>
    [Serializable]
    public class CDikdortgenKiris
    {
        public string name;
        public double b;
        public double h;
        public double hdoseme;

        public SectionInertia getIx()
        {
            return SectionInertia.ofRectangles(h, b, h, 0);
        }
    }
}
