/*
 * Appends sections to an iTextSharp Document for a structural report: a modal results block with
 * summed MStari values in X and Y, their ratio to W / gAcc, base shears and a table of eigenDict
 * keys; a project info table; two chart images; and a load-analysis text summary. Each Append
 * method first calls AppResources.StringTable.T0JvTHAdiZy with its own number and uses the result
 * to decide whether to write anything. All data is read from static members of
 * FAB2015.ProjectGlobal, so that state must be set before these methods are called. Tables are
 * built by filling an off-screen DataGridView and copying its header texts and non-null cell
 * values, passed through TurkceKarakter, into a PdfPTable in 8-point Helvetica.
 */
using FAB2015;
using ProjectAnalysis.catidiyafram;
using ProjectAnalysis.load;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

internal partial class PdfReportBuilder
{
    public void AppendResultsSection(Document document)
    {
        // When the check returns true, the whole section is skipped and nothing is added to the
        // document, not even the title.
        if (AppResources.StringTable.T0JvTHAdiZy(664))
        {
           return; 
        }
        // Paragraphs and table cells below use this 8-point font, built from CP1252 with embedding
        // on; the title line is drawn by AddTitleLine instead.
        iTextSharp.text.pdf.BaseFont bf = iTextSharp.text.pdf.BaseFont.CreateFont("Helvetica", iTextSharp.text.pdf.BaseFont.CP1252, true);
        Font arial8 = new Font(bf, 8, Font.NORMAL);
        this.AddTitleLine(document, ReportTexts.ReportTexts.ALLREPORT_Text25);
        // The grid is never shown; it only collects rows that are copied into the PDF table
        // further down, so its column count sets the table width.
        DataGridView dataGridView2 = new DataGridView();
        dataGridView2.Columns.Add("Period Value", "Period Value");
        dataGridView2.Columns.Add("Yapı Sonunda ", "Yapı Sonunda ");
        int num = 0;
        // Rows follow the enumeration order of eigenDict. The first column is a 1-based counter
        // (1, 2, 3...) and the second is the dictionary key as text. An empty dictionary gives a
        // table with only the header row.
        foreach (KeyValuePair<double, ProjectAnalysis.jaggedmatrix.MatrixJagged> keyValuePair in FAB2015.ProjectGlobal.results.eigenDict)
        {
            double key = keyValuePair.Key;
            string[] values = new string[2]
    {
      (num + 1).ToString(),
      key.ToString()
    };
            dataGridView2.Rows.Add(values);
            ++num;
        }
        int index1 = 0;
        double mStariSumX = 0.0;
        // Sums MStari over as many positions as resultsX.eigenDict has entries, so MStari must
        // hold at least that many values; the key itself is not used. Three entries with MStari
        // 400000, 300000 and 200000 give 900000.
        foreach (KeyValuePair<double, ProjectAnalysis.jaggedmatrix.MatrixJagged> keyValuePair in FAB2015.ProjectGlobal.resultsX.eigenDict)
        {
            double key = keyValuePair.Key;
            mStariSumX += FAB2015.ProjectGlobal.resultsX.MStari[index1];
            ++index1;
        }
        Paragraph paragraph = new Paragraph();
        paragraph.Font = arial8;
        // mStariSumX goes through FormatKiloNewtons, so it is divided by 1000 and rounded to two
        // places before printing.
        paragraph.Add("\n" + ReportTexts.ReportTexts.ALLREPORT_Text187 + ": " + this.FormatKiloNewtons(mStariSumX, 2) + " kN");
        paragraph.Add(ReportTexts.ReportTexts.ALLREPORT_Text188 + ": " + this.FormatKiloNewtons(FAB2015.ProjectGlobal.W / FAB2015.ProjectGlobal.gAcc, 2) + " kN");
        // The participation ratio uses the unscaled sums, so the two divisions by 1000 cancel out.
        // For example, mStariSumX = 900000 and W / 9.81 = 1000000 give 90 %. A W of zero gives
        // infinity or NaN here, not an exception.
        paragraph.Add(ReportTexts.ReportTexts.ALLREPORT_Text189 + ": " + this.FormatRounded(100.0 * mStariSumX / (FAB2015.ProjectGlobal.W / FAB2015.ProjectGlobal.gAcc), 2) + " % \n");
        int index2 = 0;
        double mStariSumY = 0.0;
        // Same summation for the Y direction, with the same length rule between resultsY.eigenDict
        // and resultsY.MStari.
        foreach (KeyValuePair<double, ProjectAnalysis.jaggedmatrix.MatrixJagged> keyValuePair in FAB2015.ProjectGlobal.resultsY.eigenDict)
        {
            double key = keyValuePair.Key;
            mStariSumY += FAB2015.ProjectGlobal.resultsY.MStari[index2];
            ++index2;
        }
        // The total mass line repeats the X block's value, so each direction's block gives its own
        // sum, total and ratio.
        paragraph.Add("\n" + ReportTexts.ReportTexts.ALLREPORT_Text190 + ": " + this.FormatKiloNewtons(mStariSumY, 2) + " kN");
        paragraph.Add(ReportTexts.ReportTexts.ALLREPORT_Text188 + ": " + this.FormatKiloNewtons(FAB2015.ProjectGlobal.W / FAB2015.ProjectGlobal.gAcc, 2) + " kN");
        paragraph.Add(ReportTexts.ReportTexts.ALLREPORT_Text191 + ": " + this.FormatRounded(100.0 * mStariSumY / (FAB2015.ProjectGlobal.W / FAB2015.ProjectGlobal.gAcc), 2) + " % \n");

        double tNoTpaX = FAB2015.ProjectGlobal.getXPeriodNoTpa();
        double tNoTpaY = FAB2015.ProjectGlobal.getYPeriodNoTpa();

        double tWithTpaX = FAB2015.ProjectGlobal.getPeriodXWithTPA();
        double tWithTpaY = FAB2015.ProjectGlobal.getPeriodYWithTPA();
        double hn = FAB2015.ProjectGlobal.getHN();

        double tpa = FAB2015.ProjectGlobal.getTPA();
        double dab = 1.4 * tpa;


        double vtx = FAB2015.ProjectGlobal.resultsX.VtBx;
        double vty = FAB2015.ProjectGlobal.resultsY.VtBy;

        // Base shears are divided by 1000 and rounded to two places; a vtx of 1234567 prints as
        // 1234.57.
        string final1 = "\nVtBx: " + this.FormatTwoDecimals(vtx / 1000.0) + " kN\nVtBy: " + this.FormatTwoDecimals(vty / 1000.0) + "\n";

        paragraph.Add(final1);
        // The summary paragraph is added before the table, so the text appears above the period
        // list.
        document.Add(paragraph);
        PdfPTable pdfTable = new PdfPTable(dataGridView2.ColumnCount);
        pdfTable.DefaultCell.Padding = 3.0f;
        pdfTable.WidthPercentage = 100.0f;
        pdfTable.HorizontalAlignment = 0;
        pdfTable.DefaultCell.BorderWidth = 1.0f;
        // Header cells come from the grid's column header texts, one per column.
        foreach (DataGridViewColumn dataGridViewColumn in (BaseCollection)dataGridView2.Columns)
        {
            Paragraph phrase = new Paragraph();
            float num5 = 1f;
            phrase.Font = arial8;
            string str = FAB2015.ProjectGlobal.TurkceKarakter(dataGridViewColumn.HeaderText);
            phrase.Add(str);
            PdfPCell pdfPcell = new PdfPCell(new Phrase(phrase));
            pdfTable.AddCell(pdfPcell);
        }
        foreach (DataGridViewRow dataGridViewRow in (System.Collections.IEnumerable)dataGridView2.Rows)
        {
            foreach (DataGridViewCell dataGridViewCell in (BaseCollection)dataGridViewRow.Cells)
            {
                // Cells with a null Value are skipped rather than written as blank. The grid's
                // trailing new-row placeholder has null cells and is dropped this way. A skipped
                // cell in a data row would shift the following values one place left, since
                // PdfPTable fills cells in order.
                if (dataGridViewCell.Value != null)
                {
                    Paragraph phrase = new Paragraph();
                    float num5 = 1f;
                    phrase.Font = arial8;
                    string str = FAB2015.ProjectGlobal.TurkceKarakter(dataGridViewCell.Value.ToString());
                    phrase.Add(str);
                    pdfTable.AddCell(phrase);
                }
            }
        }
        document.Add((IElement)pdfTable);
        // A trailing blank paragraph leaves a gap before the next section.
        Paragraph paragraph1 = new Paragraph();
        paragraph1.Add("\n");
        document.Add((IElement)paragraph1); 
    }
    /// <summary>
    /// Divides by 1000 before rounding to b places and formats with the current culture;
    /// FormatKiloNewtons(123456.789, 2) gives 123.46.
    /// </summary>
    public string FormatKiloNewtons(double a, int b)
    {
        return Math.Round(a / 1000.0, b).ToString();
    }
    /// <summary>
    /// Rounds without scaling. Math.Round uses banker's rounding on exact midpoints, so
    /// FormatRounded(2.5, 0) gives 2.
    /// </summary>
    public string FormatRounded(double a, int b)
    {
        return Math.Round(a, b).ToString();
    }
    public void AppendProjectInfo(string projeAdi, Document document)
    {
        // Unlike the other sections, the body here runs only when this check returns true.
        if (AppResources.StringTable.T0JvTHAdiZy(668))
        {
            iTextSharp.text.pdf.BaseFont bf = iTextSharp.text.pdf.BaseFont.CreateFont("Helvetica", iTextSharp.text.pdf.BaseFont.CP1252, true);
            Font arial8 = new Font(bf, 8, Font.NORMAL);
            this.AddTitleLine(document, FAB2015.ProjectGlobal.TurkceKarakter(projeAdi));
            // Rows pair a label from ReportTexts with a value from projeSpecs. The last two rows
            // have empty-string values, which are non-null and so still produce cells.
            DataGridView dataGridView2 = this.CreateBlankGrid(2);
            dataGridView2.Rows.Add(ReportTexts.ReportTexts.ProjeSpecs_groupBox2, FAB2015.ProjectGlobal.TurkceKarakter(FAB2015.ProjectGlobal.projeSpecs.proje_mad));
            dataGridView2.Rows.Add(ReportTexts.ReportTexts.ProjeSpecs_label9, FAB2015.ProjectGlobal.TurkceKarakter(FAB2015.ProjectGlobal.projeSpecs.proje_munvani));
            dataGridView2.Rows.Add(ReportTexts.ReportTexts.ProjeSpecs_label11, FAB2015.ProjectGlobal.projeSpecs.proje_modano);
            dataGridView2.Rows.Add(ReportTexts.ReportTexts.ProjeSpecs_label12, FAB2015.ProjectGlobal.projeSpecs.proje_mitbno);
            dataGridView2.Rows.Add(ReportTexts.ReportTexts.ALLREPORT_Text101, "");
            dataGridView2.Rows.Add(ReportTexts.ReportTexts.ALLREPORT_Text102, "");
            PdfPTable pdfTable = new PdfPTable(dataGridView2.ColumnCount);
            pdfTable.DefaultCell.Padding = 3.0f;
            pdfTable.WidthPercentage = 100.0f;
            pdfTable.HorizontalAlignment = 0;
            pdfTable.DefaultCell.BorderWidth = 1.0f;
            foreach (DataGridViewColumn dataGridViewColumn in (BaseCollection)dataGridView2.Columns)
            {
                Paragraph phrase = new Paragraph();
                float num1 = 1f;
                phrase.Font = arial8;
                string str = FAB2015.ProjectGlobal.TurkceKarakter(dataGridViewColumn.HeaderText);
                phrase.Add(str);
                PdfPCell pdfPcell = new PdfPCell(new Phrase(phrase));
                pdfTable.AddCell(pdfPcell);
            }
            foreach (DataGridViewRow dataGridViewRow in (System.Collections.IEnumerable)dataGridView2.Rows)
            {
                foreach (DataGridViewCell dataGridViewCell in (BaseCollection)dataGridViewRow.Cells)
                {
                    if (dataGridViewCell.Value != null)
                    {
                        Paragraph phrase = new Paragraph();
                        float num1 = 1f;
                        phrase.Font = arial8;
                        string str = FAB2015.ProjectGlobal.TurkceKarakter(dataGridViewCell.Value.ToString());
                        phrase.Add(str);
                        pdfTable.AddCell((Phrase)phrase);
                    }
                }
            }
            document.Add((IElement)pdfTable);
            Paragraph paragraph1 = new Paragraph();
            paragraph1.Add("\n");
            document.Add((IElement)paragraph1);
        }
    }
    public void AppendOptimizationCharts(Document document)
    {
        if (AppResources.StringTable.T0JvTHAdiZy(672))
        {
             return;
        }
        iTextSharp.text.pdf.BaseFont bf = iTextSharp.text.pdf.BaseFont.CreateFont("Helvetica", iTextSharp.text.pdf.BaseFont.CP1252, true);
        Font arial8 = new Font(bf, 8, Font.NORMAL);
        // Images are read from a picturesopsi folder beside the executing assembly, so they must
        // exist there when this section is written.
        string directoryName = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        this.AddTitleLine(document, ReportTexts.ReportTexts.ALLREPORT_Text105);
        Image instance = Image.GetInstance(directoryName + "\\picturesopsi\\chosenopt_x.png");
        // ScaleToFit keeps the aspect ratio within a 500 by 500 point box, and Alignment 1 centres
        // the image.
        instance.ScaleToFit(500f, 500f);
        instance.Alignment = 1;
        document.Add((IElement)instance);
        // Each direction's chart starts on its own page.
        document.NewPage();
        this.AddTitleLine(document, ReportTexts.ReportTexts.ALLREPORT_Text106);
        instance = Image.GetInstance(directoryName + "\\picturesopsi\\chosenopt_y.png");
        instance.ScaleToFit(500f, 500f);
        instance.Alignment = 1;
        document.Add((IElement)instance);
    }
    public void AppendLoadAnalysisSummary(Document document)
    {
        if (AppResources.StringTable.T0JvTHAdiZy(676))
        {
           return; 
        }
        this.AddTitleLine(document, FAB2015.ProjectGlobal.TurkceKarakter("*AÇIKLAMA*"));
        this.AddTitleLine(document, FAB2015.ProjectGlobal.TurkceKarakter("*AÇIKLAMA*"));
        // Each load is divided by 1000 to match the KN/M² label; a karYükü of 750 prints as 0.75.
        this.AddTitleLine(document, ReportTexts.ReportTexts.ASKREPORT_Text7 + ": KN/M²\t" + (FAB2015.ProjectGlobal.karYükü / 1000.0).ToString());
        this.AddTitleLine(document, ReportTexts.ReportTexts.ASKREPORT_Text8 + ": KN/M²\t" + (FAB2015.ProjectGlobal.catıKaplamaYükü / 1000.0).ToString());
        this.AddTitleLine(document, ReportTexts.ReportTexts.ASKREPORT_Text9 + ": KN/M²\t" + (FAB2015.ProjectGlobal.catıTesisatYükü / 1000.0).ToString());
        // The wind pressure is taken at the height getZMax returns and scaled by 1000 in the same
        // way.
        this.AddTitleLine(document, FAB2015.ProjectGlobal.TurkceKarakter("*AÇIKLAMA*") + (FAB2015.ProjectGlobal.getWindQPlus(FAB2015.ProjectGlobal.getZMax()) / 1000.0).ToString());
        this.AddTitleLine(document, FAB2015.ProjectGlobal.TurkceKarakter("*AÇIKLAMA*deltaT : C" + '\u00b0') + FAB2015.ProjectGlobal.deltaT.ToString());
        // This runs after the header lines and before the loop, so the loop reads
        // listOfColonsLoadAnalysis as this call leaves it.
        FAB2015.ProjectGlobal.performYukAnalysis();
        this.AddTitleLine(document, FAB2015.ProjectGlobal.TurkceKarakter("*AÇIKLAMA*"));
        // Each list entry gives one heading with its nodeName and one block with its report, in
        // list order. An empty list leaves only the diaphragm report below.
        for (int index = 0; index < FAB2015.ProjectGlobal.listOfColonsLoadAnalysis.Count; ++index)
        {
            CLoadAnalysisMain Analysis = FAB2015.ProjectGlobal.listOfColonsLoadAnalysis[index];
            this.AddTitleLine(document, FAB2015.ProjectGlobal.TurkceKarakter("\n*AÇIKLAMA*") + Analysis.nodeName);
            this.AddTitleLine(document, FAB2015.ProjectGlobal.TurkceKarakter(Analysis.report));
        }
        // CCatiDiyafram.report is read from static state and printed after all column reports.
        this.AddTitleLine(document, FAB2015.ProjectGlobal.TurkceKarakter(CCatiDiyafram.report));
    }
    /// <summary>
    /// Gives the same result as FormatRounded(a, 2), including banker's rounding on exact
    /// midpoints.
    /// </summary>
    public string FormatTwoDecimals(double a)
    {
        return Math.Round(a, 2).ToString();
    }
}
