using FAB2015;
using FAB2015.design;

namespace ProjectAnalysis.design
{
    /// <summary>
    /// The wall panel designs (ProjectGlobal.projeMetraj.paneller; the panels of listPanelX and
    /// listPanelY when no design is there yet). Opened by the main window (ShowConcreteDesignPanel).
    /// </summary>
    public class DesignConcretePanel : DesignRecordForm
    {
        /// <summary>Lists the elements that have a record.</summary>
        public DesignConcretePanel()
        {
            Text = "Concrete panels";
            if (ProjectGlobal.projeMetraj != null) ListTable(ProjectGlobal.projeMetraj.paneller);
            if (elementSelector.Items.Count == 0)
            {
                ListItems(ProjectGlobal.listPanelX);
                ListItems(ProjectGlobal.listPanelY);
            }
        }
    }
}
