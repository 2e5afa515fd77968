/*
 * Adds report sections to an iTextSharp Document as part of DataGridPdfExporter. The sections
 * cover modal eigen results with mass ratios, project specification rows, two images from the
 * executable's folder, and a load summary. Each Add...Section method begins with a T0JvTHAdiZy
 * check that can return before anything is written. The table sections fill a throwaway
 * DataGridView, then copy its headers and non-null cell values into a PdfPTable with the same
 * column count, passing each through ProjectGlobal.TurkceKarakter. Numbers reach the text through
 * FormatThousands, FormatRounded or FormatTwoDecimals, which round with Math.Round and format with
 * the current culture.
 */
using System;
using System.Collections.Generic;
using System.IO;
using iTextSharp.text;
using System.Windows.Forms;
using iTextSharp.text.pdf;
using FAB2015;

namespace App.Reporting.SteelQuantities
{
    internal partial class DataGridPdfExporter
    {
        /// <summary>
        /// Writes a title, then one paragraph with the summed MStari mass, the total mass W/gAcc
        /// and their percentage for X and then Y, then a table of mode number against each
        /// eigenDict key. It reads ProjectGlobal.results, resultsX and resultsY, so those must be
        /// filled before the call.
        /// </summary>
        public void AddEigenResultsSection(Document document) // Modal Mod Kütleleri
        {
            // Returns with nothing added when T0JvTHAdiZy(792) is true; the other sections in this
            // file return when their own check is false instead.
            if (AppResources.StringTable.T0JvTHAdiZy(792)) return;

        	// The third argument true embeds the font in the PDF; the same CreateFont arguments
        	// recur in the other sections, so their table text matches.
        	BaseFont bf=BaseFont.CreateFont(AppResources.StringTable.zGovT11BYak(15114), AppResources.StringTable.zGovT11BYak(15170), true);
            iTextSharp.text.Font tableFont = new iTextSharp.text.Font(bf, 8, iTextSharp.text.Font.NORMAL);
            AddTitleLine(document, ReportTexts.ReportTexts.ALLREPORT_Text25);
            
            // Tablo verilerini hazırla
            DataGridView table = new DataGridView();
            table.Columns.Add(AppResources.StringTable.zGovT11BYak(41602), AppResources.StringTable.zGovT11BYak(41602));
            table.Columns.Add(AppResources.StringTable.zGovT11BYak(41618), AppResources.StringTable.zGovT11BYak(41618));

            // The first loop only uses i to number rows; mTot is added to only by the X and Y
            // loops below.
            int i = 0;
            double mTot = 0;
            foreach (KeyValuePair<double, ProjectAnalysis.jaggedmatrix.MatrixJagged> kvp in ProjectGlobal.results.eigenDict)
            {
                double key = kvp.Key;
                // Rows are numbered from 1 while i counts from 0, and keys appear in the
                // dictionary's enumeration order.
                table.Rows.Add(new string[] { (i+1).ToString(), key.ToString() });
                i++;
            }
            i = 0;
            mTot = 0;
            foreach (KeyValuePair<double, ProjectAnalysis.jaggedmatrix.MatrixJagged> kvp in ProjectGlobal.resultsX.eigenDict)
            {
                double key = kvp.Key;
                // MStari is indexed by the running count i, so its entries must line up with
                // resultsX.eigenDict in enumeration order and be at least as many.
                mTot += ProjectGlobal.resultsX.MStari[i];
                i++;
            }
            Paragraph prgr = new Paragraph();
            prgr.Font = tableFont;
            // FormatThousands divides by 1000 before rounding, so mTot = 45 000 prints as 45.
            prgr.Add(AppResources.StringTable.zGovT11BYak(15408)+ReportTexts.ReportTexts.ALLREPORT_Text187 + AppResources.StringTable.zGovT11BYak(15202) + FormatThousands(mTot,2)+AppResources.StringTable.zGovT11BYak(41640));
            prgr.Add(ReportTexts.ReportTexts.ALLREPORT_Text188 + AppResources.StringTable.zGovT11BYak(15202) + FormatThousands(ProjectGlobal.W/ProjectGlobal.gAcc, 2) +AppResources.StringTable.zGovT11BYak(41640));
            // The percentage uses the unscaled mTot and W/gAcc, so the factor of 1000 cancels: 45
            // 000 against 50 000 gives 100·45000/50000 = 90. A zero W gives Infinity or NaN from
            // the double division rather than an exception.
            prgr.Add(ReportTexts.ReportTexts.ALLREPORT_Text189 + AppResources.StringTable.zGovT11BYak(15202) + FormatRounded(100 * mTot / (ProjectGlobal.W / ProjectGlobal.gAcc), 2) + AppResources.StringTable.zGovT11BYak(41654));
           
            
            // Reset before summing Y so the X total does not carry into the Y lines.
            i= 0;
            mTot = 0;
            foreach (KeyValuePair<double, ProjectAnalysis.jaggedmatrix.MatrixJagged> kvp in ProjectGlobal.resultsY.eigenDict)
            {
                double key = kvp.Key;
                mTot += ProjectGlobal.resultsY.MStari[i];
                i++;
            }
            prgr.Add(AppResources.StringTable.zGovT11BYak(15408)+ReportTexts.ReportTexts.ALLREPORT_Text190 + AppResources.StringTable.zGovT11BYak(15202) + FormatThousands(mTot, 2) + AppResources.StringTable.zGovT11BYak(41640));
            prgr.Add(ReportTexts.ReportTexts.ALLREPORT_Text188 + AppResources.StringTable.zGovT11BYak(15202) + FormatThousands(ProjectGlobal.W / ProjectGlobal.gAcc, 2) + AppResources.StringTable.zGovT11BYak(41640));
            prgr.Add(ReportTexts.ReportTexts.ALLREPORT_Text191 + AppResources.StringTable.zGovT11BYak(15202) + FormatRounded(100 * mTot / (ProjectGlobal.W / ProjectGlobal.gAcc), 2) + AppResources.StringTable.zGovT11BYak(41654));
            // The X and Y lines share one paragraph, added only after both are built.
            document.Add(prgr);
            // PdfPTable tablosu oluştur ve tabloyu ekle
            PdfPTable pdfTable = new PdfPTable(table.ColumnCount);
            // DefaultCell settings apply to cells added from a Phrase or Paragraph, not to the
            // header PdfPCell objects built below, which keep their own defaults.
            pdfTable.DefaultCell.Padding = 3;
            pdfTable.WidthPercentage = 100;
            pdfTable.HorizontalAlignment = Element.ALIGN_LEFT;
            pdfTable.DefaultCell.BorderWidth = 1;

            foreach (DataGridViewColumn column in table.Columns)
            {
                Paragraph prg = new Paragraph();
                float font_size = 1;
                prg.Font = tableFont;
                string str = ProjectGlobal.TurkceKarakter(column.HeaderText);
                prg.Add(str);
                PdfPCell cell = new PdfPCell(new Phrase(prg));
                pdfTable.AddCell(cell);
            }

            // Tablo hücrelerini ekleyin
            foreach (DataGridViewRow row in table.Rows)
            {
                foreach (DataGridViewCell cell in row.Cells)
                {
                    // A cell with a null Value produces no PDF cell, so each skipped cell lets the
                    // next value take its slot in the row-by-row fill.
                    if (cell.Value != null)
                    {
                        
                        Paragraph prg = new Paragraph();
                        float font_size = 1;
                        prg.Font = tableFont;
                        string str = ProjectGlobal.TurkceKarakter(cell.Value.ToString());
                        prg.Add(str);
                        pdfTable.AddCell(prg);
                    }
                }
            }
            document.Add(pdfTable);
            
            // A paragraph built from string 15408 closes the section after the table, the same
            // closing step the project specs section uses.
            Paragraph pr2 = new Paragraph();
            pr2.Add(AppResources.StringTable.zGovT11BYak(15408));
            document.Add(pr2);
        }

