namespace FAB2015
{
    /// <summary>
    /// Gutter catalogue editor (ProjectGlobal.projeAyarları.listOlukSection, Cls_OlukSection), opened from the main window's
    /// section menu; the caller saves the catalogue after it closes.
    /// </summary>
    public class KesitOluk : SectionListForm
    {
        /// <summary>Shows the catalogue for editing.</summary>
        public KesitOluk()
        {
            EditList("Gutter sections", ProjectGlobal.projeAyarları == null ? null : ProjectGlobal.projeAyarları.listOlukSection, typeof(Cls_OlukSection));
        }
    }
}
