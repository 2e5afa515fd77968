/*
 * Writes four report sections into an iTextSharp PDF document: story drift tables for the Y and X
 * directions, a node displacement and rotation table, and a column check table. Each writer first
 * tests a StringTable flag and loads an 8-point font. It then writes a heading through
 * WriteParagraph and fills a WinForms DataGridView used only as a scratch table. Finally it copies
 * that grid's header texts and non-null cell values into a PdfPTable added to the page. All
 * figures come from shared state in ProjectGlobal and CCheckGucluKolonZayifKiris, which must
 * already hold results before these methods run.
 */
namespace ReportGeneration
{
    using System;
    using System.Linq;
    using FAB2015;
    using BriefFiniteElementNet;
    using ReportTexts;
    using iTextSharp.text;
    using iTextSharp.text.pdf;
    using System.Windows.Forms;
    using System.Collections;

    internal partial class ReportBuilder
    {
        public void WriteStoryDriftY(iTextSharp.text.Document pdfPage)
        {
            // The whole section is skipped when this flag lookup returns true; WriteStoryDriftX
            // uses the opposite sense and writes only when its flag is true.
            if (AppResources.StringTable.T0JvTHAdiZy(9104)) return;
            // The third argument asks iTextSharp to embed the font in the PDF; each writer in this
            // file repeats the same font setup.
            iTextSharp.text.pdf.BaseFont baseFont = iTextSharp.text.pdf.BaseFont.CreateFont(AppResources.StringTable.zGovT11BYak(15114), AppResources.StringTable.zGovT11BYak(15170), true);
            // Size 8 and style 0 (normal) are used for every header and body cell of the table.
            iTextSharp.text.Font fntTable = new iTextSharp.text.Font(baseFont, 8f, 0);
            WriteParagraph(pdfPage, ReportTexts.ALLREPORT_Text29);
            // The grid is never shown on screen; it only holds header texts and row strings until
            // they are copied into the PDF table below.
            DataGridView dataGridView2 = new DataGridView();
            dataGridView2.Columns.Add(ReportTexts.ALLREPORT_Text179, ReportTexts.ALLREPORT_Text179);
            dataGridView2.Columns.Add(AppResources.StringTable.zGovT11BYak(20164), AppResources.StringTable.zGovT11BYak(20164));
            dataGridView2.Columns.Add(AppResources.StringTable.zGovT11BYak(20184), AppResources.StringTable.zGovT11BYak(20184));
            dataGridView2.Columns.Add(AppResources.StringTable.zGovT11BYak(20204), AppResources.StringTable.zGovT11BYak(20204));
            dataGridView2.Columns.Add(AppResources.StringTable.zGovT11BYak(36198), AppResources.StringTable.zGovT11BYak(36198));
            dataGridView2.Columns.Add(ReportTexts.ALLREPORT_Text180, ReportTexts.ALLREPORT_Text180);
            // driftRatioText is set only inside the ratio bands. A NaN ratio, from zero drifts, is
            // given the lowest band's label.
            string driftRatioText = ReportTexts.ALLREPORT_Text181;
            // Entry j is paired with level j+1 for the floor test. The bound Count()-1 means the
            // last entry of deltaimaxEY1 never gets a row. The min, average and deltanbi arrays
            // must have at least as many entries as are read here.
            for (int j = 0; j < ProjectGlobal.deltaimaxEY1.Count() - 1; j++)
            {
                double curFloorZ = ProjectGlobal.getZTotalLevel(j + 1);
                bool hasFloor = ProjectGlobal.nodeHasAnyFloor(curFloorZ);
                FrameElement2Node m = ProjectGlobal.getMeshedMakasOrSundurmaByZ(curFloorZ);
                // Levels without any floor produce no row, so the printed index j can skip values.
                if (hasFloor)
                {
                    // This is the ratio of the max drift to the average drift at entry j. Example:
                    // 0.006 / 0.004 = 1.5 falls in the middle band, and 0.009 / 0.004 = 2.25 lands
                    // above 2.0. A nonzero max over a zero average gives +Infinity, which also
                    // lands above 2.0.
                    double driftRatio = ProjectGlobal.deltaimaxEY1[j] / ProjectGlobal.deltaiortEY1[j];
                    // Together the three branches cover every double, NaN included, so each row's
                    // label comes from its own ratio and never carries over from a previous row.
                    if (driftRatio > 1.2 && driftRatio <= 2.0)
                    {
                        driftRatioText = ReportTexts.ALLREPORT_Text183;
                    }
                    else if (driftRatio <= 1.2 || double.IsNaN(driftRatio))
                    {
                        driftRatioText = ReportTexts.ALLREPORT_Text181;
                    }
                    else if (driftRatio > 2.0)
                    {
                        driftRatioText = ReportTexts.ALLREPORT_Text182;
                    }
                    // The array holds six strings, one per grid column in order. Drifts are
                    // rounded to 5 decimals and printed with the current culture's ToString. The
                    // fifth column is rounded to 3 decimals, then put through a string-table
                    // format.
                    string[] values = new string[]
                    {
                        j.ToString(),
                        Math.Round(ProjectGlobal.deltaimaxEY1[j], 5).ToString(),
                        Math.Round(ProjectGlobal.deltaiminEY1[j], 5).ToString(),
                        Math.Round(ProjectGlobal.deltaiortEY1[j], 5).ToString(),
                        string.Format(AppResources.StringTable.zGovT11BYak(20288), Math.Round(ProjectGlobal.deltanbiEY1[j], 3)),
                        driftRatioText
                    };
                    dataGridView2.Rows.Add(values);
                }
            }
            // Each grid column becomes one PDF column. PdfPTable fills cells left to right and
            // wraps after ColumnCount cells, so rows line up only if each grid row yields exactly
            // that many cells.
            iTextSharp.text.pdf.PdfPTable pdfPTable = new iTextSharp.text.pdf.PdfPTable(dataGridView2.ColumnCount);
            pdfPTable.DefaultCell.Padding = 3f;
            pdfPTable.WidthPercentage = 100f;
            // Alignment 0 is left alignment, and WidthPercentage 100 spans the full page width.
            pdfPTable.HorizontalAlignment = 0;
            pdfPTable.DefaultCell.BorderWidth = 1f;
            // Header row: each column's HeaderText is passed through ProjectGlobal.TurkceKarakter
            // and added as a cell wrapped in a Phrase with the 8-point font.
            foreach (DataGridViewColumn dataGridViewColumn in dataGridView2.Columns)
            {
                iTextSharp.text.Paragraph paragraph = new iTextSharp.text.Paragraph();
                paragraph.Font = fntTable;
                string headerText = ProjectGlobal.TurkceKarakter(dataGridViewColumn.HeaderText);
                paragraph.Add(headerText);
                iTextSharp.text.pdf.PdfPCell cell = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(paragraph));
                pdfPTable.AddCell(cell);
            }
            foreach (DataGridViewRow dataGridViewRow in dataGridView2.Rows)
            {
                foreach (DataGridViewCell dataGridViewCell in dataGridViewRow.Cells)
                {
                    // A DataGridView with default settings keeps a trailing new-row placeholder
                    // whose cells hold null. Skipping null values keeps that placeholder out of
                    // the PDF.
                    if (dataGridViewCell.Value != null)
                    {
                        iTextSharp.text.Paragraph paragraph2 = new iTextSharp.text.Paragraph();
                        paragraph2.Font = fntTable;
                        string cellText = ProjectGlobal.TurkceKarakter(dataGridViewCell.Value.ToString());
                        paragraph2.Add(cellText);
                        pdfPTable.AddCell(paragraph2);
                    }
                }
            }
            // The table is added to the document first, followed by a paragraph built from a
            // string-table entry.
            pdfPage.Add(pdfPTable);
            iTextSharp.text.Paragraph paragraph3 = new iTextSharp.text.Paragraph();
            paragraph3.Add(AppResources.StringTable.zGovT11BYak(15408));
            pdfPage.Add(paragraph3);
        }

