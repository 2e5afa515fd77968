namespace FAB2015
{
    /// <summary>
    /// Roof truss catalogue editor (ProjectGlobal.projeAyarları.listMakasSection, Cls_MakasShapeSection), opened from the main window's
    /// section menu; the caller saves the catalogue after it closes.
    /// </summary>
    public class KesitMakas : SectionListForm
    {
        /// <summary>Shows the catalogue for editing.</summary>
        public KesitMakas()
        {
            EditList("Roof truss sections", ProjectGlobal.projeAyarları == null ? null : ProjectGlobal.projeAyarları.listMakasSection, typeof(Cls_MakasShapeSection));
        }
    }
}
