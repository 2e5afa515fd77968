namespace FAB2015
{
    /// <summary>
    /// Bridge (crane) beam catalogue editor (ProjectGlobal.projeAyarları.listIKopruKirisSection, CIKopruKirisi), opened from the main window's
    /// section menu; the caller saves the catalogue after it closes.
    /// </summary>
    public class KesitKopruKirisi : SectionListForm
    {
        /// <summary>Shows the catalogue for editing.</summary>
        public KesitKopruKirisi()
        {
            EditList("Bridge (crane) beam sections", ProjectGlobal.projeAyarları == null ? null : ProjectGlobal.projeAyarları.listIKopruKirisSection, typeof(CIKopruKirisi));
        }
    }
}
