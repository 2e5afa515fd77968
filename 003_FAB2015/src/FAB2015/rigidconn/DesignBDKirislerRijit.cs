using FAB2015.design;

namespace FAB2015.rigidconn
{
    /// <summary>
    /// Design results of the beams carrying hollow-core (BD) slabs in a rigid-connection project,
    /// support bars included (ProjectGlobal.projeMetraj.dkirişlerBDD). Opened by the main window
    /// (OpenRigidBDBeamDesign, OpenBDBeamDesignByConnection) and the TT console.
    /// </summary>
    public class DesignBDKirislerRijit : DesignRecordForm
    {
        /// <summary>Lists the elements that have a record.</summary>
        public DesignBDKirislerRijit()
        {
            Text = "BD beam design (rigid)";
            ListTable(ProjectGlobal.projeMetraj == null ? null : ProjectGlobal.projeMetraj.dkirişlerBDD);
        }
    }
}
