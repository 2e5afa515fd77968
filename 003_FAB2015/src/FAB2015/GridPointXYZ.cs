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
        /// <summary>True when the point lies on a slab bay or triangular slab of its level.</summary>
        public bool hasFloor;

        public GridPointXYZ()
        {
        }

        /// <summary>The point (x, y, z) in m, with its slab flag.</summary>
        public GridPointXYZ(double x, double y, double z, bool hasFloor)
        {
            this.x = x;
            this.y = y;
            this.z = z;
            this.hasFloor = hasFloor;
        }
    }
}
