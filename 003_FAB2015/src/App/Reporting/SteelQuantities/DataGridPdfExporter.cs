/*
 * Builds a two-column materials table from the project-wide class settings and adds it to an
 * iTextSharp document, followed by a caption before it and a closing paragraph after it. The rows
 * are first staged in a DataGridView returned by GridViewForTesting. They are then copied cell by
 * cell into a PdfPTable, with header and cell text passed through TurkceKarakter. The caller must
 * supply an open Document, because the caption, the table and the closing paragraph are written
 * into it in that order.
 */
using ProjectAnalysis.materials;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System;
using System.Windows.Forms;
using FAB2015;
using AppResources;

namespace App.Reporting.SteelQuantities
{
    using ReportTexts;
    internal partial class DataGridPdfExporter
    {
        public void AddQuantityTable(Document document)
        {
            // When StringTable.T0JvTHAdiZy(724) is true the method returns before touching the
            // document, so no caption or table is written.
            if (StringTable.T0JvTHAdiZy(724))
            {
                return;
            }
            // The two strings become the font name and encoding arguments of BaseFont.CreateFont,
            // and EMBEDDED places the font in the PDF; afont (8 pt) is used only for table text.
            BaseFont bf = BaseFont.CreateFont(StringTable.zGovT11BYak(15114), StringTable.zGovT11BYak(15170), BaseFont.EMBEDDED);
            Font afont = new Font(bf, 8f, Font.NORMAL);
            PageCaptionAdd(document, ReportTexts.ALLREPORT_Text19);
            DataGridView MaterialsgridView = GridViewForTesting(2);
            // Each entry is a fresh two-value array: a label, then string 13408, the class value,
            // string 15236 and a material label joined together. Rows.Add copies these into the
            // grid's cells, so reusing newRow is harmless.
            object[] newRow = new object[2] { ReportTexts.ALLREPORT_Text54, StringTable.zGovT11BYak(13408) + FAB2015.ProjectGlobal.CÖGAşıkSınıfı.ToString() + StringTable.zGovT11BYak(15236) + CElemanSteelClasses.askBoyunaClass.label };
            MaterialsgridView.Rows.Add(newRow);
            newRow = new object[2] { ReportTexts.ALLREPORT_Text55, StringTable.zGovT11BYak(13408) + FAB2015.ProjectGlobal.CBTAşıkSınıfı.ToString() + StringTable.zGovT11BYak(15236) + CElemanSteelClasses.askBoyunaClass.label };
            MaterialsgridView.Rows.Add(newRow);
            newRow = new object[2] { ReportTexts.ALLREPORT_Text56, StringTable.zGovT11BYak(13408) + FAB2015.ProjectGlobal.COGOlukSınıfı.ToString() + StringTable.zGovT11BYak(15236) + CElemanSteelClasses.olukBoyunaClass.label };
            MaterialsgridView.Rows.Add(newRow);
            newRow = new object[2] { ReportTexts.ALLREPORT_Text57, StringTable.zGovT11BYak(13408) + FAB2015.ProjectGlobal.COlukSınıfı.ToString() + StringTable.zGovT11BYak(15236) + CElemanSteelClasses.olukBoyunaClass.label };
            MaterialsgridView.Rows.Add(newRow);
            newRow = new object[2] { ReportTexts.ALLREPORT_Text58, StringTable.zGovT11BYak(13408) + FAB2015.ProjectGlobal.CÖGMakasSınıfı.ToString() + StringTable.zGovT11BYak(15236) + CElemanSteelClasses.mksBoyunaClass.label };
            MaterialsgridView.Rows.Add(newRow);
            newRow = new object[2] { ReportTexts.ALLREPORT_Text59, StringTable.zGovT11BYak(13408) + FAB2015.ProjectGlobal.CBTMakasSınıfı.ToString() + StringTable.zGovT11BYak(15236) + CElemanSteelClasses.mksBoyunaClass.label };
            MaterialsgridView.Rows.Add(newRow);
            newRow = new object[2] { ReportTexts.ALLREPORT_Text60, StringTable.zGovT11BYak(13408) + FAB2015.ProjectGlobal.CKolonSınıfı.ToString() + StringTable.zGovT11BYak(15236) + CElemanSteelClasses.colonBoyunaClass.label };
            MaterialsgridView.Rows.Add(newRow);
            newRow = new object[2] { ReportTexts.ALLREPORT_Text61, StringTable.zGovT11BYak(13408) + FAB2015.ProjectGlobal.COGKirişSınıfı.ToString() + StringTable.zGovT11BYak(15236) + CElemanSteelClasses.kirisBoyunaClass.label };
            MaterialsgridView.Rows.Add(newRow);
            newRow = new object[2] { ReportTexts.ALLREPORT_Text62, StringTable.zGovT11BYak(13408) + FAB2015.ProjectGlobal.CKirişSınıfı.ToString() + StringTable.zGovT11BYak(15236) + CElemanSteelClasses.kirisBoyunaClass.label };
            MaterialsgridView.Rows.Add(newRow);
            // This row takes its label from StringTable instead of ReportTexts and reuses
            // kirisBoyunaClass, like the two rows before it.
            newRow = new object[2] { StringTable.zGovT11BYak(35460), StringTable.zGovT11BYak(13408) + FAB2015.ProjectGlobal.CToppingSınıfı.ToString() + StringTable.zGovT11BYak(15236) + CElemanSteelClasses.kirisBoyunaClass.label };
            MaterialsgridView.Rows.Add(newRow);
            newRow = new object[2] { ReportTexts.ALLREPORT_Text63, StringTable.zGovT11BYak(13408) + FAB2015.ProjectGlobal.CÖGTTPlakSınıfı.ToString() + StringTable.zGovT11BYak(15236) + CElemanSteelClasses.ttpBoyunaClass.label };
            MaterialsgridView.Rows.Add(newRow);
            newRow = new object[2] { ReportTexts.ALLREPORT_Text64, StringTable.zGovT11BYak(13408) + FAB2015.ProjectGlobal.CBTTTPlakSınıfı.ToString() + StringTable.zGovT11BYak(15236) + CElemanSteelClasses.ttpBoyunaClass.label };
            MaterialsgridView.Rows.Add(newRow);
            newRow = new object[2] { ReportTexts.ALLREPORT_Text65, StringTable.zGovT11BYak(13408) + FAB2015.ProjectGlobal.CTemelSınıfı.ToString() + StringTable.zGovT11BYak(15236) + CElemanSteelClasses.temelClass.label };
            MaterialsgridView.Rows.Add(newRow);
            newRow = new object[2] { ReportTexts.ALLREPORT_Text66, FAB2015.ProjectGlobal.fcdKatsayı.ToString() };
            MaterialsgridView.Rows.Add(newRow);
            newRow = new object[2] { ReportTexts.ALLREPORT_Text67, StringTable.zGovT11BYak(35480) };
            MaterialsgridView.Rows.Add(newRow);
            // Divides the unit weight by 1000 and rounds to two places, so 24530 becomes 24.53
            // before string 35492 is appended.
            newRow = new object[2] { ReportTexts.ALLREPORT_Text68, Math.Round(FAB2015.ProjectGlobal.unitWeightOfConcrete / 1000.0, 2).ToString() + StringTable.zGovT11BYak(35492) };
            MaterialsgridView.Rows.Add(newRow);
            // The PDF table takes its column count from the grid; added cells wrap onto a new row
            // every ColumnCount cells.
            PdfPTable pdfPTable = new PdfPTable(MaterialsgridView.ColumnCount);
            // Padding and border on DefaultCell apply to cells added through AddCell with a
            // phrase; the header cells below are built as PdfPCell objects instead.
            pdfPTable.DefaultCell.Padding = 3f;
            pdfPTable.WidthPercentage = 100f;
            pdfPTable.HorizontalAlignment = 0;
            pdfPTable.DefaultCell.BorderWidth = 1f;
            foreach (DataGridViewColumn column in MaterialsgridView.Columns)
            {
                Paragraph paragraph = new Paragraph();
                // The font is set before Add so the chunk created from the string picks up afont;
                // set afterwards, the text would keep the default font.
                paragraph.Font = afont;
                string text = FAB2015.ProjectGlobal.TurkceKarakter(column.HeaderText);
                paragraph.Add(text);
                PdfPCell cell = new PdfPCell(new Phrase(paragraph));
                pdfPTable.AddCell(cell);
            }
            foreach (DataGridViewRow row in MaterialsgridView.Rows)
            {
                foreach (DataGridViewCell cell2 in row.Cells)
                {
                    // Cells with a null Value add nothing, so a row whose cells are all null
                    // leaves no trace in the table.
                    if (cell2.Value != null)
                    {
                        Paragraph paragraph2 = new Paragraph();
                        paragraph2.Font = afont;
                        string cellText = FAB2015.ProjectGlobal.TurkceKarakter(cell2.Value.ToString());
                        paragraph2.Add(cellText);
                        pdfPTable.AddCell(paragraph2);
                    }
                }
            }
            // The table is added only after every cell is filled, since the grid is no longer read
            // after this point.
            document.Add(pdfPTable);
            Paragraph paragraph3 = new Paragraph();
            // This closing paragraph uses the document's default font, not afont.
            paragraph3.Add(StringTable.zGovT11BYak(15408));
            document.Add(paragraph3);
        }
    }
}
