/*
 * Builds PDF report sections with iTextSharp: a column drift check computed from analysis results,
 * plus per-element tables copied from DataGridViews stored on project quantity objects.
 * AddColumnDriftReport walks the column stacks that CBuckle collects, fills four in-memory grids,
 * hands them to AddTablo, and writes ProjectGlobal.beta2MertebeX and beta2MertebeY when any stack
 * exceeds its second limit. The element report methods look an element up in a
 * ProjectGlobal.projeMetraj collection and render up to two of its grids as PdfPTables. The batch
 * methods scan ProjectGlobal.reportItemsList, pick tree nodes by their text, and hand each match
 * to the matching single-element method.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BriefFiniteElementNet;
using BriefFiniteElementNet.Loads;
using BriefFiniteElementNet.CrossPlatform;
using BriefFiniteElementNet.Elements;
using System.Drawing.Drawing2D;
using BriefFiniteElementNet.Sections;
using BriefFiniteElementNet.Common;
using FAB2015;
using MathNet.Numerics.LinearAlgebra.Double;
using BriefFiniteElementNet.ObjectHelpers;
using FAB2015.tbdy2016;
using iTextSharp.text;
using iTextSharp.text.pdf;
namespace App.Reporting.SteelQuantities
{
    partial class DataGridPdfExporter 
    {
        /// <summary>
        /// Every value is computed before any table is written, so the four tables follow the
        /// header lines in a fixed order. Because the beta2 globals are assigned here, anything
        /// that reads them afterwards depends on this method having run.
        /// </summary>
        public void AddColumnDriftReport(Document document)
        {

            // The font is created with embedding turned on, but this method only formats text
            // through AddContentLine and AddTablo, so boyut does not reach the output here.
            BaseFont FontName = BaseFont.CreateFont(AppResources.StringTable.GetString(15114), AppResources.StringTable.GetString(15170), true);
            iTextSharp.text.Font boyut = new iTextSharp.text.Font(FontName, 8, iTextSharp.text.Font.NORMAL);
            AddContentLine(document, ReportTexts.ReportTexts.ALLREPORT_Text26);
            // The CBuckle instance has to exist before the loop, because its realFloorColumnsList
            // supplies the column stacks checked below.
            CBuckle buckle = new CBuckle();
            List<string> warningList = new List<string>();
            bool degisim = buckle.areColumnsBuckled(out warningList);

            string isescek = ProjectGlobal.isesnekderz;
            // The first limit defaults to 0.008 and is doubled to 0.016 when
            // ProjectGlobal.isesnekderz contains string 264; both tables report it in their limit
            // column.
            double teta_limit = 0.008; if (isescek.Contains(AppResources.StringTable.GetString(264))) { teta_limit = 0.016; }

            List<double> xTetaliste = new List<double>();
            List<double> yTetaliste = new List<double>();
            // R, D and Ch are read once and reused for every stack, both in the first ratio and in
            // the second limit 0.12·D/(Ch·R).
            double R = ProjectGlobal.getR();
            double D = CTDBYUtils.getD();
            double Ch = CTDBYUtils.getCh();
            // Beta2 is fixed at 1 and only printed; the values computed at the end of this method
            // go to ProjectGlobal and are not assigned back to it.
            double Beta2 = 1;
            double IKatsayisi = ProjectGlobal.I;

            AddContentLine(document, AppResources.StringTable.GetString(39202) + IKatsayisi.ToString());
            AddContentLine(document, AppResources.StringTable.GetString(39212) + R.ToString());
            AddContentLine(document, AppResources.StringTable.GetString(39222) + D.ToString());
            AddContentLine(document, AppResources.StringTable.GetString(39232) + Ch.ToString());
            AddContentLine(document, AppResources.StringTable.GetString(39244) + Beta2.ToString());

            // Each grid gets one row per stack, and every row array below must have exactly as
            // many entries as its header array: eleven for the first pair of tables and five for
            // the second pair.
            string[] xTeta1_columns = { AppResources.StringTable.GetString(15702), AppResources.StringTable.GetString(39254), AppResources.StringTable.GetString(39268), AppResources.StringTable.GetString(39324), AppResources.StringTable.GetString(39338), AppResources.StringTable.GetString(39352), AppResources.StringTable.GetString(39378), AppResources.StringTable.GetString(39418), AppResources.StringTable.GetString(39512), AppResources.StringTable.GetString(39590), AppResources.StringTable.GetString(39628) };
            System.Windows.Forms.DataGridView dataGridView1 = getDataGridView(xTeta1_columns);
            string[] yTeta1_columns = { AppResources.StringTable.GetString(15702), AppResources.StringTable.GetString(39254), AppResources.StringTable.GetString(39652), AppResources.StringTable.GetString(39708), AppResources.StringTable.GetString(39722), AppResources.StringTable.GetString(39736), AppResources.StringTable.GetString(39762), AppResources.StringTable.GetString(39802), AppResources.StringTable.GetString(39896), AppResources.StringTable.GetString(39974), AppResources.StringTable.GetString(39628) };
            System.Windows.Forms.DataGridView dataGridView2 = getDataGridView(yTeta1_columns);

            string[] xTeta2_columns = { AppResources.StringTable.GetString(532), AppResources.StringTable.GetString(8694), AppResources.StringTable.GetString(40014), AppResources.StringTable.GetString(40060), AppResources.StringTable.GetString(40140) };
            System.Windows.Forms.DataGridView dataGridView3 = getDataGridView(xTeta2_columns);
            string[] yTeta2_columns = { AppResources.StringTable.GetString(532), AppResources.StringTable.GetString(8694), AppResources.StringTable.GetString(40282), AppResources.StringTable.GetString(40060), AppResources.StringTable.GetString(40328) };
            System.Windows.Forms.DataGridView dataGridView4 = getDataGridView(yTeta2_columns);

            // Each entry is an ordered list of column segments forming one vertical stack, bottom
            // first; it must not be empty, because the last element is read by index Count-1.
            for (int i = 0; i < buckle.realFloorColumnsList.Count; i++)
            {
                var list = buckle.realFloorColumnsList[i];
                var last = list[list.Count - 1];
                var first = list[0];
                // H spans from the start node of the lowest segment to the end node of the top
                // segment, so a stack of two 3 m segments gives H = 6. H is the divisor for the
                // first ratio and is also passed on for the second.
                double H = (last.EndNode.Location.Z - first.StartNode.Location.Z);
                double Z = last.EndNode.Location.Z;
                // The stack is identified by the Z level of its top; a negative index means no
                // level matched, and then the stack adds no row to any of the four tables.
                int index = ProjectGlobal.findZIndex(Z);

                if (index < 0) continue;

                string entity = AppResources.StringTable.GetString(532);
                for (int j = 0; j < list.Count; j++)
                {
                    var element = list[j];
                    // Each label must contain an 'n', since the text after the first 'n' is taken
                    // with index 1.
                    entity = entity + (AppResources.StringTable.GetString(17024) + element.Label.Split('n')[1]);
                }
                double deltaKatsayisi = CTDBYUtils.getDeltaKatsayısıX();
                // The drift is the difference between the top and bottom DX in combination
                // combEX1, which gives the relative displacement across the whole stack.
                double deltax = (last.EndNode.GetNodalDisplacement(ProjectGlobal.combEX1).DX - first.StartNode.GetNodalDisplacement(ProjectGlobal.combEX1).DX);

                double combx = R / IKatsayisi * ProjectGlobal.buyutmeKatsayısıX * deltax;


                // Continuing that example with deltaKatsayisi = 1 and H = 3 gives |0.096/3| =
                // 0.032, rounded to four places, which is above both 0.008 and 0.016.
                // ProjectGlobal.yesOrNo(false) then goes into the last cell.
                double converXTeta1 = Math.Round(Math.Abs((deltaKatsayisi * combx / H)), 4);
                bool xAr = false; if (converXTeta1 <= teta_limit) xAr = true;
                entity = (Math.Round(converXTeta1, 4)).ToString() + (AppResources.StringTable.GetString(40446)) + teta_limit.ToString() + (AppResources.StringTable.GetString(40458)) + ProjectGlobal.yesOrNo(xAr);
                string[] xarr =
                {
                    first.Label + (AppResources.StringTable.GetString(17024)) + last.Label,
                    H.ToString(),deltaKatsayisi.ToString(),
                    first.StartNode.GetNodalDisplacement(ProjectGlobal.combEX1).DX.ToString(),
                    last.EndNode.GetNodalDisplacement(ProjectGlobal.combEX1).DX.ToString(),
                    deltax.ToString(),
                    ProjectGlobal.buyutmeKatsayısıX.ToString(),
                    combx.ToString(),
                    converXTeta1.ToString(),
                    teta_limit.ToString(),entity
                };
                // The row is added to the in-memory grid only; it is rendered to the PDF after the
                // loop.
                dataGridView1.Rows.Add(xarr);

                // The Y pass repeats the X steps with combEY1, DY, the Y delta coefficient and the
                // Y amplification factor, reusing the same H and limit.
                double deltaKatsayisi2 = CTDBYUtils.getDeltaKatsayısıY();
                double deltay = (last.EndNode.GetNodalDisplacement(ProjectGlobal.combEY1).DY - first.StartNode.GetNodalDisplacement(ProjectGlobal.combEY1).DY);
                double comby = R / IKatsayisi * ProjectGlobal.buyutmeKatsayısıY * deltay;
                double converYTeta1 = Math.Round(Math.Abs((deltaKatsayisi2 * comby / H)), 4);
                bool yAr = false; if (converYTeta1 <= teta_limit) yAr = true;
                entity = (Math.Round(converYTeta1, 4)).ToString() + (AppResources.StringTable.GetString(40446)) + teta_limit.ToString() + (AppResources.StringTable.GetString(40474)) + ProjectGlobal.yesOrNo(yAr);
                string[] yarr =
                {
                    first.Label + (AppResources.StringTable.GetString(17024)) + last.Label,
                    H.ToString(),deltaKatsayisi2.ToString(),
                    first.StartNode.GetNodalDisplacement(ProjectGlobal.combEY1).DY.ToString(),
                    last.EndNode.GetNodalDisplacement(ProjectGlobal.combEY1).DY.ToString(),
                    deltay.ToString(),
                    ProjectGlobal.buyutmeKatsayısıY.ToString(),
                    comby.ToString(),
                    converYTeta1.ToString(),
                    teta_limit.ToString(),entity
                };
                dataGridView2.Rows.Add(yarr);

                // The second limit depends only on D, Ch and R, so it is the same for every stack.
                // With D = 2.5, Ch = 1 and R = 8 it is 0.3/8 = 0.0375.
                double tetalimit = (double)(0.12 * D / (Ch * R));
                entity = (AppResources.StringTable.GetString(40490) + Math.Round(tetalimit, 7).ToString());
                bool xtet2 = false;

                // ProjectGlobal returns the second ratio for this level index and height, and it
                // is rounded to four places before being compared with the limit.
                double tet2x = Math.Round(ProjectGlobal.isTetaiXLessThan012(index, H), 4);
                if (tet2x <= 0.12 * D / (Ch * R)) xtet2 = true;
                else
                {
                    xtet2 = false;
                    // Only ratios that fail the limit are collected; their maximum drives the X
                    // coefficient computed after the tables are written.
                    xTetaliste.Add(tet2x);
                }
                entity = (AppResources.StringTable.GetString(40536) + Math.Round(tet2x, 4).ToString() + ProjectGlobal.yesOrNo(xtet2));
                string[] xtartir =
                {
                    first.Label + (AppResources.StringTable.GetString(17024)) + last.Label,
                    index.ToString(),tet2x.ToString(),tetalimit.ToString(),entity
                };
                dataGridView3.Rows.Add(xtartir);

                bool ytet2 = false;

                double tet2y = Math.Round(ProjectGlobal.isTetaiYLessThan012(index, H), 4);
                if (tet2y <= 0.12 * D / (Ch * R)) ytet2 = true;
                else
                {
                    ytet2 = false;
                    yTetaliste.Add(tet2y);
                }
                entity = (AppResources.StringTable.GetString(40616) + Math.Round(tet2y, 4).ToString() + ProjectGlobal.yesOrNo(ytet2));
                string[] ytartir =
                {
                    first.Label + (AppResources.StringTable.GetString(17024)) + last.Label,
                    index.ToString(),tet2y.ToString(),tetalimit.ToString(),entity
                };
                dataGridView4.Rows.Add(ytartir);
            }

            // Each table is preceded by its own heading line, and they are emitted in this order:
            // first X, first Y, second X, second Y.
            AddContentLine(document, AppResources.StringTable.GetString(40696));
            AddTablo(dataGridView1, document);
            AddContentLine(document, AppResources.StringTable.GetString(40762));
            AddTablo(dataGridView2, document);
            AddContentLine(document, AppResources.StringTable.GetString(40828));
            AddTablo(dataGridView3, document);
            AddContentLine(document, AppResources.StringTable.GetString(40884));
            AddTablo(dataGridView4, document);

            // The coefficient is updated only when at least one stack failed in X. Otherwise
            // beta2MertebeX keeps whatever value it already had.
            if (xTetaliste.Count > 0)
            {
                double teta = (double)xTetaliste.Max();
                // Coefficient = 0.88 + Ch·R/D·max ratio. With Ch = 1, R = 8, D = 2.5 and a ratio
                // of 0.05 this gives 0.88 + 3.2·0.05 = 1.04. For positive D, Ch and R, any
                // collected ratio above 0.12·D/(Ch·R) pushes the sum above 1.
                ProjectGlobal.beta2MertebeX = 0.88 + Ch * R / (double)D * teta;
                // This floor keeps the stored coefficient at 1.00 or more.
                if (ProjectGlobal.beta2MertebeX < 1) ProjectGlobal.beta2MertebeX = 1.00;
                AddContentLine(document, AppResources.StringTable.GetString(40940) + ProjectGlobal.beta2MertebeX.ToString());

            }
            // The Y coefficient follows the same rule, using the largest failing Y ratio.
            if (yTetaliste.Count > 0)
            {
                double teta = (double)yTetaliste.Max();
                ProjectGlobal.beta2MertebeY = 0.88 + Ch * R / D * teta;
                if (ProjectGlobal.beta2MertebeY < 1) ProjectGlobal.beta2MertebeY = 1.00;
                AddContentLine(document, AppResources.StringTable.GetString(41054) + ProjectGlobal.beta2MertebeY.ToString());
            }
        }

        /// <summary>
        /// _entity is the full text used as the key into projeMetraj.oluklar, as passed in by
        /// AddChannelReports.
        /// </summary>
        public void AddChannelReport(string _entity, Document document)
        {

            Element_Oluk oluk = (Element_Oluk)ProjectGlobal.projeMetraj.oluklar[_entity];
            // The method returns early, writing nothing, when the lookup yields null.
            if (oluk == null) return;
            BaseFont FontName = BaseFont.CreateFont(AppResources.StringTable.GetString(15114), AppResources.StringTable.GetString(15170), true);
            iTextSharp.text.Font font_ = new iTextSharp.text.Font(FontName, 8, iTextSharp.text.Font.NORMAL);
            // Each of the two grids is optional and becomes its own full-width table. A grid that
            // is null is skipped without affecting the other one.
            if (oluk.dataGridView1 != null)
            {
                // The column count fixes the row width, so the header cells fill the first row and
                // each grid row's cells wrap onto exactly one table row.
                PdfPTable table = new PdfPTable(oluk.dataGridView1.ColumnCount);
                // Only cells added as a Phrase copy these DefaultCell settings. The header
                // PdfPCells built below keep their own padding and border.
                table.DefaultCell.Padding = 3;
                table.WidthPercentage = 100;
                table.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
                table.DefaultCell.BorderWidth = 1;
                // Header texts pass through ProjectGlobal.TurkceKarakter before being placed, just
                // as the body values are.
                foreach (DataGridViewColumn column in oluk.dataGridView1.Columns)
                {
                    Paragraph p = new Paragraph();
                    float fontSize = 1;
                    p.Font = font_;
                    string kk = ProjectGlobal.TurkceKarakter(column.HeaderText);
                    p.Add(kk);
                    PdfPCell cell = new PdfPCell(new Phrase(p));
                    table.AddCell(cell);
                }

                foreach (DataGridViewRow row in oluk.dataGridView1.Rows)
                {
                    foreach (DataGridViewCell cell in row.Cells)
                    {
                        Paragraph p = new Paragraph();
                        float fontSize = 1;
                        p.Font = font_;
                        // Every cell value must be non-null, since ToString is called on it
                        // directly.
                        string kk = ProjectGlobal.TurkceKarakter(cell.Value.ToString());
                        p.Add(kk);
                        // The Paragraph is added as a Phrase, so this body cell takes the padding
                        // of 3 and border width of 1 from DefaultCell.
                        table.AddCell(p);
                    }
                }
                document.Add(table);
            }
            // The second grid is rendered the same way and is appended after the first table.
            if (oluk.dataGridView2 != null)
            {
                PdfPTable table = new PdfPTable(oluk.dataGridView2.ColumnCount);
                table.DefaultCell.Padding = 3;
                table.WidthPercentage = 100;
                table.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
                table.DefaultCell.BorderWidth = 1;
                foreach (DataGridViewColumn column in oluk.dataGridView2.Columns)
                {
                    Paragraph p = new Paragraph();
                    float fontSize = 1;
                    p.Font = font_;
                    string kk = ProjectGlobal.TurkceKarakter(column.HeaderText);
                    p.Add(kk);
                    PdfPCell cell = new PdfPCell(new Phrase(p));
                    table.AddCell(cell);
                }

                foreach (DataGridViewRow row in oluk.dataGridView2.Rows)
                {
                    foreach (DataGridViewCell cell in row.Cells)
                    {
                        Paragraph p = new Paragraph();
                        float fontSize = 1;
                        p.Font = font_;
                        string kk = ProjectGlobal.TurkceKarakter(cell.Value.ToString());
                        p.Add(kk);
                        table.AddCell(p);
                    }
                }
                document.Add(table);
            }


        }
        /// <summary>
        /// The grid-to-table steps are the same as in AddChannelReport, but the element is looked
        /// up in projeMetraj.makaslar, using the full node text as the key.
        /// </summary>
        public void AddScissorElementReport(string _entity, Document document)
        {

            // The lookup result is cast to Element_Makas, and the method returns without output
            // when it is null.
            Element_Makas oluk = (Element_Makas)ProjectGlobal.projeMetraj.makaslar[_entity];
            if (oluk == null) return;
            BaseFont FontName = BaseFont.CreateFont(AppResources.StringTable.GetString(15114), AppResources.StringTable.GetString(15170), true);
            iTextSharp.text.Font font_ = new iTextSharp.text.Font(FontName, 8, iTextSharp.text.Font.NORMAL);
            if (oluk.dataGridView1 != null)
            {
                PdfPTable table = new PdfPTable(oluk.dataGridView1.ColumnCount);
                table.DefaultCell.Padding = 3;
                table.WidthPercentage = 100;
                table.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
                table.DefaultCell.BorderWidth = 1;
                foreach (DataGridViewColumn column in oluk.dataGridView1.Columns)
                {
                    Paragraph p = new Paragraph();
                    float fontSize = 1;
                    p.Font = font_;
                    string kk = ProjectGlobal.TurkceKarakter(column.HeaderText);
                    p.Add(kk);
                    PdfPCell cell = new PdfPCell(new Phrase(p));
                    table.AddCell(cell);
                }

                foreach (DataGridViewRow row in oluk.dataGridView1.Rows)
                {
                    foreach (DataGridViewCell cell in row.Cells)
                    {
                        Paragraph p = new Paragraph();
                        float fontSize = 1;
                        p.Font = font_;
                        string kk = ProjectGlobal.TurkceKarakter(cell.Value.ToString());
                        p.Add(kk);
                        table.AddCell(p);
                    }
                }
                document.Add(table);
            }
            if (oluk.dataGridView2 != null)
            {
                PdfPTable table = new PdfPTable(oluk.dataGridView2.ColumnCount);
                table.DefaultCell.Padding = 3;
                table.WidthPercentage = 100;
                table.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
                table.DefaultCell.BorderWidth = 1;
                foreach (DataGridViewColumn column in oluk.dataGridView2.Columns)
                {
                    Paragraph p = new Paragraph();
                    float fontSize = 1;
                    p.Font = font_;
                    string kk = ProjectGlobal.TurkceKarakter(column.HeaderText);
                    p.Add(kk);
                    PdfPCell cell = new PdfPCell(new Phrase(p));
                    table.AddCell(cell);
                }

                foreach (DataGridViewRow row in oluk.dataGridView2.Rows)
                {
                    foreach (DataGridViewCell cell in row.Cells)
                    {
                        Paragraph p = new Paragraph();
                        float fontSize = 1;
                        p.Font = font_;
                        string kk = ProjectGlobal.TurkceKarakter(cell.Value.ToString());
                        p.Add(kk);
                        table.AddCell(p);
                    }
                }
                document.Add(table);
            }

        }

        /// <summary>
        /// The key is z multiplied by 1000, so the double passed in must reproduce the stored key
        /// exactly. For example, z = 3.5 looks up key 3500.0.
        /// </summary>
        public void AddKeyedElementReport(double z, Document document)
        {

            Element_Aşık asik = (Element_Aşık)ProjectGlobal.projeMetraj.aşıklar[z * 1000.0];

            if (asik == null) return;
            BaseFont FontName = BaseFont.CreateFont(AppResources.StringTable.GetString(15114), AppResources.StringTable.GetString(15170), true);
            iTextSharp.text.Font font_ = new iTextSharp.text.Font(FontName, 8, iTextSharp.text.Font.NORMAL);
            // Each non-null grid becomes a table with its headers first, the same as in the other
            // element reports.
            if (asik.dataGridView1 != null)
            {
                PdfPTable table = new PdfPTable(asik.dataGridView1.ColumnCount);
                table.DefaultCell.Padding = 3;
                table.WidthPercentage = 100;
                table.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
                table.DefaultCell.BorderWidth = 1;
                foreach (DataGridViewColumn column in asik.dataGridView1.Columns)
                {
                    Paragraph p = new Paragraph();
                    float fontSize = 1;
                    p.Font = font_;
                    string kk = ProjectGlobal.TurkceKarakter(column.HeaderText);
                    p.Add(kk);
                    PdfPCell cell = new PdfPCell(new Phrase(p));
                    table.AddCell(cell);
                }

                foreach (DataGridViewRow row in asik.dataGridView1.Rows)
                {
                    foreach (DataGridViewCell cell in row.Cells)
                    {
                        Paragraph p = new Paragraph();
                        float fontSize = 1;
                        p.Font = font_;
                        string kk = ProjectGlobal.TurkceKarakter(cell.Value.ToString());
                        p.Add(kk);
                        table.AddCell(p);
                    }
                }
                document.Add(table);
            }
            if (asik.dataGridView2 != null)
            {
                PdfPTable table = new PdfPTable(asik.dataGridView2.ColumnCount);
                table.DefaultCell.Padding = 3;
                table.WidthPercentage = 100;
                table.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
                table.DefaultCell.BorderWidth = 1;
                foreach (DataGridViewColumn column in asik.dataGridView2.Columns)
                {
                    Paragraph p = new Paragraph();
                    float fontSize = 1;
                    p.Font = font_;
                    string kk = ProjectGlobal.TurkceKarakter(column.HeaderText);
                    p.Add(kk);
                    PdfPCell cell = new PdfPCell(new Phrase(p));
                    table.AddCell(cell);
                }

                foreach (DataGridViewRow row in asik.dataGridView2.Rows)
                {
                    foreach (DataGridViewCell cell in row.Cells)
                    {
                        Paragraph p = new Paragraph();
                        float fontSize = 1;
                        p.Font = font_;
                        string kk = ProjectGlobal.TurkceKarakter(cell.Value.ToString());
                        p.Add(kk);
                        table.AddCell(p);
                    }
                }
                document.Add(table);
            }


        }



        /// <summary>
        /// Reports are produced in the order of reportItemsList. Only nodes whose text contains
        /// string 41168 are rendered.
        /// </summary>
        public void AddNumberedElementReports(Document document)
        {
            foreach (TreeNode node in ProjectGlobal.reportItemsList)
            {
                string Text = node.Text;
                if (Text.Contains(AppResources.StringTable.GetString(41168)))
                {
                    // The second '-' separated piece of the node text is parsed with the current
                    // culture. If that piece is "3.5", the value 3.5 is passed on and becomes key
                    // 3500. Text without a '-' cannot be split to index 1.
                    double maxz = Convert.ToDouble(Text.Split('-')[1]);
                    AddKeyedElementReport(maxz, document);
                }

            }

        }
        /// <summary>
        /// Each selected node's whole text is passed on as the lookup key, so the tree text and the
        /// oluklar keys have to match exactly.
        /// </summary>
        public void AddChannelReports(Document document)
        {

            foreach (TreeNode node in ProjectGlobal.reportItemsList)
            {
                string Text = node.Text;
                // A node is selected when its text contains string 646 and contains neither string
                // 41184 nor string 41200.
                if (Text.Contains(AppResources.StringTable.GetString(646)) && !Text.Contains(AppResources.StringTable.GetString(41184)) && !Text.Contains(AppResources.StringTable.GetString(41200)))
                {

                    AddChannelReport(Text, document);
                }
            }
        }


        /// <summary>
        /// The selection and dispatch work like AddChannelReports, but nodes are filtered on string
        /// 19328 and sent to AddScissorElementReport.
        /// </summary>
        public void AddScissorReports(Document document)
        {


            foreach (TreeNode node in ProjectGlobal.reportItemsList)
            {
                string Text = node.Text;
                // A node must contain string 19328 and must contain neither string 41218 nor
                // string 41236. Its full text then becomes the makaslar key.
                if (Text.Contains(AppResources.StringTable.GetString(19328)) && !Text.Contains(AppResources.StringTable.GetString(41218)) && !Text.Contains(AppResources.StringTable.GetString(41236)))
                {
                    AddScissorElementReport(Text, document);
                }
            }


        }

    }
}
