using FAB2015.design;

namespace FAB2015
{
    /// <summary>
    /// Design results of the L beams of a pinned project (ProjectGlobal.projeMetraj.lkirişler,
    /// Element_LKiriş). Opened by the main window (OpenLBeamDesign, OpenLBeamDesignByConnection) and
    /// the TT console.
    /// </summary>
    public class DesignLKiriş : DesignRecordForm
    {
        /// <summary>Lists the elements that have a record.</summary>
        public DesignLKiriş()
        {
            Text = "L beam design";
            ListTable(ProjectGlobal.projeMetraj == null ? null : ProjectGlobal.projeMetraj.lkirişler);
        }
    }
}
