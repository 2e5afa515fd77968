using System;

namespace FAB2015
{
    /// <summary>
    /// Inverted-T beam from the settings catalogue: a bottom part bwl × h1 carrying the slabs on
    /// both ledges, under a web bw × h2 (mm). Its geometry is that of Cls_LKirisSection with the
    /// ledge width on two sides, so the properties come from there.
    /// </summary>
    [Serializable]
    public class Cls_TTKirisSection
    {
        public string name;
        public double bw;
        public double bwl;
        public double h1;
        public double h2;

        public double hk { get { return h1 + h2; } }

        /// <summary>Composite section with a topping hTopping over a slab hDoseme deep, as Cls_LKirisSection.getIxK.</summary>
        public SectionProperties getIxK(double hTopping, double hDoseme)
        {
            return new Cls_LKirisSection(name, bw, bwl, h1, h2, 0, 0, 0, 0, 0).getIxK(hTopping, hDoseme);
        }
    }
}
