/*
 * Writes three report sections into an iTextSharp Document, each made of a heading paragraph, a
 * bordered full-width table and a blank line. Every method takes the same path: it fills a
 * WinForms DataGridView built by CreateEmptyGrid with rows read from the shared
 * FAB2015.ProjectGlobal state. It then copies the grid's column headers and its non-null cell
 * values, in order, into a PdfPTable with as many columns as the grid. The general and soil tables
 * get rows only when currentDesignCode is 2, while the nodal load table reads loads from
 * ProjectGlobal.model for codes 0 and 2. The methods share no state with each other, so the order
 * in which they are called sets only the order of the sections in the document.
 */
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using QuadrilaturalFlatShell;
using FAB2015;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System;
using iTextSharp.text.pdf.draw;
using System.Management;
using App.Localization;


namespace ReportGeneration
{
    using ReportTexts;
    partial class ReportBuilder
    {
        /// <summary>
        /// Adds the general project data section: a heading, a two-column table of label/value
        /// rows, then a blank line. For any design code other than 2 the table holds only its
        /// header row.
        /// </summary>
        public void AddGeneralDataTable(Document doc)
        {
            // Times Roman with the Windows Turkish code page (CP1254), so Turkish letters in
            // labels and values can be encoded; 8 pt is used for every cell in the table.
            BaseFont bf = BaseFont.CreateFont(BaseFont.TIMES_ROMAN, "Cp1254", BaseFont.EMBEDDED);
            iTextSharp.text.Font normalfont = new iTextSharp.text.Font(bf, 8, iTextSharp.text.Font.NORMAL);

            // The heading goes into the document before the table, so it appears even when no data
            // rows are added.
            AddTextParagraph(doc, ReportTexts.ALLREPORT_Text17);

            // Two columns: every Rows.Add below passes exactly two values, one per column.
            DataGridView projectInformationDataGridView = CreateEmptyGrid(2);

            // The order of the Rows.Add calls is the order of the rows in the PDF table.
            if (FAB2015.ProjectGlobal.currentDesignCode == 2)
            {
                projectInformationDataGridView.Rows.Add(Localization.sieveSize, FAB2015.ProjectGlobal.enlemY.ToString());
                projectInformationDataGridView.Rows.Add(Localization.sieveSize, FAB2015.ProjectGlobal.boylamX.ToString());
                projectInformationDataGridView.Rows.Add(ReportTexts.ALLREPORT_Text40, FAB2015.ProjectGlobal.EuroDesignCode.importanceClass.ToString());
                projectInformationDataGridView.Rows.Add(Localization.sieveSize, FAB2015.ProjectGlobal.EuroDesignCode.agR.ToString());
                projectInformationDataGridView.Rows.Add(ReportTexts.ALLREPORT_Text42, FAB2015.ProjectGlobal.getHN().ToString());
                projectInformationDataGridView.Rows.Add(Localization.sieveSize, FAB2015.ProjectGlobal.n.ToString());
                projectInformationDataGridView.Rows.Add(ReportTexts.ALLREPORT_Text44, ReportTexts.ALLREPORT_Text45);

                // Only the first flag that is set adds its row, so this chain adds at most one
                // row; if no flag is set the row is left out and the table is one row shorter.
                if (FAB2015.ProjectGlobal.isArakatRigidConnectionMAB3)
                {
                    projectInformationDataGridView.Rows.Add(ReportTexts.ALLREPORT_Text46, Localization.sieveSize);
                }
                else if (FAB2015.ProjectGlobal.isArakatRigidConnectionMAB1)
                {
                    projectInformationDataGridView.Rows.Add(ReportTexts.ALLREPORT_Text46, Localization.sieveSize);
                }
                else if (FAB2015.ProjectGlobal.isArakatMafsallıConnection ||
                         FAB2015.ProjectGlobal.isCompleteMafsalConnection)
                {
                    projectInformationDataGridView.Rows.Add(ReportTexts.ALLREPORT_Text46, Localization.sieveSize);
                }
                else if (FAB2015.ProjectGlobal.isCompleteRigidConnectionMAB3 || FAB2015.ProjectGlobal.isCompleteArakatVeCatiRigidConnectionMAB3 || FAB2015.ProjectGlobal.isArakatRigidConnectionMAB3)
                {
                    projectInformationDataGridView.Rows.Add(ReportTexts.ALLREPORT_Text46, Localization.sieveSize);
                }
                else if (FAB2015.ProjectGlobal.isCompleteRigidConnectionMAB1)
                {
                    projectInformationDataGridView.Rows.Add(ReportTexts.ALLREPORT_Text46, Localization.sieveSize);
                }

                projectInformationDataGridView.Rows.Add(ReportTexts.ALLREPORT_Text47, Localization.sieveSize);
                // W is divided by 1000 and rounded to two decimals, e.g. W = 123456 gives 123.46.
                projectInformationDataGridView.Rows.Add(ReportTexts.ALLREPORT_Text48, Math.Round(FAB2015.ProjectGlobal.W / 1000, 2).ToString());
            }

            // The column count comes from the grid, so the PDF table always matches the grid's
            // width.
            PdfPTable inputParamsTable = new PdfPTable(projectInformationDataGridView.ColumnCount);
            inputParamsTable.DefaultCell.Padding = 3;
            inputParamsTable.WidthPercentage = 100;
            inputParamsTable.HorizontalAlignment = Element.ALIGN_LEFT;
            inputParamsTable.DefaultCell.BorderWidth = 1;

            // Header cells are built as explicit PdfPCell objects, so they take PdfPCell defaults
            // rather than the DefaultCell padding and border set above.
            foreach (DataGridViewColumn column in projectInformationDataGridView.Columns)
            {
                Paragraph inputParamsTableColumnNamesParagraph = new Paragraph();

                // The font must be set before Add, because Add(string) creates a chunk in the
                // paragraph's current font; text added first would not get the 8 pt CP1254 font.
                inputParamsTableColumnNamesParagraph.Font = normalfont;
                string myText1 = FAB2015.ProjectGlobal.TurkceKarakter(column.HeaderText);
                inputParamsTableColumnNamesParagraph.Add(myText1);

                PdfPCell inputParamsTableCell = new PdfPCell(new Phrase(inputParamsTableColumnNamesParagraph));

                inputParamsTable.AddCell(inputParamsTableCell);
            }

            // Cells are appended left to right and the table starts a new row after every
            // ColumnCount cells, so data rows line up only when each grid row contributes exactly
            // that many cells.
            foreach (DataGridViewRow projectInformationDataGridViewRow in projectInformationDataGridView.Rows)
            {
                foreach (DataGridViewCell projectInformationDataGridViewCell in projectInformationDataGridViewRow.Cells)
                {
                    // Cells whose Value is null are skipped entirely rather than written as empty
                    // cells, so any later values in the same row shift one column left.
                    if (projectInformationDataGridViewCell.Value != null)
                    {
                        Paragraph inputParamsTableCellParagraph = new Paragraph();
                        inputParamsTableCellParagraph.Font = normalfont;
                        string myText2 = FAB2015.ProjectGlobal.TurkceKarakter(projectInformationDataGridViewCell.Value.ToString());
                        inputParamsTableCellParagraph.Add(myText2);
                        // AddCell with a phrase copies the table's DefaultCell, so these data
                        // cells get the padding of 3 and the border of 1 set above.
                        inputParamsTable.AddCell(inputParamsTableCellParagraph);
                    }
                }
            }

            doc.Add(inputParamsTable);

            // Blank line that separates this table from whatever is added to the document next.
            Paragraph emptyParagraph = new Paragraph();
            emptyParagraph.Add("\n");
            doc.Add(emptyParagraph);
        }

