using FAB2015;
using FAB2015.design;

namespace ProjectAnalysis.design
{
    /// <summary>
    /// Design of the wall footings under the truss (gable) lines, along Y
    /// (ProjectGlobal.projeMetraj.duvarAltıTemellerY; the footings themselves when no result is there
    /// yet). Opened by the main window's ribbon commands and the TT console.
    /// </summary>
    public class DesignDuvarAltıTemelMakas : DesignRecordForm
    {
        /// <summary>Lists the elements that have a record.</summary>
        public DesignDuvarAltıTemelMakas()
        {
            Text = "Wall footing design (truss side)";
            if (ProjectGlobal.projeMetraj != null) ListTable(ProjectGlobal.projeMetraj.duvarAltıTemellerY);
            if (elementSelector.Items.Count == 0) ListItems(ProjectGlobal.listDuvarPerdeAltıY);
        }
    }
}
