/*
 * Builds sections of a PDF report with iTextSharp from the shared FAB2015.ProjectGlobal state: a
 * project details table, two image pages, a load analysis narrative, second-order shear tables for
 * two directions and a per-floor column summary. Each section method first calls
 * AppResources.StringTable.T0JvTHAdiZy with its own number and uses the boolean to decide whether
 * to write anything. Tabular sections are staged in a DataGridView from CreateBlankGrid or
 * CreateHeaderGrid, then copied cell by cell into a PdfPTable. AddSecondOrderYTable and
 * AddSecondOrderXTable both refill ProjectGlobal.hashNdSecondOrder before reading it, so whichever
 * runs last leaves its values there.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;
using FAB2015;
using ProjectAnalysis.catidiyafram;

namespace ReportGeneration
{
    internal partial class ReportBuilder
    {
        /// <summary>
        /// Divides by 1000 before rounding, so 12345.6 with one digit gives "12.3". Math.Round
        /// rounds midpoints to even by default, and ToString uses the current culture's decimal
        /// separator.
        /// </summary>
        public string RoundScaledToString(double value, int digits)
        {
            return Math.Round(value / 1000, digits).ToString();
        }
        /// <summary>
        /// Rounds without scaling; 0.125 with two digits becomes "0.12" because the default
        /// midpoint rule rounds to the even neighbour.
        /// </summary>
        public string FormatRounded(double value, int digits)
        {
            return Math.Round(value, digits).ToString();
        }
        /// <summary>
        /// Writes the title and then a two-column table of project details; nothing is written when
        /// T0JvTHAdiZy(9200) is false.
        /// </summary>
        public void AddProjectSpecsTable(string title, iTextSharp.text.Document document)
        {
            if (AppResources.StringTable.T0JvTHAdiZy(9200))
            {
                // The third argument embeds the font in the PDF; the same font setup is repeated
                // in each tabular section of this file.
                iTextSharp.text.pdf.BaseFont baseFont = iTextSharp.text.pdf.BaseFont.CreateFont(AppResources.StringTable.zGovT11BYak(15114), AppResources.StringTable.zGovT11BYak(15170), true);
                // 8 point size, style 0 (normal), used for every header and body cell of the
                // table.
                iTextSharp.text.Font font = new iTextSharp.text.Font(baseFont, 8.0f, 0);
                WriteParagraph(document, FAB2015.ProjectGlobal.TurkceKarakter(title));
                // Six rows follow, each a label text and a value; the last two rows leave the
                // value empty.
                DataGridView grid = CreateBlankGrid(2);
                grid.Rows.Add(new object[] { ReportTexts.ReportTexts.ProjeSpecs_groupBox2, FAB2015.ProjectGlobal.TurkceKarakter(FAB2015.ProjectGlobal.projeSpecs.proje_mad) });
                grid.Rows.Add(new object[] { ReportTexts.ReportTexts.ProjeSpecs_label9, FAB2015.ProjectGlobal.TurkceKarakter(FAB2015.ProjectGlobal.projeSpecs.proje_munvani) });
                grid.Rows.Add(new object[] { ReportTexts.ReportTexts.ProjeSpecs_label11, FAB2015.ProjectGlobal.projeSpecs.proje_modano });
                grid.Rows.Add(new object[] { ReportTexts.ReportTexts.ProjeSpecs_label12, FAB2015.ProjectGlobal.projeSpecs.proje_mitbno });
                grid.Rows.Add(new object[] { ReportTexts.ReportTexts.ALLREPORT_Text101, "" });
                grid.Rows.Add(new object[] { ReportTexts.ReportTexts.ALLREPORT_Text102, "" });
                // The table takes its column count from the grid, so PdfPTable wraps to a new row
                // after every grid.ColumnCount cells.
                iTextSharp.text.pdf.PdfPTable table = new iTextSharp.text.pdf.PdfPTable(grid.ColumnCount);
                table.DefaultCell.Padding = 3.0f;
                table.WidthPercentage = 100;
                table.HorizontalAlignment = (Element.ALIGN_LEFT);
                table.DefaultCell.BorderWidth = 1.0f;
                // Emits the grid's column headers as the first row of cells, each passed through
                // TurkceKarakter like the body text.
                foreach (DataGridViewColumn gridColumn in grid.Columns)
                {
                    iTextSharp.text.Paragraph header = new iTextSharp.text.Paragraph { };
                    header.Font = font;
                    string headerText = FAB2015.ProjectGlobal.TurkceKarakter(gridColumn.HeaderText);
                    header.Add(headerText);
                    iTextSharp.text.pdf.PdfPCell headerCell = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(header));
                    table.AddCell(headerCell);
                }
                foreach (DataGridViewRow gridRow in grid.Rows)
                {
                    foreach (DataGridViewCell gridCell in gridRow.Cells)
                    {
                        // A cell whose value is null adds no PDF cell, so only set values move the
                        // table forward.
                        if (gridCell.Value != null)
                        {
                            iTextSharp.text.Paragraph cellParagraph = new iTextSharp.text.Paragraph { };
                            cellParagraph.Font = font;
                            string cellText = FAB2015.ProjectGlobal.TurkceKarakter(gridCell.Value.ToString());
                            cellParagraph.Add(cellText);
                            table.AddCell(cellParagraph);
                        }
                    }
                }
                document.Add(table);
                iTextSharp.text.Paragraph spacer = new iTextSharp.text.Paragraph { };
                // A paragraph holding a fixed string is added after the table to separate it from
                // what follows.
                spacer.Add(AppResources.StringTable.zGovT11BYak(15408));
                document.Add(spacer);
            }
        }
        /// <summary>
        /// Writes two captioned images, each scaled and centred, with a page break between them;
        /// skipped when T0JvTHAdiZy(9204) is false.
        /// </summary>
        public void AddImagePages(iTextSharp.text.Document document)
        {
            if (AppResources.StringTable.T0JvTHAdiZy(9204))
            {
                // The font built here is not passed to WriteParagraph or to the images.
                iTextSharp.text.pdf.BaseFont baseFont = iTextSharp.text.pdf.BaseFont.CreateFont(AppResources.StringTable.zGovT11BYak(15114), AppResources.StringTable.zGovT11BYak(15170), true);
                iTextSharp.text.Font font = new iTextSharp.text.Font(baseFont, 8.0f, 0);
                WriteParagraph(document, ReportTexts.ReportTexts.ALLREPORT_Text105);
                iTextSharp.text.Image image = iTextSharp.text.Image.GetInstance(AppResources.StringTable.zGovT11BYak(238752));
                // ScaleToFit keeps the aspect ratio, so the longer side ends at 500 points and the
                // other side shrinks in proportion.
                image.ScaleToFit(500.0f, 500.0f);
                image.Alignment = (Element.ALIGN_CENTER);
                document.Add(image);
                // Forces the second caption and image onto a new page, whatever room is left after
                // the first image.
                document.NewPage();
                WriteParagraph(document, ReportTexts.ReportTexts.ALLREPORT_Text106);
                image = iTextSharp.text.Image.GetInstance(AppResources.StringTable.zGovT11BYak(238826));
                image.ScaleToFit(500.0f, 500.0f);
                image.Alignment = (Element.ALIGN_CENTER);
                document.Add(image);
            }
        }
        /// <summary>
        /// Writes the load analysis narrative: fixed texts, three loads scaled down by 1000, one
        /// line per level, then the per-column reports; skipped when T0JvTHAdiZy(9208) is false.
        /// </summary>
        public void AddLoadAnalysisSection(iTextSharp.text.Document document)
        {
            if (AppResources.StringTable.T0JvTHAdiZy(9208))
            {
                WriteParagraph(document, FAB2015.ProjectGlobal.TurkceKarakter(ReportTexts.ReportTexts.ALLREPORT_LOADANALYSIS1));
                WriteParagraph(document, FAB2015.ProjectGlobal.TurkceKarakter(ReportTexts.ReportTexts.ALLREPORT_LOADANALYSIS2));
                // Each load is divided by 1000 before printing, with the same separator string
                // between label and value on all three lines.
                WriteParagraph(document, ReportTexts.ReportTexts.ASKREPORT_Text7 + AppResources.StringTable.zGovT11BYak(43226) + (FAB2015.ProjectGlobal.karYükü / 1000).ToString());
                WriteParagraph(document, ReportTexts.ReportTexts.ASKREPORT_Text8 + AppResources.StringTable.zGovT11BYak(43226) + (FAB2015.ProjectGlobal.catıKaplamaYükü / 1000).ToString());
                WriteParagraph(document, ReportTexts.ReportTexts.ASKREPORT_Text9 + AppResources.StringTable.zGovT11BYak(43226) + (FAB2015.ProjectGlobal.catıTesisatYükü / 1000).ToString());
                // Starts at level 1 and stops before listDZ.Count(), so a list of four entries
                // produces lines for levels 1, 2 and 3.
                for (int level = 1; level < FAB2015.ProjectGlobal.listDZ.Count(); level++)
                {
                    // Each line shows the level's total height from getZTotalLevel and the value
                    // getWindQPlusOnlyQ returns for that same height.
                    WriteParagraph(document, AppResources.StringTable.zGovT11BYak(238894) + FAB2015.ProjectGlobal.getZTotalLevel(level).ToString() + AppResources.StringTable.zGovT11BYak(147036) + FAB2015.ProjectGlobal.TurkceKarakter(ReportTexts.ReportTexts.YC22) +
                        AppResources.StringTable.zGovT11BYak(238904) + FAB2015.ProjectGlobal.getWindQPlusOnlyQ(FAB2015.ProjectGlobal.getZTotalLevel(level)).ToString() + AppResources.StringTable.zGovT11BYak(238918));
                }
                WriteParagraph(document, FAB2015.ProjectGlobal.TurkceKarakter(ReportTexts.ReportTexts.ALLREPORT_LOADANALYSIS4) + FAB2015.ProjectGlobal.deltaT.ToString());
                // This runs before the loop below reads listOfColonsLoadAnalysis, so the
                // per-column paragraphs follow the analysis performed here.
                FAB2015.ProjectGlobal.performYukAnalysis();
                WriteParagraph(document, FAB2015.ProjectGlobal.TurkceKarakter(ReportTexts.ReportTexts.ALLREPORT_LOADANALYSIS5));
                // For each entry, writes a heading with the node name and then that entry's report
                // text.
                for (int i = 0; i < FAB2015.ProjectGlobal.listOfColonsLoadAnalysis.Count; i++)
                {
                    ProjectAnalysis.load.CLoadAnalysisMain loadAnalysis = FAB2015.ProjectGlobal.listOfColonsLoadAnalysis[i];
                    WriteParagraph(document, FAB2015.ProjectGlobal.TurkceKarakter(ReportTexts.ReportTexts.ALLREPORT_LOADANALYSIS6) + loadAnalysis.nodeName);
                    WriteParagraph(document, FAB2015.ProjectGlobal.TurkceKarakter(loadAnalysis.report));
                }
                // The diaphragm report from CCatiDiyafram is added only when the current design
                // code is TS500_deprem500.
                if (FAB2015.ProjectGlobal.currentDesignCode == (int)ProjectGlobal.DesignCodes.TS500_deprem500)
                {
                    WriteParagraph(document, FAB2015.ProjectGlobal.TurkceKarakter(CCatiDiyafram.report));
                }
                // The staged load case report and EZREPORT close the section; EZREPORT is written
                // without TurkceKarakter.
                StringBuilder stagedReport = FAB2015.ProjectGlobal.LoadCaseAsamalıRapor();
                WriteParagraph(document, FAB2015.ProjectGlobal.TurkceKarakter(stagedReport.ToString()));
                WriteParagraph(document, FAB2015.ProjectGlobal.EZREPORT.ToString());
            }
        }
        /// <summary>
        /// Builds the table for deltaimaxEY1: fills hashNdSecondOrder, walks every grid point of
        /// each floor, then renders one row per column found; skipped when T0JvTHAdiZy(9212) is
        /// false.
        /// </summary>
        public void AddSecondOrderYTable(iTextSharp.text.Document document)
        {
            if (AppResources.StringTable.T0JvTHAdiZy(9212))
            {
                // Clearing first keeps values from an earlier call out of the table.
                FAB2015.ProjectGlobal.hashNdSecondOrder.Clear();
                for (int i = 0; i < FAB2015.ProjectGlobal.model.Elements.Count; i++)
                {
                    BriefFiniteElementNet.Element element = FAB2015.ProjectGlobal.model.Elements[i];
                    if (element is BriefFiniteElementNet.FrameElement2Node)
                    {
                        BriefFiniteElementNet.FrameElement2Node frame = element as BriefFiniteElementNet.FrameElement2Node;
                        // Only frame elements whose label contains the given substring get an
                        // entry, keyed by label with the value from getNd.
                        if (frame.Label.Contains(AppResources.StringTable.zGovT11BYak(532)))
                        {
                            double nd = FAB2015.ProjectGlobal.getNd(frame);
                            FAB2015.ProjectGlobal.hashNdSecondOrder[frame.Label] = nd;
                        }
                    }
                }
                // Six headers, matching the six values placed in each row below.
                DataGridView grid = CreateHeaderGrid(new string[]{
                       FAB2015.ProjectGlobal.TurkceKarakter(ReportTexts.ReportTexts.YC39) + AppResources.StringTable.zGovT11BYak(133864),
                       AppResources.StringTable.zGovT11BYak(238936),
                       AppResources.StringTable.zGovT11BYak(16310),
                       AppResources.StringTable.zGovT11BYak(238954),
                       AppResources.StringTable.zGovT11BYak(238968),
                       AppResources.StringTable.zGovT11BYak(238980),
                    });
                // Floor 0 is skipped; each later floor height in actualFloors becomes the z
                // coordinate of the points searched on it.
                for (int floor = 1; floor < FAB2015.ProjectGlobal.actualFloors.Count; floor++)
                {
                    // x and y are running sums of the bay widths. With listDX of {0, 6, 6}, the
                    // columns of a row are searched at x = 0, 6 and 12.
                    double x = 0;
                    double y = 0;
                    double z = FAB2015.ProjectGlobal.actualFloors[floor];
                    for (int row = 0; row < FAB2015.ProjectGlobal.listDY.Count(); row++)
                    {
                        // y grows once per row, before the inner loop adds the x widths from the
                        // start.
                        y += FAB2015.ProjectGlobal.listDY[row];
                        for (int col = 0; col < FAB2015.ProjectGlobal.listDX.Count(); col++)
                        {
                            x += FAB2015.ProjectGlobal.listDX[col];
                            BriefFiniteElementNet.Node node = FAB2015.ProjectGlobal.getNodeXYZ(x, y, z);
                            BriefFiniteElementNet.FrameElement2Node columnElement = FAB2015.ProjectGlobal.getColonByEndNode(x, y, z);
                            // A row is added only when the point has a labelled node and
                            // getColonByEndNode finds a column ending there.
                            if (node.Label != null && columnElement != null)
                            {
                                // findZIndex is treated as one-based, so zIndex - 1 picks that
                                // level's entry in deltaimaxEY1.
                                int zIndex = FAB2015.ProjectGlobal.findZIndex(node.Location.Z);
                                // The column's end node label gives its mass index, and the shear
                                // comes from VModBirlesim one entry past it; the X table reads the
                                // entry at the index itself.
                                int massIndex = (int)FAB2015.ProjectGlobal.results.hashMassNodeIndex[columnElement.EndNode.Label];
                                double shear = FAB2015.ProjectGlobal.results.VModBirlesim[massIndex + 1];
                                double nd = 0;
                                double secondOrderShear = 0;
                                // When no frame matched the label filter above, the hash is empty
                                // and the table ends up with headers only.
                                if (FAB2015.ProjectGlobal.hashNdSecondOrder.Count > 0)
                                {
                                    nd = (double)FAB2015.ProjectGlobal.hashNdSecondOrder[columnElement.Label];
                                    // Second-order shear = 2 × Nd × displacement / column length.
                                    // With Nd = 500000, displacement 0.01 and length 4, the result
                                    // is 2500, shown as 2.5 after division by 1000.
                                    secondOrderShear = 2 * nd * FAB2015.ProjectGlobal.deltaimaxEY1[zIndex - 1] / columnElement.GetElementLength();
                                    // Shear, Nd and second-order shear are divided by 1000 and
                                    // rounded to two places; the displacement is printed unrounded
                                    // and the length is rounded but not scaled.
                                    object[] rowValues = new object[]{node.Label,
                                              Math.Round(shear / 1000,2).ToString(),
                                              Math.Round(nd / 1000,2).ToString(),
                                              FAB2015.ProjectGlobal.deltaimaxEY1[zIndex - 1].ToString(),
                                              Math.Round(columnElement.GetElementLength(),2).ToString(),
                                              Math.Round(secondOrderShear / 1000,2).ToString(),

                                    };
                                    grid.Rows.Add(rowValues);
                                }
                            }
                        }
                        // Resets x so the next row starts again from the first bay.
                        x = 0;
                    }
                    // y is also set to zero at the top of each floor, so every floor starts from
                    // the first row.
                    y = 0;
                }
                iTextSharp.text.pdf.BaseFont baseFont = iTextSharp.text.pdf.BaseFont.CreateFont(AppResources.StringTable.zGovT11BYak(15114), AppResources.StringTable.zGovT11BYak(15170), true);
                iTextSharp.text.Font font = new iTextSharp.text.Font(baseFont, 8.0f, 0);
                // TurkceKarakter is applied to YC53 and then again to the whole heading.
                WriteParagraph(document, FAB2015.ProjectGlobal.TurkceKarakter(AppResources.StringTable.zGovT11BYak(239048) + FAB2015.ProjectGlobal.TurkceKarakter(ReportTexts.ReportTexts.YC53) + AppResources.StringTable.zGovT11BYak(90442)));
                iTextSharp.text.pdf.PdfPTable table = new iTextSharp.text.pdf.PdfPTable(grid.ColumnCount);
                table.DefaultCell.Padding = 3.0f;
                table.WidthPercentage = 100;
                table.HorizontalAlignment = (Element.ALIGN_LEFT);
                table.DefaultCell.BorderWidth = 1.0f;
                // Renders the grid into a PdfPTable just as AddProjectSpecsTable does: header
                // cells first, then each non-null cell value.
                foreach (DataGridViewColumn gridColumn in grid.Columns)
                {
                    iTextSharp.text.Paragraph header = new iTextSharp.text.Paragraph { };
                    header.Font = font;
                    string headerText = FAB2015.ProjectGlobal.TurkceKarakter(gridColumn.HeaderText);
                    header.Add(headerText);
                    iTextSharp.text.pdf.PdfPCell headerCell = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(header));
                    table.AddCell(headerCell);
                }
                foreach (DataGridViewRow gridRow in grid.Rows)
                {
                    foreach (DataGridViewCell gridCell in gridRow.Cells)
                    {
                        if (gridCell.Value != null)
                        {
                            iTextSharp.text.Paragraph cellParagraph = new iTextSharp.text.Paragraph { };
                            cellParagraph.Font = font;
                            string cellText = FAB2015.ProjectGlobal.TurkceKarakter(gridCell.Value.ToString());
                            cellParagraph.Add(cellText);
                            table.AddCell(cellParagraph);
                        }
                    }
                }
                document.Add(table);
                iTextSharp.text.Paragraph spacer = new iTextSharp.text.Paragraph { };
                spacer.Add(AppResources.StringTable.zGovT11BYak(15408));
                document.Add(spacer);
            }
        }
        /// <summary>
        /// Builds the table for deltaimaxEX1 with the same steps as AddSecondOrderYTable. It
        /// returns at once when T0JvTHAdiZy(9216) is true, the reverse of the check used by the
        /// earlier sections.
        /// </summary>
        public void AddSecondOrderXTable(iTextSharp.text.Document document)
        {
            if (AppResources.StringTable.T0JvTHAdiZy(9216)) return;
            // Clears and refills the shared hash, replacing any values the Y table stored.
            FAB2015.ProjectGlobal.hashNdSecondOrder.Clear();
            for (int i = 0; i < FAB2015.ProjectGlobal.model.Elements.Count; i++)
            {
                BriefFiniteElementNet.Element element = FAB2015.ProjectGlobal.model.Elements[i];
                if (element is BriefFiniteElementNet.FrameElement2Node)
                {
                    BriefFiniteElementNet.FrameElement2Node frame = element as BriefFiniteElementNet.FrameElement2Node;
                    if (frame.Label.Contains(AppResources.StringTable.zGovT11BYak(532)))
                    {
                        double nd = FAB2015.ProjectGlobal.getNd(frame);
                        FAB2015.ProjectGlobal.hashNdSecondOrder[frame.Label] = nd;
                    }
                }
            }
            DataGridView grid = CreateHeaderGrid(new string[]{
                       FAB2015.ProjectGlobal.TurkceKarakter(ReportTexts.ReportTexts.YC39) + AppResources.StringTable.zGovT11BYak(133864),
                       AppResources.StringTable.zGovT11BYak(239060),
                       AppResources.StringTable.zGovT11BYak(16310),
                       AppResources.StringTable.zGovT11BYak(239078),
                       AppResources.StringTable.zGovT11BYak(238968),
                       AppResources.StringTable.zGovT11BYak(239092),
                    });
            // Same walk over floors, rows and bays as the Y table, with x reset after each row.
            for (int floor = 1; floor < FAB2015.ProjectGlobal.actualFloors.Count; floor++)
            {
                double x = 0;
                double y = 0;
                double z = FAB2015.ProjectGlobal.actualFloors[floor];
                for (int row = 0; row < FAB2015.ProjectGlobal.listDY.Count(); row++)
                {
                    y += FAB2015.ProjectGlobal.listDY[row];
                    for (int col = 0; col < FAB2015.ProjectGlobal.listDX.Count(); col++)
                    {
                        x += FAB2015.ProjectGlobal.listDX[col];
                        BriefFiniteElementNet.Node node = FAB2015.ProjectGlobal.getNodeXYZ(x, y, z);
                        BriefFiniteElementNet.FrameElement2Node columnElement = FAB2015.ProjectGlobal.getColonByEndNode(x, y, z);
                        // Skips points that have no labelled node or no column ending there.
                        if (node.Label != null && columnElement != null)
                        {
                            int zIndex = FAB2015.ProjectGlobal.findZIndex(node.Location.Z);
                            // Unlike the Y table, the shear is read from VModBirlesim at the mass
                            // index itself.
                            int massIndex = (int)FAB2015.ProjectGlobal.results.hashMassNodeIndex[columnElement.EndNode.Label];
                            double shear = FAB2015.ProjectGlobal.results.VModBirlesim[massIndex];
                            double nd = 0;
                            double secondOrderShear = 0;
                            // Rows exist only when at least one frame passed the label filter; the
                            // formula is the Y table's, using the deltaimaxEX1 entry for the
                            // level.
                            if (FAB2015.ProjectGlobal.hashNdSecondOrder.Count > 0)
                            {
                                nd = (double)FAB2015.ProjectGlobal.hashNdSecondOrder[columnElement.Label];
                                secondOrderShear = 2 * nd * FAB2015.ProjectGlobal.deltaimaxEX1[zIndex - 1] / columnElement.GetElementLength();
                                // The values, their scaling and their rounding match the Y table:
                                // shear, Nd and second-order shear are divided by 1000.
                                object[] rowValues = new object[]{node.Label,
                                              Math.Round(shear / 1000,2).ToString(),
                                              Math.Round(nd/1000,2).ToString(),
                                              FAB2015.ProjectGlobal.deltaimaxEX1[zIndex - 1].ToString(),
                                              Math.Round(columnElement.GetElementLength(),2).ToString(),
                                              Math.Round(secondOrderShear / 1000,2).ToString(),
                                    };
                                grid.Rows.Add(rowValues);
                            }
                        }
                    }
                    x = 0;
                }
                y = 0;
            }
            iTextSharp.text.pdf.BaseFont baseFont = iTextSharp.text.pdf.BaseFont.CreateFont(AppResources.StringTable.zGovT11BYak(15114), AppResources.StringTable.zGovT11BYak(15170), true);
            iTextSharp.text.Font font = new iTextSharp.text.Font(baseFont, 8.0f, 0);
            // Uses its own heading strings around YC53, so the two second-order tables carry
            // different headings.
            WriteParagraph(document, FAB2015.ProjectGlobal.TurkceKarakter(AppResources.StringTable.zGovT11BYak(239136) + FAB2015.ProjectGlobal.TurkceKarakter(ReportTexts.ReportTexts.YC53) + AppResources.StringTable.zGovT11BYak(19420)));
            iTextSharp.text.pdf.PdfPTable table = new iTextSharp.text.pdf.PdfPTable(grid.ColumnCount);
            table.DefaultCell.Padding = 3.0f;
            table.WidthPercentage = 100;
            table.HorizontalAlignment = (Element.ALIGN_LEFT);
            table.DefaultCell.BorderWidth = 1.0f;
            // Copies the grid into the PDF table, with headers before rows and null cells skipped.
            foreach (DataGridViewColumn gridColumn in grid.Columns)
            {
                iTextSharp.text.Paragraph header = new iTextSharp.text.Paragraph { };
                header.Font = font;
                string headerText = FAB2015.ProjectGlobal.TurkceKarakter(gridColumn.HeaderText);
                header.Add(headerText);
                iTextSharp.text.pdf.PdfPCell headerCell = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(header));
                table.AddCell(headerCell);
            }
            foreach (DataGridViewRow gridRow in grid.Rows)
            {
                foreach (DataGridViewCell gridCell in gridRow.Cells)
                {
                    if (gridCell.Value != null)
                    {
                        iTextSharp.text.Paragraph cellParagraph = new iTextSharp.text.Paragraph { };
                        cellParagraph.Font = font;
                        string cellText = FAB2015.ProjectGlobal.TurkceKarakter(gridCell.Value.ToString());
                        cellParagraph.Add(cellText);
                        table.AddCell(cellParagraph);
                    }
                }
            }
            document.Add(table);
            iTextSharp.text.Paragraph spacer = new iTextSharp.text.Paragraph { };
            spacer.Add(AppResources.StringTable.zGovT11BYak(15408));
            document.Add(spacer);
        }
        /// <summary>
        /// Appends the column reports and checks in a fixed order, then one verdict paragraph per
        /// floor that has nodes. It returns at once when T0JvTHAdiZy(9220) is true.
        /// </summary>
        public void AddFloorSummarySection(iTextSharp.text.Document document)
        {
            if (AppResources.StringTable.T0JvTHAdiZy(9220)) return;
            // The X+ and X− reports come first, then WriteColumnChecks, then the Y report, and the
            // PDF shows them in that order.
            AppendColumnXPlusReport(document);
            AppendColumnXMinusReport(document);
            WriteColumnChecks(document);
            AppendColumnYReport(document);
            WriteParagraph(document, AppResources.StringTable.zGovT11BYak(43478));
            WriteParagraph(document, AppResources.StringTable.zGovT11BYak(43534));
            WriteParagraph(document, AppResources.StringTable.zGovT11BYak(43724));
            // Covers floors 1 to realFloors.Count - 2, so five entries give floors 1, 2 and 3.
            for (int floor = 1; floor < (FAB2015.ProjectGlobal.realFloors.Count - 1); floor++)
            {
                double level = FAB2015.ProjectGlobal.getZTotalLevel(floor);
                // Floors with no node at their total height get neither a heading nor a verdict.
                if (FAB2015.ProjectGlobal.nodeHasAnyFloor(level))
                {
                    string heading = ReportTexts.ReportTexts.MF_Text38 + AppResources.StringTable.zGovT11BYak(15202) + floor.ToString();
                    WriteParagraph(document, heading);
                    // Looks up the stored result for this floor number; a missing key gives null.
                    string status = (string)FAB2015.CCheckGucluKolonZayifKiris.hashGucluKolonKat[(int)floor];
                    // Only a non-null status containing the given substring selects MF_Text39; a
                    // null status or any other text gives MF_Text40.
                    if (status != null && status.Contains(AppResources.StringTable.zGovT11BYak(43856)))
                    {
                        WriteParagraph(document, ReportTexts.ReportTexts.MF_Text39);
                    }
                    else
                    {
                        WriteParagraph(document, ReportTexts.ReportTexts.MF_Text40);
                    }
                }
            }
        }
        /// <summary>
        /// Same result as FormatRounded(value, 2), so 3.14159 becomes "3.14" and the midpoint 0.125
        /// becomes "0.12".
        /// </summary>
        public string FormatTwoDecimals(double value)
        {
            return Math.Round(value, 2).ToString();
        }
    }
}
