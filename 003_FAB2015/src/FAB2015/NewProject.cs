using System;
using System.Collections.Generic;
using System.Windows.Forms;
using static App.Localization.ReportTexts;

namespace FAB2015
{
    /// <summary>
    /// The new-project window New opens (main window and TT console): the X spacings, the Y
    /// spacings, the storey heights (m) and the column section (width and depth, cm), each typed
    /// as a row of values (a truss line's X spacing as the spacing grid holds it, "7.5-м"; in the
    /// TT console "7.5-İ"). OK (Apply) makes the project through the window that opened it (its
    /// yeniProje with the four rows). Texts from ReportTexts' NewProject names.
    /// </summary>
    public class NewProject : Form
    {
        /// <summary>The main window that opened this one; set by the caller.</summary>
        public FAB2015ENTEGREFORM frmMain;

        /// <summary>The TT console, when it opened this window instead; set by the caller.</summary>
        public TTPLAKKONSOL frmConsole;

        /// <summary>The rows of X spacings, Y spacings, storey heights and the column section, in that order.</summary>
        public TextBox[] spacings = new TextBox[4];

        /// <summary>Builds the window: a group per row, then OK and Cancel.</summary>
        public NewProject()
        {
            Text = NewProject_this;
            FlowLayoutPanel panel = new FlowLayoutPanel();
            panel.Dock = DockStyle.Fill;
            panel.FlowDirection = FlowDirection.TopDown;
            string[] titles = new string[] { NewProject_groupBox1, NewProject_groupBox2, NewProject_groupBox3, "Column b h (cm)" };
            for (int i = 0; i < 4; i++)
            {
                GroupBox group = new GroupBox() { Text = titles[i], Width = 380, Height = 50 };
                spacings[i] = new TextBox() { Dock = DockStyle.Fill };
                group.Controls.Add(spacings[i]);
                panel.Controls.Add(group);
            }
            Button ok = new Button() { Text = NewProject_button1 };
            ok.Click += new EventHandler(OnOkClick);
            Button cancel = new Button() { Text = NewProject_button2, DialogResult = DialogResult.Cancel };
            panel.Controls.Add(ok);
            panel.Controls.Add(cancel);
            Controls.Add(panel);
            AcceptButton = ok;
            CancelButton = cancel;
            ClientSize = new System.Drawing.Size(400, 290);
            FormBorderStyle = FormBorderStyle.FixedDialog;
        }

        /// <summary>The values of a row: separated by spaces or semicolons.</summary>
        private List<string> values(int row)
        {
            return new List<string>(spacings[row].Text.Split(new char[] { ' ', ';' }, StringSplitOptions.RemoveEmptyEntries));
        }

        /// <summary>Makes the new project of the typed grid in the window that opened this one.</summary>
        public void Apply()
        {
            if (frmConsole != null) frmConsole.yeniProje(values(0), values(1), values(2), values(3));
            else frmMain.yeniProje(values(0), values(1), values(2), values(3));
        }

        private void OnOkClick(object sender, EventArgs e)
        {
            Apply();
            DialogResult = DialogResult.OK;
        }
    }
}
