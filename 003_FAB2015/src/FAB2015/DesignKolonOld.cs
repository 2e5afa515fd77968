using FAB2015.design;

namespace FAB2015
{
    /// <summary>
    /// The earlier column-design view of the main window (ShowLegacyColumnDesign): the same column
    /// records (ProjectGlobal.projeMetraj.kolonlar) with their reports.
    /// </summary>
    public class DesignKolonOld : DesignRecordForm
    {
        /// <summary>Lists the elements that have a record.</summary>
        public DesignKolonOld()
        {
            Text = "Column design";
            ListTable(ProjectGlobal.projeMetraj == null ? null : ProjectGlobal.projeMetraj.kolonlar);
        }
    }
}