        /// <summary>
        /// Adds the soil data section in the same shape as the general data table: a heading, a
        /// two-column table and a blank line. Rows are added only for design code 2.
        /// </summary>
        public void AddSoilDataTable(Document doc)
        {
            BaseFont fontBase = BaseFont.CreateFont(BaseFont.TIMES_ROMAN, "Cp1254", BaseFont.EMBEDDED);
            iTextSharp.text.Font fontNormal = new iTextSharp.text.Font(fontBase, 8, iTextSharp.text.Font.NORMAL);

            AddTextParagraph(doc, ReportTexts.ALLREPORT_Text18);

            DataGridView soilParametersDataGridView = CreateEmptyGrid(2);

            if (FAB2015.ProjectGlobal.currentDesignCode == 2)
            {
                soilParametersDataGridView.Rows.Add(ReportTexts.ALLREPORT_Text49, FAB2015.ProjectGlobal.EuroDesignCode.soilType);

                double effectiveShearVelocity = 0.0;
                double moistUnitVolumeWeight = 0.0;
                double angleOfInternalFriction = 0.0;
                double undrainedShearStrength = 0.0;

                // getSoilParameters fills all four values through out parameters, so the zero
                // initial values are always overwritten by the call.
                FAB2015.ProjectGlobal.EuroDesignCode.getSoilParameters(out effectiveShearVelocity, out moistUnitVolumeWeight, out angleOfInternalFriction, out undrainedShearStrength);

                // The four soil values are joined into one string so they fit the single value
                // column, e.g. "Vs: 300, gn: 19, fin: 30, Cu: 0". double.ToString uses the current
                // culture, so a value such as 18.5 may print with a comma as the decimal
                // separator.
                String formatForSoilParameters = "Vs: " + effectiveShearVelocity.ToString() + ", gn: " + moistUnitVolumeWeight.ToString() + ", fin: " + angleOfInternalFriction.ToString() + ", Cu: " + undrainedShearStrength.ToString();

                soilParametersDataGridView.Rows.Add(ReportTexts.ALLREPORT_Text50, formatForSoilParameters);
                // qt is divided by 1000 but not rounded, so 250000 prints as 250 while 123456.7
                // prints every decimal, 123.4567.
                soilParametersDataGridView.Rows.Add(ReportTexts.ALLREPORT_Text51, (FAB2015.ProjectGlobal.qt / 1000).ToString());
                soilParametersDataGridView.Rows.Add(ReportTexts.ALLREPORT_Text52, FAB2015.ProjectGlobal.yatakKatsayısı.ToString());
            }

            PdfPTable soilParametersTable = new PdfPTable(soilParametersDataGridView.ColumnCount);
            soilParametersTable.DefaultCell.Padding = 3;
            soilParametersTable.WidthPercentage = 100;
            soilParametersTable.HorizontalAlignment = Element.ALIGN_LEFT;
            soilParametersTable.DefaultCell.BorderWidth = 1;

            foreach (DataGridViewColumn column in soilParametersDataGridView.Columns)
            {
                Paragraph columnHeaderText = new Paragraph();

                columnHeaderText.Font = fontNormal;
                string myText = FAB2015.ProjectGlobal.TurkceKarakter(column.HeaderText);
                columnHeaderText.Add(myText);


                PdfPCell cell = new PdfPCell(new Phrase(columnHeaderText));

                soilParametersTable.AddCell(cell);
            }
            // Same copy loop as the general data table: null cells are skipped and the remaining
            // values are laid out two per row.
            foreach (DataGridViewRow projectInformationDataGridViewRow in soilParametersDataGridView.Rows)
            {
                foreach (DataGridViewCell projectInformationDataGridViewCell in projectInformationDataGridViewRow.Cells)
                {
                    if (projectInformationDataGridViewCell.Value != null)
                    {
                        Paragraph cellText = new Paragraph();
                        cellText.Font = fontNormal;
                        string myText = FAB2015.ProjectGlobal.TurkceKarakter(projectInformationDataGridViewCell.Value.ToString());
                        cellText.Add(myText);

                        soilParametersTable.AddCell(cellText);
                    }
                }
            }
            doc.Add(soilParametersTable);
            Paragraph bos = new Paragraph();
            bos.Add("\n");
            doc.Add(bos);
        }

