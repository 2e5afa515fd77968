namespace FAB2015.main
{
    /// <summary>
    /// The project's details (ProjectGlobal.projeSpecs: project, owner, firm, place, engineer),
    /// edited in place; the same window as the main window's project users
    /// (ProjectAnalysis.users.FormsUser). Opened by the TT console (Project details).
    /// </summary>
    public class ProjeSpecs : ProjectAnalysis.users.FormsUser
    {
        /// <summary>Builds the window from the project's record.</summary>
        public ProjeSpecs()
        {
            Text = "Project details";
        }
    }
}
