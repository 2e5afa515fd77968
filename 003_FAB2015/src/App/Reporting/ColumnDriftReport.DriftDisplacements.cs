/*
 * Adds report sections to an iTextSharp PDF document, using analysis results held in static
 * project state. There are four sections: Y-direction drift ratios per floor level, X-direction
 * drift ratios per floor level, nodal displacements for one load combination, and a strong-column
 * table. Each section method checks a flag in AppResources.StringTable, creates an embedded
 * 8-point font and writes a title through AddSectionTitle. It then collects its rows as strings in
 * an off-screen DataGridView and turns that grid into a table added to the document. The section
 * methods only read ProjectGlobal and CCheckGucluKolonZayifKiris data and never call one another.
 */
namespace App.Reporting {
    internal partial class ColumnDriftReport {
        /// <summary>
        /// Writes the Y-direction drift table from the ProjectGlobal arrays deltaimaxEY1,
        /// deltaiminEY1, deltaiortEY1 and deltanbiEY1, all indexed by the same level index i, and
        /// grades each listed level by the ratio of its max to its ort value.
        /// </summary>
        public void AddDriftRatioYSection(iTextSharp.text.Document document) {
            // When this flag is set the method returns before anything is written, so the section
            // title is left out as well.
            if (AppResources.StringTable.CheckFlag(448)) {
                return;
            }
            // The third argument asks iTextSharp to embed the font in the PDF; the font name and
            // encoding both come from the string table.
            iTextSharp.text.pdf.BaseFont baseFont = iTextSharp.text.pdf.BaseFont.CreateFont(AppResources.StringTable.GetString(15114), AppResources.StringTable.GetString(15170), true);
            iTextSharp.text.Font font = new iTextSharp.text.Font(baseFont, 8f, iTextSharp.text.Font.NORMAL);
            AddSectionTitle(document, ReportTexts.ReportTexts.ALLREPORT_Text29);
            // The grid is never displayed; it only holds six columns of strings until they are
            // copied into the PDF table. Each header text is also used as the column name.
            System.Windows.Forms.DataGridView oldDataGridView = new System.Windows.Forms.DataGridView();
            oldDataGridView.Columns.Add(ReportTexts.ReportTexts.ALLREPORT_Text179, ReportTexts.ReportTexts.ALLREPORT_Text179);
            oldDataGridView.Columns.Add(AppResources.StringTable.GetString(20164), AppResources.StringTable.GetString(20164));
            oldDataGridView.Columns.Add(AppResources.StringTable.GetString(20184), AppResources.StringTable.GetString(20184));
            oldDataGridView.Columns.Add(AppResources.StringTable.GetString(20204), AppResources.StringTable.GetString(20204));
            oldDataGridView.Columns.Add(AppResources.StringTable.GetString(36198), AppResources.StringTable.GetString(36198));
            oldDataGridView.Columns.Add(ReportTexts.ReportTexts.ALLREPORT_Text180, ReportTexts.ReportTexts.ALLREPORT_Text180);
            // Status is declared outside the loop, so each row takes whatever value the branches
            // below last assigned.
            string status = ReportTexts.ReportTexts.ALLREPORT_Text181;
            // The bound stops one short of the array length, so with 5 entries only indices 0
            // through 3 are considered.
            for (int i = 0; i < System.Linq.Enumerable.Count(FAB2015.ProjectGlobal.deltaimaxEY1) - 1; i++) {
                // Level i maps to getZTotalLevel(i + 1), and a row is produced only when
                // nodeHasAnyFloor reports a floor at that elevation, so levels without a floor
                // leave no row.
                double zValue = FAB2015.ProjectGlobal.getZTotalLevel(i + 1);
                bool isNodeHaveAnyFloor = FAB2015.ProjectGlobal.nodeHasAnyFloor(zValue);
                BriefFiniteElementNet.FrameElement2Node frameElement2Node = FAB2015.ProjectGlobal.getMeshedMakasOrSundurmaByZ(zValue);
                if (isNodeHaveAnyFloor) {
                    // Example: max 0.006 and ort 0.004 give 1.5. A zero ort with a positive max
                    // gives positive infinity, which falls into the above-2 branch. If both are
                    // zero the result is NaN, no branch matches, and the status from the previous
                    // row is kept.
                    double znti = FAB2015.ProjectGlobal.deltaimaxEY1[i] / FAB2015.ProjectGlobal.deltaiortEY1[i];
                    // The ranges are ratio ≤ 1.2, then 1.2 < ratio ≤ 2, then ratio > 2, and each
                    // range maps to its own report text. With the example ratio of 1.5, this first
                    // branch is chosen.
                    if ((znti > 1.2) && (znti <= 2)) {
                        status = ReportTexts.ReportTexts.ALLREPORT_Text183;
                    }
                    else if (znti <= 1.2) {
                        status = ReportTexts.ReportTexts.ALLREPORT_Text181;
                    }
                    else if (znti > 2) {
                        status = ReportTexts.ReportTexts.ALLREPORT_Text182;
                    }
                    // The first cell is the 0-based loop index, not the i + 1 passed to
                    // getZTotalLevel. The three displacement values are rounded to 5 decimals, and
                    // the fifth column passes deltanbiEY1 rounded to 3 decimals through the
                    // string-table format string.
                    oldDataGridView.Rows.Add(new string[]
                    {
            i.ToString(),
            System.Math.Round(FAB2015.ProjectGlobal.deltaimaxEY1[i], 5).ToString(),
            System.Math.Round(FAB2015.ProjectGlobal.deltaiminEY1[i], 5).ToString(),
            System.Math.Round(FAB2015.ProjectGlobal.deltaiortEY1[i], 5).ToString(),
            string.Format(AppResources.StringTable.GetString(20288), System.Math.Round(FAB2015.ProjectGlobal.deltanbiEY1[i], 3)),
            status});
                }
            }

            // 1. Initialize a new PDF table with the number of columns that you're going to show
            iTextSharp.text.pdf.PdfPTable pdfPTable = new iTextSharp.text.pdf.PdfPTable(oldDataGridView.ColumnCount);

            // 2. Set the cell padding of a default cell in this table
            pdfPTable.DefaultCell.Padding = 3;

            // The table spans the full width between the document margins.
            pdfPTable.WidthPercentage = 100;

            pdfPTable.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;

            // 5. Give some border-settings to the default cell in the table
            pdfPTable.DefaultCell.BorderWidth = 1;

            // The header row is built from each column's HeaderText, passed through
            // ProjectGlobal.TurkceKarakter before it is placed in a cell.
            foreach (System.Windows.Forms.DataGridViewColumn dataGridViewColumn in oldDataGridView.Columns) {
                iTextSharp.text.Paragraph p = new iTextSharp.text.Paragraph();
                // The font is set before Add, so the chunk created from the string uses the
                // 8-point font.
                p.Font = font;
                string turkce7 = FAB2015.ProjectGlobal.TurkceKarakter(dataGridViewColumn.HeaderText);
                p.Add(turkce7);
                iTextSharp.text.pdf.PdfPCell cell = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(p));

                // 6. Add all of the cells from the GridViewCollumns to the table
                pdfPTable.AddCell(cell);
            }

