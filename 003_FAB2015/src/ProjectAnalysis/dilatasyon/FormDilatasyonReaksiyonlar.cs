using System;
using System.Windows.Forms;
using BriefFiniteElementNet;
using FAB2015;

namespace ProjectAnalysis.dilatasyon
{
    /// <summary>
    /// Support reactions of the analysed model, the forces a block passes to its supports (and, at
    /// an expansion joint, to the neighbouring block): one row per supported node and solved load
    /// case, kN and kNm, with the sum of each case. Reads the last analysis of ProjectGlobal.model
    /// and solves nothing itself. Opened by the main window (ShowDilatationReactions).
    /// </summary>
    public class FormDilatasyonReaksiyonlar : Form
    {
        private DataGridView reactionGrid;
        private SaveFileDialog saveDialog = new SaveFileDialog();

        /// <summary>Builds the window and lists the reactions.</summary>
        public FormDilatasyonReaksiyonlar()
        {
            Text = "Support reactions";
            reactionGrid = CDialogKit.NewGrid(true, "Node", "Case", "X", "Y", "Z", "Fx (kN)", "Fy (kN)", "Fz (kN)", "Mx (kNm)", "My (kNm)", "Mz (kNm)");
            LinkLabel pdf = new LinkLabel() { Text = "PDF", AutoSize = true, Dock = DockStyle.Bottom };
            pdf.LinkClicked += new LinkLabelLinkClickedEventHandler(OnPdfClicked);
            Controls.Add(reactionGrid);
            Controls.Add(pdf);
            ClientSize = new System.Drawing.Size(1000, 560);
            StartPosition = FormStartPosition.CenterParent;
            fill();
        }

        private static bool supported(Node n)
        {
            Constraint c = n.Constraints;
            return c.DX == DofConstraint.Fixed || c.DY == DofConstraint.Fixed || c.DZ == DofConstraint.Fixed
                || c.RX == DofConstraint.Fixed || c.RY == DofConstraint.Fixed || c.RZ == DofConstraint.Fixed;
        }

        private void fill()
        {
            Model model = ProjectGlobal.model;
            if (model == null || model.LastResult == null) return;
            foreach (LoadCase lc in model.LastResult.Displacements.Keys)
            {
                Force sum = Force.Zero;
                foreach (Node n in model.Nodes)
                {
                    if (!supported(n)) continue;
                    Force r = n.GetSupportReaction(lc);
                    sum = sum + r;
                    reactionGrid.Rows.Add(n.Label, lc.CaseName, CDialogKit.Format(n.Location.X), CDialogKit.Format(n.Location.Y), CDialogKit.Format(n.Location.Z),
                        CDialogKit.Format(r.Fx / 1000), CDialogKit.Format(r.Fy / 1000), CDialogKit.Format(r.Fz / 1000),
                        CDialogKit.Format(r.Mx / 1000), CDialogKit.Format(r.My / 1000), CDialogKit.Format(r.Mz / 1000));
                }
                reactionGrid.Rows.Add("Σ", lc.CaseName, "", "", "", CDialogKit.Format(sum.Fx / 1000), CDialogKit.Format(sum.Fy / 1000), CDialogKit.Format(sum.Fz / 1000), "", "", "");
            }
        }

        private void OnPdfClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FAB2015.TTPLAKKONSOL.ExportGridToPdf(reactionGrid, saveDialog, Text);
        }
    }
}
