/*
 * Writes node data from the shared project model into an iTextSharp PDF document: one load table
 * per node and a single coordinate table for all nodes. Each table method first fills a WinForms
 * DataGridView with formatted strings, used only as a staging area. It then copies the grid's
 * headers and non-null cell values into a PdfPTable, using an 8pt Cp1254 Times Roman font and
 * passing every text through ProjectGlobal.TurkceKarakter. Both table methods return without
 * writing anything when ExportClass.NotReport is set. Each table is followed by a paragraph
 * holding Name.litera15408. ToKilogramForce divides a value by 9810 and rounds it.
 */
using FAB2015;
using System;
using System.Linq;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace ReportGeneration
{
    partial class ReportBuilder
    {
        /// <summary>
        /// Writes one table per node whose label lacks "_Dummy", with one row per load on that
        /// node; a node with zero loads still gets a table holding only the header row.
        /// </summary>
        public void AddNodalLoadsTable(Document document)
        {
            // The loads section is also left out when TolerantConnection is set; the check runs
            // before the heading is written, so not even the heading appears.
            if (ExportClass.NotReport || ExportClass.TolerantConnection) return;
            // Türkçe karakterler için uygun bir font seçin
            BaseFont baseFont = BaseFont.CreateFont(BaseFont.TIMES_ROMAN, "Cp1254", true);
            iTextSharp.text.Font normalFont = new iTextSharp.text.Font(baseFont, 8, iTextSharp.text.Font.NORMAL);

            // The heading is written once, before every node table.
            WriteParagraph(document, Name.litera41009);

            DataGridView grid = new DataGridView();

            // Sütunları ekleme
            grid.Columns.Add("CHECKID", "CHECKID");
            // This column holds the load case name, so its header comes from ReportTexts rather
            // than a literal.
            grid.Columns.Add(ReportTexts.ReportTexts.ALLREPORT_Text184, ReportTexts.ReportTexts.ALLREPORT_Text184);
            grid.Columns.Add("X", "X");
            grid.Columns.Add("Y", "Y");
            grid.Columns.Add("Z", "Z");
            grid.Columns.Add("Mx", "Mx");
            grid.Columns.Add("My", "My");
            grid.Columns.Add("Mz", "Mz");

            // Nodes are read by index from the global model, and Count() is evaluated again on
            // each pass.
            for (int row = 0; row < FAB2015.ProjectGlobal.model.Nodes.Count(); row++)
            {
                var node = FAB2015.ProjectGlobal.model.Nodes[row];
                // Dummy nodes are skipped entirely, so they get neither a table nor a spacer.
                if (node.Label.Contains("_Dummy")) continue;
                int loadCount = node.Loads.Count();
                PdfPTable table;
                Paragraph break34;
                // The one grid is reused for every node, so without this clear each table would
                // also repeat the rows of earlier nodes.
                grid.Rows.Clear();

                for (int i = 0; i < loadCount; i++)
                {
                    double Fx = 0;
                    double Fy = 0;
                    double Fz = 0;
                    double Mx = 0;
                    double My = 0;
                    double Mz = 0;
                    string loadCaseName = "";
                    var load = node.Loads[i];
                    loadCaseName = load.Case.CaseName;
                    var force = load.Force;
                    Fx = force.Fx;
                    Fy = force.Fy;
                    Fz = force.Fz;
                    Mx = force.Mx;
                    My = force.My;
                    Mz = force.Mz;

                    // The order must match the column order (CHECKID, case, X, Y, Z, Mx, My, Mz);
                    // the label gets a "1" prefix, so label "5" becomes "15".
                    string[] newRow = new string[]
                    {
                        "1" + node.Label.ToString(),
                        loadCaseName,
                        FormatForce(Fx),
                        FormatForce(Fy),
                        FormatForce(Fz),
                        FormatForce(Mx),
                        FormatForce(My),
                        FormatForce(Mz)
                    };
                    grid.Rows.Add(newRow);
                }

                // The column count comes from the grid, here 8, so adding a grid column also
                // widens the PDF table.
                table = new PdfPTable(grid.ColumnCount);
                table.DefaultCell.Padding = 3;
                table.WidthPercentage = 100;
                table.HorizontalAlignment = Element.ALIGN_LEFT;
                table.DefaultCell.BorderWidth = 1;
                table.HeaderRows = 1; // İlk satırı başlık olarak tekrar eden satır

                // Başlıkları tablo olarak ekleme ve Türkçe karakterleri normalleştirme
                foreach (DataGridViewColumn column in grid.Columns)
                {
                    Paragraph headerParagraph = new iTextSharp.text.Paragraph();
                    float rowHeight = 1;
                    headerParagraph.Font = normalFont;
                    string headerText = FAB2015.ProjectGlobal.TurkceKarakter(column.HeaderText);
                    headerParagraph.Add(headerText);
                    // Header cells are built as explicit PdfPCell objects, while data cells below
                    // are added as paragraphs and so take DefaultCell's padding and border.
                    PdfPCell headerCell = new PdfPCell(new iTextSharp.text.Phrase(headerParagraph));
                    table.AddCell(headerCell);
                }

                // Hücreleri tablo olarak ekleme ve Türkçe karakterleri normalleştirme
                foreach (DataGridViewRow gridRow in grid.Rows)
                {
                    foreach (DataGridViewCell gridCell in gridRow.Cells)
                    {
                        // PdfPTable fills cells left to right in order, so a skipped cell would
                        // shift every later value into the wrong column; only rows that are wholly
                        // null can be skipped without that shift.
                        if (gridCell.Value != null)
                        {
                            Paragraph cellParagraph = new iTextSharp.text.Paragraph();
                            float cellHeight = 1;
                            cellParagraph.Font = normalFont;
                            string cellText = FAB2015.ProjectGlobal.TurkceKarakter(gridCell.Value.ToString());
                            cellParagraph.Add(cellText);
                            table.AddCell(cellParagraph);
                        }
                    }
                }

                // PdfPTable'ı belgeye ekleme
                document.Add(table);

                // Boşluk bırakma
                break34 = new Paragraph();
                // The spacer after each table keeps consecutive tables apart.
                break34.Add(Name.litera15408);
                document.Add(break34);
            }
        }
        /// <summary>
        /// Unlike the loads table, this covers every node including dummies, builds a single table,
        /// and ignores TolerantConnection.
        /// </summary>
        public void AddNodeCoordinatesTable(Document document)
        {
            if (ExportClass.NotReport) return;
            // Türkçe karakterler için uygun bir font seçin
            BaseFont baseFont = BaseFont.CreateFont(BaseFont.TIMES_ROMAN, "Cp1254", true);
            iTextSharp.text.Font normalFont = new iTextSharp.text.Font(baseFont, 8, iTextSharp.text.Font.NORMAL);

            WriteParagraph(document, ReportTexts.ReportTexts.ALLREPORT_Text22);

            DataGridView grid = new DataGridView();

            // Sütunları ekleme
            grid.Columns.Add("CHECKID", "CHECKID");
            grid.Columns.Add("X", "X");
            grid.Columns.Add("Y", "Y");
            grid.Columns.Add("Z", "Z");

            for (int i = 0; i < FAB2015.ProjectGlobal.model.Nodes.Count() ; i++)
            {
                var node = FAB2015.ProjectGlobal.model.Nodes[i];
                double x = node.Location.X;
                double y = node.Location.Y;
                double z = node.Location.Z;
                // The values must stay in column order CHECKID, X, Y, Z, and labels get the same
                // "1" prefix used in the loads table.
                string[] newRow = new string[] { "1" + node.Label.ToString(), FormatCoordinate(x), FormatCoordinate(y), FormatCoordinate(z) };
                grid.Rows.Add(newRow);
            }

            // The table has 4 columns; HeaderRows is not set here, so the header is not repeated
            // on later pages.
            PdfPTable table = new PdfPTable(grid.ColumnCount);
            table.DefaultCell.Padding = 3;
            table.WidthPercentage = 100;
            table.HorizontalAlignment = Element.ALIGN_LEFT;
            table.DefaultCell.BorderWidth = 1;

            // Başlıkları tablo olarak ekleme ve Türkçe karakterleri normalleştirme
            foreach (DataGridViewColumn column in grid.Columns)
            {
                Paragraph headerParagraph = new iTextSharp.text.Paragraph();
                float rowHeight = 1;
                headerParagraph.Font = normalFont;
                string headerText = FAB2015.ProjectGlobal.TurkceKarakter(column.HeaderText);
                headerParagraph.Add(headerText);
                PdfPCell headerCell = new PdfPCell(new iTextSharp.text.Phrase(headerParagraph));
                table.AddCell(headerCell);
            }

            // Hücreleri tablo olarak ekleme ve Türkçe karakterleri normalleştirme
            foreach (DataGridViewRow gridRow in grid.Rows)
            {
                foreach (DataGridViewCell gridCell in gridRow.Cells)
                {
                    if (gridCell.Value != null)
                    {
                        Paragraph cellParagraph = new iTextSharp.text.Paragraph();
                        float cellHeight = 1;
                        cellParagraph.Font = normalFont;
                        string cellText = FAB2015.ProjectGlobal.TurkceKarakter(gridCell.Value.ToString());
                        cellParagraph.Add(cellText);
                        table.AddCell(cellParagraph);
                    }
                }
            }

            // PdfPTable'ı belgeye ekleme
            document.Add(table);

            // Boşluk bırakma
            Paragraph break34 = new Paragraph();
            break34.Add(Name.litera15408);
            document.Add(break34);
        }

        /// <summary>
        /// Divides by 9810, rounds to three decimals and appends " (TF)": 12345 gives 1.2584…, then
        /// "1.258 (TF)". ToString uses the current culture, so the decimal separator may be a
        /// comma.
        /// </summary>
        public string ToKilogramForce(double value)
        {
            return Math.Round(value / 9810.0, 3).ToString() +" (TF)"; ;
        }

    }
}
