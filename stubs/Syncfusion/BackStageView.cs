// Stand-in for Syncfusion.Windows.Forms.BackStageView (Syncfusion's full-window "File" page of a
// ribbon, a paid library no registry serves): a plain component that shows and hides the Windows
// Forms control it is given as the backstage page. Used by the TT console.
using System.ComponentModel;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms
{
    /// <summary>
    /// The backstage of a ribbon window: BackStage is the page (any control, laid over the window);
    /// ShowBackStage brings it up in front of the window's other controls, HideBackStage hides it.
    /// </summary>
    public class BackStageView : Component
    {
        /// <summary>Makes a backstage view with no page yet.</summary>
        public BackStageView()
        {
        }

        /// <summary>Makes a backstage view owned by the container (disposed with it).</summary>
        public BackStageView(IContainer container)
        {
            if (container != null) container.Add(this);
        }

        /// <summary>The page the view shows and hides.</summary>
        public Control BackStage { get; set; }

        /// <summary>Shows the page over the window's other controls.</summary>
        public void ShowBackStage()
        {
            if (BackStage == null) return;
            BackStage.Visible = true;
            BackStage.BringToFront();
        }

        /// <summary>Hides the page, uncovering the window.</summary>
        public void HideBackStage()
        {
            if (BackStage == null) return;
            BackStage.Visible = false;
        }
    }
}
