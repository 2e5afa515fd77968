namespace FAB2015
{
    /// <summary>
    /// Purlin catalogue editor (ProjectGlobal.projeAyarları.listAşıkSection, Cls_AsikSection), opened from the main window's
    /// section menu; the caller saves the catalogue after it closes.
    /// </summary>
    public class KesitAsik : SectionListForm
    {
        /// <summary>Shows the catalogue for editing.</summary>
        public KesitAsik()
        {
            EditList("Purlin sections", ProjectGlobal.projeAyarları == null ? null : ProjectGlobal.projeAyarları.listAşıkSection, typeof(Cls_AsikSection));
        }
    }
}
