using System;
using BriefFiniteElementNet;

namespace ProjectAnalysis.load
{
    /// <summary>
    /// A uniform surface load on a wall (perde) shell element, written by AddPerdeSurfaceLoad into
    /// ProjectGlobal.hashCustomSurfaceLoads (element label → List&lt;CPerdeSurfaceLoad&gt;): its load
    /// case and the pressure components in global axes, N/m². The analysis turns it into nodal forces
    /// (pressure × element area shared by its nodes).
    /// </summary>
    [Serializable]
    public class CPerdeSurfaceLoad
    {
        public LoadCase Case;
        /// <summary>Pressure along global X, Y and Z, N/m².</summary>
        public double qx, qy, qz;
    }
}
