using FAB2015;
using FAB2015.design;

namespace ProjectAnalysis.design
{
    /// <summary>
    /// The inverted-V steel truss designs (ProjectGlobal.projeMetraj.celikMakaslar; the trusses of
    /// listSteelTrussMakasTersV when no design is there yet). Opened by the main window
    /// (ShowTrussDesignForm), which redraws after it closes.
    /// </summary>
    public class DesignTrussTersV : DesignRecordForm
    {
        /// <summary>Lists the elements that have a record.</summary>
        public DesignTrussTersV()
        {
            Text = "Steel truss (inverted V)";
            if (ProjectGlobal.projeMetraj != null) ListTable(ProjectGlobal.projeMetraj.celikMakaslar);
            if (elementSelector.Items.Count == 0) ListItems(ProjectGlobal.listSteelTrussMakasTersV);
        }
    }
}
