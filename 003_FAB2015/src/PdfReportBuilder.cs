/*
 * Builds three PDF report sections from analysis results held in ProjectGlobal: story drift tables
 * for the Y and X sets and a per-node displacement table. Each section method first checks a
 * StringTable.T0JvTHAdiZy flag and returns early when it is false. Otherwise it adds a title
 * through AddTitleLine and fills an off-screen DataGridView with string rows. It then copies the
 * grid's headers and non-null cells into an iTextSharp PdfPTable with an embedded 8-point font,
 * and appends the table and a closing paragraph to the caller's Document. FormatMillimeters
 * formats the translation columns of the nodal table.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using FAB2015;
using iTextSharp.text;
using iTextSharp.text.pdf;
using ReportTexts;
using AppResources;

internal partial class PdfReportBuilder
{
    /// <summary>
    /// Writes one row for each story that has a floor, using the Y drift lists deltaimaxEY1,
    /// deltaiminEY1, deltaiortEY1 and deltanbiEY1 at the same index. The other three lists
    /// therefore need at least as many entries as the loop visits.
    /// </summary>
    public void AddStoryDriftYTable(Document pdfDoc)
    {
        // When StringTable.T0JvTHAdiZy(604) returns false, nothing is added to the document, not
        // even the title.
        if (!StringTable.T0JvTHAdiZy(604))
        {
            return;
        }

        // The font is embedded in the PDF and used at 8 points with style 0 for every header and
        // body cell of this table.
        BaseFont bf = BaseFont.CreateFont(StringTable.zGovT11BYak(15114), StringTable.zGovT11BYak(15170), embedded: true);
        Font font = new Font(bf, 8f, 0);
        AddTitleLine(pdfDoc, ReportTexts.ReportTexts.ALLREPORT_Text29);
        // The grid is never displayed; it only gathers headers and row values as strings before
        // they are copied to the PDF table, and its column count becomes the PDF column count.
        DataGridView datagridview1 = new DataGridView();
        datagridview1.Columns.Add(ReportTexts.ReportTexts.ALLREPORT_Text179, ReportTexts.ReportTexts.ALLREPORT_Text179);
        datagridview1.Columns.Add(StringTable.zGovT11BYak(20164), StringTable.zGovT11BYak(20164));
        datagridview1.Columns.Add(StringTable.zGovT11BYak(20184), StringTable.zGovT11BYak(20184));
        datagridview1.Columns.Add(StringTable.zGovT11BYak(20204), StringTable.zGovT11BYak(20204));
        datagridview1.Columns.Add(StringTable.zGovT11BYak(36198), StringTable.zGovT11BYak(36198));
        datagridview1.Columns.Add(ReportTexts.ReportTexts.ALLREPORT_Text180, ReportTexts.ReportTexts.ALLREPORT_Text180);
        // Starts as the Text181 label, and each reported story overwrites it in the branches
        // below.
        string driftRating = ReportTexts.ReportTexts.ALLREPORT_Text181;
        // i runs from 0 to Count()-2, so the last entry of deltaimaxEY1 gets no row, and a list
        // with zero or one entries gives a table with headers only. Index i is paired with story
        // level i+1.
        for (int i = 0; i < ProjectGlobal.deltaimaxEY1.Count() - 1; i++)
        {
            double floorZ = ProjectGlobal.getZTotalLevel(i + 1);
            bool hasFloor = ProjectGlobal.nodeHasAnyFloor(floorZ);
            ProjectGlobal.getMeshedMakasOrSundurmaByZ(floorZ);
            // Stories where nodeHasAnyFloor finds no floor at that Z are left out, so the index
            // column can skip numbers.
            if (hasFloor)
            {
                // Ratio of maximum to average drift. For example, 0.012 / 0.009 = 1.33 falls in
                // (1.2, 2.0] and takes Text183, 0.010 / 0.009 = 1.11 takes Text181, and 0.020 /
                // 0.009 = 2.22 takes Text182.
                double driftRatio = ProjectGlobal.deltaimaxEY1[i] / ProjectGlobal.deltaiortEY1[i];
                if (driftRatio > 1.2 && driftRatio <= 2.0)
                {
                    driftRating = ReportTexts.ReportTexts.ALLREPORT_Text183;
                }
                else
                {
                    if (driftRatio <= 1.2)
                    {
                        driftRating = ReportTexts.ReportTexts.ALLREPORT_Text181;
                    }
                    else
                    {
                        if (driftRatio > 2.0)
                        {
                            driftRating = ReportTexts.ReportTexts.ALLREPORT_Text182;
                        }
                    }
                }
                // The first column is the zero-based index i. Drift values are rounded to 5
                // decimals and the deltanbiEY1 value to 3 decimals inside the StringTable format
                // string, all converted with the current culture.
                datagridview1.Rows.Add(i.ToString(), Math.Round(ProjectGlobal.deltaimaxEY1[i], 5).ToString(), Math.Round(ProjectGlobal.deltaiminEY1[i], 5).ToString(), Math.Round(ProjectGlobal.deltaiortEY1[i], 5).ToString(), string.Format(StringTable.zGovT11BYak(20288), Math.Round(ProjectGlobal.deltanbiEY1[i], 3)), driftRating);
            }
        }
        // Cells fill the table left to right and wrap after ColumnCount cells, so each row must
        // supply exactly six cells for the columns to stay aligned.
        iTextSharp.text.pdf.PdfPTable pdfPTable = new iTextSharp.text.pdf.PdfPTable(datagridview1.ColumnCount);
        pdfPTable.DefaultCell.Padding = 3f;
        pdfPTable.WidthPercentage = 100f;
        // 0 aligns the table to the left. The padding and border width on DefaultCell apply to
        // cells added as phrases, not to the PdfPCell headers built below.
        pdfPTable.HorizontalAlignment = 0;
        pdfPTable.DefaultCell.BorderWidth = 1f;
        foreach (DataGridViewColumn column in datagridview1.Columns)
        {
            iTextSharp.text.Paragraph paragraph = new iTextSharp.text.Paragraph();
            paragraph.Font = font;
            // Header text passes through ProjectGlobal.TurkceKarakter before it is placed in the
            // cell, just as the body values do.
            string headerText = ProjectGlobal.TurkceKarakter(column.HeaderText);
            paragraph.Add(headerText);
            iTextSharp.text.pdf.PdfPCell pdfPCell = new PdfPCell(new iTextSharp.text.Phrase(paragraph));
            pdfPTable.AddCell(pdfPCell);
        }
        foreach (DataGridViewRow row in datagridview1.Rows)
        {
            foreach (DataGridViewCell cell in row.Cells)
            {
                // Cells with a null Value are skipped, so only cells that were given values reach
                // the PDF table.
                if (cell.Value != null)
                {
                    iTextSharp.text.Paragraph paragraph2 = new iTextSharp.text.Paragraph();
                    paragraph2.Font = font;
                    string cellText = ProjectGlobal.TurkceKarakter(cell.Value.ToString());
                    paragraph2.Add(cellText);
                    pdfPTable.AddCell(paragraph2);
                }
            }
        }
        // The table is appended first and then a paragraph of StringTable text, in that order.
        pdfDoc.Add(pdfPTable);
        iTextSharp.text.Paragraph paragraph3 = new iTextSharp.text.Paragraph();
        paragraph3.Add(StringTable.zGovT11BYak(15408));
        pdfDoc.Add(paragraph3);
    }

    /// <summary>
    /// Multiplies by 1000 and rounds to two decimals with Math.Round's default midpoint rule. For
    /// example, 0.004567 becomes 4.567 and then "4.57"; the decimal separator follows the current
    /// culture.
    /// </summary>
    public string FormatMillimeters(double valFD)
    {
        return Math.Round(valFD * 1000.0, 2).ToString();
    }

    /// <summary>
    /// Lists every node in ProjectGlobal.model except those whose Label contains
    /// StringTable.zGovT11BYak(36378), with three translations and three rotations under one load
    /// combination.
    /// </summary>
    public void AddNodalDisplacementTable(Document pdfDoc)
    {
        // When StringTable.T0JvTHAdiZy(608) returns false, the method adds nothing to the
        // document.
        if (!StringTable.T0JvTHAdiZy(608))
        {
            return;
        }

        BaseFont bf = BaseFont.CreateFont(StringTable.zGovT11BYak(15114), StringTable.zGovT11BYak(15170), embedded: true);
        Font font = new Font(bf, 8f, 0);
        AddTitleLine(pdfDoc, StringTable.zGovT11BYak(36222));
        DataGridView datagridview1 = new DataGridView();
        datagridview1.Columns.Add(StringTable.zGovT11BYak(36264), StringTable.zGovT11BYak(36264));
        datagridview1.Columns.Add(StringTable.zGovT11BYak(36276), StringTable.zGovT11BYak(36276));
        datagridview1.Columns.Add(StringTable.zGovT11BYak(36292), StringTable.zGovT11BYak(36292));
        datagridview1.Columns.Add(StringTable.zGovT11BYak(36308), StringTable.zGovT11BYak(36308));
        datagridview1.Columns.Add(StringTable.zGovT11BYak(36324), StringTable.zGovT11BYak(36324));
        datagridview1.Columns.Add(StringTable.zGovT11BYak(36342), StringTable.zGovT11BYak(36342));
        datagridview1.Columns.Add(StringTable.zGovT11BYak(36360), StringTable.zGovT11BYak(36360));
        // Rows follow the order in which the model's Nodes collection is enumerated.
        foreach (BriefFiniteElementNet.Node node in ProjectGlobal.model.Nodes)
        {
            if (!node.Label.Contains(StringTable.zGovT11BYak(36378)))
            {
                // All six values come from the entry in hashLoadCombos under key
                // zGovT11BYak(15010), cast to LoadCombination, so that entry must hold a
                // LoadCombination. The X and Y components, translations and rotations alike, are
                // multiplied by buyutmeKatsayısıX and buyutmeKatsayısıY; the Z components are not
                // scaled.
                double dX = node.GetNodalDisplacement((BriefFiniteElementNet.LoadCombination)ProjectGlobal.hashLoadCombos[StringTable.zGovT11BYak(15010)]).DX * ProjectGlobal.buyutmeKatsayısıX;
                double dY = node.GetNodalDisplacement((BriefFiniteElementNet.LoadCombination)ProjectGlobal.hashLoadCombos[StringTable.zGovT11BYak(15010)]).DY * ProjectGlobal.buyutmeKatsayısıY;
                double dZ = node.GetNodalDisplacement((BriefFiniteElementNet.LoadCombination)ProjectGlobal.hashLoadCombos[StringTable.zGovT11BYak(15010)]).DZ;
                double rX = node.GetNodalDisplacement((BriefFiniteElementNet.LoadCombination)ProjectGlobal.hashLoadCombos[StringTable.zGovT11BYak(15010)]).RX * ProjectGlobal.buyutmeKatsayısıX;
                double rY = node.GetNodalDisplacement((BriefFiniteElementNet.LoadCombination)ProjectGlobal.hashLoadCombos[StringTable.zGovT11BYak(15010)]).RY * ProjectGlobal.buyutmeKatsayısıY;
                double rZ = node.GetNodalDisplacement((BriefFiniteElementNet.LoadCombination)ProjectGlobal.hashLoadCombos[StringTable.zGovT11BYak(15010)]).RZ;
                // Translations go through FormatMillimeters; rotations go through FormatNodeRotation.
                datagridview1.Rows.Add(StringTable.zGovT11BYak(36010) + node.Label, FormatMillimeters(dX), FormatMillimeters(dY), FormatMillimeters(dZ), FormatNodeRotation(rX), FormatNodeRotation(rY), FormatNodeRotation(rZ));
            }
        }
        iTextSharp.text.pdf.PdfPTable pdfPTable = new iTextSharp.text.pdf.PdfPTable(datagridview1.ColumnCount);
        pdfPTable.DefaultCell.Padding = 3f;
        pdfPTable.WidthPercentage = 100f;
        pdfPTable.HorizontalAlignment = 0;
        pdfPTable.DefaultCell.BorderWidth = 1f;
        // Unlike the drift tables, this table marks its first row, the column headers, to repeat
        // at the top of each page it spans.
        pdfPTable.HeaderRows = 1;
        foreach (DataGridViewColumn column in datagridview1.Columns)
        {
            iTextSharp.text.Paragraph paragraph = new iTextSharp.text.Paragraph();
            paragraph.Font = font;
            string headerText = ProjectGlobal.TurkceKarakter(column.HeaderText);
            paragraph.Add(headerText);
            iTextSharp.text.pdf.PdfPCell pdfPCell = new PdfPCell(new iTextSharp.text.Phrase(paragraph));
            pdfPTable.AddCell(pdfPCell);
        }
        // Each row carries seven values, matching the seven columns, so the cells wrap back into
        // the same rows in the PDF.
        foreach (DataGridViewRow row in datagridview1.Rows)
        {
            foreach (DataGridViewCell cell in row.Cells)
            {
                if (cell.Value != null)
                {
                    iTextSharp.text.Paragraph paragraph2 = new iTextSharp.text.Paragraph();
                    paragraph2.Font = font;
                    string cellText = ProjectGlobal.TurkceKarakter(cell.Value.ToString());
                    paragraph2.Add(cellText);
                    pdfPTable.AddCell(paragraph2);
                }
            }
        }
        pdfDoc.Add(pdfPTable);
        iTextSharp.text.Paragraph paragraph3 = new iTextSharp.text.Paragraph();
        paragraph3.Add(StringTable.zGovT11BYak(15408));
        pdfDoc.Add(paragraph3);
    }

    /// <summary>
    /// Follows the same steps as AddStoryDriftYTable, but is gated by flag 612, uses the title
    /// Text27, and reads the X lists deltaimaxEX1, deltaiminEX1, deltaiortEX1 and deltanbiEX1.
    /// </summary>
    public void AddStoryDriftXTable(Document pdfDoc)
    {
        if (!StringTable.T0JvTHAdiZy(612))
        {
            return;
        }

        BaseFont bf = BaseFont.CreateFont(StringTable.zGovT11BYak(15114), StringTable.zGovT11BYak(15170), embedded: true);
        Font font = new Font(bf, 8f, 0);
        AddTitleLine(pdfDoc, ReportTexts.ReportTexts.ALLREPORT_Text27);
        DataGridView datagridview1 = new DataGridView();
        datagridview1.Columns.Add(ReportTexts.ReportTexts.ALLREPORT_Text179, ReportTexts.ReportTexts.ALLREPORT_Text179);
        datagridview1.Columns.Add(StringTable.zGovT11BYak(20164), StringTable.zGovT11BYak(20164));
        datagridview1.Columns.Add(StringTable.zGovT11BYak(20184), StringTable.zGovT11BYak(20184));
        datagridview1.Columns.Add(StringTable.zGovT11BYak(20204), StringTable.zGovT11BYak(20204));
        datagridview1.Columns.Add(StringTable.zGovT11BYak(36198), StringTable.zGovT11BYak(36198));
        datagridview1.Columns.Add(ReportTexts.ReportTexts.ALLREPORT_Text180, ReportTexts.ReportTexts.ALLREPORT_Text180);
        string driftRating = ReportTexts.ReportTexts.ALLREPORT_Text181;
        // As in the Y table, the last entry of deltaimaxEX1 gets no row, and index i is paired
        // with story level i+1.
        for (int i = 0; i < ProjectGlobal.deltaimaxEX1.Count() - 1; i++)
        {
            double floorZ = ProjectGlobal.getZTotalLevel(i + 1);
            bool hasFloor = ProjectGlobal.nodeHasAnyFloor(floorZ);
            ProjectGlobal.getMeshedMakasOrSundurmaByZ(floorZ);
            if (hasFloor)
            {
                // Uses the same thresholds as the Y table: up to 1.2 gives Text181, above 1.2 up
                // to 2.0 gives Text183, and above 2.0 gives Text182.
                double driftRatio = ProjectGlobal.deltaimaxEX1[i] / ProjectGlobal.deltaiortEX1[i];
                if (driftRatio > 1.2 && driftRatio <= 2.0)
                {
                    driftRating = ReportTexts.ReportTexts.ALLREPORT_Text183;
                }
                else
                {
                    if (driftRatio <= 1.2)
                    {
                        driftRating = ReportTexts.ReportTexts.ALLREPORT_Text181;
                    }
                    else
                    {
                        if (driftRatio > 2.0)
                        {
                            driftRating = ReportTexts.ReportTexts.ALLREPORT_Text182;
                        }
                    }
                }
                // Rounding and formatting match the Y table: 5 decimals for the drifts and 3 for
                // deltanbiEX1.
                datagridview1.Rows.Add(i.ToString(), Math.Round(ProjectGlobal.deltaimaxEX1[i], 5).ToString(), Math.Round(ProjectGlobal.deltaiminEX1[i], 5).ToString(), Math.Round(ProjectGlobal.deltaiortEX1[i], 5).ToString(), string.Format(StringTable.zGovT11BYak(20288), Math.Round(ProjectGlobal.deltanbiEX1[i], 3)), driftRating);
            }
        }
        iTextSharp.text.pdf.PdfPTable pdfPTable = new iTextSharp.text.pdf.PdfPTable(datagridview1.ColumnCount);
        pdfPTable.DefaultCell.Padding = 3f;
        pdfPTable.WidthPercentage = 100f;
        pdfPTable.HorizontalAlignment = 0;
        pdfPTable.DefaultCell.BorderWidth = 1f;
        foreach (DataGridViewColumn column in datagridview1.Columns)
        {
            iTextSharp.text.Paragraph paragraph = new iTextSharp.text.Paragraph();
            paragraph.Font = font;
            string headerText = ProjectGlobal.TurkceKarakter(column.HeaderText);
            paragraph.Add(headerText);
            iTextSharp.text.pdf.PdfPCell pdfPCell = new PdfPCell(new iTextSharp.text.Phrase(paragraph));
            pdfPTable.AddCell(pdfPCell);
        }
        foreach (DataGridViewRow row in datagridview1.Rows)
        {
            foreach (DataGridViewCell cell in row.Cells)
            {
                if (cell.Value != null)
                {
                    iTextSharp.text.Paragraph paragraph2 = new iTextSharp.text.Paragraph();
                    paragraph2.Font = font;
                    string cellText = ProjectGlobal.TurkceKarakter(cell.Value.ToString());
                    paragraph2.Add(cellText);
                    pdfPTable.AddCell(paragraph2);
                }
            }
        }
        // The table is appended first and then the same closing StringTable paragraph as the other
        // two sections.
        pdfDoc.Add(pdfPTable);
        iTextSharp.text.Paragraph paragraph3 = new iTextSharp.text.Paragraph();
        paragraph3.Add(StringTable.zGovT11BYak(15408));
        pdfDoc.Add(paragraph3);
    }
}
