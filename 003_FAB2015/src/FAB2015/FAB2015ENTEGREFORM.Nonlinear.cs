using System.IO;
using BriefFiniteElementNet;

namespace FAB2015
{
    /// <summary>
    /// The main window's members the nonlinear window (ProjectAnalysis.posttension.forms.FormNonlinear)
    /// calls. No lambdas here: loops as the window's own code writes them.
    /// </summary>
    public partial class FAB2015ENTEGREFORM
    {
        /// <summary>
        /// Builds the performance model from the project's finite-element model: the model takes the
        /// grid's nodes (ProjectGlobal.listNode, in that order, as the analysis does) when it has none,
        /// its nodes and elements are numbered in order, the seismic masses are lumped (findW_mi) and
        /// ProjectGlobal.performansModel becomes a copy of the model (same labels, same Node.Index),
        /// which the nonlinear runs write and change without touching the model. Safe on the
        /// nonlinear window's analysis thread: it touches no control.
        /// </summary>
        public void getModelFromBFE()
        {
            if (ProjectGlobal.model == null) ProjectGlobal.model = new Model();
            Model m = ProjectGlobal.model;
            if (m.Nodes.Count == 0 && ProjectGlobal.listNode != null && ProjectGlobal.listNode.Count > 0)
                m.Nodes.Add(ProjectGlobal.listNode.ToArray());
            m.ReIndexNodes();
            m.ReIndexElements();
            if (m.Elements.Count > 0) ProjectGlobal.findW_mi();
            ProjectGlobal.performansModel = m.Clone();
        }

        /// <summary>
        /// Prepares the OpenSees files of the project: the folder "&lt;project&gt;_opensees" beside the
        /// project file (a folder in the temporary folder while the project has no file) becomes
        /// ProjectGlobal.openSeesFolder, and the recorder files of an earlier run are deleted there,
        /// so a run that stops early never reads old results.
        /// </summary>
        public void projeKaydetOpensees()
        {
            string folder;
            if (!string.IsNullOrEmpty(ProjectGlobal.fabFilename))
            {
                string dir = Path.GetDirectoryName(Path.GetFullPath(ProjectGlobal.fabFilename));
                folder = Path.Combine(dir, Path.GetFileNameWithoutExtension(ProjectGlobal.fabFilename) + "_opensees");
            }
            else
                folder = Path.Combine(Path.GetTempPath(), "FAB2015_opensees");
            Directory.CreateDirectory(folder);
            foreach (string f in Directory.GetFiles(folder, "*_disp.out"))
                File.Delete(f);
            ProjectGlobal.openSeesFolder = folder;
        }
    }
}
