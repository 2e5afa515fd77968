namespace FAB2015.design
{
    /// <summary>
    /// Design results of the canopy rectangular beams (projeMetraj.dkirişler of the members in listDikdortgentKiris). Opened by the TT console.
    /// </summary>
    public class DesignSundurmaDikdörtgenKiris : DesignRecordForm
    {
        /// <summary>Lists the elements that have a design record.</summary>
        public DesignSundurmaDikdörtgenKiris()
        {
            Text = "Canopy beam design";
            ListTable(CConsoleDesignTables.withLabels(CConsoleDesignTables.table("dkirişler"), CConsoleDesignTables.labels(ProjectGlobal.listDikdortgentKiris)));
        }
    }
}
