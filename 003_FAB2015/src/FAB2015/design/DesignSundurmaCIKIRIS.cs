namespace FAB2015.design
{
    /// <summary>
    /// Design results of the canopy I beams (projeMetraj.ikirişler of the members in listIKiris). Opened by the TT console.
    /// </summary>
    public class DesignSundurmaCIKIRIS : DesignRecordForm
    {
        /// <summary>Lists the elements that have a design record.</summary>
        public DesignSundurmaCIKIRIS()
        {
            Text = "Canopy I beam design";
            ListTable(CConsoleDesignTables.withLabels(CConsoleDesignTables.table("ikirişler"), CConsoleDesignTables.labels(ProjectGlobal.listIKiris)));
        }
    }
}
