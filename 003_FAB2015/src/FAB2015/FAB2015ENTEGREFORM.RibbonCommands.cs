/*
 * Handles the main form's ribbon and menu commands. The two foundation handlers take four
 * grid-axis labels from combo boxes and look up their coordinates in ProjectGlobal's hashtables.
 * They then collect the labels of the columns at each grid intersection in the chosen range and
 * append a new foundation element to a ProjectGlobal list, before recording history and refreshing
 * the tree, floor controls and UI. Most other handlers open a modal dialog, export or print the 3D
 * viewport, or hand off to project open, save, new or analysis routines. The section handlers
 * write geometry to two files in the working folder only after their dialog closes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;
using HelixToolkit.Wpf;
using BriefFiniteElementNet;
using FAB2015.design;
using ProjectAnalysis.elements;

namespace FAB2015
{

    #region VELBEBEXENTEGREFORM

    public partial class FAB2015ENTEGREFORM : RibbonForm
    {
        #region Local Functions

        /// <summary>
        /// Builds a strip foundation over the grid rectangle chosen in the four axis combos. It
        /// creates a plain strip or a beam-stiffened strip, depending on the beam inputs. Parse
        /// failures in any box are caught below and reported through alertUser instead of
        /// propagating.
        /// </summary>
        private void OnAddStripFoundationClicked (object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (true)
            {
                try
                {
                    // If any of the four axis combos is empty, the handler returns without adding
                    // anything and without showing a message.
                    if (comboX1.Text != "" && comboX2.Text != "" && comboY2.Text != ""
                        && comboY1.Text != "")
                    {
                        double kirisH
                            = Convert.ToDouble(beamHeightBox.Text) / 100;
                        double bw
                            = Convert.ToDouble(beamWebWidthBox.Text) / 100;
                        double H
                            = Convert.ToDouble(heightBox.Text) / 100;
                        double genislik
                            = Convert.ToDouble(widthBox.Text) / 100;
                        double ampatmanFront
                            = Convert.ToDouble(frontOverhangBox.Text) / 100;
                        double ampatmanBack
                            = Convert.ToDouble(backOverhangBox.Text) / 100;
                        // Soil pressure is read without scaling. Because it is parsed here, a
                        // non-numeric entry still aborts the whole handler through the catch.
                        double txtTabanBasinci
                            = Convert.ToDouble(soilPressureBox.Text);

                        // The visible combo text is the key into hashtableX/hashtableY, which
                        // turns an axis label into that axis's coordinate.
                        double x1 =
                            Convert.ToDouble(ProjectGlobal.hashtableX[comboX1.Text]);
                        double x2 =
                            Convert.ToDouble(ProjectGlobal.hashtableX[comboX2.Text]);
                        double y1 =
                            Convert.ToDouble(ProjectGlobal.hashtableY[comboY1.Text]);
                        double y2 =
                            Convert.ToDouble(ProjectGlobal.hashtableY[comboY2.Text]);

                        // Sorting each pair lets the user pick the axes in either order. For
                        // example, x1 = 6 and x2 = 0 gives minx = 0 and maxx = 6, so the index
                        // loops below still run upward.
                        double minx = Math.Min(x1, x2);
                        double maxx = Math.Max(x1, x2);
                        double miny = Math.Min(y1, y2);
                        double maxy = Math.Max(y1, y2);

                        // Coordinates are turned into axis indices so the loops can step one grid
                        // line at a time between the two selected axes, inclusive at both ends.
                        int minxi = findIndexOfAralıkX(minx);
                        int maxxi = findIndexOfAralıkX(maxx);
                        int minyi = findIndexOfAralıkY(miny);
                        int maxyi = findIndexOfAralıkY(maxy);

                        double ytemp = 0;
                        double xtemp = 0;
                        List<string> listMafsalli = new List<string>();
                        // Visits every grid intersection in the index rectangle, and
                        // findOfAralıkX/Y turn each index back into a coordinate. For example, X
                        // indices 1..2 and Y index 3..3 check two intersections. Only points where
                        // getKolonByNode returns a column contribute a label.
                        for (int i = minxi; i <= maxxi; i++)
                        {
                            xtemp = findOfAralıkX(i);

                            for (int j = minyi; j <= maxyi; j++)
                            {
                                ytemp = findOfAralıkY(j);
                                FrameElement2Node kolon = ProjectGlobal.getKolonByNode(xtemp, ytemp);
                                if (kolon != null)
                                {
                                    // The column is cast to StructurePart to read its Label, which
                                    // is what the foundation element keeps, rather than the
                                    // element object itself.
                                    listMafsalli.Add(((BriefFiniteElementNet.StructurePart)(kolon)).Label);
                                }

                            }

                        }

                        // A zero beam height or a zero web width selects the plain strip. For
                        // example, beam height 0 with web width 30 still yields an
                        // Element_SeritTemelY, and only when both are non-zero is the beam variant
                        // built.
                        if (kirisH == 0 || bw == 0)
                        {
                            Element_SeritTemelY eseritTemelY = new Element_SeritTemelY();
                            eseritTemelY.listOfKolons = listMafsalli;
                            eseritTemelY.x1 = x1;
                            eseritTemelY.x2 = x1;
                            eseritTemelY.y1 = y2;
                            eseritTemelY.y2 = y1;
                            eseritTemelY.H = H;
                            eseritTemelY.Genislik = genislik;
                            eseritTemelY.AmpatmanFront = ampatmanFront;
                            eseritTemelY.AmpatmanBack = ampatmanBack;
                            // The label is assigned after the element is already in
                            // listSeritTemelY. seritTemel is post-incremented, so this strip takes
                            // the current counter value and the next strip gets one more.
                            ProjectGlobal.listSeritTemelY.Add(eseritTemelY);
                            eseritTemelY.Label = ProjectMessages.SeritBey + ProjectGlobal.seritTemel++.ToString();
                            // History is advanced only after the list has changed, and then the
                            // tree view, floor controls and UI are rebuilt so the new strip shows
                            // up everywhere.
                            updateHistoryForward();
                            xtemp = 0;
                            fillTreeView();
                            fillFloorControls();
                            UpdateUi();
                        }
                        else{

                            // This variant also stores kirisH and bw. It draws from the same
                            // seritTemel counter as the plain strip, so the two kinds never share
                            // a number.
                            Element_KirisSeritTemelY ekSeritTemelY = new Element_KirisSeritTemelY();
                            ekSeritTemelY.listOfKolons = listMafsalli;
                            ekSeritTemelY.x1 = x1;
                            ekSeritTemelY.x2 = x1;
                            ekSeritTemelY.y1 = y2;
                            ekSeritTemelY.y2 = y1;
                            ekSeritTemelY.kirisH = kirisH;
                            ekSeritTemelY.bw = bw;
                            ekSeritTemelY.H = H;
                            ekSeritTemelY.Genislik = genislik;
                            ekSeritTemelY.AmpatmanFront = ampatmanFront;
                            ekSeritTemelY.AmpatmanBack = ampatmanBack;
                            ProjectGlobal.listKirisSeritTemelY.Add(ekSeritTemelY);
                            ekSeritTemelY.Label = ProjectMessages.SeritBey + ProjectGlobal.seritTemel++.ToString();
                            updateHistoryForward();
                            xtemp = 0;
                            fillTreeView();
                            fillFloorControls();
                            UpdateUi();
                        }
                    }
                } catch (Exception)
                {
                    // Any exception in the block, whether from parsing, lookup or element setup,
                    // ends up here with a single fixed message. No element is added if the failure
                    // happens before the list Add.
                    alertUser(ProjectMessages.SERITFEHC);
                }
            }

         }
        private void OnReservedEvent01 (object sender, EventArgs e)
        {
        }
        private void OnReservedEvent02 (object sender, EventArgs e)
        {
        }
        private void OnReservedLinkClick01 (object sender, LinkLabelLinkClickedEventArgs e)
        {
        }
        private void OnReservedLinkClick02 (object sender, LinkLabelLinkClickedEventArgs e)
        {
        }
        /// <summary>
        /// Builds a mat foundation over the chosen grid rectangle and stores column labels row by
        /// row. It needs at least two distinct axes in each direction; a single-line selection is
        /// rejected with a message.
        /// </summary>
        private void OnAddMatFoundationClicked (object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (true)
            {
                try
                {
                    if (comboX1.Text != "" && comboX2.Text != "" &&
                        comboY2.Text != "" && comboY1.Text != "")
                    {
                        // Height and the two X/Y values are divided by 100 like the strip inputs.
                        // spacingCombo is parsed unscaled, so non-numeric text there also drops
                        // into the catch.
                        double momH
                            = Convert.ToDouble(matHeightBox.Text) / 100;
                        double AmpatmanX
                            = Convert.ToDouble(amplificationXBox.Text) / 100;
                        double AmpatmanY
                            = Convert.ToDouble(amplificationYBox.Text) / 100;
                        double BasinçOrjin
                            = Convert.ToDouble(spacingCombo.Text);
                        double x1= Convert.ToDouble(ProjectGlobal.hashtableX[comboX1.Text]);
                        double x2= Convert.ToDouble(ProjectGlobal.hashtableX[comboX2.Text]);
                       
                        double y1= Convert.ToDouble(ProjectGlobal.hashtableY[comboY1.Text]);
                        double y2= Convert.ToDouble(ProjectGlobal.hashtableY[comboY2.Text]);
                      
                        double minx = Math.Min(x1, x2);
                        double maxx = Math.Max(x1, x2);
                        double miny = Math.Min(y1, y2);
                        double maxy = Math.Max(y1, y2);

                        int minxi = findIndexOfAralıkX(minx);
                        int maxxi = findIndexOfAralıkX(maxx);
                        int minyi = findIndexOfAralıkY(miny);
                        int maxyi = findIndexOfAralıkY(maxy);

                        // Equal indices mean both selections map to the same grid line. For
                        // example, picking the same X axis twice gives maxxi - minxi = 0, so
                        // MATXYLAB is shown and the handler returns before any element or history
                        // change.
                        if (maxxi - minxi == 0 || maxyi - minyi == 0)
                        {
                            alertUser(ProjectMessages.MATXYLAB);
                            return;
                        }
                     
                        // b carries the current Y coordinate and h the current X coordinate.
                        // getKolonByNode is called as (h, b), that is, X first and then Y.
                        double b = 0;
                        double h = 0;
                        List<List<string>> listRows
                            = new List<List<string>>();
                        b = 0;
                            h = 0;
                        // The outer loop runs over Y indices and the inner loop over X, so each
                        // inner list holds the column labels along one X-direction row, ordered by
                        // increasing X.
                        for (int i = minyi; i <= maxyi; i += 1)
                        {
                            b = findOfAralıkY(i);
                            List<string> temp = new List<string>();
                            for (int j = minxi; j <= maxxi; j += 1)
                            {
                                h = findOfAralıkX(j);
                                FrameElement2Node kolon = ProjectGlobal.getKolonByNode(h, b);
                                if (kolon!= null)
                                {
                                    temp.Add(((BriefFiniteElementNet.StructurePart)(kolon)).Label);
                                }
                            }
                            // Every Y line adds a row, even when no column was found on it. The
                            // row count therefore always equals maxyi - minyi + 1, and empty rows
                            // appear as empty lists.
                            listRows.Add(temp);
                        }


                        // The element stores the raw selections, not the sorted min/max values. y1
                        // receives the coordinate from comboY2 and y2 the one from comboY1.
                        Element_MatFoundation element_matTemel = new Element_MatFoundation();
                        element_matTemel.rows = listRows;
                        element_matTemel.x1 = x1;
                        element_matTemel.x2 = x2;
                        element_matTemel.y1 = y2;
                        element_matTemel.y2 = y1;
                        element_matTemel.H = momH;
                        element_matTemel.AmpatmanX = AmpatmanX;
                        element_matTemel.AmpatmanY = AmpatmanY;
                        // The label comes from the matTemel counter, which is post-incremented.
                        // Here the label is set before the element is added to listMatTemel.
                        element_matTemel.Label = ProjectMessages.Matbey + ProjectGlobal.matTemel++.ToString();
                        ProjectGlobal.listMatTemel.Add(element_matTemel);
                        // As with the strips, history is advanced after the list change, and then
                        // the tree, floor controls and UI are refreshed.
                        updateHistoryForward();
                        h = 0;
                        fillTreeView();
                        fillFloorControls();
                        UpdateUi();
                    }
                } catch (Exception)
                {
                    // Any failure in the block is reported with the Matext message. The MATXYLAB
                    // case never reaches this point because it returns early.
                    alertUser(ProjectMessages.Matext);
                }
            }
        }
        private void OnReservedEvent03 (object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Opens the X-direction strip diagram as a modal dialog, so this handler returns only
        /// after it is closed.
        /// </summary>
        private void OnOpenQuadStripDiagramX (object sender, EventArgs e)
        {
            ProjectAnalysis.design.CQuadTemelsDiagramX frm = new ProjectAnalysis.design.CQuadTemelsDiagramX();
            frm.ShowDialog();
        }

        /// <summary>
        /// Opens the same X-direction diagram as OnOpenQuadStripDiagramX, for a second ribbon
        /// entry.
        /// </summary>
        private void OnOpenQuadStripDiagramXAlt(object sender, EventArgs e)
        {
            ProjectAnalysis.design.CQuadTemelsDiagramX frm = new ProjectAnalysis.design.CQuadTemelsDiagramX();
            frm.ShowDialog();
        }

        /// <summary>
        /// Opens the Y-direction counterpart of the strip diagram as a modal dialog.
        /// </summary>
        private void OnOpenQuadStripDiagramY(object sender, EventArgs e)
        {
            ProjectAnalysis.design.CQuadTemelsDiagramY frm = new ProjectAnalysis.design.CQuadTemelsDiagramY();
            frm.ShowDialog();
        }

        /// <summary>
        /// Runs the shared analysis and design routine. OnRunAnalysisAndDesign2, 3 and 4 call the
        /// same method.
        /// </summary>
        private void OnRunAnalysisAndDesign (object sender, EventArgs e)
        {
            makeAnalysisAndDesign ();
        }
        private void OnReservedEvent04 (object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shows the mat foundation diagram modally.
        /// </summary>
        private void OnOpenQuadMatDiagram(object sender, EventArgs e)
        {
            ProjectAnalysis.diyagramlar.CQuadMatDiyagram frm = new ProjectAnalysis.diyagramlar.CQuadMatDiyagram();
            frm.ShowDialog();
        }

        private void OnReservedEvent05 (object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Hands the mat foundation detail drawing to the generalDrawing object.
        /// </summary>
        private void OnShowMatFoundationDetail (object sender, EventArgs e)
        {
            generalDrawing.MatTemelDetayÇizimi ();
        }
        private void OnReservedEvent14 (object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Asks generalDrawing for the continuous-foundation detail in its Makas form.
        /// </summary>
        private void OnShowStripDetailScissors (object sender, EventArgs e)
        {
            generalDrawing.SurekliTemelDetayÇizimiMakas();
        }
        /// <summary>
        /// Asks generalDrawing for the continuous-foundation detail in its Oluk form.
        /// </summary>
        private void OnShowStripDetailTrough (object sender, EventArgs e)
        {
            generalDrawing.SurekliTemelDetayÇizimiOluk ();
        }
        private void OnRunAnalysisAndDesign2 (object sender, EventArgs e)
        {
            makeAnalysisAndDesign ();
        }
        private void OnReservedEvent06 (object sender, EventArgs e)
        {
        }
        private void OnReservedEvent07 (object sender, EventArgs e)
        {
        }
        private void OnReservedEvent08 (object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Opens project settings and then refreshes the tree and status label. This runs after the
        /// modal dialog closes, so any flags it changed are already set.
        /// </summary>
        private void OnOpenProjectSettings (object sender, EventArgs e)
        {
            if (true)
            {
                Form frm = new ProjectSettings();
                frm.ShowDialog();
                fillTreeView();
                // The first flag that is true, in this fixed order, sets the status text. For
                // example, if isArakatRigidConnectionMAB3 and isCompleteMafsalConnection were both
                // true, MF_Text61 would win. If no flag is true, the label keeps its previous
                // text.
                if (ProjectGlobal.isArakatRigidConnectionMAB3)
                    connectionStatusLabel.Text = ReportTexts.ReportTexts.MF_Text61;
                else if (ProjectGlobal.isArakatRigidConnectionMAB1)
                    connectionStatusLabel.Text = ReportTexts.ReportTexts.MF_Text61 + "-MAB1";
                else if (ProjectGlobal.isArakatMafsallıConnection)
                    connectionStatusLabel.Text = ReportTexts.ReportTexts.MF_Text62;
                else if (ProjectGlobal.isCompleteRigidConnectionMAB3)
                    connectionStatusLabel.Text = ReportTexts.ReportTexts.MF_Text63;
                else if (ProjectGlobal.isCompleteRigidConnectionMAB1)
                    connectionStatusLabel.Text = ReportTexts.ReportTexts.MF_Text63 + "-MAB1";
                else if (ProjectGlobal.isCompleteMafsalConnection)
                    connectionStatusLabel.Text = ReportTexts.ReportTexts.MF_Text64;
                else if (ProjectGlobal.isBagımsızTemel)
                    connectionStatusLabel.Text = "Bağımsız Temel";
                else if (ProjectGlobal.isCompleteArakatVeCatiRigidConnectionMAB2)
                    connectionStatusLabel.Text = "Sürekli Çatı Rijit-Sürekli Kolon Mafsal Blnk.MAB2 Prj.";
                else if (ProjectGlobal.isCompleteArakatVeCatiRigidConnectionMAB3)
                    connectionStatusLabel.Text = "Sürekli Çatı Rijit-Sürekli Kolon Mafsal Blnk.MAB3 Prj.";

                else if (ProjectGlobal.isArakatRigidConnectionMAB2)
                    connectionStatusLabel.Text = "Ara kat Rijit Blnk. MAB2 Prj.";
                else if (ProjectGlobal.isCompleteRigidConnectionMAB2)
                    connectionStatusLabel.Text = "Sürekli Rijit Blnk. MAB2 Prj.";


                // The UI is refreshed last, after both the tree and the status label reflect the
                // new settings.
                UpdateUi();
            }
        }
        private void OnReservedEvent09 (object sender, EventArgs e)
        {
        }
        private void OnReservedEvent10 (object sender, EventArgs e)
        {
        }
        private void OnReservedEvent11 (object sender, EventArgs e)
        {
        }
        private void OnReservedEvent12 (object sender, EventArgs e)
        {
        }
        private void OnReservedEvent13 (object sender, EventArgs e)
        {
        }
        private void OnReservedEvent15 (object sender, EventArgs e)
        {
        }
        private void OnReservedEvent16 (object sender, EventArgs e)
        {
        }
        private void OnReservedEvent17 (object sender, EventArgs e)
        {
        }
        private void OnReservedEvent18 (object sender, EventArgs e)
        {
        }
        /// <summary>
        /// The wait cursor covers the construction of the column design form. Cursor.Current is set
        /// back to Default only after ShowDialog returns.
        /// </summary>
        private void OnOpenKolonDesign(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            Form frm = new DesignKolon();
            frm.ShowDialog();
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        private void OnReservedEvent19(object sender, EventArgs e)
        {
        }
        private void OnReservedEvent20(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// The secondary-beam design dialog depends on the connection flags. Either hinged flag
        /// opens DesignTaliKiris, and every other combination, including none set, opens the rigid
        /// variant.
        /// </summary>
        private void OnOpenTaliKirisDesign(object sender, EventArgs e)
        {
            if (ProjectGlobal.isArakatMafsallıConnection ||
                    ProjectGlobal.isCompleteMafsalConnection)
            {
                DesignTaliKiris frm = new DesignTaliKiris();
                frm.ShowDialog();

            }
            else
            {
                Form frm = new DesignTaliKirisRijit();
                frm.ShowDialog();

            }
        }

        /// <summary>
        /// Opens the wall foundation design dialog in its Makas form, modally.
        /// </summary>
        private void OnOpenWallMakasFoundation(object sender, EventArgs e)
        {
            Form frm = new ProjectAnalysis.design.DesignDuvarAltıTemelMakas();
            frm.ShowDialog();
        }

        /// <summary>
        /// Opens the wall foundation design dialog in its Oluk form, modally.
        /// </summary>
        private void OnOpenWallOlukFoundation(object sender, EventArgs e)
        {
            Form frm = new ProjectAnalysis.design.DesignDuvarAltıTemelOluk();
            frm.ShowDialog();
        }

        /// <summary>
        /// Same wait-cursor pattern as the column design: the cursor is busy while the form is
        /// built and reset once the dialog closes.
        /// </summary>
        private void OnOpenTemelDesign(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            Form frm = new DesignTemel();
            frm.ShowDialog();
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Opens the DesignBagKirisi dialog modally.
        /// </summary>
        private void OnOpenBagKirisiDesign(object sender, EventArgs e)
        {
            Form frm = new ProjectAnalysis.design.DesignBagKirisi();
            frm.ShowDialog();
        }

        /// <summary>
        /// Opens the X-direction strip design form modally.
        /// </summary>
        private void OnOpenStripXDesign(object sender, EventArgs e)
        {
            ProjectAnalysis.design.DesignSeritXForm frm = new ProjectAnalysis.design.DesignSeritXForm();
            frm.ShowDialog();
        }
        private void OnReservedEvent21(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the mat foundation design form modally.
        /// </summary>
        private void OnOpenMatFoundationDesign(object sender, EventArgs e)
        {
            {
                ProjectAnalysis.design.DesignMatFoundation frm = new ProjectAnalysis.design.DesignMatFoundation();
                frm.ShowDialog();
            }
        }

        private void OnRunAnalysisAndDesign3(object sender, EventArgs e)
        {
            makeAnalysisAndDesign();
        }

        private void OnRunAnalysisAndDesign4(object sender, EventArgs e)
        {
            makeAnalysisAndDesign();
        }
        /// <summary>
        /// Shows the horizontal elastic spectrum dialog modally.
        /// </summary>
        private void OnOpenHorizontalElasticSpectrum(object sender, EventArgs e)
        {
            FAB2015.responsespectrum.YatayElasticİvmeSpektrum frm
                = new FAB2015.responsespectrum.YatayElasticİvmeSpektrum();
            frm.ShowDialog();
        }
        /// <summary>
        /// Shows the AzaltılmısYatayTasarımİvme dialog from the responsespectrum namespace.
        /// </summary>
        private void OnOpenReducedHorizontalDesignAcc(object sender, EventArgs e)
        {
            Form frm = new ProjectAnalysis.responsespectrum.AzaltılmısYatayTasarımİvme();
            frm.ShowDialog();

        }
        /// <summary>
        /// The vertical spectrum dialog is chosen by currentDesignCode. Code 0 opens the default
        /// form and code 2 the EUROCODE form; any other value, for example 1, opens nothing.
        /// </summary>
        private void OnOpenVerticalSpectrum(object sender, EventArgs e)
        {
            if (ProjectGlobal.currentDesignCode == 0)
            {
                Form frm = new ProjectAnalysis.responsespectrum.DuseyElastikTasarımİvmeSpektrum();
                frm.ShowDialog();

            }
            else if (ProjectGlobal.currentDesignCode == 2)
            {
                Form frm = new ProjectAnalysis.responsespectrum.DuseyElastikTasarımİvmeSpektrumEUROCODE();
                frm.ShowDialog();

            }
        }
        /// <summary>
        /// Copies the checkbox state into the shared showRoofPanel flag. No redraw happens here, so
        /// the change takes effect the next time the view is rebuilt.
        /// </summary>
        private void OnRoofPanelCheckedChanged(object sender, EventArgs e)
        {
            if (ShowRoofPanelCheck.Checked)
                ProjectGlobal.showRoofPanel = true;
            else
                ProjectGlobal.showRoofPanel = false;
        }

        /// <summary>
        /// Exports the main viewport's 3D model into a user-chosen .e3d file using HelixToolkit's
        /// ObjExporter.
        /// </summary>
        private void OnExportObjFile(object sender, EventArgs e)
        {

            if (true)
            {
                saveFileDialog.Filter = "Gömülü Model Dosyası(*.e3d)|*.e3d";

                String path = null;
                DialogResult dr = saveFileDialog.ShowDialog();
                if (dr == DialogResult.OK)
                {

                    path = this.saveFileDialog.FileName;

                    String path2 = "";
                    // The extension is added only when ".e3d" appears nowhere in the name. For
                    // example, "model" becomes "model.e3d", while "model.e3d" is kept unchanged.
                    if (!path.Contains(".e3d"))
                        path2 = path + ".e3d";
                    else
                        path2 = path;


                    // FileMode.Create overwrites an existing file of the same name. The using
                    // block closes the stream even if Export throws, and nothing here catches that
                    // exception.
                    using (FileStream h3d_db = File.Open(path2, FileMode.Create))
                    {
                        ObjExporter eHelix = new ObjExporter();
                        var pth = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
                        // The exporter's materials file path points to eHelix.mtl in the folder
                        // that holds the executable.
                        eHelix.MaterialsFile = pth + "\\eHelix.mtl";

                        eHelix.Export(this.MainViewport.Viewport, h3d_db);
                    }
                }
            }
        }

        private void OnReservedEvent22(object sender, EventArgs e)
        {

        }
        private void OnReservedEvent23(object sender, EventArgs e)
        {
        }
        private void OnReservedEvent24(object sender, EventArgs e)
        {
        }
        private void OnReservedEvent25(object sender, EventArgs e)
        {
        }
        private void OnReservedEvent26(object sender, EventArgs e)
        {
        }
        private void OnReservedEvent27(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Opens the FormHesapDonatıMakinesi tool as a modal dialog.
        /// </summary>
        private void OnOpenDonatiCalculator(object sender, EventArgs e)
        {
            Form frm = new ProjectAnalysis.araclar.FormHesapDonatıMakinesi();
            frm.ShowDialog();
        }
        /// <summary>
        /// Opens the IGuse form from the independent namespace modally.
        /// </summary>
        private void OnOpenIGuse(object sender, EventArgs e)
        {
            Form frm = new FAB2015.independent.IGuse();
            frm.ShowDialog();
        }
        private void OnReservedEvent28(object sender, EventArgs e)
        {
        }
        private void OnOpenProcessLink(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Process.Start passes the fixed address to the system's default handler; no error
            // handling surrounds it.
            System.Diagnostics.Process.Start("http://www.vendor.example/hakkinda/");
        }
        private void OnReservedEvent29(object sender, EventArgs e)
        {
        }
        private void OnReservedEvent30(object sender, EventArgs e)
        {
        }
        private void OnOpenProjectMenuClick(object sender, EventArgs e)
        {
            // Undo history is cleared before projeAç runs, so the opened project starts with empty
            // history. OnNewProjectMenuClick does the same before yeniProje.
            clearHistory();
            projeAç();
        }
        private void OnNewProjectMenuClick(object sender, EventArgs e)
        {
            clearHistory();
            yeniProje();

        }
        private void OnSaveProjectMenuClick(object sender, EventArgs e)
        {
            // Saving does not touch history, unlike open and new.
            projeKaydet();
        }
        private void OnPrintViewportClick(object sender, EventArgs e)
        {
            // Sends the main viewport to HelixToolkit's print helper, with a fixed document title.
            Viewport3DHelper.Print(MainViewport.Viewport, "Deneme");
        }
        private void OnSaveAsProjectMenuClick(object sender, EventArgs e)
        {
            // Any exception from save-as is caught, and only its type name is shown to the user.
            try
            {
                projeFarklıKaydet();
            }
            catch (Exception ex)
            {
                alertUser(ex.GetType().ToString());
            }
        }

        /// <summary>
        /// Repeats OnExportObjFile step for step: the same filter, the same ".e3d" append rule, an
        /// overwrite through FileMode.Create, and the same materials file.
        /// </summary>
        private void OnExportObjFile2(object sender, EventArgs e)
        {
            if (true)
            {
                saveFileDialog.Filter = "Gömülü Model Dosyası(*.e3d)|*.e3d";

                String path = null;
                DialogResult dr = saveFileDialog.ShowDialog();
                if (dr == DialogResult.OK)
                {

                    path = this.saveFileDialog.FileName;

                    String path2 = "";
                    if (!path.Contains(".e3d"))
                        path2 = path + ".e3d";
                    else
                        path2 = path;


                    using (FileStream h3d_db = File.Open(path2, FileMode.Create))
                    {
                        ObjExporter eHelix = new ObjExporter();
                        var pth = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
                        eHelix.MaterialsFile = pth + "\\eHelix.mtl";

                        eHelix.Export(this.MainViewport.Viewport, h3d_db);
                    }
                }
            }
        }



        private void OnReservedEvent31(object sender, EventArgs e)
        {
        }
        private void OnReservedEvent32(object sender, EventArgs e)
        {
        }
        private void OnReservedEvent33(object sender, EventArgs e)
        {
        }
        private void OnReservedEvent34(object sender, EventArgs e)
        {
        }
        private void OnReservedEvent35(object sender, EventArgs e)
        {
        }
        private void OnReservedEvent36(object sender, EventArgs e)
        {
        }
        private void OnReservedEvent37(object sender, EventArgs e)
        {
        }
        private void OnReservedEvent38(object sender, EventArgs e)
        {
        }
        private void OnReservedEvent39(object sender, EventArgs e)
        {
        }
        private void OnReservedEvent40(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Saves the viewport as an image file at the chosen path. The background is set to white
        /// before the dialog and again just before Export, and it stays white afterward.
        /// </summary>
        private void OnExportViewportImage(object sender, EventArgs e)
        {
            {
                MainViewport.Background = System.Windows.Media.Brushes.White;
                saveFileDialog.Filter = "Bitmap(*.jpg)|*.jpg|All Files(*.*)|*.*";

                String path = null;
                DialogResult dr = saveFileDialog.ShowDialog();
                if (dr == DialogResult.OK)
                {

                    path = this.saveFileDialog.FileName;
                    MainViewport.Background = System.Windows.Media.Brushes.White;
                    // The path is used exactly as chosen, so picking "All Files" with no extension
                    // writes a file without one. The success message follows only if Export
                    // returns normally.
                    MainViewport.Export(path);
                    alertUser("Çizim başarı ile aktarıldı, ana ekranda kaydedilen görülmektedir.");

                }
            }
        }
        /// <summary>
        /// Each section handler follows the same pattern: the main form is passed to the dialog,
        /// the dialog runs modally, and then geometry is serialized to drawing.meta and
        /// drawing2.meta in the working subfolder of localApppDataPath.
        /// </summary>
        private void OnOpenSectionAsik(object sender, EventArgs e)
        {
            KesitAsik frm = new KesitAsik();
            frm.frmMain = this;
            frm.ShowDialog();
            string appData = ProjectGlobal.localApppDataPath;
            string path = appData + "\\working\\drawing.meta";
            string path2 = appData + "\\working\\drawing2.meta";
            // Both serialize calls run after the dialog closes, whatever result it returned, so
            // the files reflect any edits made in it.
            serializeGeometry(path);
            serializeGeometry2(path2);
        }
        /// <summary>
        /// Same flow for the KesitOluk2 section dialog, with the form handed over through frmMain.
        /// </summary>
        private void OnOpenSectionOluk2(object sender, EventArgs e)
        {
            FAB2015.kesitler.KesitOluk2 frm = new FAB2015.kesitler.KesitOluk2();
            frm.frmMain = this;
            frm.ShowDialog();
            string appData = ProjectGlobal.localApppDataPath;
            string path = appData + "\\working\\drawing.meta";
            string path2 = appData + "\\working\\drawing2.meta";
            serializeGeometry(path);
            serializeGeometry2(path2);
        }
        /// <summary>
        /// Same flow for the KesitOluk section dialog.
        /// </summary>
        private void OnOpenSectionOluk(object sender, EventArgs e)
        {
            KesitOluk frm = new KesitOluk();
            frm.frmMain = this;
            frm.ShowDialog();
            string appData = ProjectGlobal.localApppDataPath;
            string path = appData + "\\working\\drawing.meta";
            string path2 = appData + "\\working\\drawing2.meta";
            serializeGeometry(path);
            serializeGeometry2(path2);
        }

        /// <summary>
        /// KesitSacak receives the main form through its constructor rather than through frmMain,
        /// and then the same two files are written.
        /// </summary>
        private void OnOpenSectionSacak(object sender, EventArgs e)
        {
            Form frm = new KesitSacak(this);
            frm.ShowDialog();
            string appData = ProjectGlobal.localApppDataPath;
            string path = appData + "\\working\\drawing.meta";
            string path2 = appData + "\\working\\drawing2.meta";
            serializeGeometry(path);
            serializeGeometry2(path2);
        }
        /// <summary>
        /// Same flow for the KesitMakas section dialog.
        /// </summary>
        private void OnOpenSectionMakas(object sender, EventArgs e)
        {
            KesitMakas frm = new KesitMakas();
            frm.frmMain = this;
            frm.ShowDialog();
            string appData = ProjectGlobal.localApppDataPath;
            string path = appData + "\\working\\drawing.meta";
            string path2 = appData + "\\working\\drawing2.meta";
            serializeGeometry(path);
            serializeGeometry2(path2);
        }
        /// <summary>
        /// KesitGuse gets no reference to the main form. This handler is also the only section
        /// handler that calls UpdateUi after writing the geometry files.
        /// </summary>
        private void OnOpenSectionGuse(object sender, EventArgs e)
        {
            Form frm = new KesitGuse();
            frm.ShowDialog();
            string appData = ProjectGlobal.localApppDataPath;
            string path = appData + "\\working\\drawing.meta";
            string path2 = appData + "\\working\\drawing2.meta";
            serializeGeometry(path);
            serializeGeometry2(path2);
            UpdateUi();
        }
        /// <summary>
        /// Same flow for the L-shaped beam section dialog.
        /// </summary>
        private void OnOpenSectionLKiris(object sender, EventArgs e)
        {
            KesitLKiriş frm = new KesitLKiriş();
            frm.frmMain = this;
            frm.ShowDialog();
            string appData = ProjectGlobal.localApppDataPath;
            string path = appData + "\\working\\drawing.meta";
            string path2 = appData + "\\working\\drawing2.meta";
            serializeGeometry(path);
            serializeGeometry2(path2);
        }
        /// <summary>
        /// Same flow for the KesitTTKiriş section dialog.
        /// </summary>
        private void OnOpenSectionTTKiris(object sender, EventArgs e)
        {
            KesitTTKiriş frm = new KesitTTKiriş();
            frm.frmMain = this;
            frm.ShowDialog();
            string appData = ProjectGlobal.localApppDataPath;
            string path = appData + "\\working\\drawing.meta";
            string path2 = appData + "\\working\\drawing2.meta";
            serializeGeometry(path);
            serializeGeometry2(path2);
        }
        /// <summary>
        /// Same flow for the I-beam section dialog.
        /// </summary>
        private void OnOpenSectionIKiris(object sender, EventArgs e)
        {
            KesitIKiris frm = new KesitIKiris();
            frm.frmMain = this;
            frm.ShowDialog();
            string appData = ProjectGlobal.localApppDataPath;
            string path = appData + "\\working\\drawing.meta";
            string path2 = appData + "\\working\\drawing2.meta";
            serializeGeometry(path);
            serializeGeometry2(path2);
        }
        /// <summary>
        /// Same flow for the rectangular beam section dialog.
        /// </summary>
        private void OnOpenSectionDikdortgenKiris(object sender, EventArgs e)
        {
            KesitDikdortgenKiris frm = new KesitDikdortgenKiris();
            frm.frmMain = this;
            frm.ShowDialog();
            string appData = ProjectGlobal.localApppDataPath;
            string path = appData + "\\working\\drawing.meta";
            string path2 = appData + "\\working\\drawing2.meta";
            serializeGeometry(path);
            serializeGeometry2(path2);
        }

        /// <summary>
        /// Same flow for the KesitKopruKirisi section dialog, again overwriting both working meta
        /// files.
        /// </summary>
        private void OnOpenSectionKopruKirisi(object sender, EventArgs e)
        {

            KesitKopruKirisi frm = new KesitKopruKirisi();
            frm.frmMain = this;
            frm.ShowDialog();
            string appData = ProjectGlobal.localApppDataPath;
            string path = appData + "\\working\\drawing.meta";
            string path2 = appData + "\\working\\drawing2.meta";
            serializeGeometry(path);
            serializeGeometry2(path2);
        }
        #endregion
    }

    #endregion
}
