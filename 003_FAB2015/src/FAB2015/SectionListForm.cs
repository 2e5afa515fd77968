using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using ProjectAnalysis.steel;
using SteelSectionTables;

namespace FAB2015
{
    /// <summary>
    /// The plain catalogue editor the section windows share: one row per section of a list of
    /// ProjectGlobal.projeAyarları (or projeAyarları2), one column per field. Cells are edited in
    /// place, "Add" appends a copy of the selected section (or a new one), "Delete" removes the
    /// selected sections. The list itself is changed, so the callers' save after ShowDialog
    /// (serializeGeometry) writes it; on closing the main window's section combos are reloaded.
    /// </summary>
    public class SectionListForm : Form
    {
        /// <summary>The main window that opened this one; set by the callers.</summary>
        public FAB2015ENTEGREFORM frmMain;

        protected DataGridView sectionGrid;
        private IList list;
        private Type itemType;
        private List<FieldInfo> columns = new List<FieldInfo>();
        private bool filling;

        /// <summary>Builds the window: the grid and the Add, Delete and Close buttons.</summary>
        public SectionListForm()
        {
            sectionGrid = CDialogKit.NewGrid(false);
            sectionGrid.CellValueChanged += new DataGridViewCellEventHandler(OnCellValueChanged);
            FlowLayoutPanel buttons = new FlowLayoutPanel();
            buttons.Dock = DockStyle.Bottom;
            buttons.Height = 36;
            Button add = new Button() { Text = "Add" };
            add.Click += new EventHandler(OnAddClick);
            Button delete = new Button() { Text = "Delete" };
            delete.Click += new EventHandler(OnDeleteClick);
            Button close = new Button() { Text = "Close" };
            close.Click += new EventHandler(OnCloseClick);
            buttons.Controls.Add(add);
            buttons.Controls.Add(delete);
            buttons.Controls.Add(close);
            Controls.Add(sectionGrid);
            Controls.Add(buttons);
            ClientSize = new System.Drawing.Size(900, 480);
            StartPosition = FormStartPosition.CenterParent;
            FormClosed += new FormClosedEventHandler(OnClosed);
        }

        /// <summary>
        /// Edits the given list of sections of type <paramref name="type"/>; a null list shows an
        /// empty, read-only table.
        /// </summary>
        protected void EditList(string title, IList sections, Type type)
        {
            Text = title;
            list = sections;
            itemType = type;
            columns.Clear();
            sectionGrid.Columns.Clear();
            foreach (FieldInfo f in CDialogKit.Fields(type))
            {
                bool angle = f.FieldType == typeof(CEqualLSteelSection);
                if (!CDialogKit.IsSimple(f.FieldType) && !angle) continue;
                columns.Add(f);
                if (angle) sectionGrid.Columns.Add(angleColumn(f.Name));
                else sectionGrid.Columns.Add(f.Name, f.Name);
            }
            sectionGrid.ReadOnly = list == null;
            fill();
        }

        private void fill()
        {
            filling = true;
            sectionGrid.Rows.Clear();
            if (list != null)
                foreach (object item in list)
                {
                    object[] row = new object[columns.Count];
                    for (int i = 0; i < columns.Count; i++) row[i] = item == null ? "" : cellText(columns[i].GetValue(item));
                    sectionGrid.Rows.Add(row);
                }
            filling = false;
        }

        /// <summary>Writes an edited cell into its section's field; text that does not fit the field's type is undone.</summary>
        private void OnCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (filling || list == null || e.RowIndex < 0 || e.RowIndex >= list.Count || e.ColumnIndex < 0) return;
            object item = list[e.RowIndex];
            FieldInfo f = columns[e.ColumnIndex];
            object value;
            string text = Convert.ToString(sectionGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
            if (item != null && f.FieldType == typeof(CEqualLSteelSection))
            {
                f.SetValue(item, SteelSectionCatalog.EqualLSections.Find(s => s.name == text));
                SectionEdited(item);
            }
            else if (item != null && CDialogKit.TryConvert(text, f.FieldType, out value))
            {
                f.SetValue(item, value);
                SectionEdited(item);
            }
            filling = true;
            for (int i = 0; i < columns.Count; i++)
                sectionGrid.Rows[e.RowIndex].Cells[i].Value = item == null ? "" : cellText(columns[i].GetValue(item));
            filling = false;
        }

        /// <summary>A column that picks an equal angle (a truss section's profile) from the steel L catalogue by name.</summary>
        private static DataGridViewComboBoxColumn angleColumn(string name)
        {
            DataGridViewComboBoxColumn c = new DataGridViewComboBoxColumn() { Name = name, HeaderText = name };
            c.Items.Add("");
            foreach (CEqualLSteelSection s in SteelSectionCatalog.EqualLSections) c.Items.Add(s.name);
            return c;
        }

        /// <summary>A field's value as its cell shows it: an angle by its catalogue name.</summary>
        private static string cellText(object v)
        {
            CEqualLSteelSection s = v as CEqualLSteelSection;
            return s != null ? s.name : CDialogKit.Format(v);
        }

        /// <summary>Called after a field of a section was changed, for values that follow from others.</summary>
        protected virtual void SectionEdited(object section)
        {
        }

        /// <summary>Appends a copy of the selected section (all its fields), or a new default section.</summary>
        private void OnAddClick(object sender, EventArgs e)
        {
            if (list == null) return;
            object source = null;
            if (sectionGrid.CurrentRow != null && sectionGrid.CurrentRow.Index < list.Count) source = list[sectionGrid.CurrentRow.Index];
            object item = Activator.CreateInstance(itemType);
            if (source != null)
                foreach (FieldInfo f in CDialogKit.Fields(itemType)) f.SetValue(item, f.GetValue(source));
            list.Add(item);
            fill();
            if (sectionGrid.Rows.Count > 0 && sectionGrid.Columns.Count > 0) sectionGrid.CurrentCell = sectionGrid.Rows[sectionGrid.Rows.Count - 1].Cells[0];
        }

        /// <summary>Removes the selected sections from the list.</summary>
        private void OnDeleteClick(object sender, EventArgs e)
        {
            if (list == null) return;
            List<int> rows = new List<int>();
            foreach (DataGridViewRow r in sectionGrid.SelectedRows) rows.Add(r.Index);
            if (rows.Count == 0 && sectionGrid.CurrentRow != null) rows.Add(sectionGrid.CurrentRow.Index);
            rows.Sort();
            for (int i = rows.Count - 1; i >= 0; i--)
                if (rows[i] >= 0 && rows[i] < list.Count) list.RemoveAt(rows[i]);
            fill();
        }

        private void OnCloseClick(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>The main window's section combos show the edited list.</summary>
        private void OnClosed(object sender, FormClosedEventArgs e)
        {
            if (frmMain != null) frmMain.reloadSectionsCombos();
        }
    }
}
