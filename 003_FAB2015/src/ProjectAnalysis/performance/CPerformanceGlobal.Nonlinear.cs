using System.Collections.Generic;
using ProjectAnalysis.performance.kolon;

namespace ProjectAnalysis.performance
{
    public static partial class CPerformanceGlobal
    {
        /// <summary>
        /// Damage level the building reached in the last nonlinear run (the worst of its hinged
        /// members, as the performance table of the nonlinear window shows it); empty before a run.
        /// </summary>
        public static string binaCurrentPerformansDuzeyi = "";

        /// <summary>The members of the last nonlinear performance table (one record per hinged member).</summary>
        public static List<CKolonKirisPerformansBilgileri> listNonlineerPerformans = new List<CKolonKirisPerformansBilgileri>();
    }
}
