using System;
using System.Windows.Forms;

namespace FAB2015
{
    /// <summary>
    /// Bolted shear connection check by TS EN 1993-1-8 (table 3.4): for the design shear force, the
    /// bolt size and grade, the number of bolts and shear planes and the plate thickness and steel,
    /// the shear resistance per plane Fv,Rd = αv·fub·As/γM2, the bearing resistance
    /// Fb,Rd = k1·αb·fu·d·t/γM2 (standard distances e1 = 2d0, e2 = 1.5d0, so k1 = 2.5 and
    /// αb = min(2/3, fub/fu)), the connection resistance and its use. Opened by the main window
    /// (OnBoltedConnectionClick).
    /// </summary>
    public class BulonluBaglantiForm : Form
    {
        /// <summary>Bolt sizes (mm) and their tensile stress areas As (mm²).</summary>
        public static readonly int[] boltSizes = new int[] { 12, 16, 20, 22, 24, 27, 30 };
        public static readonly double[] stressAreas = new double[] { 84.3, 157, 245, 303, 353, 459, 561 };
        /// <summary>Bolt grades and their ultimate strengths fub (MPa).</summary>
        public static readonly string[] grades = new string[] { "4.6", "5.6", "8.8", "10.9" };
        public static readonly double[] fubs = new double[] { 400, 500, 800, 1000 };
        /// <summary>Plate steels and their ultimate strengths fu (MPa).</summary>
        public static readonly string[] steels = new string[] { "S235", "S275", "S355" };
        public static readonly double[] fus = new double[] { 360, 430, 510 };
        private const double gammaM2 = 1.25;

        private TextBox forceBox = new TextBox() { Text = "100" };
        private ComboBox sizeBox = new ComboBox(), gradeBox = new ComboBox(), steelBox = new ComboBox();
        private NumericUpDown countBox = new NumericUpDown(), planesBox = new NumericUpDown();
        private TextBox thicknessBox = new TextBox() { Text = "10" };
        private DataGridView resultGrid;

        /// <summary>Builds the window with M20 8.8 bolts on a 10 mm S235 plate.</summary>
        public BulonluBaglantiForm()
        {
            Text = "Bolted connection";
            foreach (int d in boltSizes) sizeBox.Items.Add("M" + d);
            foreach (string g in grades) gradeBox.Items.Add(g);
            foreach (string s in steels) steelBox.Items.Add(s);
            sizeBox.DropDownStyle = gradeBox.DropDownStyle = steelBox.DropDownStyle = ComboBoxStyle.DropDownList;
            sizeBox.SelectedIndex = 2;
            gradeBox.SelectedIndex = 2;
            steelBox.SelectedIndex = 0;
            countBox.Minimum = 1; countBox.Maximum = 100; countBox.Value = 4;
            planesBox.Minimum = 1; planesBox.Maximum = 2; planesBox.Value = 1;
            TableLayoutPanel inputs = new TableLayoutPanel();
            inputs.Dock = DockStyle.Top;
            inputs.Height = 200;
            inputs.ColumnCount = 2;
            string[] labels = new string[] { "V_Ed (kN)", "Bolt", "Grade", "Bolts", "Shear planes", "Plate t (mm)", "Plate steel" };
            Control[] boxes = new Control[] { forceBox, sizeBox, gradeBox, countBox, planesBox, thicknessBox, steelBox };
            for (int i = 0; i < labels.Length; i++)
            {
                inputs.Controls.Add(new Label() { Text = labels[i], AutoSize = true }, 0, i);
                inputs.Controls.Add(boxes[i], 1, i);
                if (boxes[i] is ComboBox) ((ComboBox)boxes[i]).SelectedIndexChanged += new EventHandler(OnInputChanged);
                else if (boxes[i] is NumericUpDown) ((NumericUpDown)boxes[i]).ValueChanged += new EventHandler(OnInputChanged);
                else boxes[i].TextChanged += new EventHandler(OnInputChanged);
            }
            resultGrid = CDialogKit.NewGrid(true, "Item", "Value", "Unit");
            Controls.Add(resultGrid);
            Controls.Add(inputs);
            ClientSize = new System.Drawing.Size(460, 460);
            StartPosition = FormStartPosition.CenterParent;
            OnInputChanged(this, EventArgs.Empty);
        }

        /// <summary>Shear resistance of one bolt in one shear plane through the thread, kN.</summary>
        public static double shearResistance(int size, string grade)
        {
            int i = Array.IndexOf(boltSizes, size), g = Array.IndexOf(grades, grade);
            double alphaV = grade == "10.9" ? 0.5 : 0.6;
            return alphaV * fubs[g] * stressAreas[i] / gammaM2 / 1000.0;
        }

        /// <summary>Bearing resistance of one bolt on a plate t thick of strength fu, kN.</summary>
        public static double bearingResistance(int size, string grade, double t, double fu)
        {
            double fub = fubs[Array.IndexOf(grades, grade)];
            double alphaB = Math.Min(Math.Min(2.0 / 3.0, fub / fu), 1.0);
            return 2.5 * alphaB * fu * size * t / gammaM2 / 1000.0;
        }

        private void OnInputChanged(object sender, EventArgs e)
        {
            resultGrid.Rows.Clear();
            double V, t;
            if (!CDialogKit.TryNumber(forceBox.Text, out V) || !CDialogKit.TryNumber(thicknessBox.Text, out t) || t <= 0) return;
            int size = boltSizes[sizeBox.SelectedIndex];
            string grade = grades[gradeBox.SelectedIndex];
            double fu = fus[steelBox.SelectedIndex];
            int n = (int)countBox.Value, m = (int)planesBox.Value;
            double fv = shearResistance(size, grade);
            double fb = bearingResistance(size, grade, t, fu);
            double perBolt = Math.Min(m * fv, fb);
            double total = n * perBolt;
            resultGrid.Rows.Add("Fv,Rd (per plane)", Math.Round(fv, 2), "kN");
            resultGrid.Rows.Add("Fb,Rd", Math.Round(fb, 2), "kN");
            resultGrid.Rows.Add("Per bolt", Math.Round(perBolt, 2), "kN");
            resultGrid.Rows.Add("Connection", Math.Round(total, 2), "kN");
            resultGrid.Rows.Add("V_Ed / resistance", Math.Round(V / total, 3), V <= total ? "OK" : "NOT OK");
        }
    }
}
