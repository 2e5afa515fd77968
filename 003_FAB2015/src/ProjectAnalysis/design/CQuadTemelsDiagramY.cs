using FAB2015;
using FAB2015.design;

namespace ProjectAnalysis.design
{
    /// <summary>
    /// Results of the strip foundations along Y (ProjectGlobal.projeMetraj.seritTemellerY and
    /// seritKirisTemellerY; the strips themselves when no result is there yet). Opened by the main
    /// window's VELBEBEX part and the TT console.
    /// </summary>
    public class CQuadTemelsDiagramY : DesignRecordForm
    {
        /// <summary>Lists the elements that have a record.</summary>
        public CQuadTemelsDiagramY()
        {
            Text = "Strip foundations Y";
            if (ProjectGlobal.projeMetraj != null)
            {
                ListTable(ProjectGlobal.projeMetraj.seritTemellerY);
                ListTable(ProjectGlobal.projeMetraj.seritKirisTemellerY);
            }
            if (elementSelector.Items.Count == 0)
            {
                ListItems(ProjectGlobal.listSeritTemelY);
                ListItems(ProjectGlobal.listKirisSeritTemelY);
            }
        }
    }
}
