/*
 * Writes a table of project material classes and unit weights into an iTextSharp PDF document.
 * Rows are first collected in an off-screen DataGridView made by dtgGenelBilgilerOlustur(2). Its
 * header texts and non-null cell values are then copied, in grid order, into a PdfPTable, each
 * passed through ProjectGlobal.TurkceKarakter and set in one 8-point embedded font. A section
 * heading goes before the table and a blank paragraph after it, and nothing is written unless the
 * StringTable check returns true.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using FAB2015;

partial class PdfReportBuilder
{
    public void AddCostTable(iTextSharp.text.Document pdfDoc)
    {
        #region Proje Bilgileri

        //Projeye ait bilgileri içerir
        if (AppResources.StringTable.T0JvTHAdiZy(596))
        {
            //YAZI TİPİ TANIMLAMA
            iTextSharp.text.pdf.BaseFont baseFont = iTextSharp.text.pdf.BaseFont.CreateFont(AppResources.StringTable.zGovT11BYak(15114), iTextSharp.text.pdf.BaseFont.CP1257, iTextSharp.text.pdf.BaseFont.EMBEDDED);
            // This single font object is shared by the header cells and the data cells below.
            iTextSharp.text.Font font = new iTextSharp.text.Font(baseFont, 8, iTextSharp.text.Font.NORMAL);

            // The heading is added before the table, so it appears above the table in the document
            // flow.
            PdfBasliklar(pdfDoc, ReportTexts.ReportTexts.ALLREPORT_Text19);//Ortak Bilgiler
            DataGridView dgvContent = dtgGenelBilgilerOlustur(2);


            #region Tabloya değerleri aktarmak
            // Each class value starts with "\r\n " so its text opens on a second line in the cell.
            // With a class value X and a label Y, the cell reads "\r\n X  DSY".
            dgvContent.Rows.Add(new string[] { ReportTexts.ReportTexts.ALLREPORT_Text54, "\r\n " + ProjectGlobal.CÖGAşıkSınıfı.ToString()   + "  DS" + ProjectAnalysis.materials.CElemanSteelClasses.askBoyunaClass.label});
            dgvContent.Rows.Add(new string[] { ReportTexts.ReportTexts.ALLREPORT_Text55, "\r\n " + ProjectGlobal.CBTAşıkSınıfı.ToString()   + "  DS" + ProjectAnalysis.materials.CElemanSteelClasses.askBoyunaClass.label});
            dgvContent.Rows.Add(new string[] { ReportTexts.ReportTexts.ALLREPORT_Text56, "\r\n " + ProjectGlobal.COGOlukSınıfı.ToString()  + "  DS" + ProjectAnalysis.materials.CElemanSteelClasses.olukBoyunaClass.label });
            dgvContent.Rows.Add(new string[] { ReportTexts.ReportTexts.ALLREPORT_Text57, "\r\n " + ProjectGlobal.COlukSınıfı.ToString()  + "  DS" + ProjectAnalysis.materials.CElemanSteelClasses.olukBoyunaClass.label });
            dgvContent.Rows.Add(new string[] { ReportTexts.ReportTexts.ALLREPORT_Text58, "\r\n " + ProjectGlobal.CÖGMakasSınıfı.ToString() + "  DS" + ProjectAnalysis.materials.CElemanSteelClasses.mksBoyunaClass.label });
            dgvContent.Rows.Add(new string[] { ReportTexts.ReportTexts.ALLREPORT_Text59, "\r\n " + ProjectGlobal.CBTMakasSınıfı.ToString() + "  DS" + ProjectAnalysis.materials.CElemanSteelClasses.mksBoyunaClass.label });
            dgvContent.Rows.Add(new string[] { ReportTexts.ReportTexts.ALLREPORT_Text61, "\r\n " + ProjectGlobal.COGKirişSınıfı.ToString() + "  DS" + ProjectAnalysis.materials.CElemanSteelClasses.kirisBoyunaClass.label });
            dgvContent.Rows.Add(new string[] { ReportTexts.ReportTexts.ALLREPORT_Text62, "\r\n " + ProjectGlobal.CKirişSınıfı.ToString() + "  DS" + ProjectAnalysis.materials.CElemanSteelClasses.kirisBoyunaClass.label });
            dgvContent.Rows.Add(new string[] { "Topping Sınıfı", "\r\n " + ProjectGlobal.CToppingSınıfı.ToString() + "  DS" + ProjectAnalysis.materials.CElemanSteelClasses.kirisBoyunaClass.label });
            dgvContent.Rows.Add(new string[] { ReportTexts.ReportTexts.ALLREPORT_Text63, "\r\n " + ProjectGlobal.CÖGTTPlakSınıfı.ToString()  + "  DS" + ProjectAnalysis.materials.CElemanSteelClasses.ttpBoyunaClass.label });
            dgvContent.Rows.Add(new string[] { ReportTexts.ReportTexts.ALLREPORT_Text64, "\r\n " + ProjectGlobal.CBTTTPlakSınıfı.ToString()  + "  DS" + ProjectAnalysis.materials.CElemanSteelClasses.ttpBoyunaClass.label });
            dgvContent.Rows.Add(new string[] { ReportTexts.ReportTexts.ALLREPORT_Text65, "\r\n " + ProjectGlobal.CTemelSınıfı.ToString() + "  DS" + ProjectAnalysis.materials.CElemanSteelClasses.temelClass.label });

            // The last three rows have no leading line break. The steel unit weight is fixed text
            // rather than a project value.
            dgvContent.Rows.Add(new string[] { ReportTexts.ReportTexts.ALLREPORT_Text66, ProjectGlobal.fcdKatsayı.ToString() });
            dgvContent.Rows.Add(new string[] { ReportTexts.ReportTexts.ALLREPORT_Text67, "8,2 kN/m³" });
            // The stored concrete weight is divided by 1000 and rounded to two decimals, so 24500
            // becomes 24.5. ToString uses the current culture's decimal separator.
            dgvContent.Rows.Add(new string[] { ReportTexts.ReportTexts.ALLREPORT_Text68, (System.Math.Round(ProjectGlobal.unitWeightOfConcrete / 1000d, 2)).ToString() + " kN/m³" });

            #endregion

            //TABLO OLUŞTURULUYOR
            iTextSharp.text.pdf.PdfPTable table = new iTextSharp.text.pdf.PdfPTable(dgvContent.ColumnCount);
            table.DefaultCell.Padding = 3;
            table.WidthPercentage = 100;
            table.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
            table.DefaultCell.BorderWidth = 1;

            // Header row: one cell per grid column, added before any data cell.
            foreach (DataGridViewColumn column in dgvContent.Columns)
            {
                iTextSharp.text.Paragraph paragraph = new iTextSharp.text.Paragraph();
                float spaceBetweenLetters = 1;

                paragraph.Font = font;
                string headerText = ProjectGlobal.TurkceKarakter(column.HeaderText);
                paragraph.Add(headerText);
                iTextSharp.text.pdf.PdfPCell cell = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(paragraph));
                table.AddCell(cell);
            }
            // Cells are added one after another. PdfPTable starts a new row after every
            // ColumnCount cells, so table rows follow the order of the grid's cells.
            foreach (DataGridViewRow row in dgvContent.Rows)
            {
                foreach (DataGridViewCell cell in row.Cells)
                {
                    // A null cell is skipped rather than written as an empty cell. Every later
                    // value would then land one column to the left.
                    if (cell.Value != null)
                    {
                        iTextSharp.text.Paragraph paragraph = new iTextSharp.text.Paragraph();
                        float spaceBetweenLetters = 1;

                        paragraph.Font = font;
                        // Every header and value text goes through TurkceKarakter before it
                        // reaches the PDF.
                        string cellText = ProjectGlobal.TurkceKarakter(cell.Value.ToString());
                        paragraph.Add(cellText);
                        table.AddCell(paragraph);
                    }
                }
            }
            pdfDoc.Add(table);
            // The one-space paragraph leaves a blank line between the table and whatever is added
            // next.
            iTextSharp.text.Paragraph paragraph0 = new iTextSharp.text.Paragraph();
            paragraph0.Add(" ");
            pdfDoc.Add(paragraph0);
        }

        #endregion
    }
}
