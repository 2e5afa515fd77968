using FAB2015;
using FAB2015.design;

namespace ProjectAnalysis.design
{
    /// <summary>
    /// Design results of the single footings on an elastic (Winkler) base
    /// (ProjectGlobal.projeMetraj.tekilTemeller). Opened by the TT console when useRigidTekilTemel is
    /// not set.
    /// </summary>
    public class DesignTekilTemelWinkler : DesignRecordForm
    {
        /// <summary>Lists the elements that have a record.</summary>
        public DesignTekilTemelWinkler()
        {
            Text = "Footing design (Winkler)";
            ListTable(ProjectGlobal.projeMetraj == null ? null : ProjectGlobal.projeMetraj.tekilTemeller);
        }
    }
}