        /// <summary>
        /// Adds the nodal load section, listing Fx and Fy for the end node of each frame element
        /// whose label contains "C", in four named load cases. The heading and the first label row
        /// depend on the design code and, for code 2, on the language setting; any other
        /// combination gives no heading and a header-only table.
        /// </summary>
        public void AddNodalLoadTable(Document doc)
        {
            // Every exception is passed on to the caller. A heading already added stays in the
            // document while the table after it does not.
            try
            {
                BaseFont factorBase = BaseFont.CreateFont(BaseFont.TIMES_ROMAN, "Cp1254", BaseFont.EMBEDDED);
                iTextSharp.text.Font fontNormal = new iTextSharp.text.Font(factorBase, 8, iTextSharp.text.Font.NORMAL);
                // Four columns: node index, load case name, Fx and Fy.
                DataGridView dgv2 = CreateEmptyGrid(4);

                if (FAB2015.ProjectGlobal.currentDesignCode == 0)
                {
                    AddTextParagraph(doc, FAB2015.ProjectGlobal.TurkceKarakter(ReportTexts.LocalizedText41));

                    // The label row is padded with two empty strings. Empty strings are not null,
                    // so they are written as empty cells and keep this row four cells wide.
                    dgv2.Rows.Add(FAB2015.ProjectGlobal.TurkceKarakter(ReportTexts.LocalizedText39) + "",
                             FAB2015.ProjectGlobal.TurkceKarakter(ReportTexts.LocalizedText40), "", "");

                    // Elements.Count() is evaluated again on each pass, and elements are read by
                    // index so the cast below can reuse the same position.
                    for (int i = 0; i < FAB2015.ProjectGlobal.model.Elements.Count(); i++)
                    {
                        BriefFiniteElementNet.Element element = FAB2015.ProjectGlobal.model.Elements[i];
                        if (element is BriefFiniteElementNet.FrameElement2Node)
                        {
                            BriefFiniteElementNet.FrameElement2Node myElement = (BriefFiniteElementNet.FrameElement2Node)FAB2015.ProjectGlobal.model.Elements[i];

                            // Contains is case-sensitive and matches anywhere in the label, so any
                            // label holding an upper-case C qualifies.
                            if (myElement.Label.Contains("C"))
                            {
                                // Only the end node is read; loads on the start node are never
                                // listed. If two selected elements share an end node, its loads
                                // are listed once per element.
                                BriefFiniteElementNet.Node node = myElement.EndNode;
                                foreach (BriefFiniteElementNet.NodalLoad load in node.Loads)
                                {
                                    // Case names must match exactly, so loads in any other case
                                    // are left out.
                                    if (load.Case.CaseName.Equals("DE") || load.Case.CaseName.Equals("SBA")
                                        || load.Case.CaseName.Equals("CE") || load.Case.CaseName.Equals("EKQOSE"))
                                    {
                                        // Forces are divided by 1000 and rounded to two decimals,
                                        // with Math.Round rounding half to even by default. For
                                        // example, Fx = -15234.7 gives -15.23 and Fy = 0 gives 0.
                                        dgv2.Rows.Add(node.Index.ToString(), load.Case.CaseName, Math.Round(load.Force.Fx / 1000, 2).ToString(),
                                            Math.Round(load.Force.Fy / 1000, 2).ToString());
                                    }
                                }
                            }
                        }
                    }
                }
                else if (FAB2015.ProjectGlobal.currentDesignCode == 2)
                {
                    // The language is matched by substring. A language containing neither text
                    // leaves the table with headers only and no heading.
                    if (FAB2015.ProjectGlobal.myLanguage.Contains("Türkçe"))
                    {
                        AddTextParagraph(doc, PDFHelper_Class.PDFReportImages.AllReportText19);

                        // In this branch the label row is a fixed literal followed by three empty
                        // cells, not the localized labels used in the other branches.
                        dgv2.Rows.Add("Fx Yatış", "", "", "");

                        for (int i = 0; i < FAB2015.ProjectGlobal.model.Elements.Count(); i++)
                        {
                            BriefFiniteElementNet.Element element = FAB2015.ProjectGlobal.model.Elements[i];
                            if (element is BriefFiniteElementNet.FrameElement2Node)
                            {
                                BriefFiniteElementNet.FrameElement2Node myElement = (BriefFiniteElementNet.FrameElement2Node)FAB2015.ProjectGlobal.model.Elements[i];

                                if (myElement.Label.Contains("C"))
                                {
                                    BriefFiniteElementNet.Node node = myElement.EndNode;
                                    foreach (BriefFiniteElementNet.NodalLoad load in node.Loads)
                                    {
                                        if (load.Case.CaseName.Equals("DE") || load.Case.CaseName.Equals("SBA")
                                            || load.Case.CaseName.Equals("CE") || load.Case.CaseName.Equals("EKQOSE"))
                                        {
                                            dgv2.Rows.Add(node.Index.ToString(), load.Case.CaseName, Math.Round(load.Force.Fx / 1000, 2).ToString(),
                                                Math.Round(load.Force.Fy / 1000, 2).ToString());
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else if (FAB2015.ProjectGlobal.myLanguage.Contains("English"))
                    {
                        // Same heading, label row and load loop as the design code 0 branch.
                        AddTextParagraph(doc, FAB2015.ProjectGlobal.TurkceKarakter(ReportTexts.LocalizedText41));

                        dgv2.Rows.Add(FAB2015.ProjectGlobal.TurkceKarakter(ReportTexts.LocalizedText39) + "",
                                 FAB2015.ProjectGlobal.TurkceKarakter(ReportTexts.LocalizedText40), "", "");

                        for (int i = 0; i < FAB2015.ProjectGlobal.model.Elements.Count(); i++)
                        {
                            BriefFiniteElementNet.Element element = FAB2015.ProjectGlobal.model.Elements[i];
                            if (element is BriefFiniteElementNet.FrameElement2Node)
                            {
                                BriefFiniteElementNet.FrameElement2Node myElement = (BriefFiniteElementNet.FrameElement2Node)FAB2015.ProjectGlobal.model.Elements[i];

                                if (myElement.Label.Contains("C"))
                                {
                                    BriefFiniteElementNet.Node node = myElement.EndNode;
                                    foreach (BriefFiniteElementNet.NodalLoad load in node.Loads)
                                    {
                                        if (load.Case.CaseName.Equals("DE") || load.Case.CaseName.Equals("SBA")
                                            || load.Case.CaseName.Equals("CE") || load.Case.CaseName.Equals("EKQOSE"))
                                        {
                                            dgv2.Rows.Add(node.Index.ToString(), load.Case.CaseName, Math.Round(load.Force.Fx / 1000, 2).ToString(),
                                                Math.Round(load.Force.Fy / 1000, 2).ToString());
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                PdfPTable table = new PdfPTable(dgv2.ColumnCount);
                //set table default padding
                table.DefaultCell.Padding = 3;
                //set table width a percentage of the page width
                table.WidthPercentage = 100;
                //set text align
                table.HorizontalAlignment = Element.ALIGN_LEFT;
                //set border width
                table.DefaultCell.BorderWidth = 1;

                foreach (DataGridViewColumn column in dgv2.Columns)
                {
                    Paragraph paragraph = new Paragraph();

                    paragraph.Font = fontNormal;
                    string str = FAB2015.ProjectGlobal.TurkceKarakter(column.HeaderText);
                    paragraph.Add(str);


                    PdfPCell cell = new PdfPCell(new Phrase(paragraph));

                    table.AddCell(cell);
                }

                // Same ordered copy as the other tables. All four values of each load row are
                // non-null strings, so each load fills exactly one table row.
                foreach (DataGridViewRow projectInformationDataGridViewRow in dgv2.Rows)
                {
                    foreach (DataGridViewCell projectInformationDataGridViewCell in projectInformationDataGridViewRow.Cells)
                    {
                        if (projectInformationDataGridViewCell.Value != null)
                        {
                            Paragraph paragraph5 = new Paragraph();

                            paragraph5.Font = fontNormal;
                            string str4 = FAB2015.ProjectGlobal.TurkceKarakter(projectInformationDataGridViewCell.Value.ToString());
                            paragraph5.Add(str4);
                            table.AddCell(paragraph5);
                        }
                    }
                }

                // The table and the blank line after it are added only when everything above ran
                // without throwing.
                doc.Add(table);
                Paragraph paragraph4 = new Paragraph();
               
                paragraph4.Add("\n");
                doc.Add(paragraph4);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
