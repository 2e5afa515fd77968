namespace FAB2015.design
{
    /// <summary>
    /// Design results of the independent rectangular beams with pinned ends
    /// (ProjectGlobal.projeMetraj.dkirişler). Opened by the main window (OnPinnedBeamDesignClick).
    /// </summary>
    public class DesignBağımsızKirisMafsallıDikdortgen : DesignRecordForm
    {
        /// <summary>Lists the elements that have a record.</summary>
        public DesignBağımsızKirisMafsallıDikdortgen()
        {
            Text = "Independent beam design";
            ListTable(ProjectGlobal.projeMetraj == null ? null : ProjectGlobal.projeMetraj.dkirişler);
        }
    }
}
