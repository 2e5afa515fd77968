using System;

namespace FAB2015.sections
{
    /// <summary>
    /// Second gutter catalogue entry: hk deep, topSideWidth the thickness of each side at the top (mm).
    /// </summary>
    [Serializable]
    public class COlukSection2
    {
        public string name;
        public double hk;
        public double topSideWidth;
    }
}
