using System;
using System.Text;
using System.Windows.Forms;

namespace FAB2015.main
{
    /// <summary>
    /// The report of the last analysis run, shown beside the console (modeless): the base shears
    /// of the one-direction passes and their scale factors, the second-order factors, the
    /// seismic weight, then the run's notes (ProjectGlobal.analizNotları, as the log showed them).
    /// A button saves the text. Opened by the TT console (Report).
    /// </summary>
    public class DynamicReport : Form
    {
        private TextBox reportBox;

        /// <summary>Builds the report from the state the last run left.</summary>
        public DynamicReport()
        {
            Text = "Analysis report";
            reportBox = CDialogKit.NewReportBox();
            Button save = new Button() { Text = "Save", Dock = DockStyle.Bottom };
            save.Click += new EventHandler(OnSaveClick);
            Controls.Add(reportBox);
            Controls.Add(save);
            ClientSize = new System.Drawing.Size(760, 560);
            reportBox.Text = build();
        }

        /// <summary>The report text.</summary>
        public static string build()
        {
            StringBuilder sb = new StringBuilder();
            if (ProjectGlobal.resultsX != null)
                sb.AppendLine("X: Vt = " + Math.Round(ProjectGlobal.resultsX.Vtx, 2) + "  VtB = " + Math.Round(ProjectGlobal.resultsX.VtBx, 2));
            if (ProjectGlobal.resultsY != null)
                sb.AppendLine("Y: Vt = " + Math.Round(ProjectGlobal.resultsY.Vty, 2) + "  VtB = " + Math.Round(ProjectGlobal.resultsY.VtBy, 2));
            sb.AppendLine("Base shear factor X = " + Math.Round(ProjectGlobal.buyutmeKatsayısıX, 3) + ", Y = " + Math.Round(ProjectGlobal.buyutmeKatsayısıY, 3));
            sb.AppendLine("Beta2 X = " + Math.Round(ProjectGlobal.beta2MertebeX, 3) + ", Y = " + Math.Round(ProjectGlobal.beta2MertebeY, 3));
            sb.AppendLine("W = " + Math.Round(ProjectGlobal.W, 2));
            sb.AppendLine();
            if (ProjectGlobal.analizNotları != null)
                foreach (string line in ProjectGlobal.analizNotları) sb.AppendLine(line);
            return sb.ToString();
        }

        private void OnSaveClick(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "Text (*.txt)|*.txt";
                if (dialog.ShowDialog(this) != DialogResult.OK || string.IsNullOrEmpty(dialog.FileName)) return;
                System.IO.File.WriteAllText(dialog.FileName, reportBox.Text, Encoding.UTF8);
            }
        }
    }
}
