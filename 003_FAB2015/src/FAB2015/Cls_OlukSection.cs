using System;

namespace FAB2015
{
    /// <summary>
    /// Gutter channel from the settings catalogue, drawn as KesitUret.GetOlukSection draws it:
    /// bottomWidth wide and hk deep, walls and floor bw thick, open at the top (mm).
    /// </summary>
    [Serializable]
    public class Cls_OlukSection
    {
        public string name;
        public double hk;
        public double bw;
        public double bottomWidth;

        /// <summary>The full bottomWidth × hk rectangle less the inner void.</summary>
        public SectionProperties getIx()
        {
            return SectionInertia.ofRectangles(hk, bottomWidth, hk, 0, -(bottomWidth - 2 * bw), hk - bw, 0);
        }
    }
}
