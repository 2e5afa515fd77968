// Stand-in for Syncfusion.Windows.Forms.Tools.RibbonForm (Syncfusion's ribbon window, a paid library no
// registry serves): a plain Windows Forms form, so the main window shows as an ordinary window.
namespace Syncfusion.Windows.Forms.Tools
{
    public class RibbonForm : System.Windows.Forms.Form
    {
    }
}
