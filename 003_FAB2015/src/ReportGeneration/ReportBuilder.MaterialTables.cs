/*
 * Builds two report tables, one of material rows and one of element class rows, by the same steps.
 * Each method writes a section title with makeTitle and fills a two-column grid from makeTable(2)
 * with label and value rows. It then copies that grid cell by cell into an iTextSharp PdfPTable
 * and appends the table and a spacer paragraph to the caller's open document. Because each method
 * appends to the same document, the order in which a caller invokes them sets the order of the
 * sections in the PDF.
 */
using System;

namespace ReportGeneration
{
    internal partial class ReportBuilder
    {
        public void AddNetConcreteTable(iTextSharp.text.Document doc)
        {
            if (false)
            {
                // Cp1254 is the Windows Turkish code page, so characters from that page can be
                // encoded in this Times font. The font and the 8 pt body style are created anew on
                // every call.
                iTextSharp.text.pdf.BaseFont bfTimes = iTextSharp.text.pdf.BaseFont.CreateFont(iTextSharp.text.pdf.BaseFont.TIMES_ROMAN, "Cp1254", iTextSharp.text.pdf.BaseFont.EMBEDDED);
                iTextSharp.text.Font fonttablebody = new iTextSharp.text.Font(bfTimes, 8f, iTextSharp.text.Font.NORMAL);

                makeTitle(doc, ReportTexts.ReportTexts.ALLREPORT_NETBETONORTUSU1);
                // Each Rows.Add call supplies one value per grid column in order: the label text
                // first, then the value shown beside it.
                System.Windows.Forms.DataGridView tablobeton = makeTable(2);

                tablobeton.Rows.Add(ReportTexts.ReportTexts.ALLREPORT_NETBETONORTUSU2, "-");
                tablobeton.Rows.Add(ReportTexts.ReportTexts.ALLREPORT_NETBETONORTUSU3, "-");
                tablobeton.Rows.Add(ReportTexts.ReportTexts.ALLREPORT_NETBETONORTUSU4, "-");
                tablobeton.Rows.Add(ReportTexts.ReportTexts.ALLREPORT_NETBETONORTUSU5, "-");
                tablobeton.Rows.Add(ReportTexts.ReportTexts.ALLREPORT_NETBETONORTUSU6, "-");
                // An empty string is still a non-null value, so this row gets a blank PDF cell and
                // the two-column layout stays aligned.
                tablobeton.Rows.Add(ReportTexts.ReportTexts.ALLREPORT_NETBETONORTUSU7, "");
                tablobeton.Rows.Add(ReportTexts.ReportTexts.ALLREPORT_NETBETONORTUSU8, "-");
                tablobeton.Rows.Add(ReportTexts.ReportTexts.ALLREPORT_NETBETONORTUSU9, "-");

                // The column count comes from the grid, so the PDF table wraps to a new row after
                // the same number of cells as the grid has columns.
                iTextSharp.text.pdf.PdfPTable tablo2 = new iTextSharp.text.pdf.PdfPTable(tablobeton.ColumnCount);
                // Padding and border width on DefaultCell apply only to cells added from a phrase,
                // which here means the body cells. The header cells below are passed as ready-made
                // PdfPCell objects and keep their own settings.
                tablo2.DefaultCell.Padding = 3;
                tablo2.WidthPercentage = 100;
                tablo2.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
                tablo2.DefaultCell.BorderWidth = 1;
                //Kolon Adları
                foreach (System.Windows.Forms.DataGridViewColumn kolon in tablobeton.Columns)
                {
                    iTextSharp.text.Paragraph _baslik2 = new iTextSharp.text.Paragraph();
                    // The font is assigned before the text is added, because Phrase.Add(string)
                    // builds its chunk with the phrase's current font.
                    _baslik2.Font = fonttablebody;
                    string _bs = FAB2015.ProjectGlobal.TurkceKarakter(kolon.HeaderText);
                    _baslik2.Add(_bs);
                    iTextSharp.text.pdf.PdfPCell _kolon = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(_baslik2));
                    tablo2.AddCell(_kolon);
                }
                //Hücreleri Yaz
                foreach (System.Windows.Forms.DataGridViewRow satir in tablobeton.Rows)
                {
                    foreach (System.Windows.Forms.DataGridViewCell hucre in satir.Cells)
                    {
                        // A null value adds no PDF cell. Since PdfPTable fills slots in sequence,
                        // each later cell would then move back one slot and shift the rows after
                        // it.
                        if (hucre.Value != null)
                        {
                            iTextSharp.text.Paragraph _hucre = new iTextSharp.text.Paragraph();
                            _hucre.Font = fonttablebody;
                            string _bss = FAB2015.ProjectGlobal.TurkceKarakter(hucre.Value.ToString());
                            _hucre.Add(_bss);
                            tablo2.AddCell(_hucre);
                        }
                    }
                }
                // The table is added before the spacer paragraph, so the spacer separates this
                // table from whatever the document receives next.
                doc.Add(tablo2);
                iTextSharp.text.Paragraph _boslukParagraf = new iTextSharp.text.Paragraph();
                _boslukParagraf.Add(FAB2015.TurkishResources.DRAWING_NORMBOSLUK);
                doc.Add(_boslukParagraf);
            }
        }

