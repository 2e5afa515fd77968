/*
 * Writes two kinds of PDF report content through iTextSharp. AddDriftTables groups the analysed
 * frame members into stacked columns with CBuckle. For each column it turns the top-minus-bottom
 * nodal displacement under combEX1 and combEY1 into a scaled drift ratio and checks it against the
 * design code's drift limit. It also checks two per-floor values from ProjectGlobal against 0.2.
 * The rows fill four DataGridViews, which are emitted through AddSectionTitle and AddGridTable
 * only after the loop. AddGutterTables looks up one gutter entry by name and copies its prepared
 * grids cell by cell into PdfPTables. Both read shared static state in FAB2015.ProjectGlobal and
 * StringTable.
 */
using AppResources;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using iTextSharp.text;
using Element = iTextSharp.text.Element;
using BriefFiniteElementNet;
using iTextSharp.text.pdf;

namespace ReportGeneration
{
    internal partial class ReportBuilder
    {
        /// <summary>
        /// Runs only when switch 9144 is on. The two language branches compute the same values and
        /// differ only in the StringTable keys used for headers and titles, so a change to the
        /// computation has to be made in both branches.
        /// </summary>
        public void AddDriftTables(Document Buradandocument)
        {
            if (StringTable.IsEnabled(9144))
            {
                var baseFont = global::iTextSharp.text.pdf.BaseFont.CreateFont(StringTable.GetString(15114), StringTable.GetString(15170), BaseFont.EMBEDDED);
                var f = new global::iTextSharp.text.Font(baseFont, 8, 0);
                // The section title is written before the language test. If myLanguage contains
                // neither key, the document gets this title and no tables.
                this.AddSectionTitle(Buradandocument, ReportTexts.ReportTexts.ALLREPORT_Text26);

                // The key test is a substring match on myLanguage. This branch is tried first, so
                // it is the one used if both keys occur.
                if (FAB2015.ProjectGlobal.myLanguage.Contains(StringTable.GetString(17018)))
                {
                    // Eleven headers, one for each value in rowData below, in the same order. The
                    // row arrays must keep this order and length for the values to land under the
                    // right headers.
                    var header = new string[] { StringTable.GetString(15702), StringTable.GetString(39254), StringTable.GetString(237954), StringTable.GetString(39324), StringTable.GetString(39338), StringTable.GetString(39352), StringTable.GetString(237646),StringTable.GetString(237962), StringTable.GetString(39512), StringTable.GetString(238034),StringTable.GetString(238066)};
                    DataGridView dataGridView1 = CreateGrid(header);

                    var header2 = new string[] { StringTable.GetString(236834), StringTable.GetString(39254), StringTable.GetString(238084), StringTable.GetString(39708), StringTable.GetString(39722), StringTable.GetString(39736), StringTable.GetString(237646), StringTable.GetString(238092), StringTable.GetString(39896), StringTable.GetString(238034), StringTable.GetString(39628) };
                    DataGridView dataGridView2 = CreateGrid(header2);

                    // The two per-floor tables have five columns, which match the five cells of
                    // rowData3 and rowData4.
                    var header3 = new string[] { StringTable.GetString(15702), StringTable.GetString(8694), StringTable.GetString(237708), StringTable.GetString(237746), StringTable.GetString(237780) };
                    DataGridView dataGridView3 = CreateGrid(header3);

                    var header4 = new string[] { StringTable.GetString(15702), StringTable.GetString(8694), StringTable.GetString(238166), StringTable.GetString(237746), StringTable.GetString(238204) };
                    DataGridView dataGridView4 = CreateGrid(header4);

                    // findColumnsAsperFloor fills realFloorColumnsList. The loop treats the
                    // StartNode of index 0 as the column bottom and the EndNode of the last member
                    // as the top, so each entry must be ordered bottom to top and must not be
                    // empty; an empty entry makes Count - 1 equal -1 and the indexer throws.
                    FAB2015.CBuckle buclingColumns = new FAB2015.CBuckle();

                    buclingColumns.findColumnsAsperFloor();

                    // The factor is chosen by exact double equality on importanceClass: 0.8 or 1.0
                    // gives 0.5, and 1.2 or 1.4 gives 0.4. Any other value leaves 0.0, which makes
                    // both drift ratios zero, so they pass whenever Katkatsayısı is not negative.
                    double FaktorAlfaX3 = 0.0;
                    if (FAB2015.ProjectGlobal.EuroDesignCode.importanceClass == 0.8 || FAB2015.ProjectGlobal.EuroDesignCode.importanceClass == 1.0)
                        FaktorAlfaX3 = 0.5;
                    if (FAB2015.ProjectGlobal.EuroDesignCode.importanceClass == 1.2 || FAB2015.ProjectGlobal.EuroDesignCode.importanceClass == 1.4)
                        FaktorAlfaX3 = 0.4;

                    // These values are read once before the loop, so every column uses the same q,
                    // importanceClass and drift limit.
                    var engak12q = FAB2015.ProjectGlobal.EuroDesignCode.behaviourfactorq;
                    var engak12iclass = FAB2015.ProjectGlobal.EuroDesignCode.importanceClass;
                    var Katkatsayısı = FAB2015.ProjectGlobal.EuroDesignCode.interstorydriftcoeefficient;

                    var KorrekturFaktorQ2 = engak12q;
                    var KorrekturFaktorIclass2 = engak12iclass;

                    System.Collections.Generic.List<string> ColumnsNotAS500 = new List<string>();



                    for (int k = 0; k < buclingColumns.realFloorColumnsList.Count; k++)
                    {
                        var columnElement = buclingColumns.realFloorColumnsList[k];

                        var columnTopTopNode = columnElement[columnElement.Count - 1];
                        var columnTopBottomNode = columnElement[0];

                        // The height is the vertical span of the whole stacked column. A zero
                        // height makes the drift divisions give infinity or NaN; both fail the <=
                        // test and print the no result.
                        var columnHeight = columnTopTopNode.EndNode.Location.Z - columnTopBottomNode.StartNode.Location.Z;

                        var zz = columnTopTopNode.EndNode.Location.Z;
                        // findZIndex maps the top elevation to a floor index. A negative result
                        // drops the column from all four tables, not only from the per-floor ones.
                        var zId = FAB2015.ProjectGlobal.findZIndex(zz);

                        if (zId < 0)
                            continue;

                        var columnName = StringTable.GetString(532);
                        foreach (var member in columnElement)
                        {
                            // Each member label must contain 'n' with text after it, because
                            // element [1] of the split is taken. A label with no 'n' splits into
                            // one element and throws IndexOutOfRangeException.
                            columnName += StringTable.GetString(17024) + member.Label.Split('n')[1];
                        }



                        var FazlarX3 = FaktorAlfaX3;
                        // The relative X displacement across the column under combEX1 is the top
                        // node of the last member minus the bottom node of the first member.
                        var ErdbebenX = columnTopTopNode.EndNode.GetNodalDisplacement(FAB2015.ProjectGlobal.combEX1).DX - columnTopBottomNode.StartNode.GetNodalDisplacement(FAB2015.ProjectGlobal.combEX1).DX;

                        // Evaluated left to right as (q / importanceClass) * buyutmeKatsayısıX *
                        // ErdbebenX. For example, q = 3.9, importanceClass = 1.0,
                        // buyutmeKatsayısıX = 1.2 and ErdbebenX = 0.01 give 0.0468. An
                        // importanceClass of zero yields infinity or NaN.
                        var ErdbebenXUbylesimış = KorrekturFaktorQ2 / KorrekturFaktorIclass2 * FAB2015.ProjectGlobal.buyutmeKatsayısıX * ErdbebenX;

                        // Continuing the example, FazlarX3 = 0.5 and a height of 3.0 give 0.5 *
                        // 0.0468 / 3.0 = 0.0078, which is rounded to four places before the check.
                        var TetaXData = Math.Round((FazlarX3 * ErdbebenXUbylesimış) / columnHeight, 4);

                        var tetaXLessThan04 = false;
                        // The limit is inclusive, so a ratio equal to Katkatsayısı passes. With a
                        // limit of 0.01, the example value 0.0078 passes.
                        if (TetaXData <= Katkatsayısı) tetaXLessThan04 = true;

                        // The last cell of the row is text joining the ratio, the limit and the
                        // yes/no result produced by yesOrNo.
                        columnName = Math.Round(TetaXData, 4).ToString() + StringTable.GetString(40446) + Katkatsayısı.ToString() + StringTable.GetString(40458) + FAB2015.ProjectGlobal.yesOrNo(tetaXLessThan04);

                        // The cells follow the header order: member pair label, height, factor,
                        // bottom DX, top DX, difference, amplification, scaled displacement,
                        // ratio, limit and the verdict text.
                        var rowData = new string[]{this.FormatElementPairLabel(columnTopBottomNode, columnTopTopNode), columnHeight.ToString() , FazlarX3.ToString() , columnTopBottomNode.StartNode.GetNodalDisplacement(FAB2015.ProjectGlobal.combEX1).DX.ToString(),columnTopTopNode.EndNode.GetNodalDisplacement(FAB2015.ProjectGlobal.combEX1).DX.ToString(),ErdbebenX.ToString() ,FAB2015.ProjectGlobal.buyutmeKatsayısıX.ToString() ,ErdbebenXUbylesimış.ToString(), TetaXData.ToString() , Katkatsayısı.ToString() , columnName};
                        // Rows.Add takes params object[]. The string array is passed as that
                        // array, so each string becomes one cell.
                        dataGridView1.Rows.Add(rowData);

                        //TetaY control
                        var FazlarY3 = FaktorAlfaX3;
                        // The same steps are repeated for Y: DY under combEY1, scaled with
                        // buyutmeKatsayısıY, using the same importance-class factor as X.
                        var ErdbebenY = columnTopTopNode.EndNode.GetNodalDisplacement(FAB2015.ProjectGlobal.combEY1).DY - columnTopBottomNode.StartNode.GetNodalDisplacement(FAB2015.ProjectGlobal.combEY1).DY;

                        var ErdbebenYUbylesimış = KorrekturFaktorQ2 / KorrekturFaktorIclass2 * FAB2015.ProjectGlobal.buyutmeKatsayısıY * ErdbebenY;

                        var TetaYData = Math.Round((FazlarY3 * ErdbebenYUbylesimış) / columnHeight, 4);

                        var tetaYLessThan04 = false;
                        if (TetaYData <= Katkatsayısı) tetaYLessThan04 = true;

                        // Built like the X verdict, with key 40474 in place of 40458 between the
                        // limit and the yes/no result.
                        columnName = Math.Round(TetaYData, 4).ToString() + StringTable.GetString(40446) + Katkatsayısı.ToString() + StringTable.GetString(40474) + FAB2015.ProjectGlobal.yesOrNo(tetaYLessThan04);

                        var rowData2 = new string[]{this.FormatElementPairLabel(columnTopBottomNode, columnTopTopNode), columnHeight.ToString() , FazlarY3.ToString() , columnTopBottomNode.StartNode.GetNodalDisplacement(FAB2015.ProjectGlobal.combEY1).DY.ToString(),columnTopTopNode.EndNode.GetNodalDisplacement(FAB2015.ProjectGlobal.combEY1).DY.ToString(),ErdbebenY.ToString() ,FAB2015.ProjectGlobal.buyutmeKatsayısıY.ToString() ,ErdbebenYUbylesimış.ToString(), TetaYData.ToString() , Katkatsayısı.ToString() , columnName};
                        dataGridView2.Rows.Add(rowData2);


                        var tetaIcheckOk = false;
                        // Per-floor value from isTetaiXLessThan01EUROCODE for this floor index and
                        // column height. It is rounded to four places and checked against 0.2
                        // inclusive, so exactly 0.2 prints yes.
                        var fTetaIDataX = Math.Round(FAB2015.ProjectGlobal.isTetaiXLessThan01EUROCODE(zId, columnHeight), 4);
                        var TetaIcheck = 0.2;
                        if (fTetaIDataX <= TetaIcheck) tetaIcheckOk = true;
                        else
                        {
                            tetaIcheckOk = false;
                        }

                        columnName = StringTable.GetString(164676) + Math.Round(fTetaIDataX, 4).ToString();
                        // Five cells: member pair label, floor index, labelled value, a fixed text
                        // from key 8600, and the yes/no result, which is taken here from its own
                        // 0.2 test.
                        var rowData3 = new string[] { this.FormatElementPairLabel(columnTopBottomNode, columnTopTopNode), zId.ToString(), columnName, StringTable.GetString(8600), FAB2015.ProjectGlobal.yesOrNo(fTetaIDataX <= 0.2) };
                        dataGridView3.Rows.Add(rowData3);

                        var tetaIYcheckOk = false;
                        // This is the Y counterpart, and it is checked against the same 0.2 limit
                        // held in TetaIcheck.
                        var fTetaIYDataY = Math.Round(FAB2015.ProjectGlobal.isTetaiYLessThan01EUROCODE(zId, columnHeight), 4);
                      
                        if (fTetaIYDataY <= TetaIcheck) tetaIYcheckOk = true;
                        else
                        {
                            tetaIYcheckOk = false;
                        }

                        columnName = StringTable.GetString(164714) + Math.Round(fTetaIYDataY, 4).ToString();
                        var rowData4 = new string[] { this.FormatElementPairLabel(columnTopBottomNode, columnTopTopNode), zId.ToString(), columnName, StringTable.GetString(8600), FAB2015.ProjectGlobal.yesOrNo(fTetaIYDataY <= 0.2) };
                        dataGridView4.Rows.Add(rowData4);

                    }

                    // Tables are written only after every column has been processed, in the order
                    // X drift, Y drift, then the two per-floor tables, each under its own title.
                    AddSectionTitle(Buradandocument, StringTable.GetString(238278));
                    AddGridTable(dataGridView1, Buradandocument);

                    AddSectionTitle(Buradandocument, StringTable.GetString(238324));
                    AddGridTable(dataGridView2, Buradandocument);

                    // These titles join a fixed string with ReportTexts.YC49 passed through
                    // TurkceKarakter.
                    AddSectionTitle(Buradandocument, StringTable.GetString(236790) + FAB2015.ProjectGlobal.TurkceKarakter(ReportTexts.ReportTexts.YC49));
                    AddGridTable(dataGridView3, Buradandocument);

                    AddSectionTitle(Buradandocument, StringTable.GetString(236812) + FAB2015.ProjectGlobal.TurkceKarakter(ReportTexts.ReportTexts.YC49));
                    AddGridTable(dataGridView4, Buradandocument);

                }
                else if (FAB2015.ProjectGlobal.myLanguage.Contains(StringTable.GetString(235256)))
                {
                    // Second language branch. It uses the same computation and row layouts as the
                    // first branch, with different header and title keys.
                    var header = new string[] { StringTable.GetString(236834), StringTable.GetString(39254), StringTable.GetString(236858), StringTable.GetString(39324), StringTable.GetString(39338), StringTable.GetString(39352), StringTable.GetString(236884),StringTable.GetString(236910), StringTable.GetString(39512), StringTable.GetString(236990),StringTable.GetString(237028) };
                    DataGridView dataGridView1 = CreateGrid(header);

                    var header2 = new string[] { StringTable.GetString(236834), StringTable.GetString(39254), StringTable.GetString(237044), StringTable.GetString(39708), StringTable.GetString(39722), StringTable.GetString(39736), StringTable.GetString(236884),StringTable.GetString(237070), StringTable.GetString(39896), StringTable.GetString(236990),StringTable.GetString(237028) };
                    DataGridView dataGridView2 = CreateGrid(header2);

                    // Five headers to match the five-cell per-floor rows built in the loop.
                    var header3 = new string[] { StringTable.GetString(236834), StringTable.GetString(237152), StringTable.GetString(237166), StringTable.GetString(237200), StringTable.GetString(237230), } ;
                    DataGridView dataGridView3 = CreateGrid(header3);

                    var header4 = new string[] { StringTable.GetString(236834), StringTable.GetString(237152), StringTable.GetString(237294), StringTable.GetString(237200), StringTable.GetString(237328), };
                    DataGridView dataGridView4 = CreateGrid(header4);

                    

                    // A fresh CBuckle recomputes the floor columns, exactly as in the first
                    // branch.
                    FAB2015.CBuckle buclingColumns = new FAB2015.CBuckle();

                    buclingColumns.findColumnsAsperFloor();

                    // This is the same importance-class factor table as in the first branch, so
                    // the two must be kept in step.
                    double FaktorAlfaX3 = 0.0;
                    if (FAB2015.ProjectGlobal.EuroDesignCode.importanceClass == 0.8 || FAB2015.ProjectGlobal.EuroDesignCode.importanceClass == 1.0)
                        FaktorAlfaX3 = 0.5;
                    if (FAB2015.ProjectGlobal.EuroDesignCode.importanceClass == 1.2 || FAB2015.ProjectGlobal.EuroDesignCode.importanceClass == 1.4)
                        FaktorAlfaX3 = 0.4;

                    var engak12q = FAB2015.ProjectGlobal.EuroDesignCode.behaviourfactorq;
                    var engak12iclass = FAB2015.ProjectGlobal.EuroDesignCode.importanceClass;
                    var Katkatsayısı = FAB2015.ProjectGlobal.EuroDesignCode.interstorydriftcoeefficient;

                    var KorrekturFaktorQ2 = engak12q;
                    var KorrekturFaktorIclass2 = engak12iclass;

                    System.Collections.Generic.List<string> ColumnsNotAS500 = new List<string>();



                    for (int k = 0; k < buclingColumns.realFloorColumnsList.Count; k++)
                    {
                        var columnElement = buclingColumns.realFloorColumnsList[k];

                        var columnTopTopNode = columnElement[columnElement.Count - 1];
                        var columnTopBottomNode = columnElement[0];

                        var columnHeight = columnTopTopNode.EndNode.Location.Z - columnTopBottomNode.StartNode.Location.Z;

                        var zz = columnTopTopNode.EndNode.Location.Z;
                        var zId = FAB2015.ProjectGlobal.findZIndex(zz);

                        // Columns whose top maps to no floor index are skipped here as well.
                        if (zId < 0)
                            continue;

                        var columnName = StringTable.GetString(532);
                        foreach (var member in columnElement)
                        {
                            columnName += StringTable.GetString(17024) + member.Label.Split('n')[1];
                        }



                        var FazlarX3 = FaktorAlfaX3;
                        var ErdbebenX = columnTopTopNode.EndNode.GetNodalDisplacement(FAB2015.ProjectGlobal.combEX1).DX - columnTopBottomNode.StartNode.GetNodalDisplacement(FAB2015.ProjectGlobal.combEX1).DX;

                        // The same left-to-right scaling as the first branch: (q /
                        // importanceClass) times the amplification times the relative
                        // displacement.
                        var ErdbebenXUbylesimış = KorrekturFaktorQ2 / KorrekturFaktorIclass2 * FAB2015.ProjectGlobal.buyutmeKatsayısıX * ErdbebenX;

                        var TetaXData = Math.Round((FazlarX3 * ErdbebenXUbylesimış) / columnHeight, 4);

                        var tetaXLessThan04 = false;
                        if (TetaXData <= Katkatsayısı) tetaXLessThan04 = true;

                        columnName = Math.Round(TetaXData, 4).ToString() + StringTable.GetString(40446) + Katkatsayısı.ToString() + StringTable.GetString(40458) + FAB2015.ProjectGlobal.yesOrNo(tetaXLessThan04);

                        var rowData = new string[]{this.FormatElementPairLabel(columnTopBottomNode, columnTopTopNode), columnHeight.ToString() , FazlarX3.ToString() , columnTopBottomNode.StartNode.GetNodalDisplacement(FAB2015.ProjectGlobal.combEX1).DX.ToString(),columnTopTopNode.EndNode.GetNodalDisplacement(FAB2015.ProjectGlobal.combEX1).DX.ToString(),ErdbebenX.ToString() ,FAB2015.ProjectGlobal.buyutmeKatsayısıX.ToString() ,ErdbebenXUbylesimış.ToString(), TetaXData.ToString() , Katkatsayısı.ToString() , columnName};
                        dataGridView1.Rows.Add(rowData);

                        //TetaY control
                        var FazlarY3 = FaktorAlfaX3;
                        var ErdbebenY = columnTopTopNode.EndNode.GetNodalDisplacement(FAB2015.ProjectGlobal.combEY1).DY - columnTopBottomNode.StartNode.GetNodalDisplacement(FAB2015.ProjectGlobal.combEY1).DY;

                        var ErdbebenYUbylesimış = KorrekturFaktorQ2 / KorrekturFaktorIclass2 * FAB2015.ProjectGlobal.buyutmeKatsayısıY * ErdbebenY;

                        var TetaYData = Math.Round((FazlarY3 * ErdbebenYUbylesimış) / columnHeight, 4);

                        var tetaYLessThan04 = false;
                        if (TetaYData <= Katkatsayısı) tetaYLessThan04 = true;

                        columnName = Math.Round(TetaYData, 4).ToString() + StringTable.GetString(40446) + Katkatsayısı.ToString() + StringTable.GetString(40474) + FAB2015.ProjectGlobal.yesOrNo(tetaYLessThan04);

                        var rowData2 = new string[]{this.FormatElementPairLabel(columnTopBottomNode, columnTopTopNode), columnHeight.ToString() , FazlarY3.ToString() , columnTopBottomNode.StartNode.GetNodalDisplacement(FAB2015.ProjectGlobal.combEY1).DY.ToString(),columnTopTopNode.EndNode.GetNodalDisplacement(FAB2015.ProjectGlobal.combEY1).DY.ToString(),ErdbebenY.ToString() ,FAB2015.ProjectGlobal.buyutmeKatsayısıY.ToString() ,ErdbebenYUbylesimış.ToString(), TetaYData.ToString() , Katkatsayısı.ToString() , columnName};
                        dataGridView2.Rows.Add(rowData2);


                        var tetaIcheckOk = false;
                        // The per-floor checks use the same inclusive 0.2 limit as in the first
                        // branch.
                        var fTetaIDataX = Math.Round(FAB2015.ProjectGlobal.isTetaiXLessThan01EUROCODE(zId, columnHeight), 4);
                        var TetaIcheck = 0.2;
                        if (fTetaIDataX <= TetaIcheck) tetaIcheckOk = true;
                        else
                        {
                            tetaIcheckOk = false;
                        }

                        columnName = StringTable.GetString(164676) + Math.Round(fTetaIDataX, 4).ToString();
                        var rowData3 = new string[] { this.FormatElementPairLabel(columnTopBottomNode, columnTopTopNode), zId.ToString(), columnName, StringTable.GetString(8600), FAB2015.ProjectGlobal.yesOrNo(fTetaIDataX <= 0.2) };
                        dataGridView3.Rows.Add(rowData3);

                        var tetaIYcheckOk = false;
                        var fTetaIYDataY = Math.Round(FAB2015.ProjectGlobal.isTetaiYLessThan01EUROCODE(zId, columnHeight), 4);

                        if (fTetaIYDataY <= TetaIcheck) tetaIYcheckOk = true;
                        else
                        {
                            tetaIYcheckOk = false;
                        }

                        columnName = StringTable.GetString(164714) + Math.Round(fTetaIYDataY, 4).ToString();
                        var rowData4 = new string[] { this.FormatElementPairLabel(columnTopBottomNode, columnTopTopNode), zId.ToString(), columnName, StringTable.GetString(8600), FAB2015.ProjectGlobal.yesOrNo(fTetaIYDataY <= 0.2) };
                        dataGridView4.Rows.Add(rowData4);

                    }


                    // Output order is the same as in the first branch, with this branch's title
                    // keys.
                    AddSectionTitle(Buradandocument, StringTable.GetString(237394));
                    AddGridTable(dataGridView1, Buradandocument);

                    AddSectionTitle(Buradandocument, StringTable.GetString(237456));
                    AddGridTable(dataGridView2, Buradandocument);

                    AddSectionTitle(Buradandocument, StringTable.GetString(237518));
                    AddGridTable(dataGridView3, Buradandocument);

                    AddSectionTitle(Buradandocument, StringTable.GetString(237582));
                    AddGridTable(dataGridView4, Buradandocument);
                }
            }
        }

