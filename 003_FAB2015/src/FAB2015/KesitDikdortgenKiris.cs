namespace FAB2015
{
    /// <summary>
    /// Rectangular beam catalogue editor (ProjectGlobal.projeAyarları.listDikdortgenKirisSection, CDikdortgenKiris), opened from the main window's
    /// section menu; the caller saves the catalogue after it closes.
    /// </summary>
    public class KesitDikdortgenKiris : SectionListForm
    {
        /// <summary>Shows the catalogue for editing.</summary>
        public KesitDikdortgenKiris()
        {
            EditList("Rectangular beam sections", ProjectGlobal.projeAyarları == null ? null : ProjectGlobal.projeAyarları.listDikdortgenKirisSection, typeof(CDikdortgenKiris));
        }
    }
}
