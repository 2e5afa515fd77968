using FAB2015;
using FAB2015.design;

namespace ProjectAnalysis.design
{
    /// <summary>
    /// The precast wall panels of the building (ProjectGlobal.listPanelX and listPanelY) with their
    /// records. Opened by the main window (ShowConcreteDesignPanel).
    /// </summary>
    public class DesignConcretePanel : DesignRecordForm
    {
        /// <summary>Lists the elements that have a record.</summary>
        public DesignConcretePanel()
        {
            Text = "Concrete panels";
            ListItems(ProjectGlobal.listPanelX);
            ListItems(ProjectGlobal.listPanelY);
        }
    }
}
