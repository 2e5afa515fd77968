using System;

namespace FAB2015
{
    /// <summary>
    /// Bridge girder from the settings catalogue: top flange bust × hf, web bw, bottom flange
    /// balt × hl, hk deep (mm).
    /// </summary>
    [Serializable]
    public class CIKopruKirisi
    {
        public string name;
        public double hk;
        public double hf;
        public double hl;
        public double bust;
        public double balt;
        public double bw;
        /// <summary>Depth of the haunch between each flange and the web (mm); 0 for a plain I.</summary>
        public double hm;
        /// <summary>Chamfers at the edges of the bottom and top flanges (mm).</summary>
        public double pahAlt, pahUst;

        public SectionProperties getIKesitIx()
        {
            return SectionInertia.ofRectangles(hk, bust, hf, 0, bw, hk - hf - hl, hf, balt, hl, hk - hl);
        }
    }
}
