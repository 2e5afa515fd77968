using FAB2015;
using FAB2015.design;

namespace ProjectAnalysis.diyagramlar
{
    /// <summary>
    /// Results of the mat foundations for their diagrams (ProjectGlobal.projeMetraj.matTemeller; the
    /// mats themselves when no result is there yet). Opened by the main window's ribbon commands and the
    /// TT console.
    /// </summary>
    public class CQuadMatDiyagram : DesignRecordForm
    {
        /// <summary>Lists the elements that have a record.</summary>
        public CQuadMatDiyagram()
        {
            Text = "Mat foundation results";
            if (ProjectGlobal.projeMetraj != null) ListTable(ProjectGlobal.projeMetraj.matTemeller);
            if (elementSelector.Items.Count == 0) ListItems(ProjectGlobal.listMatTemel);
        }
    }
}
