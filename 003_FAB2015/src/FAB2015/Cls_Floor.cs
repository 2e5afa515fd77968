using System;

namespace FAB2015
{
    /// <summary>
    /// A slab bay of the project: its corners n1..n4 on one level and the precast units it is
    /// made of, double-tee slabs (isTTPlak, ttpSection) or hollow-core planks (isBD, bdsec).
    /// </summary>
    [Serializable]
    public class Cls_Floor
    {
        public GridPointXYZ n1;
        public GridPointXYZ n2;
        public GridPointXYZ n3;
        public GridPointXYZ n4;
        public bool isTTPlak;
        public bool isBD;
        public Cls_TTPlakSection ttpSection;
        public Cls_BDosemeSection bdsec;
        /// <summary>A cast-in-place flat slab with no precast units (the loader's "хр" slabs).</summary>
        public bool isKirissiz;
        /// <summary>A crane bay: no slab is built over it, the crane beams run along its edges.</summary>
        public bool isVinc;
        /// <summary>The L beam section carrying the bay's double-tee units at its edge beams.</summary>
        public Cls_LKirisSection lsec;
        /// <summary>The TT beam section carrying the bay's double-tee units at its inner beams.</summary>
        public Cls_TTKirisSection ttsec;
        /// <summary>Live load of the bay (N/m²; the hover label shows it /10, in daN/m²).</summary>
        public double liveLoad;
    }
}
