/*
 * Builds PDF report sections from the shared analysed model in ProjectGlobal: node coordinates,
 * node displacements and rotations under the DIKDORTGENKOLONSTATIK combination, nodal loads per
 * load case, per-floor X and Y lateral flags, and member end-force rows. Each section method first
 * fills a throwaway DataGridView with string rows. It then copies the grid's headers and non-null
 * cells, in order, into an iTextSharp PdfPTable in 8-point Arial, adds that table to the passed
 * document and follows it with blank lines. The Format helpers turn doubles into display strings,
 * and AddFrameForceRow only adds a row to a caller's grid, which AddGridToDocument can then write
 * out. The document must be open, and ProjectGlobal's model, combinations and floor tables must be
 * filled before any section is written.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Web.Services;
using System.Windows.Forms;
using System.Windows.Media;
using System.Windows.Media.Media3D;

using FAB2015;
using App.Localization;

using iTextSharp.text;
using iTextSharp.text.pdf;

namespace App.Reporting
{
    using ReportTexts;
    internal partial class ColumnDriftReport
    {
        /// <summary>
        /// Writes the displacement section: one row per node with three translations and three
        /// rotations taken from the DIKDORTGENKOLONSTATIK combination, each multiplied by the
        /// project's X or Y factor. Nodes whose label contains "dikdortgenHeadNode" are skipped.
        /// </summary>
        public void AddNodeDisplacementsSection2(iTextSharp.text.Document document)
        {
            {
                // The font is loaded from a fixed Windows path with Identity-H encoding and
                // embedded, so Turkish characters print as Unicode glyphs; the call throws if that
                // file is absent.
                iTextSharp.text.pdf.BaseFont bff = iTextSharp.text.pdf.BaseFont.CreateFont("c:/WINDOWS/Fonts/arial.ttf", iTextSharp.text.pdf.BaseFont.IDENTITY_H, true);
                iTextSharp.text.Font ff = new iTextSharp.text.Font(bff, 8, iTextSharp.text.Font.NORMAL);
                // The title is added before the table, so it appears above it in the document.
                AddSectionTitle(document, "1.5 YER DEGISTIRME (mm)");

                //fill in the pdf table 
                DataGridView AllNodeReport = new DataGridView();

                // Seven columns: the node name, then three millimetre and three milliradian
                // columns; each row below must supply exactly seven strings in this order.
                AllNodeReport.Columns.Add("Düğüm Adı", "Düğüm Adı");
                AllNodeReport.Columns.Add("X(mm)", "X(mm)");
                AllNodeReport.Columns.Add("Y(mm)", "Y(mm)");
                AllNodeReport.Columns.Add("Z(mm)", "Z(mm)");

                AllNodeReport.Columns.Add("Rx(mrad)", "Rx(mrad)");
                AllNodeReport.Columns.Add("Ry(mrad)", "Ry(mrad)");
                AllNodeReport.Columns.Add("Rz(mrad)", "Rz(mrad)");

                foreach (BriefFiniteElementNet.Node D in FAB2015.ProjectGlobal.model.Nodes)
                {
                    // Contains is case-sensitive, so only labels with this exact spelling are left
                    // out.
                    if (!D.Label.Contains("dikdortgenHeadNode"))
                    {
                        // The combination is looked up by key and cast; each of these six lines
                        // queries the same node and combination again and keeps one component. X,
                        // Z, Rx and Rz are multiplied by the X factor, Y and Ry by the Y factor.
                        double x = (((D.GetNodalDisplacement((BriefFiniteElementNet.LoadCombination)FAB2015.ProjectGlobal.hashLoadCombos["DIKDORTGENKOLONSTATIK"])).DX) * FAB2015.ProjectGlobal.buyutmeKatsayısıX);
                        double y = (((D.GetNodalDisplacement((BriefFiniteElementNet.LoadCombination)FAB2015.ProjectGlobal.hashLoadCombos["DIKDORTGENKOLONSTATIK"])).DY) * FAB2015.ProjectGlobal.buyutmeKatsayısıY);
                        double z = (((D.GetNodalDisplacement((BriefFiniteElementNet.LoadCombination)FAB2015.ProjectGlobal.hashLoadCombos["DIKDORTGENKOLONSTATIK"])).DZ) * FAB2015.ProjectGlobal.buyutmeKatsayısıX);
                        double rx = (((D.GetNodalDisplacement((BriefFiniteElementNet.LoadCombination)FAB2015.ProjectGlobal.hashLoadCombos["DIKDORTGENKOLONSTATIK"])).RX) * FAB2015.ProjectGlobal.buyutmeKatsayısıX);
                        double ry = (((D.GetNodalDisplacement((BriefFiniteElementNet.LoadCombination)FAB2015.ProjectGlobal.hashLoadCombos["DIKDORTGENKOLONSTATIK"])).RY) * FAB2015.ProjectGlobal.buyutmeKatsayısıY);
                        double rz = (((D.GetNodalDisplacement((BriefFiniteElementNet.LoadCombination)FAB2015.ProjectGlobal.hashLoadCombos["DIKDORTGENKOLONSTATIK"])).RZ) * FAB2015.ProjectGlobal.buyutmeKatsayısıX);

                        // The label gets a "NODE " prefix; translations pass through
                        // ToMillimeterString and rotations through ToMilliradianString.
                        string[] row = new string[] { "NODE " + D.Label, ToMillimeterString(x), ToMillimeterString(y), ToMillimeterString(z), ToMilliradianString(rx), ToMilliradianString(ry), ToMilliradianString(rz), };
                        AllNodeReport.Rows.Add(row);
                    }
                }

                //fil the raporotoolu table in the  pdf 
                iTextSharp.text.pdf.PdfPTable AllNodeReportpdfTable = new iTextSharp.text.pdf.PdfPTable(AllNodeReport.ColumnCount);
                AllNodeReportpdfTable.DefaultCell.Padding = 3;
                AllNodeReportpdfTable.WidthPercentage = 100;
                AllNodeReportpdfTable.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
                AllNodeReportpdfTable.DefaultCell.BorderWidth = 1;
                // The first table row, the column titles, repeats at the top of every page the
                // table spans.
                AllNodeReportpdfTable.HeaderRows = 1;


                // Column titles become the first row of cells, which is the row HeaderRows refers
                // to; since the table has as many columns as the grid, cells fill left to right
                // and wrap into new rows.
                foreach (DataGridViewColumn column in AllNodeReport.Columns)
                {
                    iTextSharp.text.Paragraph par1 = new iTextSharp.text.Paragraph();
                    float underline1 = 1f;
                    par1.Font = ff;
                    string info1 = FAB2015.ProjectGlobal.TurkceKarakter(column.HeaderText);
                    par1.Add(info1);
                    PdfPCell clmn = new PdfPCell(new Phrase(par1));

                    AllNodeReportpdfTable.AddCell(clmn);
                }
                foreach (DataGridViewRow row in AllNodeReport.Rows)
                {
                    foreach (DataGridViewCell dgr in row.Cells)
                    {
                        // A cell with no value adds no PDF cell, so an all-empty grid row, such as
                        // a blank row for new entries, contributes nothing to the table.
                        if (dgr.Value != null)
                        {
                            iTextSharp.text.Paragraph par1 = new iTextSharp.text.Paragraph();
                            float underline1 = 1f;
                            par1.Font = ff;
                            // Values pass through TurkceKarakter before being written, the same as
                            // the headers.
                            string info1 = FAB2015.ProjectGlobal.TurkceKarakter(dgr.Value.ToString());
                            par1.Add(info1);
                            AllNodeReportpdfTable.AddCell(par1);
                        }
                    }
                }

                // The paragraph of line breaks after the table separates it from whatever is added
                // next.
                document.Add(AllNodeReportpdfTable);
                Paragraph par = new Paragraph();
                par.Add("\n \n \n");
                document.Add(par);
            }
        }

        /// <summary>
        /// Writes any caller-filled grid as a PDF table with the same font, layout and null-cell
        /// rule as the section methods; a grid filled through AddFrameForceRow can be written out
        /// this way.
        /// </summary>
        public void AddGridToDocument(System.Windows.Forms.DataGridView D, Document document)
        {
            {
                iTextSharp.text.pdf.BaseFont bff = iTextSharp.text.pdf.BaseFont.CreateFont("c:/WINDOWS/Fonts/arial.ttf", iTextSharp.text.pdf.BaseFont.IDENTITY_H, true);
                iTextSharp.text.Font ff = new iTextSharp.text.Font(bff, 8, iTextSharp.text.Font.NORMAL);
                // The column count comes from the grid, so the PDF rows only line up when every
                // grid row has that many non-null cells.
                iTextSharp.text.pdf.PdfPTable RaporPDFFORMATINAZIRDATA = new iTextSharp.text.pdf.PdfPTable(D.ColumnCount);
                RaporPDFFORMATINAZIRDATA.DefaultCell.Padding = 3;
                RaporPDFFORMATINAZIRDATA.WidthPercentage = 100;
                RaporPDFFORMATINAZIRDATA.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
                RaporPDFFORMATINAZIRDATA.DefaultCell.BorderWidth = 1;
                // The header row repeats on each new page.
                RaporPDFFORMATINAZIRDATA.HeaderRows = 1;

                foreach (DataGridViewColumn column in D.Columns)
                {
                    iTextSharp.text.Paragraph par1 = new iTextSharp.text.Paragraph();
                    float underline1 = 1f;
                    par1.Font = ff;
                    string info1 = FAB2015.ProjectGlobal.TurkceKarakter(column.HeaderText);
                    par1.Add(info1);
                    PdfPCell clmn = new PdfPCell(new Phrase(par1));

                    RaporPDFFORMATINAZIRDATA.AddCell(clmn);
                }
                foreach (DataGridViewRow row in D.Rows)
                {
                    foreach (DataGridViewCell dgr in row.Cells)
                    {
                        if (dgr.Value != null)
                        {
                            iTextSharp.text.Paragraph par1 = new iTextSharp.text.Paragraph();
                            float underline1 = 1f;
                            par1.Font = ff;
                            string info1 = FAB2015.ProjectGlobal.TurkceKarakter(dgr.Value.ToString());
                            par1.Add(info1);
                            RaporPDFFORMATINAZIRDATA.AddCell(par1);
                        }
                    }
                }
                document.Add(RaporPDFFORMATINAZIRDATA);
                Paragraph par = new Paragraph();
                par.Add("\n \n \n");
                document.Add(par);
            }
        }

        /// <summary>
        /// Writes a two-column table that answers yes or no for each floor on whether it is lateral
        /// in X and in Y, two rows per floor. It has no section title and no repeating header row.
        /// </summary>
        public void AddFloorSideFlagsTable(iTextSharp.text.Document document)
        {
            {
                iTextSharp.text.pdf.BaseFont bff = iTextSharp.text.pdf.BaseFont.CreateFont("c:/WINDOWS/Fonts/arial.ttf", iTextSharp.text.pdf.BaseFont.IDENTITY_H, true);
                iTextSharp.text.Font ff = new iTextSharp.text.Font(bff, 8, iTextSharp.text.Font.NORMAL);

                //fill in the pdf table 
                DataGridView ReportTileDiaOfForces = CreateReportGrid(2);


                // Starts at index 1, so realFloors[0] is never reported and the label uses i - 1:
                // with four entries, floors 1 to 3 appear as Kat0 to Kat2, six rows in all. With
                // one entry or none, the table holds only its headers.
                for (int i = 1; i < ProjectGlobal.realFloors.Count; i++)
                {
                    // Both hashtables are indexed by the floor object; a missing key gives null,
                    // and unboxing null to bool throws NullReferenceException.
                    bool yanX = (bool)ProjectGlobal.hashYanX[ProjectGlobal.realFloors[i]];
                    bool YANy = (bool)ProjectGlobal.hashYanY[ProjectGlobal.realFloors[i]];
                    // The label is concatenated without a space, e.g. "Kat0X YANALDAN MI?", and
                    // yesOrNo turns the flag into the answer text; each row carries two strings to
                    // match the two grid columns.
                    string[] rowISXOor = new string[] { "Kat" + (i - 1).ToString() + "X YANALDAN MI?", ProjectGlobal.yesOrNo(yanX), };
                    ReportTileDiaOfForces.Rows.Add(rowISXOor);
                    rowISXOor = new string[] { "Kat" + (i - 1).ToString() + "Y YANALDAN MI?", ProjectGlobal.yesOrNo(YANy), };
                    ReportTileDiaOfForces.Rows.Add(rowISXOor); ;
                }



                //fil the raporotoolu table in the  pdf 
                iTextSharp.text.pdf.PdfPTable ReportTileDiaOfForcespdfTable = new iTextSharp.text.pdf.PdfPTable(ReportTileDiaOfForces.ColumnCount);
                // HeaderRows is not set here, so the titles are not repeated after a page break.
                ReportTileDiaOfForcespdfTable.DefaultCell.Padding = 3;
                ReportTileDiaOfForcespdfTable.WidthPercentage = 100;
                ReportTileDiaOfForcespdfTable.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
                ReportTileDiaOfForcespdfTable.DefaultCell.BorderWidth = 1;


                foreach (DataGridViewColumn column in ReportTileDiaOfForces.Columns)
                {
                    iTextSharp.text.Paragraph par1 = new iTextSharp.text.Paragraph();
                    float underline1 = 1f;
                    par1.Font = ff;

                    string ALansalDegistirmeFaktoerBuyutmeAdý = FAB2015.ProjectGlobal.TurkceKarakter(column.HeaderText);
                    par1.Add(ALansalDegistirmeFaktoerBuyutmeAdý);
                    PdfPCell clmn = new PdfPCell(new Phrase(par1));

                    ReportTileDiaOfForcespdfTable.AddCell(clmn);
                }

                foreach (DataGridViewRow row in ReportTileDiaOfForces.Rows)
                {
                    foreach (DataGridViewCell dgr in row.Cells)
                    {
                        if (dgr.Value != null)
                        {
                            iTextSharp.text.Paragraph par1 = new iTextSharp.text.Paragraph();
                            float underline1 = 1f;
                            par1.Font = ff;
                            string info1 = FAB2015.ProjectGlobal.TurkceKarakter(dgr.Value.ToString());
                            par1.Add(info1);
                            ReportTileDiaOfForcespdfTable.AddCell(par1);
                        }
                    }
                }

                document.Add(ReportTileDiaOfForcespdfTable);
                Paragraph par = new Paragraph();
                par.Add("\n \n \n");
                document.Add(par);
            }
        }


        /// <summary>
        /// Divides by 1000 and rounds to two decimals, e.g. 2567 becomes 2.567 and then "2.57", and
        /// 15000 becomes "15". Math.Round rounds exact midpoints to even, and ToString uses the
        /// current culture, so the decimal separator may be a comma.
        /// </summary>
        public string FormatKiloValue(double Çarpıcan)
        {
            string DataGridViewAlan = Math.Round((Çarpıcan / 1000), 2).ToString();
            return DataGridViewAlan;
        }

        /// <summary>
        /// Rounds to two decimals without changing units, e.g. 1234.5678 gives "1234.57"; the
        /// output follows the current culture's decimal separator.
        /// </summary>
        public string FormatCoordinate(double x)
        {

            string DataGridViewAlan = Math.Round(x, 2).ToString();
            return DataGridViewAlan;
        }

        /// <summary>
        /// Adds one row of thirteen strings to dgv: the name, then start and end values for Mx, My,
        /// Mz, Fx, Fy and Fz in that order, so the grid needs thirteen matching columns.
        /// </summary>
        public void AddFrameForceRow(System.Windows.Forms.DataGridView dgv, string ElementName, BriefFiniteElementNet.FrameElement2Node frameElement, BriefFiniteElementNet.LoadCombination combo)
        {
            {
                // The internal force at position 0, the element start, is converted from the
                // element's local axes to global axes.
                BriefFiniteElementNet.Force R11 = BriefFiniteElementNet.Extensions.TransformLocalToGlobal(frameElement, frameElement.GetInternalForceAt(0d, combo));
                // The same conversion is made at the element length from GetElementLength, giving
                // the force at the far end.
                BriefFiniteElementNet.Force R22 = BriefFiniteElementNet.Extensions.TransformLocalToGlobal(frameElement, frameElement.GetInternalForceAt(FAB2015.Extensions.GetElementLength(frameElement), combo));
                // Start and end values alternate for each component, and every value passes
                // through FormatForceValue.
                string[] row = new string[] { ElementName, FormatForceValue(R11.Mx), FormatForceValue(R22.Mx), FormatForceValue(R11.My), FormatForceValue(R22.My), FormatForceValue(R11.Mz), FormatForceValue(R22.Mz), FormatForceValue(R11.Fx), FormatForceValue(R22.Fx), FormatForceValue(R11.Fy), FormatForceValue(R22.Fy), FormatForceValue(R11.Fz), FormatForceValue(R22.Fz) };
                dgv.Rows.Add(row);
            }
        }

        /// <summary>
        /// Writes the nodal load table: one row per load on each node, with the load case name and
        /// six components, each divided by 1000 through FormatKiloValue.
        /// </summary>
        public void AddNodalLoadsReport(iTextSharp.text.Document document)
        {
            {
                iTextSharp.text.pdf.BaseFont bff = iTextSharp.text.pdf.BaseFont.CreateFont("c:/WINDOWS/Fonts/arial.ttf", iTextSharp.text.pdf.BaseFont.IDENTITY_H, true);
                iTextSharp.text.Font ff = new iTextSharp.text.Font(bff, 8, iTextSharp.text.Font.NORMAL);
                AddSectionTitle(document, "2.3 DUGUM YUK TABLOSU (N,mm)");

                //fill in the pdf table 
                DataGridView AllNodeReport = new DataGridView();

                // Eight columns; the second one, titled by ReportTexts.ALLREPORT_Text184, holds
                // the load case name.
                AllNodeReport.Columns.Add("Düğüm Adı", "Düğüm Adı");
                AllNodeReport.Columns.Add(ReportTexts.ALLREPORT_Text184, ReportTexts.ALLREPORT_Text184);
                AllNodeReport.Columns.Add("Fx", "Fx");
                AllNodeReport.Columns.Add("Fy", "Fy");
                AllNodeReport.Columns.Add("Fz", "Fz");
                AllNodeReport.Columns.Add("Mx", "Mx");
                AllNodeReport.Columns.Add("My", "My");
                AllNodeReport.Columns.Add("Mz", "Mz");

                for (int i = 0; i < FAB2015.ProjectGlobal.model.Nodes.Count(); i++)
                {
                    BriefFiniteElementNet.Node D = FAB2015.ProjectGlobal.model.Nodes[i];
                    // Nodes whose label contains "dikdortgenHeadNode" (case-sensitive) are skipped
                    // before their loads are read.
                    if (D.Label.Contains("dikdortgenHeadNode")) continue; ;
                    {
                        // A node with no loads adds no rows; a node with three loads adds three
                        // rows, one per load.
                        int numberof = D.Loads.Count();
                        for (int j = 0; j < numberof; j++)
                        {
                            //resit
                            double x = 0;
                            double y = 0;
                            double z = 0;
                            double Rx = 0;
                            double Ry = 0;
                            double Rz = 0;
                            string yazi = "";

                            var load = D.Loads[j];

                            // The case name fills the second column, which tells apart several
                            // loads on the same node.
                            yazi = load.Case.CaseName;
                            var forcee = load.Force;
                            x = forcee.Fx;
                            y = forcee.Fy;
                            z = forcee.Fz;
                            Rx = forcee.Mx;
                            Ry = forcee.My;
                            Rz = forcee.Mz;

                            // Forces and moments go through FormatKiloValue, e.g. Fz = -25000 is
                            // shown as "-25".
                            string[] row = new string[] { "NODE " + D.Label.ToString(), yazi, FormatKiloValue(x), FormatKiloValue(y), FormatKiloValue(z), FormatKiloValue(Rx), FormatKiloValue(Ry), FormatKiloValue(Rz), };
                            AllNodeReport.Rows.Add(row);
                        }
                    }
                }


                //fil the raporotoolu table in the  pdf 
                iTextSharp.text.pdf.PdfPTable AllNodeReportpdfTable = new iTextSharp.text.pdf.PdfPTable(AllNodeReport.ColumnCount);
                AllNodeReportpdfTable.DefaultCell.Padding = 3;
                AllNodeReportpdfTable.WidthPercentage = 100;
                AllNodeReportpdfTable.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
                AllNodeReportpdfTable.DefaultCell.BorderWidth = 1;
                AllNodeReportpdfTable.HeaderRows = 1;


                foreach (DataGridViewColumn column in AllNodeReport.Columns)
                {
                    iTextSharp.text.Paragraph par1 = new iTextSharp.text.Paragraph();
                    float underline1 = 1f;
                    par1.Font = ff;
                    string info1 = FAB2015.ProjectGlobal.TurkceKarakter(column.HeaderText);
                    par1.Add(info1);
                    PdfPCell clmn = new PdfPCell(new Phrase(par1));

                    AllNodeReportpdfTable.AddCell(clmn);
                }
                foreach (DataGridViewRow row in AllNodeReport.Rows)
                {
                    foreach (DataGridViewCell dgr in row.Cells)
                    {
                        if (dgr.Value != null)
                        {
                            iTextSharp.text.Paragraph par1 = new iTextSharp.text.Paragraph();
                            float underline1 = 1f;
                            par1.Font = ff;
                            string info1 = FAB2015.ProjectGlobal.TurkceKarakter(dgr.Value.ToString());
                            par1.Add(info1);
                            AllNodeReportpdfTable.AddCell(par1);
                        }
                    }
                }
                document.Add(AllNodeReportpdfTable);
                Paragraph par = new Paragraph();
                par.Add("\n \n \n");
                document.Add(par);
            }
        }

        /// <summary>
        /// Writes the coordinates of every node in model order, without filtering any label, into a
        /// four-column table.
        /// </summary>
        public void AddNodeCoordinatesReport(iTextSharp.text.Document document)
        {
            {
                iTextSharp.text.pdf.BaseFont bff = iTextSharp.text.pdf.BaseFont.CreateFont("c:/WINDOWS/Fonts/arial.ttf", iTextSharp.text.pdf.BaseFont.IDENTITY_H, true);
                iTextSharp.text.Font ff = new iTextSharp.text.Font(bff, 8, iTextSharp.text.Font.NORMAL);
                // The section title comes from ReportTexts.ALLREPORT_Text22.
                AddSectionTitle(document, ReportTexts.ALLREPORT_Text22);

                //fill in the pdf table 
                DataGridView AllNodeReport = new DataGridView();

                AllNodeReport.Columns.Add("Düğüm Adı", "Düğüm Adı");
                AllNodeReport.Columns.Add("X[mm]", "X[mm]");
                AllNodeReport.Columns.Add("Y[mm]", "Y[mm]");
                AllNodeReport.Columns.Add("Z[mm]", "Z[mm]");


                for (int i = 0; i < FAB2015.ProjectGlobal.model.Nodes.Count(); i++)
                {
                    // Each location component is rounded to two decimals by FormatCoordinate when
                    // the row is built.
                    double x = FAB2015.ProjectGlobal.model.Nodes[i].Location.X;
                    double y = FAB2015.ProjectGlobal.model.Nodes[i].Location.Y;
                    double z = FAB2015.ProjectGlobal.model.Nodes[i].Location.Z;
                    BriefFiniteElementNet.Node Ds = FAB2015.ProjectGlobal.model.Nodes[i];
                    string[] row = new string[] { "NODE " + Ds.Label.ToString(), FormatCoordinate(x), FormatCoordinate(y), FormatCoordinate(z) };
                    AllNodeReport.Rows.Add(row);
                }

                //fil the raporotoolu table in the  pdf 
                iTextSharp.text.pdf.PdfPTable AllNodeReportpdfTable = new iTextSharp.text.pdf.PdfPTable(AllNodeReport.ColumnCount);
                // This table has no HeaderRows setting, so its titles appear only on the first
                // page.
                AllNodeReportpdfTable.DefaultCell.Padding = 3;
                AllNodeReportpdfTable.WidthPercentage = 100;
                AllNodeReportpdfTable.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
                AllNodeReportpdfTable.DefaultCell.BorderWidth = 1;


                foreach (DataGridViewColumn column in AllNodeReport.Columns)
                {
                    iTextSharp.text.Paragraph par1 = new iTextSharp.text.Paragraph();
                    float underline1 = 1f;
                    par1.Font = ff;
                    string info1 = FAB2015.ProjectGlobal.TurkceKarakter(column.HeaderText);
                    par1.Add(info1);
                    PdfPCell clmn = new PdfPCell(new Phrase(par1));

                    AllNodeReportpdfTable.AddCell(clmn);
                }
                foreach (DataGridViewRow row in AllNodeReport.Rows)
                {
                    foreach (DataGridViewCell dgr in row.Cells)
                    {
                        if (dgr.Value != null)
                        {
                            iTextSharp.text.Paragraph par1 = new iTextSharp.text.Paragraph();
                            float underline1 = 1f;
                            par1.Font = ff;
                            string info1 = FAB2015.ProjectGlobal.TurkceKarakter(dgr.Value.ToString());
                            par1.Add(info1);
                            AllNodeReportpdfTable.AddCell(par1);
                        }
                    }
                }
                document.Add(AllNodeReportpdfTable);
                Paragraph par = new Paragraph();
                par.Add("\n \n \n");
                document.Add(par);


            }
        }

        /// <summary>
        /// Divides by 9810, rounds to three decimals and appends " kN", e.g. 19620 gives "2 kN" and
        /// 4905 gives "0.5 kN"; the number follows the current culture's format.
        /// </summary>
        public string FormatKilogramForce(double y)
        {
            string DataGridViewAlan = Math.Round((y / 9810), 3).ToString() + " kN";
            return DataGridViewAlan;
        }


    }
}