        /// <summary>
        /// Runs only when switch 9148 is on. It looks up the gutter entry keyed by headerName in
        /// projeMetraj.oluklar and writes its dataGridView1 and dataGridView2, each as its own
        /// full-width table with no title. A null grid is skipped, and a null entry ends the method
        /// with nothing added.
        /// </summary>
        public void AddGutterTables(string headerName, Document buradandocument)
        {
            if (StringTable.IsEnabled(9148))
            {
                // The cast expects the stored entry to be an Element_Oluk; any other type throws
                // InvalidCastException, while a null entry casts to null.
                var lineBeam = (FAB2015.Element_Oluk)FAB2015.ProjectGlobal.projeMetraj.oluklar[headerName];
                if (lineBeam == null)
                    return;

                
                // The font is built from the same StringTable keys as in AddDriftTables, with
                // embedding passed as true. Every header and body cell uses it at size 8.
                var baseFont = global::iTextSharp.text.pdf.BaseFont.CreateFont(StringTable.GetString(15114), StringTable.GetString(15170), true);
                var f = new global::iTextSharp.text.Font(baseFont, 8F, 0);

                if (lineBeam.dataGridView1 != null)
                {
                    // There is one PDF column per grid column, so each grid row fills exactly one
                    // table row.
                    PdfPTable table = new PdfPTable(lineBeam.dataGridView1.ColumnCount);

                    // DefaultCell padding and border apply to cells added as phrases, which is how
                    // the body cells below are added. The header cells are added as ready PdfPCell
                    // objects and keep their own settings.
                    table.DefaultCell.Padding = 3;

                    table.WidthPercentage = 100;

                    table.HorizontalAlignment = Element.ALIGN_LEFT;

                    table.DefaultCell.BorderWidth = 1;

                    // The header row is built from each column's HeaderText, passed through
                    // TurkceKarakter, in the 8-point font.
                    foreach (DataGridViewColumn column in lineBeam.dataGridView1.Columns)
                    {
                        var cell = new Paragraph();
                        float scaleFactor = 1f;
                        cell.Font = f;
                        var cellText = FAB2015.ProjectGlobal.TurkceKarakter(column.HeaderText);
                        cell.Add(cellText);
                        var cellx = new PdfPCell(new Phrase(cell));

                        table.AddCell(cellx);
                    }

                    // Body cells are added row by row, left to right, and AddCell with a Paragraph
                    // goes through the Phrase overload. Every cell must hold a value, because
                    // Value.ToString() throws on a null value.
                    foreach (DataGridViewRow row in lineBeam.dataGridView1.Rows)
                    {
                        foreach (DataGridViewCell cell in row.Cells)
                        {
                            var cell2 = new Paragraph();
                            float scaleFactor = 1f;
                            cell2.Font = f;
                            var cellText = FAB2015.ProjectGlobal.TurkceKarakter(cell.Value.ToString());
                            cell2.Add(cellText);
                            table.AddCell(cell2);
                        }
                    }
                    // The table is added to the document only after its header and all body cells
                    // are in place.
                    buradandocument.Add(table);
                }

                // The second grid is written the same way, as a separate table directly after the
                // first.
                if (lineBeam.dataGridView2 != null)
                {
                    PdfPTable table = new PdfPTable(lineBeam.dataGridView2.ColumnCount);

                    table.DefaultCell.Padding = 3;

                    table.WidthPercentage = 100;

                    table.HorizontalAlignment = Element.ALIGN_LEFT;

                    table.DefaultCell.BorderWidth = 1;

                    foreach (DataGridViewColumn column in lineBeam.dataGridView2.Columns)
                    {
                        var cell = new Paragraph();
                        float scaleFactor = 1f;
                        cell.Font = f;
                        var cellText = FAB2015.ProjectGlobal.TurkceKarakter(column.HeaderText);
                        cell.Add(cellText);
                        var cellx = new PdfPCell(new Phrase(cell));

                        table.AddCell(cellx);
                    }

                    foreach (DataGridViewRow row in lineBeam.dataGridView2.Rows)
                    {
                        foreach (DataGridViewCell cell in row.Cells)
                        {
                            var cell2 = new Paragraph();
                            float scaleFactor = 1f;
                            cell2.Font = f;
                            var cellText = FAB2015.ProjectGlobal.TurkceKarakter(cell.Value.ToString());
                            cell2.Add(cellText);
                            table.AddCell(cell2);
                        }
                    }
                    buradandocument.Add(table);
                }
               
            }
        }
    }
}
