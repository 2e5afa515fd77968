using FAB2015;
using FAB2015.design;

namespace ProjectAnalysis.performance.kolon
{
    /// <summary>
    /// Results of the linear performance assessment per column and beam end
    /// (CPerformanceGlobal.hashKolonKirisPerformans: damage levels, ductile or brittle,
    /// moment–curvature values). Opened by the main window (OnColumnPerformanceClick,
    /// ShowColumnPerformanceResults).
    /// </summary>
    public class CKolonLineerPerformansResults : DesignRecordForm
    {
        /// <summary>Lists the elements that have a record.</summary>
        public CKolonLineerPerformansResults()
        {
            Text = "Linear performance results";
            ListTable(ProjectAnalysis.performance.CPerformanceGlobal.hashKolonKirisPerformans);
        }
    }
}
