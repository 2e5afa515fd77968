using FAB2015.design;

namespace FAB2015
{
    /// <summary>
    /// Design results of the secondary (hanging) rectangular beams of a pinned project
    /// (ProjectGlobal.projeMetraj.dkirişler, Element_Dikdortgen). Opened by the main window
    /// (OnOpenTaliKirisDesign) and the TT console.
    /// </summary>
    public class DesignTaliKiris : DesignRecordForm
    {
        /// <summary>Lists the elements that have a record.</summary>
        public DesignTaliKiris()
        {
            Text = "Secondary beam design";
            ListTable(ProjectGlobal.projeMetraj == null ? null : ProjectGlobal.projeMetraj.dkirişler);
        }
    }
}
