using FAB2015;
using FAB2015.design;

namespace ProjectAnalysis.design
{
    /// <summary>
    /// Design of the wall footings under the gutter lines, along X
    /// (ProjectGlobal.projeMetraj.duvarAltıTemellerX; the footings themselves when no result is there
    /// yet). Opened by the main window's ribbon commands and the TT console.
    /// </summary>
    public class DesignDuvarAltıTemelOluk : DesignRecordForm
    {
        /// <summary>Lists the elements that have a record.</summary>
        public DesignDuvarAltıTemelOluk()
        {
            Text = "Wall footing design (gutter side)";
            if (ProjectGlobal.projeMetraj != null) ListTable(ProjectGlobal.projeMetraj.duvarAltıTemellerX);
            if (elementSelector.Items.Count == 0) ListItems(ProjectGlobal.listDuvarPerdeAltıX);
        }
    }
}
