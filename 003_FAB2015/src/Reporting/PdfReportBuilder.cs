/*
 * Turns model data from ProjectGlobal into PDF tables. Each table method first fills a
 * DataGridView that is never shown with string rows, then copies its header texts and non-null
 * cell values into an iTextSharp PdfPTable, adds the table to the document and follows it with a
 * spacer paragraph. AddGridToDocument does only the copy step, for a grid the caller has filled,
 * for example row by row with AddFrameForceRow. Every method is gated by a StringTable flag: some
 * return when their flag is set, others run only when it is set. iTextSharp accepts Document.Add
 * only on an open document, so callers must open it before calling any of these methods.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using FAB2015;

    internal partial class PdfReportBuilder
    {
        /// <summary>
        /// Lists every node whose label does not contain string 36378, with three translations
        /// formatted by FormatMillimeters and three rotations formatted by FormatRotation. All six
        /// values come from the load combination stored in hashLoadCombos under key 15030.
        /// </summary>
        public void AddNodalDisplacementsTable(iTextSharp.text.Document document)
        {
            // When flag 640 is set, the method returns before the section title is written, so
            // nothing at all appears for this section.
            if (AppResources.StringTable.GetFlag(640)) return;
            // The third argument embeds the font in the PDF. The Font built next uses size 8 and
            // style 0, which is normal, and it serves both the header cells and the body cells.
            iTextSharp.text.pdf.BaseFont baseFont = iTextSharp.text.pdf.BaseFont.CreateFont(AppResources.StringTable.GetString(15114), AppResources.StringTable.GetString(15170), true);
            iTextSharp.text.Font font = new iTextSharp.text.Font(baseFont, 8f, 0);
            AddSectionTitle(document, AppResources.StringTable.GetString(41256));
            // The grid only buffers rows. Columns.Add takes a name and then a header text, here
            // the same string, and only the header text reaches the PDF.
            DataGridView grid = new DataGridView();
            grid.Columns.Add(AppResources.StringTable.GetString(36264), AppResources.StringTable.GetString(36264));
            grid.Columns.Add(AppResources.StringTable.GetString(36276), AppResources.StringTable.GetString(36276));
            grid.Columns.Add(AppResources.StringTable.GetString(36292), AppResources.StringTable.GetString(36292));
            grid.Columns.Add(AppResources.StringTable.GetString(36308), AppResources.StringTable.GetString(36308));
            grid.Columns.Add(AppResources.StringTable.GetString(36324), AppResources.StringTable.GetString(36324));
            grid.Columns.Add(AppResources.StringTable.GetString(36342), AppResources.StringTable.GetString(36342));
            grid.Columns.Add(AppResources.StringTable.GetString(36360), AppResources.StringTable.GetString(36360));
            iTextSharp.text.pdf.PdfPTable table;
            iTextSharp.text.Paragraph spacer;
            // Rows follow the order of ProjectGlobal.model.Nodes, so the table lists nodes in
            // model order.
            foreach (BriefFiniteElementNet.Node node in ProjectGlobal.model.Nodes)
            {
                if (!node.Label.Contains(AppResources.StringTable.GetString(36378)))
                {
                    // Each of these six lines looks up the same combination again and calls
                    // GetNodalDisplacement again, keeping one component and multiplying it by the
                    // factor named on that line. A Hashtable returns null for a missing key, and
                    // the cast passes that null on to GetNodalDisplacement.
                    double dx = node.GetNodalDisplacement((BriefFiniteElementNet.LoadCombination)ProjectGlobal.hashLoadCombos[AppResources.StringTable.GetString(15030)]).DX * ProjectGlobal.buyutmeKatsayısıX;
                    double dy = node.GetNodalDisplacement((BriefFiniteElementNet.LoadCombination)ProjectGlobal.hashLoadCombos[AppResources.StringTable.GetString(15030)]).DY * ProjectGlobal.buyutmeKatsayısıY;
                    double dz = node.GetNodalDisplacement((BriefFiniteElementNet.LoadCombination)ProjectGlobal.hashLoadCombos[AppResources.StringTable.GetString(15030)]).DZ * ProjectGlobal.buyutmeKatsayısıX;
                    double rx = node.GetNodalDisplacement((BriefFiniteElementNet.LoadCombination)ProjectGlobal.hashLoadCombos[AppResources.StringTable.GetString(15030)]).RX * ProjectGlobal.buyutmeKatsayısıX;
                    double ry = node.GetNodalDisplacement((BriefFiniteElementNet.LoadCombination)ProjectGlobal.hashLoadCombos[AppResources.StringTable.GetString(15030)]).RY * ProjectGlobal.buyutmeKatsayısıY;
                    double rz = node.GetNodalDisplacement((BriefFiniteElementNet.LoadCombination)ProjectGlobal.hashLoadCombos[AppResources.StringTable.GetString(15030)]).RZ * ProjectGlobal.buyutmeKatsayısıX;
                    // The row holds seven values in the same order as the columns added above. The
                    // first cell is the prefix string 36010 followed directly by node.Label.
                    string[] row = new string[] { AppResources.StringTable.GetString(36010) + node.Label, FormatMillimeters(dx), FormatMillimeters(dy), FormatMillimeters(dz), FormatRotation(rx), FormatRotation(ry), FormatRotation(rz) };
                    grid.Rows.Add(row);
                }
            }
            // The column count is taken from the grid, so the PDF table starts a new row after
            // every seven cells. A column added above therefore needs a matching value in every
            // row.
            table = new iTextSharp.text.pdf.PdfPTable(grid.ColumnCount);
            table.DefaultCell.Padding = 3;
            table.WidthPercentage = 100;
            // HorizontalAlignment 0 is left alignment. With WidthPercentage at 100 the table spans
            // the full text width, so the alignment only matters if the width is reduced.
            table.HorizontalAlignment = 0;
            table.DefaultCell.BorderWidth = 1;
            // The first row of cells is marked as the header, which iTextSharp repeats at the top
            // of each page when the table breaks across pages.
            table.HeaderRows = 1;
            foreach (DataGridViewColumn column in grid.Columns)
            {
                iTextSharp.text.Paragraph header = new iTextSharp.text.Paragraph();
                header.Font = font;
                // Every header and cell string passes through ProjectGlobal.TurkceKarakter before
                // it is put in the PDF.
                string headerText = ProjectGlobal.TurkceKarakter(column.HeaderText);
                header.Add(headerText);
                iTextSharp.text.pdf.PdfPCell headerCell = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(header));
                table.AddCell(headerCell);
            }
            foreach (DataGridViewRow gridRow in grid.Rows)
            {
                foreach (DataGridViewCell cell in gridRow.Cells)
                {
                    // A DataGridView with the default AllowUserToAddRows keeps an extra new-row
                    // placeholder whose cells have no value, and this check keeps that row out of
                    // the PDF. Filled rows have to supply exactly ColumnCount values to stay
                    // aligned in the table.
                    if (cell.Value != null)
                    {
                        iTextSharp.text.Paragraph content = new iTextSharp.text.Paragraph();
                        content.Font = font;
                        string cellText = ProjectGlobal.TurkceKarakter(cell.Value.ToString());
                        content.Add(cellText);
                        table.AddCell(content);
                    }
                }
            }
            document.Add(table);
            // A paragraph holding string 15408 is added after the table, so the next section
            // starts below it.
            spacer = new iTextSharp.text.Paragraph();
            spacer.Add(AppResources.StringTable.GetString(15408));
            document.Add(spacer);
        }

        /// <summary>
        /// Copies a grid the caller has already filled into the document, using the same layout as
        /// the other tables but with no section title. It returns at once when flag 644 is set. The
        /// caller decides the columns, their order and the header texts.
        /// </summary>
        public void AddGridToDocument(DataGridView grid, iTextSharp.text.Document document)
        {
            if (AppResources.StringTable.GetFlag(644)) return;
            iTextSharp.text.pdf.BaseFont baseFont = iTextSharp.text.pdf.BaseFont.CreateFont(AppResources.StringTable.GetString(15114), AppResources.StringTable.GetString(15170), true);
            iTextSharp.text.Font font = new iTextSharp.text.Font(baseFont, 8f, 0);
            // The table width is taken from grid.ColumnCount. iTextSharp rejects a column count of
            // zero, so a grid without columns throws here.
            iTextSharp.text.pdf.PdfPTable table = new iTextSharp.text.pdf.PdfPTable(grid.ColumnCount);
            table.DefaultCell.Padding = 3;
            table.WidthPercentage = 100;
            table.HorizontalAlignment = 0;
            table.DefaultCell.BorderWidth = 1;
            table.HeaderRows = 1;
            iTextSharp.text.Paragraph spacer;
            foreach (DataGridViewColumn column in grid.Columns)
            {
                iTextSharp.text.Paragraph header = new iTextSharp.text.Paragraph();
                header.Font = font;
                string headerText = ProjectGlobal.TurkceKarakter(column.HeaderText);
                header.Add(headerText);
                iTextSharp.text.pdf.PdfPCell headerCell = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(header));
                table.AddCell(headerCell);
            }
            // The grid's placeholder row, if it has one, is skipped by the null check below.
            foreach (DataGridViewRow gridRow in grid.Rows)
            {
                foreach (DataGridViewCell cell in gridRow.Cells)
                {
                    if (cell.Value != null)
                    {
                        iTextSharp.text.Paragraph content = new iTextSharp.text.Paragraph();
                        content.Font = font;
                        string cellText = ProjectGlobal.TurkceKarakter(cell.Value.ToString());
                        content.Add(cellText);
                        table.AddCell(content);
                    }
                }
            }
            document.Add(table);
            spacer = new iTextSharp.text.Paragraph();
            spacer.Add(AppResources.StringTable.GetString(15408));
            document.Add(spacer);
        }

        /// <summary>
        /// Runs only when flag 648 is set, the opposite of the flag checks in the methods above. It
        /// writes two rows per floor, one from hashYanX and one from hashYanY, and adds no section
        /// title.
        /// </summary>
        public void AddFloorDiaphragmTable(iTextSharp.text.Document document)
        {
            if (AppResources.StringTable.GetFlag(648))
            {
                iTextSharp.text.pdf.BaseFont baseFont = iTextSharp.text.pdf.BaseFont.CreateFont(AppResources.StringTable.GetString(15114), AppResources.StringTable.GetString(15170), true);
                iTextSharp.text.Font font = new iTextSharp.text.Font(baseFont, 8f, 0);
                // Each row added below holds two values, a label and a yes/no text.
                DataGridView grid = CreateGrid(2);
                iTextSharp.text.pdf.PdfPTable table;
                iTextSharp.text.Paragraph spacer;
                // The loop starts at index 1, so realFloors[0] gets no rows, and the number in
                // each label is floorIndex - 1. With four entries in realFloors, the floors at
                // indexes 1, 2 and 3 are labelled 0, 1 and 2.
                for (int floorIndex = 1; floorIndex < ProjectGlobal.realFloors.Count; floorIndex++)
                {
                    // The value looked up in the Hashtable is unboxed to bool. A floor missing
                    // from hashYanX or hashYanY yields null, and the cast then throws
                    // NullReferenceException before anything is added to the document.
                    bool lateralX = (bool)ProjectGlobal.hashYanX[ProjectGlobal.realFloors[floorIndex]];
                    bool lateralY = (bool)ProjectGlobal.hashYanY[ProjectGlobal.realFloors[floorIndex]];
                    // The label is the prefix string, the number and a suffix string, with a
                    // different suffix for the X row and the Y row. ProjectGlobal.yesOrNo turns
                    // the flag into the second cell.
                    string[] row = new string[] { AppResources.StringTable.GetString(41298) + (floorIndex - 1) + AppResources.StringTable.GetString(41310), ProjectGlobal.yesOrNo(lateralX) };
                    grid.Rows.Add(row);
                    row = new string[] { AppResources.StringTable.GetString(41298) + (floorIndex - 1) + AppResources.StringTable.GetString(41372), ProjectGlobal.yesOrNo(lateralY) };
                    grid.Rows.Add(row);
                }
                // HeaderRows is not set here, so the header cells print once and are not repeated
                // on later pages.
                table = new iTextSharp.text.pdf.PdfPTable(grid.ColumnCount);
                table.DefaultCell.Padding = 3;
                table.WidthPercentage = 100;
                table.HorizontalAlignment = 0;
                table.DefaultCell.BorderWidth = 1;
                foreach (DataGridViewColumn column in grid.Columns)
                {
                    iTextSharp.text.Paragraph header = new iTextSharp.text.Paragraph();
                    header.Font = font;
                    string headerText = ProjectGlobal.TurkceKarakter(column.HeaderText);
                    header.Add(headerText);
                    iTextSharp.text.pdf.PdfPCell headerCell = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(header));
                    table.AddCell(headerCell);
                }
                foreach (DataGridViewRow gridRow in grid.Rows)
                {
                    foreach (DataGridViewCell cell in gridRow.Cells)
                    {
                        if (cell.Value != null)
                        {
                            iTextSharp.text.Paragraph content = new iTextSharp.text.Paragraph();
                            content.Font = font;
                            string cellText = ProjectGlobal.TurkceKarakter(cell.Value.ToString());
                            content.Add(cellText);
                            table.AddCell(content);
                        }
                    }
                }
                document.Add(table);
                spacer = new iTextSharp.text.Paragraph();
                spacer.Add(AppResources.StringTable.GetString(15408));
                document.Add(spacer);
            }
        }

        /// <summary>
        /// Divides by 1000 and rounds to two decimals, so 12500 gives 12.5 and 1234 gives 1.23.
        /// ToString uses the current culture, so the decimal separator follows the machine's
        /// settings.
        /// </summary>
        public string FormatKiloValue(double value)
        {
            return Math.Round(value / 1000, 2).ToString();
        }

        /// <summary>
        /// Rounds to two decimals without scaling, so 3.14159 gives 3.14. Because no format string
        /// is used, trailing zeros are dropped and 2.0 prints as 2.
        /// </summary>
        public string FormatTwoDecimals2(double value)
        {
            return Math.Round(value, 2).ToString();
        }

        /// <summary>
        /// Appends one row of thirteen values to a grid the caller supplies, and only when flag 652
        /// is set. The row holds the label, then the start value and the end value of the element
        /// for each of Mx, My, Mz, Fx, Fy and Fz in turn. The grid's columns must follow that
        /// order.
        /// </summary>
        public void AddFrameForceRow(DataGridView grid, string label, BriefFiniteElementNet.FrameElement2Node element, BriefFiniteElementNet.LoadCombination combination)
        {
            if (AppResources.StringTable.GetFlag(652))
            {
                // The internal force is read at local position 0 and at the length from
                // GetElementLength, which are the two ends of the element. Each force is converted
                // to global axes by TransformLocalToGlobal before formatting. The cast to
                // Element1D is what gives access to GetInternalForceAt.
                BriefFiniteElementNet.Force startForce = BriefFiniteElementNet.Extensions.TransformLocalToGlobal(element, ((BriefFiniteElementNet.Element1D)element).GetInternalForceAt(0, combination));
                BriefFiniteElementNet.Force endForce = BriefFiniteElementNet.Extensions.TransformLocalToGlobal(element, ((BriefFiniteElementNet.Element1D)element).GetInternalForceAt(FAB2015.Extensions.GetElementLength(element), combination));
                string[] row = new string[] { label, FormatForce(startForce.Mx), FormatForce(endForce.Mx), FormatForce(startForce.My), FormatForce(endForce.My), FormatForce(startForce.Mz), FormatForce(endForce.Mz), FormatForce(startForce.Fx), FormatForce(endForce.Fx), FormatForce(startForce.Fy), FormatForce(endForce.Fy), FormatForce(startForce.Fz), FormatForce(endForce.Fz) };
                grid.Rows.Add(row);
            }
        }

        /// <summary>
        /// Returns when flag 656 is set. Otherwise it writes one row per nodal load, so a node with
        /// three loads yields three rows and a node with no loads yields none. When no node has
        /// loads, the table holds only its header cells.
        /// </summary>
        public void AddNodalLoadsTable(iTextSharp.text.Document document)
        {
            if (AppResources.StringTable.GetFlag(656)) return;
            iTextSharp.text.pdf.BaseFont baseFont = iTextSharp.text.pdf.BaseFont.CreateFont(AppResources.StringTable.GetString(15114), AppResources.StringTable.GetString(15170), true);
            iTextSharp.text.Font font = new iTextSharp.text.Font(baseFont, 8f, 0);
            AddSectionTitle(document, AppResources.StringTable.GetString(41434));
            DataGridView grid = new DataGridView();
            grid.Columns.Add(AppResources.StringTable.GetString(36264), AppResources.StringTable.GetString(36264));
            // This header text comes from the ReportTexts resource class, not from the
            // StringTable.
            grid.Columns.Add(App.Localization.ReportTexts.ALLREPORT_Text184, App.Localization.ReportTexts.ALLREPORT_Text184);
            grid.Columns.Add(AppResources.StringTable.GetString(41498), AppResources.StringTable.GetString(41498));
            grid.Columns.Add(AppResources.StringTable.GetString(41514), AppResources.StringTable.GetString(41514));
            grid.Columns.Add(AppResources.StringTable.GetString(15894), AppResources.StringTable.GetString(15894));
            grid.Columns.Add(AppResources.StringTable.GetString(16198), AppResources.StringTable.GetString(16198));
            // Here the column name and the header text come from different string entries, and the
            // PDF shows the second one.
            grid.Columns.Add(AppResources.StringTable.GetString(16272), AppResources.StringTable.GetString(15818));
            grid.Columns.Add(AppResources.StringTable.GetString(41530), AppResources.StringTable.GetString(41530));
            for (int nodeIndex = 0; nodeIndex < ProjectGlobal.model.Nodes.Count(); nodeIndex++)
            {
                BriefFiniteElementNet.Node node = ProjectGlobal.model.Nodes[nodeIndex];
                // Nodes whose label contains string 41548 fall into the empty branch and are left
                // out of the table.
                if (node.Label.Contains(AppResources.StringTable.GetString(41548)))
                {
                }
                else
                {
                    int loadCount = node.Loads.Count();
                    for (int loadIndex = 0; loadIndex < loadCount; loadIndex++)
                    {
                        // These zero defaults are overwritten from the load's Force just below.
                        double fx = 0, fy = 0, fz = 0, mx = 0, my = 0, mz = 0;
                        string caseName = "";
                        BriefFiniteElementNet.NodalLoad load = node.Loads[loadIndex];
                        // Each row carries the name of the load case the load belongs to, so loads
                        // from different cases on the same node stay apart.
                        caseName = load.Case.CaseName;
                        BriefFiniteElementNet.Force force = load.Force;
                        fx = force.Fx;
                        fy = force.Fy;
                        fz = force.Fz;
                        mx = force.Mx;
                        my = force.My;
                        mz = force.Mz;
                        // All six force and moment components go through FormatKiloValue, so an Fz
                        // of -25000 prints as -25.
                        string[] row = new string[] { AppResources.StringTable.GetString(36010) + node.Label.ToString(), caseName, FormatKiloValue(fx), FormatKiloValue(fy), FormatKiloValue(fz), FormatKiloValue(mx), FormatKiloValue(my), FormatKiloValue(mz) };
                        grid.Rows.Add(row);
                    }
                }
            }
            iTextSharp.text.pdf.PdfPTable table = new iTextSharp.text.pdf.PdfPTable(grid.ColumnCount);
            table.DefaultCell.Padding = 3;
            table.WidthPercentage = 100;
            table.HorizontalAlignment = 0;
            table.DefaultCell.BorderWidth = 1;
            table.HeaderRows = 1;
            foreach (DataGridViewColumn column in grid.Columns)
            {
                iTextSharp.text.Paragraph header = new iTextSharp.text.Paragraph();
                header.Font = font;
                string headerText = ProjectGlobal.TurkceKarakter(column.HeaderText);
                header.Add(headerText);
                iTextSharp.text.pdf.PdfPCell headerCell = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(header));
                table.AddCell(headerCell);
            }
            foreach (DataGridViewRow gridRow in grid.Rows)
            {
                foreach (DataGridViewCell cell in gridRow.Cells)
                {
                    if (cell.Value != null)
                    {
                        iTextSharp.text.Paragraph content = new iTextSharp.text.Paragraph();
                        content.Font = font;
                        string cellText = ProjectGlobal.TurkceKarakter(cell.Value.ToString());
                        content.Add(cellText);
                        table.AddCell(content);
                    }
                }
            }
            document.Add(table);
            iTextSharp.text.Paragraph spacer = new iTextSharp.text.Paragraph();
            spacer.Add(AppResources.StringTable.GetString(15408));
            document.Add(spacer);
        }

        /// <summary>
        /// Runs only when flag 660 is set. It lists every node with no label filter, unlike the two
        /// node tables above, and gives its X, Y and Z location rounded to two decimals by
        /// FormatTwoDecimals2.
        /// </summary>
        public void AddNodeCoordinatesTable(iTextSharp.text.Document document)
        {
            if (AppResources.StringTable.GetFlag(660))
            {
                iTextSharp.text.pdf.BaseFont baseFont = iTextSharp.text.pdf.BaseFont.CreateFont(AppResources.StringTable.GetString(15114), AppResources.StringTable.GetString(15170), true);
                iTextSharp.text.Font font = new iTextSharp.text.Font(baseFont, 8f, 0);
                // The section title comes from the ReportTexts resource class.
                AddSectionTitle(document, App.Localization.ReportTexts.ALLREPORT_Text22);
                DataGridView grid = new DataGridView();
                grid.Columns.Add(AppResources.StringTable.GetString(36264), AppResources.StringTable.GetString(36264));
                grid.Columns.Add(AppResources.StringTable.GetString(41554), AppResources.StringTable.GetString(41554));
                grid.Columns.Add(AppResources.StringTable.GetString(41566), AppResources.StringTable.GetString(41566));
                grid.Columns.Add(AppResources.StringTable.GetString(41578), AppResources.StringTable.GetString(41578));
                iTextSharp.text.pdf.PdfPTable table;
                iTextSharp.text.Paragraph spacer;
                for (int nodeIndex = 0; nodeIndex < ProjectGlobal.model.Nodes.Count(); nodeIndex++)
                {
                    BriefFiniteElementNet.Node node = ProjectGlobal.model.Nodes[nodeIndex];
                    double x = node.Location.X;
                    double y = node.Location.Y;
                    double z = node.Location.Z;
                    string[] row = new string[] { AppResources.StringTable.GetString(36010) + node.Label.ToString(), FormatTwoDecimals2(x), FormatTwoDecimals2(y), FormatTwoDecimals2(z) };
                    grid.Rows.Add(row);
                }
                // HeaderRows is not set here either, so on a long node list the header appears
                // only on the first page.
                table = new iTextSharp.text.pdf.PdfPTable(grid.ColumnCount);
                table.DefaultCell.Padding = 3;
                table.WidthPercentage = 100;
                table.HorizontalAlignment = 0;
                table.DefaultCell.BorderWidth = 1;
                foreach (DataGridViewColumn column in grid.Columns)
                {
                    iTextSharp.text.Paragraph header = new iTextSharp.text.Paragraph();
                    header.Font = font;
                    string headerText = ProjectGlobal.TurkceKarakter(column.HeaderText);
                    header.Add(headerText);
                    iTextSharp.text.pdf.PdfPCell headerCell = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(header));
                    table.AddCell(headerCell);
                }
                foreach (DataGridViewRow gridRow in grid.Rows)
                {
                    foreach (DataGridViewCell cell in gridRow.Cells)
                    {
                        if (cell.Value != null)
                        {
                            iTextSharp.text.Paragraph content = new iTextSharp.text.Paragraph();
                            content.Font = font;
                            string cellText = ProjectGlobal.TurkceKarakter(cell.Value.ToString());
                            content.Add(cellText);
                            table.AddCell(content);
                        }
                    }
                }
                document.Add(table);
                spacer = new iTextSharp.text.Paragraph();
                spacer.Add(AppResources.StringTable.GetString(15408));
                document.Add(spacer);
            }
        }

        /// <summary>
        /// Divides by 9810, rounds to three decimals and appends the suffix string 41590. For
        /// example, 19620 gives 2 and 4905 gives 0.5, each followed by the suffix, and the number
        /// uses the current culture's decimal separator.
        /// </summary>
        public string FormatTonneForce(double value)
        {
            return Math.Round(value / 9810, 3).ToString() + AppResources.StringTable.GetString(41590);
        }
    }
