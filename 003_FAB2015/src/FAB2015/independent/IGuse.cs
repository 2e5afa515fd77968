using System;
using System.Windows.Forms;
using ProjectAnalysis.araclar;

namespace FAB2015.independent
{
    /// <summary>
    /// Stand-alone short corbel (guse) design, a/d ≤ 1, by the procedure TS 500 takes for short
    /// corbels (the ACI 318 one): fcd = fck/1.5, fyd = fyk/1.15; Vd ≤ 0.2·fcd·b·d; Hd not below
    /// 0.2·Vd; flexure Af = (Vd·a + Hd·(h − d))/(fyd·0.85·d), tension An = Hd/fyd, shear friction
    /// Avf = Vd/(1.4·fyd); main tie As = max(Af + An, 2/3·Avf + An, 0.04·fcd/fyd·b·d) and closed
    /// stirrups Ah = 0.5·(As − An) over 2/3·d below it; with bar counts for the main tie. Opened by
    /// the main window (OpenUsageDialog, OnOpenIGuse) and the TT console.
    /// </summary>
    public class IGuse : Form
    {
        private TextBox[] boxes;
        private static readonly string[] labels = new string[] { "Vd (kN)", "Hd (kN)", "a (mm)", "b (mm)", "h (mm)", "cover to tie (mm)", "fck (MPa)", "fyk (MPa)" };
        private static readonly string[] defaults = new string[] { "300", "60", "150", "400", "500", "50", "40", "420" };
        private DataGridView resultGrid;

        /// <summary>Builds the window with an example corbel.</summary>
        public IGuse()
        {
            Text = "Corbel design";
            TableLayoutPanel inputs = new TableLayoutPanel();
            inputs.Dock = DockStyle.Top;
            inputs.Height = 230;
            inputs.ColumnCount = 2;
            boxes = new TextBox[labels.Length];
            for (int i = 0; i < labels.Length; i++)
            {
                boxes[i] = new TextBox() { Text = defaults[i] };
                boxes[i].TextChanged += new EventHandler(OnInputChanged);
                inputs.Controls.Add(new Label() { Text = labels[i], AutoSize = true }, 0, i);
                inputs.Controls.Add(boxes[i], 1, i);
            }
            resultGrid = CDialogKit.NewGrid(true, "Item", "Value", "Unit");
            Controls.Add(resultGrid);
            Controls.Add(inputs);
            ClientSize = new System.Drawing.Size(480, 560);
            StartPosition = FormStartPosition.CenterParent;
            OnInputChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Main tie area As and stirrup area Ah (mm²) of a corbel; forces in N, lengths in mm,
        /// strengths in MPa. Returns false (with the areas 0) when a/d &gt; 1 or Vd exceeds 0.2·fcd·b·d.
        /// </summary>
        public static bool design(double Vd, double Hd, double a, double b, double h, double cover, double fck, double fyk, out double As, out double Ah)
        {
            double fcd = fck / 1.5, fyd = fyk / 1.15, d = h - cover;
            Hd = Math.Max(Hd, 0.2 * Vd);
            As = 0; Ah = 0;
            if (d <= 0 || a / d > 1.0 || Vd > 0.2 * fcd * b * d) return false;
            double Af = (Vd * a + Hd * (h - d)) / (fyd * 0.85 * d);
            double An = Hd / fyd;
            double Avf = Vd / (1.4 * fyd);
            As = Math.Max(Math.Max(Af + An, 2.0 / 3.0 * Avf + An), 0.04 * fcd / fyd * b * d);
            Ah = 0.5 * (As - An);
            return true;
        }

        private void OnInputChanged(object sender, EventArgs e)
        {
            resultGrid.Rows.Clear();
            double[] v = new double[boxes.Length];
            for (int i = 0; i < boxes.Length; i++)
                if (!CDialogKit.TryNumber(boxes[i].Text, out v[i])) return;
            double Vd = v[0] * 1000, Hd = v[1] * 1000, a = v[2], b = v[3], h = v[4], cover = v[5], fck = v[6], fyk = v[7];
            double d = h - cover, fcd = fck / 1.5;
            double As, Ah;
            bool ok = design(Vd, Hd, a, b, h, cover, fck, fyk, out As, out Ah);
            resultGrid.Rows.Add("d", Math.Round(d, 1), "mm");
            resultGrid.Rows.Add("a / d", d > 0 ? Math.Round(a / d, 3) : 0, a <= d ? "≤ 1" : "NOT OK");
            resultGrid.Rows.Add("0.2·fcd·b·d", Math.Round(0.2 * fcd * b * d / 1000, 1), Vd <= 0.2 * fcd * b * d ? "kN" : "kN NOT OK");
            if (!ok) return;
            resultGrid.Rows.Add("As (main tie)", Math.Round(As, 1), "mm²");
            resultGrid.Rows.Add("Ah (stirrups over 2d/3)", Math.Round(Ah, 1), "mm²");
            int[] dias = new int[] { 12, 14, 16, 20, 25 };
            foreach (int dia in dias)
                resultGrid.Rows.Add("As: Ø" + dia, FormHesapDonatıMakinesi.barsFor(As, dia), "bars");
        }
    }
}
