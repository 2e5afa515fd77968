using System;

namespace FAB2015
{
    /// <summary>
    /// Eaves gutter from the settings catalogue, read from the order KesitUret.GetSacakSection
    /// takes its sizes in: an outer wall h1 high and an inner wall h2 high, both bw thick, on a
    /// floor h3 thick, b2 wide overall; hk is the full depth (mm).
    /// </summary>
    [Serializable]
    public class CSacakSection
    {
        public string name;
        public double hk;
        public double h1;
        public double h2;
        public double h3;
        public double bw;
        public double b2;

        /// <summary>Both walls and the floor between them, standing on the section bottom.</summary>
        public SectionInertia getIx()
        {
            return SectionInertia.ofRectangles(hk, bw, h1, hk - h1, bw, h2, hk - h2, b2 - 2 * bw, h3, hk - h3);
        }
    }
}
