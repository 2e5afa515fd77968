using FAB2015.design;

namespace FAB2015
{
    /// <summary>
    /// Design results of the beams carrying hollow-core (BD) slabs in a pinned project
    /// (ProjectGlobal.projeMetraj.dkirişlerBDD). Opened by the main window (OpenBDBeamDesign,
    /// OpenBDBeamDesignByConnection) and the TT console.
    /// </summary>
    public class DesignBDKirisler : DesignRecordForm
    {
        /// <summary>Lists the elements that have a record.</summary>
        public DesignBDKirisler()
        {
            Text = "BD beam design";
            ListTable(ProjectGlobal.projeMetraj == null ? null : ProjectGlobal.projeMetraj.dkirişlerBDD);
        }
    }
}
