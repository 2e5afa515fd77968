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
    }
}
