/*
 * Turns a project's calculation results into PDF tables and appends them to an open iTextSharp
 * Document in the order the methods are called. Each method first checks a numbered flag from
 * AppResources.StringTable, which decides whether that section is written at all. Truss and purlin
 * items are found by scanning the text of ProjectGlobal.reportItemsList tree nodes and looking up
 * the matching element, whose one or two DataGridViews are copied cell by cell into a PdfPTable.
 * Nodal displacements and per-floor flags are first gathered into a temporary DataGridView, which
 * then goes through the same copy into the PDF. AppendFrameForcesRow writes no PDF: it only adds
 * one row to a grid the caller owns, which can later be printed with AppendGridAsTable.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using FAB2015;
using BriefFiniteElementNet;
using iTextSharp.text;
using iTextSharp.text.pdf;
using App.Localization;
using Element = iTextSharp.text.Element;

namespace ReportGeneration
{
    using ReportTexts;
    internal partial class ReportBuilder
    {
        /// <summary>
        /// Writes up to two tables, one from each of the truss element's grids, using the full
        /// tree-node text as the lookup key. The section is skipped when flag 9152 is set, the
        /// opposite sense of the purlin and other checks below.
        /// </summary>
        public void AppendMakasTables(string itemName, Document document)
        {
            if (AppResources.StringTable.CheckFlag(9152)) return;
            Element_Makas makas = (Element_Makas)ProjectGlobal.projeMetraj.makaslar[itemName];
            // An entry that is missing or null ends the method without writing anything, so an
            // unknown name is not an error here.
            if (makas == null) return;
            DataGridView dataGridView1 = makas.dataGridView1;
            DataGridView dataGridView2 = makas.dataGridView2;

            // The font is built anew on every call, from a font name and encoding read from the
            // string table, and is embedded in the PDF. All cells use it at 8 points.
            BaseFont baseFont = BaseFont.CreateFont(AppResources.StringTable.GetString(15114), AppResources.StringTable.GetString(15170), BaseFont.EMBEDDED);
            Font font = new Font(baseFont, 8, Font.NORMAL);
            if (dataGridView1 != null)
            {
                //dataGridView1
                PdfPTable tableHeaderModal1 = new PdfPTable(dataGridView1.ColumnCount);
                tableHeaderModal1.DefaultCell.Padding = 3;
                tableHeaderModal1.WidthPercentage = 100;
                tableHeaderModal1.HorizontalAlignment = Element.ALIGN_LEFT;
                tableHeaderModal1.DefaultCell.BorderWidth = 1;

                foreach (DataGridViewColumn col in dataGridView1.Columns)
                {
                    Paragraph p = new Paragraph();
                    p.Font = font;
                    string headerText = ProjectGlobal.TurkceKarakter(col.HeaderText);
                    p.Add(headerText);
                    PdfPCell cell = new PdfPCell(new Phrase(p));
                    tableHeaderModal1.AddCell(cell);
                }
                foreach (DataGridViewRow row in dataGridView1.Rows)
                {
                    foreach (DataGridViewCell cell in row.Cells)
                    {
                        // Cells whose Value is null are not added at all, so the cells that follow
                        // move left into their place.
                        if (cell.Value != null)
                        {
                            Paragraph p = new Paragraph();
                            p.Font = font;
                            string cellText = ProjectGlobal.TurkceKarakter(cell.Value.ToString());
                            p.Add(cellText);
                            tableHeaderModal1.AddCell(p);
                        }
                    }
                }
                // The table goes into the document right after the loops; nothing between the two
                // grids separates them.
                document.Add(tableHeaderModal1);
            }
            //dataGridView2
            if (dataGridView2 != null)
            {
                PdfPTable tableHeaderModal1 = new PdfPTable(dataGridView2.ColumnCount);
                tableHeaderModal1.DefaultCell.Padding = 3;
                tableHeaderModal1.WidthPercentage = 100;
                tableHeaderModal1.HorizontalAlignment = Element.ALIGN_LEFT;
                tableHeaderModal1.DefaultCell.BorderWidth = 1;

                foreach (DataGridViewColumn col in dataGridView2.Columns)
                {
                    Paragraph p = new Paragraph();
                    p.Font = font;
                    string headerText = ProjectGlobal.TurkceKarakter(col.HeaderText);
                    p.Add(headerText);
                    PdfPCell cell = new PdfPCell(new Phrase(p));
                    tableHeaderModal1.AddCell(cell);
                }
                foreach (DataGridViewRow row in dataGridView2.Rows)
                {
                    foreach (DataGridViewCell cell in row.Cells)
                    {
                        if (cell.Value != null)
                        {
                            Paragraph p = new Paragraph();
                            p.Font = font;
                            string cellText = ProjectGlobal.TurkceKarakter(cell.Value.ToString());
                            p.Add(cellText);
                            tableHeaderModal1.AddCell(p);
                        }
                    }
                }
                document.Add(tableHeaderModal1);
            }
        }
        /// <summary>
        /// Purlins are stored under the numeric name times 1000. For example, a name of 1.5 is
        /// looked up under the key 1500.0. Unlike AppendMakasTables, this one writes only while
        /// flag 9156 is set.
        /// </summary>
        public void AppendAsikTables(double itemName, Document document)
        {
            if (AppResources.StringTable.CheckFlag(9156))
            {
                // A missing key or a null entry ends the method, as in the truss case.
                Element_Aşık aşık = (Element_Aşık)ProjectGlobal.projeMetraj.aşıklar[itemName * 1000];
                if (aşık == null) return;
                DataGridView dataGridView1 = aşık.dataGridView1;
                DataGridView dataGridView2 = aşık.dataGridView2;

                BaseFont baseFont = BaseFont.CreateFont(AppResources.StringTable.GetString(15114), AppResources.StringTable.GetString(15170), BaseFont.EMBEDDED);
                Font font = new Font(baseFont, 8, Font.NORMAL);
                if (dataGridView1 != null)
                {
                    //dataGridView1
                    PdfPTable tableHeaderModal1 = new PdfPTable(dataGridView1.ColumnCount);
                    tableHeaderModal1.DefaultCell.Padding = 3;
                    tableHeaderModal1.WidthPercentage = 100;
                    tableHeaderModal1.HorizontalAlignment = Element.ALIGN_LEFT;
                    tableHeaderModal1.DefaultCell.BorderWidth = 1;

                    foreach (DataGridViewColumn col in dataGridView1.Columns)
                    {
                        Paragraph p = new Paragraph();
                        p.Font = font;
                        string headerText = ProjectGlobal.TurkceKarakter(col.HeaderText);
                        p.Add(headerText);
                        PdfPCell cell = new PdfPCell(new Phrase(p));
                        tableHeaderModal1.AddCell(cell);
                    }
                    foreach (DataGridViewRow row in dataGridView1.Rows)
                    {
                        foreach (DataGridViewCell cell in row.Cells)
                        {
                            if (cell.Value != null)
                            {
                                Paragraph p = new Paragraph();
                                p.Font = font;
                                string cellText = ProjectGlobal.TurkceKarakter(cell.Value.ToString());
                                p.Add(cellText);
                                tableHeaderModal1.AddCell(p);
                            }
                        }
                    }
                    document.Add(tableHeaderModal1);
                }
                //dataGridView2
                if (dataGridView2 != null)
                {
                    PdfPTable tableHeaderModal1 = new PdfPTable(dataGridView2.ColumnCount);
                    tableHeaderModal1.DefaultCell.Padding = 3;
                    tableHeaderModal1.WidthPercentage = 100;
                    tableHeaderModal1.HorizontalAlignment = Element.ALIGN_LEFT;
                    tableHeaderModal1.DefaultCell.BorderWidth = 1;

                    foreach (DataGridViewColumn col in dataGridView2.Columns)
                    {
                        Paragraph p = new Paragraph();
                        p.Font = font;
                        string headerText = ProjectGlobal.TurkceKarakter(col.HeaderText);
                        p.Add(headerText);
                        PdfPCell cell = new PdfPCell(new Phrase(p));
                        tableHeaderModal1.AddCell(cell);
                    }
                    foreach (DataGridViewRow row in dataGridView2.Rows)
                    {
                        foreach (DataGridViewCell cell in row.Cells)
                        {
                            if (cell.Value != null)
                            {
                                Paragraph p = new Paragraph();
                                p.Font = font;
                                string cellText = ProjectGlobal.TurkceKarakter(cell.Value.ToString());
                                p.Add(cellText);
                                tableHeaderModal1.AddCell(p);
                            }
                        }
                    }
                    document.Add(tableHeaderModal1);
                }
            }
        }
        /// <summary>
        /// Finds purlin nodes by their text and turns the part after the first '-' into the number
        /// AppendAsikTables expects. For example, text of the form "name-2.5" gives 2.5, which
        /// becomes the key 2500.0.
        /// </summary>
        public void AppendAsikReportsFromTree(Document document)
        {
            if (AppResources.StringTable.CheckFlag(9160))
            {
                foreach (TreeNode node in ProjectGlobal.reportItemsList)
                {
                    string nodeName = node.Text;
                    // The match is on a localized label joined with one more string-table text, so
                    // it depends on the current language's strings.
                    if (nodeName.Contains(ProjectGlobal.TurkceKarakter(ReportTexts.LocalizedText58) + AppResources.StringTable.GetString(238370)))
                    {
                        double itemName = Convert.ToDouble(nodeName.Split('-')[1]);
                        AppendAsikTables(itemName, document);
                    }
                }
            }
        }
        /// <summary>
        /// Passes each matching node's full text to AppendReportItem, one call per node, in tree
        /// order.
        /// </summary>
        public void AppendReportItems(Document document)
        {
            if (AppResources.StringTable.CheckFlag(9164))
            {
                foreach (TreeNode node in ProjectGlobal.reportItemsList)
                {
                    string nodeName = node.Text;
                    // A node must contain the localized label but not that label joined with
                    // either of two further texts. This keeps the two compound headings out while
                    // still matching their base label.
                    if (nodeName.Contains(ProjectGlobal.TurkceKarakter(ReportTexts.LocalizedText37)) && !nodeName.Contains(ProjectGlobal.TurkceKarakter(ReportTexts.LocalizedText37) + AppResources.StringTable.GetString(17024)) && !nodeName.Contains(ProjectGlobal.TurkceKarakter(ReportTexts.LocalizedText37) + AppResources.StringTable.GetString(238378)))
                    {
                        AppendReportItem(nodeName, document);
                    }
                }
            }
        }
        /// <summary>
        /// Sends every node whose text has one string-table marker but neither of two others to
        /// AppendMakasTables. The node text itself is the lookup key there.
        /// </summary>
        public void AppendMakasReports(Document document)
        {
            // The skip rule here is the same as in AppendMakasTables: a set flag means nothing is
            // written.
            if (AppResources.StringTable.CheckFlag(9168)) return;
            foreach (TreeNode node in ProjectGlobal.reportItemsList)
            {
                string nodeName = node.Text;
                if (nodeName.Contains(AppResources.StringTable.GetString(19328)) && !nodeName.Contains(AppResources.StringTable.GetString(41218)) && !nodeName.Contains(AppResources.StringTable.GetString(41236)))
                {
                    AppendMakasTables(nodeName, document);
                }
            }
        }
        /// <summary>
        /// Writes a heading, then one row per node with three translations and three rotations for
        /// a single load combination, then a closing paragraph. The combination is fetched from
        /// ProjectGlobal.hashLoadCombos by a fixed string-table key.
        /// </summary>
        public void AppendNodalDisplacementsReport(Document document)
        {
            if (AppResources.StringTable.CheckFlag(9172))
            {
                BaseFont baseFont = BaseFont.CreateFont(AppResources.StringTable.GetString(15114), AppResources.StringTable.GetString(15170), BaseFont.EMBEDDED);
                Font font = new Font(baseFont, 8, Font.NORMAL);
                AddTextParagraph(document, ReportTexts.ALLREPORT_DEP2);
                // A scratch grid is used only to hold the rows before they are copied into the PDF
                // table. It is never shown on screen.
                DataGridView dataGridView1 = new DataGridView();
                // Seven columns are added, each named and headed by the same string-table text, to
                // match the seven values in each row.
                dataGridView1.Columns.Add(AppResources.StringTable.GetString(36264), AppResources.StringTable.GetString(36264));
                dataGridView1.Columns.Add(AppResources.StringTable.GetString(36276), AppResources.StringTable.GetString(36276));
                dataGridView1.Columns.Add(AppResources.StringTable.GetString(36292), AppResources.StringTable.GetString(36292));
                dataGridView1.Columns.Add(AppResources.StringTable.GetString(36308), AppResources.StringTable.GetString(36308));
                dataGridView1.Columns.Add(AppResources.StringTable.GetString(36324), AppResources.StringTable.GetString(36324));
                dataGridView1.Columns.Add(AppResources.StringTable.GetString(36342), AppResources.StringTable.GetString(36342));
                dataGridView1.Columns.Add(AppResources.StringTable.GetString(36360), AppResources.StringTable.GetString(36360));
                foreach (Node node in ProjectGlobal.model.Nodes)
                {
                    // Nodes whose label contains this string-table text get no row.
                    if (!node.Label.Contains(AppResources.StringTable.GetString(36378)))
                    {
                        // Each component asks the node for its displacement again under the same
                        // combination, then multiplies it by a scale factor from ProjectGlobal.
                        // Changing a scale factor changes the printed values directly.
                        double dx = node.GetNodalDisplacement((LoadCombination)ProjectGlobal.hashLoadCombos[AppResources.StringTable.GetString(15030)]).DX * ProjectGlobal.buyutmeKatsayısıX;
                        double dy = node.GetNodalDisplacement((LoadCombination)ProjectGlobal.hashLoadCombos[AppResources.StringTable.GetString(15030)]).DY * ProjectGlobal.buyutmeKatsayısıY;
                        double dz = node.GetNodalDisplacement((LoadCombination)ProjectGlobal.hashLoadCombos[AppResources.StringTable.GetString(15030)]).DZ * ProjectGlobal.buyutmeKatsayısıX;
                        double rx = node.GetNodalDisplacement((LoadCombination)ProjectGlobal.hashLoadCombos[AppResources.StringTable.GetString(15030)]).RX * ProjectGlobal.buyutmeKatsayısıX;
                        double ry = node.GetNodalDisplacement((LoadCombination)ProjectGlobal.hashLoadCombos[AppResources.StringTable.GetString(15030)]).RY * ProjectGlobal.buyutmeKatsayısıY;
                        double rz = node.GetNodalDisplacement((LoadCombination)ProjectGlobal.hashLoadCombos[AppResources.StringTable.GetString(15030)]).RZ * ProjectGlobal.buyutmeKatsayısıX;
                        // The first cell is a fixed prefix plus the node label. The three
                        // translations use FormatMillimetres and the three rotations use
                        // FormatFivePlaces.
                        string[] row = { AppResources.StringTable.GetString(36010) + node.Label, FormatMillimetres(dx), FormatMillimetres(dy), FormatMillimetres(dz), FormatFivePlaces(rx), FormatFivePlaces(ry), FormatFivePlaces(rz) };
                        dataGridView1.Rows.Add(row);

                    }
                }
                PdfPTable tableHeaderModal1 = new PdfPTable(dataGridView1.ColumnCount);
                tableHeaderModal1.DefaultCell.Padding = 3;
                tableHeaderModal1.WidthPercentage = 100;
                tableHeaderModal1.HorizontalAlignment = Element.ALIGN_LEFT;
                tableHeaderModal1.DefaultCell.BorderWidth = 1;
                // HeaderRows = 1 makes iTextSharp repeat the first row as the header at the top of
                // each page this long table spans.
                tableHeaderModal1.HeaderRows = 1;
                foreach (DataGridViewColumn col in dataGridView1.Columns)
                {
                    Paragraph p = new Paragraph();
                    p.Font = font;
                    string headerText = ProjectGlobal.TurkceKarakter(col.HeaderText);
                    p.Add(headerText);
                    PdfPCell cell = new PdfPCell(new Phrase(p));
                    tableHeaderModal1.AddCell(cell);
                }
                foreach (DataGridViewRow row in dataGridView1.Rows)
                {
                    foreach (DataGridViewCell cell in row.Cells)
                    {
                        if (cell.Value != null)
                        {
                            Paragraph p = new Paragraph();
                            p.Font = font;
                            string cellText = ProjectGlobal.TurkceKarakter(cell.Value.ToString());
                            p.Add(cellText);
                            tableHeaderModal1.AddCell(p);
                        }
                    }
                }
                document.Add(tableHeaderModal1);
                // A fixed string-table text is added after the table. The other grid-based
                // sections end the same way.
                Paragraph paragraph = new Paragraph();
                paragraph.Add(AppResources.StringTable.GetString(15408));
                document.Add(paragraph);
            }
        }
        /// <summary>
        /// Copies any grid the caller passes, for example one filled by AppendFrameForcesRow, into
        /// a table with a header row that repeats on each page.
        /// </summary>
        public void AppendGridAsTable(DataGridView modalDataGridView1, Document document)
        {
            if (AppResources.StringTable.CheckFlag(9176))
            {
                BaseFont baseFont = BaseFont.CreateFont(AppResources.StringTable.GetString(15114), AppResources.StringTable.GetString(15170), BaseFont.EMBEDDED);
                Font font = new Font(baseFont, 8, Font.NORMAL);
                //dataGridView1
                PdfPTable tableHeaderModal1 = new PdfPTable(modalDataGridView1.ColumnCount);
                tableHeaderModal1.DefaultCell.Padding = 3;
                tableHeaderModal1.WidthPercentage = 100;
                tableHeaderModal1.HorizontalAlignment = Element.ALIGN_LEFT;
                tableHeaderModal1.DefaultCell.BorderWidth = 1;
                tableHeaderModal1.HeaderRows = 1;
                foreach (DataGridViewColumn col in modalDataGridView1.Columns)
                {
                    Paragraph p = new Paragraph();
                    p.Font = font;
                    string headerText = ProjectGlobal.TurkceKarakter(col.HeaderText);
                    p.Add(headerText);
                    PdfPCell cell = new PdfPCell(new Phrase(p));
                    tableHeaderModal1.AddCell(cell);
                }
                foreach (DataGridViewRow row in modalDataGridView1.Rows)
                {
                    foreach (DataGridViewCell cell in row.Cells)
                    {
                        if (cell.Value != null)
                        {
                            Paragraph p = new Paragraph();
                            p.Font = font;
                            string cellText = ProjectGlobal.TurkceKarakter(cell.Value.ToString());
                            p.Add(cellText);
                            tableHeaderModal1.AddCell(p);
                        }
                    }
                }
                document.Add(tableHeaderModal1);
                Paragraph paragraph = new Paragraph();
                paragraph.Add(AppResources.StringTable.GetString(15408));
                document.Add(paragraph);
            }
        }
        /// <summary>
        /// Builds two rows per floor, one for the X direction and one for the Y direction, each
        /// giving a yes or no from ProjectGlobal.yesOrNo. The flags come from hashYanX and
        /// hashYanY, keyed by the floor object.
        /// </summary>
        public void AppendFloorFlagsTable(Document document)
        {
            if (AppResources.StringTable.CheckFlag(9180))
            {
                BaseFont baseFont = BaseFont.CreateFont(AppResources.StringTable.GetString(15114), AppResources.StringTable.GetString(15170), BaseFont.EMBEDDED);
                Font font = new Font(baseFont, 8, Font.NORMAL);
                // The grid is asked for two columns, matching the label and value in each row.
                DataGridView dataGridViewModal = CreateEmptyGrid(2);

                // The loop starts at index 1, so realFloors[0] never gets a row, and the label
                // numbers from i - 1. For example, with a Count of 3, i runs over 1 and 2, giving
                // floors 0 and 1 and four rows in total.
                for (int i = 1; i < ProjectGlobal.realFloors.Count; ++i)
                {
                    // The unboxing cast throws if a floor has no entry in the table, because the
                    // lookup then yields null.
                    var xYonuStatik = (bool)ProjectGlobal.hashYanX[ProjectGlobal.realFloors[i]];
                    var yYonuStatik = (bool)ProjectGlobal.hashYanY[ProjectGlobal.realFloors[i]];
                    // Each label is a string-table prefix, the floor number and a direction
                    // suffix, with the X and Y suffixes taken from different keys.
                    string[] row = { AppResources.StringTable.GetString(41298) + (i - 1) + AppResources.StringTable.GetString(41310), ProjectGlobal.yesOrNo(xYonuStatik) };
                    dataGridViewModal.Rows.Add(row);
                    row = new string[] { AppResources.StringTable.GetString(41298) + (i - 1) + AppResources.StringTable.GetString(41372), ProjectGlobal.yesOrNo(yYonuStatik) };
                    dataGridViewModal.Rows.Add(row);
                }
                // This table sets no HeaderRows, so its header does not repeat if it runs past a
                // page.
                PdfPTable tableHeaderModal1 = new PdfPTable(dataGridViewModal.ColumnCount);
                tableHeaderModal1.DefaultCell.Padding = 3;
                tableHeaderModal1.WidthPercentage = 100;
                tableHeaderModal1.HorizontalAlignment = Element.ALIGN_LEFT;
                tableHeaderModal1.DefaultCell.BorderWidth = 1;
                foreach (DataGridViewColumn col in dataGridViewModal.Columns)
                {
                    Paragraph p = new Paragraph();
                    p.Font = font;
                    string headerText = ProjectGlobal.TurkceKarakter(col.HeaderText);
                    p.Add(headerText);
                    PdfPCell cell = new PdfPCell(new Phrase(p));
                    tableHeaderModal1.AddCell(cell);
                }
                foreach (DataGridViewRow row in dataGridViewModal.Rows)
                {
                    foreach (DataGridViewCell cell in row.Cells)
                    {
                        if (cell.Value != null)
                        {
                            Paragraph p = new Paragraph();
                            p.Font = font;
                            string cellText = ProjectGlobal.TurkceKarakter(cell.Value.ToString());
                            p.Add(cellText);
                            tableHeaderModal1.AddCell(p);
                        }
                    }
                }
                document.Add(tableHeaderModal1);
                Paragraph paragraph = new Paragraph();
                paragraph.Add(AppResources.StringTable.GetString(15408));
                document.Add(paragraph);
            }
        }
        /// <summary>
        /// Divides by 1000 and rounds to two places using Math.Round's default to-even rounding.
        /// ToString then uses the current culture. For example, 12346 becomes 12.346 and then
        /// "12.35".
        /// </summary>
        public string FormatKiloUnits(double val)
        {
            return Math.Round((val/1000),2).ToString();
        }
        /// <summary>
        /// Rounds to two places with no scaling. For example, 3.14159 gives "3.14", in the current
        /// culture's number format.
        /// </summary>
        public string FormatTwoDecimals2(double val)
        {
            return Math.Round(val, 2).ToString();
        }
        /// <summary>
        /// Adds one 13-value row to the caller's grid: the member name, then start and end values
        /// of Mx, My, Mz, Fx, Fy and Fz. The grid's columns must follow that order.
        /// </summary>
        public void AppendFrameForcesRow(DataGridView modalDataGridView1, string memberName, FrameElement2Node element, LoadCombination loadcombo)
        {
            if (AppResources.StringTable.CheckFlag(9184))
            {
                // Forces are read at position 0 and at the element's full length, which are the
                // two ends. Both are turned from local to global axes before formatting, so the
                // row shows global components.
                Force xEleman1 = element.TransformLocalToGlobal(element.GetInternalForceAt(0, loadcombo));
                Force xEleman2 = element.TransformLocalToGlobal(element.GetInternalForceAt(element.GetElementLength(), loadcombo));
                // Every force value goes through FormatKiloValue, and start and end values sit
                // side by side for each component.
                string[] row = { memberName, FormatKiloValue(xEleman1.Mx), FormatKiloValue(xEleman2.Mx), FormatKiloValue(xEleman1.My), FormatKiloValue(xEleman2.My), FormatKiloValue(xEleman1.Mz), FormatKiloValue(xEleman2.Mz), FormatKiloValue(xEleman1.Fx), FormatKiloValue(xEleman2.Fx), FormatKiloValue(xEleman1.Fy), FormatKiloValue(xEleman2.Fy), FormatKiloValue(xEleman1.Fz), FormatKiloValue(xEleman2.Fz) };
                // Rows.Add is called only when flag 9184 is set. Otherwise the grid is left
                // unchanged and the member gets no row.
                modalDataGridView1.Rows.Add(row);
            }
        }
    }
}
