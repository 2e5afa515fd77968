using FAB2015;
using FAB2015.design;

namespace ProjectAnalysis.design
{
    /// <summary>
    /// The inverted-V steel trusses of the building (ProjectGlobal.listSteelTrussMakasTersV) with their
    /// records. Opened by the main window (ShowTrussDesignForm), which redraws after it closes.
    /// </summary>
    public class DesignTrussTersV : DesignRecordForm
    {
        /// <summary>Lists the elements that have a record.</summary>
        public DesignTrussTersV()
        {
            Text = "Steel truss (inverted V)";
            ListItems(ProjectGlobal.listSteelTrussMakasTersV);
        }
    }
}
