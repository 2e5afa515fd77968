using System.Windows.Forms;

namespace SOLID.node
{
    /// <summary>
    /// Support conditions of one node for the TT console: the main window's restraint window
    /// (FAB2015.JointRestraintsForm, the node's label as title); when it closes the console that
    /// opened it (frmMain) is redrawn.
    /// </summary>
    public class JointRestraintsFormTTPLAKKONSOL : FAB2015.JointRestraintsForm
    {
        /// <summary>The TT console that opened this window; set by the caller.</summary>
        public new FAB2015.TTPLAKKONSOL frmMain;

        /// <summary>Builds the window; it redraws frmMain when it closes.</summary>
        public JointRestraintsFormTTPLAKKONSOL()
        {
            FormClosed += new FormClosedEventHandler(OnClosed);
        }

        private void OnClosed(object sender, FormClosedEventArgs e)
        {
            if (frmMain != null) frmMain.UpdateUi();
        }
    }
}
