/*
 * Builds the PDF report sections for column drift checks and for the channel, shear and lath
 * element tables. WriteColumnDriftCheck walks each storey column group from CBuckle, computes X
 * and Y drift ratios and theta values from the earthquake load combinations, and buffers them as
 * rows in four DataGridViews. Only after the loop does it print those grids, and it may then
 * overwrite the global beta2 magnification factors that other code reads. The three
 * Write...Reports methods scan the global report tree items by label text. Each matching label
 * goes to a Write...Tables method, which copies up to two stored DataGridViews of the matching
 * element into PdfPTables.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BriefFiniteElementNet;
using iTextSharp.text;
using Element = iTextSharp.text.Element;
using iTextSharp.text.pdf;
using System.Windows.Forms;
using FAB2015.tbdy2016;
using Paragraph = iTextSharp.text.Paragraph;
using FAB2015;

namespace App.Reporting
{
    internal partial class ColumnDriftReport
    {
        /// <summary>
        /// Adds the drift check section to the document: the coefficient summary lines, then four
        /// tables (X drift, Y drift, X theta, Y theta), then beta2 lines for any direction where a
        /// theta exceeded its limit. As a side effect it can overwrite ProjectGlobal.beta2MertebeX
        /// and ProjectGlobal.beta2MertebeY.
        /// </summary>
        public void WriteColumnDriftCheck(iTextSharp.text.Document document)
        {
            iTextSharp.text.pdf.BaseFont baseFont = iTextSharp.text.pdf.BaseFont.CreateFont("MS Sans Serif", "Identity-H", BaseFont.EMBEDDED);
            iTextSharp.text.Font reportFont = new iTextSharp.text.Font(baseFont, 8, iTextSharp.text.Font.NORMAL);

            WriteLine(document, global::ReportTexts.ReportTexts.ALLREPORT_Text26);

            FAB2015.CBuckle cBuckle = new FAB2015.CBuckle();
            List<string> buckledColumns = new List<string>();
            // The loop below reads realFloorColumnsList from this same CBuckle instance after this
            // call, so this call must come first.
            bool flag = cBuckle.areColumnsBuckled(out buckledColumns);

            string str = FAB2015.ProjectGlobal.isesnekderz;
            // The drift ratio limit is 0.008 by default and doubles to 0.016 when the project's
            // evaluation text contains the given phrase. The same limit applies to both
            // directions.
            double rationLimit = 0.008;
            if (str.Contains("Deprem Yükü Değerlendirmesi"))
            {
                rationLimit = 0.016;
            }

            // Collects only the theta values that exceed their limit, one list per direction. The
            // beta2 step at the end uses their maxima.
            List<double> beta2MertebeX_List = new List<double>();
            List<double> beta2MertebeY_List = new List<double>();

            double R = FAB2015.ProjectGlobal.getR();
            double D = FAB2015.tbdy2016.CTDBYUtils.getD();
            double Ch = FAB2015.tbdy2016.CTDBYUtils.getCh();
            double tempC1 = 1;
            double I = FAB2015.ProjectGlobal.I;

            WriteLine(document, "Bina Önemi Katsayısı I = " + I.ToString());
            WriteLine(document, "Taşıyıcı Sistem Faktörü katsayısı R = " + R.ToString());
            WriteLine(document, "Bina Yüksekliği Katsayısı D = " + D.ToString());
            WriteLine(document, "Rölatif Kat Öteleme Oranı Limiti Katsayısı Ch = " + Ch.ToString());
            WriteLine(document, "Diğer Tüm Durumlar için C1 = " + tempC1.ToString());

            // The DataGridViews serve only as row buffers and are printed later by WriteGrid. Each
            // row array built below must keep this column order and count.
            string[] colNamesX = new string[] { "Kolon", "Kat Yüksekliği", "δki mm", "δi alt mm", "δi üst mm", "Δδi mm", "C2", "CR*C1*Δδi/hi", "0.12ChDCR/hi mm", "Max mm", "Md ≤ Max" };
            System.Windows.Forms.DataGridView reportGridX = CreateGrid(colNamesX);
            string[] colNamesY = new string[] { "Kolon", "Kat Yüksekliği", "δki mm", "δi alt mm", "δi üst mm", "Δδi mm", "C2", "CR*C1*Δδi/hi", "0.12ChDCR/hi mm", "Max mm", "Md ≤ Max" };
            System.Windows.Forms.DataGridView reportGridY = CreateGrid(colNamesY);

            string[] tetaCtrlColNames;
            System.Windows.Forms.DataGridView tetaCtrlGridX;
            System.Windows.Forms.DataGridView tetaCtrlGridY;

            tetaCtrlColNames = new string[] { "Kolon", "Kat", "Aktif teta", "max teta", "θx ≤ 0.12ChDCR/hx" };
            tetaCtrlGridX = CreateGrid(tetaCtrlColNames);
            tetaCtrlColNames = new string[] { "Kolon", "Kat", "Aktif teta", "max teta", "θy≤0.12ChDCR/hy" };
            tetaCtrlGridY = CreateGrid(tetaCtrlColNames);

            bool flagX;
            double teta_i_x;
            double teta_i_y;
            bool flag_teta_y;

            // Each entry is a list of frame elements that together make one column over a storey.
            // The first element supplies the bottom node and the last element supplies the top
            // node.
            for (int i = 0; i < cBuckle.realFloorColumnsList.Count; i++)
            {
                List<BriefFiniteElementNet.FrameElement2Node> realFloorCol = cBuckle.realFloorColumnsList[i];
                BriefFiniteElementNet.FrameElement2Node to = realFloorCol[realFloorCol.Count - 1];
                BriefFiniteElementNet.FrameElement2Node from = realFloorCol[0];
                // Height is the Z span from the first element's start node to the last element's
                // end node. If it is zero, the ratios below become infinite or NaN, and either
                // value fails the <= test.
                double colHeight = to.EndNode.Location.Z - from.StartNode.Location.Z;
                double endNodeL = to.EndNode.Location.Z;
                int zIndx = FAB2015.ProjectGlobal.findZIndex(endNodeL);

                // A column whose top level has no storey index is left out of all four tables and
                // cannot add to the beta2 lists.
                if (zIndx < 0) continue;
                string colAdı_X = "Kolon = ";
                for (int k = 0; k < realFloorCol.Count; k++)
                {
                    FrameElement2Node el = realFloorCol[k];
                    colAdı_X += "_n" + el.Label.Split('n')[1];
                }

                double hattaDeltasi_X = FAB2015.tbdy2016.CTDBYUtils.getDeltaKatsayısıX();

                // Relative X displacement between the top and bottom nodes under combEX1. For
                // example, top 0.012 and bottom 0.010 give 0.002.
                double deltaEt = to.EndNode.GetNodalDisplacement(FAB2015.ProjectGlobal.combEX1).DX - from.StartNode.GetNodalDisplacement(FAB2015.ProjectGlobal.combEX1).DX;
                double confinedEt = R / I * FAB2015.ProjectGlobal.buyutmeKatsayısıX * deltaEt;
                // The ratio is the absolute value, rounded to 4 places, so the sign of the
                // displacement does not matter. Continuing the example with a coefficient of 1 and
                // a height of 3: 0.008 / 3 = 0.00267, which rounds to 0.0027. That is ≤ 0.008, so
                // the check passes.
                double ratio_X = System.Math.Round(System.Math.Abs(hattaDeltasi_X * confinedEt / colHeight), 4);
                bool isConf_X = false;
                if (ratio_X <= rationLimit)
                    isConf_X = true;
                colAdı_X = System.Math.Round(ratio_X, 4).ToString() + " ≤ " + rationLimit.ToString() + " ise " + FAB2015.ProjectGlobal.yesOrNo(isConf_X);

                // Row values in the same order as colNamesX. The bottom and top displacements are
                // read from the nodes again here rather than reused.
                string[] rowX = new string[] { from.Label + "_n" + to.Label, colHeight.ToString(), hattaDeltasi_X.ToString(), from.StartNode.GetNodalDisplacement(FAB2015.ProjectGlobal.combEX1).DX.ToString(), to.EndNode.GetNodalDisplacement(FAB2015.ProjectGlobal.combEX1).DX.ToString(), deltaEt.ToString(), FAB2015.ProjectGlobal.buyutmeKatsayısıX.ToString(), confinedEt.ToString(), ratio_X.ToString(), rationLimit.ToString(), colAdı_X };
                reportGridX.Rows.Add(rowX);

                double hattaDeltasi_Y = FAB2015.tbdy2016.CTDBYUtils.getDeltaKatsayısıY();
                // Same computation as X, but uses the DY component under combEY1, the Y
                // magnification factor and the Y coefficient.
                double deltaEt_Y = to.EndNode.GetNodalDisplacement(FAB2015.ProjectGlobal.combEY1).DY - from.StartNode.GetNodalDisplacement(FAB2015.ProjectGlobal.combEY1).DY;
                double confinedEt_Y = R / I * FAB2015.ProjectGlobal.buyutmeKatsayısıY * deltaEt_Y;
                double ratio_Y = System.Math.Round(System.Math.Abs(hattaDeltasi_Y * confinedEt_Y / colHeight), 4);

                bool isConf_Y = false;
                if (ratio_Y <= rationLimit)
                    isConf_Y = true;
                colAdı_X = System.Math.Round(ratio_Y, 4).ToString() + " ≤ " + rationLimit.ToString() + " ise " + FAB2015.ProjectGlobal.yesOrNo(isConf_Y);
                string[] rowY = new string[] { from.Label + "_n" + to.Label, colHeight.ToString(), hattaDeltasi_Y.ToString(), from.StartNode.GetNodalDisplacement(FAB2015.ProjectGlobal.combEY1).DY.ToString(), to.EndNode.GetNodalDisplacement(FAB2015.ProjectGlobal.combEY1).DY.ToString(), deltaEt_Y.ToString(), FAB2015.ProjectGlobal.buyutmeKatsayısıY.ToString(), confinedEt_Y.ToString(), ratio_Y.ToString(), rationLimit.ToString(), colAdı_X };
                reportGridY.Rows.Add(rowY);

                #region  eksen x yönü

                // Theta limit 0.12·D / (Ch·R). For example, D = 2.5, Ch = 1 and R = 8 give 0.3 / 8
                // = 0.0375. The comparisons below recompute the same expression.
                double rhs = 0.12 * D / (Ch * R);

                colAdı_X = "Teta Sınır = " + System.Math.Round(rhs, 7).ToString();

                flagX = false;
                // Theta comes from the storey index and column height and is rounded to 4 places.
                // Columns on the same storey with the same height therefore produce repeated
                // values.
                teta_i_x = System.Math.Round(FAB2015.ProjectGlobal.isTetaiXLessThan012(zIndx, colHeight), 4);
                if (teta_i_x <= 0.12 * D / (Ch * R))
                {
                    flagX = true;
                }
                else
                {
                    flagX = false;
                    // Only values above the limit are recorded, so every entry in these lists is
                    // greater than rhs.
                    beta2MertebeX_List.Add(teta_i_x);
                }
                colAdı_X = "Teta Max = " + System.Math.Round(teta_i_x, 4).ToString() + FAB2015.ProjectGlobal.yesOrNo(flagX);

                string[] rowTetaX = new string[] { from.Label + "_n" + to.Label, zIndx.ToString(), teta_i_x.ToString(), rhs.ToString(), colAdı_X };
                tetaCtrlGridX.Rows.Add(rowTetaX);
                #endregion

                #region eksen y yönü
                flag_teta_y = false;
                teta_i_y = System.Math.Round(FAB2015.ProjectGlobal.isTetaiYLessThan012(zIndx, colHeight), 4);
                if (teta_i_y <= 0.12 * D / (Ch * R))
                {
                    flag_teta_y = true;
                }
                else
                {
                    flag_teta_y = false;
                    beta2MertebeY_List.Add(teta_i_y);
                }
                colAdı_X = "Teta Max = " + System.Math.Round(teta_i_y, 4).ToString() + FAB2015.ProjectGlobal.yesOrNo(flag_teta_y);

                string[] rowTetaY = new string[] { from.Label + "_n" + to.Label, zIndx.ToString(), teta_i_y.ToString(), rhs.ToString(), colAdı_X };
                tetaCtrlGridY.Rows.Add(rowTetaY);

                #endregion
            }

            #region Rapor Basım Kısmı
            // Printing happens only after the loop has filled every grid, in the order X drift, Y
            // drift, X theta, Y theta.
            WriteLine(document, "--> Kat Ötelenmelerine bağlı Kolonların Etkin Tasarımıyla İlgili Kontroller (X)");
            WriteGrid(reportGridX, document);

            WriteLine(document, "--> Kat Ötelenmelerine bağlı Kolonların Etkin Tasarımıyla İlgili Kontroller (Y)");
            WriteGrid(reportGridY, document);

            WriteLine(document, "--> Kat Ötelenmelerine bağlı Kolonların Etkin Tasarımıyla İlgili Kontroller (X teta )");
            WriteGrid(tetaCtrlGridX, document);

            WriteLine(document, "--> Kat Ötelenmelerine bağlı Kolonların Etkin Tasarımıyla İlgili Kontroller (Y teta )");
            WriteGrid(tetaCtrlGridY, document);

            // When no column exceeded the X limit, the list is empty, and the global beta2 for X
            // is left unchanged and no line is written.
            if (beta2MertebeX_List.Count > 0)
            {
                double maxBeta = beta2MertebeX_List.Max();
                // beta2 = 0.88 + Ch·R/D·max theta. With Ch = 1, R = 8, D = 2.5 and max theta 0.05:
                // 0.88 + 3.2 × 0.05 = 1.04.
                FAB2015.ProjectGlobal.beta2MertebeX = 0.88 + Ch * R / D * maxBeta;
                // The factor is floored at 1, so the global value stored here is never below 1.
                if (FAB2015.ProjectGlobal.beta2MertebeX < 1) FAB2015.ProjectGlobal.beta2MertebeX = 1;
                WriteLine(document, "Birinci mertebe deprem yüklerinin 2. mertebe etkileri için büyütme katsayısı (X) beta2: " + (FAB2015.ProjectGlobal.beta2MertebeX).ToString());
            }
            if (beta2MertebeY_List.Count > 0)
            {
                double maxBeta2 = beta2MertebeY_List.Max();
                // Y counterpart of the X step: it uses the largest Y theta that exceeded its
                // limit, applies the same formula and floors the result at 1.
                FAB2015.ProjectGlobal.beta2MertebeY = 0.88 + Ch * R / D * maxBeta2;
                if (FAB2015.ProjectGlobal.beta2MertebeY < 1) FAB2015.ProjectGlobal.beta2MertebeY = 1;
                WriteLine(document, "Birinci mertebe deprem yüklerinin 2. mertebe etkileri için büyütme katsayısı (Y) beta2: " + (FAB2015.ProjectGlobal.beta2MertebeY).ToString());
            }
            #endregion
        }

        /// <summary>
        /// Copies the two grids stored on the channel element named by the report label into the
        /// document as tables. A null lookup result means the method writes nothing.
        /// </summary>
        public void WriteChannelTables(string name, iTextSharp.text.Document document)
        {
            FAB2015.Element_Oluk oluk = (FAB2015.Element_Oluk)FAB2015.ProjectGlobal.projeMetraj.oluklar[name];

            if (oluk == null) { return; }

            iTextSharp.text.pdf.BaseFont x_0 = iTextSharp.text.pdf.BaseFont.CreateFont("MS Sans Serif", "Identity-H", BaseFont.EMBEDDED);
            iTextSharp.text.Font reportFont = new iTextSharp.text.Font(x_0, 8, iTextSharp.text.Font.NORMAL);

            #region dataGridView1 Kısmı

            if (oluk.dataGridView1 != null)
            {
                // The table's column count equals the grid's ColumnCount. Cells added one after
                // another therefore wrap into rows that match the grid layout: first the header
                // row, then each data row.
                iTextSharp.text.pdf.PdfPTable pdfPTable = new iTextSharp.text.pdf.PdfPTable(oluk.dataGridView1.ColumnCount);

                pdfPTable.DefaultCell.Padding = 3;
                pdfPTable.WidthPercentage = 100;
                pdfPTable.HorizontalAlignment = Element.ALIGN_LEFT;
                pdfPTable.DefaultCell.BorderWidth = 1;

                // Header cells are added as explicit PdfPCell objects, so they keep that cell's
                // own padding and border instead of the DefaultCell settings above. Data cells are
                // added as Paragraphs and do use DefaultCell.
                foreach (DataGridViewColumn DataGridviewColumn in oluk.dataGridView1.Columns)
                {
                    Paragraph paragraph = new Paragraph();
                    paragraph.Font = reportFont;
                    // Every header and cell text passes through TurkceKarakter before it is
                    // rendered with the embedded Identity-H font.
                    string cell = FAB2015.ProjectGlobal.TurkceKarakter(DataGridviewColumn.HeaderText);
                    paragraph.Add(cell);

                    PdfPCell pdfCell = new PdfPCell(new Phrase(paragraph));
                    pdfPTable.AddCell(pdfCell);
                }
                // Data cells are emitted in row order and then column order. Every cell needs a
                // Value, because ToString is called on it directly.
                foreach (DataGridViewRow DataGridviewRow in oluk.dataGridView1.Rows)
                {

                    foreach (DataGridViewCell DataGridViewCell in DataGridviewRow.Cells)
                    {

                        Paragraph paragraph = new Paragraph();
                        paragraph.Font = reportFont;
                        string cell = FAB2015.ProjectGlobal.TurkceKarakter(DataGridViewCell.Value.ToString());
                        paragraph.Add(cell);

                        pdfPTable.AddCell(paragraph);
                    }
                }

                document.Add(pdfPTable);
            }
            #endregion
            #region dataGridView2 Kısmı
            // The second grid is handled independently of the first, so either grid may be null
            // without affecting the other.
            if (oluk.dataGridView2 != null)
            {
                iTextSharp.text.pdf.PdfPTable pdfPTable = new iTextSharp.text.pdf.PdfPTable(oluk.dataGridView2.ColumnCount);

                pdfPTable.DefaultCell.Padding = 3;
                pdfPTable.WidthPercentage = 100;
                pdfPTable.HorizontalAlignment = Element.ALIGN_LEFT;
                pdfPTable.DefaultCell.BorderWidth = 1;

                foreach (DataGridViewColumn DataGridviewColumn in oluk.dataGridView2.Columns)
                {
                    Paragraph paragraph = new Paragraph();
                    paragraph.Font = reportFont;
                    string cell = FAB2015.ProjectGlobal.TurkceKarakter(DataGridviewColumn.HeaderText);
                    paragraph.Add(cell);

                    PdfPCell pdfCell = new PdfPCell(new Phrase(paragraph));
                    pdfPTable.AddCell(pdfCell);
                }
                foreach (DataGridViewRow DataGridviewRow in oluk.dataGridView2.Rows)
                {

                    foreach (DataGridViewCell DataGridViewCell in DataGridviewRow.Cells)
                    {

                        Paragraph paragraph = new Paragraph();
                        paragraph.Font = reportFont;
                        string cell = FAB2015.ProjectGlobal.TurkceKarakter(DataGridViewCell.Value.ToString());
                        paragraph.Add(cell);

                        pdfPTable.AddCell(paragraph);
                    }
                }

                document.Add(pdfPTable);
            }
            #endregion
        }

        /// <summary>
        /// Same two-grid table export as WriteChannelTables, but the element is looked up in the
        /// makaslar collection and cast to Element_Makas.
        /// </summary>
        public void WriteShearTables(string name, iTextSharp.text.Document document)
        {
            FAB2015.Element_Makas oluk = (FAB2015.Element_Makas)FAB2015.ProjectGlobal.projeMetraj.makaslar[name];

            if (oluk == null) { return; }

            iTextSharp.text.pdf.BaseFont x_0 = iTextSharp.text.pdf.BaseFont.CreateFont("MS Sans Serif", "Identity-H", BaseFont.EMBEDDED);
            iTextSharp.text.Font reportFont = new iTextSharp.text.Font(x_0, 8, iTextSharp.text.Font.NORMAL);

            #region dataGridView1 Kısmı

            if (oluk.dataGridView1 != null)
            {
                iTextSharp.text.pdf.PdfPTable pdfPTable = new iTextSharp.text.pdf.PdfPTable(oluk.dataGridView1.ColumnCount);

                pdfPTable.DefaultCell.Padding = 3;
                pdfPTable.WidthPercentage = 100;
                pdfPTable.HorizontalAlignment = Element.ALIGN_LEFT;
                pdfPTable.DefaultCell.BorderWidth = 1;

                foreach (DataGridViewColumn DataGridviewColumn in oluk.dataGridView1.Columns)
                {
                    Paragraph paragraph = new Paragraph();
                    paragraph.Font = reportFont;
                    string cell = FAB2015.ProjectGlobal.TurkceKarakter(DataGridviewColumn.HeaderText);
                    paragraph.Add(cell);

                    PdfPCell pdfCell = new PdfPCell(new Phrase(paragraph));
                    pdfPTable.AddCell(pdfCell);
                }
                foreach (DataGridViewRow DataGridviewRow in oluk.dataGridView1.Rows)
                {

                    foreach (DataGridViewCell DataGridViewCell in DataGridviewRow.Cells)
                    {

                        Paragraph paragraph = new Paragraph();
                        paragraph.Font = reportFont;
                        string cell = FAB2015.ProjectGlobal.TurkceKarakter(DataGridViewCell.Value.ToString());
                        paragraph.Add(cell);

                        pdfPTable.AddCell(paragraph);
                    }
                }

                document.Add(pdfPTable);
            }
            #endregion
            #region dataGridView2 Kısmı
            if (oluk.dataGridView2 != null)
            {
                iTextSharp.text.pdf.PdfPTable pdfPTable = new iTextSharp.text.pdf.PdfPTable(oluk.dataGridView2.ColumnCount);

                pdfPTable.DefaultCell.Padding = 3;
                pdfPTable.WidthPercentage = 100;
                pdfPTable.HorizontalAlignment = Element.ALIGN_LEFT;
                pdfPTable.DefaultCell.BorderWidth = 1;

                foreach (DataGridViewColumn DataGridviewColumn in oluk.dataGridView2.Columns)
                {
                    Paragraph paragraph = new Paragraph();
                    paragraph.Font = reportFont;
                    string cell = FAB2015.ProjectGlobal.TurkceKarakter(DataGridviewColumn.HeaderText);
                    paragraph.Add(cell);

                    PdfPCell pdfCell = new PdfPCell(new Phrase(paragraph));
                    pdfPTable.AddCell(pdfCell);
                }
                foreach (DataGridViewRow DataGridviewRow in oluk.dataGridView2.Rows)
                {

                    foreach (DataGridViewCell DataGridViewCell in DataGridviewRow.Cells)
                    {

                        Paragraph paragraph = new Paragraph();
                        paragraph.Font = reportFont;
                        string cell = FAB2015.ProjectGlobal.TurkceKarakter(DataGridViewCell.Value.ToString());
                        paragraph.Add(cell);

                        pdfPTable.AddCell(paragraph);
                    }
                }

                document.Add(pdfPTable);
            }
            #endregion
        }

        /// <summary>
        /// Same two-grid table export, for the lath element stored under the scaled level key.
        /// </summary>
        public void WriteLathTables(double z_index, iTextSharp.text.Document document)
        {
            // The collection key is z_index multiplied by 1000. For example, a level of 3.5 looks
            // up key 3500.
            FAB2015.Element_Aşık aşık = (FAB2015.Element_Aşık)FAB2015.ProjectGlobal.projeMetraj.aşıklar[z_index * 1000];

            if (aşık == null) { return; }

            iTextSharp.text.pdf.BaseFont x_0 = iTextSharp.text.pdf.BaseFont.CreateFont("MS Sans Serif", "Identity-H", BaseFont.EMBEDDED);
            iTextSharp.text.Font reportFont = new iTextSharp.text.Font(x_0, 8, iTextSharp.text.Font.NORMAL);

            #region dataGridView1 Kısmı

            if (aşık.dataGridView1 != null)
            {
                iTextSharp.text.pdf.PdfPTable pdfPTable = new iTextSharp.text.pdf.PdfPTable(aşık.dataGridView1.ColumnCount);

                pdfPTable.DefaultCell.Padding = 3;
                pdfPTable.WidthPercentage = 100;
                pdfPTable.HorizontalAlignment = Element.ALIGN_LEFT;
                pdfPTable.DefaultCell.BorderWidth = 1;

                foreach (DataGridViewColumn DataGridviewColumn in aşık.dataGridView1.Columns)
                {
                    Paragraph paragraph = new Paragraph();
                    paragraph.Font = reportFont;
                    string cell = FAB2015.ProjectGlobal.TurkceKarakter(DataGridviewColumn.HeaderText);
                    paragraph.Add(cell);

                    PdfPCell pdfCell = new PdfPCell(new Phrase(paragraph));
                    pdfPTable.AddCell(pdfCell);
                }
                foreach (DataGridViewRow DataGridviewRow in aşık.dataGridView1.Rows)
                {

                    foreach (DataGridViewCell DataGridViewCell in DataGridviewRow.Cells)
                    {

                        Paragraph paragraph = new Paragraph();
                        paragraph.Font = reportFont;
                        string cell = FAB2015.ProjectGlobal.TurkceKarakter(DataGridViewCell.Value.ToString());
                        paragraph.Add(cell);

                        pdfPTable.AddCell(paragraph);
                    }
                }

                document.Add(pdfPTable);
            }
            #endregion
            #region dataGridView2 Kısmı
            if (aşık.dataGridView2 != null)
            {
                iTextSharp.text.pdf.PdfPTable pdfPTable = new iTextSharp.text.pdf.PdfPTable(aşık.dataGridView2.ColumnCount);

                pdfPTable.DefaultCell.Padding = 3;
                pdfPTable.WidthPercentage = 100;
                pdfPTable.HorizontalAlignment = Element.ALIGN_LEFT;
                pdfPTable.DefaultCell.BorderWidth = 1;

                foreach (DataGridViewColumn DataGridviewColumn in aşık.dataGridView2.Columns)
                {
                    Paragraph paragraph = new Paragraph();
                    paragraph.Font = reportFont;
                    string cell = FAB2015.ProjectGlobal.TurkceKarakter(DataGridviewColumn.HeaderText);
                    paragraph.Add(cell);

                    PdfPCell pdfCell = new PdfPCell(new Phrase(paragraph));
                    pdfPTable.AddCell(pdfCell);
                }
                foreach (DataGridViewRow DataGridviewRow in aşık.dataGridView2.Rows)
                {

                    foreach (DataGridViewCell DataGridViewCell in DataGridviewRow.Cells)
                    {

                        Paragraph paragraph = new Paragraph();
                        paragraph.Font = reportFont;
                        string cell = FAB2015.ProjectGlobal.TurkceKarakter(DataGridViewCell.Value.ToString());
                        paragraph.Add(cell);

                        pdfPTable.AddCell(paragraph);
                    }
                }

                document.Add(pdfPTable);
            }
            #endregion
        }

        /// <summary>
        /// Exports lath tables for every report tree item whose text contains "Aşık-".
        /// </summary>
        public void WriteLathReports(iTextSharp.text.Document document)
        {
            foreach (TreeNode item in FAB2015.ProjectGlobal.reportItemsList)
            {
                string label = item.Text;
                if (label.Contains("Aşık-"))
                {
                    // The level is the text between the first and second dash, converted with the
                    // current culture's number format. For example, "Aşık-3.5" gives 3.5.
                    double z_index = System.Convert.ToDouble(label.Split('-')[1]);
                    WriteLathTables(z_index, document);
                }
            }
        }

        /// <summary>
        /// Exports channel tables for every matching report tree item, passing the whole label text
        /// as the lookup key.
        /// </summary>
        public void WriteChannelReports(iTextSharp.text.Document document)
        {
            foreach (TreeNode item in FAB2015.ProjectGlobal.reportItemsList)
            {
                string label = item.Text;
                // Labels that contain "OlukDik-" or "Olukİzdüşüm-" are skipped even when they also
                // contain "Oluk-".
                if (label.Contains("Oluk-") && !label.Contains("OlukDik-") && !label.Contains("Olukİzdüşüm-"))
                {
                    WriteChannelTables(label, document);
                }
            }
        }

        /// <summary>
        /// Exports shear tables for every matching report tree item, using the full label as the
        /// key into makaslar.
        /// </summary>
        public void WriteShearReports(iTextSharp.text.Document document)
        {
            foreach (TreeNode item in FAB2015.ProjectGlobal.reportItemsList)
            {

                string label = item.Text;
                // Labels that contain "MakasDik-" or "Makasİzdüşüm-" are excluded even when they
                // also contain "Makas-".
                if (label.Contains("Makas-") && !label.Contains("MakasDik-") && !label.Contains("Makasİzdüşüm-"))
                {
                    WriteShearTables(label, document);
                }
            }
        }
    }
}
