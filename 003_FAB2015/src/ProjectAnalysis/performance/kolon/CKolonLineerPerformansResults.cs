using FAB2015;
using FAB2015.design;

namespace ProjectAnalysis.performance.kolon
{
    /// <summary>
    /// Results of the linear performance assessment per column and rigid beam
    /// (CPerformanceGlobal.listLineerPerformans, as makeLineerPerformanceAnalysis writes it:
    /// r, its limits and the damage zone). Opened by the main window (OnColumnPerformanceClick,
    /// ShowColumnPerformanceResults).
    /// </summary>
    public class CKolonLineerPerformansResults : DesignRecordForm
    {
        /// <summary>Lists the elements that have a record.</summary>
        public CKolonLineerPerformansResults()
        {
            Text = "Linear performance results";
            foreach (ProjectAnalysis.performance.CLineerPerformansSonuc s in ProjectAnalysis.performance.CPerformanceGlobal.listLineerPerformans) AddRecord(s.elemanAdi, s);
        }
    }
}
