using FAB2015;
using FAB2015.design;

namespace ProjectAnalysis.design
{
    /// <summary>
    /// Design of the strip foundations along X (ProjectGlobal.projeMetraj.seritTemellerX; the strips
    /// themselves when no result is there yet). Opened by the main window's ribbon commands and the TT
    /// console.
    /// </summary>
    public class DesignSeritXForm : DesignRecordForm
    {
        /// <summary>Lists the elements that have a record.</summary>
        public DesignSeritXForm()
        {
            Text = "Strip foundation design X";
            if (ProjectGlobal.projeMetraj != null) ListTable(ProjectGlobal.projeMetraj.seritTemellerX);
            if (elementSelector.Items.Count == 0)
            {
                ListItems(ProjectGlobal.listSeritTemelX);
                ListItems(ProjectGlobal.listKirisSeritTemelX);
            }
        }
    }
}
