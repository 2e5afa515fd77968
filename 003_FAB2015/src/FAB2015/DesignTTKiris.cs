using FAB2015.design;

namespace FAB2015
{
    /// <summary>
    /// Design results of the TT beams of a pinned project (ProjectGlobal.projeMetraj.ttkirişler,
    /// Element_TTKiriş). Opened by the main window (OpenTTBeamDesign, OpenTTBeamDesignByConnection) and
    /// the TT console.
    /// </summary>
    public class DesignTTKiriş : DesignRecordForm
    {
        /// <summary>Lists the elements that have a record.</summary>
        public DesignTTKiriş()
        {
            Text = "TT beam design";
            ListTable(ProjectGlobal.projeMetraj == null ? null : ProjectGlobal.projeMetraj.ttkirişler);
        }
    }
}
