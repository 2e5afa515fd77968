/*
 * Builds two report sections, seismic parameters and soil parameters, as two-column-style tables
 * in an iTextSharp PDF document. Each method takes a fresh grid from getDesignParameters, fills
 * rows from the ProjectGlobal settings according to currentDesignCode, then copies the grid's
 * headers and non-null cell values into a PdfPTable. The table is appended after a heading
 * paragraph and followed by a blank paragraph. The grid is used only as a row buffer between the
 * global project state and the PDF, so any design code other than 0 or 2 yields a table with
 * headers and no data rows.
 */
using System;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;
using FAB2015.tbdy2016;

namespace ReportGeneration
{
    internal partial class ReportBuilder
    {

        /// <summary>
        /// Writes the heading, fills the grid with site and seismic values for the active design
        /// code, and renders it into the document. With code 0 the values come from a
        /// CDepremYerHareketiPerformance built from the global project values. With code 2 the
        /// language picks the labels for the latitude, longitude and ductility rows, while the
        /// values stay the same.
        /// </summary>
        public void AddSeismicParametersSection(iTextSharp.text.Document document)
        {
            // IDENTITY_H with embedding turns on Unicode glyph encoding and puts the font into the
            // PDF, so Turkish characters print. The font is loaded from the fixed Windows font
            // path on every call, and CreateFont throws if that file is absent.
            BaseFont baseFontTC = BaseFont.CreateFont("c:\\windows\\fonts\\arial.ttf", BaseFont.IDENTITY_H, true);
            Font deliFont = new Font(baseFontTC, 8, Font.NORMAL);
            addParagraph(document, ReportTexts.ReportTexts.ALLREPORT_Text17);
            DataGridView dataGridView1 = getDesignParameters(2);
            // The PDF table gets one column per grid column, so the cells added below wrap into
            // rows of ColumnCount cells each.
            PdfPTable pdftable = new PdfPTable(dataGridView1.ColumnCount);
            pdftable.DefaultCell.Padding = 3;
            pdftable.WidthPercentage = 100;
            // 0 is left alignment, which affects only the table's placement on the page, since
            // WidthPercentage 100 already spans the full width.
            pdftable.HorizontalAlignment = 0;
            pdftable.DefaultCell.BorderWidth = 1;

            // Rows show in the PDF in the order they are added here.
            if (FAB2015.ProjectGlobal.currentDesignCode == 0)
            {
                // The Ss, Fs, SDS, S1, F1, SD1, DTS and BYS rows read their values from this
                // object.
                CDepremYerHareketiPerformance a = new CDepremYerHareketiPerformance(FAB2015.ProjectGlobal.sehirAdi, FAB2015.ProjectGlobal.Ss_DD2, FAB2015.ProjectGlobal.S1_DD2, FAB2015.ProjectGlobal.zeminSınıfı, 0, FAB2015.ProjectGlobal.getHN(), FAB2015.ProjectGlobal.BKS);
                // Each string array fills the cells of one new grid row in order: label first,
                // value second.
                dataGridView1.Rows.Add(new string[] { "Enlem", (FAB2015.ProjectGlobal.enlemY.ToString()) });
                dataGridView1.Rows.Add(new string[] { FAB2015.ProjectGlobal.TurkceKarakter(ReportTexts.ReportTexts.YC19), (FAB2015.ProjectGlobal.boylamX.ToString()) });
                dataGridView1.Rows.Add(new string[] { ReportTexts.ReportTexts.ALLREPORT_Text39, FAB2015.ProjectGlobal.BKS.ToString() });

                dataGridView1.Rows.Add(new string[] { ReportTexts.ReportTexts.ALLREPORT_Text40, FAB2015.ProjectGlobal.I.ToString() });

                dataGridView1.Rows.Add(new string[] { "Ss", a.SSinput.ToString() });
                dataGridView1.Rows.Add(new string[] { "Fs", a.getFs().ToString() });
          
                dataGridView1.Rows.Add(new string[] { "SDS", a.getSDS().ToString() });
                dataGridView1.Rows.Add(new string[] { "S1", a.S1input.ToString() });
                dataGridView1.Rows.Add(new string[] { "F1", a.getF1().ToString() });
                dataGridView1.Rows.Add(new string[] { "SD1", a.getSD1().ToString() });
                dataGridView1.Rows.Add(new string[] { ReportTexts.ReportTexts.ALLREPORT_Text41, (a.getDTS()).ToString() });
                dataGridView1.Rows.Add(new string[] { ReportTexts.ReportTexts.ALLREPORT_Text42, FAB2015.ProjectGlobal.getHN().ToString() });
                dataGridView1.Rows.Add(new string[] { ReportTexts.ReportTexts.ALLREPORT_Text43, (a.getBYS()).ToString() });
                // Labels that already pass through TurkceKarakter here pass through it a second
                // time when copied to the PDF below.
                dataGridView1.Rows.Add(new string[] { FAB2015.ProjectGlobal.TurkceKarakter(ReportTexts.ReportTexts.YC20) + " (GM3)", (FAB2015.ProjectGlobal.n).ToString() });
                dataGridView1.Rows.Add(new string[] { FAB2015.ProjectGlobal.TurkceKarakter(ReportTexts.ReportTexts.YC21) + " (gm/s^2)", FAB2015.tbdy2016.CTDBYUtils.getD().ToString() });
                dataGridView1.Rows.Add(new string[] { ReportTexts.ReportTexts.ALLREPORT_Text44, ReportTexts.ReportTexts.ALLREPORT_Text45 });
                // Only the first true flag in this chain adds a row, so if several flags are set
                // the earlier test wins. If none is set, the row for ALLREPORT_Text46 is left out
                // entirely.
                if (FAB2015.ProjectGlobal.isArakatRigidConnectionMAB3)
                    dataGridView1.Rows.Add(new string[] { ReportTexts.ReportTexts.ALLREPORT_Text46, "2" });
                else if (FAB2015.ProjectGlobal.isArakatRigidConnectionMAB1)
                    dataGridView1.Rows.Add(new string[] { ReportTexts.ReportTexts.ALLREPORT_Text46, "4" });
                else if (FAB2015.ProjectGlobal.isArakatMafsallıConnection || FAB2015.ProjectGlobal.isCompleteMafsalConnection)
                    dataGridView1.Rows.Add(new string[] { ReportTexts.ReportTexts.ALLREPORT_Text46, "6" });
                else if (FAB2015.ProjectGlobal.isCompleteRigidConnectionMAB3 || FAB2015.ProjectGlobal.isCompleteArakatVeCatiRigidConnectionMAB3 || FAB2015.ProjectGlobal.isArakatRigidConnectionMAB3)
                    dataGridView1.Rows.Add(new string[] { ReportTexts.ReportTexts.ALLREPORT_Text46, "8" });
                else if (FAB2015.ProjectGlobal.isCompleteRigidConnectionMAB1)
                    dataGridView1.Rows.Add(new string[] { ReportTexts.ReportTexts.ALLREPORT_Text46, "10" });

                // This value is a fixed string, so unlike the numeric ToString values it does not
                // follow the current culture's decimal separator.
                dataGridView1.Rows.Add(new string[] { ReportTexts.ReportTexts.ALLREPORT_Text47, "0.7" });
                // W is shown divided by 1000 and rounded to two places, e.g. W = 123456 gives
                // 123.456, which rounds to 123.46.
                dataGridView1.Rows.Add(new string[] { ReportTexts.ReportTexts.ALLREPORT_Text48, Math.Round(((double)FAB2015.ProjectGlobal.W / 1000), 2).ToString() });
            }
            else if (FAB2015.ProjectGlobal.currentDesignCode == 2)// eurocode8
            {
                // A language string containing neither "English" nor "Türkçe" adds no rows at all
                // under this design code.
                if (FAB2015.ProjectGlobal.myLanguage.Contains("English"))
                {
                    dataGridView1.Rows.Add(new string[] { "Latitude", (FAB2015.ProjectGlobal.enlemY.ToString()) });
                    dataGridView1.Rows.Add(new string[] { "Longitude", (FAB2015.ProjectGlobal.boylamX.ToString()) });

                    dataGridView1.Rows.Add(new string[] { ReportTexts.ReportTexts.ALLREPORT_Text40, FAB2015.ProjectGlobal.EuroDesignCode.importanceClass.ToString() });

                    dataGridView1.Rows.Add(new string[] { "agR:", FAB2015.ProjectGlobal.EuroDesignCode.agR.ToString() });
                    dataGridView1.Rows.Add(new string[] { ReportTexts.ReportTexts.ALLREPORT_Text42, FAB2015.ProjectGlobal.getHN().ToString() });
                    dataGridView1.Rows.Add(new string[] { "Ductility Class (DCM/DCH)", (FAB2015.ProjectGlobal.n).ToString() });
                    dataGridView1.Rows.Add(new string[] { ReportTexts.ReportTexts.ALLREPORT_Text44, ReportTexts.ReportTexts.ALLREPORT_Text45 });
                    if (FAB2015.ProjectGlobal.isArakatRigidConnectionMAB3)
                        dataGridView1.Rows.Add(new string[] { ReportTexts.ReportTexts.ALLREPORT_Text46, "2" });
                    else if (FAB2015.ProjectGlobal.isArakatRigidConnectionMAB1)
                        dataGridView1.Rows.Add(new string[] { ReportTexts.ReportTexts.ALLREPORT_Text46, "4" });
                    else if (FAB2015.ProjectGlobal.isArakatMafsallıConnection || FAB2015.ProjectGlobal.isCompleteMafsalConnection)
                        dataGridView1.Rows.Add(new string[] { ReportTexts.ReportTexts.ALLREPORT_Text46, "6" });
                    else if (FAB2015.ProjectGlobal.isCompleteRigidConnectionMAB3 || FAB2015.ProjectGlobal.isCompleteArakatVeCatiRigidConnectionMAB3 || FAB2015.ProjectGlobal.isArakatRigidConnectionMAB3)
                        dataGridView1.Rows.Add(new string[] { ReportTexts.ReportTexts.ALLREPORT_Text46, "8" });
                    else if (FAB2015.ProjectGlobal.isCompleteRigidConnectionMAB1)
                        dataGridView1.Rows.Add(new string[] { ReportTexts.ReportTexts.ALLREPORT_Text46, "10" });

                    dataGridView1.Rows.Add(new string[] { ReportTexts.ReportTexts.ALLREPORT_Text47, "0.7" });
                    dataGridView1.Rows.Add(new string[] { ReportTexts.ReportTexts.ALLREPORT_Text48, Math.Round(((double)FAB2015.ProjectGlobal.W / 1000), 2).ToString() });
                }
                else if (FAB2015.ProjectGlobal.myLanguage.Contains("Türkçe"))
                {
                    dataGridView1.Rows.Add(new string[] { FAB2015.ProjectGlobal.TurkceKarakter(ReportTexts.ReportTexts.YC18), (FAB2015.ProjectGlobal.enlemY.ToString()) });
                    dataGridView1.Rows.Add(new string[] { FAB2015.ProjectGlobal.TurkceKarakter(ReportTexts.ReportTexts.YC19), (FAB2015.ProjectGlobal.boylamX.ToString()) });

                    dataGridView1.Rows.Add(new string[] { ReportTexts.ReportTexts.ALLREPORT_Text40, FAB2015.ProjectGlobal.EuroDesignCode.importanceClass.ToString() });

                    dataGridView1.Rows.Add(new string[] { "agR:", FAB2015.ProjectGlobal.EuroDesignCode.agR.ToString() });
                    dataGridView1.Rows.Add(new string[] { ReportTexts.ReportTexts.ALLREPORT_Text42, FAB2015.ProjectGlobal.getHN().ToString() });
                    dataGridView1.Rows.Add(new string[] { "Süneklik Düzeyi (YSD/YÜD)", (FAB2015.ProjectGlobal.n).ToString() });
                    dataGridView1.Rows.Add(new string[] { ReportTexts.ReportTexts.ALLREPORT_Text44, ReportTexts.ReportTexts.ALLREPORT_Text45 });
                    if (FAB2015.ProjectGlobal.isArakatRigidConnectionMAB3)
                        dataGridView1.Rows.Add(new string[] { ReportTexts.ReportTexts.ALLREPORT_Text46, "2" });
                    else if (FAB2015.ProjectGlobal.isArakatRigidConnectionMAB1)
                        dataGridView1.Rows.Add(new string[] { ReportTexts.ReportTexts.ALLREPORT_Text46, "4" });
                    else if (FAB2015.ProjectGlobal.isArakatMafsallıConnection || FAB2015.ProjectGlobal.isCompleteMafsalConnection)
                        dataGridView1.Rows.Add(new string[] { ReportTexts.ReportTexts.ALLREPORT_Text46, "6" });
                    else if (FAB2015.ProjectGlobal.isCompleteRigidConnectionMAB3 || FAB2015.ProjectGlobal.isCompleteArakatVeCatiRigidConnectionMAB3 || FAB2015.ProjectGlobal.isArakatRigidConnectionMAB3)
                        dataGridView1.Rows.Add(new string[] { ReportTexts.ReportTexts.ALLREPORT_Text46, "8" });
                    else if (FAB2015.ProjectGlobal.isCompleteRigidConnectionMAB1)
                        dataGridView1.Rows.Add(new string[] { ReportTexts.ReportTexts.ALLREPORT_Text46, "10" });

                    dataGridView1.Rows.Add(new string[] { ReportTexts.ReportTexts.ALLREPORT_Text47, "0.7" });
                    dataGridView1.Rows.Add(new string[] { ReportTexts.ReportTexts.ALLREPORT_Text48, Math.Round(((double)FAB2015.ProjectGlobal.W / 1000), 2).ToString() });

                }
            }

            // Header cells are built as explicit PdfPCell objects, so the table's DefaultCell
            // padding and border settings do not apply to them, only to the data cells added as
            // phrases below.
            foreach (DataGridViewColumn column in dataGridView1.Columns)
            {
                iTextSharp.text.Paragraph p = new iTextSharp.text.Paragraph();
                p.Font = deliFont;
                string a = column.HeaderText;
                a = FAB2015.ProjectGlobal.TurkceKarakter(a);
                p.Add(a); PdfPCell qq = new PdfPCell(new Phrase(p));
                pdftable.AddCell(qq);
            }

            // Every non-null cell value is converted to text and added as a Paragraph, which
            // AddCell takes as a Phrase wrapped in a copy of DefaultCell.
            foreach (DataGridViewRow viewRow in dataGridView1.Rows)
            {
                foreach (DataGridViewCell dsa in viewRow.Cells)
                {
                    // A null value adds no cell, so a row with a null contributes fewer cells, and
                    // the cells that follow fill the table from where it left off.
                    if (dsa.Value != null)
                    {
                        iTextSharp.text.Paragraph p = new iTextSharp.text.Paragraph();
                        p.Font = deliFont;
                        string a = dsa.Value.ToString();
                        a = FAB2015.ProjectGlobal.TurkceKarakter(a);
                        p.Add(a);
                        pdftable.AddCell(p);
                    }
                }
            }

            // The trailing paragraph holding a line break leaves vertical space before whatever
            // section is written next.
            document.Add(pdftable);
            iTextSharp.text.Paragraph p2 = new iTextSharp.text.Paragraph();
            p2.Add("\r\n");
            document.Add(p2);
        }