        /// <summary>
        /// Divides by 1000, then rounds to v1 places: 123 456.789 with v1 = 2 becomes 123.456789,
        /// then 123.46. Math.Round uses banker's rounding at exact midpoints, and ToString uses the
        /// current culture's decimal separator.
        /// </summary>
        public string FormatThousands(double arrTor, int v1) // KN'a çeviri
        {
            return (Math.Round(arrTor / 1000, v1)).ToString();
            
        }
        /// <summary>
        /// Same rounding as FormatThousands without the division: 12.3456 with v1 = 2 gives 12.35.
        /// </summary>
        public string FormatRounded(double arrTorpp, int v1)
        {
            return (Math.Round(arrTorpp, v1)).ToString();
        } 
        /// <summary>
        /// Writes a titled two-column table of label and value rows: four values from
        /// ProjectGlobal.projeSpecs, then two labelled rows with empty values.
        /// </summary>
        public void AddProjectSpecsSection(string title,Document document)
        {
            // Unlike the modal section, this one returns when T0JvTHAdiZy(796) is false.
            if (!AppResources.StringTable.T0JvTHAdiZy(796)) return;

            BaseFont bf=BaseFont.CreateFont(AppResources.StringTable.zGovT11BYak(15114), AppResources.StringTable.zGovT11BYak(15170), true);
            iTextSharp.text.Font tableFont = new iTextSharp.text.Font(bf, 8, iTextSharp.text.Font.NORMAL);
            AddTitleLine(document, ProjectGlobal.TurkceKarakter(title));
            DataGridView table = CreateBlankGrid(2);
            table.Rows.Add(new string[] { ReportTexts.ReportTexts.ProjeSpecs_groupBox2, ProjectGlobal.TurkceKarakter( ProjectGlobal.projeSpecs.proje_mad )});
            table.Rows.Add(new string[] { ReportTexts.ReportTexts.ProjeSpecs_label9, ProjectGlobal.TurkceKarakter(ProjectGlobal.projeSpecs.proje_munvani )});                      
            table.Rows.Add(new string[] { ReportTexts.ReportTexts.ProjeSpecs_label11, ProjectGlobal.projeSpecs.proje_modano });
            table.Rows.Add(new string[] { ReportTexts.ReportTexts.ProjeSpecs_label12, ProjectGlobal.projeSpecs.proje_mitbno });
            // Empty strings are not null, so these rows still emit a blank cell and keep each
            // label and its value on one PDF row.
            table.Rows.Add(new string[] {ReportTexts.ReportTexts.ALLREPORT_Text101, "" });
            table.Rows.Add(new string[] { ReportTexts.ReportTexts.ALLREPORT_Text102, "" });
            // PdfPTable tablosu oluştur ve tabloyu ekle
            PdfPTable pdfTable = new PdfPTable(table.ColumnCount);
            pdfTable.DefaultCell.Padding = 3;
            pdfTable.WidthPercentage = 100;
            pdfTable.HorizontalAlignment = Element.ALIGN_LEFT;
            pdfTable.DefaultCell.BorderWidth = 1;

            foreach (DataGridViewColumn column in table.Columns)
            {
                Paragraph prg = new Paragraph();
                float font_size = 1;
                prg.Font = tableFont;
                string str = ProjectGlobal.TurkceKarakter(column.HeaderText);
                prg.Add(str);
                PdfPCell cell = new PdfPCell(new Phrase(prg));
                pdfTable.AddCell(cell);
            }

            // Tablo hücrelerini ekleyin
            foreach (DataGridViewRow row in table.Rows)
            {
                foreach (DataGridViewCell cell in row.Cells)
                {
                    if (cell.Value != null)
                    {
                        Paragraph prg = new Paragraph();
                        float font_size = 1;
                        prg.Font = tableFont;
                        // Every body value passes through TurkceKarakter here, including the ones
                        // already converted when the rows were added.
                        string str = ProjectGlobal.TurkceKarakter(cell.Value.ToString());
                        prg.Add(str);
                        pdfTable.AddCell(prg);
                    }
                }
            }
            document.Add(pdfTable);

            Paragraph pr2 = new Paragraph();
            pr2.Add(AppResources.StringTable.zGovT11BYak(15408));
            document.Add(pr2);
        }
        /// <summary>
        /// Places two images, each under its own title, with a page break between them. Each path
        /// is the assembly's folder joined to a table string by plain concatenation.
        /// </summary>
        public void AddImagesSection(Document document)
        {
             if (!AppResources.StringTable.T0JvTHAdiZy(800)) return;

             BaseFont bf = BaseFont.CreateFont(AppResources.StringTable.zGovT11BYak(15114), AppResources.StringTable.zGovT11BYak(15170), true);
            iTextSharp.text.Font iTextFont = new iTextSharp.text.Font(bf, 8, iTextSharp.text.Font.NORMAL);
            string exepath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            AddTitleLine(document, ReportTexts.ReportTexts.ALLREPORT_Text105);
            Image img3d = Image.GetInstance(exepath+ AppResources.StringTable.zGovT11BYak(43064));
            // ScaleToFit keeps the aspect ratio while fitting inside 500 × 500 points, so a 1000 ×
            // 600 image becomes 500 × 300.
            img3d.ScaleToFit(500, 500);
            img3d.Alignment = Element.ALIGN_CENTER;
            document.Add(img3d);
            // NewPage puts the second title and image on a fresh page.
            document.NewPage();
            AddTitleLine(document, ReportTexts.ReportTexts.ALLREPORT_Text106);
            img3d = Image.GetInstance(exepath + AppResources.StringTable.zGovT11BYak(43104));
            img3d.ScaleToFit(500, 500);
            img3d.Alignment = Element.ALIGN_CENTER;
            document.Add(img3d);
        }

