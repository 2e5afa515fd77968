namespace FAB2015
{
    /// <summary>
    /// TT slab catalogue editor (ProjectGlobal.projeAyarları.listTtplakSection, Cls_TTPlakSection),
    /// opened by the TT console; the console writes the catalogue after it closes.
    /// </summary>
    public class KesitTTPlak : SectionListForm
    {
        /// <summary>Shows the catalogue for editing.</summary>
        public KesitTTPlak()
        {
            EditList("TT slab sections", ProjectGlobal.projeAyarları == null ? null : ProjectGlobal.projeAyarları.listTtplakSection, typeof(Cls_TTPlakSection));
        }
    }
}
