using FAB2015;

namespace ProjectAnalysis.performance.lineerperformans
{
    /// <summary>
    /// Concrete classes of the project (ProjectGlobal C…Sınıfı, characteristic strength in MPa) as
    /// the designs and the linear performance assessment read them, edited in place. Opened by the
    /// main window (ShowConcreteClassForm, ShowLinearConcreteClassForm).
    /// </summary>
    public class FormBetonSinifi : FieldEditForm
    {
        /// <summary>Builds the window from the current classes.</summary>
        public FormBetonSinifi()
        {
            Text = "Concrete classes";
            EditStatics(typeof(ProjectGlobal),
                "CKolonSınıfı", "CKirişSınıfı", "COGKirişSınıfı", "CTemelSınıfı", "CToppingSınıfı",
                "CÖGMakasSınıfı", "CBTMakasSınıfı", "CÖGAşıkSınıfı", "CBTAşıkSınıfı", "CÖGTTPlakSınıfı", "CBTTTPlakSınıfı",
                "COlukSınıfı", "COGOlukSınıfı", "CBTSundurmaSınıfı", "COGSundurmaSınıfı", "fcdKatsayı", "fcdKatsayıYerindeDökme");
        }
    }
}
