using System.Windows.Forms;

namespace FAB2015
{
    /// <summary>
    /// The start screen: shown on its own thread while the main window is built, and again on
    /// request from the menus.
    /// </summary>
    public partial class SplashForm : Form
    {
        public SplashForm()
        {
            InitializeComponent();
        }
    }
}
