using FAB2015;
using ProjectAnalysis.sections;

namespace ProjectAnalysis.kesitler
{
    /// <summary>
    /// Editor of the inverted-V steel truss catalogue (ProjectGlobal.projeAyarları.listTrussMakasSectionTersV,
    /// CTrussMakasSectionTersV), opened by the main window's ShowSteelTrussSectionForm, which saves
    /// the catalogue after it closes.
    /// </summary>
    public class KesitSteelTrussTersV : SectionListForm
    {
        /// <summary>Shows the catalogue for editing.</summary>
        public KesitSteelTrussTersV()
        {
            EditList("Steel truss (inverted V) sections", ProjectGlobal.projeAyarları == null ? null : ProjectGlobal.projeAyarları.listTrussMakasSectionTersV, typeof(CTrussMakasSectionTersV));
        }
    }
}
