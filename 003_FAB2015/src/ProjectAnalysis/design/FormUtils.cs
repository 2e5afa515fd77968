using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using FAB2015;

namespace ProjectAnalysis.design
{
    /// <summary>
    /// Design overview: for every table of the quantity take-off (ProjectGlobal.projeMetraj) the
    /// number of element records and of records that carry design messages; picking a table lists
    /// those elements and their messages. Opened by the main window (ShowFormUtils).
    /// </summary>
    public class FormUtils : Form
    {
        private DataGridView tableGrid;
        private TextBox messageBox;

        /// <summary>Builds the window and counts the records of each table.</summary>
        public FormUtils()
        {
            Text = "Design overview";
            tableGrid = CDialogKit.NewGrid(true, "Table", "Records", "With messages");
            tableGrid.SelectionChanged += new EventHandler(OnTableSelected);
            messageBox = CDialogKit.NewReportBox();
            SplitContainer split = new SplitContainer();
            split.Dock = DockStyle.Fill;
            split.Panel1.Controls.Add(tableGrid);
            split.Panel2.Controls.Add(messageBox);
            Controls.Add(split);
            ClientSize = new System.Drawing.Size(900, 500);
            StartPosition = FormStartPosition.CenterParent;
            if (ProjectGlobal.projeMetraj == null) return;
            foreach (FieldInfo f in typeof(Cls_Metraj).GetFields())
            {
                Hashtable t = f.GetValue(ProjectGlobal.projeMetraj) as Hashtable;
                if (t == null) continue;
                int withMessages = 0;
                foreach (object r in t.Values)
                    if (messages(r).Count > 0) withMessages++;
                tableGrid.Rows.Add(f.Name, t.Count, withMessages);
            }
        }

        /// <summary>The design messages of a record (its errorMessages list), empty when it has none.</summary>
        private static List<string> messages(object record)
        {
            List<string> result = new List<string>();
            if (record == null) return result;
            FieldInfo f = record.GetType().GetField("errorMessages");
            IEnumerable<string> list = f == null ? null : f.GetValue(record) as IEnumerable<string>;
            if (list != null) result.AddRange(list);
            return result;
        }

        /// <summary>Lists the elements of the picked table that carry messages, with the messages.</summary>
        private void OnTableSelected(object sender, EventArgs e)
        {
            messageBox.Clear();
            if (tableGrid.CurrentRow == null || ProjectGlobal.projeMetraj == null) return;
            FieldInfo f = typeof(Cls_Metraj).GetField(Convert.ToString(tableGrid.CurrentRow.Cells[0].Value));
            Hashtable t = f == null ? null : f.GetValue(ProjectGlobal.projeMetraj) as Hashtable;
            if (t == null) return;
            List<string> keys = new List<string>();
            foreach (object k in t.Keys) keys.Add(Convert.ToString(k));
            keys.Sort(StringComparer.Ordinal);
            StringBuilder sb = new StringBuilder();
            foreach (string k in keys)
            {
                List<string> m = messages(t[k]);
                if (m.Count == 0) continue;
                sb.AppendLine(k + ":");
                foreach (string line in m) sb.AppendLine("  " + line);
            }
            messageBox.Text = sb.ToString();
        }
    }
}
