/*
 * Writes a modal-analysis section into an iTextSharp PDF document, reading every value from the
 * shared FAB2015.ProjectGlobal state and every label from AppResources.StringTable. For the
 * ANKARA_AFAD_2013 design code it does several things: it fills WinForms DataGridView objects with
 * one row per mode, copies each grid into a PdfPTable, prints mass-participation totals and period
 * checks, and computes the buyutmeKatsayısıX/Y factors. It stores those factors back into
 * ProjectGlobal. For STATIC_DESIGN_CODE it prints a shorter period table with the same mass totals
 * and base shears. The grids are never shown; they only hold rows until they are copied into the
 * PDF.
 */
namespace ReportGeneration
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using iTextSharp.text;
    using iTextSharp.text.pdf;

    internal partial class ReportBuilder
    {
        /// <summary>
        /// Adds the section to a document that the caller has already opened. Output goes through
        /// Document.Add and AddHeading in call order, so the order of statements here is the order
        /// of content in the PDF. If the string-table check fails, nothing is written.
        /// </summary>
        public void BuildReport(Document document)
        {
            // Everything below, including the heading, is skipped unless this string-table entry
            // is enabled.
            if (AppResources.StringTable.IsEnabled(9196))
            {
                // The third argument, true, asks iTextSharp to embed the font in the PDF. The font
                // name and encoding both come from the string table.
                BaseFont caps = BaseFont.CreateFont(AppResources.StringTable.GetString(15114), AppResources.StringTable.GetString(15170), true);
                // Size 8 with style 0, which is iTextSharp's normal style. Every table cell and
                // the summary paragraphs share this one Font instance.
                Font font = new Font(caps, 8f, 0);
                // The heading is written for any design code, so a code that matches neither
                // branch below yields just this heading.
                this.AddHeading(document, ReportTexts.ReportTexts.ALLREPORT_Text25);

                // Only this design code gets the per-direction tables, the period checks and the
                // shear scaling. The static code is handled in the separate block further down.
                if (FAB2015.ProjectGlobal.currentDesignCode == FAB2015.DesignCode.ANKARA_AFAD_2013)
                {
                    // The grid is used only as a row container in memory. Its header texts and
                    // cell values are read back when the PdfPTable is built.
                    DataGridView grid_X = new DataGridView();
                    grid_X.Columns.Add(AppResources.StringTable.GetString(238388), AppResources.StringTable.GetString(238388));
                    grid_X.Columns.Add(AppResources.StringTable.GetString(238408), AppResources.StringTable.GetString(238408));
                    grid_X.Columns.Add(AppResources.StringTable.GetString(238434), AppResources.StringTable.GetString(238434));
                    grid_X.Columns.Add(AppResources.StringTable.GetString(238458), AppResources.StringTable.GetString(238458));
                    // The mode number shown is position in eigenDict enumeration plus one. The
                    // same counter also indexes MStari and Vbi, so row i pairs the i-th key with
                    // the i-th entries of those lists.
                    int modeCounter = 0;
                    // MStari and Vbi must hold at least as many entries as eigenDict has keys, or
                    // the indexing throws. The MatrixJagged values are not read; only the keys
                    // (the periods) are used.
                    foreach (KeyValuePair<double, ProjectAnalysis.jaggedmatrix.MatrixJagged> pair in FAB2015.ProjectGlobal.resultsX.eigenDict)
                    {
                        double eSTAR_VALUE = pair.Key;
                        // The period is printed with default ToString precision, while both mass
                        // and shear are divided by 1000 and rounded to two places, so an MStari of
                        // 12345.678 prints as 12.35.
                        string[] values = new string[] { (modeCounter + 1).ToString(), eSTAR_VALUE.ToString(), Math.Round(FAB2015.ProjectGlobal.resultsX.MStari[modeCounter] / 1000.0, 2).ToString(), Math.Round(FAB2015.ProjectGlobal.resultsX.Vbi[modeCounter] / 1000.0, 2).ToString() };
                        grid_X.Rows.Add(values);
                        modeCounter++;
                    }

                    // This grid follows the X grid exactly but reads resultsY. It has its own four
                    // headers from the string table.
                    DataGridView y = new DataGridView();
                    y.Columns.Add(AppResources.StringTable.GetString(238480), AppResources.StringTable.GetString(238480));
                    y.Columns.Add(AppResources.StringTable.GetString(238500), AppResources.StringTable.GetString(238500));
                    y.Columns.Add(AppResources.StringTable.GetString(238526), AppResources.StringTable.GetString(238526));
                    y.Columns.Add(AppResources.StringTable.GetString(238550), AppResources.StringTable.GetString(238550));
                    // The counter is reset because the Y rows index resultsY lists from zero.
                    modeCounter = 0;
                    foreach (KeyValuePair<double, ProjectAnalysis.jaggedmatrix.MatrixJagged> pair2 in FAB2015.ProjectGlobal.resultsY.eigenDict)
                    {
                        double periodY = pair2.Key;
                        string[] textArray2 = new string[] { (modeCounter + 1).ToString(), periodY.ToString(), Math.Round(FAB2015.ProjectGlobal.resultsY.MStari[modeCounter] / 1000.0, 2).ToString(), Math.Round(FAB2015.ProjectGlobal.resultsY.Vbi[modeCounter] / 1000.0, 2).ToString() };
                        y.Rows.Add(textArray2);
                        modeCounter++;
                    }

                    // This grid has eight columns: mode, period and six per-mode lists from
                    // resultsMultipleR. The first two headers reuse the entries that the
                    // static-code table also uses.
                    DataGridView view3 = new DataGridView();
                    view3.Columns.Add(AppResources.StringTable.GetString(41602), AppResources.StringTable.GetString(41602));
                    view3.Columns.Add(AppResources.StringTable.GetString(41618), AppResources.StringTable.GetString(41618));
                    view3.Columns.Add(AppResources.StringTable.GetString(238572), AppResources.StringTable.GetString(238572));
                    view3.Columns.Add(AppResources.StringTable.GetString(238588), AppResources.StringTable.GetString(238588));
                    view3.Columns.Add(AppResources.StringTable.GetString(238602), AppResources.StringTable.GetString(238602));
                    view3.Columns.Add(AppResources.StringTable.GetString(238616), AppResources.StringTable.GetString(238616));
                    view3.Columns.Add(AppResources.StringTable.GetString(238632), AppResources.StringTable.GetString(238632));
                    view3.Columns.Add(AppResources.StringTable.GetString(238642), AppResources.StringTable.GetString(238642));
                    modeCounter = 0;
                    // When vxyustList is empty, no rows are added. The matching table is still
                    // built but not added to the document (see the check before
                    // document.Add(table)).
                    if (FAB2015.ProjectGlobal.resultsMultipleR.vxyustList.Count > 0)
                    {
                        // Rows here follow results.eigenDict, not resultsX or resultsY. Each of
                        // the six resultsMultipleR lists is indexed by the mode counter, so every
                        // list needs at least one entry per key of that dictionary.
                        foreach (KeyValuePair<double, ProjectAnalysis.jaggedmatrix.MatrixJagged> pair3 in FAB2015.ProjectGlobal.results.eigenDict)
                        {
                            double period = pair3.Key;
                            string[] textArray3 = new string[] { (modeCounter + 1).ToString(), period.ToString(), FAB2015.ProjectGlobal.resultsMultipleR.vxyustList[modeCounter].ToString(), FAB2015.ProjectGlobal.resultsMultipleR.RaUstList[modeCounter].ToString(), FAB2015.ProjectGlobal.resultsMultipleR.RaAltList[modeCounter].ToString(), FAB2015.ProjectGlobal.resultsMultipleR.vxyaltList[modeCounter].ToString(), FAB2015.ProjectGlobal.resultsMultipleR.vxyList[modeCounter].ToString(), FAB2015.ProjectGlobal.resultsMultipleR.RaAltSuperList[modeCounter].ToString() };
                            view3.Rows.Add(textArray3);
                            modeCounter++;
                        }
                    }

                    // The column count comes from the grid, so PdfPTable starts a new row after
                    // every ColumnCount cells added. WidthPercentage 100 spans the page width, and
                    // HorizontalAlignment 0 is left alignment.
                    PdfPTable table3 = new PdfPTable(grid_X.ColumnCount)
                    {
                        DefaultCell = { Padding = 3f, BorderWidth = 1f },
                        WidthPercentage = 100f,
                        HorizontalAlignment = 0
                    };
                    // Header cells come first, so they form the first table row, in grid column
                    // order.
                    foreach (DataGridViewColumn c in grid_X.Columns)
                    {
                        Paragraph paragraph = new Paragraph();
                        paragraph.Font = font;
                        // Every header and value string goes through TurkceKarakter before it
                        // reaches the PDF.
                        string str = FAB2015.ProjectGlobal.TurkceKarakter(c.HeaderText);
                        paragraph.Add(str);
                        // The header is wrapped in its own PdfPCell, which iTextSharp adds with
                        // that cell's own settings. The padding and border from DefaultCell apply
                        // only to cells added as a Phrase, such as the data cells below.
                        PdfPCell cell = new PdfPCell(new Phrase(paragraph));
                        table3.AddCell(cell);
                    }
                    // DataGridViewRowCollection is iterated through a non-generic IEnumerable
                    // cast, which is why each element is typed explicitly in the foreach.
                    foreach (DataGridViewRow row in (IEnumerable)grid_X.Rows)
                    {
                        foreach (DataGridViewCell cell2 in row.Cells)
                        {
                            // Cells whose Value is null are skipped, which drops the empty new-row
                            // placeholder that a DataGridView keeps by default. A skipped cell
                            // inside a real row would shift later values one column left in the
                            // PDF, because cells fill the table in sequence.
                            if (cell2.Value != null)
                            {
                                Paragraph cell3 = new Paragraph();
                                // The font is set before Add so that the text chunk created by Add
                                // takes the 8-point font.
                                cell3.Font = font;
                                string cellText = FAB2015.ProjectGlobal.TurkceKarakter(cell2.Value.ToString());
                                cell3.Add(cellText);
                                // A Paragraph passed to AddCell is laid out with the table's
                                // DefaultCell settings, so data cells get padding 3 and border
                                // width 1.
                                table3.AddCell(cell3);
                            }
                        }
                    }
                    // After each table, a paragraph holding string 15408 is added on its own. It
                    // has no font set, so it uses the library default.
                    document.Add(table3);
                    Paragraph paragraph4 = new Paragraph();
                    paragraph4.Add(AppResources.StringTable.GetString(15408));
                    document.Add(paragraph4);

                    // This table follows the X table exactly, built from the Y grid.
                    PdfPTable table4 = new PdfPTable(y.ColumnCount)
                    {
                        DefaultCell = { Padding = 3f, BorderWidth = 1f },
                        WidthPercentage = 100f,
                        HorizontalAlignment = 0
                    };
                    foreach (DataGridViewColumn column2 in y.Columns)
                    {
                        Paragraph paragraph5 = new Paragraph();
                        paragraph5.Font = font;
                        string str2 = FAB2015.ProjectGlobal.TurkceKarakter(column2.HeaderText);
                        paragraph5.Add(str2);
                        PdfPCell cell4 = new PdfPCell(new Phrase(paragraph5));
                        table4.AddCell(cell4);
                    }
                    // The same null filter as the X table applies here.
                    foreach (DataGridViewRow row2 in (IEnumerable)y.Rows)
                    {
                        foreach (DataGridViewCell cell5 in row2.Cells)
                        {
                            if (cell5.Value != null)
                            {
                                Paragraph paragraph6 = new Paragraph();
                                paragraph6.Font = font;
                                string str3 = FAB2015.ProjectGlobal.TurkceKarakter(cell5.Value.ToString());
                                paragraph6.Add(str3);
                                table4.AddCell(paragraph6);
                            }
                        }
                    }
                    document.Add(table4);
                    Paragraph paragraph7 = new Paragraph();
                    paragraph7.Add(AppResources.StringTable.GetString(15408));
                    document.Add(paragraph7);

                    // This table is always filled from view3. Whether it reaches the document is
                    // decided by the same list-count test used when the rows were filled.
                    PdfPTable table = new PdfPTable(view3.ColumnCount)
                    {
                        DefaultCell = { Padding = 3f, BorderWidth = 1f },
                        WidthPercentage = 100f,
                        HorizontalAlignment = 0
                    };
                    foreach (DataGridViewColumn column3 in view3.Columns)
                    {
                        Paragraph paragraph8 = new Paragraph();
                        paragraph8.Font = font;
                        string str4 = FAB2015.ProjectGlobal.TurkceKarakter(column3.HeaderText);
                        paragraph8.Add(str4);
                        PdfPCell cell6 = new PdfPCell(new Phrase(paragraph8));
                        table.AddCell(cell6);
                    }
                    foreach (DataGridViewRow row3 in (IEnumerable)view3.Rows)
                    {
                        foreach (DataGridViewCell cell7 in row3.Cells)
                        {
                            if (cell7.Value != null)
                            {
                                Paragraph paragraph9 = new Paragraph();
                                paragraph9.Font = font;
                                string str5 = FAB2015.ProjectGlobal.TurkceKarakter(cell7.Value.ToString());
                                paragraph9.Add(str5);
                                table.AddCell(paragraph9);
                            }
                        }
                    }
                    // This repeats the earlier check, so the table and its spacer appear only when
                    // resultsMultipleR rows exist.
                    if (FAB2015.ProjectGlobal.resultsMultipleR.vxyustList.Count > 0)
                    {
                        document.Add(table);
                        Paragraph paragraph10 = new Paragraph();
                        paragraph10.Add(AppResources.StringTable.GetString(15408));
                        document.Add(paragraph10);
                    }
                    // This sums MStari over the X modes for the total-mass line. modeIndex plays
                    // the same role as modeCounter above and has the same length requirement.
                    int modeIndex = 0;
                    double massSum = 0.0;
                    foreach (KeyValuePair<double, ProjectAnalysis.jaggedmatrix.MatrixJagged> pair4 in FAB2015.ProjectGlobal.resultsX.eigenDict)
                    {
                        massSum += FAB2015.ProjectGlobal.resultsX.MStari[modeIndex];
                        modeIndex++;
                    }

                    // para2 collects text from here through the shear summary, but it is added to
                    // the document only at the end. The period headings written in between
                    // therefore appear before this paragraph in the PDF.
                    Paragraph para2 = new Paragraph();
                    para2.Font = font;
                    // The string 15408 is prefixed to the X block, and to the Y block below, when
                    // each is added to para2.
                    para2.Add(AppResources.StringTable.GetString(15408) + ReportTexts.ReportTexts.ALLREPORT_Text187 + AppResources.StringTable.GetString(15202) + this.RoundScaledToString(massSum, 2) + AppResources.StringTable.GetString(41640));
                    // The reference mass is W divided by gAcc. The same expression is the
                    // denominator of the ratio on the next line.
                    para2.Add(ReportTexts.ReportTexts.ALLREPORT_Text188 + AppResources.StringTable.GetString(15202) + this.RoundScaledToString(FAB2015.ProjectGlobal.W / FAB2015.ProjectGlobal.gAcc, 2) + AppResources.StringTable.GetString(41640));
                    // The ratio is 100 times the summed MStari over W/gAcc. For example, a sum of
                    // 950 against W/gAcc of 1000 gives 95. A gAcc of zero would make the
                    // denominator infinite, and a W of zero would divide by zero in double
                    // arithmetic.
                    para2.Add(ReportTexts.ReportTexts.ALLREPORT_Text189 + AppResources.StringTable.GetString(15202) + this.FormatRounded((100.0 * massSum) / (FAB2015.ProjectGlobal.W / FAB2015.ProjectGlobal.gAcc), 2) + AppResources.StringTable.GetString(41654));
                    // Both the sum and the index are reset so that the Y total does not include
                    // the X masses.
                    modeIndex = 0;
                    massSum = 0.0;
                    foreach (KeyValuePair<double, ProjectAnalysis.jaggedmatrix.MatrixJagged> pair5 in FAB2015.ProjectGlobal.resultsY.eigenDict)
                    {
                        massSum += FAB2015.ProjectGlobal.resultsY.MStari[modeIndex];
                        modeIndex++;
                    }

                    // The Y block repeats the X lines with resultsY masses. It reuses
                    // ALLREPORT_Text188 for the reference-mass line.
                    para2.Add(AppResources.StringTable.GetString(15408) + ReportTexts.ReportTexts.ALLREPORT_Text190 + AppResources.StringTable.GetString(15202) + this.RoundScaledToString(massSum, 2) + AppResources.StringTable.GetString(41640));
                    para2.Add(ReportTexts.ReportTexts.ALLREPORT_Text188 + AppResources.StringTable.GetString(15202) + this.RoundScaledToString(FAB2015.ProjectGlobal.W / FAB2015.ProjectGlobal.gAcc, 2) + AppResources.StringTable.GetString(41640));
                    para2.Add(ReportTexts.ReportTexts.ALLREPORT_Text191 + AppResources.StringTable.GetString(15202) + this.FormatRounded((100.0 * massSum) / (FAB2015.ProjectGlobal.W / FAB2015.ProjectGlobal.gAcc), 2) + AppResources.StringTable.GetString(41654));

                    // The four periods and tpa are read once and reused by both the comparisons
                    // and the printed text, so the printed values are the same ones that were
                    // compared.
                    double getXPeriodNoTpa = FAB2015.ProjectGlobal.getXPeriodNoTpa();
                    double getYPeriodNoTpa = FAB2015.ProjectGlobal.getYPeriodNoTpa();
                    double getPeriodXWithTPA = FAB2015.ProjectGlobal.getPeriodXWithTPA();
                    double getPeriodYWithTPA = FAB2015.ProjectGlobal.getPeriodYWithTPA();
                    double hn = FAB2015.ProjectGlobal.getHN();
                    double tpa = FAB2015.ProjectGlobal.getTPA();
                    // For example, a tpa of 0.5 gives a limit of 0.7. An X period of 0.85 exceeds
                    // it and takes the first branch below, while 0.6 takes the else branch.
                    double periodLimit = 1.4 * tpa;
                    // These headings go straight into the document through AddHeading, ahead of
                    // para2, which is still being built.
                    this.AddHeading(document, AppResources.StringTable.GetString(41664));
                    this.AddHeading(document, AppResources.StringTable.GetString(658) + FAB2015.ProjectGlobal.TurkceKarakter(ReportTexts.ReportTexts.YC43) + AppResources.StringTable.GetString(238666) + getXPeriodNoTpa.ToString());
                    this.AddHeading(document, AppResources.StringTable.GetString(18012) + FAB2015.ProjectGlobal.TurkceKarakter(ReportTexts.ReportTexts.YC43) + AppResources.StringTable.GetString(238678) + getYPeriodNoTpa.ToString());
                    this.AddHeading(document, AppResources.StringTable.GetString(41832) + tpa.ToString());
                    // The printed limit is recomputed from the same expression, so it matches
                    // periodLimit.
                    this.AddHeading(document, AppResources.StringTable.GetString(41850) + (1.4 * tpa).ToString());
                    // Each direction is compared against 1.4 * tpa. Above that limit, the report
                    // prints the period from getPeriodXWithTPA/getPeriodYWithTPA; at or below it,
                    // the report prints the uncapped period again. The limit is computed once and
                    // shared by both directions.
                    if (getXPeriodNoTpa > periodLimit)
                    {
                        // The two branches differ only in the string chosen between YC43 and YC44
                        // (238692 here, 238722 in the else branch) and in which period is printed
                        // on the YC45 line.
                        this.AddHeading(document, AppResources.StringTable.GetString(658) + FAB2015.ProjectGlobal.TurkceKarakter(ReportTexts.ReportTexts.YC43) + AppResources.StringTable.GetString(238692) + FAB2015.ProjectGlobal.TurkceKarakter(ReportTexts.ReportTexts.YC44));
                        this.AddHeading(document, AppResources.StringTable.GetString(658) + FAB2015.ProjectGlobal.TurkceKarakter(ReportTexts.ReportTexts.YC45) + AppResources.StringTable.GetString(238666) + getPeriodXWithTPA.ToString());
                    }
                    else
                    {
                        this.AddHeading(document, AppResources.StringTable.GetString(658) + FAB2015.ProjectGlobal.TurkceKarakter(ReportTexts.ReportTexts.YC43) + AppResources.StringTable.GetString(238722) + FAB2015.ProjectGlobal.TurkceKarakter(ReportTexts.ReportTexts.YC44));
                        this.AddHeading(document, AppResources.StringTable.GetString(658) + FAB2015.ProjectGlobal.TurkceKarakter(ReportTexts.ReportTexts.YC45) + AppResources.StringTable.GetString(238666) + getXPeriodNoTpa.ToString());
                    }
                    // The Y check is independent of the X result, so one direction can be above
                    // the limit while the other is not.
                    if (getYPeriodNoTpa > periodLimit)
                    {
                        this.AddHeading(document, AppResources.StringTable.GetString(18012) + FAB2015.ProjectGlobal.TurkceKarakter(ReportTexts.ReportTexts.YC43) + AppResources.StringTable.GetString(238692) + FAB2015.ProjectGlobal.TurkceKarakter(ReportTexts.ReportTexts.YC44));
                        this.AddHeading(document, AppResources.StringTable.GetString(18012) + FAB2015.ProjectGlobal.TurkceKarakter(ReportTexts.ReportTexts.YC45) + AppResources.StringTable.GetString(238666) + getPeriodYWithTPA.ToString());
                    }
                    else
                    {
                        this.AddHeading(document, AppResources.StringTable.GetString(18012) + FAB2015.ProjectGlobal.TurkceKarakter(ReportTexts.ReportTexts.YC43) + AppResources.StringTable.GetString(238722) + FAB2015.ProjectGlobal.TurkceKarakter(ReportTexts.ReportTexts.YC44));
                        this.AddHeading(document, AppResources.StringTable.GetString(18012) + FAB2015.ProjectGlobal.TurkceKarakter(ReportTexts.ReportTexts.YC45) + AppResources.StringTable.GetString(238666) + getYPeriodNoTpa.ToString());
                    }

                    // vtx comes from resultsX and vty from resultsY, and likewise for the VtB
                    // values. Each direction reads only its own results object.
                    double vtx = FAB2015.ProjectGlobal.resultsX.Vtx;
                    double vty = FAB2015.ProjectGlobal.resultsY.Vty;
                    double vtBx = FAB2015.ProjectGlobal.resultsX.VtBx;
                    double vtBy = FAB2015.ProjectGlobal.resultsY.VtBy;
                    // The factor is 0.9 when either ProjectGlobal check returns true, and 0.8
                    // otherwise. It sets the minimum that each VtB value must reach relative to
                    // its Vt value.
                    double lowerBoundFactor = 0.0;
                    if (FAB2015.ProjectGlobal.isnbibiggerThan12() || FAB2015.ProjectGlobal.isnkiBiggerThan2())
                    {
                        lowerBoundFactor = 0.9;
                    }
                    else
                    {
                        lowerBoundFactor = 0.8;
                    }
                    // For example, a vtx of 500000 with factor 0.8 gives a minimum of 400000.
                    double minShearX = lowerBoundFactor * vtx;
                    double minShearY = lowerBoundFactor * vty;
                    // Continuing the example, a vtBx of 350000 is below 400000, so the X factor
                    // becomes 400000/350000, about 1.143. A vtBx of 420000 leaves the global
                    // factor unchanged. If vtBx were zero with a positive vtx, the division would
                    // produce infinity.
                    if (vtBx < minShearX)
                    {
                        // This writes shared state on ProjectGlobal. Any code that reads
                        // buyutmeKatsayısıX after the report is built sees this value, not only
                        // the PDF.
                        FAB2015.ProjectGlobal.buyutmeKatsayısıX = (lowerBoundFactor * vtx) / vtBx;
                    }
                    if (vtBy < minShearY)
                    {
                        // The Y factor is updated under the same rule, using vty and vtBy.
                        FAB2015.ProjectGlobal.buyutmeKatsayısıY = (lowerBoundFactor * vty) / vtBy;
                    }

                    // The string is built after the factors are updated, so it prints this run's
                    // value when scaling was needed. Otherwise it prints whatever value
                    // ProjectGlobal already held. Shears are divided by 1000 before formatting.
                    string str6 = AppResources.StringTable.GetString(42948) + this.FormatTwoDecimals(vtx / 1000.0) + AppResources.StringTable.GetString(42970) + this.FormatTwoDecimals(vty / 1000.0) + AppResources.StringTable.GetString(42994) + this.FormatTwoDecimals(vtBx / 1000.0) + AppResources.StringTable.GetString(43020) + this.FormatTwoDecimals(vtBy / 1000.0) + AppResources.StringTable.GetString(43046) + lowerBoundFactor.ToString() + AppResources.StringTable.GetString(15408) + ReportTexts.ReportTexts.ALLREPORT_Text192 + AppResources.StringTable.GetString(15202) + this.FormatTwoDecimals(FAB2015.ProjectGlobal.buyutmeKatsayısıX).ToString() + AppResources.StringTable.GetString(15408) + ReportTexts.ReportTexts.ALLREPORT_Text192 + AppResources.StringTable.GetString(15202) + this.FormatTwoDecimals(FAB2015.ProjectGlobal.buyutmeKatsayısıY).ToString() + AppResources.StringTable.GetString(15408);
                    para2.Add(str6);
                    // para2 is added last, after the tables and the period headings, and it
                    // carries the mass totals and the shear summary together.
                    document.Add(para2);
                }

                // The static design code prints only mode periods, mass totals and base shears. It
                // does no period-limit check and no scaling.
                if (FAB2015.ProjectGlobal.currentDesignCode == FAB2015.DesignCode.STATIC_DESIGN_CODE)
                {
                    // The two columns reuse the headers of the first two columns of the multi-R
                    // table.
                    DataGridView view4 = new DataGridView();
                    view4.Columns.Add(AppResources.StringTable.GetString(41602), AppResources.StringTable.GetString(41602));
                    view4.Columns.Add(AppResources.StringTable.GetString(41618), AppResources.StringTable.GetString(41618));
                    int modeNo = 0;
                    double totalMass = 0.0;
                    // Periods come from results.eigenDict, the same dictionary used for the
                    // multi-R rows.
                    foreach (KeyValuePair<double, ProjectAnalysis.jaggedmatrix.MatrixJagged> pair6 in FAB2015.ProjectGlobal.results.eigenDict)
                    {
                        double modePeriod = pair6.Key;
                        string[] textArray4 = new string[] { (modeNo + 1).ToString(), modePeriod.ToString() };
                        view4.Rows.Add(textArray4);
                        modeNo++;
                    }
                    modeNo = 0;
                    totalMass = 0.0;
                    // The mass totals reuse the X then Y pattern from the AFAD branch, reading
                    // resultsX and resultsY.
                    foreach (KeyValuePair<double, ProjectAnalysis.jaggedmatrix.MatrixJagged> pair7 in FAB2015.ProjectGlobal.resultsX.eigenDict)
                    {
                        totalMass += FAB2015.ProjectGlobal.resultsX.MStari[modeNo];
                        modeNo++;
                    }

                    // In this branch the summary paragraph is added before the table, the reverse
                    // of the AFAD ordering.
                    Paragraph paragraph11 = new Paragraph();
                    paragraph11.Font = font;
                    paragraph11.Add(AppResources.StringTable.GetString(15408) + ReportTexts.ReportTexts.ALLREPORT_Text187 + AppResources.StringTable.GetString(15202) + this.RoundScaledToString(totalMass, 2) + AppResources.StringTable.GetString(41640));
                    paragraph11.Add(ReportTexts.ReportTexts.ALLREPORT_Text188 + AppResources.StringTable.GetString(15202) + this.RoundScaledToString(FAB2015.ProjectGlobal.W / FAB2015.ProjectGlobal.gAcc, 2) + AppResources.StringTable.GetString(41640));
                    paragraph11.Add(ReportTexts.ReportTexts.ALLREPORT_Text189 + AppResources.StringTable.GetString(15202) + this.FormatRounded((100.0 * totalMass) / (FAB2015.ProjectGlobal.W / FAB2015.ProjectGlobal.gAcc), 2) + AppResources.StringTable.GetString(41654));
                    modeNo = 0;
                    totalMass = 0.0;
                    foreach (KeyValuePair<double, ProjectAnalysis.jaggedmatrix.MatrixJagged> pair8 in FAB2015.ProjectGlobal.resultsY.eigenDict)
                    {
                        totalMass += FAB2015.ProjectGlobal.resultsY.MStari[modeNo];
                        modeNo++;
                    }

                    paragraph11.Add(AppResources.StringTable.GetString(15408) + ReportTexts.ReportTexts.ALLREPORT_Text190 + AppResources.StringTable.GetString(15202) + this.RoundScaledToString(totalMass, 2) + AppResources.StringTable.GetString(41640));
                    paragraph11.Add(ReportTexts.ReportTexts.ALLREPORT_Text188 + AppResources.StringTable.GetString(15202) + this.RoundScaledToString(FAB2015.ProjectGlobal.W / FAB2015.ProjectGlobal.gAcc, 2) + AppResources.StringTable.GetString(41640));
                    paragraph11.Add(ReportTexts.ReportTexts.ALLREPORT_Text191 + AppResources.StringTable.GetString(15202) + this.FormatRounded((100.0 * totalMass) / (FAB2015.ProjectGlobal.W / FAB2015.ProjectGlobal.gAcc), 2) + AppResources.StringTable.GetString(41654));
                    // VtBx and VtBy are printed without being compared against any minimum.
                    double baseShearX = FAB2015.ProjectGlobal.resultsX.VtBx;
                    double baseShearY = FAB2015.ProjectGlobal.resultsY.VtBy;
                    // The buyutmeKatsayısı values are not computed in this branch. They are
                    // printed as ProjectGlobal currently holds them.
                    string str7 = AppResources.StringTable.GetString(63458) + this.FormatTwoDecimals(baseShearX / 1000.0) + AppResources.StringTable.GetString(43020) + this.FormatTwoDecimals(baseShearY / 1000.0) + AppResources.StringTable.GetString(15408) + ReportTexts.ReportTexts.ALLREPORT_Text192 + AppResources.StringTable.GetString(15202) + this.FormatTwoDecimals(FAB2015.ProjectGlobal.buyutmeKatsayısıX).ToString() + AppResources.StringTable.GetString(15408) + ReportTexts.ReportTexts.ALLREPORT_Text192 + AppResources.StringTable.GetString(15202) + this.FormatTwoDecimals(FAB2015.ProjectGlobal.buyutmeKatsayısıY).ToString() + AppResources.StringTable.GetString(15408);
                    paragraph11.Add(str7);
                    document.Add(paragraph11);

                    // This uses the same table layout and cell rules as the three AFAD tables.
                    PdfPTable table6 = new PdfPTable(view4.ColumnCount)
                    {
                        DefaultCell = { Padding = 3f, BorderWidth = 1f },
                        WidthPercentage = 100f,
                        HorizontalAlignment = 0
                    };
                    foreach (DataGridViewColumn column4 in view4.Columns)
                    {
                        Paragraph paragraph13 = new Paragraph();
                        paragraph13.Font = font;
                        string str8 = FAB2015.ProjectGlobal.TurkceKarakter(column4.HeaderText);
                        paragraph13.Add(str8);
                        PdfPCell cell8 = new PdfPCell(new Phrase(paragraph13));
                        table6.AddCell(cell8);
                    }
                    foreach (DataGridViewRow row4 in (IEnumerable)view4.Rows)
                    {
                        foreach (DataGridViewCell cell9 in row4.Cells)
                        {
                            // Null-valued cells are skipped here just as in the other tables.
                            if (cell9.Value != null)
                            {
                                Paragraph paragraph14 = new Paragraph();
                                paragraph14.Font = font;
                                string str9 = FAB2015.ProjectGlobal.TurkceKarakter(cell9.Value.ToString());
                                paragraph14.Add(str9);
                                table6.AddCell(paragraph14);
                            }
                        }
                    }
                    // A spacer paragraph holding string 15408 follows the table, matching the
                    // pattern after each AFAD table.
                    document.Add(table6);
                    Paragraph paragraph15 = new Paragraph();
                    paragraph15.Add(AppResources.StringTable.GetString(15408));
                    document.Add(paragraph15);
                }
            }
        }
    }

}
