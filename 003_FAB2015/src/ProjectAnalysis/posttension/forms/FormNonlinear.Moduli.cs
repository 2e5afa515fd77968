/*
 * Event handlers of the nonlinear-analysis form that read and write the shared ProjectGlobal
 * model. They fill section-size boxes from an element's label, assign concrete elastic and shear
 * moduli to frame and shell elements, add hinges to elements gathered from the tree, export the
 * grid to PDF, run an anchorage check and show displacement and moment results. Element kind is
 * taken from substrings of each Label, tested in a fixed order, so the order of each else-if chain
 * decides which branch an element takes. Moduli follow E = (3250·√class + 14000)·10⁶ with G =
 * 0.4·E. The class comes either from stored ProjectGlobal values or from node height.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BriefFiniteElementNet;
using BriefFiniteElementNet.Elements;
using ProjectAnalysis.performance;
using FAB2015;
using FAB2015.elements;

namespace ProjectAnalysis.posttension.forms
{
    public partial class FormNonlinear : Form
    {
        /// <summary>
        /// Fills the width and height boxes for the element named in elementComboBox, choosing the
        /// source by label kind. A label that matches no branch leaves both boxes as they were.
        /// Column sizes are scaled by 1000, so a bx of 0.3 shows as 300. LK/ZRL and TK sections are
        /// shown as stored, and rigid beams use the global width and height scaled by 10.
        /// </summary>
        void showSelectedSectionDimensions(object a, EventArgs b)
        {
            // The whole handler does nothing unless flag 13592 reads true.
            if (AppResources.StringTable.GetFlag(13592))
            {
                // The direct cast assumes the selected entry is a FrameElement2Node; any other
                // element type throws here.
                FrameElement2Node elm = (FrameElement2Node) ProjectGlobal.model.Elements[elementComboBox.Text];
                // A label containing ">" is a column unless it is a rigid beam's "B>".
                if (elm.Label.Contains(">") && !elm.Label.Contains("B>"))
                {
                    KolonSection sect = ProjectGlobal.getKolonSection(elm.Label);
                    widthTextBox.Text = (sect.bx * 1000).ToString();
                    heightTextBox.Text = (sect.by * 1000).ToString();
                }
                else if (elm.Label.Contains("LK") || elm.Label.Contains("ZRL"))
                {
                    // Labels with "LK" or "ZRL" must be stored as Cls_LKirisSection in
                    // hashElementSections, or the cast throws.
                    Cls_LKirisSection kisSect = 
                        (Cls_LKirisSection)ProjectGlobal.hashElementSections[elm.Label];
                    widthTextBox.Text = kisSect.WebWidth.ToString();
                    heightTextBox.Text = kisSect.TotalHeight.ToString();
                }
                else if (elm.Label.Contains("TK"))
                {
                    Cls_TTKirisSection kisSect = 
                        (Cls_TTKirisSection)ProjectGlobal.hashElementSections[elm.Label];
                    widthTextBox.Text = kisSect.bw.ToString();
                    heightTextBox.Text = kisSect.hk.ToString();
                }
                else if (elm.Label.Contains("B<") || elm.Label.Contains("B>"))
                {
                    // Reached only by labels not caught above, so a "B>" label arrives here after
                    // failing the column test. A stored width of 30 shows as 300.
                    widthTextBox.Text = (ProjectGlobal.rijitlikKirisiWidth*10).ToString();
                    heightTextBox.Text = (ProjectGlobal.rijitlikKirisiHeight*10).ToString();
                }
            }
        }

        /// <summary>
        /// Both performance links open the same view through showPerformance.
        /// </summary>
        void onPerformanceLinkClicked(object a, LinkLabelLinkClickedEventArgs b)
        {
            showPerformance();
        }

        void onPerformanceSummaryLinkClicked(object a, LinkLabelLinkClickedEventArgs b)
        {
            showPerformance();
        }

        /// <summary>
        /// Adds hinges to the columns gathered from elementTree, then refreshes the hinge list and
        /// saves the project. It returns at once when flag 13596 reads true.
        /// </summary>
        void applyHingeToCollectedElements(object a, LinkLabelLinkClickedEventArgs b)
        {
            if (AppResources.StringTable.GetFlag(13596))return;
            // Cleared first so the loop below reads only the labels this traversal leaves in
            // collectedLabels, not those from an earlier call.
            collectedLabels.Clear();

            TreeNodeCollection nodes = elementTree.Nodes;
            traverseTreeNodesForHinge(nodes);
            foreach (string strTemp in collectedLabels)
            {
                // Only labels containing ">" get a hinge; every other collected label is skipped.
                if (strTemp.Contains(">"))
                {
                    hesaplananKolonManderHingeEkleYuzdeAtama2(strTemp);
                }
            }
            // The list is refreshed and the project saved once, after all hinges are added, so
            // both reflect the whole batch.
            refreshHingeListMander();
            frmMain.projeKaydet();
        }

        /// <summary>
        /// Builds a PDF table mirroring dataGrid, with one header row and then one row per grid
        /// row, and writes it to the file chosen in the save dialog.
        /// </summary>
        void exportGridToPdf(object a, LinkLabelLinkClickedEventArgs b)
        {
            if (AppResources.StringTable.GetFlag(13600))
            {
            // IDENTITY_H encoding with embedding set to true puts the Arial glyphs into the PDF,
            // so characters outside basic Latin can be drawn.
            iTextSharp.text.pdf.BaseFont bf = 
                iTextSharp.text.pdf.BaseFont.CreateFont(
                ProjectAnalysis.posttension.messages.CPTMessages.fontsArialTTF, 
                iTextSharp.text.pdf.BaseFont.IDENTITY_H, 
                true);
            iTextSharp.text.Font font = 
                new iTextSharp.text.Font(bf, 8, iTextSharp.text.Font.NORMAL);
            // The column count equals the grid's, so each run of that many AddCell calls fills one
            // table row and the header and data stay aligned.
            var GridTable = new iTextSharp.text.pdf.PdfPTable(dataGrid.ColumnCount);
            GridTable.DefaultCell.Padding = 3;
            GridTable.WidthPercentage = 100;
            GridTable.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
            GridTable.DefaultCell.BorderWidth = 1;

            foreach (DataGridViewColumn column in dataGrid.Columns)
            {
                var phrase = new iTextSharp.text.Paragraph();
                phrase.Font = font;
                // Header and cell text both pass through TurkceKarakter before reaching the PDF.
                var title = ProjectGlobal.TurkceKarakter(column.HeaderText);
                phrase.Add(title);
                var oCell = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(phrase));
                GridTable.AddCell(oCell);
            }

            foreach (DataGridViewRow row in dataGrid.Rows)
            {
                foreach (DataGridViewCell cell in row.Cells)
                {
                    // A null cell becomes an empty PDF cell, so the cells after it stay in their columns.
                    if (cell.Value != null)
                    {
                        var phrase = new iTextSharp.text.Paragraph();
                        phrase.Font = font;
                        var title = ProjectGlobal.TurkceKarakter(cell.Value.ToString());
                        phrase.Add(title);
                        GridTable.AddCell(phrase);
                    }
                    else GridTable.AddCell("");
                }
            }
            
            // The table is built before the dialog opens, so cancelling or giving an empty name
            // discards the work and writes nothing.
            pdfSaveDialog.Filter = @"pdf|*.pdf";
            if (pdfSaveDialog.ShowDialog() != DialogResult.OK) return;
            if(string.IsNullOrEmpty(pdfSaveDialog.FileName)) return;
            var localReportDir = Path.GetTempFileName();
            using (FileStream stream = new FileStream(pdfSaveDialog.FileName, FileMode.Create))
            {
                // A4 page with 20-point side margins and 100-point top and bottom margins.
                iTextSharp.text.Document pdfDoc = new iTextSharp.text.Document(iTextSharp.text.PageSize.A4, 20f, 20f, 100f, 100f);
                var pdfWriter = iTextSharp.text.pdf.PdfWriter.GetInstance(pdfDoc, stream);
                // The page event is attached before Open so it applies from the first page.
                pdfWriter.PageEvent = new ITextEvents2();
                pdfDoc.Open();

                iTextSharp.text.Paragraph phrase = new iTextSharp.text.Paragraph();
                phrase.Font = font;
                var tt = "";
                phrase.Add(tt);
                // An empty paragraph is added ahead of the table.
                pdfDoc.Add(phrase);

                pdfDoc.Add(GridTable);
                pdfDoc.Close();
                stream.Close();
            }
            }
        }

        /// <summary>
        /// Sets the performance entry of every label gathered from elementTree to null. Unlike the
        /// hinge handler, it has no flag check and no "&gt;" filter, so beams and columns alike are
        /// cleared. It then alerts the user.
        /// </summary>
        void clearPerformanceData(object a, LinkLabelLinkClickedEventArgs b)
        {
            collectedLabels.Clear();

            TreeNodeCollection nodes = elementTree.Nodes;
            traverseTreeNodesForHinge(nodes);
            foreach (string strTemp in collectedLabels)
            {
                CPerformanceGlobal.hashKolonKirisPerformans[strTemp] = null;
            }
            alertUser(AppResources.StringTable.GetString(402050));
        }

        void calculateAnchorageRectangle(object a, EventArgs b)
        {
            if (AppResources.StringTable.GetFlag(13604))
            {
            double sectionWidth = Convert.ToDouble(sectionWidthTextBox.Text);
            double sectionHeight = Convert.ToDouble(sectionHeightTextBox.Text);
            double plateWidth = Convert.ToDouble(anchorageInputE.Text);
            double plateHeight = Convert.ToDouble(anchorageInputF.Text);
            double anchorageForce = Convert.ToDouble(anchorageForceTextBox.Text) * 1000;
            double concreteFck = Convert.ToDouble(concreteFcTextBox.Text);

            List<string> results =
                ProjectAnalysis.prestressed.anchorage.CPTAnchorageCalculations.
                getSingleConcentricAnchorageRectangleSection(sectionWidth,
                                                             sectionHeight,
                                                             plateWidth,
                                                             plateHeight,
                                                             anchorageForce,
                                                             concreteFck);
            // Cleared before adding so only the latest run's lines are listed.
            anchorageResultsListBox.Items.Clear();
            foreach (string a1 in results) anchorageResultsListBox.Items.Add(a1);
            }
        }

        void onGridCellClicked(object a, DataGridViewCellEventArgs b)
        {
        }

        /// <summary>
        /// Sets E and G on every frame element from the stored concrete class of its kind, then
        /// gives each X and Y wall shell a new material from the topping class. A frame label
        /// matching no branch keeps its current E and G. Triangle shells are not touched here.
        /// Nothing happens unless flag 13608 reads true.
        /// </summary>
        void applyConcreteElasticModuli()
        {
            if (AppResources.StringTable.GetFlag(13608))
            {
            // Walks every model element by index. Only FrameElement2Node entries enter a branch;
            // any other element type is passed over.
            for (int i = 0; i < ProjectGlobal.model.Elements.Count; i++)
            {
                Element elm = ProjectGlobal.model.Elements[i];

                if (elm is FrameElement2Node) // bu bir çubuk mu?
                {
                    FrameElement2Node elm2 = (FrameElement2Node)elm;
                    // bu bir kolon mu?
                    if (elm2.Label.Contains(">") && !elm2.Label.Contains("B>"))
                    {
                        // A rigid beam's "B>" goes on to the beam branch. Modulus is 3250·√fc + 14000, scaled by 1,000,000. With a class of
                        // 40: √40 ≈ 6.325, 3250·6.325 ≈ 20555, plus 14000 gives 34555, so E ≈
                        // 3.4555e10.
                        double E = 3250*Math.Sqrt(FAB2015.ProjectGlobal.CKolonSınıfı) + 14000;
                        E *= 1000000;
                        // Shear modulus is a fixed 0.4·E. For the class-40 value of 3.4555e10 this
                        // gives about 1.3822e10.
                        double G = E*0.4;
                        elm2.E = E;
                        elm2.G = G;
                    } 
                    // bu bir rijitlik kirişsi mi yoksa bu bir asma kirişi mi, 
                    else if ((elm2.Label.Contains("B<") || elm2.Label.Contains("B>")) || // bu bir kirişse
                             (elm2.Label.Contains("LK") || elm2.Label.Contains("ZRL") || // bu bir asma kirişse
                              elm2.Label.Contains("TK")))
                    {
                        // Labels with "LK", "ZRL" or "TK" are caught in this branch, so they never
                        // reach the "OL" or "MAK" tests below.
                        double E = 3250*Math.Sqrt(FAB2015.ProjectGlobal.CKirişSınıfı) + 14000;
                        E *= 1000000;
                        double G = E*0.4;
                        elm2.E = E;
                        elm2.G = G;
                    }
                    // oluk kirişi mi?
                    else if (elm2.Label.Contains("OL"))
                    {
                        // Reached only when none of the column or beam substrings matched, so a
                        // label with both "LK" and "OL" takes the beam class.
                        double E = 3250*Math.Sqrt(FAB2015.ProjectGlobal.COlukSınıfı) + 14000;
                        E *= 1000000;
                        double G = E*0.4;
                        elm2.E = E;
                        elm2.G = G;
                    }
                    // bu bir bt aşık mı?
                    else if (elm2.Label.Contains("BTAŞ"))
                    {
                        double E = 3250*Math.Sqrt(FAB2015.ProjectGlobal.CBTAşıkSınıfı) + 14000;
                        E *= 1000000;
                        double G = E*0.4;
                        elm2.E = E;
                        elm2.G = G;
                    }
                    // bt makas mı
                    else if (elm2.Label.Contains("MAK") && // eğer eleman makas ise
                             (!elm2.Label.Contains("TK")) && // ama eleman tt kirişsi değilse
                             (!elm2.Label.Contains("ZRL")) && // ama tt kirişsi değilse
                             (!elm2.Label.Contains("LK"))) // ama tt kirişsi değilse
                    {
                        // Its exclusions of "TK", "ZRL" and "LK" only restate the beam branch
                        // above, which already claims those labels.
                        double E = 3250*Math.Sqrt(FAB2015.ProjectGlobal.CBTMakasSınıfı) + 14000;
                        E *= 1000000;
                        double G = E*0.4;
                        elm2.E = E;
                        elm2.G = G;
                    }
                }
            }

            // A null X-wall list is skipped. Each wall piece is found in the model by its name and
            // must be a QuadrilaturalElement, or the cast throws.
            if (ProjectGlobal.listPerdeX != null)
            {
                foreach (Element_PerdeXCollection perdeXCollection in ProjectGlobal.listPerdeX)
                {
                    foreach (Element_PerdeX perdeX in perdeXCollection.list)
                    {
                        QuadrilaturalFlatShell.QuadrilaturalElement elm = 
                            (QuadrilaturalFlatShell.QuadrilaturalElement)
                            ProjectGlobal.model.Elements[perdeX.name];
                        double E = 3250*Math.Sqrt(FAB2015.ProjectGlobal.CToppingSınıfı) + 14000;
                        E *= 1000000;
                        // The material is replaced rather than edited, with Poisson's ratio fixed
                        // at 0.2. Using the topping class, a class of 30 gives √30 ≈ 5.477 and
                        // (17800 + 14000)·10⁶ ≈ 3.18e10.
                        elm.Material = new BriefFiniteElementNet.Materials.UniformIsotropicMaterial(E, 0.2);
                    }
                }
            }
            // The Y walls get the same treatment as the X walls, also using the topping class.
            if (ProjectGlobal.listPerdeY != null)
            {
                foreach (Element_PerdeYCollection perdeYCollection in ProjectGlobal.listPerdeY)
                {
                    foreach (Element_PerdeY perdeY in perdeYCollection.list)
                    {
                        QuadrilaturalFlatShell.QuadrilaturalElement elm =
                            (QuadrilaturalFlatShell.QuadrilaturalElement)
                            ProjectGlobal.model.Elements[perdeY.name];
                        double E = 3250*Math.Sqrt(FAB2015.ProjectGlobal.CToppingSınıfı) + 14000;
                        E *= 1000000;
                        elm.Material = new BriefFiniteElementNet.Materials.UniformIsotropicMaterial(E, 0.2);
                    }
                }
            }
            }
        }

        /// <summary>
        /// Stores the seven class boxes into ProjectGlobal, then reapplies moduli across the model.
        /// It returns at once when flag 13612 reads true.
        /// </summary>
        void applyConcreteClassesFromInputs(object a, LinkLabelLinkClickedEventArgs b)
        {
            if (AppResources.StringTable.GetFlag(13612))return;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Values are stored in box order. If one box fails to parse, the boxes before it
                // are already stored and applyConcreteElasticModuli is skipped.
                ProjectGlobal.CBTMakasSınıfı = Convert.ToDouble(trussClassTextBox.Text);
                ProjectGlobal.CBTAşıkSınıfı = Convert.ToDouble(purlinClassTextBox.Text);
                ProjectGlobal.COlukSınıfı = Convert.ToDouble(gutterClassTextBox.Text);
                ProjectGlobal.CBTTTPlakSınıfı = Convert.ToDouble(ttSlabClassTextBox.Text);
                ProjectGlobal.CKirişSınıfı = Convert.ToDouble(beamClassTextBox.Text);
                ProjectGlobal.CToppingSınıfı = Convert.ToDouble(toppingClassTextBox.Text);
                ProjectGlobal.CTemelSınıfı = Convert.ToDouble(foundationClassTextBox.Text);
                applyConcreteElasticModuli();
            }
            catch (Exception a1)
            {
                // Any exception, from parsing or from applying moduli, ends in this message box
                // rather than leaving the handler.
                System.Windows.Forms.MessageBox.Show(AppResources.StringTable.GetString(482));
            }
            // This alert runs on both paths, after success or after the error message.
            alertUser(AppResources.StringTable.GetString(402320));
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Sets moduli with the class chosen by element height for columns, beams, triangle floor
        /// shells and wall shells. Other frame kinds use the stored classes, as in
        /// applyConcreteElasticModuli. It returns at once when flag 13616 reads true.
        /// </summary>
        void applyElasticModuliByHeight(object a, LinkLabelLinkClickedEventArgs b)
        {
            if (AppResources.StringTable.GetFlag(13616))return;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                for (int i = 0; i < ProjectGlobal.model.Elements.Count; i++)
                {
                    Element elm = ProjectGlobal.model.Elements[i];

                    if (elm is FrameElement2Node) // bu bir çubuk mu?
                    {
                        FrameElement2Node elm2 = (FrameElement2Node)elm;
                        // bu bir kolon mu?
                        if (elm2.Label.Contains(">") && !elm2.Label.Contains("B>"))
                        {
                            // The default class is 25: √25 = 5, 3250·5 + 14000 = 30250, so E =
                            // 3.025e10 and G = 1.21e10.
                            double DT = 25;
                            // Only the end node's Z is tested, and only a value equal to 6.0
                            // switches to 7.95: √7.95 ≈ 2.8196, so E ≈ 2.316e10 and G ≈ 9.27e9.
                            if (elm2.EndNode.Location.Z == 6.0)
                            {
                                DT = 7.95;
                            }
                            double E = 3250 * Math.Sqrt(DT) + 14000;
                            E *= 1000000;
                            double G = E * 0.4;
                            elm2.E = E;
                            elm2.G = G;
                        }
                        // bu bir rijitlik kirişsi mi yoksa bu bir asma kirişi mi, 
                        else if ((elm2.Label.Contains("B<") || elm2.Label.Contains("B>")) || // bu bir kirişse
                                 (elm2.Label.Contains("LK") || elm2.Label.Contains("ZRL") || // bu bir asma kirişse
                                  elm2.Label.Contains("TK")))
                        {
                            // Beams take the same height rule as columns, again tested on the end
                            // node alone.
                            double DT = 25;
                            if (elm2.EndNode.Location.Z == 6.0)
                            {
                                DT = 7.95;
                            }
                            double E = 3250 * Math.Sqrt(DT) + 14000;
                            E *= 1000000;
                            double G = E * 0.4;
                            elm2.E = E;
                            elm2.G = G;
                        }
                        // oluk kirişi mi?
                        else if (elm2.Label.Contains("OL"))
                        {
                            // Gutter, purlin and truss elements still use the stored classes, so
                            // the class inputs affect this path too.
                            double E = 3250 * Math.Sqrt(FAB2015.ProjectGlobal.COlukSınıfı) + 14000;
                            E *= 1000000;
                            double G = E * 0.4;
                            elm2.E = E;
                            elm2.G = G;
                        }
                        // bu bir bt aşık mı?
                        else if (elm2.Label.Contains("BTAŞ"))
                        {
                            double E = 3250 * Math.Sqrt(FAB2015.ProjectGlobal.CBTAşıkSınıfı) + 14000;
                            E *= 1000000;
                            double G = E * 0.4;
                            elm2.E = E;
                            elm2.G = G;
                        }
                        // bt makas mı
                        else if (elm2.Label.Contains("MAK") && // eğer eleman makas ise
                                 (!elm2.Label.Contains("TK")) && // ama eleman tt kirişsi değilse
                                 (!elm2.Label.Contains("ZRL")) && // ama tt kirişsi değilse
                                 (!elm2.Label.Contains("LK"))) // ama tt kirişsi değilse
                        {
                            double E = 3250 * Math.Sqrt(FAB2015.ProjectGlobal.CBTMakasSınıfı) + 14000;
                            E *= 1000000;
                            double G = E * 0.4;
                            elm2.E = E;
                            elm2.G = G;
                        }
                    }
                    else if (elm is TriangleFlatShell) // bu bir Floor mu)
                    {
                        // Triangle shells take the highest of their three node heights, and E is
                        // written straight to ElasticModulus with no shear value.
                        TriangleFlatShell tri = elm as TriangleFlatShell;
                        double first = tri.Nodes[0].Location.Z;
                        double second = tri.Nodes[1].Location.Z;
                        double third = tri.Nodes[2].Location.Z;
                        List<double> zCooerinates = new List<double>();
                        zCooerinates.Add(first);
                        zCooerinates.Add(second);
                        zCooerinates.Add(third);
                        double maxZ = zCooerinates.Max();

                        double DT = 25;
                        if (maxZ == 6.0)
                        {
                            DT = 7.95;
                        }
                        double E = 3250 * Math.Sqrt(DT) + 14000;
                        E *= 1000000;

                        tri.ElasticModulus = E;
                    }
                }

                if (ProjectGlobal.listPerdeX != null)
                {
                    foreach (Element_PerdeXCollection perdeXCollection in ProjectGlobal.listPerdeX)
                    {
                        foreach (Element_PerdeX perdeX in perdeXCollection.list)
                        {
                            QuadrilaturalFlatShell.QuadrilaturalElement elm = 
                                (QuadrilaturalFlatShell.QuadrilaturalElement)
                                ProjectGlobal.model.Elements[perdeX.name];
                            // Wall quads take the highest of their four node heights, so a piece
                            // whose top node sits at 6.0 gets class 7.95.
                            double first = elm.Nodes[0].Location.Z;
                            double second = elm.Nodes[1].Location.Z;
                            double third = elm.Nodes[2].Location.Z;
                            double fourth = elm.Nodes[3].Location.Z;
                            List<double> zCooerinates = new List<double>();
                            zCooerinates.Add(first);
                            zCooerinates.Add(second);
                            zCooerinates.Add(third);
                            zCooerinates.Add(fourth);
                            double maxZ = zCooerinates.Max();

                            double DT = 25;
                            if (maxZ == 6.0)
                            {
                                DT = 7.95;
                            }
                            double E = 3250 * Math.Sqrt(DT) + 14000;
                            E *= 1000000;
                            // The material is rebuilt with Poisson's ratio 0.2, replacing whatever
                            // the element held.
                            elm.Material = new BriefFiniteElementNet.Materials.UniformIsotropicMaterial(E, 0.2);
                        }
                    }
                }
                if (ProjectGlobal.listPerdeY != null)
                {
                    foreach (Element_PerdeYCollection perdeYCollection in ProjectGlobal.listPerdeY)
                    {
                        foreach (Element_PerdeY perdeY in perdeYCollection.list)
                        {
                            QuadrilaturalFlatShell.QuadrilaturalElement elm =
                                (QuadrilaturalFlatShell.QuadrilaturalElement)
                                ProjectGlobal.model.Elements[perdeY.name];
                            double first = elm.Nodes[0].Location.Z;
                            double second = elm.Nodes[1].Location.Z;
                            double third = elm.Nodes[2].Location.Z;
                            double fourth = elm.Nodes[3].Location.Z;
                            List<double> zCooerinates = new List<double>();
                            zCooerinates.Add(first);
                            zCooerinates.Add(second);
                            zCooerinates.Add(third);
                            zCooerinates.Add(fourth);
                            double maxZ = zCooerinates.Max();

                            double DT = 25;
                            if (maxZ == 6.0)
                            {
                                DT = 7.95;
                            }
                            double E = 3250 * Math.Sqrt(DT) + 14000;
                            E *= 1000000;
                            elm.Material = new BriefFiniteElementNet.Materials.UniformIsotropicMaterial(E, 0.2);
                        }
                    }
                }
            }
            catch (Exception a1)
            {
                // A failed cast or lookup shows this message. Elements updated before the failure
                // keep their new moduli.
                System.Windows.Forms.MessageBox.Show(AppResources.StringTable.GetString(482));
            }
            alertUser(AppResources.StringTable.GetString(402320));
            Cursor.Current = Cursors.Default;
        }

        void onPlaceholderEventA(object a, EventArgs b)
        {

        }

        void onPlaceholderEventB(object a, EventArgs b)
        {

        }

        /// <summary>
        /// Writes the largest X and Y displacements of the nonlinear model into summaryTextBox. It
        /// returns when flag 13620 reads true.
        /// </summary>
        void showModelExtents(object a, LinkLabelLinkClickedEventArgs b)
        {
            if (AppResources.StringTable.GetFlag(13620))return;
            summaryTextBox.Clear();
            // The box is cleared before this check, so an empty modelNLXY leaves it blank.
            if (ProjectGlobal.modelNLXY.Elements.Count == 0) return;
            // The value is multiplied by 1000 and shown with an mm suffix; 0.0123 appears as 12.3
            // mm.
            summaryTextBox.
                AppendText("X yönü ötelenme = " + (getMaxXOpensees()*1000) + " mm" +
                           System.Environment.NewLine);
            summaryTextBox.
                AppendText("Y yönü ötelenme = " + (getMaxYOpensees()*1000) + " mm" +
                           System.Environment.NewLine);
        }

        void onPlaceholderLinkClicked(object a, LinkLabelLinkClickedEventArgs b)
        {
            
        }

        /// <summary>
        /// Shows the rigid beams' largest mid-span moment divided by 1000 and rounded to two
        /// places, so 123456.789 becomes 123.46.
        /// </summary>
        void showRigidMaxMiddleMoment(object a, EventArgs b)
        {
            double maxKirisKesimKuvvetMy = ProjectGlobal.getRigidKirisMaxMiddleMomentMy();
            momentMyTextBox.Text = (Math.Round(maxKirisKesimKuvvetMy / 1000, 2)).ToString();
        }

        /// <summary>
        /// Applies the same scaling and rounding to the rigid beams' largest support moment.
        /// </summary>
        void showRigidMaxMesnetMoment(object a, EventArgs b)
        {
            double maxKirisKesimKuvvetMy = ProjectGlobal.getRigidKirisMaxMesnetMomentMy();
            mesnetMomentMyTextBox.Text = (Math.Round(maxKirisKesimKuvvetMy / 1000, 2)).ToString();
        }
    }
}
