namespace FAB2015.design
{
    /// <summary>
    /// Design results of the eaves beams (projeMetraj.oluklar, Element_Oluk with sacakSec). Opened by the TT console.
    /// </summary>
    public class DesignSacak : DesignRecordForm
    {
        /// <summary>Lists the elements that have a design record.</summary>
        public DesignSacak()
        {
            Text = "Eaves design";
            ListTable(CConsoleDesignTables.oluklar(2));
        }
    }
}
