using System;
using System.Windows.Forms;

namespace FAB2015.main
{
    /// <summary>
    /// The licence window: whether the program's licence verified in this run (the answer the
    /// project loader gets, ProjectGlobal.lisansInfo.lisans_D06()). It shows the state only; no
    /// key is entered or made here. Opened by the TT console (Licence).
    /// </summary>
    public class lisans : Form
    {
        /// <summary>Builds the window with the licence state.</summary>
        public lisans()
        {
            Text = "Licence";
            bool valid = ProjectGlobal.lisansInfo.lisans_D06();
            Label state = new Label() { Text = valid ? "Licence verified" : "No verified licence", AutoSize = true, Left = 16, Top = 16 };
            Button close = new Button() { Text = "Close", Left = 16, Top = 48 };
            close.Click += new EventHandler(OnCloseClick);
            Controls.Add(state);
            Controls.Add(close);
            ClientSize = new System.Drawing.Size(280, 90);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
        }

        private void OnCloseClick(object sender, EventArgs e)
        {
            Close();
        }
    }
}