            // Data cells go through AddCell with a Paragraph, so the DefaultCell padding and
            // border set above serve as their template. PdfPTable fills cells left to right and
            // wraps every six cells, and cells with a null Value are not added.
            foreach (System.Windows.Forms.DataGridViewRow dataGridViewRow in oldDataGridView.Rows) {
                foreach (System.Windows.Forms.DataGridViewCell dataGridViewcell in dataGridViewRow.Cells) {
                    if (dataGridViewcell.Value != null) {
                        iTextSharp.text.Paragraph p = new iTextSharp.text.Paragraph();
                        p.Font = font;
                        string turkce7 = FAB2015.ProjectGlobal.TurkceKarakter(dataGridViewcell.Value.ToString());
                        p.Add(turkce7);
                        pdfPTable.AddCell(p);
                    }
                }
            }
            // The table is added to the document only after all header and data cells are in
            // place.
            document.Add(pdfPTable);

            // Every section ends with the same paragraph, taken from string-table entry 15408,
            // written after its table.
            iTextSharp.text.Paragraph p10 = new iTextSharp.text.Paragraph();
            p10.Add(AppResources.StringTable.GetString(15408));
            document.Add(p10);
        }
        /// <summary>
        /// Scales the value by 1000 and rounds to 2 decimals, formatting with the current culture.
        /// Example: 0.0123456 becomes 12.3456 and then "12.35".
        /// </summary>
        public string ToMillimeterString(double a) {
            return System.Math.Round(a * 1000, 2).ToString();
        }
        /// <summary>
        /// Lists every model node except those filtered by label, with three translations and three
        /// rotations taken from one load combination looked up in hashLoadCombos.
        /// </summary>
        public void AddNodeDisplacementsSection(iTextSharp.text.Document document) {
            // A set flag skips the whole section, title included.
            if (AppResources.StringTable.CheckFlag(452)) {
                return;
            }
            iTextSharp.text.pdf.BaseFont baseFont = iTextSharp.text.pdf.BaseFont.CreateFont(AppResources.StringTable.GetString(15114), AppResources.StringTable.GetString(15170), true);
            iTextSharp.text.Font font = new iTextSharp.text.Font(baseFont, 8f, iTextSharp.text.Font.NORMAL);
            AddSectionTitle(document, AppResources.StringTable.GetString(36222));
            System.Windows.Forms.DataGridView oldDataGridView = new System.Windows.Forms.DataGridView();
            oldDataGridView.Columns.Add(AppResources.StringTable.GetString(36264), AppResources.StringTable.GetString(36264));
            oldDataGridView.Columns.Add(AppResources.StringTable.GetString(36276), AppResources.StringTable.GetString(36276));
            oldDataGridView.Columns.Add(AppResources.StringTable.GetString(36292), AppResources.StringTable.GetString(36292));
            oldDataGridView.Columns.Add(AppResources.StringTable.GetString(36308), AppResources.StringTable.GetString(36308));
            oldDataGridView.Columns.Add(AppResources.StringTable.GetString(36324), AppResources.StringTable.GetString(36324));
            oldDataGridView.Columns.Add(AppResources.StringTable.GetString(36342), AppResources.StringTable.GetString(36342));
            oldDataGridView.Columns.Add(AppResources.StringTable.GetString(36360), AppResources.StringTable.GetString(36360));
            // Nodes whose Label contains string-table entry 36378 are left out of the table; all
            // other nodes in model.Nodes each give one row.
            foreach (BriefFiniteElementNet.Node node in FAB2015.ProjectGlobal.model.Nodes) {
                if (!node.Label.Contains(AppResources.StringTable.GetString(36378))) {
                    // Each component calls GetNodalDisplacement again with the same combination
                    // taken from hashLoadCombos. DX and RX are multiplied by buyutmeKatsayısıX,
                    // and DY and RY by buyutmeKatsayısıY.
                    double x = node.GetNodalDisplacement((BriefFiniteElementNet.LoadCombination)FAB2015.ProjectGlobal.hashLoadCombos[(object)AppResources.StringTable.GetString(15010)]).DX * FAB2015.ProjectGlobal.buyutmeKatsayısıX;
                    double y = node.GetNodalDisplacement((BriefFiniteElementNet.LoadCombination)FAB2015.ProjectGlobal.hashLoadCombos[(object)AppResources.StringTable.GetString(15010)]).DY * FAB2015.ProjectGlobal.buyutmeKatsayısıY;
                    // DZ and RZ are used as returned, with no scale factor applied.
                    double z = node.GetNodalDisplacement((BriefFiniteElementNet.LoadCombination)FAB2015.ProjectGlobal.hashLoadCombos[(object)AppResources.StringTable.GetString(15010)]).DZ;
                    double rx = node.GetNodalDisplacement((BriefFiniteElementNet.LoadCombination)FAB2015.ProjectGlobal.hashLoadCombos[(object)AppResources.StringTable.GetString(15010)]).RX * FAB2015.ProjectGlobal.buyutmeKatsayısıX;
                    double ry = node.GetNodalDisplacement((BriefFiniteElementNet.LoadCombination)FAB2015.ProjectGlobal.hashLoadCombos[(object)AppResources.StringTable.GetString(15010)]).RY * FAB2015.ProjectGlobal.buyutmeKatsayısıY;
                    double rz = node.GetNodalDisplacement((BriefFiniteElementNet.LoadCombination)FAB2015.ProjectGlobal.hashLoadCombos[(object)AppResources.StringTable.GetString(15010)]).RZ;
                    // The first cell is string-table entry 36010 followed by the node label. The
                    // translations pass through ToMillimeterString, so they are multiplied by 1000
                    // and rounded to 2 decimals, and the rotations go through FormatRotation.
                    oldDataGridView.Rows.Add(new string[]
                    {
            AppResources.StringTable.GetString(36010)+node.Label,
            ToMillimeterString(x),
            ToMillimeterString(y),
            ToMillimeterString(z),
            FormatRotation(rx),
            FormatRotation(ry),
            FormatRotation(rz)});
                }
            }

            // 1. Initialize a new PDF table with the number of columns that you're going to show
            iTextSharp.text.pdf.PdfPTable pdfPTable = new iTextSharp.text.pdf.PdfPTable(oldDataGridView.ColumnCount);

            // 2. Set the cell padding of a default cell in this table
            pdfPTable.DefaultCell.Padding = 3;

            pdfPTable.WidthPercentage = 100;

            pdfPTable.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;

            // 5. Give some border-settings to the default cell in the table
            pdfPTable.DefaultCell.BorderWidth = 1;

            // With one header row, iTextSharp repeats the column headings at the top of each page
            // when this table, which has one row per node, spans several pages.
            pdfPTable.HeaderRows = 1;
            foreach (System.Windows.Forms.DataGridViewColumn dataGridViewcollumn in oldDataGridView.Columns) {
                iTextSharp.text.Paragraph p = new iTextSharp.text.Paragraph();
                p.Font = font;
                string turkce7 = FAB2015.ProjectGlobal.TurkceKarakter(dataGridViewcollumn.HeaderText);
                p.Add(turkce7);
                iTextSharp.text.pdf.PdfPCell cell = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(p));

                // 6. Add all of the cells from the GridViewCollumns to the table
                pdfPTable.AddCell(cell);
            }

