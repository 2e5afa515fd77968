namespace FAB2015.design
{
    /// <summary>
    /// Design results of the crane runway beams (projeMetraj.ikirişler of the members labelled Vinc). Opened by the TT console.
    /// </summary>
    public class DesignVincKiris : DesignRecordForm
    {
        /// <summary>Lists the elements that have a design record.</summary>
        public DesignVincKiris()
        {
            Text = "Crane beam design";
            ListTable(CConsoleDesignTables.withLabelPart(CConsoleDesignTables.table("ikirişler"), "Vinc"));
        }
    }
}
