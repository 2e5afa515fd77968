namespace FAB2015
{
    /// <summary>
    /// TT beam catalogue editor (ProjectGlobal.projeAyarları.listTTKirisSection, Cls_TTKirisSection), opened from the main window's
    /// section menu; the caller saves the catalogue after it closes.
    /// </summary>
    public class KesitTTKiriş : SectionListForm
    {
        /// <summary>Shows the catalogue for editing.</summary>
        public KesitTTKiriş()
        {
            EditList("TT beam sections", ProjectGlobal.projeAyarları == null ? null : ProjectGlobal.projeAyarları.listTTKirisSection, typeof(Cls_TTKirisSection));
        }
    }
}
