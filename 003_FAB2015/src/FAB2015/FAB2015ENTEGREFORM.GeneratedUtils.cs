/*
 * Event handlers of the main form turn menu, toolbar and link clicks into changes of the shared
 * ProjectGlobal state, then redraw the view. The handlers open modal dialogs, switch the
 * ProjectGlobal display or edit-mode flags as a set, or edit model data such as sections, column
 * rebar, custom loads and steel trusses, and then refresh with fillTreeView and UpdateUi. Several
 * handlers are gated by a boolean from AppResources.StringTable.T0JvTHAdiZy with a fixed argument.
 * Some of them return when it is true and others act only when it is true. Grid-based handlers map
 * the labels picked in comboX1/X2/Y1/Y2 to coordinates through hashtableX and hashtableY, and then
 * to grid indices, before building elements or loads. Deformation playback loads numbers from a
 * file into ProjectGlobal.listNumbers and plays them with animationTimer, which StopAnimation,
 * ResumeAnimation and ResetDisplayMode control.
 */
namespace FAB2015
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;

    public partial class FAB2015ENTEGREFORM
    {
        /// <summary>
        /// Reads the file named in ProjectGlobal.eqivmefilenameDoguBati into
        /// ProjectGlobal.listNumbers, labels resultChart, prepares the deformed-shape model and
        /// starts animationTimer. Nothing happens unless T0JvTHAdiZy(8952) is true and the file
        /// name is neither null nor empty.
        /// </summary>
        private void LoadDeformationData(object a, System.EventArgs b)
        {
            if (AppResources.StringTable.T0JvTHAdiZy(8952))
            {
                if (ProjectGlobal.eqivmefilenameDoguBati == null)
                {
                    return;
                }

                else if (ProjectGlobal.eqivmefilenameDoguBati.Equals(""))
                {
                    return;
                }

                else
                {
                    string path = System.Windows.Forms.Application.StartupPath;
                    resultChart.Series[0].Name = AppResources.StringTable.zGovT11BYak(167470);
                    resultChart.ChartAreas[0].AxisX.Title = AppResources.StringTable.zGovT11BYak(167056);
                    resultChart.ChartAreas[0].AxisY.Title = AppResources.StringTable.zGovT11BYak(167524);
                    // The axis intervals are fixed whatever the data range: X gridlines every 5
                    // units and Y gridlines every 0.1.
                    resultChart.ChartAreas[0].AxisX.Interval = 5;
                    resultChart.ChartAreas[0].AxisY.Interval = 0.1;
                    string dataFileName = ProjectGlobal.eqivmefilenameDoguBati;
                    // The using block disposes the reader even if a parse below throws. A missing
                    // file makes the constructor throw, and nothing in this handler catches that.
                    using (System.IO.StreamReader sr = new System.IO.StreamReader(dataFileName))
                    {
                        string line = "";

                        // The first 64 lines are read and discarded as a header. If the file is
                        // shorter, ReadLine returns null from then on, so the while loop reads
                        // nothing and listNumbers gets no values.
                        for (int i = 0; i < 64; i++)
                        {
                            line = sr.ReadLine();
                        }

                        while ((line = sr.ReadLine()) != null)
                        {
                            // Splitting on a single space gives an empty token for each extra
                            // space in a run, so "1.5  2" gives "1.5", "" and "2". The empty
                            // tokens are skipped and only numbers are parsed.
                            string[] sir = line.Split(' ');
                            for (int j = 0; j < sir.Count(); j++)
                            {
                                if (sir[j] == "")
                                {
                                    continue;
                                }

                                else
                                {
                                    // Invariant culture fixes '.' as the decimal separator
                                    // whatever the user's locale. Each value is then divided by
                                    // 100, so the token "250" becomes 2.5. A token that is not a
                                    // number throws FormatException, and values already added stay
                                    // in the list.
                                    double ctt = Convert.ToDouble(sir[j], System.Globalization.CultureInfo.InvariantCulture.NumberFormat) / 100;
                                    // Values are appended to whatever listNumbers already holds;
                                    // nothing here empties it first.
                                    ProjectGlobal.listNumbers.Add(ctt);
                                }
                            }
                        }
                        sr.Close();
                    }

                    // The deformed-shape model is prepared after the whole file has been read and
                    // before the timer starts.
                    drawDeformedShapeNLTickInitializeModel();
                    // ProjectGlobal.dtt is in seconds. Multiplying by 1000 gives milliseconds and
                    // the int cast truncates, so dtt = 0.0255 gives 25 ms.
                    animationTimer.Interval = (int)(ProjectGlobal.dtt * 1000);
                    animationTimer.Start();
                    // MainTabControl is shown once playback starts; ResetDisplayMode hides it
                    // again.
                    MainTabControl.Visible = true;
                }
            }
        }

        /// <summary>
        /// Stops the timer without touching ProjectGlobal.dtindex, so ResumeAnimation restarts with
        /// dtindex unchanged. Only ResetDisplayMode sets dtindex back to 0.
        /// </summary>
        private void StopAnimation(object a, System.EventArgs b)
        {
            animationTimer.Stop();
        }

        private void ResetDisplayMode(object a, System.EventArgs b)
        {
            // This guard returns when T0JvTHAdiZy(8956) is true, so the reset below runs only when
            // it is false.
            if (AppResources.StringTable.T0JvTHAdiZy(8956))
            {
                return;
            }

            // Puts the view back to the solid shape alone: showSolidShape is the only display flag
            // left true.
            modeLabel.Text = AppResources.StringTable.zGovT11BYak(167094);
            ProjectGlobal.showDeformedShape = false;
            ProjectGlobal.showDeformedShapeNL = false;
            ProjectGlobal.showModShape = false;
            ProjectGlobal.showSolidShape = true;
            ProjectGlobal.showInternalForcesShape = false;
            ProjectGlobal.showSkeletonShape = false;
            ProjectGlobal.showKolonDonati = false;
            ProjectGlobal.showSolidShapeLine = false;
            // The scale factor is parsed with the current culture. Text that is not a number
            // throws here, after the flags above are set but before the timer is stopped and the
            // tabs are hidden.
            ProjectGlobal.buyutmeFakt = Convert.ToDouble(scaleTextBox.Text);
            ProjectGlobal.showSolidShapeLine = false;
            ProjectGlobal.showSolidShapePerformans = false;
            ProjectGlobal.showMeshOnly = false;
            // dtindex goes back to 0 so that the next playback starts from the first index.
            ProjectGlobal.dtindex = 0;
            animationTimer.Stop();
            MainTabControl.Visible = false;

            // UpdateUi goes through Invoke so that it runs on the form's UI thread; when the call
            // already comes from that thread, it runs at once.
            Invoke(new MethodInvoker(UpdateUi));
        }

        private void ExportAxes(object a, System.EventArgs b)
        {
            generalDrawing.aksExport();
        }

        private void ShowLinearInfoForm(object a, System.EventArgs b)
        {
            // frmMain is set before ShowDialog so the dialog can reach this form while it is open.
            // The call blocks until the dialog closes.
            ProjectAnalysis.posttension.forms.FormLineerBilgi formLineerBilgi = new ProjectAnalysis.posttension.forms.FormLineerBilgi();
            formLineerBilgi.frmMain = this;
            formLineerBilgi.ShowDialog();
        }

        private void RunLinearPerformanceAnalysis(object a, System.EventArgs b)
        {
            makeLineerPerformanceAnalysis();
        }

        private void ShowColumnPerformanceResults(object a, System.EventArgs b)
        {
            ProjectAnalysis.performance.kolon.CKolonLineerPerformansResults CKolonLineerPerformansResults = new ProjectAnalysis.performance.kolon.CKolonLineerPerformansResults();
            CKolonLineerPerformansResults.ShowDialog();
        }

        private void HandleReservedEvent01(object a, EventArgs b)
        {
        }

        private void SaveAndReopenProject(object a, EventArgs b)
        {
            // The order matters here. The list is already empty when projeKaydet runs, and the
            // save finishes before projeAç2 reloads the project from ProjectGlobal.fabFilename.
            ProjectGlobal.listTriangleCati.Clear();
            projeKaydet();
            projeAç2(ProjectGlobal.fabFilename, true);
        }

        private void HandleReservedEvent02(object a, EventArgs b)
        {
        }

        private void HandleReservedEvent03(object a, EventArgs b)
        {
        }

        private void HandleReservedEvent04(object a, EventArgs b)
        {
        }

        private void HandleReservedEvent05(object a, EventArgs b)
        {
        }

        private void ShowDilatationReactions(object a, EventArgs b)
        {
            ProjectAnalysis.dilatasyon.FormDilatasyonReaksiyonlar formDilatasyonReaksiyonlar = new ProjectAnalysis.dilatasyon.FormDilatasyonReaksiyonlar();
            formDilatasyonReaksiyonlar.ShowDialog();
        }

        private void HandleReservedEvent06(object a, EventArgs b)
        {
        }

        private void HandleReservedEvent07(object a, System.EventArgs b)
        {
        }

        private void HandleReservedEvent08(object a, EventArgs b)
        {
        }

        private void HandleReservedEvent09(object a, EventArgs b)
        {
        }

        private void HandleReservedEvent10(object a, EventArgs b)
        {
        }

        private void HandleReservedEvent11(object a, EventArgs b)
        {
        }

        private void HandleReservedEvent12(object a, System.EventArgs b)
        {
        }

        private void HandleReservedEvent13(object a, EventArgs b)
        {
        }

        private void HandleReservedEvent14(object a, EventArgs b)
        {
        }

        private void HandleReservedEvent15(object a, EventArgs b)
        {
        }

        private void HandleReservedEvent16(object a, EventArgs b)
        {
        }

        private void HandleReservedEvent17(object a, EventArgs b)
        {
        }

        private void ClearCustomLoads(object a, System.Windows.Forms.LinkLabelLinkClickedEventArgs b)
        {
            // A new Hashtable replaces the old one instead of clearing it, so any code still
            // holding the old table keeps its entries. ApplyNodalLoads then fills the new table
            // from scratch.
            ProjectGlobal.hashCustomLoads = new Hashtable();
            UpdateUi();
            alertUser(AppResources.StringTable.zGovT11BYak(167550));
        }

        private void ShowConcreteClassForm(object a, System.EventArgs b)
        {
            ProjectAnalysis.performance.lineerperformans.FormBetonSinifi f = new ProjectAnalysis.performance.lineerperformans.FormBetonSinifi();
            f.ShowDialog();
        }

        private void HandleReservedEvent18(object a, System.EventArgs b)
        {
        }

        /// <summary>
        /// Enters truss-placing mode with a cross cursor. addMakasMode is the only add flag set,
        /// the listed add, delete, select and triangle flags are cleared, and tıkNum is set to 1.
        /// nodeRestraintMode is not among the flags touched.
        /// </summary>
        private void SetAddTrussMode(object a, EventArgs b)
        {
            MainViewport.Cursor = System.Windows.Input.Cursors.Cross;
            ProjectGlobal.addBKMode = false;
            ProjectGlobal.addDugumYukMode = false;
            ProjectGlobal.addKirisMode = false;
            ProjectGlobal.addRigidLinkMode = false;
            ProjectGlobal.addKatMode = false;
            ProjectGlobal.addKolonMode = false;
            ProjectGlobal.addMakasMode = true;
            ProjectGlobal.addOlukMode = false;
            ProjectGlobal.addSundurmaMode = false;
            ProjectGlobal.elementDeleteMode = false;
            ProjectGlobal.elementSelectMode = false;
            ProjectGlobal.addTriangleMode = false;
            ProjectGlobal.addTriangleModeCati = false;
            ProjectGlobal.tıkNum = 1;
            // The as cast gives null when the sender is not a ToolStripButton, and CheckModeButton
            // then receives that null.
            CheckModeButton(a as ToolStripButton);
        }

        private void ShowFormUtils(object a, System.EventArgs b)
        {
            ProjectAnalysis.design.FormUtils formUtils = new ProjectAnalysis.design.FormUtils();
            formUtils.ShowDialog();
        }

        private void NewProject(object a, System.EventArgs b)
        {
            // History is cleared before yeniProjeYD runs, so the new project starts with an empty
            // history.
            clearHistory();
            yeniProjeYD();
        }

        private void ResumeAnimation(object a, System.EventArgs b)
        {
            animationTimer.Start();
        }

        private void HandleReservedEvent19(object a, System.EventArgs b)
        {
        }

        /// <summary>
        /// Shows the bare mesh, with showMeshOnly as the only display flag set. Unlike
        /// ResetDisplayMode, it leaves animationTimer, dtindex and MainTabControl as they are.
        /// </summary>
        private void ShowMeshOnly(object a, System.EventArgs b)
        {
            ProjectGlobal.showMeshOnly = true;
            ProjectGlobal.showDeformedShape = false;
            ProjectGlobal.showDeformedShapeNL = false;
            ProjectGlobal.showSolidShapeLine = false;
            ProjectGlobal.showSolidShape = false;
            ProjectGlobal.showSolidShapePerformans = false;
            ProjectGlobal.showKolonDonati = false;
            ProjectGlobal.showInternalForcesShape = false;
            ProjectGlobal.showSkeletonShape = false;
            ProjectGlobal.showModShape = false;
            UpdateUi();
        }

        private void HandleReservedEvent20(object a, EventArgs b)
        {
        }

        private void DrawGutterDetail(object a, System.EventArgs b)
        {
            generalDrawing.olukDetayÇizimi();
        }

        private void HandleReservedEvent21(object a, EventArgs b)
        {
        }

        private void DrawSingleFoundationDetail(object a, EventArgs b)
        {
            generalDrawing.TekilTemelDetayÇizimi();
        }

        private void DrawColumnDetail(object a, System.EventArgs b)
        {
            generalDrawing.kolonDetayÇizimi();
        }

        private void ShowLegacyColumnDesign(object a, System.EventArgs b)
        {
            DesignKolonOld DesignKolonOld = new DesignKolonOld();
            DesignKolonOld.ShowDialog();
        }

        private void HandleReservedEvent22(object a, System.Windows.Forms.DataGridViewCellEventArgs b)
        {
        }

        private void ClearSectionsAndSave(object a, EventArgs b)
        {
            // Runs only when T0JvTHAdiZy(8960) is true. It empties fifteen lists of projeAyarları
            // and listOlukSection2 of projeAyarları2.
            if (AppResources.StringTable.T0JvTHAdiZy(8960))
            {
                ProjectGlobal.projeAyarları.listAşıkSection.Clear();
                ProjectGlobal.projeAyarları.listBdSection.Clear();
                ProjectGlobal.projeAyarları.listDikdortgenKirisSection.Clear();
                ProjectGlobal.projeAyarları.listGuse.Clear();
                ProjectGlobal.projeAyarları.listIKirisSection.Clear();
                ProjectGlobal.projeAyarları.listIKopruKirisSection.Clear();
                ProjectGlobal.projeAyarları.listLKirisSection.Clear();
                ProjectGlobal.projeAyarları.listMakasSection.Clear();
                ProjectGlobal.projeAyarları.listOlukSection.Clear();
                ProjectGlobal.projeAyarları.listSacakSection.Clear();
                ProjectGlobal.projeAyarları.listTrussMakasSection.Clear();
                ProjectGlobal.projeAyarları.listTrussMakasSectionTersV.Clear();
                ProjectGlobal.projeAyarları.listTTKirisSection.Clear();
                ProjectGlobal.projeAyarları.listTtplakSection.Clear();
                ProjectGlobal.projeAyarları.listVinc.Clear();
                ProjectGlobal.projeAyarları2.listOlukSection2.Clear();

                string localAppDataPath = ProjectGlobal.localApppDataPath;
                string jsonString = localAppDataPath + AppResources.StringTable.zGovT11BYak(86810);
                string jsonString2 = localAppDataPath + AppResources.StringTable.zGovT11BYak(86838);
                // These are the same two paths and the same calls as in ShowSteelTrussSectionForm.
                // They run after all the clears, and reloadSectionsCombos runs last so the combos
                // are rebuilt from the emptied lists.
                serializeGeometry(jsonString);
                serializeGeometry2(jsonString2);
                reloadSectionsCombos();
            }
        }

        private void HandleReservedEvent23(object a, EventArgs b)
        {
        }

        private void HandleReservedEvent24(object a, EventArgs b)
        {
        }

        private void HandleReservedEvent25(object a, EventArgs b)
        {
        }

        private void HandleReservedEvent26(object a, EventArgs b)
        {
        }

        private void SetDetailLevel(object a, EventArgs b)
        {
            // Index 0 gives BilgiDuzeyKatsayısı = 1. Any other index, including -1 when nothing is
            // selected, gives 0.75.
            if (knowledgeLevelCombo.SelectedIndex == 0)
                ProjectAnalysis.performance.CPerformanceGlobal.BilgiDuzeyKatsayısı = 1;
            else
                ProjectAnalysis.performance.CPerformanceGlobal.BilgiDuzeyKatsayısı = 0.75;
        }

        private void HandleReservedEvent27(object a, System.EventArgs b)
        {
        }

        private void HandleReservedEvent28(object a, System.EventArgs b)
        {
        }

        private void HandleReservedEvent29(object a, System.EventArgs b)
        {
        }

        private void ShowConcreteDesignPanel(object a, System.EventArgs b)
        {
            ProjectAnalysis.design.DesignConcretePanel DesignConcretePanel = new ProjectAnalysis.design.DesignConcretePanel();
            DesignConcretePanel.ShowDialog();
        }

        private void HandleReservedEvent30(object a, EventArgs b)
        {
        }

        private void HandleReservedEvent31(object a, System.EventArgs b)
        {
        }

        private void SelectSteelDesignCode(object a, System.EventArgs b)
        {
            // Sets code 2 on every call, with no check of a radio's state, unlike
            // SelectConcreteDesignCode and SelectSteelTrussCode.
            ProjectGlobal.currentDesignCode = 2;
            alertUser(AppResources.StringTable.zGovT11BYak(167644));
        }

        private void SelectConcreteDesignCode(object a, System.EventArgs b)
        {
            // Acts only while DesignCodeOneRadio.Selected is true; otherwise currentDesignCode
            // keeps its value and no message is shown.
            if (DesignCodeOneRadio.Selected)
            {
                ProjectGlobal.currentDesignCode = 0;
                alertUser(AppResources.StringTable.zGovT11BYak(167708));
            }
        }

        private void HandleReservedEvent32(object a, EventArgs b)
        {
        }

        private void ShowTtplakConsole(object a, EventArgs b)
        {
            TTPLAKKONSOL ttplakKonsol = new TTPLAKKONSOL();
            ttplakKonsol.ShowDialog();
        }

        private void ShowUserForm(object a, EventArgs b)
        {
            ProjectAnalysis.users.FormsUser formsUser = new ProjectAnalysis.users.FormsUser();
            formsUser.ShowDialog();
        }

        /// <summary>
        /// The element modes of the 3D view's member click (ElementClickHandler): element loads
        /// (addDugumYukMode), a column's size from the column boxes (elementSelectMode) or delete
        /// (elementDeleteMode), as the button clicked; every other mode off.
        /// </summary>
        private void SetElementMode(object a, EventArgs b)
        {
            // clearModes runs before the three flags are set, so its resets cannot overwrite them.
            // Each flag compares the sender with its own button by reference, so at most one flag
            // becomes true, and a sender that matches none of them leaves all three false.
            ProjectGlobal.clearModes();
            ProjectGlobal.addDugumYukMode = a == elementLoadModeButton;
            ProjectGlobal.elementSelectMode = a == elementSelectModeButton;
            ProjectGlobal.elementDeleteMode = a == elementDeleteModeButton;
            CheckModeButton(a as ToolStripButton);
        }

        /// <summary>
        /// Turns on nodeRestraintMode with a cross cursor and clears the listed add, delete, select
        /// and triangle flags. Unlike SetAddTrussMode, it leaves tıkNum as it is.
        /// </summary>
        private void SetNodeRestraintMode(object a, EventArgs b)
        {
            MainViewport.Cursor = System.Windows.Input.Cursors.Cross;
            ProjectGlobal.nodeRestraintMode = true;
            ProjectGlobal.addDugumYukMode = false;
            ProjectGlobal.addBKMode = false;
            ProjectGlobal.addKatMode = false;
            ProjectGlobal.addKolonMode = false;
            ProjectGlobal.addMakasMode = false;
            ProjectGlobal.addOlukMode = false;
            ProjectGlobal.addSundurmaMode = false;
            ProjectGlobal.addRigidLinkMode = false;
            ProjectGlobal.elementDeleteMode = false;
            ProjectGlobal.elementSelectMode = false;
            ProjectGlobal.addTriangleMode = false;
            ProjectGlobal.addTriangleModeCati = false;
            CheckModeButton(a as ToolStripButton);
        }

        private void HandleReservedEvent33(object a, EventArgs b)
        {
        }

        private void HandleReservedEvent34(object a, EventArgs b)
        {
        }

        private void ShowMergeReports(object a, EventArgs b)
        {
            ProjectAnalysis.report.MergeRaporlar mergeRaporlar = new ProjectAnalysis.report.MergeRaporlar();
            mergeRaporlar.ShowDialog();
        }

        private void RunExternalCalculation(object a, EventArgs b)
        {
            // setReportItems runs before the ReportBuilder is created and ExportPdfReport is
            // called.
            setReportItems();
            ReportGeneration.ReportBuilder reportBuilder = new ReportGeneration.ReportBuilder();
            reportBuilder.ExportPdfReport();
        }

        private void HandleReservedEvent35(object a, EventArgs b)
        {
        }

        private void ApplyRebarToColumns(object a, EventArgs b)
        {
            if (AppResources.StringTable.T0JvTHAdiZy(8964))
            {
                // The list is emptied before CollectCheckedNodeTexts refills it from
                // structureTree's nodes, so names left from an earlier call are not processed
                // again.
                ProjectGlobal._valueList.Clear();
                System.Windows.Forms.TreeNodeCollection rootNode = structureTree.Nodes;
                CollectCheckedNodeTexts(rootNode);
                foreach (string s in ProjectGlobal._valueList)
                {
                    // Entries whose name contains the marker text are not columns and are skipped,
                    // as are the tree's truss and gutter groups. The cast below needs an Element_Kolon.
                    if (s.Contains(AppResources.StringTable.zGovT11BYak(88548)) || !IsColumnLabel(s))
                    {
                        continue;
                    }

                    Element_Kolon frameElement = (Element_Kolon)ProjectGlobal.projeMetraj.kolonlar[s];
                    // Every column that passes the filter gets the same bar diameter and count.
                    // The combo texts are parsed inside the loop, so text that is not an integer
                    // throws FormatException, possibly after some columns have changed, and
                    // nothing here catches it.
                    frameElement.diaAs = Convert.ToInt32(diaComboBox.Text);
                    frameElement.numAs = Convert.ToInt32(numBarsComboBox.Text);
                }

                alertUser(AppResources.StringTable.zGovT11BYak(167784));
            }
        }

        private void ShowSteelIBeamDesign(object a, EventArgs b)
        {
            ProjectAnalysis.design.DesignSteelIBeam DesignSteelIBeam = new ProjectAnalysis.design.DesignSteelIBeam();
            DesignSteelIBeam.ShowDialog();
        }

        private void ShowLinearConcreteClassForm(object a, EventArgs b)
        {
            ProjectAnalysis.performance.lineerperformans.FormBetonSinifi f = new ProjectAnalysis.performance.lineerperformans.FormBetonSinifi();
            f.ShowDialog();
        }

        /// <summary>
        /// Builds a block of steel trusses over the picked grid rectangle at the given level. It
        /// adds one truss per row, then end elements between neighbouring rows, then the elements
        /// from addAşıkElementsTrussMakasTersV. It returns at once when T0JvTHAdiZy(8968) is true.
        /// </summary>
        private void AddSteelTrussFromGrid(object a, System.Windows.Forms.LinkLabelLinkClickedEventArgs b)
        {
            if (AppResources.StringTable.T0JvTHAdiZy(8968))
            {
                return;
            }

            try
            {
                // Nothing is built unless the level and all four grid picks are filled in.
                if (levelComboBox.Text != "" && comboX2.Text != "" && comboX1.Text != "" && comboY2.Text != "" && comboY1.Text != "")
                {
                    double z_ = Convert.ToDouble(levelComboBox.Text);
                    double x1 = Convert.ToDouble(ProjectGlobal.hashtableX[comboX1.Text]);
                    double x2 = Convert.ToDouble(ProjectGlobal.hashtableX[comboX2.Text]);
                    double y1 = Convert.ToDouble(ProjectGlobal.hashtableY[comboY1.Text]);
                    double y2 = Convert.ToDouble(ProjectGlobal.hashtableY[comboY2.Text]);
                    // Min and Max make the pick order irrelevant. X1 at 12 and X2 at 0 give the
                    // same span as the reverse, start 0 and finish 12, and those coordinates are
                    // then turned into grid indices.
                    int startindexX = findIndexOfAralıkX(Math.Min(x1, x2));
                    int finishindexX = findIndexOfAralıkX(Math.Max(x1, x2));
                    int startindexY = findIndexOfAralıkY(Math.Min(y2, y1));
                    int finishindexY = findIndexOfAralıkY(Math.Max(y2, y1));

                    ProjectAnalysis.sections.CTrussMakasSectionTersV trussSection = null;
                    // The last section whose label matches the combo text wins. With no match,
                    // trussSection stays null and is passed on as null. The box-section lookup
                    // below works the same way.
                    foreach (ProjectAnalysis.sections.CTrussMakasSectionTersV section in ProjectGlobal.projeAyarları.listTrussMakasSectionTersV)
                    {
                        if (trussSectionComboBox.Text.Equals(section.Label))
                            trussSection = section;
                    }

                    ProjectAnalysis.steel.CBoxSteelSection boxSection = null;
                    foreach (ProjectAnalysis.steel.CBoxSteelSection section in SteelSectionTables.SteelSectionCatalog.BoxSections)
                    {
                        if (boxSectionComboBox.Text.Equals(section.name))
                            boxSection = section;
                    }

                    List<ProjectAnalysis.elements.Element_SteelTrussTersV> trusses = new List<ProjectAnalysis.elements.Element_SteelTrussTersV>();
                    // Builds one truss per grid row, with both ends inclusive. Each truss spans
                    // from startX to finishX at that row's Y and the level z_, so rows 2 to 4 give
                    // three trusses.
                    for (int j = startindexY; j <= finishindexY; j++)
                    {
                        double rowY = findOfAralıkY(j);
                        double startX = findOfAralıkX(startindexX);
                        double finishX = findOfAralıkX(finishindexX);
                        ProjectAnalysis.elements.Element_SteelTrussTersV truss = addMakasCelikTersV(startX, rowY, z_, finishX, rowY, z_, trussSection);
                        ProjectGlobal.hashElementSections[AppResources.StringTable.zGovT11BYak(147090)] = boxSection;
                        trusses.Add(truss);
                    }

                    // The < bound walks pairs of neighbouring rows. For each pair, addOlukMakas
                    // adds two elements joining row j to row j+1, one along each end X line. Rows
                    // 2 to 4 give pairs (2,3) and (3,4), which makes four elements.
                    for (int j = startindexY; j < finishindexY; j++)
                    {
                        double rowY = findOfAralıkY(j);
                        double nextY = findOfAralıkY(j + 1);
                        double startX = findOfAralıkX(startindexX);
                        double finishX = findOfAralıkX(finishindexX);
                        addOlukMakas(startX, rowY, z_, startX, nextY, z_);
                        addOlukMakas(finishX, rowY, z_, finishX, nextY, z_);
                    }

                    // This call receives the complete trusses list, so it runs only after the
                    // first loop has finished.
                    addAşıkElementsTrussMakasTersV(boxSection, trusses);
                    // History, tree, floor controls and view are refreshed once, after all
                    // elements are added.
                    updateHistoryForward();
                    fillTreeView();
                    fillFloorControls();
                    UpdateUi();
                }
            }
            catch (System.Exception ex)
            {
                // Any exception is shown to the user as its full text. Work done by calls before
                // the throw is not rolled back here.
                alertUser(ex.ToString());
            }
        }

        private void ShowSteelTrussSectionForm(object a, EventArgs b)
        {
            ProjectAnalysis.kesitler.KesitSteelTrussTersV KesitSteelTrussTersV = new ProjectAnalysis.kesitler.KesitSteelTrussTersV();
            // The dialog is modal, so the two serializeGeometry calls run only after it closes,
            // with paths built from ProjectGlobal.localApppDataPath.
            KesitSteelTrussTersV.frmMain = this;
            KesitSteelTrussTersV.ShowDialog();
            string localAppDataPath = ProjectGlobal.localApppDataPath;
            string jsonString = localAppDataPath + AppResources.StringTable.zGovT11BYak(86810);
            string jsonString2 = localAppDataPath + AppResources.StringTable.zGovT11BYak(86838);
            serializeGeometry(jsonString);
            serializeGeometry2(jsonString2);
        }

        private void ShowTrussDesignForm(object a, System.EventArgs b)
        {
            ProjectAnalysis.design.DesignTrussTersV DesignTrussTersV = new ProjectAnalysis.design.DesignTrussTersV();
            DesignTrussTersV.ShowDialog();
            // UpdateUi runs after the modal dialog closes, so the view is redrawn once the design
            // form is done.
            UpdateUi();
        }

        private void ShowSteelBeamDesignForm(object a, EventArgs b)
        {
            ProjectAnalysis.design.DesignSteelIBeam DesignSteelIBeam = new ProjectAnalysis.design.DesignSteelIBeam();
            DesignSteelIBeam.ShowDialog();
        }

        private void HandleReservedEvent36(object a, EventArgs b)
        {
        }

        private void ApplySelectedSection(object a, EventArgs b)
        {
            if (AppResources.StringTable.T0JvTHAdiZy(8972))
            {
                ProjectAnalysis.steel.CISteelSection item = null;
                // The last catalog entry whose name matches wins. If none matches, item stays null
                // and nothing is changed.
                for (int i = 0; i < SteelSectionTables.SteelSectionCatalog.ISections.Count(); i++)
                {
                    if (SteelSectionTables.SteelSectionCatalog.ISections[i].name.Equals(comboBeamSection.Text))
                        item = SteelSectionTables.SteelSectionCatalog.ISections[i];
                }

                if (item == null)
                {
                    return;
                }

                for (int i = 0; i < ProjectGlobal.model.Elements.Count; i++)
                {
                    BriefFiniteElementNet.Element item2 = ProjectGlobal.model.Elements[i];
                    if (item2.Label.Contains(AppResources.StringTable.zGovT11BYak(20060)))
                    {
                        // The cast throws InvalidCastException if a matching element is not a
                        // FrameElement2Node. There is no try here, so earlier elements would
                        // already be changed when it throws.
                        BriefFiniteElementNet.FrameElement2Node frameElement2Node = (BriefFiniteElementNet.FrameElement2Node)item2;
                        ProjectGlobal.hashElementSections[item2.Label] = item;
                        // Geometry is built from item's b, h, tf and tw. Because the
                        // hashElementSections entry for the same label is replaced just above, the
                        // section map and the geometry agree.
                        BriefFiniteElementNet.PolygonYz databse = KesitUret.GetISetion(item.b, item.h, item.tf, item.tw);
                        frameElement2Node.Geometry = databse;
                    }
                }

                fillTreeView();
                UpdateUi();
            }
        }

        private void HandleReservedEvent37(object a, EventArgs b)
        {
        }

        /// <summary>
        /// Switches to the performance solid view, with showSolidShapePerformans as the only
        /// display flag set, then redraws.
        /// </summary>
        private void ShowSolidPerformanceView(object a, System.EventArgs b)
        {
            ProjectGlobal.showDeformedShape = false;
            ProjectGlobal.showModShape = false;
            ProjectGlobal.showSkeletonShape = false;
            ProjectGlobal.showSolidShape = false;
            ProjectGlobal.showInternalForcesShape = false;
            ProjectGlobal.showKolonDonati = false;
            ProjectGlobal.showSolidShapeLine = false;
            ProjectGlobal.showDeformedShapeNL = false;
            ProjectGlobal.showSolidShapePerformans = true;
            ProjectGlobal.showMeshOnly = false;
            UpdateUi();
        }

        private void SelectSteelTrussCode(object a, EventArgs b)
        {
            // Acts only while DesignCodeTwoRadio.Selected is true. It then sets the same code 2 as
            // SelectSteelDesignCode but shows its own message.
            if (DesignCodeTwoRadio.Selected)
            {
                ProjectGlobal.currentDesignCode = 2;
                alertUser(AppResources.StringTable.zGovT11BYak(167812));
            }
        }

        /// <summary>
        /// When T0JvTHAdiZy(8976) is true, appends one nodal load for each grid point of the picked
        /// X and Y range to the custom-load list of the column found there. The load uses the force
        /// and moment boxes and the case from loadCaseComboBox, and lists are kept in
        /// ProjectGlobal.hashCustomLoads keyed by element label.
        /// </summary>
        private void ApplyNodalLoads(object a, System.Windows.Forms.LinkLabelLinkClickedEventArgs b)
        {
            if (AppResources.StringTable.T0JvTHAdiZy(8976))
            {
                try
                {
                    // Also requires loadValueComboBox to be filled in; its value becomes z_, which
                    // is passed to getColonByEndNode below.
                    if (comboX2.Text != "" && comboX1.Text != "" && comboY2.Text != "" & comboY1.Text != "" && loadValueComboBox.Text != "")
                    {
                        double z_ = 0;
                        z_ = Convert.ToDouble(loadValueComboBox.Text);
                        double x1;
                        double x2;
                        double y1;
                        double y2;
                        x1 = Convert.ToDouble(ProjectGlobal.hashtableX[comboX1.Text]);
                        x2 = Convert.ToDouble(ProjectGlobal.hashtableX[comboX2.Text]);
                        y1 = Convert.ToDouble(ProjectGlobal.hashtableY[comboY1.Text]);
                        y2 = Convert.ToDouble(ProjectGlobal.hashtableY[comboY2.Text]);
                        double startX = Math.Min(x1, x2);
                        double finishX = Math.Max(x1, x2);
                        double startY = Math.Min(y1, y2);
                        double finishY = Math.Max(y1, y2);
                        int startindexX = findIndexOfAralıkX(startX);
                        int finishindexX = findIndexOfAralıkX(finishX);
                        int startindexY = findIndexOfAralıkY(startY);
                        int finishindexY = findIndexOfAralıkY(finishY);
                        double r1 = 0;
                        double r2 = 0;
                        double r1_ = 0;
                        int z1 = findIndexOfAralıkZ(z_);
                        // Both ranges are inclusive, so X indices 1 to 3 and Y indices 0 to 1 give
                        // six grid points and six appended loads.
                        for (int j = startindexY; j <= finishindexY; j++)
                        {
                            r1 = findOfAralıkY(j);
                            string sr1 = (findIndexOfAralıkY(r1)).ToString() ?? "";
                            for (int i = startindexX; i <= finishindexX; i++)
                            {
                                r1_ = findOfAralıkX(i);
                                // If getColonByEndNode gives null, reading Label below throws and
                                // the catch reports it. Lists already stored for earlier points
                                // stay.
                                BriefFiniteElementNet.FrameElement2Node frameElement = ProjectGlobal.getColonByEndNode(r1_, r1, z_);
                                List<BriefFiniteElementNet.NodalLoad> tmpforcelist = null;
                                double tmpd = Convert.ToDouble(loadValueComboBox.Text);
                                // A label with no entry gets a new list; otherwise the load is
                                // appended to the existing list. Applying the same values twice
                                // therefore stores two entries, not one.
                                if (ProjectGlobal.hashCustomLoads[frameElement.Label] == null)
                                    tmpforcelist = new List<BriefFiniteElementNet.NodalLoad>();
                                else
                                    tmpforcelist = (List<BriefFiniteElementNet.NodalLoad>)ProjectGlobal.hashCustomLoads[frameElement.Label];
                                BriefFiniteElementNet.LoadCase ss;
                                // This freshly made case is kept only when the index matches none
                                // of the branches below, for example -1 when nothing is selected.
                                ss = new BriefFiniteElementNet.LoadCase();
                                if (loadCaseComboBox.SelectedIndex == 0)
                                    ss = ProjectGlobal.caseG;
                                else if (loadCaseComboBox.SelectedIndex == 1)
                                    ss = ProjectGlobal.caseQ;
                                else if (loadCaseComboBox.SelectedIndex == 2)
                                    ss = ProjectGlobal.caseEX1;
                                else if (loadCaseComboBox.SelectedIndex == 3)
                                    ss = ProjectGlobal.caseEY1;
                                else if (loadCaseComboBox.SelectedIndex == 4)
                                    ss = ProjectGlobal.caseH;
                                else if (loadCaseComboBox.SelectedIndex == 5)
                                    ss = ProjectGlobal.caseWX;
                                else if (loadCaseComboBox.SelectedIndex == 6)
                                    ss = ProjectGlobal.caseWY;
                                // Index 7 creates a new case of type Other for each grid point, so
                                // those loads do not share one LoadCase object.
                                if (loadCaseComboBox.SelectedIndex == 7)
                                    ss = new BriefFiniteElementNet.LoadCase(AppResources.StringTable.zGovT11BYak(35964), BriefFiniteElementNet.LoadType.Other);
                                else if (loadCaseComboBox.SelectedIndex == 8)
                                    ss = ProjectGlobal.caseV;
                                // Box values are multiplied by 1000, so 5 in forceZTextBox becomes
                                // 5000. They are parsed with the current culture and read again
                                // for every grid point.
                                double t1 = Convert.ToDouble(forceXTextBox.Text) * 1000;
                                double t2 = Convert.ToDouble(forceYTextBox.Text) * 1000;
                                double t3 = Convert.ToDouble(forceZTextBox.Text) * 1000;
                                double t4 = Convert.ToDouble(momentXTextBox.Text) * 1000;
                                double t5 = Convert.ToDouble(momentYTextBox.Text) * 1000;
                                double t6 = Convert.ToDouble(momentZTextBox.Text) * 1000;
                                // Force takes the three forces and then the three moments, each in
                                // X, Y, Z order, matching t1 to t6.
                                BriefFiniteElementNet.Force f = new BriefFiniteElementNet.Force(t1, t2, t3, t4, t5, t6);
                                BriefFiniteElementNet.NodalLoad l = new BriefFiniteElementNet.NodalLoad(f, ss);
                                tmpforcelist.Add(l);
                                // Writing the list back is what stores a newly created list; for
                                // an existing list, it writes the same reference.
                                ProjectGlobal.hashCustomLoads[frameElement.Label] = tmpforcelist;
                            }

                            r1_ = 0;
                        }

                        alertUser(AppResources.StringTable.zGovT11BYak(167952));
                    }
                }
                catch (System.Exception f)
                {
                    // Any failure, including a parse error in the boxes, is shown as the exception
                    // text. Loads already stored for earlier grid points remain.
                    alertUser(f.ToString());
                }
            }
        }
    }
}
