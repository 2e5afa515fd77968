namespace FAB2015.design
{
    /// <summary>
    /// Design results of the gutters of the second gutter sections (projeMetraj.oluklar, Element_Oluk with sec2). Opened by the TT console.
    /// </summary>
    public class DesignOluk2 : DesignRecordForm
    {
        /// <summary>Lists the elements that have a design record.</summary>
        public DesignOluk2()
        {
            Text = "Gutter design (2)";
            ListTable(CConsoleDesignTables.oluklar(1));
        }
    }
}
