using System;

namespace FAB2015
{
    /// <summary>A triangular slab or roof bay over three grid points, saved with the project.</summary>
    [Serializable]
    public class CTriangleFloor
    {
        public GridPointXYZ n1, n2, n3;
    }
}
