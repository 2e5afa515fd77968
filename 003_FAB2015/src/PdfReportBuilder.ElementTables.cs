/*
 * Builds sections of a PDF report with iTextSharp, using values from the finite element model and
 * from project-wide state in FAB2015.ProjectGlobal. WriteColumnDriftChecks works through each
 * floor's stacked columns. It computes storey drift ratios and a second set of per-floor values in
 * X and Y, and collects all of them into DataGridView tables before any table is written. It also
 * stores beta2MertebeX and beta2MertebeY back into ProjectGlobal. The three Write*Reports methods
 * scan ProjectGlobal.reportItemsList for tree nodes whose text matches string-table markers. For
 * each match they call a table writer that copies an element's DataGridViews cell by cell into
 * PdfPTables.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using BriefFiniteElementNet;
using System.Drawing;
using System.Windows;
using MathNet.Numerics.LinearAlgebra.Double;
using MathNet.Numerics.LinearAlgebra;
using MathNet.Numerics;
using HelixToolkit.Wpf;
using System.Windows.Media.Media3D;
using Point = BriefFiniteElementNet.Point;
using Syncfusion.Windows.Forms.Tools;
using Syncfusion.Windows.Forms;
using System.Windows.Forms;
using System.IO.Pipes;

partial class PdfReportBuilder
{
    /// <summary>
    /// Writes the drift and second-order check tables for every floor, and may update
    /// ProjectGlobal.beta2MertebeX and beta2MertebeY, which later code can read.
    /// </summary>
    public void WriteColumnDriftChecks(iTextSharp.text.Document document)
    {
        // The whole section, including any update of the beta2Mertebe values, runs only when
        // Check(616) returns true.
        if (AppResources.StringTable.Check(616))
        {
            // The third argument of CreateFont embeds the font in the PDF; the font name and
            // encoding come from the string table.
            iTextSharp.text.pdf.BaseFont baseFont = iTextSharp.text.pdf.BaseFont.CreateFont(AppResources.StringTable.GetString(15114), AppResources.StringTable.GetString(15170), true);
            iTextSharp.text.Font font = new iTextSharp.text.Font(baseFont, 8, iTextSharp.text.Font.NORMAL);

            AddParagraph(document, ReportTexts.ReportTexts.ALLREPORT_Text26);
            FAB2015.CBuckle buckleClass = new FAB2015.CBuckle();
            List<string> buckleList = new List<string>();
            // areColumnsBuckled runs before the loop below, which then reads realFloorColumnsList
            // from this same instance; the returned flag and list are not read afterwards.
            bool buckleDurumu = buckleClass.areColumnsBuckled(out buckleList);

            string isesnekderz = FAB2015.ProjectGlobal.isesnekderz;
            // The drift limit starts at 0.008 and becomes 0.016 when isesnekderz contains
            // string-table text 264; every X and Y drift row is compared with this one value.
            double limitDriftDegeri = 0.008;
            if (isesnekderz.Contains(AppResources.StringTable.GetString(264))) limitDriftDegeri = 0.016;
            List<double> torsionIesnekderzListX = new List<double>();
            List<double> torsionIesnekderzListY = new List<double>();
            // h, D and Ch are read once and reused for every floor, both in the drift scaling and
            // in the 0.12 * D / (Ch * h) limit.
            double h = FAB2015.ProjectGlobal.getR();
            double D = FAB2015.tbdy2016.CTDBYUtils.getD();
            double Ch = FAB2015.tbdy2016.CTDBYUtils.getCh();
            double torsionIesnek = 1.0;
            double I = FAB2015.ProjectGlobal.I;

            // These paragraphs print the inputs above the tables; torsionIesnek is printed as the
            // fixed 1.0 it is set to here.
            AddParagraph(document, AppResources.StringTable.GetString(39202) + I.ToString());
            AddParagraph(document, AppResources.StringTable.GetString(39212) + h.ToString());
            AddParagraph(document, AppResources.StringTable.GetString(39222) + D.ToString());
            AddParagraph(document, AppResources.StringTable.GetString(39232) + Ch.ToString());
            AddParagraph(document, AppResources.StringTable.GetString(39244) + torsionIesnek.ToString());

            // The X and Y drift grids each get 11 headers, matching the 11 strings in every dataX
            // and dataY row added in the loop.
            string[] veriXKat1 = new string[] { AppResources.StringTable.GetString(15702),AppResources.StringTable.GetString(39254),AppResources.StringTable.GetString(39268),AppResources.StringTable.GetString(39324) , AppResources.StringTable.GetString(39338), AppResources.StringTable.GetString(39352), AppResources.StringTable.GetString(39378), AppResources.StringTable.GetString(39418), AppResources.StringTable.GetString(39512), AppResources.StringTable.GetString(39590), AppResources.StringTable.GetString(39628) };
            DataGridView driftGridXKat1 = setDataTable(veriXKat1);

            string[] veriYKat1 = new string[] { AppResources.StringTable.GetString(15702),AppResources.StringTable.GetString(39254),AppResources.StringTable.GetString(39652),AppResources.StringTable.GetString(39708) , AppResources.StringTable.GetString(39722), AppResources.StringTable.GetString(39736), AppResources.StringTable.GetString(39762), AppResources.StringTable.GetString(39802), AppResources.StringTable.GetString(39896), AppResources.StringTable.GetString(39974), AppResources.StringTable.GetString(39628) };
            DataGridView driftGridYKat1 = setDataTable(veriYKat1);

            // The second-order grids get 5 headers, matching the 5-value rows added per floor.
            string[] beta2MertebeHeader = new string[] { AppResources.StringTable.GetString(532),AppResources.StringTable.GetString(8694) , AppResources.StringTable.GetString(40014) , AppResources.StringTable.GetString(40060) , AppResources.StringTable.GetString(40140) };
            DataGridView beta2MertebeGridX = setDataTable(beta2MertebeHeader);

            string[] beta2MertebeHeaderY = new string[] { AppResources.StringTable.GetString(532),AppResources.StringTable.GetString(8694) , AppResources.StringTable.GetString(40282) , AppResources.StringTable.GetString(40060) , AppResources.StringTable.GetString(40328) };
            DataGridView beta2MertebeGridY = setDataTable(beta2MertebeHeaderY);


            // Each entry of realFloorColumnsList is one floor's column chain, and each floor adds
            // exactly one row to all four grids unless it is skipped.
            for (int i = 0; i < buckleClass.realFloorColumnsList.Count; i++)
            {
                List<FrameElement2Node> colList = buckleClass.realFloorColumnsList[i];
                // The first element's start node is taken as the bottom of the chain and the last
                // element's end node as its top.
                FrameElement2Node endElement = colList[colList.Count - 1];
                FrameElement2Node startElement = colList[0];
                // lColumns is the vertical span of the whole chain, e.g. a bottom at Z=0 and a top
                // at Z=4 gives 4; it divides the drift and is passed to the per-floor check calls.
                double lColumns = endElement.EndNode.Location.Z - startElement.StartNode.Location.Z;
                double floorZ = endElement.EndNode.Location.Z;
                int zIndex = FAB2015.ProjectGlobal.findZIndex(floorZ);


                // A negative index from findZIndex for the top elevation skips the floor entirely,
                // so it adds no row to any grid.
                if (zIndex < 0) continue;
                string realColsStr = AppResources.StringTable.GetString(532);
                for (int c = 0; c < colList.Count; c++)
                {
                    FrameElement2Node col = colList[c];
                    realColsStr += AppResources.StringTable.GetString(17024) + col.Label.Split('n')[1];
                }


                double deltaKatsayisiX = FAB2015.tbdy2016.CTDBYUtils.getDeltaKatsayısıX();
                // The drift is the top node's DX minus the bottom node's DX, both read under load
                // combination combEX1.
                double driftX = endElement.EndNode.GetNodalDisplacement(FAB2015.ProjectGlobal.combEX1).DX - startElement.StartNode.GetNodalDisplacement(FAB2015.ProjectGlobal.combEX1).DX;
                // Worked X example: h=8, I=1, buyutmeKatsayısıX=1 and driftX=0.01 give maxDriftX =
                // 8/1*1*0.01 = 0.08.
                double maxDriftX = h / I * FAB2015.ProjectGlobal.buyutmeKatsayısıX * driftX;
                // Continuing the example with deltaKatsayisiX=1 and lColumns=4: |1*0.08/4| = 0.02
                // after rounding to four decimals. The absolute value makes negative drifts
                // compare the same as positive ones.
                double maxDriftX_Son = Math.Round(Math.Abs(deltaKatsayisiX * maxDriftX / lColumns), 4);
                bool driftControlCheckX = false;
                // The check passes on equality, so 0.008 against a 0.008 limit passes; the
                // example's 0.02 fails.
                if (maxDriftX_Son <= limitDriftDegeri) driftControlCheckX = true;
                // The last column holds the rounded ratio, the limit and the yes/no text from
                // yesOrNo.
                realColsStr = Math.Round(maxDriftX_Son, 4) + AppResources.StringTable.GetString(40446) + limitDriftDegeri + AppResources.StringTable.GetString(40458) + FAB2015.ProjectGlobal.yesOrNo(driftControlCheckX);
                // Cell order must match the veriXKat1 headers. The displacements are read again
                // here from the same nodes and combination rather than being reused from driftX.
                string[] dataX = { startElement.Label + AppResources.StringTable.GetString(17024) + endElement.Label, lColumns.ToString(), deltaKatsayisiX.ToString(), startElement.StartNode.GetNodalDisplacement(FAB2015.ProjectGlobal.combEX1).DX.ToString(), endElement.EndNode.GetNodalDisplacement(FAB2015.ProjectGlobal.combEX1).DX.ToString(), driftX.ToString(), FAB2015.ProjectGlobal.buyutmeKatsayısıX.ToString(), maxDriftX.ToString(), maxDriftX_Son.ToString(), limitDriftDegeri.ToString(), realColsStr };
                driftGridXKat1.Rows.Add(dataX);

                // The Y pass repeats the X steps with DY, combEY1, buyutmeKatsayısıY and the Y
                // delta factor, and is compared with the same limit.
                double deltaKatsayisiY = FAB2015.tbdy2016.CTDBYUtils.getDeltaKatsayısıY();
                double driftY = endElement.EndNode.GetNodalDisplacement(FAB2015.ProjectGlobal.combEY1).DY - startElement.StartNode.GetNodalDisplacement(FAB2015.ProjectGlobal.combEY1).DY;
                double maxDriftY = h / I * FAB2015.ProjectGlobal.buyutmeKatsayısıY * driftY;
                double maxDriftY_Son = Math.Round(Math.Abs(deltaKatsayisiY * maxDriftY / lColumns), 4);
                bool driftControlCheckY = false;
                if (maxDriftY_Son <= limitDriftDegeri) driftControlCheckY = true;
                realColsStr = Math.Round(maxDriftY_Son, 4) + AppResources.StringTable.GetString(40446) + limitDriftDegeri + AppResources.StringTable.GetString(40474) + FAB2015.ProjectGlobal.yesOrNo(driftControlCheckY);
                string[] dataY = { startElement.Label + AppResources.StringTable.GetString(17024) + endElement.Label, lColumns.ToString(), deltaKatsayisiY.ToString(), startElement.StartNode.GetNodalDisplacement(FAB2015.ProjectGlobal.combEY1).DY.ToString(), endElement.EndNode.GetNodalDisplacement(FAB2015.ProjectGlobal.combEY1).DY.ToString(), driftY.ToString(), FAB2015.ProjectGlobal.buyutmeKatsayısıY.ToString(), maxDriftY.ToString(), maxDriftY_Son.ToString(), limitDriftDegeri.ToString(), realColsStr };
                driftGridYKat1.Rows.Add(dataY);

                // Worked example: D=3, Ch=1 and h=8 give 0.12*3/(1*8) = 0.045; this value is shown
                // in the row, and the same expression is used as the threshold below.
                double limitDriftRatio = 0.12 * D / (Ch * h);
                realColsStr = AppResources.StringTable.GetString(40490) + Math.Round(limitDriftRatio, 7);

                bool beta2MertebeIsSuccesful = false;
                // The double returned for this floor and column height is rounded to four decimals
                // before being compared with the unrounded 0.12 * D / (Ch * h).
                double tetaMaxLimitCheckForXDir = Math.Round(FAB2015.ProjectGlobal.isTetaiXLessThan012(zIndex, lColumns), 4);
                // Only values above the threshold enter torsionIesnekderzListX, so the list holds
                // the floors that fail in X.
                if (tetaMaxLimitCheckForXDir <= 0.12 * D / (Ch * h)) beta2MertebeIsSuccesful = true;
                else
                {
                    beta2MertebeIsSuccesful = false;
                    torsionIesnekderzListX.Add(tetaMaxLimitCheckForXDir); // X yönü için ñlÿx hesabý
                }
                realColsStr = AppResources.StringTable.GetString(40536) + Math.Round(tetaMaxLimitCheckForXDir, 4) + FAB2015.ProjectGlobal.yesOrNo(beta2MertebeIsSuccesful);

                string[] dataXBeta2Mertebe = { startElement.Label + AppResources.StringTable.GetString(17024) + endElement.Label, zIndex.ToString(), tetaMaxLimitCheckForXDir.ToString(), limitDriftRatio.ToString(), realColsStr };
                beta2MertebeGridX.Rows.Add(dataXBeta2Mertebe);

                // The flag is reset so the Y result does not carry over the X outcome.
                beta2MertebeIsSuccesful = false;
                double tetaMaxLimitCheckForYDir = Math.Round(FAB2015.ProjectGlobal.isTetaiYLessThan012(zIndex, lColumns), 4);
                if (tetaMaxLimitCheckForYDir <= 0.12 * D / (Ch * h)) beta2MertebeIsSuccesful = true;
                else
                {
                    beta2MertebeIsSuccesful = false;
                    torsionIesnekderzListY.Add(tetaMaxLimitCheckForYDir); // Y yönü için ñlÿy hesabý
                }
                realColsStr = AppResources.StringTable.GetString(40616) + Math.Round(tetaMaxLimitCheckForYDir, 4) + FAB2015.ProjectGlobal.yesOrNo(beta2MertebeIsSuccesful);

                string[] dataYBeta2Mertebe = { startElement.Label + AppResources.StringTable.GetString(17024) + endElement.Label, zIndex.ToString(), tetaMaxLimitCheckForYDir.ToString(), limitDriftRatio.ToString(), realColsStr };
                beta2MertebeGridY.Rows.Add(dataYBeta2Mertebe);

            }

            // Tables are written only after the loop, so each grid holds every floor's row, in
            // realFloorColumnsList order.
            AddParagraph(document, AppResources.StringTable.GetString(40696));
            DataGridViewToPDF(driftGridXKat1, document);
            AddParagraph(document, AppResources.StringTable.GetString(40762));
            DataGridViewToPDF(driftGridYKat1, document);
            AddParagraph(document, AppResources.StringTable.GetString(40828));
            DataGridViewToPDF(beta2MertebeGridX, document);
            AddParagraph(document, AppResources.StringTable.GetString(40884));
            DataGridViewToPDF(beta2MertebeGridY, document);


            // beta2MertebeX is assigned only when some floor failed in X; otherwise any earlier
            // value in ProjectGlobal stays unchanged and no paragraph is written.
            if (torsionIesnekderzListX.Count > 0)
            {
                double max_X_Yonu = torsionIesnekderzListX.Max();
                // Worked example: Ch=1, h=8, D=3 and a largest failing value of 0.06 give 0.88 +
                // 8/3*0.06 = 1.04.
                FAB2015.ProjectGlobal.beta2MertebeX = 0.88 + Ch * h / D * max_X_Yonu;
                // The result is held to at least 1.0.
                if (FAB2015.ProjectGlobal.beta2MertebeX < 1.0) FAB2015.ProjectGlobal.beta2MertebeX = 1.0;
                AddParagraph(document, AppResources.StringTable.GetString(40940) + FAB2015.ProjectGlobal.beta2MertebeX.ToString());
            }

            if (torsionIesnekderzListY.Count > 0)
            {
                double max_Y_Yonu = torsionIesnekderzListY.Max();
                // Same formula for Y, using the largest failing Y value, and it is also held to at
                // least 1.0.
                FAB2015.ProjectGlobal.beta2MertebeY = 0.88 + Ch * h / D * max_Y_Yonu;
                if (FAB2015.ProjectGlobal.beta2MertebeY < 1.0) FAB2015.ProjectGlobal.beta2MertebeY = 1.0;
                AddParagraph(document, AppResources.StringTable.GetString(41054) + FAB2015.ProjectGlobal.beta2MertebeY.ToString());
            }


        }

    }

    /// <summary>
    /// Copies the two DataGridViews of the gutter element stored under key BBx in
    /// projeMetraj.oluklar into PDF tables, writing dataGridView1 first and then dataGridView2.
    /// </summary>
    public void WriteGutterTables(string BBx, iTextSharp.text.Document document)
    {
        // The tables are written only when Check(620) returns true.
        if (AppResources.StringTable.Check(620))
        {
            // A null result from the lookup ends the method without writing anything.
            FAB2015.Element_Oluk kolon = (FAB2015.Element_Oluk)FAB2015.ProjectGlobal.projeMetraj.oluklar[BBx];
            if (kolon == null) return;

            iTextSharp.text.pdf.BaseFont baseFont = iTextSharp.text.pdf.BaseFont.CreateFont(AppResources.StringTable.GetString(15114), AppResources.StringTable.GetString(15170), true);
            iTextSharp.text.Font font = new iTextSharp.text.Font(baseFont, 8, iTextSharp.text.Font.NORMAL);

            if (kolon.dataGridView1 != null)
            {
                // The table gets one PDF column per grid column. Cells are added left to right and
                // wrap to a new row after ColumnCount cells, so header and data rows line up with
                // the grid.
                iTextSharp.text.pdf.PdfPTable table = new iTextSharp.text.pdf.PdfPTable(kolon.dataGridView1.ColumnCount);
                table.DefaultCell.Padding = 3;
                table.WidthPercentage = 100;
                table.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
                // These DefaultCell settings apply to cells added as phrases, which here are the
                // data cells. Header cells are built as explicit PdfPCell objects and keep their
                // own defaults.
                table.DefaultCell.BorderWidth = 1;
                // Header texts pass through TurkceKarakter and are wrapped in a Phrase so they
                // carry the 8-point font.
                foreach (DataGridViewColumn column in kolon.dataGridView1.Columns)
                {
                    iTextSharp.text.Paragraph paragraph = new iTextSharp.text.Paragraph();
                    float fntsize = 1f;
                    paragraph.Font = font;
                    string strTR = FAB2015.ProjectGlobal.TurkceKarakter(column.HeaderText);
                    paragraph.Add(strTR);
                    iTextSharp.text.pdf.PdfPCell cell = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(paragraph));
                    table.AddCell(cell);
                }
                // Rows are copied in grid order, each cell in column order, so every row adds
                // exactly ColumnCount cells.
                foreach (DataGridViewRow row in kolon.dataGridView1.Rows)
                {
                    foreach (DataGridViewCell cell in row.Cells)
                    {
                        iTextSharp.text.Paragraph paragraph = new iTextSharp.text.Paragraph();
                        float fntsize = 1f;
                        paragraph.Font = font;
                        // Each cell value is turned into a string and passed through
                        // TurkceKarakter, the same as the headers.
                        string strTR = FAB2015.ProjectGlobal.TurkceKarakter(cell.Value.ToString());
                        paragraph.Add(strTR);
                        table.AddCell(paragraph);
                    }
                }
                // Each table is added to the document as soon as it is complete, so dataGridView1
                // always appears before dataGridView2.
                document.Add(table);
            }

            // The second grid is handled exactly like the first, and a null grid is skipped on its
            // own without affecting the other.
            if (kolon.dataGridView2 != null)
            {
                iTextSharp.text.pdf.PdfPTable table = new iTextSharp.text.pdf.PdfPTable(kolon.dataGridView2.ColumnCount);
                table.DefaultCell.Padding = 3;
                table.WidthPercentage = 100;
                table.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
                table.DefaultCell.BorderWidth = 1;
                foreach (DataGridViewColumn column in kolon.dataGridView2.Columns)
                {
                    iTextSharp.text.Paragraph paragraph = new iTextSharp.text.Paragraph();
                    float fntsize = 1f;
                    paragraph.Font = font;
                    string strTR = FAB2015.ProjectGlobal.TurkceKarakter(column.HeaderText);
                    paragraph.Add(strTR);
                    iTextSharp.text.pdf.PdfPCell cell = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(paragraph));
                    table.AddCell(cell);
                }
                foreach (DataGridViewRow row in kolon.dataGridView2.Rows)
                {
                    foreach (DataGridViewCell cell in row.Cells)
                    {
                        iTextSharp.text.Paragraph paragraph = new iTextSharp.text.Paragraph();
                        float fntsize = 1f;
                        paragraph.Font = font;
                        string strTR = FAB2015.ProjectGlobal.TurkceKarakter(cell.Value.ToString());
                        paragraph.Add(strTR);
                        table.AddCell(paragraph);
                    }
                }
                document.Add(table);
            }

        }

    }
    /// <summary>
    /// Does the same two-grid copy as the gutter writer for the element stored under BBx in
    /// projeMetraj.makaslar.
    /// </summary>
    public void WriteShearElementTables(string BBx, iTextSharp.text.Document document)
    {
        // The method returns at once when Check(624) is true, so the tables are written only when
        // it returns false.
        if (AppResources.StringTable.Check(624)) return;

        // A null lookup result ends the method before the font is created.
        FAB2015.Element_Makas kolon = (FAB2015.Element_Makas)FAB2015.ProjectGlobal.projeMetraj.makaslar[BBx];
        if (kolon == null) return;

        iTextSharp.text.pdf.BaseFont baseFont = iTextSharp.text.pdf.BaseFont.CreateFont(AppResources.StringTable.GetString(15114), AppResources.StringTable.GetString(15170), true);
        iTextSharp.text.Font font = new iTextSharp.text.Font(baseFont, 8, iTextSharp.text.Font.NORMAL);

        // The table layout, header handling and cell copying match the gutter tables, with the
        // same cell order and font.
        if (kolon.dataGridView1 != null)
        {
            iTextSharp.text.pdf.PdfPTable table = new iTextSharp.text.pdf.PdfPTable(kolon.dataGridView1.ColumnCount);
            table.DefaultCell.Padding = 3;
            table.WidthPercentage = 100;
            table.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
            table.DefaultCell.BorderWidth = 1;
            foreach (DataGridViewColumn column in kolon.dataGridView1.Columns)
            {
                iTextSharp.text.Paragraph paragraph = new iTextSharp.text.Paragraph();
                float fntsize = 1f;
                paragraph.Font = font;
                string strTR = FAB2015.ProjectGlobal.TurkceKarakter(column.HeaderText);
                paragraph.Add(strTR);
                iTextSharp.text.pdf.PdfPCell cell = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(paragraph));
                table.AddCell(cell);
            }
            foreach (DataGridViewRow row in kolon.dataGridView1.Rows)
            {
                foreach (DataGridViewCell cell in row.Cells)
                {
                    iTextSharp.text.Paragraph paragraph = new iTextSharp.text.Paragraph();
                    float fntsize = 1f;
                    paragraph.Font = font;
                    string strTR = FAB2015.ProjectGlobal.TurkceKarakter(cell.Value.ToString());
                    paragraph.Add(strTR);
                    table.AddCell(paragraph);
                }
            }
            document.Add(table);
        }

        if (kolon.dataGridView2 != null)
        {
            iTextSharp.text.pdf.PdfPTable table = new iTextSharp.text.pdf.PdfPTable(kolon.dataGridView2.ColumnCount);
            table.DefaultCell.Padding = 3;
            table.WidthPercentage = 100;
            table.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
            table.DefaultCell.BorderWidth = 1;
            foreach (DataGridViewColumn column in kolon.dataGridView2.Columns)
            {
                iTextSharp.text.Paragraph paragraph = new iTextSharp.text.Paragraph();
                float fntsize = 1f;
                paragraph.Font = font;
                string strTR = FAB2015.ProjectGlobal.TurkceKarakter(column.HeaderText);
                paragraph.Add(strTR);
                iTextSharp.text.pdf.PdfPCell cell = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(paragraph));
                table.AddCell(cell);
            }
            foreach (DataGridViewRow row in kolon.dataGridView2.Rows)
            {
                foreach (DataGridViewCell cell in row.Cells)
                {
                    iTextSharp.text.Paragraph paragraph = new iTextSharp.text.Paragraph();
                    float fntsize = 1f;
                    paragraph.Font = font;
                    string strTR = FAB2015.ProjectGlobal.TurkceKarakter(cell.Value.ToString());
                    paragraph.Add(strTR);
                    table.AddCell(paragraph);
                }
            }
            document.Add(table);
        }

    }
    /// <summary>
    /// Does the same two-grid copy for the element in projeMetraj.aşıklar, using the number SKD to
    /// find the key.
    /// </summary>
    public void WritePurlinTables(double SKD, iTextSharp.text.Document document)
    {
        // The method returns at once when Check(628) is true.
        if (AppResources.StringTable.Check(628)) return;

        // The key is SKD scaled by 1000, e.g. SKD=2.5 looks up key 2500.
        FAB2015.Element_Aşık kiris = (FAB2015.Element_Aşık)FAB2015.ProjectGlobal.projeMetraj.aşıklar[SKD * 1000];
        if (kiris == null) return;

        iTextSharp.text.pdf.BaseFont baseFont = iTextSharp.text.pdf.BaseFont.CreateFont(AppResources.StringTable.GetString(15114), AppResources.StringTable.GetString(15170), true);
        iTextSharp.text.Font font = new iTextSharp.text.Font(baseFont, 8, iTextSharp.text.Font.NORMAL);

        if (kiris.dataGridView1 != null)
        {
            iTextSharp.text.pdf.PdfPTable table = new iTextSharp.text.pdf.PdfPTable(kiris.dataGridView1.ColumnCount);
            table.DefaultCell.Padding = 3;
            table.WidthPercentage = 100;
            table.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
            table.DefaultCell.BorderWidth = 1;
            foreach (DataGridViewColumn column in kiris.dataGridView1.Columns)
            {
                iTextSharp.text.Paragraph paragraph = new iTextSharp.text.Paragraph();
                float fntsize = 1f;
                paragraph.Font = font;
                string strTR = FAB2015.ProjectGlobal.TurkceKarakter(column.HeaderText);
                paragraph.Add(strTR);
                iTextSharp.text.pdf.PdfPCell cell = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(paragraph));
                table.AddCell(cell);
            }
            foreach (DataGridViewRow row in kiris.dataGridView1.Rows)
            {
                foreach (DataGridViewCell cell in row.Cells)
                {
                    iTextSharp.text.Paragraph paragraph = new iTextSharp.text.Paragraph();
                    float fntsize = 1f;
                    paragraph.Font = font;
                    string strTR = FAB2015.ProjectGlobal.TurkceKarakter(cell.Value.ToString());
                    paragraph.Add(strTR);
                    table.AddCell(paragraph);
                }
            }
            document.Add(table);
        }

        if (kiris.dataGridView2 != null)
        {
            iTextSharp.text.pdf.PdfPTable table = new iTextSharp.text.pdf.PdfPTable(kiris.dataGridView2.ColumnCount);
            table.DefaultCell.Padding = 3;
            table.WidthPercentage = 100;
            table.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
            table.DefaultCell.BorderWidth = 1;
            foreach (DataGridViewColumn column in kiris.dataGridView2.Columns)
            {
                iTextSharp.text.Paragraph paragraph = new iTextSharp.text.Paragraph();
                float fntsize = 1f;
                paragraph.Font = font;
                string strTR = FAB2015.ProjectGlobal.TurkceKarakter(column.HeaderText);
                paragraph.Add(strTR);
                iTextSharp.text.pdf.PdfPCell cell = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(paragraph));
                table.AddCell(cell);
            }
            foreach (DataGridViewRow row in kiris.dataGridView2.Rows)
            {
                foreach (DataGridViewCell cell in row.Cells)
                {
                    iTextSharp.text.Paragraph paragraph = new iTextSharp.text.Paragraph();
                    float fntsize = 1f;
                    paragraph.Font = font;
                    string strTR = FAB2015.ProjectGlobal.TurkceKarakter(cell.Value.ToString());
                    paragraph.Add(strTR);
                    table.AddCell(paragraph);
                }
            }
            document.Add(table);
        }

    }
    /// <summary>
    /// Calls WritePurlinTables once for each matching node; this method has no Check gate of its
    /// own, and gating happens inside WritePurlinTables.
    /// </summary>
    public void WritePurlinReports(iTextSharp.text.Document document)
    {
        foreach (TreeNode treeNode in FAB2015.ProjectGlobal.reportItemsList)
        {
            string nodeSKD = treeNode.Text;
            // Only nodes whose text contains string-table text 41168 are treated as purlin
            // entries.
            if (nodeSKD.Contains(AppResources.StringTable.GetString(41168)))
            {
                double SKD = System.Convert.ToDouble(nodeSKD.Split('-')[1]);
                WritePurlinTables(SKD, document);
            }
        }
    }

    /// <summary>
    /// Passes the full node text as BBx, so the oluklar key must equal the tree node's text
    /// exactly.
    /// </summary>
    public void WriteGutterReports(iTextSharp.text.Document document)
    {
        // The scan runs only when Check(632) returns true; WriteGutterTables then checks
        // Check(620) again for each node.
        if (AppResources.StringTable.Check(632))
        {
            foreach (TreeNode treeNode in FAB2015.ProjectGlobal.reportItemsList)
            {
                string nodeName = treeNode.Text;
                // A node qualifies when its text contains string-table text 646 and contains
                // neither 41184 nor 41200.
                if (nodeName.Contains(AppResources.StringTable.GetString(646)) && !nodeName.Contains(AppResources.StringTable.GetString(41184)) && !nodeName.Contains(AppResources.StringTable.GetString(41200)))
                {
                    WriteGutterTables(nodeName, document);
                }
            }
        }
    }

    /// <summary>
    /// Works like WriteGutterReports, passing matching node texts as keys into makaslar.
    /// </summary>
    public void WriteShearReports(iTextSharp.text.Document document)
    {
        if (AppResources.StringTable.Check(636))
        {
            foreach (TreeNode treeNode in FAB2015.ProjectGlobal.reportItemsList)
            {
                string nodeName = treeNode.Text;
                // A node qualifies when its text contains string-table text 19328 and contains
                // neither 41218 nor 41236.
                if (nodeName.Contains(AppResources.StringTable.GetString(19328)) && !nodeName.Contains(AppResources.StringTable.GetString(41218)) && !nodeName.Contains(AppResources.StringTable.GetString(41236)))
                {
                    WriteShearElementTables(nodeName, document);
                }
            }
        }
    }

}
