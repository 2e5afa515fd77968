using FAB2015.design;

namespace FAB2015
{
    /// <summary>
    /// Design results of the secondary rectangular beams of a rigid-connection project, support bars
    /// included (ProjectGlobal.projeMetraj.dkirişler). Opened by the main window
    /// (OnOpenTaliKirisDesign) and the TT console.
    /// </summary>
    public class DesignTaliKirisRijit : DesignRecordForm
    {
        /// <summary>Lists the elements that have a record.</summary>
        public DesignTaliKirisRijit()
        {
            Text = "Secondary beam design (rigid)";
            ListTable(ProjectGlobal.projeMetraj == null ? null : ProjectGlobal.projeMetraj.dkirişler);
        }
    }
}
