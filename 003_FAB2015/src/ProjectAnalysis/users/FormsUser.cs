using FAB2015;

namespace ProjectAnalysis.users
{
    /// <summary>
    /// The people and firm of the project as the reports print them (ProjectGlobal.projeSpecs:
    /// project, owner, firm and contact, place, parcel, engineer and their numbers), edited in
    /// place; the record is created when the project has none. Opened by the main window (ShowUserForm).
    /// </summary>
    public class FormsUser : FieldEditForm
    {
        /// <summary>Builds the window from the project's record.</summary>
        public FormsUser()
        {
            Text = "Project users";
            if (ProjectGlobal.projeSpecs == null) ProjectGlobal.projeSpecs = new ProjectSpecsClass();
            EditRecord(ProjectGlobal.projeSpecs);
        }
    }
}
