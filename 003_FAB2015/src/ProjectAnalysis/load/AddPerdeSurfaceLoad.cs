using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using FAB2015;

namespace ProjectAnalysis.load
{
    /// <summary>
    /// Surface loads of one wall shell element, whose label is the window's title (set by the
    /// caller): the loads already given and a new one (load case, pressure in kN/m² along global
    /// X, Y, Z) added to the element's list in ProjectGlobal.hashCustomSurfaceLoads (N/m²). Opened
    /// from the 3D view in load mode on a wall element.
    /// </summary>
    public class AddPerdeSurfaceLoad : Form
    {
        private ComboBox caseBox = new ComboBox();
        private TextBox[] pressureBoxes = new TextBox[3];
        private DataGridView loadGrid;
        private static readonly string[] caseNames = new string[] { "G", "Q", "EX", "EY", "H", "WX", "WY", "Other", "V" };

        /// <summary>Builds the window; the loads are listed when it is shown (its title is the label then).</summary>
        public AddPerdeSurfaceLoad()
        {
            caseBox.DropDownStyle = ComboBoxStyle.DropDownList;
            foreach (string c in caseNames) caseBox.Items.Add(c);
            caseBox.SelectedIndex = 0;
            TableLayoutPanel inputs = new TableLayoutPanel();
            inputs.Dock = DockStyle.Top;
            inputs.Height = 110;
            inputs.ColumnCount = 4;
            string[] labels = new string[] { "qx (kN/m²)", "qy (kN/m²)", "qz (kN/m²)" };
            for (int i = 0; i < 3; i++)
            {
                pressureBoxes[i] = new TextBox() { Text = "0", Width = 70 };
                inputs.Controls.Add(new Label() { Text = labels[i], AutoSize = true }, i, 0);
                inputs.Controls.Add(pressureBoxes[i], i, 1);
            }
            inputs.Controls.Add(new Label() { Text = "Case", AutoSize = true }, 0, 2);
            inputs.Controls.Add(caseBox, 1, 2);
            Button add = new Button() { Text = "Add" };
            add.Click += new EventHandler(OnAddClick);
            Button delete = new Button() { Text = "Delete" };
            delete.Click += new EventHandler(OnDeleteClick);
            inputs.Controls.Add(add, 2, 2);
            inputs.Controls.Add(delete, 3, 2);
            loadGrid = CDialogKit.NewGrid(true, "Case", "qx (kN/m²)", "qy (kN/m²)", "qz (kN/m²)");
            loadGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Controls.Add(loadGrid);
            Controls.Add(inputs);
            ClientSize = new System.Drawing.Size(520, 360);
            Shown += new EventHandler(OnShown);
        }

        private List<CPerdeSurfaceLoad> loads()
        {
            if (ProjectGlobal.hashCustomSurfaceLoads == null) ProjectGlobal.hashCustomSurfaceLoads = new Hashtable();
            List<CPerdeSurfaceLoad> list = ProjectGlobal.hashCustomSurfaceLoads[Text] as List<CPerdeSurfaceLoad>;
            if (list == null)
            {
                list = new List<CPerdeSurfaceLoad>();
                ProjectGlobal.hashCustomSurfaceLoads[Text] = list;
            }
            return list;
        }

        private void OnShown(object sender, EventArgs e)
        {
            fill();
        }

        private void fill()
        {
            loadGrid.Rows.Clear();
            List<CPerdeSurfaceLoad> list = ProjectGlobal.hashCustomSurfaceLoads == null ? null : ProjectGlobal.hashCustomSurfaceLoads[Text] as List<CPerdeSurfaceLoad>;
            if (list == null) return;
            foreach (CPerdeSurfaceLoad l in list)
                loadGrid.Rows.Add(l.Case.CaseName, l.qx / 1000, l.qy / 1000, l.qz / 1000);
        }

        /// <summary>Adds the pressure typed in (kN/m², stored ×1000 as N/m²) under the chosen case.</summary>
        private void OnAddClick(object sender, EventArgs e)
        {
            double[] v = new double[3];
            for (int i = 0; i < 3; i++)
                if (!CDialogKit.TryNumber(pressureBoxes[i].Text, out v[i])) return;
            CPerdeSurfaceLoad l = new CPerdeSurfaceLoad();
            l.Case = FAB2015.load.AddElemanYuk.caseOf(caseBox.SelectedIndex);
            l.qx = v[0] * 1000;
            l.qy = v[1] * 1000;
            l.qz = v[2] * 1000;
            loads().Add(l);
            fill();
        }

        private void OnDeleteClick(object sender, EventArgs e)
        {
            List<CPerdeSurfaceLoad> list = loads();
            List<int> rows = new List<int>();
            foreach (DataGridViewRow r in loadGrid.SelectedRows) rows.Add(r.Index);
            rows.Sort();
            for (int i = rows.Count - 1; i >= 0; i--)
                if (rows[i] < list.Count) list.RemoveAt(rows[i]);
            fill();
        }
    }
}
