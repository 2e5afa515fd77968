using FAB2015.sections;

namespace FAB2015.kesitler
{
    /// <summary>
    /// Editor of the second gutter catalogue (ProjectGlobal.projeAyarları2.listOlukSection2,
    /// COlukSection2), opened from the main window's section menu (the ribbon commands); the caller
    /// saves the catalogue after it closes. The catalogue is created when the project has none yet.
    /// </summary>
    public class KesitOluk2 : SectionListForm
    {
        /// <summary>Shows the catalogue for editing.</summary>
        public KesitOluk2()
        {
            if (ProjectGlobal.projeAyarları2 == null) ProjectGlobal.projeAyarları2 = new Class_Ayarlar2();
            EditList("Gutter sections (2)", ProjectGlobal.projeAyarları2.listOlukSection2, typeof(COlukSection2));
        }
    }
}
