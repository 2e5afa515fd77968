namespace FAB2015.design
{
    /// <summary>
    /// Design results of the gutters of the gutter sections (projeMetraj.oluklar, Element_Oluk with sec). Opened by the TT console.
    /// </summary>
    public class DesignOluk : DesignRecordForm
    {
        /// <summary>Lists the elements that have a design record.</summary>
        public DesignOluk()
        {
            Text = "Gutter design";
            ListTable(CConsoleDesignTables.oluklar(0));
        }
    }
}
