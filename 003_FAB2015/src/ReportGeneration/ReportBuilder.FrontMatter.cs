/*
 * Builds the opening sections of a PDF report with iTextSharp: a static-model description with its
 * warnings, a cover page, three short text pages, and a fixed three-column table. Each public
 * method takes an iTextSharp Document and appends paragraphs or a table to it through the
 * WriteParagraph and WriteSizedParagraph helpers. The content comes from the shared project state
 * in FAB2015.ProjectGlobal, from ReportTexts constants and from indexed AppResources.StringTable
 * entries. Most display text passes through TurkceKarakter before it is written. Three of the
 * methods return at once, writing nothing, when a StringTable check is true.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Windows.Forms;
using BriefFiniteElementNet;

namespace ReportGeneration
{
    partial class ReportBuilder
    {
        /// <summary>
        /// Writes the static-model section. It builds one description string from the design code
        /// and the connection flags in ProjectGlobal, and writes any warnings along the way.
        /// Warnings go into the document as soon as they are found, so they come before the
        /// description, which is written near the end, followed by the list of vincname entries.
        /// </summary>
        public void AddStaticModelReport (iTextSharp.text.Document document)

        {
			// When this check is true the method returns before anything is written, including the
			// vincname list at the end.
			if (AppResources.StringTable.T0JvTHAdiZy(9044)) return;

            // The font and the 8-point Font are built from StringTable entries, with
            // BaseFont.EMBEDDED embedding the font file in the PDF.
            BaseFont bf = BaseFont.CreateFont(AppResources.StringTable.zGovT11BYak(15114), AppResources.StringTable.zGovT11BYak(15170), BaseFont.EMBEDDED);
            iTextSharp.text.Font redFont = new iTextSharp.text.Font(bf, 8.0f, iTextSharp.text.Font.NORMAL);

          
            // Gathers the whole description; every branch below only assigns or appends, and the
            // result is written once near the end of the method.
            string cmderr = "";

            
            // Only design codes 0 and 2 set the base text. Any other code leaves cmderr empty, yet
            // the code below still writes it as a paragraph.
            if (FAB2015.ProjectGlobal.currentDesignCode == 0)
            {

                // The flags are tested in this order and the first true one wins. If both
                // isArakatMafsallıConnection and isArakatRigidConnectionMAB3 are set, the mafsal
                // text is used. Each branch builds the same shape: a connection-specific text, a
                // joiner entry, the USED text, then programNameVersion.
                if (FAB2015.ProjectGlobal.isArakatMafsallıConnection || FAB2015.ProjectGlobal.isCompleteMafsalConnection)
                {

                    cmderr = ReportTexts.ReportTexts.ALLREPORT_STATIKMODELLEME_MFB1 + AppResources.StringTable.zGovT11BYak(15408) + ReportTexts.ReportTexts.ALLREPORT_STATIKMODELLEMEUSED + FAB2015.ProjectGlobal.programNameVersion;
                }
                else if (FAB2015.ProjectGlobal.isArakatRigidConnectionMAB3)
                {
                    // MAB3ORMAB4 picks between two texts. A value equal to the table entry gives
                    // the MAB3 text, and any other value, including null, gives the MAB4 text.
                    if (FAB2015.ProjectGlobal.MAB3ORMAB4 == AppResources.StringTable.zGovT11BYak(11602))
                    {
                        cmderr = ReportTexts.ReportTexts.ALLREPORT_STATIKMODELLEME_MAB3 + AppResources.StringTable.zGovT11BYak(15408) + ReportTexts.ReportTexts.ALLREPORT_STATIKMODELLEMEUSED + FAB2015.ProjectGlobal.programNameVersion;
                    }
                    else
                    {
                        cmderr = ReportTexts.ReportTexts.ALLREPORT_STATIKMODELLEME_MAB4 + AppResources.StringTable.zGovT11BYak(15408) + ReportTexts.ReportTexts.ALLREPORT_STATIKMODELLEMEUSED + FAB2015.ProjectGlobal.programNameVersion;
                    }
                }
                else if (FAB2015.ProjectGlobal.isArakatRigidConnectionMAB1)
                {
                    cmderr = ReportTexts.ReportTexts.ALLREPORT_STATIKMODELLEME_MAB1 + AppResources.StringTable.zGovT11BYak(15408) + ReportTexts.ReportTexts.ALLREPORT_STATIKMODELLEMEUSED + FAB2015.ProjectGlobal.programNameVersion;
                }
                else if (FAB2015.ProjectGlobal.isCompleteRigidConnectionMAB1)
                {
                    cmderr = ReportTexts.ReportTexts.ALLREPORT_STATIKMODELLEME_MAB1_COMPLETERIGID + AppResources.StringTable.zGovT11BYak(15408) + ReportTexts.ReportTexts.ALLREPORT_STATIKMODELLEMEUSED + FAB2015.ProjectGlobal.programNameVersion;
                }
                else if (FAB2015.ProjectGlobal.isCompleteRigidConnectionMAB3 || FAB2015.ProjectGlobal.isCompleteArakatVeCatiRigidConnectionMAB3)
                {
                    cmderr = ReportTexts.ReportTexts.ALLREPORT_STATIKMODELLEME_MAB3_COMPLETERIGID + AppResources.StringTable.zGovT11BYak(15408) + ReportTexts.ReportTexts.ALLREPORT_STATIKMODELLEMEUSED + FAB2015.ProjectGlobal.programNameVersion;
                }
           
            
            
            // This block, and the rest up to the design-code-2 branch, runs only for design code
            // 0. Equals is an instance call, so isesnekderz must be non-null. Both branches append
            // the same prefix and YC23 and differ only in the closing entry.
            if (FAB2015.ProjectGlobal.isesnekderz.Equals(AppResources.StringTable.zGovT11BYak(264)))
            {
                cmderr += AppResources.StringTable.zGovT11BYak(227604) + FAB2015.ProjectGlobal.TurkceKarakter(ReportTexts.ReportTexts.YC23) + AppResources.StringTable.zGovT11BYak(233250);
            }
            else
            {
                cmderr += AppResources.StringTable.zGovT11BYak(227604) + FAB2015.ProjectGlobal.TurkceKarakter(ReportTexts.ReportTexts.YC23) + AppResources.StringTable.zGovT11BYak(227648);
            }
           
            // The basement text is appended only when bodrumluBinaCozumu is set. bodrumReport
            // comes first, then one of two closing entries chosen by isBodrumluKriteriUygunmuBina,
            // which must also be non-null for Equals.
            if (FAB2015.ProjectGlobal.bodrumluBinaCozumu)
            {
                cmderr += AppResources.StringTable.zGovT11BYak(227742) + FAB2015.ProjectGlobal.bodrumReport;
                if (FAB2015.ProjectGlobal.isBodrumluKriteriUygunmuBina.Equals(AppResources.StringTable.zGovT11BYak(234)))
                {
                    cmderr += AppResources.StringTable.zGovT11BYak(227802);
                }
                else
                {
                    cmderr += AppResources.StringTable.zGovT11BYak(228012);
                }
            }

            // bys comes from this object, built from the Ss_DD2 and S1_DD2 values, the soil class,
            // getHN() and BKS. The thresholds below compare against that result.
            FAB2015.tbdy2016.CDepremYerHareketiPerformance db= new FAB2015.tbdy2016.CDepremYerHareketiPerformance(AppResources.StringTable.zGovT11BYak(19856), FAB2015.ProjectGlobal.Ss_DD2, FAB2015.ProjectGlobal.S1_DD2, FAB2015.ProjectGlobal.zeminSınıfı, 0, FAB2015.ProjectGlobal.getHN(),FAB2015.ProjectGlobal.BKS);

            int bys =db.getBYS();

            // The outer list includes isCompleteArakatVeCatiRigidConnectionMAB2, which the
            // connection branches above never test. For that flag the base text stays empty, but
            // the inner test still applies the warnings.
            if( FAB2015.ProjectGlobal.isArakatRigidConnectionMAB3 || FAB2015.ProjectGlobal.isCompleteRigidConnectionMAB3 || FAB2015.ProjectGlobal.isArakatRigidConnectionMAB1 || FAB2015.ProjectGlobal.isCompleteRigidConnectionMAB1 || FAB2015.ProjectGlobal.isCompleteArakatVeCatiRigidConnectionMAB2 || FAB2015.ProjectGlobal.isCompleteArakatVeCatiRigidConnectionMAB3)
            {


                // In the MAB1/MAB2 group, the threshold depends on whether listPerdeX and
                // listPerdeY both have no entries. For example, with bys = 3 and both lists empty,
                // 3 < 4 writes the warning. With any entry in either list the test is 3 < 2, so
                // nothing is written.
                if ( FAB2015.ProjectGlobal.isArakatRigidConnectionMAB1|| FAB2015.ProjectGlobal.isCompleteRigidConnectionMAB1||  FAB2015.ProjectGlobal.isCompleteArakatVeCatiRigidConnectionMAB2)
                {


                    if (FAB2015.ProjectGlobal.listPerdeX.Count==0&& FAB2015.ProjectGlobal.listPerdeY.Count == 0)
                    {
                        if (bys < 4)
                        {
                            WriteParagraph(document, FAB2015.ProjectGlobal.TurkceKarakter(AppResources.StringTable.zGovT11BYak(232178)));
                        }
                    }
                    else
                    {
                        if (bys < 2)
                        {
                            WriteParagraph(document, FAB2015.ProjectGlobal.TurkceKarakter(AppResources.StringTable.zGovT11BYak(232282)));
                        }
                    
                    }

                }
                else if((FAB2015.ProjectGlobal.isArakatRigidConnectionMAB3|| FAB2015.ProjectGlobal.isCompleteRigidConnectionMAB3|| FAB2015.ProjectGlobal.isCompleteArakatVeCatiRigidConnectionMAB3))
                {
   
                    if (FAB2015.ProjectGlobal.listPerdeX.Count == 0 && FAB2015.ProjectGlobal.listPerdeY.Count == 0)
                    {
                        if (bys < 6)
                        {
                            WriteParagraph(document, FAB2015.ProjectGlobal.TurkceKarakter(AppResources.StringTable.zGovT11BYak(232402)));
                        }
                    }
                    else
                    {
                        if (bys < 6)
                        {
                            WriteParagraph(document, FAB2015.ProjectGlobal.TurkceKarakter(AppResources.StringTable.zGovT11BYak(232402)));
                        }
                
                    }

                }

                
            }
            else
            {

                // Reached when none of the six rigid flags is set. Here getHN() must exceed 16 for
                // any warning. With both lists empty the warning is written without checking bys.
                // Otherwise it needs bys < 7, so getHN() = 17 with bys = 6 writes it, and getHN()
                // = 16 writes nothing.
                if (FAB2015.ProjectGlobal.listPerdeX.Count == 0 && FAB2015.ProjectGlobal.listPerdeY.Count == 0)
                {
                    if (FAB2015.ProjectGlobal.getHN()>16)
                    {
                        WriteParagraph(document, FAB2015.ProjectGlobal.TurkceKarakter(AppResources.StringTable.zGovT11BYak(232544)));
                       
                    }

                }
                else
                {
                    if (FAB2015.ProjectGlobal.getHN() > 16)
                    {
                        if (bys < 7)
                        {
                            WriteParagraph(document, FAB2015.ProjectGlobal.TurkceKarakter(AppResources.StringTable.zGovT11BYak(232646)));
                        }           

                    }
                }
               
            }

           
            // Builds cumulative heights, starting at 0, from the listDZ increments. A running
            // total is kept only where zHasFloor reports a floor, and the final total is always
            // added after the last increment.
            List<double> sumHeigths = new List<double>();

            double sumH = 0;
            sumHeigths.Add(sumH);

            // listDZ must hold at least one entry. With none, sumHeigths holds only 0 and the
            // Count - 2 index below throws.
            for (int i = 0; i < FAB2015.ProjectGlobal.listDZ.Count(); i++)
            {
                sumH += FAB2015.ProjectGlobal.listDZ[i];
                bool isThereFloor = FAB2015.ProjectGlobal.zHasFloor(sumH);
                if (isThereFloor)
                {
                    sumHeigths.Add(sumH);
                }
                if (i == FAB2015.ProjectGlobal.listDZ.Count - 1)
                {
                    sumHeigths.Add(sumH);
                }
            }

            // hkdf is the gap between the last two stored heights. For example, listDZ = [4, 4, 5]
            // with floors found at 4 and 8 only gives [0, 4, 8, 13], so hkdf = 13 - 8 = 5.
            double hkdf = sumHeigths[sumHeigths.Count - 1] - sumHeigths[sumHeigths.Count - 2];


            // The hkdf limit is checked only for the two arakat rigid flags. A value above 12
            // writes the warning, and exactly 12 does not.
            if (FAB2015.ProjectGlobal.isArakatRigidConnectionMAB3 || FAB2015.ProjectGlobal.isArakatRigidConnectionMAB1)
            {
                if (hkdf> 12)
                {
                    WriteParagraph(document, FAB2015.ProjectGlobal.TurkceKarakter(AppResources.StringTable.zGovT11BYak(232768)));
                }
            }

           

            }
            else if (FAB2015.ProjectGlobal.currentDesignCode==2)
            {
              
                // For design code 2 only the mafsal flags set a text, using the Eurocode variant.
                // None of the appended texts and none of the warnings from the design-code-0
                // branch apply here.
                if (FAB2015.ProjectGlobal.isArakatMafsallıConnection || FAB2015.ProjectGlobal.isCompleteMafsalConnection)
                {

                    cmderr = ReportTexts.ReportTexts.ALLREPORT_STATIKMODELLEME_MFB1_EUROCODE + AppResources.StringTable.zGovT11BYak(15408) + ReportTexts.ReportTexts.ALLREPORT_STATIKMODELLEMEUSED + FAB2015.ProjectGlobal.programNameVersion;
                }
            }

           
            // The description is written here for every design code. It follows any warnings
            // already written, because those went into the document as soon as they were found.
            WriteParagraph(document, FAB2015.ProjectGlobal.TurkceKarakter(cmderr));

            // The same table entry that joins the parts of cmderr is written on its own line, then
            // the YC2 heading.
            WriteParagraph(document, AppResources.StringTable.zGovT11BYak(15408));
            WriteParagraph(document, ReportTexts.ReportTexts.YC2);
            // Writes one paragraph per entry in listVincler, in list order. An empty list leaves
            // the YC2 heading with nothing below it.
            foreach (var item in FAB2015.ProjectGlobal.listVincler)
            {
               WriteParagraph(document, FAB2015.ProjectGlobal.TurkceKarakter(item.vincname));
            }
        
        }

        /// <summary>
        /// Writes the cover page: spacer lines, a title, the project name, another text and the
        /// current date. It writes nothing when the StringTable check is true.
        /// </summary>
        public void AddCoverPage(iTextSharp.text.Document document)
        {
			if (AppResources.StringTable.T0JvTHAdiZy(9048)) return;
            BaseFont bf = BaseFont.CreateFont(AppResources.StringTable.zGovT11BYak(15114), AppResources.StringTable.zGovT11BYak(15170), BaseFont.EMBEDDED);
            iTextSharp.text.Font redFont = new iTextSharp.text.Font(bf, 12.0f, iTextSharp.text.Font.NORMAL);
            // Spacer calls pass empty text with 40 as the last argument. Text lines pass 20 or 25.
            WriteSizedParagraph(document, "", true, 40);
            WriteSizedParagraph(document, "", true, 40);
            WriteSizedParagraph(document, "", true, 40);
            WriteSizedParagraph(document, FAB2015.ProjectGlobal.TurkceKarakter(ReportTexts.ReportTexts.ALLREPORT_Text8), true, 20);
            WriteSizedParagraph(document, "", true, 40);
            // proje_ad is read from projeSpecs, so projeSpecs must be set before the cover page is
            // built.
            WriteSizedParagraph(document, FAB2015.ProjectGlobal.TurkceKarakter(FAB2015.ProjectGlobal.projeSpecs.proje_ad), true, 25);
            WriteSizedParagraph(document, "", true, 40);
            WriteSizedParagraph(document, "", true, 40);
            WriteSizedParagraph(document, "", true, 40);
            WriteSizedParagraph(document, FAB2015.ProjectGlobal.TurkceKarakter(ReportTexts.ReportTexts.ALLREPORT_Text9), true, 20);
            // ToShortDateString formats the date with the current thread culture, so the printed
            // date format depends on the machine running the report.
            WriteSizedParagraph(document, ReportTexts.ReportTexts.ALLREPORT_Text10 + DateTime.Now.ToShortDateString(), true, 20);

        }
        /// <summary>
        /// Writes three spacers, the ALLREPORT_Text11 text and one spacer. Unlike the cover page it
        /// has no early-return check, so it writes on every call.
        /// </summary>
        public void AddNoticeSection (iTextSharp.text.Document document)
        {

            BaseFont bf = BaseFont.CreateFont(AppResources.StringTable.zGovT11BYak(15114), AppResources.StringTable.zGovT11BYak(15170), BaseFont.EMBEDDED);
            iTextSharp.text.Font redFont = new iTextSharp.text.Font(bf, 12.0f, iTextSharp.text.Font.NORMAL);
            WriteSizedParagraph(document, "", true, 40);
            WriteSizedParagraph(document, "", true, 40);
            WriteSizedParagraph(document, "", true, 40);
            WriteSizedParagraph(document, FAB2015.ProjectGlobal.TurkceKarakter(ReportTexts.ReportTexts.ALLREPORT_Text11), true, 25);
            WriteSizedParagraph(document, "", true, 40);
        }
        /// <summary>
        /// Same layout as the notice section, with ALLREPORT_Text12 as the text. It also has no
        /// early-return check.
        /// </summary>
        public void AddDisclaimerSection( iTextSharp.text.Document document)
        {

            BaseFont bf = BaseFont.CreateFont(AppResources.StringTable.zGovT11BYak(15114), AppResources.StringTable.zGovT11BYak(15170), BaseFont.EMBEDDED);
            iTextSharp.text.Font redFont = new iTextSharp.text.Font(bf, 12.0f, iTextSharp.text.Font.NORMAL);
            WriteSizedParagraph(document, "", true, 40);
            WriteSizedParagraph(document, "", true, 40);
            WriteSizedParagraph(document, "", true, 40);
            WriteSizedParagraph(document, FAB2015.ProjectGlobal.TurkceKarakter(ReportTexts.ReportTexts.ALLREPORT_Text12), true, 25);
            WriteSizedParagraph(document, "", true, 40);        
        }
        /// <summary>
        /// Same layout again, with ALLREPORT_Text13 as the text. It also has no early-return check.
        /// </summary>
        public void AddFooterNoteSection(iTextSharp.text.Document document)
        {

            BaseFont bf = BaseFont.CreateFont(AppResources.StringTable.zGovT11BYak(15114), AppResources.StringTable.zGovT11BYak(15170), BaseFont.EMBEDDED);
                iTextSharp.text.Font redFont = new iTextSharp.text.Font(bf, 12.0f, iTextSharp.text.Font.NORMAL);
            WriteSizedParagraph(document, "", true, 40);
            WriteSizedParagraph(document, "", true, 40);
            WriteSizedParagraph(document, "", true, 40);
            WriteSizedParagraph(document, FAB2015.ProjectGlobal.TurkceKarakter(ReportTexts.ReportTexts.ALLREPORT_Text13), true, 25);
            WriteSizedParagraph(document, "", true, 40);
        }
        /// <summary>
        /// Writes the YC3 heading, then a table built from a fixed list of rows. The rows are
        /// staged in a DataGridView and then copied into a PdfPTable cell by cell, left to right
        /// and row by row.
        /// </summary>
        public void AddDataGridTable(iTextSharp.text.Document document)
        {
			// When this check is true neither the heading nor the table is written.
			if (AppResources.StringTable.T0JvTHAdiZy(9052)) return;
            BaseFont bf = BaseFont.CreateFont(AppResources.StringTable.zGovT11BYak(15114), AppResources.StringTable.zGovT11BYak(15170), BaseFont.EMBEDDED);
            iTextSharp.text.Font redFont = new iTextSharp.text.Font(bf, 10.0f, iTextSharp.text.Font.NORMAL);

            WriteSizedParagraph(document, FAB2015.ProjectGlobal.TurkceKarakter(ReportTexts.ReportTexts.YC3), true, 10);


            // The PDF table takes its column count from this grid. Every row added
            // below must supply exactly three values to keep the cells aligned.
            DataGridView grd = CreateBlankGrid(3);
            string[] TurkLBl ;
            grd.Rows.Add(new string[] { FAB2015.ProjectGlobal.TurkceKarakter(ReportTexts.ReportTexts.YC4), FAB2015.ProjectGlobal.TurkceKarakter(ReportTexts.ReportTexts.YC5), FAB2015.ProjectGlobal.TurkceKarakter(ReportTexts.ReportTexts.YC5) });
            
            TurkLBl= new string[] { FAB2015.ProjectGlobal.TurkceKarakter(ReportTexts.ReportTexts.YC6), FAB2015.ProjectGlobal.TurkceKarakter(ReportTexts.ReportTexts.YC14), FAB2015.ProjectGlobal.TurkceKarakter(ReportTexts.ReportTexts.YC16) };
            grd.Rows.Add(TurkLBl);
            grd.Rows.Add(new string[] { AppResources.StringTable.zGovT11BYak(35404), AppResources.StringTable.zGovT11BYak(129406), AppResources.StringTable.zGovT11BYak(129406) });
            grd.Rows.Add(new string[] { FAB2015.ProjectGlobal.TurkceKarakter(ReportTexts.ReportTexts.YC7), AppResources.StringTable.zGovT11BYak(233340), AppResources.StringTable.zGovT11BYak(129406) });
            grd.Rows.Add(new string[] { AppResources.StringTable.zGovT11BYak(35374), AppResources.StringTable.zGovT11BYak(8480), AppResources.StringTable.zGovT11BYak(8480) });
            grd.Rows.Add(new string[] { AppResources.StringTable.zGovT11BYak(233350) + FAB2015.ProjectGlobal.TurkceKarakter(ReportTexts.ReportTexts.YC8), FAB2015.ProjectGlobal.TurkceKarakter(ReportTexts.ReportTexts.YC15), FAB2015.ProjectGlobal.TurkceKarakter(ReportTexts.ReportTexts.YC17) });
            grd.Rows.Add(new string[] { AppResources.StringTable.zGovT11BYak(35404), AppResources.StringTable.zGovT11BYak(8480), AppResources.StringTable.zGovT11BYak(233382) });
            grd.Rows.Add(new string[] { FAB2015.ProjectGlobal.TurkceKarakter(ReportTexts.ReportTexts.YC7), AppResources.StringTable.zGovT11BYak(129406), AppResources.StringTable.zGovT11BYak(233382) });
            grd.Rows.Add(new string[] { AppResources.StringTable.zGovT11BYak(35374), AppResources.StringTable.zGovT11BYak(8480), AppResources.StringTable.zGovT11BYak(233382) });
            grd.Rows.Add(new string[] { FAB2015.ProjectGlobal.TurkceKarakter(ReportTexts.ReportTexts.YC9), FAB2015.ProjectGlobal.TurkceKarakter(ReportTexts.ReportTexts.YC15), FAB2015.ProjectGlobal.TurkceKarakter(ReportTexts.ReportTexts.YC17) });
            grd.Rows.Add(new string[] { FAB2015.ProjectGlobal.TurkceKarakter(ReportTexts.ReportTexts.YC10), AppResources.StringTable.zGovT11BYak(1746), AppResources.StringTable.zGovT11BYak(233382) });
            grd.Rows.Add(new string[] { FAB2015.ProjectGlobal.TurkceKarakter(ReportTexts.ReportTexts.YC11), AppResources.StringTable.zGovT11BYak(233392), AppResources.StringTable.zGovT11BYak(233382) });
            grd.Rows.Add(new string[] { FAB2015.ProjectGlobal.TurkceKarakter(ReportTexts.ReportTexts.YC12), AppResources.StringTable.zGovT11BYak(233404), AppResources.StringTable.zGovT11BYak(233382) });
            grd.Rows.Add(new string[] { AppResources.StringTable.zGovT11BYak(35404) + FAB2015.ProjectGlobal.TurkceKarakter(ReportTexts.ReportTexts.YC13), AppResources.StringTable.zGovT11BYak(129406), AppResources.StringTable.zGovT11BYak(129406) });

            // The table gets one PDF column per grid column, spans the full page width and sits at
            // the left.
            PdfPTable tabloYaz = new PdfPTable(grd.ColumnCount);
            // DefaultCell settings apply only to cells added from a Phrase. The data cells below
            // get padding 3 and border width 1, while the header cells, added as ready-made
            // PdfPCell objects, keep PdfPCell's own defaults.
            tabloYaz.DefaultCell.Padding = 3;
            tabloYaz.WidthPercentage = 100;
            tabloYaz.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT; ;
            tabloYaz.DefaultCell.BorderWidth = 1;

            // The first table row holds the grid's column header texts, each converted with
            // TurkceKarakter and wrapped in a new PdfPCell.
            foreach (DataGridViewColumn sutun in grd.Columns)                       //TABLOYU LISTE YAZARKEN SUTUNLARI YAZAR
            {
                iTextSharp.text.Paragraph metin = new iTextSharp.text.Paragraph();
                float borderheight = 1f;
                metin.Font = redFont;
                string cellstring = FAB2015.ProjectGlobal.TurkceKarakter(sutun.HeaderText);
                
                metin.Add(cellstring);
                PdfPCell cell = new PdfPCell(new iTextSharp.text.Phrase(metin));



                tabloYaz.AddCell(cell);

            }
            foreach (DataGridViewRow row in grd.Rows)                               //TABLOYU LISTE YAZARKEN TABLO  VERILERINI  YAZAR 
            {
                foreach (DataGridViewCell cell in row.Cells)
                {
                    // A cell whose value is null adds no PDF cell, so each row value must be
                    // non-null. Otherwise every later cell shifts one column left.
                    if (cell.Value != null)
                    { 

                        iTextSharp.text.Paragraph metin = new iTextSharp.text.Paragraph();
                        float borderheight = 1f;
                        metin.Font = redFont;
                        string cellstring = FAB2015.ProjectGlobal.TurkceKarakter(cell.Value.ToString());
                        
                    metin.Add(cellstring);
                    // A Paragraph is a Phrase in iTextSharp, so this AddCell overload applies the
                    // DefaultCell padding and border set above.
                    tabloYaz.AddCell(metin);
                }
                }
            }


            // The table enters the document only here, after all its cells are filled, and lands
            // directly below the YC3 heading. The document must already be open for Add to write
            // content.
            document.Add(tabloYaz);





        }
    }
}
