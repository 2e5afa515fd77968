namespace ProjectAnalysis.load
{
    /// <summary>The load analysis of one column line (ProjectGlobal.performYukAnalysis): its base node and the text of its loads.</summary>
    public class CLoadAnalysisMain
    {
        /// <summary>Label of the column line's base node.</summary>
        public string nodeName;
        /// <summary>The loads of each load case at the base (kN), one line each.</summary>
        public string report;
    }
}
