using System;
using System.Windows.Forms;

namespace FAB2015.various
{
    /// <summary>
    /// The plain results window the TT console's result views share: one read-only table and a
    /// link that saves it as PDF. Each view fills the table from the analysis results the
    /// last run left in ProjectGlobal (empty before a run).
    /// </summary>
    public class ResultTableForm : Form
    {
        /// <summary>The table of results.</summary>
        protected DataGridView table;
        private SaveFileDialog saveDialog = new SaveFileDialog();

        /// <summary>Builds the window with the given column headers.</summary>
        public ResultTableForm(params string[] headers)
        {
            table = CDialogKit.NewGrid(true, headers);
            FlowLayoutPanel links = new FlowLayoutPanel();
            links.Dock = DockStyle.Top;
            links.Height = 28;
            LinkLabel pdf = new LinkLabel() { Text = "PDF", AutoSize = true };
            pdf.LinkClicked += new LinkLabelLinkClickedEventHandler(OnPdfClicked);
            links.Controls.Add(pdf);
            Controls.Add(table);
            Controls.Add(links);
            ClientSize = new System.Drawing.Size(900, 560);
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>A number rounded for the table.</summary>
        protected static object R(double v, int digits)
        {
            return Math.Round(v, digits);
        }

        private void OnPdfClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            TTPLAKKONSOL.ExportGridToPdf(table, saveDialog, Text);
        }
    }
}
