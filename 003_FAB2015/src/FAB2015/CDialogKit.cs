using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace FAB2015
{
    /// <summary>
    /// Shared pieces of the plain dialog windows (design results, section catalogues, offer):
    /// read-only grids, a record's fields as rows, and its text reports.
    /// Records are read through their public fields, the way the design classes fill them.
    /// </summary>
    public static class CDialogKit
    {
        /// <summary>A docked grid with the given column headers; read-only unless told otherwise.</summary>
        public static DataGridView NewGrid(bool readOnly, params string[] headers)
        {
            DataGridView grid = new DataGridView();
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = readOnly;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.RowHeadersVisible = false;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            foreach (string h in headers)
                grid.Columns.Add(h, h);
            return grid;
        }

        /// <summary>A multi-line read-only text box docked to fill its parent.</summary>
        public static TextBox NewReportBox()
        {
            TextBox box = new TextBox();
            box.Multiline = true;
            box.ReadOnly = true;
            box.ScrollBars = ScrollBars.Both;
            box.WordWrap = false;
            box.Dock = DockStyle.Fill;
            box.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 9f);
            return box;
        }

        /// <summary>True for the field types shown as one value: numbers, text, flags and enums.</summary>
        public static bool IsSimple(Type t)
        {
            return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime);
        }

        /// <summary>A value as shown in a grid: doubles rounded to four places, null as empty.</summary>
        public static string Format(object value)
        {
            if (value == null) return "";
            if (value is double) return Math.Round((double)value, 4).ToString(CultureInfo.CurrentCulture);
            if (value is float) return Math.Round((float)value, 4).ToString(CultureInfo.CurrentCulture);
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        /// <summary>The public instance fields of a record type, in declaration order.</summary>
        public static FieldInfo[] Fields(Type t)
        {
            return t.GetFields(BindingFlags.Public | BindingFlags.Instance);
        }

        /// <summary>
        /// Adds one (name, value) row per simple public field of the record; a field holding another
        /// record (stirrups, section, crane) adds that record's simple fields under "field.name".
        /// </summary>
        public static void AddFieldRows(DataGridView grid, object record, string prefix, int depth)
        {
            if (record == null) return;
            foreach (FieldInfo f in Fields(record.GetType()))
            {
                object v = f.GetValue(record);
                if (IsSimple(f.FieldType))
                    grid.Rows.Add(prefix + f.Name, Format(v));
                else if (v != null && depth > 0 && !(v is IEnumerable) && !(v is StringBuilder) && f.FieldType.IsClass)
                    AddFieldRows(grid, v, prefix + f.Name + ".", depth - 1);
            }
        }

        /// <summary>
        /// The record's texts: every StringBuilder field (design reports) and every list of strings
        /// (error messages), each under its field name; nested stirrup reports are included.
        /// </summary>
        public static string ReportOf(object record)
        {
            StringBuilder sb = new StringBuilder();
            appendReports(sb, record, "", 1);
            return sb.ToString();
        }

        private static void appendReports(StringBuilder sb, object record, string prefix, int depth)
        {
            if (record == null) return;
            foreach (FieldInfo f in Fields(record.GetType()))
            {
                object v = f.GetValue(record);
                if (v == null) continue;
                if (v is StringBuilder)
                {
                    if (((StringBuilder)v).Length == 0) continue;
                    sb.AppendLine("[" + prefix + f.Name + "]");
                    sb.AppendLine(v.ToString());
                }
                else if (v is IEnumerable<string>)
                {
                    bool any = false;
                    foreach (string s in (IEnumerable<string>)v)
                    {
                        if (!any) sb.AppendLine("[" + prefix + f.Name + "]");
                        any = true;
                        sb.AppendLine(s);
                    }
                }
                else if (depth > 0 && f.FieldType.IsClass && !IsSimple(f.FieldType) && !(v is IEnumerable))
                    appendReports(sb, v, prefix + f.Name + ".", depth - 1);
            }
        }

        /// <summary>The list fields of a record whose items are records (design info lines, rows).</summary>
        public static List<FieldInfo> RecordLists(object record)
        {
            List<FieldInfo> result = new List<FieldInfo>();
            if (record == null) return result;
            foreach (FieldInfo f in Fields(record.GetType()))
            {
                Type t = f.FieldType;
                if (t.IsGenericType && typeof(IList).IsAssignableFrom(t))
                {
                    Type item = t.GetGenericArguments()[0];
                    if (!IsSimple(item) && item.IsClass && !typeof(IEnumerable).IsAssignableFrom(item)) result.Add(f);
                }
            }
            return result;
        }

        /// <summary>
        /// A grid with one column per simple field of the item type and one row per item, e.g. a
        /// beam's design-info lines along its length.
        /// </summary>
        public static DataGridView ListGrid(IList list, Type itemType)
        {
            FieldInfo[] all = Fields(itemType);
            List<FieldInfo> cols = new List<FieldInfo>();
            foreach (FieldInfo f in all)
                if (IsSimple(f.FieldType)) cols.Add(f);
            string[] headers = new string[cols.Count];
            for (int i = 0; i < cols.Count; i++) headers[i] = cols[i].Name;
            DataGridView grid = NewGrid(true, headers);
            if (list == null || cols.Count == 0) return grid;
            foreach (object item in list)
            {
                if (item == null) continue;
                object[] row = new object[cols.Count];
                for (int i = 0; i < cols.Count; i++) row[i] = Format(cols[i].GetValue(item));
                grid.Rows.Add(row);
            }
            return grid;
        }

        /// <summary>Parses a number typed in either decimal separator; false when it is not a number.</summary>
        public static bool TryNumber(string text, out double value)
        {
            text = (text ?? "").Trim();
            if (double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out value)) return true;
            return double.TryParse(text.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out value);
        }

        /// <summary>
        /// Turns the text of a grid cell into a value of the field's type (number, flag, text, enum);
        /// false when the text does not fit the type.
        /// </summary>
        public static bool TryConvert(string text, Type t, out object value)
        {
            value = null;
            text = text ?? "";
            try
            {
                if (t == typeof(string)) { value = text; return true; }
                if (t == typeof(bool))
                {
                    bool b;
                    if (bool.TryParse(text.Trim(), out b)) { value = b; return true; }
                    return false;
                }
                if (t.IsEnum) { value = Enum.Parse(t, text.Trim(), true); return true; }
                double d;
                if (!TryNumber(text, out d)) return false;
                value = Convert.ChangeType(d, t, CultureInfo.InvariantCulture);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
