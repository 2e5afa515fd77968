using System;

namespace FAB2015
{
    /// <summary>A triangular slab or roof bay over three grid points, saved with the project.</summary>
    [Serializable]
    public class CTriangleFloor
    {
        public GridPointXYZ n1, n2, n3;

        public CTriangleFloor()
        {
        }

        /// <summary>The triangle over the corners n1, n2, n3 (in that order round the bay).</summary>
        public CTriangleFloor(GridPointXYZ n1, GridPointXYZ n2, GridPointXYZ n3)
        {
            this.n1 = n1;
            this.n2 = n2;
            this.n3 = n3;
        }
    }
}
