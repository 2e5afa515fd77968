using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace FAB2015
{
    /// <summary>
    /// The plain settings window the settings dialogs share: one (name, value) row per field, the
    /// value cell edited in place and written straight into the field (numbers, flags, text).
    /// Fields are either of one record (EditRecord) or static fields of a class such as
    /// ProjectGlobal (EditStatics); a named field the class does not have is left out.
    /// </summary>
    public class FieldEditForm : Form
    {
        protected DataGridView fieldGrid;
        protected FlowLayoutPanel buttonPanel;
        private List<FieldInfo> fields = new List<FieldInfo>();
        private List<object> targets = new List<object>();
        private bool filling;

        /// <summary>Builds the window: the field grid and a Close button.</summary>
        public FieldEditForm()
        {
            fieldGrid = CDialogKit.NewGrid(false, "Setting", "Value");
            fieldGrid.Columns[0].ReadOnly = true;
            fieldGrid.CellValueChanged += new DataGridViewCellEventHandler(OnCellValueChanged);
            buttonPanel = new FlowLayoutPanel();
            buttonPanel.Dock = DockStyle.Bottom;
            buttonPanel.Height = 36;
            Button close = new Button() { Text = "Close" };
            close.Click += new EventHandler(OnCloseClick);
            buttonPanel.Controls.Add(close);
            Controls.Add(fieldGrid);
            Controls.Add(buttonPanel);
            ClientSize = new System.Drawing.Size(560, 520);
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>Adds a row for every simple public field of the record.</summary>
        protected void EditRecord(object record)
        {
            if (record == null) return;
            foreach (FieldInfo f in CDialogKit.Fields(record.GetType()))
                if (CDialogKit.IsSimple(f.FieldType)) addRow(f, record);
        }

        /// <summary>Adds a row for each named static field of the type that exists and holds a simple value.</summary>
        protected void EditStatics(Type type, params string[] names)
        {
            foreach (string name in names)
            {
                FieldInfo f = type.GetField(name, BindingFlags.Public | BindingFlags.Static);
                if (f != null && CDialogKit.IsSimple(f.FieldType) && !f.IsInitOnly && !f.IsLiteral) addRow(f, null);
            }
        }

        private void addRow(FieldInfo f, object target)
        {
            fields.Add(f);
            targets.Add(target);
            filling = true;
            fieldGrid.Rows.Add(f.Name, CDialogKit.Format(f.GetValue(target)));
            filling = false;
        }

        /// <summary>Shows every row's current value again (after another control changed fields).</summary>
        protected void RefreshValues()
        {
            filling = true;
            for (int i = 0; i < fields.Count; i++) fieldGrid.Rows[i].Cells[1].Value = CDialogKit.Format(fields[i].GetValue(targets[i]));
            filling = false;
        }

        /// <summary>Writes an edited value into its field; text that does not fit the field's type is undone.</summary>
        private void OnCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (filling || e.RowIndex < 0 || e.RowIndex >= fields.Count || e.ColumnIndex != 1) return;
            object value;
            if (CDialogKit.TryConvert(Convert.ToString(fieldGrid.Rows[e.RowIndex].Cells[1].Value), fields[e.RowIndex].FieldType, out value))
                fields[e.RowIndex].SetValue(targets[e.RowIndex], value);
            RefreshValues();
        }

        private void OnCloseClick(object sender, EventArgs e)
        {
            Close();
        }
    }
}
