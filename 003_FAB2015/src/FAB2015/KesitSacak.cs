namespace FAB2015
{
    /// <summary>
    /// Eaves (saçak) catalogue editor (ProjectGlobal.projeAyarları.listSacakSection, CSacakSection),
    /// opened from the main window's section menu with the main window handed in; the caller saves
    /// the catalogue after it closes.
    /// </summary>
    public class KesitSacak : SectionListForm
    {
        /// <summary>Shows the catalogue for editing; the main window's section combos reload when it closes.</summary>
        public KesitSacak(FAB2015ENTEGREFORM main)
        {
            frmMain = main;
            EditList("Eaves sections", ProjectGlobal.projeAyarları == null ? null : ProjectGlobal.projeAyarları.listSacakSection, typeof(CSacakSection));
        }
    }
}
