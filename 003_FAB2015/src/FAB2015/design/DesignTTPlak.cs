namespace FAB2015.design
{
    /// <summary>
    /// Design results of the double-tee slabs (projeMetraj.ttplaklar, one record per section and span). Opened by the TT console.
    /// </summary>
    public class DesignTTPlak : DesignRecordForm
    {
        /// <summary>Lists the elements that have a design record.</summary>
        public DesignTTPlak()
        {
            Text = "TT slab design";
            ListTable(CConsoleDesignTables.table("ttplaklar"));
        }
    }
}
