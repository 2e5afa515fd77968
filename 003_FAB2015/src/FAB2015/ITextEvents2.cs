/*
 * A page event handler for iTextSharp that draws a header table and two rules on each page and
 * fills in the total page count when the document closes. OnOpenDocument must run first, because
 * it sets the print time, the non-embedded base font bf, the direct content cb and the templates
 * the later events use. OnEndPage places a reference to headerTemplate beside each page number,
 * and OnCloseDocument writes the final count into that template, so every page shows the same
 * total. OnEndPage and OnCloseDocument each start with their own T0JvTHAdiZy check.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;

using System;
using System.IO;

namespace FAB2015
{ 
    public class ITextEvents2 : PdfPageEventHelper
    {
        /// <summary>
        /// Taken from writer.DirectContent in OnOpenDocument; OnEndPage draws the rules on it.
        /// </summary>
        private PdfContentByte cb;
        /// <summary>
        /// headerTemplate is 50 × 12 points, and its text is written only in OnCloseDocument, after
        /// every page already refers to it.
        /// </summary>
        private PdfTemplate headerTemplate, footerTemplate;
        private BaseFont bf = null;
        /// <summary>
        /// Set in the constructor and again in OnOpenDocument; every page prints this one date.
        /// </summary>
        private DateTime PrintTime;
        private string sHeader;

        public string Header
        {
            get { return sHeader; }
            set { sHeader = value; }
        }
                    
        public override void OnOpenDocument(PdfWriter writer, Document document)
        {
            // If a caught DocumentException or IOException is thrown, the handler carries on with
            // only the fields set before the throw, and bf may still be null.
            try
            {
                PrintTime = DateTime.Now;
                bf = BaseFont.CreateFont(AppResources.StringTable.zGovT11BYak(68264),AppResources.StringTable.zGovT11BYak(68286), false);
                cb = writer.DirectContent;
                headerTemplate = cb.CreateTemplate(50, 12);
                footerTemplate = cb.CreateTemplate(50, 50);
            }
            catch (DocumentException) { }
            catch (System.IO.IOException) { }

          
        }

       
      
        public override void OnEndPage(PdfWriter writer, Document document)
        {
            // Returns before drawing anything when T0JvTHAdiZy(812) is true.
            if (AppResources.StringTable.T0JvTHAdiZy(812)) return;

            base.OnEndPage(writer, document);
            // This local font shadows the bf field, which OnCloseDocument uses for the page total.
            BaseFont bf = BaseFont.CreateFont(AppResources.StringTable.zGovT11BYak(15114), AppResources.StringTable.zGovT11BYak(15170), true);
            iTextSharp.text.Font iTextFont = new iTextSharp.text.Font(bf, 8, iTextSharp.text.Font.NORMAL);
            iTextSharp.text.Font footerFont1 = new iTextSharp.text.Font(iTextSharp.text.Font.HELVETICA, 12, iTextSharp.text.Font.NORMAL, BaseColor.Black);
            iTextSharp.text.Font footerFont2 = new iTextSharp.text.Font(iTextSharp.text.Font.HELVETICA, 10, iTextSharp.text.Font.NORMAL, BaseColor.Black);
            iTextSharp.text.Font footerFont3 = new iTextSharp.text.Font(iTextSharp.text.Font.HELVETICA, 12, iTextSharp.text.Font.BOLD, BaseColor.Black);

            Phrase phrase = new Phrase(ProjectGlobal.TurkceKarakter(ProjectGlobal.programNameVersion), iTextFont);
            // Three columns filled as two rows: logo, version and an empty cell, then the page
            // text spanning two columns and the date.
            PdfPTable headerTable = new PdfPTable(3);
            string exepath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location); 
            
            string logoPath = exepath + AppResources.StringTable.zGovT11BYak(68302);
            
            

            // The logo is read from disk again at every page end.
            Image logo = Image.GetInstance(logoPath);
            logo.ScaleToFit(70f, 50f);


            PdfPCell logoCell = new PdfPCell(logo);
            PdfPCell versionCell = new PdfPCell(phrase);
            Phrase sayfa = new Phrase("", footerFont1);

            PdfPCell sayfaCell = new PdfPCell(sayfa);
            // During OnEndPage, writer.PageNumber is the page being finished, so page 3 shows the
            // Sayfa label, the separator, 3 and string 17024, followed by the template total.
            String text = ReportTexts.ReportTexts.Sayfa + AppResources.StringTable.zGovT11BYak(15202) + writer.PageNumber.ToString()+AppResources.StringTable.zGovT11BYak(17024);
            PdfPCell tarihCell = new PdfPCell(new Phrase(ReportTexts.ReportTexts.Tarih + PrintTime.ToShortDateString(), footerFont3));
            // The second row: the page text and the page total, which OnCloseDocument writes into
            // headerTemplate once the last page is known, over two columns, then the date.
            Phrase sayfaSayisi = new Phrase(text, footerFont2);
            // Wrapping the template as an Image lets the same template object sit on every page
            // while it is still empty; the zero offsets keep it on the text baseline.
            sayfaSayisi.Add(new Chunk(Image.GetInstance(headerTemplate), 0, 0));
            PdfPCell sayfaSayisiCell = new PdfPCell(sayfaSayisi);
            sayfaSayisiCell.Colspan = 2;

            logoCell.HorizontalAlignment = Element.ALIGN_LEFT;
            versionCell.HorizontalAlignment = Element.ALIGN_CENTER;
            sayfaCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            sayfaSayisiCell.HorizontalAlignment = Element.ALIGN_CENTER;

            tarihCell.HorizontalAlignment = Element.ALIGN_RIGHT;


            versionCell.VerticalAlignment = Element.ALIGN_BOTTOM;
            sayfaCell.VerticalAlignment = Element.ALIGN_MIDDLE;
            sayfaSayisiCell.VerticalAlignment = Element.ALIGN_MIDDLE;

            tarihCell.VerticalAlignment = Element.ALIGN_MIDDLE;

            logoCell.Border = PdfPCell.NO_BORDER;
            versionCell.Border = PdfPCell.NO_BORDER;
            sayfaCell.Border = PdfPCell.NO_BORDER;
            sayfaSayisiCell.Border = PdfPCell.NO_BORDER;
            tarihCell.Border = PdfPCell.NO_BORDER;

            headerTable.AddCell(logoCell);
            headerTable.AddCell(versionCell);
            headerTable.AddCell(sayfaCell);
            headerTable.AddCell(sayfaSayisiCell);
            headerTable.AddCell(tarihCell);

            // A TotalWidth of page width minus 80, drawn at x = 40, leaves a 40-point gap on each
            // side, so the table is 515 wide on a 595-point A4 page. Absolute placement by
            // WriteSelectedRows uses this TotalWidth.
            headerTable.TotalWidth = document.PageSize.Width - 80;
            headerTable.WidthPercentage = 70;
            // Rows 0 to -1 means all rows, and the top edge sits 30 points below the page top, at
            // 812 on an 842-point page.
            headerTable.WriteSelectedRows(0, -1, 40, document.PageSize.Height - 30, writer.DirectContent);

            // The header rule runs 100 points below the top, across the same 40-point margins, so
            // the header table has to fit above it.
            cb.MoveTo(40, document.PageSize.Height - 100);
            cb.LineTo(document.PageSize.Width - 40, document.PageSize.Height - 100);
            cb.Stroke();

            // The footer rule sits 50 points above the page bottom.
            cb.MoveTo(40, document.PageSize.GetBottom(50));
            cb.LineTo(document.PageSize.Width - 40, document.PageSize.GetBottom(50));
            cb.Stroke();
        }

        public override void OnCloseDocument(PdfWriter writer, Document document)
        {
            // Returns without writing the total when T0JvTHAdiZy(816) is false.
            if (!AppResources.StringTable.T0JvTHAdiZy(816)) return;

            base.OnCloseDocument(writer, document);

            headerTemplate.BeginText();
            headerTemplate.SetFontAndSize(bf, 12);
            headerTemplate.SetTextMatrix(0, 0);
            // By close time PageNumber has moved one past the last page, so a 5-page document has
            // PageNumber 6 and shows 5.
            headerTemplate.ShowText((writer.PageNumber - 1).ToString());
            headerTemplate.EndText();

            footerTemplate.BeginText();
            footerTemplate.SetFontAndSize(bf, 12);
            footerTemplate.SetTextMatrix(0, 0);
            footerTemplate.ShowText(writer.PageNumber.ToString());
            footerTemplate.EndText();
        }

        /// <summary>
        /// Leaves bf null until OnOpenDocument creates it; the PrintTime set here is replaced
        /// there.
        /// </summary>
        public ITextEvents2()
        {
            bf = null;

            PrintTime = DateTime.Now;
        }
    }
}
