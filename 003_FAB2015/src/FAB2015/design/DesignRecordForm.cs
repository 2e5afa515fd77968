using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace FAB2015.design
{
    /// <summary>
    /// The plain design-results window the member design windows share: pick an element, see the
    /// design record the designs left for it (ProjectGlobal.projeMetraj and the foundation lists)
    /// as rows of its fields, its design lines (one tab per list of records) and its reports and
    /// messages. A link saves the field table as PDF. Each design window names the records it lists.
    /// </summary>
    public class DesignRecordForm : Form
    {
        protected ComboBox elementSelector;
        protected DataGridView fieldsGrid;
        protected TabControl detailTabs;
        protected TextBox reportBox;
        private LinkLabel pdfLink;
        private SaveFileDialog saveDialog;
        private List<object> records = new List<object>();

        /// <summary>Builds the empty window: selector on top, fields on the left, details on the right.</summary>
        public DesignRecordForm()
        {
            elementSelector = new ComboBox();
            elementSelector.DropDownStyle = ComboBoxStyle.DropDownList;
            elementSelector.Width = 240;
            elementSelector.SelectedIndexChanged += new EventHandler(OnSelectionChanged);
            pdfLink = new LinkLabel();
            pdfLink.Text = "PDF";
            pdfLink.AutoSize = true;
            pdfLink.LinkClicked += new LinkLabelLinkClickedEventHandler(OnPdfClicked);
            saveDialog = new SaveFileDialog();
            FlowLayoutPanel top = new FlowLayoutPanel();
            top.Dock = DockStyle.Top;
            top.Height = 32;
            top.Controls.Add(new Label() { Text = "Element", AutoSize = true });
            top.Controls.Add(elementSelector);
            top.Controls.Add(pdfLink);
            fieldsGrid = CDialogKit.NewGrid(true, "Item", "Value");
            reportBox = CDialogKit.NewReportBox();
            detailTabs = new TabControl();
            detailTabs.Dock = DockStyle.Fill;
            TabPage reportPage = new TabPage("Report");
            reportPage.Controls.Add(reportBox);
            detailTabs.TabPages.Add(reportPage);
            SplitContainer split = new SplitContainer();
            split.Dock = DockStyle.Fill;
            split.Panel1.Controls.Add(fieldsGrid);
            split.Panel2.Controls.Add(detailTabs);
            Controls.Add(split);
            Controls.Add(top);
            ClientSize = new System.Drawing.Size(1000, 620);
            StartPosition = FormStartPosition.CenterParent;
            Load += new EventHandler(OnFirstShown);
        }

        /// <summary>Adds one element to the selector with the record to show for it.</summary>
        protected void AddRecord(string key, object record)
        {
            if (key == null || record == null) return;
            elementSelector.Items.Add(key);
            records.Add(record);
        }

        /// <summary>
        /// Lists the records of a design table (element label → record), in the order the model
        /// holds the elements, then any keys the model does not hold, sorted.
        /// </summary>
        protected void ListTable(Hashtable table)
        {
            if (table == null) return;
            List<string> keys = DesignTTKirisRijit.designedLabels(table);
            List<string> rest = new List<string>();
            foreach (object k in table.Keys)
                if (k != null && !keys.Contains(k.ToString())) rest.Add(k.ToString());
            rest.Sort(StringComparer.Ordinal);
            keys.AddRange(rest);
            foreach (string k in keys) AddRecord(k, table[k]);
        }

        /// <summary>
        /// Lists records kept in a list, each under the text of its label field (Label, name or
        /// label, whichever the record has), or its position in the list.
        /// </summary>
        protected void ListItems(IEnumerable items)
        {
            if (items == null) return;
            int i = 0;
            foreach (object item in items)
            {
                i++;
                if (item == null) continue;
                FieldInfo f = item.GetType().GetField("Label") ?? item.GetType().GetField("name") ?? item.GetType().GetField("label");
                object label = f == null ? null : f.GetValue(item);
                AddRecord(label == null ? i.ToString() : label.ToString(), item);
            }
        }

        /// <summary>The record of the element picked in the selector, or null.</summary>
        protected object SelectedRecord
        {
            get { return elementSelector.SelectedIndex < 0 ? null : records[elementSelector.SelectedIndex]; }
        }

        private void OnFirstShown(object sender, EventArgs e)
        {
            if (elementSelector.SelectedIndex < 0 && elementSelector.Items.Count > 0) elementSelector.SelectedIndex = 0;
        }

        private void OnSelectionChanged(object sender, EventArgs e)
        {
            fieldsGrid.Rows.Clear();
            reportBox.Clear();
            while (detailTabs.TabPages.Count > 1) detailTabs.TabPages.RemoveAt(1);
            if (SelectedRecord != null) ShowRecord(elementSelector.Text, SelectedRecord);
        }

        /// <summary>
        /// Shows a record: the user label of the element, the record's fields (and those of the
        /// records it holds), one tab per list of design lines, and its reports and messages.
        /// </summary>
        protected virtual void ShowRecord(string key, object record)
        {
            if (ProjectGlobal.model != null) fieldsGrid.Rows.Add("Label", ProjectGlobal.getUserLabel(key));
            CDialogKit.AddFieldRows(fieldsGrid, record, "", 1);
            foreach (FieldInfo f in CDialogKit.RecordLists(record))
            {
                IList list = f.GetValue(record) as IList;
                if (list == null || list.Count == 0) continue;
                TabPage page = new TabPage(f.Name);
                page.Controls.Add(CDialogKit.ListGrid(list, f.FieldType.GetGenericArguments()[0]));
                detailTabs.TabPages.Add(page);
            }
            reportBox.Text = CDialogKit.ReportOf(record).Replace("\r\n", "\n").Replace("\n", Environment.NewLine);
        }

        private void OnPdfClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            TTPLAKKONSOL.ExportGridToPdf(fieldsGrid, saveDialog, Text + " " + elementSelector.Text);
        }
    }
}
