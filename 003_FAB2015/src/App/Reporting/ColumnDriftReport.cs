/*
 * Writes one section of a PDF report: a titled table of material class settings followed by a
 * footer paragraph, all into the iTextSharp document passed in by the caller. When the opening
 * check passes, the method stages label/value string pairs in an in-memory DataGridView. It then
 * walks the grid's columns and rows and copies each header and each non-null cell into a PdfPTable
 * in the same order. The grid is never shown and only serves as a buffer for the rows. The title,
 * table and footer land in the document in the order they are added here.
 */
using System;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;
using FAB2015;
using ProjectAnalysis.materials;

namespace App.Reporting
{
    internal partial class ColumnDriftReport
    {
        /// <summary>
        /// The caller must pass a document that is already open, because content is added to it
        /// directly. If the check on the first line fails, the method returns without touching the
        /// document.
        /// </summary>
        public void AppendSteelQuantityTable(iTextSharp.text.Document document)
        {
            if (AppResources.StringTable.T0JvTHAdiZy(440))
            {
                // Embedding the font copies its glyphs into the PDF, so the 8-point normal font
                // built on it renders the same on machines that lack the font.
                BaseFont font = BaseFont.CreateFont(AppResources.StringTable.zGovT11BYak(15114), AppResources.StringTable.zGovT11BYak(15170), BaseFont.EMBEDDED);
                Font _standardFont = new Font(font, 8, Font.NORMAL);
                AddTableTitle(document, ReportTexts.ReportTexts.ALLREPORT_Text19);

                // The grid's column count later sizes the PdfPTable. Each row added below supplies
                // one string per column, a label and a value.
                DataGridView rcDataGridView = CreateBlankGrid(2);
                // Each value is a string-table prefix, then a ProjectGlobal class value, then a
                // string-table separator, then a CElemanSteelClasses label. Paired rows reuse one
                // label object: both askBoyunaClass rows show the same label, and so on for the
                // other pairs.
                rcDataGridView.Rows.Add(new string[]
                {
                    ReportTexts.ReportTexts.ALLREPORT_Text54,
                    AppResources.StringTable.zGovT11BYak(13408) + ProjectGlobal.CÖGAşıkSınıfı.ToString() + AppResources.StringTable.zGovT11BYak(15236) +
                    CElemanSteelClasses.askBoyunaClass.label
                });

                rcDataGridView.Rows.Add(new string[]
                {
                    ReportTexts.ReportTexts.ALLREPORT_Text55,
                    AppResources.StringTable.zGovT11BYak(13408) + ProjectGlobal.CBTAşıkSınıfı.ToString() + AppResources.StringTable.zGovT11BYak(15236) +
                    CElemanSteelClasses.askBoyunaClass.label
                });

                rcDataGridView.Rows.Add(new string[]
                {
                    ReportTexts.ReportTexts.ALLREPORT_Text56,
                    AppResources.StringTable.zGovT11BYak(13408) + ProjectGlobal.COGOlukSınıfı.ToString() + AppResources.StringTable.zGovT11BYak(15236) +
                    CElemanSteelClasses.olukBoyunaClass.label
                });

                rcDataGridView.Rows.Add(new string[]
                {
                    ReportTexts.ReportTexts.ALLREPORT_Text57,
                    AppResources.StringTable.zGovT11BYak(13408) + ProjectGlobal.COlukSınıfı.ToString() + AppResources.StringTable.zGovT11BYak(15236) +
                    CElemanSteelClasses.olukBoyunaClass.label
                });

                rcDataGridView.Rows.Add(new string[]
                {
                    ReportTexts.ReportTexts.ALLREPORT_Text58,
                    AppResources.StringTable.zGovT11BYak(13408) + ProjectGlobal.CÖGMakasSınıfı.ToString() + AppResources.StringTable.zGovT11BYak(15236) +
                    CElemanSteelClasses.mksBoyunaClass.label
                });

                rcDataGridView.Rows.Add(new string[]
                {
                    ReportTexts.ReportTexts.ALLREPORT_Text59,
                    AppResources.StringTable.zGovT11BYak(13408) + ProjectGlobal.CBTMakasSınıfı.ToString() + AppResources.StringTable.zGovT11BYak(15236) +
                    CElemanSteelClasses.mksBoyunaClass.label
                });

                rcDataGridView.Rows.Add(new string[]
                {
                    ReportTexts.ReportTexts.ALLREPORT_Text60,
                    AppResources.StringTable.zGovT11BYak(13408) + ProjectGlobal.CKolonSınıfı.ToString() + AppResources.StringTable.zGovT11BYak(15236) +
                    CElemanSteelClasses.colonBoyunaClass.label
                });

                rcDataGridView.Rows.Add(new string[]
                {
                    ReportTexts.ReportTexts.ALLREPORT_Text61,
                    AppResources.StringTable.zGovT11BYak(13408) + ProjectGlobal.COGKirişSınıfı.ToString() + AppResources.StringTable.zGovT11BYak(15236) +
                    CElemanSteelClasses.kirisBoyunaClass.label
                });

                rcDataGridView.Rows.Add(new string[]
                {
                    ReportTexts.ReportTexts.ALLREPORT_Text62,
                    AppResources.StringTable.zGovT11BYak(13408) + ProjectGlobal.CKirişSınıfı.ToString() + AppResources.StringTable.zGovT11BYak(15236) +
                    CElemanSteelClasses.kirisBoyunaClass.label
                });

                // Unlike its neighbours, this row's label comes from the string table rather than
                // ReportTexts. It borrows kirisBoyunaClass for its steel label.
                rcDataGridView.Rows.Add(new string[]
                {
                    AppResources.StringTable.zGovT11BYak(35460),
                    AppResources.StringTable.zGovT11BYak(13408) + ProjectGlobal.CToppingSınıfı.ToString() + AppResources.StringTable.zGovT11BYak(15236) +
                    CElemanSteelClasses.kirisBoyunaClass.label
                });

                rcDataGridView.Rows.Add(new string[]
                {
                    ReportTexts.ReportTexts.ALLREPORT_Text63,
                    AppResources.StringTable.zGovT11BYak(13408) + ProjectGlobal.CÖGTTPlakSınıfı.ToString() + AppResources.StringTable.zGovT11BYak(15236) +
                    CElemanSteelClasses.ttpBoyunaClass.label
                });

                rcDataGridView.Rows.Add(new string[]
                {
                    ReportTexts.ReportTexts.ALLREPORT_Text64,
                    AppResources.StringTable.zGovT11BYak(13408) + ProjectGlobal.CBTTTPlakSınıfı.ToString() + AppResources.StringTable.zGovT11BYak(15236) +
                    CElemanSteelClasses.ttpBoyunaClass.label
                });

                rcDataGridView.Rows.Add(new string[]
                {
                    ReportTexts.ReportTexts.ALLREPORT_Text65,
                    AppResources.StringTable.zGovT11BYak(13408) + ProjectGlobal.CTemelSınıfı.ToString() + AppResources.StringTable.zGovT11BYak(15236) +
                    CElemanSteelClasses.temelClass.label
                });

                rcDataGridView.Rows.Add(new string[]
                {
                    ReportTexts.ReportTexts.ALLREPORT_Text66,
                    ProjectGlobal.fcdKatsayı.ToString()
                });
                rcDataGridView.Rows.Add(new string[]
                {
                    ReportTexts.ReportTexts.ALLREPORT_Text67,
                    AppResources.StringTable.zGovT11BYak(35480)
                });

                // Dividing by 1000.0 and rounding to two places turns, for example, 24537 into
                // 24.54. ToString uses the current culture's decimal separator.
                rcDataGridView.Rows.Add(new string[]
                {
                    ReportTexts.ReportTexts.ALLREPORT_Text68,
                    Math.Round(ProjectGlobal.unitWeightOfConcrete / 1000.0, 2).ToString() + AppResources.StringTable.zGovT11BYak(35492)
                });

                // A PdfPTable fills cells left to right and wraps after ColumnCount cells. Rows
                // therefore stay aligned only while every row contributes exactly that many cells.
                var xlsTable = new PdfPTable(rcDataGridView.ColumnCount);
                xlsTable.DefaultCell.Padding = 3;
                xlsTable.WidthPercentage = 100;
                xlsTable.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
                xlsTable.DefaultCell.BorderWidth = 1;
                // Header cells are wrapped in their own PdfPCell, so the DefaultCell padding and
                // border set above do not apply to them. Those settings reach only the body cells
                // added as phrases below.
                foreach (DataGridViewColumn column in rcDataGridView.Columns)
                {
                    var paragraph = new Paragraph();
                    // The font must be set before Add, because Phrase.Add(string) creates its
                    // chunk with the phrase's current font.
                    paragraph.Font = _standardFont;
                    string header = ProjectGlobal.TurkceKarakter(column.HeaderText);
                    paragraph.Add(header);
                    var cell = new PdfPCell(new Phrase(paragraph));
                    xlsTable.AddCell(cell);
                }

                foreach (DataGridViewRow row in rcDataGridView.Rows)
                {
                    foreach (DataGridViewCell cell in row.Cells)
                    {
                        // A null cell adds nothing, so any later cells in the table would move one
                        // column left. The rows built above always supply two values.
                        if (cell.Value != null)
                        {
                            {
                                var paragraph = new Paragraph();
                                paragraph.Font = _standardFont;
                                string header = ProjectGlobal.TurkceKarakter(cell.Value.ToString());
                                paragraph.Add(header);
                                xlsTable.AddCell(paragraph);
                            }
                        }
                    }
                }

                document.Add(xlsTable);

                // This paragraph gets no font, so it uses the iTextSharp default font instead of
                // the embedded one.
                var footerParagraph = new Paragraph();
                footerParagraph.Add(AppResources.StringTable.zGovT11BYak(15408));
                document.Add(footerParagraph);
            }
        }
    }
}