            // The same null-skipping copy is used as in the drift sections, with seven cells per
            // row.
            foreach (System.Windows.Forms.DataGridViewRow dataGridViewRow in oldDataGridView.Rows) {
                foreach (System.Windows.Forms.DataGridViewCell dataGridViewcell in dataGridViewRow.Cells) {
                    if (dataGridViewcell.Value != null) {
                        iTextSharp.text.Paragraph p = new iTextSharp.text.Paragraph();
                        p.Font = font;
                        string turkce7 = FAB2015.ProjectGlobal.TurkceKarakter(dataGridViewcell.Value.ToString());
                        p.Add(turkce7);
                        pdfPTable.AddCell(p);
                    }
                }
            }
            document.Add(pdfPTable);

            iTextSharp.text.Paragraph p10 = new iTextSharp.text.Paragraph();
            p10.Add(AppResources.StringTable.GetString(15408));
            document.Add(p10);
        }
        /// <summary>
        /// This method is the X-direction counterpart of the Y drift section. It uses the EX1
        /// arrays, its own title and flag 456, and classifies each level with the same 1.2 and 2
        /// thresholds.
        /// </summary>
        public void AddDriftRatioXSection(iTextSharp.text.Document document) {
            if (AppResources.StringTable.CheckFlag(456)) {
                return;
            }
            iTextSharp.text.pdf.BaseFont baseFont = iTextSharp.text.pdf.BaseFont.CreateFont(AppResources.StringTable.GetString(15114), AppResources.StringTable.GetString(15170), true);
            iTextSharp.text.Font font = new iTextSharp.text.Font(baseFont, 8f, iTextSharp.text.Font.NORMAL);
            AddSectionTitle(document, ReportTexts.ReportTexts.ALLREPORT_Text27);

            System.Windows.Forms.DataGridView oldDataGridView = new System.Windows.Forms.DataGridView();
            oldDataGridView.Columns.Add(ReportTexts.ReportTexts.ALLREPORT_Text179, ReportTexts.ReportTexts.ALLREPORT_Text179);
            oldDataGridView.Columns.Add(AppResources.StringTable.GetString(20164), AppResources.StringTable.GetString(20164));
            oldDataGridView.Columns.Add(AppResources.StringTable.GetString(20184), AppResources.StringTable.GetString(20184));
            oldDataGridView.Columns.Add(AppResources.StringTable.GetString(20204), AppResources.StringTable.GetString(20204));
            oldDataGridView.Columns.Add(AppResources.StringTable.GetString(36198), AppResources.StringTable.GetString(36198));
            oldDataGridView.Columns.Add(ReportTexts.ReportTexts.ALLREPORT_Text180, ReportTexts.ReportTexts.ALLREPORT_Text180);

            string status = ReportTexts.ReportTexts.ALLREPORT_Text181;
            // As in the Y section, the last array entry is never visited.
            for (int i = 0; i < System.Linq.Enumerable.Count(FAB2015.ProjectGlobal.deltaimaxEX1) - 1; i++) {
                double zValue = FAB2015.ProjectGlobal.getZTotalLevel(i + 1);
                bool isNodeHaveAnyFloor = FAB2015.ProjectGlobal.nodeHasAnyFloor(zValue);
                BriefFiniteElementNet.FrameElement2Node frameElement2Node = FAB2015.ProjectGlobal.getMeshedMakasOrSundurmaByZ(zValue);
                if (isNodeHaveAnyFloor) {
                    // Example: max 0.010 and ort 0.004 give 2.5, above 2, so the third status text
                    // is chosen.
                    double znti = FAB2015.ProjectGlobal.deltaimaxEX1[i] / FAB2015.ProjectGlobal.deltaiortEX1[i];
                    if ((znti > 1.2) && (znti <= 2)) {
                        status = ReportTexts.ReportTexts.ALLREPORT_Text183;
                    }
                    else if (znti <= 1.2) {
                        status = ReportTexts.ReportTexts.ALLREPORT_Text181;
                    }
                    else if (znti > 2) {
                        status = ReportTexts.ReportTexts.ALLREPORT_Text182;
                    }
                    oldDataGridView.Rows.Add(new string[]
                    {
            i.ToString(),
            System.Math.Round(FAB2015.ProjectGlobal.deltaimaxEX1[i], 5).ToString(),
            System.Math.Round(FAB2015.ProjectGlobal.deltaiminEX1[i], 5).ToString(),
            System.Math.Round(FAB2015.ProjectGlobal.deltaiortEX1[i], 5).ToString(),
            string.Format(AppResources.StringTable.GetString(20288), System.Math.Round(FAB2015.ProjectGlobal.deltanbiEX1[i], 3)),
            status});
                }
            }

            // 1. Initialize a new PDF table with the number of columns that you're going to show
            iTextSharp.text.pdf.PdfPTable pdfPTable = new iTextSharp.text.pdf.PdfPTable(oldDataGridView.ColumnCount);

            // 2. Set the cell padding of a default cell in this table
            pdfPTable.DefaultCell.Padding = 3;

            pdfPTable.WidthPercentage = 100;

            pdfPTable.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;

            // 5. Give some border-settings to the default cell in the table
            pdfPTable.DefaultCell.BorderWidth = 1;

            foreach (System.Windows.Forms.DataGridViewColumn dataGridViewcollumn in oldDataGridView.Columns) {
                iTextSharp.text.Paragraph p = new iTextSharp.text.Paragraph();
                p.Font = font;
                string turkce7 = FAB2015.ProjectGlobal.TurkceKarakter(dataGridViewcollumn.HeaderText);
                p.Add(turkce7);
                iTextSharp.text.pdf.PdfPCell cell = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(p));

                // 6. Add all of the cells from the GridViewCollumns to the table
                pdfPTable.AddCell(cell);
            }

            foreach (System.Windows.Forms.DataGridViewRow dataGridViewRow in oldDataGridView.Rows) {
                foreach (System.Windows.Forms.DataGridViewCell dataGridViewcell in dataGridViewRow.Cells) {
                    if (dataGridViewcell.Value != null) {
                        iTextSharp.text.Paragraph p = new iTextSharp.text.Paragraph();
                        p.Font = font;
                        string turkce7 = FAB2015.ProjectGlobal.TurkceKarakter(dataGridViewcell.Value.ToString());
                        p.Add(turkce7);
                        pdfPTable.AddCell(p);
                    }
                }
            }

            document.Add(pdfPTable);

            iTextSharp.text.Paragraph p10 = new iTextSharp.text.Paragraph();
            p10.Add(AppResources.StringTable.GetString(15408));
            document.Add(p10);
        }
        public void AddStrongColumnSection(iTextSharp.text.Document document) {
            // Unlike the other sections, the body runs only when this flag is set. When it is not
            // set, nothing is written.
            if (AppResources.StringTable.CheckFlag(460))
            {
                iTextSharp.text.pdf.BaseFont baseFont = iTextSharp.text.pdf.BaseFont.CreateFont(AppResources.StringTable.GetString(15114), AppResources.StringTable.GetString(15170), true);
                iTextSharp.text.Font font = new iTextSharp.text.Font(baseFont, 8f, iTextSharp.text.Font.NORMAL);
                AddSectionTitle(document, AppResources.StringTable.GetString(36386));

                // The fourteen header strings match the fourteen cells of each row added below, in
                // the same order.
                string[] asd = new[]{
                        AppResources.StringTable.GetString(15702),
                        AppResources.StringTable.GetString(36474),
                        AppResources.StringTable.GetString(36504),
                        AppResources.StringTable.GetString(36538),
                        AppResources.StringTable.GetString(36592),
                        AppResources.StringTable.GetString(36624),
                        AppResources.StringTable.GetString(36676),
                        AppResources.StringTable.GetString(36744),
                        AppResources.StringTable.GetString(36774),
                        AppResources.StringTable.GetString(36804),
                        AppResources.StringTable.GetString(36834),
                        AppResources.StringTable.GetString(36864),
                        AppResources.StringTable.GetString(36920),
                        AppResources.StringTable.GetString(36988)};
                System.Windows.Forms.DataGridView oldDataGridView = CreateGridWithColumns(asd);

                // Entries come from a Hashtable, so the rows appear in the table's enumeration
                // order, not sorted by column name.
                foreach (System.Collections.DictionaryEntry dictionary in FAB2015.CCheckGucluKolonZayifKiris.hashGucluKolonYName) {
                    bool checkif = false;
                    FAB2015.CGucluKolonStructureY structureG = (FAB2015.CGucluKolonStructureY)dictionary.Value;
                    // A missing upper column name is replaced by an empty string, so the second
                    // cell holds text instead of null.
                    if (structureG.ustKolonName == null) structureG.ustKolonName = "";
                    // The flag checkif is true exactly when is01NDACFCK is true, and it decides
                    // which of the two row layouts is used.
                    if (structureG.is01NDACFCK) {
                        checkif = true;
                    }
                    if (checkif) {
                        // For flagged columns, the moment and sum cells are all given 0, and the
                        // last cell shows yesOrNo(true). Axial forces are divided by 1000 in both
                        // layouts.
                        oldDataGridView.Rows.Add(new string[]{
            structureG.kolonName,
            structureG.ustKolonName,
            FormatTwoDecimals(structureG.Ndmax/1000),
            FormatTwoDecimals(structureG.ustNdmax/1000),
            FormatTwoDecimals(structureG.Ndmin/1000),
            FormatTwoDecimals(structureG.ustNdmin/1000),
            FAB2015.ProjectGlobal.yesOrNo(structureG.is01NDACFCK),
            FormatTwoDecimals(0),
            FormatTwoDecimals(0),
            FormatTwoDecimals(0),
            FormatTwoDecimals(0),
            FormatTwoDecimals(0),
            FormatTwoDecimals(0),
            FAB2015.ProjectGlobal.yesOrNo(checkif)});
                    }
                    else {
                        // Moments are divided by 1000 before formatting. Example: MraPlusY 150000
                        // and MrüPlusY 120000 give a sum cell of 270, while MriPlusY 100000 and
                        // MrjPlusY 110000 give 1.2 × 210000 / 1000 = 252. The last cell reports
                        // diffPlusY.
                        oldDataGridView.Rows.Add(new string[]{
            structureG.kolonName,
            structureG.ustKolonName,
            FormatTwoDecimals(structureG.Ndmax/1000),
            FormatTwoDecimals(structureG.ustNdmax/1000),
            FormatTwoDecimals(structureG.Ndmin/1000),
            FormatTwoDecimals(structureG.ustNdmin/1000),
            FAB2015.ProjectGlobal.yesOrNo(structureG.is01NDACFCK),
            FormatTwoDecimals(structureG.MraPlusY/1000),
            FormatTwoDecimals(structureG.MrüPlusY/1000),
            FormatTwoDecimals(structureG.MriPlusY/1000),
            FormatTwoDecimals(structureG.MrjPlusY/1000),
            FormatTwoDecimals((structureG.MraPlusY+structureG.MrüPlusY)/1000),
            FormatTwoDecimals(1.2*(structureG.MrjPlusY+structureG.MriPlusY)/1000),
            FAB2015.ProjectGlobal.yesOrNo(structureG.diffPlusY)});
                    }
                }
                // Here AddGridAsTable does the grid-to-PDF copy that the other sections write out
                // inline.
                AddGridAsTable(oldDataGridView, document);
            }
        }
    }
}
