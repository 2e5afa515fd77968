using System;
using System.IO;
using System.Windows.Forms;

namespace FAB2015
{
    public static partial class ProjectGlobal
    {
        /// <summary>
        /// Shows a message over the given window (the nonlinear window's calls, also from its
        /// analysis thread: the box then opens on that thread, owned by no window).
        /// </summary>
        public static void alertUser(string message, Form owner)
        {
            if (owner != null && !owner.IsDisposed && owner.IsHandleCreated && !owner.InvokeRequired)
                MessageBox.Show(owner, message);
            else
                MessageBox.Show(message);
        }

        /// <summary>
        /// The OpenSees program the nonlinear runs start: the OPENSEES environment variable when set,
        /// else OpenSees.exe beside this program when there is one, else "OpenSees" on the PATH.
        /// </summary>
        public static string openSeesPath = defaultOpenSeesPath();

        static string defaultOpenSeesPath()
        {
            string env = Environment.GetEnvironmentVariable("OPENSEES");
            if (!string.IsNullOrEmpty(env)) return env;
            string beside = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "OpenSees.exe");
            return File.Exists(beside) ? beside : "OpenSees";
        }

        /// <summary>Folder of the OpenSees input and recorder files of the current project (set by projeKaydetOpensees).</summary>
        public static string openSeesFolder = "";
    }
}
