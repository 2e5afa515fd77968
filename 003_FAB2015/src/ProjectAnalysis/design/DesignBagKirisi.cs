using FAB2015;
using FAB2015.design;

namespace ProjectAnalysis.design
{
    /// <summary>
    /// Design of the tie beams (ProjectGlobal.projeMetraj.bkirişler; the tie beams of listBkX / listBkY
    /// when no result is there yet). Opened by the main window's ribbon commands and the TT console.
    /// </summary>
    public class DesignBagKirisi : DesignRecordForm
    {
        /// <summary>Lists the elements that have a record.</summary>
        public DesignBagKirisi()
        {
            Text = "Tie beam design";
            if (ProjectGlobal.projeMetraj != null) ListTable(ProjectGlobal.projeMetraj.bkirişler);
            if (elementSelector.Items.Count == 0)
            {
                ListItems(ProjectGlobal.listBkX);
                ListItems(ProjectGlobal.listBkY);
            }
        }
    }
}