        /// <summary>
        /// Prints the load inputs as title lines, runs ProjectGlobal.performYukAnalysis, then
        /// prints each entry of listOfColonsLoadAnalysis and CCatiDiyafram.report.
        /// </summary>
        public void AddLoadSummarySection(Document document)
        {
             if (!AppResources.StringTable.T0JvTHAdiZy(804)) return;

            AddTitleLine(document, ProjectGlobal.TurkceKarakter(AppResources.StringTable.zGovT11BYak(43138)));
            AddTitleLine(document, ProjectGlobal.TurkceKarakter(AppResources.StringTable.zGovT11BYak(43164)));
            // Load values are divided by 1000 and printed with default ToString, unrounded, so 750
            // becomes 0.75.
            AddTitleLine(document, ReportTexts.ReportTexts.ASKREPORT_Text7 + AppResources.StringTable.zGovT11BYak(43226)+(ProjectGlobal.karYükü/1000).ToString());
            AddTitleLine(document, ReportTexts.ReportTexts.ASKREPORT_Text8 + AppResources.StringTable.zGovT11BYak(43226)+(ProjectGlobal.catıKaplamaYükü/1000).ToString());
            AddTitleLine(document, ReportTexts.ReportTexts.ASKREPORT_Text9 + AppResources.StringTable.zGovT11BYak(43226)+(ProjectGlobal.catıTesisatYükü / 1000).ToString());
            // The wind value is getWindQPlus evaluated at getZMax, scaled by 1000 the same way.
            AddTitleLine(document, ProjectGlobal.TurkceKarakter(AppResources.StringTable.zGovT11BYak(43248))+(ProjectGlobal.getWindQPlus( ProjectGlobal.getZMax() ) / 1000).ToString());
            AddTitleLine(document, ProjectGlobal.TurkceKarakter(AppResources.StringTable.zGovT11BYak(43312))+ProjectGlobal.deltaT.ToString());

            // Runs after the inputs are printed and before listOfColonsLoadAnalysis and
            // CCatiDiyafram.report are read, so those reads always follow this analysis.
            ProjectGlobal.performYukAnalysis();
            
            AddTitleLine(document, ProjectGlobal.TurkceKarakter(AppResources.StringTable.zGovT11BYak(43380)));
            // Two title lines per entry: the node name after a string-table prefix, then that
            // entry's report text.
            for (int i = 0; i < ProjectGlobal.listOfColonsLoadAnalysis.Count; i++)
            {
                ProjectAnalysis.load.CLoadAnalysisMain lAnalysis = ProjectGlobal.listOfColonsLoadAnalysis[i];
                AddTitleLine(document, ProjectGlobal.TurkceKarakter(AppResources.StringTable.zGovT11BYak(43454)) + lAnalysis.nodeName);
                AddTitleLine(document, ProjectGlobal.TurkceKarakter(lAnalysis.report));
            }
            AddTitleLine(document, ProjectGlobal.TurkceKarakter(ProjectAnalysis.catidiyafram.CCatiDiyafram.report));
            
        }

        /// <summary>
        /// Fixed two-place form of FormatRounded: 3.14159 gives 3.14.
        /// </summary>
        public string FormatTwoDecimals(double arrTorpp)
        {
            return (Math.Round(arrTorpp, 2)).ToString();
        }
    }
}
