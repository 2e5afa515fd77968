namespace FAB2015
{
    /// <summary>
    /// Corbel (guse) catalogue editor (ProjectGlobal.projeAyarları.listGuse, Cls_GuseSection), opened from the main window's
    /// section menu; the caller saves the catalogue after it closes.
    /// </summary>
    public class KesitGuse : SectionListForm
    {
        /// <summary>Shows the catalogue for editing.</summary>
        public KesitGuse()
        {
            EditList("Corbel (guse) sections", ProjectGlobal.projeAyarları == null ? null : ProjectGlobal.projeAyarları.listGuse, typeof(Cls_GuseSection));
        }
    }
}
