using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using BriefFiniteElementNet;

namespace FAB2015.load
{
    /// <summary>
    /// Custom loads of one element, whose label is the window's title (set by the caller): the
    /// loads already given and a new one (load case, forces in kN and moments in kNm) added to the
    /// element's list in ProjectGlobal.hashCustomLoads, the table the main window's column-load tool
    /// fills and the analysis reads (List&lt;NodalLoad&gt; per label, N and N·m). Opened from the
    /// 3D view in load mode on a frame or truss member. The wall surface-load window
    /// (AddPerdeSurfaceLoad) is the same window over its own values and list.
    /// </summary>
    public class AddElemanYuk : Form
    {
        private ComboBox caseBox = new ComboBox();
        private TextBox[] forceBoxes;
        private DataGridView loadGrid;

        /// <summary>The load cases offered, in the order of the main window's load-case list.</summary>
        private static readonly string[] caseNames = new string[] { "G", "Q", "EX", "EY", "H", "WX", "WY", "Other", "V" };

        /// <summary>Builds the window; the loads are listed when it is shown (its title is the label then).</summary>
        public AddElemanYuk() : this("Fx (kN)", "Fy (kN)", "Fz (kN)", "Mx (kNm)", "My (kNm)", "Mz (kNm)")
        {
        }

        /// <summary>Builds the window with one box per value typed in; the labels also head the grid's columns after the case.</summary>
        protected AddElemanYuk(params string[] labels)
        {
            forceBoxes = new TextBox[labels.Length];
            caseBox.DropDownStyle = ComboBoxStyle.DropDownList;
            foreach (string c in caseNames) caseBox.Items.Add(c);
            caseBox.SelectedIndex = 0;
            TableLayoutPanel inputs = new TableLayoutPanel();
            inputs.Dock = DockStyle.Top;
            inputs.Height = 120;
            inputs.ColumnCount = Math.Max(4, labels.Length);
            for (int i = 0; i < labels.Length; i++)
            {
                forceBoxes[i] = new TextBox() { Text = "0", Width = 70 };
                inputs.Controls.Add(new Label() { Text = labels[i], AutoSize = true }, i, 0);
                inputs.Controls.Add(forceBoxes[i], i, 1);
            }
            inputs.Controls.Add(new Label() { Text = "Case", AutoSize = true }, 0, 2);
            inputs.Controls.Add(caseBox, 1, 2);
            Button add = new Button() { Text = "Add" };
            add.Click += new EventHandler(OnAddClick);
            Button delete = new Button() { Text = "Delete" };
            delete.Click += new EventHandler(OnDeleteClick);
            inputs.Controls.Add(add, 2, 2);
            inputs.Controls.Add(delete, 3, 2);
            List<string> headers = new List<string>(labels);
            headers.Insert(0, "Case");
            loadGrid = CDialogKit.NewGrid(true, headers.ToArray());
            loadGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Controls.Add(loadGrid);
            Controls.Add(inputs);
            ClientSize = new System.Drawing.Size(620, 380);
            Shown += new EventHandler(OnShown);
        }

        /// <summary>The load case of index i of the list, as the main window's load tool maps it.</summary>
        public static LoadCase caseOf(int i)
        {
            switch (i)
            {
                case 0: return ProjectGlobal.caseG;
                case 1: return ProjectGlobal.caseQ;
                case 2: return ProjectGlobal.caseEX1;
                case 3: return ProjectGlobal.caseEY1;
                case 4: return ProjectGlobal.caseH;
                case 5: return ProjectGlobal.caseWX;
                case 6: return ProjectGlobal.caseWY;
                case 8: return ProjectGlobal.caseV;
                default: return new LoadCase(AppResources.StringTable.zGovT11BYak(35964), LoadType.Other);
            }
        }

        /// <summary>The table of the loads by element label: ProjectGlobal.hashCustomLoads, made when missing.</summary>
        protected virtual Hashtable table()
        {
            if (ProjectGlobal.hashCustomLoads == null) ProjectGlobal.hashCustomLoads = new Hashtable();
            return ProjectGlobal.hashCustomLoads;
        }

        /// <summary>A new, empty load list of the element.</summary>
        protected virtual IList newList()
        {
            return new List<NodalLoad>();
        }

        /// <summary>The grid row of a load (kN, kNm).</summary>
        protected virtual object[] row(object load)
        {
            Force f = ((NodalLoad)load).Force;
            return new object[] { ((NodalLoad)load).Case.CaseName, f.Fx / 1000, f.Fy / 1000, f.Fz / 1000, f.Mx / 1000, f.My / 1000, f.Mz / 1000 };
        }

        /// <summary>The load of the values typed in (kN, kNm, stored ×1000) under the case.</summary>
        protected virtual object newLoad(double[] v, LoadCase c)
        {
            return new NodalLoad(new Force(v[0] * 1000, v[1] * 1000, v[2] * 1000, v[3] * 1000, v[4] * 1000, v[5] * 1000), c);
        }

        /// <summary>The element's load list in the table, made when it has none.</summary>
        private IList loads()
        {
            IList list = table()[Text] as IList;
            if (list == null)
            {
                list = newList();
                table()[Text] = list;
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
            IList list = table()[Text] as IList;
            if (list == null) return;
            foreach (object l in list)
                loadGrid.Rows.Add(row(l));
        }

        /// <summary>Adds the load typed in under the chosen case.</summary>
        private void OnAddClick(object sender, EventArgs e)
        {
            double[] v = new double[forceBoxes.Length];
            for (int i = 0; i < v.Length; i++)
                if (!CDialogKit.TryNumber(forceBoxes[i].Text, out v[i])) return;
            loads().Add(newLoad(v, caseOf(caseBox.SelectedIndex)));
            fill();
        }

        /// <summary>Removes the loads of the selected rows.</summary>
        private void OnDeleteClick(object sender, EventArgs e)
        {
            IList list = loads();
            List<int> rows = new List<int>();
            foreach (DataGridViewRow r in loadGrid.SelectedRows) rows.Add(r.Index);
            rows.Sort();
            for (int i = rows.Count - 1; i >= 0; i--)
                if (rows[i] < list.Count) list.RemoveAt(rows[i]);
            fill();
        }
    }
}
