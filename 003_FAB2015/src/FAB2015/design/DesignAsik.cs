namespace FAB2015.design
{
    /// <summary>
    /// Design results of the purlins (ProjectGlobal.projeMetraj.aşıklar, one record per purlin span). Opened by the TT console.
    /// </summary>
    public class DesignAşık : DesignRecordForm
    {
        /// <summary>Lists the elements that have a design record.</summary>
        public DesignAşık()
        {
            Text = "Purlin design";
            ListTable(CConsoleDesignTables.table("aşıklar"));
        }
    }
}
