namespace FAB2015.design
{
    /// <summary>
    /// Design results of the canopy bridge beams (projeMetraj.koprukirişler). Opened by the TT console.
    /// </summary>
    public class DesignSundurmaKOPRUKirisi : DesignRecordForm
    {
        /// <summary>Lists the elements that have a design record.</summary>
        public DesignSundurmaKOPRUKirisi()
        {
            Text = "Canopy bridge beam design";
            ListTable(CConsoleDesignTables.table("koprukirişler"));
        }
    }
}
