using System;
using System.Windows.Forms;
using FAB2015;

namespace ProjectAnalysis.araclar
{
    /// <summary>
    /// Rebar calculator: for a required steel area (mm²) the number of bars of each diameter that
    /// provides it, with the area provided and the weight per metre (0.00617·d² kg/m per bar);
    /// and the area of n bars of a chosen diameter. Opened by the main window's ribbon commands
    /// (OnOpenDonatiCalculator) and the TT console.
    /// </summary>
    public class FormHesapDonatıMakinesi : Form
    {
        /// <summary>Bar diameters offered, mm.</summary>
        public static readonly int[] diameters = new int[] { 8, 10, 12, 14, 16, 18, 20, 22, 24, 25, 26, 28, 30, 32 };

        private TextBox requiredBox = new TextBox();
        private NumericUpDown countBox = new NumericUpDown();
        private ComboBox diaBox = new ComboBox();
        private Label areaLabel = new Label();
        private DataGridView barGrid;

        /// <summary>Builds the calculator.</summary>
        public FormHesapDonatıMakinesi()
        {
            Text = "Rebar calculator";
            barGrid = CDialogKit.NewGrid(true, "Ø (mm)", "Bars", "As provided (mm²)", "kg/m");
            FlowLayoutPanel top = new FlowLayoutPanel();
            top.Dock = DockStyle.Top;
            top.Height = 64;
            requiredBox.Width = 80;
            requiredBox.TextChanged += new EventHandler(OnRequiredChanged);
            countBox.Minimum = 1;
            countBox.Maximum = 100;
            countBox.Width = 50;
            countBox.ValueChanged += new EventHandler(OnBarsChanged);
            diaBox.DropDownStyle = ComboBoxStyle.DropDownList;
            diaBox.Width = 60;
            foreach (int d in diameters) diaBox.Items.Add(d);
            diaBox.SelectedIndex = 2;
            diaBox.SelectedIndexChanged += new EventHandler(OnBarsChanged);
            areaLabel.AutoSize = true;
            top.Controls.Add(new Label() { Text = "As required (mm²)", AutoSize = true });
            top.Controls.Add(requiredBox);
            top.SetFlowBreak(requiredBox, true);
            top.Controls.Add(countBox);
            top.Controls.Add(new Label() { Text = "x Ø", AutoSize = true });
            top.Controls.Add(diaBox);
            top.Controls.Add(areaLabel);
            Controls.Add(barGrid);
            Controls.Add(top);
            ClientSize = new System.Drawing.Size(520, 460);
            StartPosition = FormStartPosition.CenterParent;
            OnBarsChanged(this, EventArgs.Empty);
        }

        /// <summary>Area of one bar, mm².</summary>
        public static double barArea(int d)
        {
            return Math.PI * d * d / 4.0;
        }

        /// <summary>Fewest bars of diameter d that give at least the required area.</summary>
        public static int barsFor(double requiredArea, int d)
        {
            return Math.Max(1, (int)Math.Ceiling(requiredArea / barArea(d) - 1e-9));
        }

        private void OnRequiredChanged(object sender, EventArgs e)
        {
            barGrid.Rows.Clear();
            double As;
            if (!CDialogKit.TryNumber(requiredBox.Text, out As) || As <= 0) return;
            foreach (int d in diameters)
            {
                int n = barsFor(As, d);
                barGrid.Rows.Add(d, n, Math.Round(n * barArea(d), 1), Math.Round(n * 0.00617 * d * d, 3));
            }
        }

        private void OnBarsChanged(object sender, EventArgs e)
        {
            int d = (int)diaBox.SelectedItem;
            int n = (int)countBox.Value;
            areaLabel.Text = "= " + Math.Round(n * barArea(d), 1) + " mm²,  " + Math.Round(n * 0.00617 * d * d, 3) + " kg/m";
        }
    }
}
