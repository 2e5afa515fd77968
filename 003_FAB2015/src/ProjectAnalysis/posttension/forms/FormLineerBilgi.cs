using System;
using System.Windows.Forms;
using BriefFiniteElementNet;
using FAB2015;

namespace ProjectAnalysis.posttension.forms
{
    /// <summary>
    /// What the linear analysis of the model holds: node, element, support and load counts, and per
    /// solved load case the largest nodal displacement (mm, with its node) and the sum of the
    /// support reactions (kN); Save writes the project through the main window. Reads the last
    /// analysis of ProjectGlobal.model and solves nothing itself. Opened by the main window
    /// (ShowLinearInfoForm).
    /// </summary>
    public class FormLineerBilgi : Form
    {
        /// <summary>The main window that opened this one; set by the caller.</summary>
        public FAB2015ENTEGREFORM frmMain;

        private DataGridView infoGrid;
        private DataGridView caseGrid;

        /// <summary>Builds the window and reads the model.</summary>
        public FormLineerBilgi()
        {
            Text = "Linear analysis";
            infoGrid = CDialogKit.NewGrid(true, "Item", "Value");
            caseGrid = CDialogKit.NewGrid(true, "Case", "max |u| (mm)", "Node", "ΣFx (kN)", "ΣFy (kN)", "ΣFz (kN)");
            SplitContainer split = new SplitContainer();
            split.Dock = DockStyle.Fill;
            split.Orientation = Orientation.Horizontal;
            split.Panel1.Controls.Add(infoGrid);
            split.Panel2.Controls.Add(caseGrid);
            Button save = new Button() { Text = "Save", Dock = DockStyle.Bottom };
            save.Click += new EventHandler(OnSaveClick);
            Controls.Add(split);
            Controls.Add(save);
            ClientSize = new System.Drawing.Size(700, 520);
            StartPosition = FormStartPosition.CenterParent;
            fill();
        }

        private void fill()
        {
            Model model = ProjectGlobal.model;
            if (model == null) return;
            int supports = 0, nodalLoads = 0;
            foreach (Node n in model.Nodes)
            {
                Constraint c = n.Constraints;
                if (c.DX == DofConstraint.Fixed || c.DY == DofConstraint.Fixed || c.DZ == DofConstraint.Fixed || c.RX == DofConstraint.Fixed || c.RY == DofConstraint.Fixed || c.RZ == DofConstraint.Fixed) supports++;
                nodalLoads += n.Loads.Count;
            }
            infoGrid.Rows.Add("Nodes", model.Nodes.Count);
            infoGrid.Rows.Add("Elements", model.Elements.Count);
            infoGrid.Rows.Add("Supported nodes", supports);
            infoGrid.Rows.Add("Nodal loads", nodalLoads);
            infoGrid.Rows.Add("Analysed", model.LastResult != null);
            if (model.LastResult == null) return;
            foreach (LoadCase lc in model.LastResult.Displacements.Keys)
            {
                double maxU = 0;
                string maxNode = "";
                Force sum = Force.Zero;
                foreach (Node n in model.Nodes)
                {
                    Displacement d = n.GetNodalDisplacement(lc);
                    double u = Math.Sqrt(d.DX * d.DX + d.DY * d.DY + d.DZ * d.DZ);
                    if (u > maxU) { maxU = u; maxNode = n.Label; }
                    sum = sum + n.GetSupportReaction(lc);
                }
                caseGrid.Rows.Add(lc.CaseName, Math.Round(maxU * 1000, 3), maxNode, Math.Round(sum.Fx / 1000, 2), Math.Round(sum.Fy / 1000, 2), Math.Round(sum.Fz / 1000, 2));
            }
        }

        private void OnSaveClick(object sender, EventArgs e)
        {
            if (frmMain != null) frmMain.projeKaydet();
        }
    }
}
