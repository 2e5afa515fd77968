using System.Collections;

namespace FAB2015
{
    public static partial class ProjectGlobal
    {
        /// <summary>
        /// Custom surface loads of wall shell elements by element label
        /// (List&lt;ProjectAnalysis.load.CPerdeSurfaceLoad&gt;), given in AddPerdeSurfaceLoad; the
        /// surface-load counterpart of hashCustomLoads.
        /// </summary>
        public static Hashtable hashCustomSurfaceLoads = new Hashtable();
    }
}
