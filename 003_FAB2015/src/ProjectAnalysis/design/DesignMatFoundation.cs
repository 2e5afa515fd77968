using FAB2015;
using FAB2015.design;

namespace ProjectAnalysis.design
{
    /// <summary>
    /// Design of the mat foundations (ProjectGlobal.projeMetraj.matTemeller; the mats themselves when
    /// no result is there yet). Opened by the main window's ribbon commands and the TT console.
    /// </summary>
    public class DesignMatFoundation : DesignRecordForm
    {
        /// <summary>Lists the elements that have a record.</summary>
        public DesignMatFoundation()
        {
            Text = "Mat foundation design";
            if (ProjectGlobal.projeMetraj != null) ListTable(ProjectGlobal.projeMetraj.matTemeller);
            if (elementSelector.Items.Count == 0) ListItems(ProjectGlobal.listMatTemel);
        }
    }
}
