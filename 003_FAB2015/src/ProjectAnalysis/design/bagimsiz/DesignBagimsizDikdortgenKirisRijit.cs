using FAB2015;
using FAB2015.design;

namespace ProjectAnalysis.design.bagimsiz
{
    /// <summary>
    /// Design results of the independent rectangular beams with rigid ends, support bars included
    /// (ProjectGlobal.projeMetraj.dkirişler). Opened by the main window (OnRigidBeamDesignClick).
    /// </summary>
    public class DesignBagimsizDikdortgenKirisRijit : DesignRecordForm
    {
        /// <summary>Lists the elements that have a record.</summary>
        public DesignBagimsizDikdortgenKirisRijit()
        {
            Text = "Independent beam design (rigid)";
            ListTable(ProjectGlobal.projeMetraj == null ? null : ProjectGlobal.projeMetraj.dkirişler);
        }
    }
}
