using System;

namespace FAB2015
{
    /// <summary>
    /// Single footing under a column, saved with the project (sizes in m: the windows show them
    /// × 100).
    /// </summary>
    [Serializable]
    public class CTemelKesit
    {
        public string name;
        /// <summary>Label of the column the footing carries.</summary>
        public string kolonName;
        /// <summary>Depth, plan sizes in X and Y, and socket height.</summary>
        public double H, Bx, By, Hs;
    }
}