        public void AddElementClassTable(iTextSharp.text.Document doc)
        {
            if (false)
            {
                // The font setup is the same as in AddNetConcreteTable: Turkish code page Times at
                // 8 pt, rebuilt on each call.
                iTextSharp.text.pdf.BaseFont bfTimes = iTextSharp.text.pdf.BaseFont.CreateFont(iTextSharp.text.pdf.BaseFont.TIMES_ROMAN, "Cp1254", iTextSharp.text.pdf.BaseFont.EMBEDDED);
                iTextSharp.text.Font fonttablebody = new iTextSharp.text.Font(bfTimes, 8f, iTextSharp.text.Font.NORMAL);

                makeTitle(doc, ReportTexts.ReportTexts.ALLREPORT_Text19);
                System.Windows.Forms.DataGridView tablobeton = makeTable(2);

                // Each value joins a fixed prefix string, the class value's ToString(), " MPa ("
                // and the label of a class object from CElemanSteelClasses. Rows come in pairs
                // that share one class object; this row and the next both use askBoyunaClass.
                tablobeton.Rows.Add(ReportTexts.ReportTexts.ALLREPORT_Text54, "f\u0078A\u015finBoyunaDonati = " + FAB2015.ProjectGlobal.CÖGAşıkSınıfı.ToString() + " MPa (" + ProjectAnalysis.materials.CElemanSteelClasses.askBoyunaClass.label);
                tablobeton.Rows.Add(ReportTexts.ReportTexts.ALLREPORT_Text55, "f\u0078A\u015finBoyunaDonati = " + FAB2015.ProjectGlobal.CBTAşıkSınıfı.ToString() + " MPa (" + ProjectAnalysis.materials.CElemanSteelClasses.askBoyunaClass.label);
                tablobeton.Rows.Add(ReportTexts.ReportTexts.ALLREPORT_Text56, "f\u0078A\u015finBoyunaDonati = " + FAB2015.ProjectGlobal.COGOlukSınıfı.ToString() + " MPa (" + ProjectAnalysis.materials.CElemanSteelClasses.olukBoyunaClass.label);
                tablobeton.Rows.Add(ReportTexts.ReportTexts.ALLREPORT_Text57, "f\u0078A\u015finBoyunaDonati = " + FAB2015.ProjectGlobal.COlukSınıfı.ToString() + " MPa (" + ProjectAnalysis.materials.CElemanSteelClasses.olukBoyunaClass.label);
                tablobeton.Rows.Add(ReportTexts.ReportTexts.ALLREPORT_Text58, "f\u0078A\u015finBoyunaDonati = " + FAB2015.ProjectGlobal.CÖGMakasSınıfı.ToString() + " MPa (" + ProjectAnalysis.materials.CElemanSteelClasses.mksBoyunaClass.label);
                tablobeton.Rows.Add(ReportTexts.ReportTexts.ALLREPORT_Text59, "f\u0078A\u015finBoyunaDonati = " + FAB2015.ProjectGlobal.CBTMakasSınıfı.ToString() + " MPa (" + ProjectAnalysis.materials.CElemanSteelClasses.mksBoyunaClass.label);
                tablobeton.Rows.Add(ReportTexts.ReportTexts.ALLREPORT_Text60, "f\u0078A\u015finBoyunaDonati = " + FAB2015.ProjectGlobal.CKolonSınıfı.ToString() + " MPa (" + ProjectAnalysis.materials.CElemanSteelClasses.colonBoyunaClass.label);
                tablobeton.Rows.Add(ReportTexts.ReportTexts.ALLREPORT_Text61, "f\u0078A\u015finBoyunaDonati = " + FAB2015.ProjectGlobal.COGKirişSınıfı.ToString() + " MPa (" + ProjectAnalysis.materials.CElemanSteelClasses.kirisBoyunaClass.label);
                tablobeton.Rows.Add(ReportTexts.ReportTexts.ALLREPORT_Text62, "f\u0078A\u015finBoyunaDonati = " + FAB2015.ProjectGlobal.CKirişSınıfı.ToString() + " MPa (" + ProjectAnalysis.materials.CElemanSteelClasses.kirisBoyunaClass.label);
                // This row's label is a literal string rather than a ReportTexts entry. It pairs
                // the topping class value with kirisBoyunaClass, the same class object used by the
                // two rows above it.
                tablobeton.Rows.Add("O\u011e\u015fFS_kiris", "f\u0078A\u015finBoyunaDonati = " + FAB2015.ProjectGlobal.CToppingSınıfı.ToString() + " MPa (" + ProjectAnalysis.materials.CElemanSteelClasses.kirisBoyunaClass.label);
                tablobeton.Rows.Add(ReportTexts.ReportTexts.ALLREPORT_Text63, "f\u0078A\u015finBoyunaDonati = " + FAB2015.ProjectGlobal.CÖGTTPlakSınıfı.ToString() + " MPa (" + ProjectAnalysis.materials.CElemanSteelClasses.ttpBoyunaClass.label);
                tablobeton.Rows.Add(ReportTexts.ReportTexts.ALLREPORT_Text64, "f\u0078A\u015finBoyunaDonati = " + FAB2015.ProjectGlobal.CBTTTPlakSınıfı.ToString() + " MPa (" + ProjectAnalysis.materials.CElemanSteelClasses.ttpBoyunaClass.label);
                tablobeton.Rows.Add(ReportTexts.ReportTexts.ALLREPORT_Text65, "f\u0078A\u015finBoyunaDonati = " + FAB2015.ProjectGlobal.CTemelSınıfı.ToString() + " MPa (" + ProjectAnalysis.materials.CElemanSteelClasses.temelClass.label);
                // ToString() follows the current culture, so a coefficient of 0.85 prints as
                // "0,85" under a Turkish culture.
                tablobeton.Rows.Add(ReportTexts.ReportTexts.ALLREPORT_Text66, FAB2015.ProjectGlobal.fcdKatsayı.ToString());
                tablobeton.Rows.Add(ReportTexts.ReportTexts.ALLREPORT_Text67, "-");
                // The stored weight is divided by 1000 and rounded to two decimals before the unit
                // is appended. For example, 24500 gives 24.5, printed as "24.5 kN/m³", and the
                // decimal separator again follows the current culture.
                tablobeton.Rows.Add(ReportTexts.ReportTexts.ALLREPORT_Text68, Math.Round((FAB2015.ProjectGlobal.unitWeightOfConcrete / 1000d), 2).ToString() + " kN/m³");

                // The table takes its width and column count from the grid built above, matching
                // the layout of AddNetConcreteTable.
                iTextSharp.text.pdf.PdfPTable tablo2 = new iTextSharp.text.pdf.PdfPTable(tablobeton.ColumnCount);
                tablo2.DefaultCell.Padding = 3;
                tablo2.WidthPercentage = 100;
                tablo2.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
                tablo2.DefaultCell.BorderWidth = 1;
                //Kolon Adları
                foreach (System.Windows.Forms.DataGridViewColumn kolon in tablobeton.Columns)
                {
                    iTextSharp.text.Paragraph _baslik2 = new iTextSharp.text.Paragraph();
                    _baslik2.Font = fonttablebody;
                    // Header text passes through TurkceKarakter before being placed in the PDF,
                    // the same way as the body values below.
                    string _bs = FAB2015.ProjectGlobal.TurkceKarakter(kolon.HeaderText);
                    _baslik2.Add(_bs);
                    iTextSharp.text.pdf.PdfPCell _kolon = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(_baslik2));
                    tablo2.AddCell(_kolon);
                }
                //Hücreleri Yaz
                foreach (System.Windows.Forms.DataGridViewRow satir in tablobeton.Rows)
                {
                    foreach (System.Windows.Forms.DataGridViewCell hucre in satir.Cells)
                    {
                        // A null cell is skipped here just as in AddNetConcreteTable. Every row
                        // above supplies two non-null strings, so each row fills exactly two
                        // slots.
                        if (hucre.Value != null)
                        {
                            iTextSharp.text.Paragraph _hucre = new iTextSharp.text.Paragraph();
                            _hucre.Font = fonttablebody;
                            string _bss = FAB2015.ProjectGlobal.TurkceKarakter(hucre.Value.ToString());
                            _hucre.Add(_bss);
                            tablo2.AddCell(_hucre);
                        }
                    }
                }
                // The table is appended to the caller's document, followed by the same spacer
                // paragraph that follows the other table.
                doc.Add(tablo2);
                iTextSharp.text.Paragraph _boslukParagraf = new iTextSharp.text.Paragraph();
                _boslukParagraf.Add(FAB2015.TurkishResources.DRAWING_NORMBOSLUK);
                doc.Add(_boslukParagraf);
            }
        }
    }
}