        /// <summary>
        /// The value is scaled by 1000 and rounded to 2 decimals using Math.Round's default
        /// midpoint-to-even rule. For example, 0.0123456 becomes 12.3456 and prints as 12.35.
        /// ToString uses the current culture's decimal separator.
        /// </summary>
        public string FormatMillimetres(double metres)
        {
            return Math.Round(metres * 1000.0, 2).ToString();
        }

        public void WriteNodeDisplacements(iTextSharp.text.Document pdfPage)
        {
            // Unlike WriteStoryDriftY, the body runs only when this flag lookup is true.
            if (AppResources.StringTable.T0JvTHAdiZy(9108))
            {
                iTextSharp.text.pdf.BaseFont baseFont = iTextSharp.text.pdf.BaseFont.CreateFont(AppResources.StringTable.zGovT11BYak(15114), AppResources.StringTable.zGovT11BYak(15170), true);
                iTextSharp.text.Font fntTable = new iTextSharp.text.Font(baseFont, 8f, 0);
                WriteParagraph(pdfPage, ReportTexts.ALLREPORT_DEP1);
                DataGridView dataGridView = new DataGridView();
                dataGridView.Columns.Add(AppResources.StringTable.zGovT11BYak(36264), AppResources.StringTable.zGovT11BYak(36264));
                dataGridView.Columns.Add(AppResources.StringTable.zGovT11BYak(36276), AppResources.StringTable.zGovT11BYak(36276));
                dataGridView.Columns.Add(AppResources.StringTable.zGovT11BYak(36292), AppResources.StringTable.zGovT11BYak(36292));
                dataGridView.Columns.Add(AppResources.StringTable.zGovT11BYak(36308), AppResources.StringTable.zGovT11BYak(36308));
                dataGridView.Columns.Add(AppResources.StringTable.zGovT11BYak(36324), AppResources.StringTable.zGovT11BYak(36324));
                dataGridView.Columns.Add(AppResources.StringTable.zGovT11BYak(36342), AppResources.StringTable.zGovT11BYak(36342));
                dataGridView.Columns.Add(AppResources.StringTable.zGovT11BYak(36360), AppResources.StringTable.zGovT11BYak(36360));
                // Rows follow the order of model.Nodes; nodes whose Label contains the
                // string-table text are left out.
                foreach (Node n in ProjectGlobal.model.Nodes)
                {
                    if (!n.Label.Contains(AppResources.StringTable.zGovT11BYak(36378)))
                    {
                        // Each of the six reads repeats the hashLoadCombos lookup and cast for the
                        // same key and calls GetNodalDisplacement again. DX and RX are multiplied
                        // by buyutmeKatsayısıX, and DY and RY by buyutmeKatsayısıY. DZ and RZ are
                        // used as returned. The cast throws if the stored value is not a
                        // LoadCombination.
                        double NodalDisplacement = n.GetNodalDisplacement((LoadCombination)ProjectGlobal.hashLoadCombos[AppResources.StringTable.zGovT11BYak(15010)]).DX * ProjectGlobal.buyutmeKatsayısıX;
                        double NodalDisplacement2 = n.GetNodalDisplacement((LoadCombination)ProjectGlobal.hashLoadCombos[AppResources.StringTable.zGovT11BYak(15010)]).DY * ProjectGlobal.buyutmeKatsayısıY;
                        double NodalDisplacement3 = n.GetNodalDisplacement((LoadCombination)ProjectGlobal.hashLoadCombos[AppResources.StringTable.zGovT11BYak(15010)]).DZ;
                        double NodalDisplacement4 = n.GetNodalDisplacement((LoadCombination)ProjectGlobal.hashLoadCombos[AppResources.StringTable.zGovT11BYak(15010)]).RX * ProjectGlobal.buyutmeKatsayısıX;
                        double NodalDisplacement5 = n.GetNodalDisplacement((LoadCombination)ProjectGlobal.hashLoadCombos[AppResources.StringTable.zGovT11BYak(15010)]).RY * ProjectGlobal.buyutmeKatsayısıY;
                        double NodalDisplacement6 = n.GetNodalDisplacement((LoadCombination)ProjectGlobal.hashLoadCombos[AppResources.StringTable.zGovT11BYak(15010)]).RZ;
                        // The first three values go through FormatMillimetres and the three
                        // rotations through FormatRotation, matching the column order above.
                        string[] values = new string[]
                        {
                            AppResources.StringTable.zGovT11BYak(36010) + n.Label,
                            FormatMillimetres(NodalDisplacement),
                            FormatMillimetres(NodalDisplacement2),
                            FormatMillimetres(NodalDisplacement3),
                            FormatRotation(NodalDisplacement4),
                            FormatRotation(NodalDisplacement5),
                            FormatRotation(NodalDisplacement6)
                        };
                        dataGridView.Rows.Add(values);
                    }
                }
                // The table has seven columns, matching the seven strings in each node row.
                iTextSharp.text.pdf.PdfPTable pdfPTable = new iTextSharp.text.pdf.PdfPTable(dataGridView.ColumnCount);
                pdfPTable.DefaultCell.Padding = 3f;
                pdfPTable.WidthPercentage = 100f;
                pdfPTable.HorizontalAlignment = 0;
                pdfPTable.DefaultCell.BorderWidth = 1f;
                // With HeaderRows set to 1, iTextSharp repeats the first row at the top of each
                // page the table spans; the two drift tables leave this at its default.
                pdfPTable.HeaderRows = 1;
                foreach (DataGridViewColumn dataGridViewColumn in dataGridView.Columns)
                {
                    iTextSharp.text.Paragraph paragraph = new iTextSharp.text.Paragraph();
                    paragraph.Font = fntTable;
                    string headerText = ProjectGlobal.TurkceKarakter(dataGridViewColumn.HeaderText);
                    paragraph.Add(headerText);
                    iTextSharp.text.pdf.PdfPCell cell = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(paragraph));
                    pdfPTable.AddCell(cell);
                }
                // This uses the same null-skipping copy as the drift tables, and each node row
                // supplies all seven values.
                foreach (DataGridViewRow dataGridViewRow in dataGridView.Rows)
                {
                    foreach (DataGridViewCell dataGridViewCell in dataGridViewRow.Cells)
                    {
                        if (dataGridViewCell.Value != null)
                        {
                            iTextSharp.text.Paragraph paragraph2 = new iTextSharp.text.Paragraph();
                            paragraph2.Font = fntTable;
                            string cellText = ProjectGlobal.TurkceKarakter(dataGridViewCell.Value.ToString());
                            paragraph2.Add(cellText);
                            pdfPTable.AddCell(paragraph2);
                        }
                    }
                }
                pdfPage.Add(pdfPTable);
                iTextSharp.text.Paragraph paragraph3 = new iTextSharp.text.Paragraph();
                paragraph3.Add(AppResources.StringTable.zGovT11BYak(15408));
                pdfPage.Add(paragraph3);
            }
        }

        public void WriteStoryDriftX(iTextSharp.text.Document pdfPage)
        {
            // The table layout and ratio banding match WriteStoryDriftY, but this method reads the
            // EX arrays and writes the ALLREPORT_Text27 heading.
            if (AppResources.StringTable.T0JvTHAdiZy(9112))
            {
                iTextSharp.text.pdf.BaseFont baseFont = iTextSharp.text.pdf.BaseFont.CreateFont(AppResources.StringTable.zGovT11BYak(15114), AppResources.StringTable.zGovT11BYak(15170), true);
                iTextSharp.text.Font fntTable = new iTextSharp.text.Font(baseFont, 8f, 0);
                WriteParagraph(pdfPage, ReportTexts.ALLREPORT_Text27);
                DataGridView dataGridView2 = new DataGridView();
                dataGridView2.Columns.Add(ReportTexts.ALLREPORT_Text179, ReportTexts.ALLREPORT_Text179);
                dataGridView2.Columns.Add(AppResources.StringTable.zGovT11BYak(20164), AppResources.StringTable.zGovT11BYak(20164));
                dataGridView2.Columns.Add(AppResources.StringTable.zGovT11BYak(20184), AppResources.StringTable.zGovT11BYak(20184));
                dataGridView2.Columns.Add(AppResources.StringTable.zGovT11BYak(20204), AppResources.StringTable.zGovT11BYak(20204));
                dataGridView2.Columns.Add(AppResources.StringTable.zGovT11BYak(36198), AppResources.StringTable.zGovT11BYak(36198));
                dataGridView2.Columns.Add(ReportTexts.ALLREPORT_Text180, ReportTexts.ALLREPORT_Text180);
                string driftRatioText = ReportTexts.ALLREPORT_Text181;
                // As in the Y table, the last entry of deltaimaxEX1 has no row and entry j uses
                // level j+1 for the floor test.
                for (int j = 0; j < ProjectGlobal.deltaimaxEX1.Count() - 1; j++)
                {
                    double curFloorZ = ProjectGlobal.getZTotalLevel(j + 1);
                    bool hasFloor = ProjectGlobal.nodeHasAnyFloor(curFloorZ);
                    FrameElement2Node m = ProjectGlobal.getMeshedMakasOrSundurmaByZ(curFloorZ);
                    if (hasFloor)
                    {
                        // The bands match the Y table: above 1.2 up to 2.0 gives Text183, above
                        // 2.0 gives Text182, and 1.2 or below gives Text181.
                        double driftRatio = ProjectGlobal.deltaimaxEX1[j] / ProjectGlobal.deltaiortEX1[j];
                        if (driftRatio > 1.2 && driftRatio <= 2.0)
                        {
                            driftRatioText = ReportTexts.ALLREPORT_Text183;
                        }
                        else if (driftRatio <= 1.2 || double.IsNaN(driftRatio))
                        {
                            driftRatioText = ReportTexts.ALLREPORT_Text181;
                        }
                        else if (driftRatio > 2.0)
                        {
                            driftRatioText = ReportTexts.ALLREPORT_Text182;
                        }
                        string[] values = new string[]
                        {
                            j.ToString(),
                            Math.Round(ProjectGlobal.deltaimaxEX1[j], 5).ToString(),
                            Math.Round(ProjectGlobal.deltaiminEX1[j], 5).ToString(),
                            Math.Round(ProjectGlobal.deltaiortEX1[j], 5).ToString(),
                            string.Format(AppResources.StringTable.zGovT11BYak(20288), Math.Round(ProjectGlobal.deltanbiEX1[j], 3)),
                            driftRatioText
                        };
                        dataGridView2.Rows.Add(values);
                    }
                }
                // HeaderRows is not set here, so unlike the node table the header row is not
                // repeated when the table breaks across pages.
                iTextSharp.text.pdf.PdfPTable pdfPTable = new iTextSharp.text.pdf.PdfPTable(dataGridView2.ColumnCount);
                pdfPTable.DefaultCell.Padding = 3f;
                pdfPTable.WidthPercentage = 100f;
                pdfPTable.HorizontalAlignment = 0;
                pdfPTable.DefaultCell.BorderWidth = 1f;
                foreach (DataGridViewColumn dataGridViewColumn in dataGridView2.Columns)
                {
                    iTextSharp.text.Paragraph paragraph = new iTextSharp.text.Paragraph();
                    paragraph.Font = fntTable;
                    string headerText = ProjectGlobal.TurkceKarakter(dataGridViewColumn.HeaderText);
                    paragraph.Add(headerText);
                    iTextSharp.text.pdf.PdfPCell cell = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(paragraph));
                    pdfPTable.AddCell(cell);
                }
                foreach (DataGridViewRow dataGridViewRow in dataGridView2.Rows)
                {
                    foreach (DataGridViewCell dataGridViewCell in dataGridViewRow.Cells)
                    {
                        if (dataGridViewCell.Value != null)
                        {
                            iTextSharp.text.Paragraph paragraph2 = new iTextSharp.text.Paragraph();
                            paragraph2.Font = fntTable;
                            string cellText = ProjectGlobal.TurkceKarakter(dataGridViewCell.Value.ToString());
                            paragraph2.Add(cellText);
                            pdfPTable.AddCell(paragraph2);
                        }
                    }
                }
                pdfPage.Add(pdfPTable);
                iTextSharp.text.Paragraph paragraph3 = new iTextSharp.text.Paragraph();
                paragraph3.Add(AppResources.StringTable.zGovT11BYak(15408));
                pdfPage.Add(paragraph3);
            }
        }

        public void WriteColumnChecks(iTextSharp.text.Document pdfPage)
        {
            // The method returns early when the flag lookup is true, the same sense as
            // WriteStoryDriftY.
            if (AppResources.StringTable.T0JvTHAdiZy(9116)) return;
            iTextSharp.text.pdf.BaseFont baseFont2 = iTextSharp.text.pdf.BaseFont.CreateFont(AppResources.StringTable.zGovT11BYak(15114), AppResources.StringTable.zGovT11BYak(15170), true);
            iTextSharp.text.Font fntTable2 = new iTextSharp.text.Font(baseFont2, 8f, 0);
            WriteParagraph(pdfPage, AppResources.StringTable.zGovT11BYak(36386));
            // There are fourteen header texts, and both row shapes built below supply exactly
            // fourteen values in the same order.
            string[] columns = new string[]
            {
                AppResources.StringTable.zGovT11BYak(15702),
                AppResources.StringTable.zGovT11BYak(36474),
                AppResources.StringTable.zGovT11BYak(36504),
                AppResources.StringTable.zGovT11BYak(36538),
                AppResources.StringTable.zGovT11BYak(36592),
                AppResources.StringTable.zGovT11BYak(36624),
                AppResources.StringTable.zGovT11BYak(36676),
                AppResources.StringTable.zGovT11BYak(36744),
                AppResources.StringTable.zGovT11BYak(36774),
                AppResources.StringTable.zGovT11BYak(36804),
                AppResources.StringTable.zGovT11BYak(36834),
                AppResources.StringTable.zGovT11BYak(36864),
                AppResources.StringTable.zGovT11BYak(36920),
                AppResources.StringTable.zGovT11BYak(36988)
            };
            DataGridView dataGridView2 = CreateHeaderGrid(columns);
            // The loop builds one row per entry of hashGucluKolonYName; each value must be a
            // CGucluKolonStructureY or the cast throws.
            foreach (DictionaryEntry valorLista in CCheckGucluKolonZayifKiris.hashGucluKolonYName)
            {
                bool skipCapacityCheck = false;
                string name = valorLista.Key.ToString();
                CGucluKolonStructureY kolon = (CGucluKolonStructureY)valorLista.Value;
                // A null upper column name becomes an empty string, so the second cell holds a
                // value instead of null.
                if (kolon.ustKolonName == null) kolon.ustKolonName = "";
                // skipCapacityCheck simply mirrors is01NDACFCK. When it is set, the capacity
                // columns are zero-filled and the last column reports the skip flag instead of
                // diffPlusY.
                if (kolon.is01NDACFCK)
                {
                    skipCapacityCheck = true;
                }
                if (skipCapacityCheck)
                {
                    // The first six values are the names and the axial forces Ndmax and Ndmin, for
                    // this column and the upper one, each divided by 1000. The six 0.0 entries
                    // stand in for the four moment values and the two sums, so the row still has
                    // fourteen cells.
                    string[] values = new string[]
                    {
                        kolon.kolonName,
                        kolon.ustKolonName,
                        FormatTwoDecimals(kolon.Ndmax / 1000.0),
                        FormatTwoDecimals(kolon.ustNdmax / 1000.0),
                        FormatTwoDecimals(kolon.Ndmin / 1000.0),
                        FormatTwoDecimals(kolon.ustNdmin / 1000.0),
                        ProjectGlobal.yesOrNo(kolon.is01NDACFCK),
                        FormatTwoDecimals(0.0),
                        FormatTwoDecimals(0.0),
                        FormatTwoDecimals(0.0),
                        FormatTwoDecimals(0.0),
                        FormatTwoDecimals(0.0),
                        FormatTwoDecimals(0.0),
                        ProjectGlobal.yesOrNo(skipCapacityCheck)
                    };
                    dataGridView2.Rows.Add(values);
                }
                else
                {
                    if (kolon.ustKolonName == null) kolon.ustKolonName = "";
                    // Moment columns are divided by 1000. The two compared sums are
                    // MraPlusY+MrüPlusY and 1.2 times MriPlusY+MrjPlusY. For example, 120000 and
                    // 90000 give 210.00, while 80000 and 70000 give 1.2*150000/1000 = 180.00. The
                    // last column reports the stored diffPlusY rather than a comparison made here.
                    string[] values2 = new string[]
                    {
                        kolon.kolonName,
                        kolon.ustKolonName,
                        FormatTwoDecimals(kolon.Ndmax / 1000.0),
                        FormatTwoDecimals(kolon.ustNdmax / 1000.0),
                        FormatTwoDecimals(kolon.Ndmin / 1000.0),
                        FormatTwoDecimals(kolon.ustNdmin / 1000.0),
                        ProjectGlobal.yesOrNo(kolon.is01NDACFCK),
                        FormatTwoDecimals(kolon.MraPlusY / 1000.0),
                        FormatTwoDecimals(kolon.MrüPlusY / 1000.0),
                        FormatTwoDecimals(kolon.MriPlusY / 1000.0),
                        FormatTwoDecimals(kolon.MrjPlusY / 1000.0),
                        FormatTwoDecimals((kolon.MraPlusY + kolon.MrüPlusY) / 1000.0),
                        FormatTwoDecimals(1.2 * (kolon.MrjPlusY + kolon.MriPlusY) / 1000.0),
                        ProjectGlobal.yesOrNo(kolon.diffPlusY)
                    };
                    // Rows are added to the grid made by CreateHeaderGrid, so their cell count
                    // must match its fourteen columns.
                    dataGridView2.Rows.Add(values2);
                }
            }
            // Turning the grid into a PDF table and adding it to the page are both left to
            // AppendGridTable.
            AppendGridTable(dataGridView2, pdfPage);
        }
    }
}
