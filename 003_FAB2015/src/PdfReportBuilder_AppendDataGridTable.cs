/*
 * Builds one section of a PDF report as a labelled table, unless the string table marks the
 * section as disabled. Eighty-four rows are first collected in a WinForms DataGridView, each
 * pairing a label from AppResources.StringTable with a text from ReportTexts. The grid's column
 * headers and cell values are then copied in order into an iTextSharp PdfPTable. Every piece of
 * text passes through ProjectGlobal.TurkceKarakter and is drawn in one 8-point font. The only
 * state touched outside the method is the Document passed in, which receives a section title, then
 * the table, then a trailing paragraph, in that order.
 */
using System.Text;
using FAB2015;
using iTextSharp.text.pdf;
using Ex = iTextSharp.text;

internal partial class PdfReportBuilder 
{    
    /// <summary>
    /// Appends the section to a document the caller has already opened, because iTextSharp's
    /// Document.Add needs an open document. It returns nothing and adds nothing when the section is
    /// disabled. The grid it builds is used only as an in-memory row store and is read back within
    /// this call.
    /// </summary>
    public void AppendDataGridTable(Ex.Document document)
    {
        // The check comes before any font loading or output, so a disabled section leaves the
        // document untouched, with no title and no table.
        if (AppResources.StringTable.IsDisabled(600))
            return;
        // The font file and its encoding are both read from the string table rather than written
        // here, so the section's font is changed there and not in this code.
        string fontPath = AppResources.StringTable.GetString(15114);
        string fontEncoding = AppResources.StringTable.GetString(15170);
        // The third argument asks iTextSharp to embed the font in the PDF. If the font cannot be
        // loaded, CreateFont throws before the title is added, so a failure here leaves no partial
        // section in the document.
        iTextSharp.text.pdf.BaseFont baseFont10 = ((iTextSharp.text.pdf.BaseFont)(iTextSharp.text.pdf.BaseFont.CreateFont(fontPath, fontEncoding,
            true)));
        // This one font object is shared by every header and body cell, which is what gives the
        // whole table the same size and style.
        var font = new Ex.Font(baseFont10, 8, Ex.Font.NORMAL);
        // The title goes in before the table so that it appears above it in the document's flow.
        this.AddSectionTitle(document, ReportTexts.ReportTexts.ALLREPORT_Text16);
        #region Genel Bilgiler Tablosu
        // CreateGridView decides how many columns the grid has. That count later becomes the
        // PdfPTable's column count, so it must match the two values added per row.
        System.Windows.Forms.DataGridView dataGridView85 = this.CreateGridView(2);
        System.Windows.Forms.DataGridViewRowCollection rows = dataGridView85.Rows;
        // Every row below follows one pattern. A string[] fits the params object[] parameter of
        // DataGridViewRowCollection.Add, so its elements fill the row's cells left to right: the
        // StringTable label first, the ReportTexts text second. The order of these Add calls is
        // the order of rows in the PDF, so moving a block moves that row.
        rows.Add(new string[] { AppResources.StringTable.GetString(35508),
                ReportTexts.ReportTexts.ALLREPORT_Text69 });
        System.Windows.Forms.DataGridViewRowCollection rows2 = dataGridView85.Rows;
        rows2.Add(new string[] { AppResources.StringTable.GetString(35520),
                ReportTexts.ReportTexts.ALLREPORT_Text70 });
        System.Windows.Forms.DataGridViewRowCollection rows3 = dataGridView85.Rows;
        rows3.Add(new string[] { AppResources.StringTable.GetString(35532),
                ReportTexts.ReportTexts.ALLREPORT_Text71 });
        System.Windows.Forms.DataGridViewRowCollection rows4 = dataGridView85.Rows;
        rows4.Add(new string[] { AppResources.StringTable.GetString(35544),
                ReportTexts.ReportTexts.ALLREPORT_Text72 });
        System.Windows.Forms.DataGridViewRowCollection rows5 = dataGridView85.Rows;
        rows5.Add(new string[] { AppResources.StringTable.GetString(35556),
                ReportTexts.ReportTexts.ALLREPORT_Text73 });
        System.Windows.Forms.DataGridViewRowCollection rows6 = dataGridView85.Rows;
        rows6.Add(new string[] { AppResources.StringTable.GetString(35564),
                ReportTexts.ReportTexts.ALLREPORT_Text74 });
        System.Windows.Forms.DataGridViewRowCollection rows7 = dataGridView85.Rows;
        rows7.Add(new string[] { AppResources.StringTable.GetString(35572),
                ReportTexts.ReportTexts.ALLREPORT_Text75 });
        System.Windows.Forms.DataGridViewRowCollection rows8 = dataGridView85.Rows;
        rows8.Add(new string[] { AppResources.StringTable.GetString(35588),
                ReportTexts.ReportTexts.ALLREPORT_Text76 });
        System.Windows.Forms.DataGridViewRowCollection rows9 = dataGridView85.Rows;
        rows9.Add(new string[] { AppResources.StringTable.GetString(35606),
                ReportTexts.ReportTexts.ALLREPORT_Text77 });
        System.Windows.Forms.DataGridViewRowCollection rows10 = dataGridView85.Rows;
        rows10.Add(new string[] { AppResources.StringTable.GetString(35622),
                ReportTexts.ReportTexts.ALLREPORT_Text78 });
        System.Windows.Forms.DataGridViewRowCollection rows11 = dataGridView85.Rows;
        rows11.Add(new string[] { AppResources.StringTable.GetString(35632),
                ReportTexts.ReportTexts.ALLREPORT_Text79 });
        System.Windows.Forms.DataGridViewRowCollection rows12 = dataGridView85.Rows;
        rows12.Add(new string[] { AppResources.StringTable.GetString(35642),
                ReportTexts.ReportTexts.ALLREPORT_Text80 });
        System.Windows.Forms.DataGridViewRowCollection rows13 = dataGridView85.Rows;
        rows13.Add(new string[] { AppResources.StringTable.GetString(35650),
                ReportTexts.ReportTexts.ALLREPORT_Text81 });
        System.Windows.Forms.DataGridViewRowCollection rows14 = dataGridView85.Rows;
        // The lookup ids are not ascending and are not tied to the ReportTexts index. Each row's
        // label depends only on the id written on its own line.
        rows14.Add(new string[] { AppResources.StringTable.GetString(17018),
                ReportTexts.ReportTexts.ALLREPORT_Text82 });
        System.Windows.Forms.DataGridViewRowCollection rows15 = dataGridView85.Rows;
        rows15.Add(new string[] { AppResources.StringTable.GetString(35658),
                ReportTexts.ReportTexts.ALLREPORT_Text83 });
        System.Windows.Forms.DataGridViewRowCollection rows16 = dataGridView85.Rows;
        rows16.Add(new string[] { AppResources.StringTable.GetString(35666),
                ReportTexts.ReportTexts.ALLREPORT_Text84 });
        System.Windows.Forms.DataGridViewRowCollection rows17 = dataGridView85.Rows;
        rows17.Add(new string[] { AppResources.StringTable.GetString(35676),
                ReportTexts.ReportTexts.ALLREPORT_Text85 });
        System.Windows.Forms.DataGridViewRowCollection rows18 = dataGridView85.Rows;
        rows18.Add(new string[] { AppResources.StringTable.GetString(35684),
                ReportTexts.ReportTexts.ALLREPORT_Text86 });
        System.Windows.Forms.DataGridViewRowCollection rows19 = dataGridView85.Rows;
        rows19.Add(new string[] { AppResources.StringTable.GetString(35694),
                ReportTexts.ReportTexts.ALLREPORT_Text87 });
        System.Windows.Forms.DataGridViewRowCollection rows20 = dataGridView85.Rows;
        rows20.Add(new string[] { AppResources.StringTable.GetString(35702),
                ReportTexts.ReportTexts.ALLREPORT_Text88 });
        System.Windows.Forms.DataGridViewRowCollection rows21 = dataGridView85.Rows;
        rows21.Add(new string[] { AppResources.StringTable.GetString(35712),
                ReportTexts.ReportTexts.ALLREPORT_Text89 });
        System.Windows.Forms.DataGridViewRowCollection rows22 = dataGridView85.Rows;
        rows22.Add(new string[] { AppResources.StringTable.GetString(35720),
                ReportTexts.ReportTexts.ALLREPORT_Text90 });
        System.Windows.Forms.DataGridViewRowCollection rows23 = dataGridView85.Rows;
        rows23.Add(new string[] { AppResources.StringTable.GetString(35730),
                ReportTexts.ReportTexts.ALLREPORT_Text91 });
        System.Windows.Forms.DataGridViewRowCollection rows24 = dataGridView85.Rows;
        rows24.Add(new string[] { AppResources.StringTable.GetString(35740),
                ReportTexts.ReportTexts.ALLREPORT_Text92 });
        System.Windows.Forms.DataGridViewRowCollection rows25 = dataGridView85.Rows;
        rows25.Add(new string[] { AppResources.StringTable.GetString(35750),
                ReportTexts.ReportTexts.ALLREPORT_Text93 });
        System.Windows.Forms.DataGridViewRowCollection rows26 = dataGridView85.Rows;
        rows26.Add(new string[] { AppResources.StringTable.GetString(35758),
                ReportTexts.ReportTexts.ALLREPORT_Text94 });
        System.Windows.Forms.DataGridViewRowCollection rows27 = dataGridView85.Rows;
        rows27.Add(new string[] { AppResources.StringTable.GetString(35766),
                ReportTexts.ReportTexts.ALLREPORT_Text95 });
        System.Windows.Forms.DataGridViewRowCollection rows28 = dataGridView85.Rows;
        rows28.Add(new string[] { AppResources.StringTable.GetString(35774),
                ReportTexts.ReportTexts.ALLREPORT_Text96 });
        System.Windows.Forms.DataGridViewRowCollection rows29 = dataGridView85.Rows;
        rows29.Add(new string[] { AppResources.StringTable.GetString(35782),
                ReportTexts.ReportTexts.ALLREPORT_Text97 });
        System.Windows.Forms.DataGridViewRowCollection rows30 = dataGridView85.Rows;
        // Some ids appear on more than one row, such as 14718 here and again further down. Each
        // call still adds a separate row, so the same label can show up several times, each time
        // next to a different ReportTexts value.
        rows30.Add(new string[] { AppResources.StringTable.GetString(14718),
                ReportTexts.ReportTexts.ALLREPORT_Text98 });
        System.Windows.Forms.DataGridViewRowCollection rows31 = dataGridView85.Rows;
        rows31.Add(new string[] { AppResources.StringTable.GetString(13414),
                ReportTexts.ReportTexts.ALLREPORT_Text99 });
        System.Windows.Forms.DataGridViewRowCollection rows32 = dataGridView85.Rows;
        rows32.Add(new string[] { AppResources.StringTable.GetString(35790),
                ReportTexts.ReportTexts.ALLREPORT_Text100 });
        System.Windows.Forms.DataGridViewRowCollection rows33 = dataGridView85.Rows;
        rows33.Add(new string[] { AppResources.StringTable.GetString(14998),
                ReportTexts.ReportTexts.ALLREPORT_Text127 });
        System.Windows.Forms.DataGridViewRowCollection rows34 = dataGridView85.Rows;
        rows34.Add(new string[] { AppResources.StringTable.GetString(13420),
                ReportTexts.ReportTexts.ALLREPORT_Text128 });
        System.Windows.Forms.DataGridViewRowCollection rows35 = dataGridView85.Rows;
        rows35.Add(new string[] { AppResources.StringTable.GetString(15004),
                ReportTexts.ReportTexts.ALLREPORT_Text129 });
        System.Windows.Forms.DataGridViewRowCollection rows36 = dataGridView85.Rows;
        rows36.Add(new string[] { AppResources.StringTable.GetString(35800),
                ReportTexts.ReportTexts.ALLREPORT_Text130 });
        System.Windows.Forms.DataGridViewRowCollection rows37 = dataGridView85.Rows;
        rows37.Add(new string[] { AppResources.StringTable.GetString(35806),
                ReportTexts.ReportTexts.ALLREPORT_Text131 });
        System.Windows.Forms.DataGridViewRowCollection rows38 = dataGridView85.Rows;
        rows38.Add(new string[] { AppResources.StringTable.GetString(35812),
                ReportTexts.ReportTexts.ALLREPORT_Text132 });
        System.Windows.Forms.DataGridViewRowCollection rows39 = dataGridView85.Rows;
        rows39.Add(new string[] { AppResources.StringTable.GetString(35818),
                ReportTexts.ReportTexts.ALLREPORT_Text133 });
        System.Windows.Forms.DataGridViewRowCollection rows40 = dataGridView85.Rows;
        rows40.Add(new string[] { AppResources.StringTable.GetString(15242),
                ReportTexts.ReportTexts.ALLREPORT_Text134 });
        System.Windows.Forms.DataGridViewRowCollection rows41 = dataGridView85.Rows;
        rows41.Add(new string[] { AppResources.StringTable.GetString(18600),
                ReportTexts.ReportTexts.ALLREPORT_Text135 });
        System.Windows.Forms.DataGridViewRowCollection rows42 = dataGridView85.Rows;
        rows42.Add(new string[] { AppResources.StringTable.GetString(35832),
                ReportTexts.ReportTexts.ALLREPORT_Text136 });
        System.Windows.Forms.DataGridViewRowCollection rows43 = dataGridView85.Rows;
        rows43.Add(new string[] { AppResources.StringTable.GetString(35838),
                ReportTexts.ReportTexts.ALLREPORT_Text137 });
        System.Windows.Forms.DataGridViewRowCollection rows44 = dataGridView85.Rows;
        rows44.Add(new string[] { AppResources.StringTable.GetString(35846),
                ReportTexts.ReportTexts.ALLREPORT_Text138 });
        System.Windows.Forms.DataGridViewRowCollection rows45 = dataGridView85.Rows;
        rows45.Add(new string[] { AppResources.StringTable.GetString(35852),
                ReportTexts.ReportTexts.ALLREPORT_Text139 });
        System.Windows.Forms.DataGridViewRowCollection rows46 = dataGridView85.Rows;
        rows46.Add(new string[] { AppResources.StringTable.GetString(35862),
                ReportTexts.ReportTexts.ALLREPORT_Text140 });
        System.Windows.Forms.DataGridViewRowCollection rows47 = dataGridView85.Rows;
        rows47.Add(new string[] { AppResources.StringTable.GetString(35872),
                ReportTexts.ReportTexts.ALLREPORT_Text141 });
        System.Windows.Forms.DataGridViewRowCollection rows48 = dataGridView85.Rows;
        rows48.Add(new string[] { AppResources.StringTable.GetString(35884),
                ReportTexts.ReportTexts.ALLREPORT_Text142 });
        System.Windows.Forms.DataGridViewRowCollection rows49 = dataGridView85.Rows;
        rows49.Add(new string[] { AppResources.StringTable.GetString(35894),
                ReportTexts.ReportTexts.ALLREPORT_Text143 });
        // Row order carries on unbroken from the previous Add. The local variable names play no
        // part in the output, since each one is just the same Rows collection under another name.
        System.Windows.Forms.DataGridViewRowCollection rows51 = dataGridView85.Rows;
        rows51.Add(new string[] { AppResources.StringTable.GetString(35904),
                ReportTexts.ReportTexts.ALLREPORT_Text144 });
        System.Windows.Forms.DataGridViewRowCollection rows52 = dataGridView85.Rows;
        rows52.Add(new string[] { AppResources.StringTable.GetString(35914),
                ReportTexts.ReportTexts.ALLREPORT_Text145 });
        System.Windows.Forms.DataGridViewRowCollection rows53 = dataGridView85.Rows;
        rows53.Add(new string[] { AppResources.StringTable.GetString(35924),
                ReportTexts.ReportTexts.ALLREPORT_Text146 });
        System.Windows.Forms.DataGridViewRowCollection rows54 = dataGridView85.Rows;
        // This reuses id 35806, already used earlier for the row holding ALLREPORT_Text131, so
        // both rows print the same label.
        rows54.Add(new string[] { AppResources.StringTable.GetString(35806),
                ReportTexts.ReportTexts.ALLREPORT_Text147 });
        System.Windows.Forms.DataGridViewRowCollection rows55 = dataGridView85.Rows;
        rows55.Add(new string[] { AppResources.StringTable.GetString(35930),
                ReportTexts.ReportTexts.ALLREPORT_Text148 });
        System.Windows.Forms.DataGridViewRowCollection rows56 = dataGridView85.Rows;
        rows56.Add(new string[] { AppResources.StringTable.GetString(35782),
                ReportTexts.ReportTexts.ALLREPORT_Text149 });
        System.Windows.Forms.DataGridViewRowCollection rows57 = dataGridView85.Rows;
        rows57.Add(new string[] { AppResources.StringTable.GetString(35938),
                ReportTexts.ReportTexts.ALLREPORT_Text150 });
        System.Windows.Forms.DataGridViewRowCollection rows58 = dataGridView85.Rows;
        rows58.Add(new string[] { AppResources.StringTable.GetString(35946),
                ReportTexts.ReportTexts.ALLREPORT_Text151 });
        System.Windows.Forms.DataGridViewRowCollection rows59 = dataGridView85.Rows;
        rows59.Add(new string[] { AppResources.StringTable.GetString(14718),
                ReportTexts.ReportTexts.ALLREPORT_Text152 });
        System.Windows.Forms.DataGridViewRowCollection rows60 = dataGridView85.Rows;
        rows60.Add(new string[] { AppResources.StringTable.GetString(35954),
                ReportTexts.ReportTexts.ALLREPORT_Text153 });
        System.Windows.Forms.DataGridViewRowCollection rows61 = dataGridView85.Rows;
        rows61.Add(new string[] { AppResources.StringTable.GetString(35964),
                ReportTexts.ReportTexts.ALLREPORT_Text154 });
        System.Windows.Forms.DataGridViewRowCollection rows62 = dataGridView85.Rows;
        rows62.Add(new string[] { AppResources.StringTable.GetString(35970),
                ReportTexts.ReportTexts.ALLREPORT_Text155 });
        System.Windows.Forms.DataGridViewRowCollection rows63 = dataGridView85.Rows;
        rows63.Add(new string[] { AppResources.StringTable.GetString(35980),
                ReportTexts.ReportTexts.ALLREPORT_Text156 });
        System.Windows.Forms.DataGridViewRowCollection rows64 = dataGridView85.Rows;
        rows64.Add(new string[] { AppResources.StringTable.GetString(35988),
                ReportTexts.ReportTexts.ALLREPORT_Text157 });
        System.Windows.Forms.DataGridViewRowCollection rows65 = dataGridView85.Rows;
        rows65.Add(new string[] { AppResources.StringTable.GetString(35996),
                ReportTexts.ReportTexts.ALLREPORT_Text158 });
        System.Windows.Forms.DataGridViewRowCollection rows66 = dataGridView85.Rows;
        rows66.Add(new string[] { AppResources.StringTable.GetString(36002),
                ReportTexts.ReportTexts.ALLREPORT_Text159 });
        System.Windows.Forms.DataGridViewRowCollection rows67 = dataGridView85.Rows;
        rows67.Add(new string[] { AppResources.StringTable.GetString(36010),
                ReportTexts.ReportTexts.ALLREPORT_Text160 });
        System.Windows.Forms.DataGridViewRowCollection rows68 = dataGridView85.Rows;
        rows68.Add(new string[] { AppResources.StringTable.GetString(36016),
                ReportTexts.ReportTexts.ALLREPORT_Text161 });
        System.Windows.Forms.DataGridViewRowCollection rows69 = dataGridView85.Rows;
        rows69.Add(new string[] { AppResources.StringTable.GetString(36024),
                ReportTexts.ReportTexts.ALLREPORT_Text162 });
        System.Windows.Forms.DataGridViewRowCollection rows70 = dataGridView85.Rows;
        rows70.Add(new string[] { AppResources.StringTable.GetString(18618),
                ReportTexts.ReportTexts.ALLREPORT_Text163 });
        System.Windows.Forms.DataGridViewRowCollection rows71 = dataGridView85.Rows;
        rows71.Add(new string[] { AppResources.StringTable.GetString(36032),
                ReportTexts.ReportTexts.ALLREPORT_Text164 });
        System.Windows.Forms.DataGridViewRowCollection rows72 = dataGridView85.Rows;
        rows72.Add(new string[] { AppResources.StringTable.GetString(36038),
                ReportTexts.ReportTexts.ALLREPORT_Text165 });
        System.Windows.Forms.DataGridViewRowCollection rows73 = dataGridView85.Rows;
        rows73.Add(new string[] { AppResources.StringTable.GetString(36046),
                ReportTexts.ReportTexts.ALLREPORT_Text166 });
        System.Windows.Forms.DataGridViewRowCollection rows74 = dataGridView85.Rows;
        rows74.Add(new string[] { AppResources.StringTable.GetString(36054),
                ReportTexts.ReportTexts.ALLREPORT_Text167 });
        System.Windows.Forms.DataGridViewRowCollection rows75 = dataGridView85.Rows;
        rows75.Add(new string[] { AppResources.StringTable.GetString(36068),
                ReportTexts.ReportTexts.ALLREPORT_Text168 });
        System.Windows.Forms.DataGridViewRowCollection rows76 = dataGridView85.Rows;
        rows76.Add(new string[] { AppResources.StringTable.GetString(36082),
                ReportTexts.ReportTexts.ALLREPORT_Text169 });
        System.Windows.Forms.DataGridViewRowCollection rows77 = dataGridView85.Rows;
        rows77.Add(new string[] { AppResources.StringTable.GetString(36096),
                ReportTexts.ReportTexts.ALLREPORT_Text170 });
        System.Windows.Forms.DataGridViewRowCollection rows78 = dataGridView85.Rows;
        rows78.Add(new string[] { AppResources.StringTable.GetString(36110),
                ReportTexts.ReportTexts.ALLREPORT_Text171 });
        System.Windows.Forms.DataGridViewRowCollection rows79 = dataGridView85.Rows;
        rows79.Add(new string[] { AppResources.StringTable.GetString(36126),
                ReportTexts.ReportTexts.ALLREPORT_Text172 });
        System.Windows.Forms.DataGridViewRowCollection rows80 = dataGridView85.Rows;
        rows80.Add(new string[] { AppResources.StringTable.GetString(36142),
                ReportTexts.ReportTexts.ALLREPORT_Text173 });
        System.Windows.Forms.DataGridViewRowCollection rows81 = dataGridView85.Rows;
        rows81.Add(new string[] { AppResources.StringTable.GetString(36158),
                ReportTexts.ReportTexts.ALLREPORT_Text174 });
        System.Windows.Forms.DataGridViewRowCollection rows82 = dataGridView85.Rows;
        rows82.Add(new string[] { AppResources.StringTable.GetString(35800),
                ReportTexts.ReportTexts.ALLREPORT_Text175 });
        System.Windows.Forms.DataGridViewRowCollection rows83 = dataGridView85.Rows;
        rows83.Add(new string[] { AppResources.StringTable.GetString(36174),
                ReportTexts.ReportTexts.ALLREPORT_Text176 });
        System.Windows.Forms.DataGridViewRowCollection rows84 = dataGridView85.Rows;
        rows84.Add(new string[] { AppResources.StringTable.GetString(36184),
                ReportTexts.ReportTexts.ALLREPORT_Text177 });
        System.Windows.Forms.DataGridViewRowCollection rows85 = dataGridView85.Rows;
        rows85.Add(new string[] { AppResources.StringTable.GetString(36192),
                ReportTexts.ReportTexts.ALLREPORT_Text178 });
        // Taking the column count from the grid keeps the PDF layout in step with CreateGridView.
        // PdfPTable places cells in order and starts a new row after every ColumnCount cells, so
        // with two columns each grid row's label and text land side by side.
        iTextSharp.text.pdf.PdfPTable table2 =
                    new iTextSharp.text.pdf.PdfPTable(dataGridView85.ColumnCount);
        // These DefaultCell settings (3-point padding, 1-point border) apply only to cells added
        // through AddCell with a Phrase, which here means the body cells. The header cells below
        // are built as explicit PdfPCell objects and keep that class's own defaults.
        table2.DefaultCell.Padding = 3;
        // The table stretches across the full width between the page margins, and its columns
        // share that width equally because no relative widths are set.
        table2.WidthPercentage = 100;
        table2.HorizontalAlignment = Ex.Element.ALIGN_LEFT;
        table2.DefaultCell.BorderWidth = 1;
        // Column headers are emitted first, so they make up the table's first row when there is
        // one header per column.
        foreach (System.Windows.Forms.DataGridViewColumn column in dataGridView85.Columns)
        {
            // The font is set before text is added because Phrase.Add(string) wraps the text in a
            // Chunk using the phrase's current font. Adding the text first would leave it in the
            // default font.
            Ex.Paragraph cellText = new Ex.Paragraph();
            cellText.Font = font;
            // The header text goes through the same TurkceKarakter call as the body values, so
            // headers and values are handled alike before they reach the PDF font.
            string cellString = FAB2015.ProjectGlobal.TurkceKarakter(column.HeaderText);
            cellText.Add(cellString);
            // Wrapping the paragraph in an explicit PdfPCell means this cell does not take the
            // DefaultCell padding and border set above.
            iTextSharp.text.pdf.PdfPCell cell2 =
                new iTextSharp.text.pdf.PdfPCell(new Ex.Phrase(cellText));
            table2.AddCell(cell2);
        }
        // Rows are read back in insertion order, and within a row the cells are read left to
        // right, which is the order PdfPTable needs to rebuild the grid's layout.
        foreach (System.Windows.Forms.DataGridViewRow row in dataGridView85.Rows)
        {
            foreach (System.Windows.Forms.DataGridViewCell cell in row.Cells)
            {
                // A null Value adds no cell at all, so the next value slides into its place. For
                // example, with two columns, if a label's lookup returned null, that row's
                // ReportTexts text would fill the label column and every later cell would shift
                // one position.
                if (cell.Value != null)
                {
                    Ex.Paragraph cellText = new Ex.Paragraph();
                    cellText.Font = font;
                    // Value is converted with ToString, so a non-string value would print its
                    // string form. Every value added in this method is a string.
                    string cellString = FAB2015.ProjectGlobal.TurkceKarakter(cell.Value.ToString());
                    cellText.Add(cellString);
                    // Passing the Paragraph, which is a Phrase, to AddCell makes iTextSharp build
                    // the cell from DefaultCell. That is how body cells get the 3-point padding
                    // and 1-point border.
                    table2.AddCell(cellText);
                }
            }
        }
        // The table reaches the document only here, after all cells exist, so a failure while
        // building cells adds nothing beyond the title.
        document.Add(table2);
        #endregion  //Genel Bilgiler Tablosu   
        // paragrafBosluk holds string 15408 from the string table. It is added after the table, so
        // it follows the table in the document and separates it from whatever the caller adds
        // next.
        Ex.Paragraph paragrafBosluk = new Ex.Paragraph();
        paragrafBosluk.Add(AppResources.StringTable.GetString(15408));
        // The paragraph has no font of its own, so iTextSharp's default font renders it, not the
        // embedded 8-point font used for the table.
        document.Add(paragrafBosluk);
       
    }
}