        /// <summary>
        /// Writes the soil section in the same way as the seismic section: a heading, then grid
        /// rows, then a PDF table. The rows cover soil class, spectrum corner periods, the qt value
        /// and the bed coefficient for design code 0 or 2.
        /// </summary>
        public void AddSoilParametersSection(iTextSharp.text.Document document)
        {
            DataGridView dataGridView1 = getDesignParameters(2);
            BaseFont baseFontTC = BaseFont.CreateFont("c:\\windows\\fonts\\arial.ttf", BaseFont.IDENTITY_H, true);
            Font deliFont = new Font(baseFontTC, 8, Font.NORMAL);
            addParagraph(document, ReportTexts.ReportTexts.ALLREPORT_Text18);

            PdfPTable pdftable = new PdfPTable(dataGridView1.ColumnCount);
            pdftable.DefaultCell.Padding = 3;
            pdftable.WidthPercentage = 100;
            pdftable.HorizontalAlignment = 0;
            pdftable.DefaultCell.BorderWidth = 1;

            if (FAB2015.ProjectGlobal.currentDesignCode == 0)
            {
                // Built with the same arguments as in AddSeismicParametersSection, but used here
                // only for the TA and TB periods.
                CDepremYerHareketiPerformance a = new CDepremYerHareketiPerformance(FAB2015.ProjectGlobal.sehirAdi, FAB2015.ProjectGlobal.Ss_DD2, FAB2015.ProjectGlobal.S1_DD2, FAB2015.ProjectGlobal.zeminSınıfı, 0, FAB2015.ProjectGlobal.getHN(), FAB2015.ProjectGlobal.BKS);
                dataGridView1.Rows.Add(new string[] { ReportTexts.ReportTexts.ALLREPORT_Text49, FAB2015.ProjectGlobal.zeminSınıfı });
                // Both periods go into one cell, e.g. "TA=0.1 TB=0.5". ToString uses the current
                // culture, so the decimal separator may be a comma.
                dataGridView1.Rows.Add(new string[] { ReportTexts.ReportTexts.ALLREPORT_Text50, "TA=" + a.getTA().ToString() + " TB=" + a.getTB().ToString() });

                // qt is divided by 1000 as a double, e.g. 150000 gives 150, and no rounding is
                // applied here.
                dataGridView1.Rows.Add(new string[] { ReportTexts.ReportTexts.ALLREPORT_Text51, (FAB2015.ProjectGlobal.qt / 1000d).ToString() });


                dataGridView1.Rows.Add(new string[] { ReportTexts.ReportTexts.ALLREPORT_Text52, (FAB2015.ProjectGlobal.yatakKatsayısı).ToString() });
            }
            else if (FAB2015.ProjectGlobal.currentDesignCode == 2)// eurocode8
            {
                dataGridView1.Rows.Add(new string[] { ReportTexts.ReportTexts.ALLREPORT_Text49, FAB2015.ProjectGlobal.EuroDesignCode.soilType });
                double tb = 0;
                double Tc = 0;
                double Td = 0;
                double s = 0;
                // The four spectrum values come back through out parameters, and the call
                // overwrites the zero initial values before they are formatted.
                FAB2015.ProjectGlobal.EuroDesignCode.getSoilParameters(out s, out tb, out Tc, out Td);
                // This joins the values into one cell text, e.g. "s=1.2, Tb=0.15, Tc=0.5, Td=2".
                string ss = "s=" + s.ToString() + ", Tb=" + tb.ToString() + ", Tc=" + Tc.ToString() + ", Td=" + Td.ToString();
                dataGridView1.Rows.Add(new string[] { ReportTexts.ReportTexts.ALLREPORT_Text50, ss });

                dataGridView1.Rows.Add(new string[] { ReportTexts.ReportTexts.ALLREPORT_Text51, (FAB2015.ProjectGlobal.qt / 1000d).ToString() });


                dataGridView1.Rows.Add(new string[] { ReportTexts.ReportTexts.ALLREPORT_Text52, FAB2015.ProjectGlobal.yatakKatsayısı.ToString() });
            }

            // Same header and cell copying as in the seismic section, with the same DefaultCell
            // and null-value behaviour.
            foreach (DataGridViewColumn column in dataGridView1.Columns)
            {
                iTextSharp.text.Paragraph p = new iTextSharp.text.Paragraph();
                p.Font = deliFont;
                string a = column.HeaderText;
                a = FAB2015.ProjectGlobal.TurkceKarakter(a);
                p.Add(a); PdfPCell qq = new PdfPCell(new Phrase(p));
                pdftable.AddCell(qq);
            }

            foreach (DataGridViewRow viewRow in dataGridView1.Rows)
            {

                foreach (DataGridViewCell dsa in viewRow.Cells)
                {
                    if (dsa.Value != null)
                    {
                        iTextSharp.text.Paragraph p = new iTextSharp.text.Paragraph();
                        p.Font = deliFont;
                        string a = dsa.Value.ToString();
                        a = FAB2015.ProjectGlobal.TurkceKarakter(a);
                        p.Add(a);
                        pdftable.AddCell(p);
                    }
                }
            }

            document.Add(pdftable);
            iTextSharp.text.Paragraph p2 = new iTextSharp.text.Paragraph();
            p2.Add("\r\n");
            document.Add(p2);
        }


    }
}
