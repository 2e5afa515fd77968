using FAB2015.design;

namespace FAB2015
{
    /// <summary>
    /// Design results of the single footings taken as rigid (ProjectGlobal.projeMetraj.temeller, then
    /// tekilTemeller). Opened by the main window (OnOpenTemelDesign) and the TT console when
    /// useRigidTekilTemel is set.
    /// </summary>
    public class DesignTemel : DesignRecordForm
    {
        /// <summary>Lists the elements that have a record.</summary>
        public DesignTemel()
        {
            Text = "Footing design";
            if (ProjectGlobal.projeMetraj != null)
            {
                ListTable(ProjectGlobal.projeMetraj.temeller);
                ListTable(ProjectGlobal.projeMetraj.tekilTemeller);
            }
        }
    }
}
