/*
 * Builds PDF report tables from the global analysis model held in ProjectGlobal: nodal
 * displacements and rotations for one load combination, nodal loads per load case, node
 * coordinates, per-floor side-load flags and member end forces, plus a generic export of any grid.
 * Each report method first checks the two model flags. It then fills an in-memory DataGridView as
 * a staging table and copies its header texts and non-null cell values into a PdfPTable with the
 * same column count. Finally it appends that table and a blank spacing paragraph to the caller's
 * Document, which must already be open because iTextSharp rejects adding to an unopened document.
 * The small Format helpers turn raw doubles into the strings stored in those grids.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using iTextSharp.text;
using Element = iTextSharp.text.Element;
using iTextSharp.text.pdf;

using BriefFiniteElementNet;
using FAB2015;
using App.Localization;

namespace App.Reporting.SteelQuantities
{
    using ReportTexts;
    internal partial class DataGridPdfExporter
    {
        /// <summary>
        /// Writes a titled table with one row per non-virtual node, showing its three translations
        /// and three rotations under the single combination stored in ProjectGlobal.hashLoadCombos.
        /// </summary>
        public void AddNodalDisplacementsReport(Document document)
        {
            // Both flags must be true; otherwise the method returns before writing anything,
            // including the title.
            if ((!ProjectGlobal.modelInitOk) || (!ProjectGlobal.modelCreatedOk)) return;
            // Loads Arial from the Windows fonts folder with Identity-H encoding and embedding, so
            // characters outside basic Latin can be drawn; CreateFont throws if the file is not at
            // that path, and the font is reloaded on every call.
            BaseFont bf = BaseFont.CreateFont("c://windows/fonts/arial.ttf", BaseFont.IDENTITY_H, true);
            iTextSharp.text.Font font = new iTextSharp.text.Font(bf, 8, iTextSharp.text.Font.NORMAL);
            addHeaderForTitle(document, "SPACE STRUCTURE TABLE");
            // Create DataGridView
            System.Windows.Forms.DataGridView dgw = new System.Windows.Forms.DataGridView();
            dgw.Columns.Add("Node", "Node");
            dgw.Columns.Add("Ux", "Ux");
            dgw.Columns.Add("Uy", "Uy");
            dgw.Columns.Add("Uz", "Uz");

            dgw.Columns.Add("Rx", "Rx");
            dgw.Columns.Add("Ry", "Ry");
            dgw.Columns.Add("Rz", "Rz");


            // Node order in the table follows the model's node collection.
            foreach (Node n in ProjectGlobal.model.Nodes)
            {
                // Nodes whose label contains "Virtual" anywhere are left out of this table.
                if (!n.Label.Contains("Virtual"))
                {
                    // The result is read from the entry keyed "Combination", which must exist and
                    // be a LoadCombination or the cast fails. Uy and Ry are scaled by
                    // buyutmeKatsayısıY and the other four components by buyutmeKatsayısıX, and
                    // each line asks the node for its displacement again.
                    double Ux = (n.GetNodalDisplacement((LoadCombination)ProjectGlobal.hashLoadCombos["Combination"]).DX) * ProjectGlobal.buyutmeKatsayısıX;
                    double Uy = (n.GetNodalDisplacement((LoadCombination)ProjectGlobal.hashLoadCombos["Combination"]).DY) * ProjectGlobal.buyutmeKatsayısıY;
                    double Uz = (n.GetNodalDisplacement((LoadCombination)ProjectGlobal.hashLoadCombos["Combination"]).DZ) * ProjectGlobal.buyutmeKatsayısıX;
                    double Rx = (n.GetNodalDisplacement((LoadCombination)ProjectGlobal.hashLoadCombos["Combination"]).RX) * ProjectGlobal.buyutmeKatsayısıX;
                    double Ry = (n.GetNodalDisplacement((LoadCombination)ProjectGlobal.hashLoadCombos["Combination"]).RY) * ProjectGlobal.buyutmeKatsayısıY;
                    double Rz = (n.GetNodalDisplacement((LoadCombination)ProjectGlobal.hashLoadCombos["Combination"]).RZ) * ProjectGlobal.buyutmeKatsayısıX;
                    // The seven values must stay in the same order as the seven columns added
                    // above, because cells are copied to the PDF purely by position.
                    string[] data = { "Joint " + n.Label, ToMillimetreString(Ux), ToMillimetreString(Uy), ToMillimetreString(Uz), FormatRotation(Rx), FormatRotation(Ry), FormatRotation(Rz) };
                    dgw.Rows.Add(data);
                }
            }

            // The PDF table width follows the staging grid, so adding a column to the grid also
            // widens the PDF table.
            PdfPTable pdfTable = new PdfPTable(dgw.ColumnCount);
            pdfTable.DefaultCell.Padding = 3;
            pdfTable.WidthPercentage = 100;
            pdfTable.HorizontalAlignment = Element.ALIGN_LEFT;

            pdfTable.DefaultCell.BorderWidth = 1;

                   
            // Marks the first added row as a header, which iTextSharp repeats at the top of each
            // page the table continues onto.
            pdfTable.HeaderRows = 1;
            
            // Header texts pass through ProjectGlobal.TurkceKarakter before being written, the
            // same as the body values below.
            foreach (DataGridViewColumn column in dgw.Columns)
            {
                Paragraph p = new Paragraph();
                float fontsize = 1;
                p.Font = font; 
                string txt = ProjectGlobal.TurkceKarakter(column.HeaderText);
                p.Add(txt);
                PdfPCell cell = new PdfPCell(new Phrase((Phrase)p));
                pdfTable.AddCell(cell);

            }

            // Rows are copied in grid order, and PdfPTable wraps to a new row after every
            // ColumnCount cells.
            foreach (DataGridViewRow row in dgw.Rows)
            {

                foreach (DataGridViewCell cell in row.Cells)
                {
                    // Cells without a value, such as those of a blank trailing grid row, add
                    // nothing to the table.
                    if (cell.Value != null)
                    {
                        Paragraph p = new Paragraph();
                        float fontsize = 1;
                        p.Font = font;
                        string txt = ProjectGlobal.TurkceKarakter(cell.Value.ToString());
                        p.Add(txt);
                        pdfTable.AddCell(p);

                    }
                }
            }
            document.Add(pdfTable);

            // The single-space paragraph leaves a gap before whatever the caller adds next.
            Paragraph p1 = new Paragraph();
            p1.Add(" ");
            document.Add(p1);


        }
        /// <summary>
        /// Exports an existing grid unchanged and with no title. Column count and header texts come
        /// from the grid itself, but the method still writes nothing unless both model flags are
        /// set.
        /// </summary>
        public void AddGridToPdf(DataGridView dgw, Document document)
        {
            if ((ProjectGlobal.modelInitOk) && (ProjectGlobal.modelCreatedOk))
            {

                BaseFont bf = BaseFont.CreateFont("c://windows/fonts/arial.ttf", BaseFont.IDENTITY_H, true);
                iTextSharp.text.Font font = new iTextSharp.text.Font(bf, 8, iTextSharp.text.Font.NORMAL);

                PdfPTable pdfTable = new PdfPTable(dgw.ColumnCount);
                pdfTable.DefaultCell.Padding = 3;
                pdfTable.WidthPercentage = 100;
                pdfTable.HorizontalAlignment = Element.ALIGN_LEFT;

                pdfTable.DefaultCell.BorderWidth = 1;


                pdfTable.HeaderRows = 1;

                foreach (DataGridViewColumn column in dgw.Columns)
                {
                    Paragraph p = new Paragraph();
                    float fontsize = 1;
                    p.Font = font; 
                    string txt = ProjectGlobal.TurkceKarakter(column.HeaderText);
                    p.Add(txt);
                    PdfPCell cell = new PdfPCell(new Phrase((Phrase)p));
                    pdfTable.AddCell(cell);

                }

                foreach (DataGridViewRow row in dgw.Rows)
                {

                    foreach (DataGridViewCell cell in row.Cells)
                    {
                        if (cell.Value != null)
                        {
                            Paragraph p = new Paragraph();
                            float fontsize = 1;
                            p.Font = font;
                            string txt = ProjectGlobal.TurkceKarakter(cell.Value.ToString());
                            p.Add(txt);
                            pdfTable.AddCell(p);

                        }
                    }
                }
                document.Add(pdfTable);

                Paragraph p1 = new Paragraph();
                p1.Add(" ");
                document.Add(p1);
            }
        }

        /// <summary>
        /// Lists, for each floor, whether the side load is applied in X and in Y, as two yes/no
        /// rows per floor, in a grid whose columns come from Tbl18_YanPerdeTanimlamaGirdView(2).
        /// </summary>
        public void AddFloorDiaphragmReport(Document document)
        {
            if ((!ProjectGlobal.modelInitOk) || (!ProjectGlobal.modelCreatedOk)) return;
            BaseFont bf = BaseFont.CreateFont("c://windows/fonts/arial.ttf", BaseFont.IDENTITY_H, true);
            iTextSharp.text.Font font = new iTextSharp.text.Font(bf, 8, iTextSharp.text.Font.NORMAL);
            // Create DataGridView


            System.Windows.Forms.DataGridView dgw = Tbl18_YanPerdeTanimlamaGirdView(2);

            // Index 0 of realFloors is skipped and labels use kat - 1. For example, with three
            // entries this writes "Floor 0 X/Y APPLIED" for realFloors[1] and "Floor 1 X/Y
            // APPLIED" for realFloors[2].
            for (int kat = 1; kat < ProjectGlobal.realFloors.Count; kat++)
            {
                // Every floor from index 1 on needs an entry in both hashYanX and hashYanY. A
                // missing key gives null, and unboxing null to bool throws.
                bool xAxis = (bool)ProjectGlobal.hashYanX[ProjectGlobal.realFloors[kat]];
                bool yAxis = (bool)ProjectGlobal.hashYanY[ProjectGlobal.realFloors[kat]];
                // Each row has two values, so the grid from Tbl18_YanPerdeTanimlamaGirdView(2) is
                // expected to have two columns.
                string[] data = { "Floor " + (kat - 1).ToString() + " X APPLIED", ProjectGlobal.yesOrNo(xAxis) };
                dgw.Rows.Add(data);
                data = new string[] { "Floor " + (kat - 1).ToString() + " Y APPLIED", ProjectGlobal.yesOrNo(yAxis) };
                dgw.Rows.Add(data);
            }






            PdfPTable pdfTable = new PdfPTable(dgw.ColumnCount);
            pdfTable.DefaultCell.Padding = 3;
            pdfTable.WidthPercentage = 100;
            pdfTable.HorizontalAlignment = Element.ALIGN_LEFT;

            pdfTable.DefaultCell.BorderWidth = 1;


            foreach (DataGridViewColumn column in dgw.Columns)
            {
                Paragraph p = new Paragraph();
                float fontsize = 1;
                p.Font = font;
                string txt = ProjectGlobal.TurkceKarakter(column.HeaderText);
                p.Add(txt);
                PdfPCell cell = new PdfPCell(new Phrase((Phrase)p));
                pdfTable.AddCell(cell);

            }

            foreach (DataGridViewRow row in dgw.Rows)
            {

                foreach (DataGridViewCell cell in row.Cells)
                {
                    if (cell.Value != null)
                    {
                        Paragraph p = new Paragraph();
                        float fontsize = 1;
                        p.Font = font;
                        string txt = ProjectGlobal.TurkceKarakter(cell.Value.ToString());
                        p.Add(txt);
                        pdfTable.AddCell(p);

                    }
                }
            }
            document.Add(pdfTable);

            Paragraph p1 = new Paragraph();
            p1.Add(" ");
            document.Add(p1);


        }


        /// <summary>
        /// Divides by 1000 and rounds to two decimals with the default to-even midpoint rule, so
        /// 12345.678 gives "12.35". ToString uses the current culture, so the decimal separator can
        /// differ between machines.
        /// </summary>
        public string FormatKilo(double val) { return (System.Math.Round((val / 1000), 2)).ToString(); }

        /// <summary>
        /// Rounds to two decimals without padding, so 3.14159 gives "3.14" and 2.5 stays "2.5".
        /// </summary>
        public string FormatRounded(double val) { return (System.Math.Round((val), 2)).ToString(); }
        /// <summary>
        /// Appends one row for a two-node frame element: the name followed by twelve end values.
        /// The target grid must already have thirteen columns in the same order.
        /// </summary>
        public void AddFrameForcesRow(DataGridView dgw, string name, FrameElement2Node element2Node, LoadCombination combo)
        {

            if ((!ProjectGlobal.modelInitOk) || (!ProjectGlobal.modelCreatedOk)) return;
            // The start end is sampled at position 0 and the far end at the element length, and
            // both are turned from local into global axes before formatting.
            Force forceI = element2Node.TransformLocalToGlobal(element2Node.GetInternalForceAt(0, combo));
            Force forceJ = element2Node.TransformLocalToGlobal(element2Node.GetInternalForceAt(element2Node.GetElementLength(), combo));

            // Each component appears as a start/end pair, moments first (Mx, My, Mz), then forces
            // (Fx, Fy, Fz).
            string[] data = { name, FormatForce(forceI.Mx), FormatForce(forceJ.Mx), FormatForce(forceI.My), FormatForce(forceJ.My), FormatForce(forceI.Mz), FormatForce(forceJ.Mz), FormatForce(forceI.Fx), FormatForce(forceJ.Fx), FormatForce(forceI.Fy), FormatForce(forceJ.Fy), FormatForce(forceI.Fz), FormatForce(forceJ.Fz) };
            dgw.Rows.Add(data);
        }
        /// <summary>
        /// Writes nodal loads grouped by node, with one row per load showing its load case name and
        /// six force and moment components.
        /// </summary>
        public void AddNodalLoadsReport(Document document)
        {
            if ((!ProjectGlobal.modelInitOk) || (!ProjectGlobal.modelCreatedOk)) return;
            BaseFont bf = BaseFont.CreateFont("c://windows/fonts/arial.ttf", BaseFont.IDENTITY_H, true);
            iTextSharp.text.Font font = new iTextSharp.text.Font(bf, 8, iTextSharp.text.Font.NORMAL);
            addHeaderForTitle(document, "JOINT FRAME TABLE");
            // Create DataGridView
           
            System.Windows.Forms.DataGridView dgw = new System.Windows.Forms.DataGridView();
            dgw.Columns.Add("Node", "Node");
            dgw.Columns.Add(ReportTexts.ALLREPORT_Text184, ReportTexts.ALLREPORT_Text184);
            dgw.Columns.Add("Fx (kN)", "Fx (kN)");
            dgw.Columns.Add("Fy (kN)", "Fy (kN)");
            dgw.Columns.Add("Fz (kN)", "Fz (kN)");

            dgw.Columns.Add("Mx (kN)", "Mx (kN)");
            dgw.Columns.Add("My (kN)", "My (kN)");
            dgw.Columns.Add("Mz (kN)", "Mz (kN)");


            int mn = 0;
            // Walks nodes by index in model order, and mn advances at the end of each pass whether
            // or not the node was skipped.
            while (mn < ProjectGlobal.model.Nodes.Count())
            {

                Node n = ProjectGlobal.model.Nodes[mn];
                // Virtual nodes get no rows.
                if (!n.Label.Contains("Virtual"))
                {

                    // Each NodalLoad attached to the node becomes one row, so a node with three
                    // loads adds three rows.
                    int tumyuk = n.Loads.Count();
                    for (int y = 0; y < tumyuk; y++)
                    {
                        double valFx = 0;
                        double valFy = 0;
                        double valFz = 0;
                        double valMx = 0;
                        double valMy = 0;
                        double valMz = 0;

                        string name = "";
                        NodalLoad nl = n.Loads[y];

                        // The case name taken from the load fills the second column, whose header
                        // comes from ReportTexts.ALLREPORT_Text184.
                        name = nl.Case.CaseName;
                        Force f = nl.Force;
                        valFx = f.Fx;
                        valFy = f.Fy;
                        valFz = f.Fz;
                        valMx = f.Mx;
                        valMy = f.My;
                        valMz = f.Mz;


                        // All six components go through FormatKilo, so a stored Fx of 5000 appears
                        // as "5".
                        string[] data = { "Joint " + n.Label.ToString(), name, FormatKilo(valFx), FormatKilo(valFy), FormatKilo(valFz), FormatKilo(valMx), FormatKilo(valMy), FormatKilo(valMz) };
                        dgw.Rows.Add(data);

                    }

                }
                mn++;
            }

            // The table of every node's loads is added once, after the node loop.
            PdfPTable pdfTable = new PdfPTable(dgw.ColumnCount);
            pdfTable.DefaultCell.Padding = 3;
            pdfTable.WidthPercentage = 100;
            pdfTable.HorizontalAlignment = Element.ALIGN_LEFT;

            pdfTable.DefaultCell.BorderWidth = 1;


            pdfTable.HeaderRows = 1;

            foreach (DataGridViewColumn column in dgw.Columns)
            {
                Paragraph p = new Paragraph();
                float fontsize = 1;
                p.Font = font;
                string txt = ProjectGlobal.TurkceKarakter(column.HeaderText);
                p.Add(txt);
                PdfPCell cell = new PdfPCell(new Phrase((Phrase)p));
                pdfTable.AddCell(cell);

            }

            foreach (DataGridViewRow row in dgw.Rows)
            {

                foreach (DataGridViewCell cell in row.Cells)
                {
                    if (cell.Value != null)
                    {
                        Paragraph p = new Paragraph();
                        float fontsize = 1;
                        p.Font = font;
                        string txt = ProjectGlobal.TurkceKarakter(cell.Value.ToString());
                        p.Add(txt);
                        pdfTable.AddCell(p);

                    }
                }
            }
            document.Add(pdfTable);

            Paragraph p1 = new Paragraph();
            p1.Add(" ");
            document.Add(p1);




        }
        /// <summary>
        /// Writes one row per node with its X, Y and Z location rounded to two decimals. Unlike the
        /// other node tables, virtual nodes are included.
        /// </summary>
        public void AddNodeCoordinatesReport(Document document)
        {
            if ((!ProjectGlobal.modelInitOk) || (!ProjectGlobal.modelCreatedOk)) return;
            BaseFont bf = BaseFont.CreateFont("c://windows/fonts/arial.ttf", BaseFont.IDENTITY_H, true);
            iTextSharp.text.Font font = new iTextSharp.text.Font(bf, 8, iTextSharp.text.Font.NORMAL);
            // The title text comes from ReportTexts.ALLREPORT_Text22.
            addHeaderForTitle(document, ReportTexts.ALLREPORT_Text22);
            // Create DataGridView
          
            System.Windows.Forms.DataGridView dgw = new System.Windows.Forms.DataGridView();
            dgw.Columns.Add("Node", "Node");
            dgw.Columns.Add("X", "X");
            dgw.Columns.Add("Y", "Y");
            dgw.Columns.Add("Z", "Z");

            for (int i = 0; i < ProjectGlobal.model.Nodes.Count(); i++)
            {
                Node n = ProjectGlobal.model.Nodes[i];

                double valX = n.Location.X;
                double valY = n.Location.Y;
                double valZ = n.Location.Z;

                // Labels get the same "Joint " prefix used in the displacement and load tables, so
                // rows can be matched across reports.
                string[] data = { "Joint " + n.Label.ToString(), FormatRounded(valX), FormatRounded(valY), FormatRounded(valZ) };
                dgw.Rows.Add(data);
            }




            PdfPTable pdfTable = new PdfPTable(dgw.ColumnCount);
            pdfTable.DefaultCell.Padding = 3;
            pdfTable.WidthPercentage = 100;
            pdfTable.HorizontalAlignment = Element.ALIGN_LEFT;

            pdfTable.DefaultCell.BorderWidth = 1;


            foreach (DataGridViewColumn column in dgw.Columns)
            {
                Paragraph p = new Paragraph();
                float fontsize = 1;
                p.Font = font;
                string txt = ProjectGlobal.TurkceKarakter(column.HeaderText);
                p.Add(txt);
                PdfPCell cell = new PdfPCell(new Phrase((Phrase)p));
                pdfTable.AddCell(cell);

            }

            foreach (DataGridViewRow row in dgw.Rows)
            {

                foreach (DataGridViewCell cell in row.Cells)
                {
                    if (cell.Value != null)
                    {
                        Paragraph p = new Paragraph();
                        float fontsize = 1;
                        p.Font = font;
                        string txt = ProjectGlobal.TurkceKarakter(cell.Value.ToString());
                        p.Add(txt);
                        pdfTable.AddCell(p);

                    }
                }
            }
            document.Add(pdfTable);

            Paragraph p1 = new Paragraph();
            p1.Add(" ");
            document.Add(p1);




        }

        /// <summary>
        /// Divides by 9810, rounds to three decimals and appends the unit text. For example, 19620
        /// gives "2 kgf" and 1000 gives "0.102 kgf".
        /// </summary>
        public string FormatKilogramForce(double a) {
            return Math.Round((a / 9810), 3).ToString() + " kgf";
        }
    }
}
