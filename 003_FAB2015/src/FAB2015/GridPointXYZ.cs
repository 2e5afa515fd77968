using System;

namespace FAB2015
{
    /// <summary>A grid point (m) picked or built on the axis grid; slab corners are such points.</summary>
    [Serializable]
    public class GridPointXYZ
    {
        public double x;
        public double y;
        public double z;
    }
}
