using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using FAB2015;

namespace ProjectAnalysis.report
{
    /// <summary>
    /// Joins report PDF files into one: the files are listed in the order they will follow each
    /// other (Add, Remove, Up, Down) and Merge writes all their pages, in that order, to a file the
    /// user names. Opened by the main window (ShowMergeReports).
    /// </summary>
    public class MergeRaporlar : Form
    {
        private ListBox fileList;
        private OpenFileDialog openDialog = new OpenFileDialog();
        private SaveFileDialog saveDialog = new SaveFileDialog();

        /// <summary>Builds the window with an empty list.</summary>
        public MergeRaporlar()
        {
            Text = "Merge reports";
            fileList = new ListBox();
            fileList.Dock = DockStyle.Fill;
            fileList.HorizontalScrollbar = true;
            FlowLayoutPanel buttons = new FlowLayoutPanel();
            buttons.Dock = DockStyle.Bottom;
            buttons.Height = 36;
            string[] names = new string[] { "Add", "Remove", "Up", "Down", "Merge", "Close" };
            EventHandler[] handlers = new EventHandler[] { OnAddClick, OnRemoveClick, OnUpClick, OnDownClick, OnMergeClick, OnCloseClick };
            for (int i = 0; i < names.Length; i++)
            {
                Button b = new Button() { Text = names[i] };
                b.Click += handlers[i];
                buttons.Controls.Add(b);
            }
            Controls.Add(fileList);
            Controls.Add(buttons);
            ClientSize = new System.Drawing.Size(700, 400);
            StartPosition = FormStartPosition.CenterParent;
            openDialog.Filter = "PDF (*.pdf)|*.pdf";
            openDialog.Multiselect = true;
            saveDialog.Filter = "PDF (*.pdf)|*.pdf";
            saveDialog.DefaultExt = "pdf";
        }

        /// <summary>The files to join, in order.</summary>
        public List<string> Files
        {
            get
            {
                List<string> files = new List<string>();
                foreach (object o in fileList.Items) files.Add((string)o);
                return files;
            }
        }

        /// <summary>Adds a file to the end of the list.</summary>
        public void AddFile(string path)
        {
            fileList.Items.Add(path);
        }

        private void OnAddClick(object sender, EventArgs e)
        {
            if (openDialog.ShowDialog() != DialogResult.OK) return;
            foreach (string f in openDialog.FileNames) AddFile(f);
        }

        private void OnRemoveClick(object sender, EventArgs e)
        {
            if (fileList.SelectedIndex >= 0) fileList.Items.RemoveAt(fileList.SelectedIndex);
        }

        private void move(int step)
        {
            int i = fileList.SelectedIndex, j = i + step;
            if (i < 0 || j < 0 || j >= fileList.Items.Count) return;
            object o = fileList.Items[i];
            fileList.Items.RemoveAt(i);
            fileList.Items.Insert(j, o);
            fileList.SelectedIndex = j;
        }

        private void OnUpClick(object sender, EventArgs e) { move(-1); }

        private void OnDownClick(object sender, EventArgs e) { move(1); }

        private void OnMergeClick(object sender, EventArgs e)
        {
            if (fileList.Items.Count == 0 || saveDialog.ShowDialog() != DialogResult.OK) return;
            int pages = Merge(Files, saveDialog.FileName);
            MessageBox.Show(pages + " pages: " + saveDialog.FileName, Text);
        }

        private void OnCloseClick(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Writes every page of the given PDF files, in order, into one file; returns the number of
        /// pages written.
        /// </summary>
        public static int Merge(List<string> files, string target)
        {
            int pages = 0;
            iTextSharp.text.Document doc = new iTextSharp.text.Document();
            using (FileStream fs = new FileStream(target, FileMode.Create))
            {
                iTextSharp.text.pdf.PdfCopy copy = new iTextSharp.text.pdf.PdfCopy(doc, fs);
                doc.Open();
                foreach (string file in files)
                {
                    iTextSharp.text.pdf.PdfReader reader = new iTextSharp.text.pdf.PdfReader(file);
                    for (int p = 1; p <= reader.NumberOfPages; p++)
                    {
                        copy.AddPage(copy.GetImportedPage(reader, p));
                        pages++;
                    }
                    copy.FreeReader(reader);
                    reader.Close();
                }
                doc.Close();
            }
            return pages;
        }
    }
}
