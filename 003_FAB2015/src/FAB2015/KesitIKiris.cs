namespace FAB2015
{
    /// <summary>
    /// I beam catalogue editor (ProjectGlobal.projeAyarları.listIKirisSection, CIKiris), opened from the main window's
    /// section menu; the caller saves the catalogue after it closes.
    /// </summary>
    public class KesitIKiris : SectionListForm
    {
        /// <summary>Shows the catalogue for editing.</summary>
        public KesitIKiris()
        {
            EditList("I beam sections", ProjectGlobal.projeAyarları == null ? null : ProjectGlobal.projeAyarları.listIKirisSection, typeof(CIKiris));
        }
    }
}
