/*
 * Turns project data and global analysis settings into PDF content through iTextSharp. Small
 * number formatters and DataGridView builders support the writers, and each writer adds its
 * element to the passed Document followed by a spacer paragraph. AddProjectInfoTable fills a
 * two-column grid from ProjectGlobal.projeSpecs and copies it cell by cell into a PdfPTable.
 * AddEarthquakeSection builds one text from the language and connection flags in ProjectGlobal. It
 * then adds warnings chosen from the getBYS result of a CDepremYerHareketi, the listPerdeX and
 * listPerdeY counts, getHN() and the gap between the two highest elevations built from listDZ. All
 * values are read from ProjectGlobal and AppResources.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows;
using System.Windows.Forms;
using BriefFiniteElementNet;
using CSparse.Storage;
using FAB2015;
using FAB2015.tbdy2016;
using MathNet.Numerics.LinearAlgebra.Double.Factorization;
using netDxf.Entities;
using QuadrilaturalFlatShell;
using System.Web;
using System.Linq;
using App.Localization;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace ReportGeneration 
{
    using ReportTexts;
    partial class ReportBuilder
    {
        public FAB2015ENTEGREFORM MainForm;
        /// <summary>
        /// Divides by 1000 and rounds to two places with Math.Round's default to-even rule, then
        /// formats in the current culture, so 12346 gives 12.35 (or 12,35 under a comma-decimal
        /// culture).
        /// </summary>
        public string FormatKiloValue(double a)
        {
            return Math.Round(a / 1000d, 2).ToString();
        }
        /// <summary>
        /// Rounds to five places before formatting, so 0.1234567 becomes 0.12346; ToString drops
        /// trailing zeros, so 2.5 stays 2.5 rather than 2.50000.
        /// </summary>
        public string FormatFivePlaces(double a)
        {
            return Math.Round(a, 5).ToString();
        }
        /// <summary>
        /// Two-place counterpart of FormatFivePlaces: 3.14159 becomes 3.14, and 3 stays 3 since no
        /// fixed format is applied.
        /// </summary>
        public string FormatTwoPlaces(double a)
        {
            return Math.Round(a, 2).ToString();
        }
        /// <summary>
        /// Static and returns a number rather than text: 2500.4 / 1000 = 2.5004, which rounds to
        /// 2.5 at three places.
        /// </summary>
        public static double ConvertToKiloRounded(double a)
        {
            return Math.Round(a / 1000d, 3);
        }
        /// <summary>
        /// Adds a columns with empty names and empty header texts; a of zero or less gives a grid
        /// with no columns. AddProjectInfoTable uses it with a = 2 as a row store before copying to
        /// the PDF table.
        /// </summary>
        public DataGridView CreateEmptyGrid(int a)
        {
            DataGridView dataGridView = new DataGridView();
            for (int i = 1; i <= a; i++)
            {
                dataGridView.Columns.Add("", "");
            }
            return dataGridView;
        }
        /// <summary>
        /// Uses each entry as both column name and header text, in array order; a null array throws
        /// when Count() is called.
        /// </summary>
        public DataGridView CreateGridWithHeaders(string[] a)
        {
            DataGridView dataGridView = new DataGridView();
            for (int i = 0; i < a.Count(); i++)
            {
                dataGridView.Columns.Add(a[i], a[i]);
            }
            return dataGridView;
        }
        /// <summary>
        /// Creates the base font from two string-table entries with embedding on, at size 8 and
        /// style 0 (normal), on every call. The text passes through ProjectGlobal.TurkceKarakter
        /// before it is added, and a second paragraph holding string 15408 follows it, so each call
        /// adds two elements.
        /// </summary>
        public void AddTextParagraph(iTextSharp.text.Document document, string text)
        {
            iTextSharp.text.pdf.BaseFont arialBaseFont = iTextSharp.text.pdf.BaseFont.CreateFont(AppResources.StringTable.GetString(15114), AppResources.StringTable.GetString(15170), true);
            Font font1 = new Font(arialBaseFont, 8, 0);
            Paragraph paragraph = new Paragraph();
            ((Phrase)paragraph).Font = font1;
            string aaa = ProjectGlobal.TurkceKarakter(text);
            ((Phrase)paragraph).Add((aaa));
            document.Add((IElement)paragraph);
            Paragraph spacer = new Paragraph();
            ((Phrase)spacer).Add(AppResources.StringTable.GetString(15408));
            document.Add((IElement)spacer);
        }
        /// <summary>
        /// Writes nothing unless flag 9028 is set. Otherwise it matches AddTextParagraph, except
        /// that centered sets Alignment 1, which iTextSharp uses for Element.ALIGN_CENTER; false
        /// leaves the default alignment.
        /// </summary>
        public void AddAlignedParagraph(iTextSharp.text.Document document, string text, bool centered)
        {
            if (AppResources.StringTable.GetFlag(9028))
            {
                iTextSharp.text.pdf.BaseFont arialBaseFont = iTextSharp.text.pdf.BaseFont.CreateFont(AppResources.StringTable.GetString(15114), AppResources.StringTable.GetString(15170), true);
                Font font1 = new Font(arialBaseFont, 8, 0);
                Paragraph paragraph = new Paragraph();
                ((Phrase)paragraph).Font = font1;
                string aaa = ProjectGlobal.TurkceKarakter(text);
                ((Phrase)paragraph).Add((aaa));
                if (centered) paragraph.Alignment = 1;
                document.Add((IElement)paragraph);
                Paragraph spacer = new Paragraph();
                ((Phrase)spacer).Add(AppResources.StringTable.GetString(15408));
                document.Add((IElement)spacer);
            }
        }
        /// <summary>
        /// Writes only when flag 9032 is set; unlike AddAlignedParagraph, the caller picks the font
        /// size.
        /// </summary>
        public void AddSizedParagraph(iTextSharp.text.Document document, string text, bool centered, int fontSize)
        {
            if (AppResources.StringTable.GetFlag(9032))
            {
                iTextSharp.text.pdf.BaseFont arialBaseFont = iTextSharp.text.pdf.BaseFont.CreateFont(AppResources.StringTable.GetString(15114), AppResources.StringTable.GetString(15170), true);
                Font font1 = new Font(arialBaseFont, fontSize, 0);
                Paragraph paragraph = new Paragraph();
                paragraph.SetLeading(0, 2);
                ((Phrase)paragraph).Font = font1;
                string aaa = ProjectGlobal.TurkceKarakter(text);
                ((Phrase)paragraph).Add((aaa));
                if (centered) paragraph.Alignment = 1;
                document.Add((IElement)paragraph);
                Paragraph spacer = new Paragraph();
                ((Phrase)spacer).Add(AppResources.StringTable.GetString(15408));
                document.Add((IElement)spacer);
            }
        }
        public void AddProjectInfoTable(string title, iTextSharp.text.Document document)
        {
            // Unlike the two paragraph writers, here a set flag (9036) suppresses the whole table,
            // title included.
            if (AppResources.StringTable.GetFlag(9036)) return;
            iTextSharp.text.pdf.BaseFont arialBaseFont = iTextSharp.text.pdf.BaseFont.CreateFont(AppResources.StringTable.GetString(15114), AppResources.StringTable.GetString(15170), true);
            Font font1 = new Font(arialBaseFont, 8, 0);
            // The title goes through TurkceKarakter here and again inside AddTextParagraph.
            AddTextParagraph(document, ProjectGlobal.TurkceKarakter(title));
            // Two columns: a label from ReportTexts and the matching projeSpecs value, already
            // passed through TurkceKarakter. The seven rows follow a fixed order.
            DataGridView data2 = CreateEmptyGrid(2);
            data2.Rows.Add(ReportTexts.ALLREPORT_Text1, ProjectGlobal.TurkceKarakter(ProjectGlobal.projeSpecs.proje_ad));
            data2.Rows.Add(ReportTexts.ALLREPORT_Text2, ProjectGlobal.TurkceKarakter(ProjectGlobal.projeSpecs.proje_sahibi));
            data2.Rows.Add(ReportTexts.ALLREPORT_Text3, ProjectGlobal.TurkceKarakter(ProjectGlobal.projeSpecs.proje_firmailetisim));
            data2.Rows.Add(ReportTexts.ALLREPORT_Text4, ProjectGlobal.TurkceKarakter(ProjectGlobal.projeSpecs.proje_ili));
            data2.Rows.Add(ReportTexts.ALLREPORT_Text5, ProjectGlobal.TurkceKarakter(ProjectGlobal.projeSpecs.proje_ilcesi));
            data2.Rows.Add(ReportTexts.ALLREPORT_Text6, ProjectGlobal.TurkceKarakter(ProjectGlobal.projeSpecs.proje_adano));
            data2.Rows.Add(ReportTexts.ALLREPORT_Text7, ProjectGlobal.TurkceKarakter(ProjectGlobal.projeSpecs.proje_parselno));
            // The column count comes from the grid, so the PDF table has two columns and AddCell
            // fills them left to right, wrapping after every two cells.
            var table = new PdfPTable(data2.ColumnCount);
            table.DefaultCell.Padding = 3;
            table.WidthPercentage = 100;
            table.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
            table.DefaultCell.BorderWidth = 1;
            // The grid's headers are empty strings, so this loop writes a first row of two blank
            // cells above the data.
            foreach (DataGridViewColumn column in data2.Columns)
            {
                Paragraph paragraph = new Paragraph();
                ((Phrase)paragraph).Font = font1;
                string aaa = ProjectGlobal.TurkceKarakter(column.HeaderText);
                ((Phrase)paragraph).Add((aaa));
                PdfPCell cell = new PdfPCell(new Phrase(paragraph));
                table.AddCell(cell);
            }
            foreach (DataGridViewRow row in data2.Rows)
            {
                foreach (DataGridViewCell item in row.Cells)
                {
                    // Only cells with a value become PDF cells. Each value gets TurkceKarakter a
                    // second time here.
                    if (item.Value != null)
                    {
                        Paragraph paragraph = new Paragraph();
                        ((Phrase)paragraph).Font = font1;
                        string aaa = ProjectGlobal.TurkceKarakter(item.Value.ToString());
                        ((Phrase)paragraph).Add((aaa));
                        table.AddCell((Phrase)paragraph);
                    }
                }
            }
            document.Add(table);
            Paragraph paragraph1 = new Paragraph();
            ((Phrase)paragraph1).Add(AppResources.StringTable.GetString(15408));
            document.Add((IElement)paragraph1);
        }
        public void AddEarthquakeSection(iTextSharp.text.Document document)
        {
            // A set flag 9040 skips the whole section.
            if (AppResources.StringTable.GetFlag(9040)) return;
            iTextSharp.text.pdf.BaseFont arialBaseFont = iTextSharp.text.pdf.BaseFont.CreateFont(AppResources.StringTable.GetString(15114), AppResources.StringTable.GetString(15170), true);
            Font font1 = new Font(arialBaseFont, 8, 0);
            string LimitationRules = "";
            // The language test picks between two sets of texts. Within each set the plain prefix
            // is the default, and each later true flag overwrites LimitationRules, so the last
            // matching one wins. For example, with both isArakatRigidConnectionMAB3 and
            // isCompleteMafsalConnection true, the 224426 text is used.
            if (ProjectGlobal.myLanguage.Contains(AppResources.StringTable.GetString(17018)))
            {
                LimitationRules = AppResources.StringTable.GetString(208006) + ProjectGlobal.programNameVersion + AppResources.StringTable.GetString(25188);
                if (ProjectGlobal.isArakatRigidConnectionMAB3)
                {
                    LimitationRules = AppResources.StringTable.GetString(211124) + ProjectGlobal.programNameVersion + AppResources.StringTable.GetString(25188);
                }
                if (ProjectGlobal.isArakatRigidConnectionMAB1)
                {
                    LimitationRules = AppResources.StringTable.GetString(214598) + ProjectGlobal.programNameVersion + AppResources.StringTable.GetString(25188);
                }
                if (ProjectGlobal.isCompleteRigidConnectionMAB3 || ProjectGlobal.isCompleteArakatVeCatiRigidConnectionMAB3) { LimitationRules = AppResources.StringTable.GetString(218070) + ProjectGlobal.programNameVersion + AppResources.StringTable.GetString(25188); }
                if (ProjectGlobal.isCompleteRigidConnectionMAB1) { LimitationRules = AppResources.StringTable.GetString(221256) + ProjectGlobal.programNameVersion + AppResources.StringTable.GetString(25188); }
                if (ProjectGlobal.isCompleteMafsalConnection) { LimitationRules = AppResources.StringTable.GetString(224426) + ProjectGlobal.programNameVersion + AppResources.StringTable.GetString(25188); }
                // The isesnekderz comparison appends one of two endings after the chosen prefix;
                // += keeps the prefix in place.
                if (ProjectGlobal.isesnekderz.Equals(AppResources.StringTable.GetString(264)))
                {
                    LimitationRules += AppResources.StringTable.GetString(15202) + ReportTexts.LocalizedText1;
                }
                else
                {
                    LimitationRules += AppResources.StringTable.GetString(227604) + ProjectGlobal.TurkceKarakter(ReportTexts.LocalizedText23) + AppResources.StringTable.GetString(227648) ;
                }

                // bodrumReport and a second ending are appended only in this language branch. The
                // ending is chosen by comparing isBodrumluKriteriUygunmuBina with string 234.
                if (ProjectGlobal.bodrumluBinaCozumu)
                {
                    LimitationRules = LimitationRules + AppResources.StringTable.GetString(227742) + ProjectGlobal.bodrumReport;
                    if (ProjectGlobal.isBodrumluKriteriUygunmuBina.Equals(AppResources.StringTable.GetString(234))) LimitationRules += AppResources.StringTable.GetString(227802);
                    else LimitationRules += AppResources.StringTable.GetString(228012);
                }
            }
            else
            {
                // This branch has fewer distinctions: both Arakat flags share one text and all
                // three Complete rigid flags share another, while isCompleteMafsalConnection still
                // overrides them.
                LimitationRules = AppResources.StringTable.GetString(228176) + ProjectGlobal.programNameVersion + AppResources.StringTable.GetString(60230);
                if (ProjectGlobal.isArakatRigidConnectionMAB3 ||
                ProjectGlobal.isArakatRigidConnectionMAB1)
                {
                    LimitationRules = AppResources.StringTable.GetString(229118) + ProjectGlobal.programNameVersion + AppResources.StringTable.GetString(60230);
                }
                if (ProjectGlobal.isCompleteRigidConnectionMAB3 || ProjectGlobal.isCompleteRigidConnectionMAB1 || ProjectGlobal.isCompleteArakatVeCatiRigidConnectionMAB3) { LimitationRules = AppResources.StringTable.GetString(230078) + ProjectGlobal.programNameVersion + AppResources.StringTable.GetString(60230); }
                if (ProjectGlobal.isCompleteMafsalConnection) { LimitationRules = AppResources.StringTable.GetString(231002) + ProjectGlobal.programNameVersion + AppResources.StringTable.GetString(60230); }
                if (ProjectGlobal.isesnekderz.Equals(AppResources.StringTable.GetString(264)))
                {
                    LimitationRules += AppResources.StringTable.GetString(231964) + ProjectGlobal.TurkceKarakter(ReportTexts.LocalizedText23) + AppResources.StringTable.GetString(19322);
                }
                else
                {
                    LimitationRules += AppResources.StringTable.GetString(232068) + ProjectGlobal.TurkceKarakter(ReportTexts.LocalizedText23) + AppResources.StringTable.GetString(19322);
                }
            }
            // The assembled text passes through TurkceKarakter here and again inside
            // AddTextParagraph.
            AddTextParagraph(document, ProjectGlobal.TurkceKarakter(LimitationRules));
            // gh1 is the integer from getBYS on an object built from ProjectGlobal values, and it
            // drives the thresholds below.
            CDepremYerHareketiPerformance depremYerHareket = new CDepremYerHareketiPerformance(AppResources.StringTable.GetString(19856), ProjectGlobal.Ss_DD2, ProjectGlobal.S1_DD2, ProjectGlobal.zeminSınıfı, 0, ProjectGlobal.getHN(), ProjectGlobal.BKS);
            int gh1 = depremYerHareket.getBYS();
            // Any rigid flag leads here. The MAB1 test comes first, so when MAB1 and MAB3 flags
            // are both set, the MAB1 thresholds apply.
            if (ProjectGlobal.isArakatRigidConnectionMAB3 || ProjectGlobal.isCompleteRigidConnectionMAB3 || ProjectGlobal.isArakatRigidConnectionMAB1 || ProjectGlobal.isCompleteRigidConnectionMAB1 || ProjectGlobal.isCompleteArakatVeCatiRigidConnectionMAB3)
            {
                if (ProjectGlobal.isArakatRigidConnectionMAB1 || ProjectGlobal.isCompleteRigidConnectionMAB1)
                {
                    // With listPerdeX and listPerdeY both empty, gh1 below 4 adds 232178. With
                    // entries in either list, only gh1 below 2 adds 232282.
                    if (ProjectGlobal.listPerdeX.Count == 0 && ProjectGlobal.listPerdeY.Count == 0)
                    {
                        if (gh1 < 4)
                        {
                            AddTextParagraph(document, ProjectGlobal.TurkceKarakter(AppResources.StringTable.GetString(232178)));
                        }
                    }
                    else
                    {
                        if (gh1 < 2)
                        {
                            AddTextParagraph(document, ProjectGlobal.TurkceKarakter(AppResources.StringTable.GetString(232282)));
                        }
                    }
                }
                else if (ProjectGlobal.isArakatRigidConnectionMAB3 || ProjectGlobal.isCompleteRigidConnectionMAB3 || ProjectGlobal.isCompleteArakatVeCatiRigidConnectionMAB3)
                {
                    // Both arms add 232402 when gh1 is below 6, so the listPerdeX and listPerdeY
                    // counts do not change the result here.
                    if (ProjectGlobal.listPerdeX.Count == 0 && ProjectGlobal.listPerdeY.Count == 0)
                    {
                        if (gh1 < 6)
                        {
                            AddTextParagraph(document, ProjectGlobal.TurkceKarakter(AppResources.StringTable.GetString(232402)));
                        }
                    }
                    else
                    {
                        if (gh1 < 6)
                        {
                            AddTextParagraph(document, ProjectGlobal.TurkceKarakter(AppResources.StringTable.GetString(232402)));
                        }
                    }
                }
            }
            else
            {
                // Without rigid flags, the getHN() value decides. With both lists empty, any value
                // above 16 adds 232544; with entries, a value above 16 adds 232646 only if gh1 is
                // also below 7. A value of exactly 16 adds nothing.
                if (ProjectGlobal.listPerdeX.Count == 0 && ProjectGlobal.listPerdeY.Count == 0)
                {
                    if (ProjectGlobal.getHN() > 16)
                    {
                        AddTextParagraph(document, ProjectGlobal.TurkceKarakter(AppResources.StringTable.GetString(232544)));
                    }
                }
                else if (ProjectGlobal.getHN() > 16)
                {
                    if (gh1 < 7)
                    {
                        AddTextParagraph(document, ProjectGlobal.TurkceKarakter(AppResources.StringTable.GetString(232646)));
                    }
                }
            }
            // Builds elevations starting at 0 by summing listDZ step by step. It keeps each
            // running total for which zHasFloor is true, and always keeps the final total.
            List<double> storyZ0001 = new List<double>();
            double xCurrentStation2 = 0;
            storyZ0001.Add(xCurrentStation2);
            for (int i = 0; i < ProjectGlobal.listDZ.Count(); i++)
            {
                xCurrentStation2 += ProjectGlobal.listDZ[i];
                bool hasFloor = ProjectGlobal.zHasFloor(xCurrentStation2);
                if (hasFloor)
                {
                    storyZ0001.Add(xCurrentStation2);
                }
                // Trace: listDZ of 4, 3, 5 with zHasFloor true only at 4 and 7 gives 0, 4, 7, 12.
                if (i == ProjectGlobal.listDZ.Count - 1 && !hasFloor)
                {
                    storyZ0001.Add(xCurrentStation2);
                }
            }
            // zzfark is the last elevation minus the one before it; for the trace above, 12 − 7 =
            // 5. It needs at least one entry in listDZ: with none, the list holds only 0, index
            // Count − 2 is −1, and the indexer throws.
            double zzfark = storyZ0001[storyZ0001.Count - 1] - storyZ0001[storyZ0001.Count - 2];
            // Only the Arakat flags get this check. zzfark above 12 adds 232768, so exactly 12
            // adds nothing.
            if (ProjectGlobal.isArakatRigidConnectionMAB3 || ProjectGlobal.isArakatRigidConnectionMAB1)
            {
                if (zzfark>12)
                {
                    AddTextParagraph(document, ProjectGlobal.TurkceKarakter(AppResources.StringTable.GetString(232768)));
                }
            }
        }

    }
}
