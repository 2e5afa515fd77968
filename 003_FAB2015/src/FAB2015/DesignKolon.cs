using FAB2015.design;

namespace FAB2015
{
    /// <summary>
    /// Design results of the columns (ProjectGlobal.projeMetraj.kolonlar, Element_Kolon: bars,
    /// stirrups, corbel, messages). Opened by the main window (OnOpenKolonDesign) and the TT console.
    /// </summary>
    public class DesignKolon : DesignRecordForm
    {
        /// <summary>Lists the elements that have a record.</summary>
        public DesignKolon()
        {
            Text = "Column design";
            ListTable(ProjectGlobal.projeMetraj == null ? null : ProjectGlobal.projeMetraj.kolonlar);
        }
    }
}
