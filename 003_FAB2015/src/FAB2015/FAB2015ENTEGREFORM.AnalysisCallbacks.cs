/*
 * Prepares the frame model for analysis and keeps the form's controls in step with the shared
 * ProjectGlobal state. The three stiffness methods walk ProjectGlobal.model.Elements and give each
 * two-node frame element a modulus chosen by the substring "capraz", "kolon" or "kiris" in its
 * label. They then pick an analysis routine from the ProjectGlobal connection flags. One of them
 * also inserts a spring under each fixed column that has an entry in
 * CPerformanceGlobal.hashSurtunmeliSarkacIsolator. The combo and viewport methods read
 * ProjectGlobal.results, eigenDict and hashLoadCombos, so they only have data to show after an
 * analysis has filled those. The many numbered ResetProgressBar methods all return the same
 * progressBar control to zero.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing.Printing;
using Syncfusion.Windows.Forms.Tools;
using Syncfusion.Windows.Forms;
using ProjectAnalysis;
using System.Windows.Media.Media3D;
using HelixToolkit.Wpf;
using BriefFiniteElementNet.Materials;
using BriefFiniteElementNet;
using FAB2015.tbdy2016;
using ProjectAnalysis.jaggedmatrix;
using BriefFiniteElementNet.CrossSections;
using System.Security.Cryptography.X509Certificates;
using BriefFiniteElementNet.SimpleNl;
using BriefFiniteElementNet.Elements.Elements;
using ProjectAnalysis.opensees;
using ProjectAnalysis.performance;
namespace FAB2015
{
    public partial class FAB2015ENTEGREFORM : Syncfusion.Windows.Forms.Tools.RibbonForm
    {
        #region otonom koda loglama
        /// <summary>
        /// Setting Value to 0 relies on the bar's Minimum being 0 or less, because a WinForms
        /// ProgressBar throws ArgumentOutOfRangeException for a value outside Minimum..Maximum.
        /// </summary>
        private void ResetProgressBar1()
        {
            #region otonom body
            this.progressBar.Value = 0;
            #endregion
        }

        /// <summary>
        /// Identical to ResetProgressBar1, and every numbered reset touches the same progressBar,
        /// so any of them clears progress shown by any other.
        /// </summary>
        private void ResetProgressBar2()
        {
            #region otonom body
            this.progressBar.Value = 0;
            #endregion
        }

        /// <summary>
        /// Lists every key of ProjectGlobal.results.eigenDict in eigenCombo, formatted through
        /// AcctNumberFormat. ProjectGlobal.results must be non-null here, because reading eigenDict
        /// through a null reference throws NullReferenceException. The combo is emptied first, so
        /// repeated calls do not duplicate entries, and an empty dictionary leaves it empty.
        /// </summary>
        private void FillEigenCombo1()
        {
            #region otonom body
            eigenCombo.Items.Clear();
            int i = 1;
            foreach (var item in ProjectGlobal.results.eigenDict)
            {
                // The key is read as a double before formatting, so the combo holds formatted text
                // rather than the dictionary entry itself.
                double item1 = item.Key;
                eigenCombo.Items.Add((item1).ToString(new AcctNumberFormat()));
                i++;
            }
            #endregion
        }

        /// <summary>
        /// Returns the shared progress bar to zero, with the same Minimum..Maximum rule as
        /// ResetProgressBar1.
        /// </summary>
        private void ResetProgressBar3()
        {
            #region otonom body
            this.progressBar.Value = 0;
            #endregion
        }

        private void ResetProgressBar4()
        {
            #region otonom body
            this.progressBar.Value = 0;
            #endregion
        }

        private void ResetProgressBar5()
        {
            #region otonom body
            this.progressBar.Value = 0;
            #endregion
        }

        /// <summary>
        /// Same listing as FillEigenCombo1: clear eigenCombo, then add one formatted string per
        /// eigenDict key, in the dictionary's enumeration order.
        /// </summary>
        private void FillEigenCombo2()
        {
            #region otonom body
            eigenCombo.Items.Clear();
            int i = 1;
            foreach (var item in ProjectGlobal.results.eigenDict)
            {
                double item1 = item.Key;
                eigenCombo.Items.Add((item1).ToString(new AcctNumberFormat()));
                i++;
            }
            #endregion
        }

        private void ResetProgressBar6()
        {
            #region otonom body
            this.progressBar.Value = 0;
            #endregion
        }

        /// <summary>
        /// Blanks only the text shown in both load-combination boxes; their item lists stay as they
        /// are, and refreshLoadCombos is what rebuilds them.
        /// </summary>
        private void clearCombos()
        {
            #region otonom body
            loadCombo2.Text = "";
            loadCombo1.Text = "";
            #endregion
        }

        /// <summary>
        /// Rebuilds both load-combination lists from the keys of ProjectGlobal.hashLoadCombos, but
        /// only once ProjectGlobal.results exists. With no results, both lists keep whatever items
        /// they had before. Entries are enumerated as non-generic DictionaryEntry items, so the
        /// order is whatever that collection yields.
        /// </summary>
        private void refreshLoadCombos()
        {
            #region otonom body
            if (ProjectGlobal.results != null)
            {
                loadCombo1.Items.Clear();
                loadCombo2.Items.Clear();
                foreach (System.Collections.DictionaryEntry item in ProjectGlobal.hashLoadCombos)
                {
                    string loadComboName = item.Key.ToString();
                    // Each value must be a LoadCombination, or this cast throws
                    // InvalidCastException and stops the refresh partway through.
                    LoadCombination lc = (LoadCombination)item.Value;
                    // Both combos receive the same names in the same order, so an index in
                    // loadCombo1 and the same index in loadCombo2 name the same combination.
                    loadCombo1.Items.Add(loadComboName);
                    loadCombo2.Items.Add(loadComboName);
                }
            }
            #endregion
        }

        /// <summary>
        /// Assigns frame stiffness the same way RunSectionStiffnessAnalysis does. It also places a
        /// spring under each fixed column that has an isolator entry, then runs
        /// runAnalysisCompleteRigidTBDY2018_ISOLATOR for the complete-rigid MAB3 flags. Each call
        /// appends new nodes and springs, so calling it again on the same model adds further
        /// springs. A null model returns before anything is changed.
        /// </summary>
        private void ApplyFrameSectionsAndIsolators()
        {
            #region otonom body
            if (ProjectGlobal.model == null) return;
            int i = 0;
            // The loop condition rereads Elements.Count on every pass, so springs appended inside
            // the loop are also visited and go through the FrameElement2Node type check like any
            // other element.
            for (i = 0; i < ProjectGlobal.model.Elements.Count; i++)
            {
                var eleman = ProjectGlobal.model.Elements[i];
                if (eleman is FrameElement2Node)
                {
                    FrameElement2Node eleman1d = (FrameElement2Node)ProjectGlobal.model.Elements[i];
                    // The three label tests are separate ifs, not else-if. A label containing two
                    // of the substrings is therefore handled by each matching block, and the E and
                    // G from the last matching block are the ones that stay.
                    if (eleman1d.Label.Contains("capraz"))
                    {
                        // Elements labelled "capraz" take E from CCatiDiyafram.getECapraz; their G
                        // is left unchanged.
                        double EBilinear = ProjectAnalysis.catidiyafram.CCatiDiyafram.getECapraz(eleman1d);
                        eleman1d.E = EBilinear;
                    }
                    if (eleman1d.Label.Contains("kolon"))
                    {
                        // Column modulus is (3250·√f + 14000) × 1,000,000, with f =
                        // ProjectGlobal.CKolonSınıfı. For f = 30: √30 ≈ 5.477, 3250·5.477 ≈
                        // 17,801, plus 14,000 gives 31,801, so E ≈ 3.18e10 before reduction.
                        double E = (3250 * Math.Sqrt(ProjectGlobal.CKolonSınıfı) + 14000) * 1000000.0;
                        // G = 0.4·E equals E/(2(1+ν)) with ν = 0.25, so the 3.18e10 example gives
                        // G ≈ 1.27e10.
                        double G = E * 0.4;
                        // E is then scaled by CubukCerceveKolonuEgilme and G by
                        // CubukCerceveKolonuKesme before both are written to the element,
                        // overwriting any earlier values.
                        E = E * (tbdy2016.CEtkinKesitRijitlikCarpanları.CubukCerceveKolonuEgilme);
                        G = G * (tbdy2016.CEtkinKesitRijitlikCarpanları.CubukCerceveKolonuKesme);
                        eleman1d.E = E;
                        eleman1d.G = G;

                        // The isolator is looked up by the element's label; when the lookup yields
                        // null, the column keeps its original support and gets no spring.
                        CSurtunmeliSarkacIsolator isolatorKolon = (CSurtunmeliSarkacIsolator)CPerformanceGlobal.hashSurtunmeliSarkacIsolator[eleman1d.Label];
                        if (isolatorKolon != null)
                        {
                            // Only columns that ProjectGlobal.isColumnFixed reports as fixed get a
                            // spring; other columns with an isolator entry are left untouched.
                            if (ProjectGlobal.isColumnFixed(eleman1d) == true)
                            {
                                FrameElement2Node columnElementIsolator = (FrameElement2Node)eleman1d;
                                Node nodeIsolator = columnElementIsolator.StartNode;

                                // The node found at the start node's coordinates becomes the upper
                                // end of the spring and is released from all supports, so the
                                // column now bears on the spring instead of a fixed base.
                                Node nodeIsolatorTopArtıYaylar = getNodeXYZFromGrid(nodeIsolator.Location.X, nodeIsolator.Location.Y, nodeIsolator.Location.Z);
                                nodeIsolatorTopArtıYaylar.Constraints = Constraint.Released;

                                // A second node is added at the same coordinates and fixed, giving
                                // the spring its ground end. The two nodes coincide, so the spring
                                // has zero length.
                                Node newNodeIsolator = ProjectGlobal.addNodeXYZ2NSAdd(nodeIsolator.Location.X, nodeIsolator.Location.Y, nodeIsolator.Location.Z);

                                newNodeIsolator.Constraints = Constraint.Fixed;

                                // isParametricSpring is set true just above, so the spring block
                                // below always runs for a qualifying column.
                                bool isParametricSpring = true;

                                if (isParametricSpring)
                                {
                                    ParametricSpring pSpring = new ParametricSpring(newNodeIsolator, nodeIsolatorTopArtıYaylar);

                                    // Labels are numbered from the shared counter
                                    // ProjectGlobal.isolatorNumber, which is incremented after
                                    // each spring, so labels stay distinct as long as the counter
                                    // is not reset.
                                    pSpring.Label = "sarkacKolonIsolator:" + ProjectGlobal.isolatorNumber.ToString();

                                    // All three rotational stiffnesses are zero, so the spring
                                    // transfers no moment between its two nodes.
                                    pSpring.KRx = 0;
                                    pSpring.KRy = 0;
                                    pSpring.KRz = 0;

                                    // Both horizontal translations use the isolator's ke and the
                                    // vertical translation uses Kz. The spring is appended to the
                                    // same element list this loop is walking.
                                    pSpring.KDx = isolatorKolon.ke;
                                    pSpring.KDy = isolatorKolon.ke;
                                    pSpring.KDz = isolatorKolon.Kz;
                                    ProjectGlobal.model.Elements.Add(pSpring);
                                    ProjectGlobal.isolatorNumber++;
                                }
                            }
                        }
                    }
                    if (eleman1d.Label.Contains("kiris"))
                    {
                        // Beams use the same formula with ProjectGlobal.CKirişSınıfı, scaled by
                        // CubukCerceveKirisiEgilme and CubukCerceveKirisiKesme.
                        double E = (3250 * Math.Sqrt(ProjectGlobal.CKirişSınıfı) + 14000) * 1000000.0;
                        double G = E * 0.4;
                        E *= (tbdy2016.CEtkinKesitRijitlikCarpanları.CubukCerceveKirisiEgilme);
                        G *= (tbdy2016.CEtkinKesitRijitlikCarpanları.CubukCerceveKirisiKesme);
                        eleman1d.E = E;
                        eleman1d.G = G;
                    }
                }
            }
            // The first matching flag wins. isArakatRigidConnectionMAB3 and the two mafsal flags
            // end the method without an analysis. Only the two complete-rigid MAB3 flags start the
            // isolator analysis, and when no flag is set nothing runs.
            if (ProjectGlobal.isArakatRigidConnectionMAB3)
                return;
            else if (ProjectGlobal.isArakatMafsallıConnection || ProjectGlobal.isCompleteMafsalConnection)
                return;
            else if (ProjectGlobal.isCompleteRigidConnectionMAB3 || ProjectGlobal.isCompleteArakatVeCatiRigidConnectionMAB3)
                runAnalysisCompleteRigidTBDY2018_ISOLATOR();

            #endregion
        }

        /// <summary>
        /// Assigns E and G to every frame element by label, without isolator springs, then starts
        /// analyses by connection flag. It returns at once when no model is loaded.
        /// </summary>
        private void RunSectionStiffnessAnalysis()
        {
            #region otonom body
            if (ProjectGlobal.model == null) return;
            int i = 0;
            for (i = 0; i < ProjectGlobal.model.Elements.Count; i++)
            {
                var eleman = ProjectGlobal.model.Elements[i];
                if (eleman is FrameElement2Node)
                {
                    FrameElement2Node eleman1d = (FrameElement2Node)ProjectGlobal.model.Elements[i];
                    if (eleman1d.Label.Contains("capraz"))
                    {
                        double EBilinear = ProjectAnalysis.catidiyafram.CCatiDiyafram.getECapraz(eleman1d);
                        eleman1d.E = EBilinear;
                    }
                    if (eleman1d.Label.Contains("kolon"))
                    {
                        double E = (3250 * Math.Sqrt(ProjectGlobal.CKolonSınıfı) + 14000) * 1000000.0;
                        double G = E * 0.4;
                        E = E * (tbdy2016.CEtkinKesitRijitlikCarpanları.CubukCerceveKolonuEgilme);
                        G = G * (tbdy2016.CEtkinKesitRijitlikCarpanları.CubukCerceveKolonuKesme);
                        eleman1d.E = E;
                        eleman1d.G = G;
                    }
                    if (eleman1d.Label.Contains("kiris"))
                    {
                        double E = (3250 * Math.Sqrt(ProjectGlobal.CKirişSınıfı) + 14000) * 1000000.0;
                        double G = E * 0.4;
                        E *= (tbdy2016.CEtkinKesitRijitlikCarpanları.CubukCerceveKirisiEgilme);
                        G *= (tbdy2016.CEtkinKesitRijitlikCarpanları.CubukCerceveKirisiKesme);
                        eleman1d.E = E;
                        eleman1d.G = G;
                    }
                }
            }
            // The first chain covers the MAB1 and MAB3 rigid flags and the mafsal flags, running
            // only the first match in the order written.
            if (ProjectGlobal.isArakatRigidConnectionMAB3 || ProjectGlobal.isArakatRigidConnectionMAB1)
                runAnalysisNDesignRigidTBDY2018();
            else if (ProjectGlobal.isArakatMafsallıConnection || ProjectGlobal.isCompleteMafsalConnection)
                runAnalysisNDesignMafsallıTBDY2018();
            else if (ProjectGlobal.isCompleteRigidConnectionMAB3 ||
                ProjectGlobal.isCompleteRigidConnectionMAB1 || ProjectGlobal.isCompleteArakatVeCatiRigidConnectionMAB3)
                runAnalysisCompleteRigidTBDY2018();

            // A separate chain handles the MAB2 flags. When flags from both groups are set, two
            // analyses run one after the other on the same stiffness values.
            if (ProjectGlobal.isArakatRigidConnectionMAB2)
                runAnalysisNDesignRigidTBDY2018MAB2();
            else if (ProjectGlobal.isCompleteArakatVeCatiRigidConnectionMAB2 || ProjectGlobal.isCompleteRigidConnectionMAB2)
                runAnalysisCompleteRigidTBDY2018MAB2();

            #endregion
        }

        /// <summary>
        /// Uses the same stiffness assignment as RunSectionStiffnessAnalysis, but the only analysis
        /// it can start is runAnalysisNDesignMafsallıEUROCODE. A null model skips both the
        /// stiffness pass and the analysis.
        /// </summary>
        private void ApplyEurocodeStiffnessAnalysis()
        {
            #region otonom body
            if (ProjectGlobal.model != null)
            {
                int i = 0;
                for (i = 0; i < ProjectGlobal.model.Elements.Count; i++)
                {
                    var eleman = ProjectGlobal.model.Elements[i];
                    if (eleman is FrameElement2Node)
                    {
                        FrameElement2Node eleman1d = (FrameElement2Node)ProjectGlobal.model.Elements[i];
                        if (eleman1d.Label.Contains("capraz"))
                        {
                            double EBilinear = ProjectAnalysis.catidiyafram.CCatiDiyafram.getECapraz(eleman1d);
                            eleman1d.E = EBilinear;
                        }
                        if (eleman1d.Label.Contains("kolon"))
                        {
                            double E = (3250 * Math.Sqrt(ProjectGlobal.CKolonSınıfı) + 14000) * 1000000.0;
                            double G = E * 0.4;
                            E = E * (tbdy2016.CEtkinKesitRijitlikCarpanları.CubukCerceveKolonuEgilme);
                            G = G * (tbdy2016.CEtkinKesitRijitlikCarpanları.CubukCerceveKolonuKesme);
                            eleman1d.E = E;
                            eleman1d.G = G;
                        }
                        if (eleman1d.Label.Contains("kiris"))
                        {
                            double E = (3250 * Math.Sqrt(ProjectGlobal.CKirişSınıfı) + 14000) * 1000000.0;
                            double G = E * 0.4;
                            E *= (tbdy2016.CEtkinKesitRijitlikCarpanları.CubukCerceveKirisiEgilme);
                            G *= (tbdy2016.CEtkinKesitRijitlikCarpanları.CubukCerceveKirisiKesme);
                            eleman1d.E = E;
                            eleman1d.G = G;
                        }
                    }
                }


                // The intermediate rigid MAB3/MAB1 flags are checked first and return, so the
                // mafsal analysis runs only when neither is set. The complete-rigid flags start
                // nothing here.
                if (ProjectGlobal.isArakatRigidConnectionMAB3 || ProjectGlobal.isArakatRigidConnectionMAB1)
                    return;
                else if (ProjectGlobal.isArakatMafsallıConnection || ProjectGlobal.isCompleteMafsalConnection)
                    runAnalysisNDesignMafsallıEUROCODE();
            }
            #endregion
        }

        /// <summary>
        /// Another copy of the eigenDict listing; it reads ProjectGlobal.results without checking
        /// it, so it must run only after results exist.
        /// </summary>
        private void FillEigenCombo3()
        {
            #region otonom body
            eigenCombo.Items.Clear();
            int i = 1;
            foreach (var item in ProjectGlobal.results.eigenDict)
            {
                double item1 = item.Key;
                eigenCombo.Items.Add((item1).ToString(new AcctNumberFormat()));
                i++;
            }
            #endregion
        }

        /// <summary>
        /// Zeroes the shared progress bar; it has no effect on any other control.
        /// </summary>
        private void ResetProgressBar7()
        {
            #region otonom body
            this.progressBar.Value = 0;
            #endregion
        }

        private void ResetProgressBar8()
        {
            #region otonom body
            this.progressBar.Value = 0;
            #endregion
        }

        private void ResetProgressBar9()
        {
            #region otonom body
            this.progressBar.Value = 0;
            #endregion
        }

        private void ResetProgressBar10()
        {
            #region otonom body
            this.progressBar.Value = 0;
            #endregion
        }

        /// <summary>
        /// Same eigenDict listing; entries are added in enumeration order, not sorted by this code.
        /// </summary>
        private void FillEigenCombo4()
        {
            #region otonom body
            eigenCombo.Items.Clear();
            int i = 1;
            foreach (var item in ProjectGlobal.results.eigenDict)
            {
                double item1 = item.Key;
                eigenCombo.Items.Add((item1).ToString(new AcctNumberFormat()));
                i++;
            }
            #endregion
        }

        /// <summary>
        /// Another reset of the shared progress bar, subject to the same Minimum..Maximum rule.
        /// </summary>
        private void ResetProgressBar11()
        {
            #region otonom body
            this.progressBar.Value = 0;
            #endregion
        }

        private void ResetProgressBar12()
        {
            #region otonom body
            this.progressBar.Value = 0;
            #endregion
        }

        private void ResetProgressBar13()
        {
            #region otonom body
            this.progressBar.Value = 0;
            #endregion
        }

        private void ResetProgressBar14()
        {
            #region otonom body
            this.progressBar.Value = 0;
            #endregion
        }

        private void ResetProgressBar15()
        {
            #region otonom body
            this.progressBar.Value = 0;
            #endregion
        }

        private void ResetProgressBar16()
        {
            #region otonom body
            this.progressBar.Value = 0;
            #endregion
        }

        private void ResetProgressBar17()
        {
            #region otonom body
            this.progressBar.Value = 0;
            #endregion
        }

        private void ResetProgressBar18()
        {
            #region otonom body
            this.progressBar.Value = 0;
            #endregion
        }

        private void ResetProgressBar19()
        {
            #region otonom body
            this.progressBar.Value = 0;
            #endregion
        }

        private void ResetProgressBar20()
        {
            #region otonom body
            this.progressBar.Value = 0;
            #endregion
        }

        private void ResetProgressBar21()
        {
            #region otonom body
            this.progressBar.Value = 0;
            #endregion
        }

        private void ResetProgressBar22()
        {
            #region otonom body
            this.progressBar.Value = 0;
            #endregion
        }

        /// <summary>
        /// Redraws MainViewport from ProjectGlobal.results and the show flags, and does nothing
        /// until results exist. The viewport is cleared first, so every call rebuilds the whole
        /// scene.
        /// </summary>
        private void RefreshViewport()
        {
            #region otonom body
            if (ProjectGlobal.results != null)
            {
                this.MainViewport.Children.Clear();
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                // The solid shape is drawn independently of the chain below, so it can appear
                // together with one of those views. show3dkesitalways selects the 3D section
                // drawing over the plain one.
                if (ProjectGlobal.showSolidShape)
                {
                    if (ProjectGlobal.show3dkesitalways)
                    {
                        drawSolidShapeKesit3D();
                    }
                    else
                    {
                        drawSolidShape();
                    }
                }
                // Only the first true flag is drawn, in this order: showSolidShapePerformans,
                // showSolidShapeLine, showMeshOnly, showDeformedShapeNL, showDeformedShape,
                // showSkeletonShape, showInternalForcesShape, showModShape.
                if (ProjectGlobal.showSolidShapePerformans)
                {
                    drawSolidShapePerformansMAB2();
                }
                else if (ProjectGlobal.showSolidShapeLine)
                {
                    drawSolidShapeLine();
                }
                else if (ProjectGlobal.showMeshOnly)
                {
                    drawMeshOnly();
                }
                else if (ProjectGlobal.showDeformedShapeNL)
                {
                    // isNonlineerOpensees chooses drawDeformedShapeNL; otherwise
                    // drawDeformedShapeNLBFE is used.
                    if (ProjectGlobal.isNonlineerOpensees)
                        drawDeformedShapeNL();
                    else
                        drawDeformedShapeNLBFE();
                }
                else if (ProjectGlobal.showDeformedShape)
                {
                    drawDeformedShape();
                }
                else if (ProjectGlobal.showSkeletonShape)
                {
                    drawSkeletonShape();
                }
                else if (ProjectGlobal.showInternalForcesShape)
                {
                    drawInternalForcesShape();
                }
                else if (ProjectGlobal.showModShape)
                {
                    drawModDeformedShape();
                }
                // Node labels, lights and the tree view are refreshed on every call, whichever
                // shape was drawn, or none.
                showNodeLabels();
                addLights();
                fillTreeView();
            }
            #endregion
        }

        /// <summary>
        /// A lighter redraw: it skips the results check, draws only the 3D section when
        /// showSolidShape is set, and adds lights; node labels and the tree view are not refreshed.
        /// </summary>
        private void RefreshSolidViewport()
        {
            #region otonom body
            MainViewport.Children.Clear();
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            if (ProjectGlobal.showSolidShape)
            {
                drawSolidShapeKesit3D();
            }
            addLights();
            #endregion
        }

        /// <summary>
        /// Zeroes the shared progress bar, the same as every other numbered reset.
        /// </summary>
        private void ResetProgressBar23()
        {
            #region otonom body
            this.progressBar.Value = 0;
            #endregion
        }

        private void ResetProgressBar24()
        {
            #region otonom body
            this.progressBar.Value = 0;
            #endregion
        }

        /// <summary>
        /// Same eigenDict listing as FillEigenCombo1; it also needs a non-null
        /// ProjectGlobal.results.
        /// </summary>
        private void FillEigenCombo5()
        {
            #region otonom body
            eigenCombo.Items.Clear();
            int i = 1;
            foreach (var item in ProjectGlobal.results.eigenDict)
            {
                double item1 = item.Key;
                eigenCombo.Items.Add((item1).ToString(new AcctNumberFormat()));
                i++;
            }
            #endregion
        }

        private void ResetProgressBar25()
        {
            #region otonom body
            this.progressBar.Value = 0;
            #endregion
        }

        private void ResetProgressBar26()
        {
            #region otonom body
            this.progressBar.Value = 0;
            #endregion
        }

        private void ResetProgressBar27()
        {
            #region otonom body
            this.progressBar.Value = 0;
            #endregion
        }

        private void ResetProgressBar28()
        {
            #region otonom body
            this.progressBar.Value = 0;
            #endregion
        }

        private void ResetProgressBar29()
        {
            #region otonom body
            this.progressBar.Value = 0;
            #endregion
        }

        private void ResetProgressBar30()
        {
            #region otonom body
            this.progressBar.Value = 0;
            #endregion
        }

        /// <summary>
        /// Same eigenDict listing; the loop counter does not affect the formatted text.
        /// </summary>
        private void FillEigenCombo6()
        {
            #region otonom body
            eigenCombo.Items.Clear();
            int i = 1;
            foreach (var item in ProjectGlobal.results.eigenDict)
            {
                double item1 = item.Key;
                eigenCombo.Items.Add((item1).ToString(new AcctNumberFormat()));
                i++;
            }
            #endregion
        }

        /// <summary>
        /// Zeroes the shared progress bar.
        /// </summary>
        private void ResetProgressBar31()
        {
            #region otonom body
            this.progressBar.Value = 0;
            #endregion
        }

        private void ResetProgressBar32()
        {
            #region otonom body
            this.progressBar.Value = 0;
            #endregion
        }

        private void ResetProgressBar33()
        {
            #region otonom body
            this.progressBar.Value = 0;
            #endregion
        }

        private void ResetProgressBar34()
        {
            #region otonom body
            this.progressBar.Value = 0;
            #endregion
        }

        private void ResetProgressBar35()
        {
            #region otonom body
            this.progressBar.Value = 0;
            #endregion
        }

        private void ResetProgressBar36()
        {
            #region otonom body
            this.progressBar.Value = 0;
            #endregion
        }

        /// <summary>
        /// Same eigenDict listing, clearing eigenCombo before adding one formatted key per entry.
        /// </summary>
        private void FillEigenCombo7()
        {
            #region otonom body
            eigenCombo.Items.Clear();
            int i = 1;
            foreach (var item in ProjectGlobal.results.eigenDict)
            {
                double item1 = item.Key;
                eigenCombo.Items.Add((item1).ToString(new AcctNumberFormat()));
                i++;
            }
            #endregion
        }

        private void ResetProgressBar37()
        {
            #region otonom body
            this.progressBar.Value = 0;
            #endregion
        }

        private void ResetProgressBar38()
        {
            #region otonom body
            this.progressBar.Value = 0;
            #endregion
        }

        private void ResetProgressBar39()
        {
            #region otonom body
            this.progressBar.Value = 0;
            #endregion
        }

        private void ResetProgressBar40()
        {
            #region otonom body
            this.progressBar.Value = 0;
            #endregion
        }

        private void ResetProgressBar41()
        {
            #region otonom body
            this.progressBar.Value = 0;
            #endregion
        }

        /// <summary>
        /// Same eigenDict listing as the other FillEigenCombo methods.
        /// </summary>
        private void FillEigenCombo8()
        {
            #region otonom body
            eigenCombo.Items.Clear();
            int i = 1;
            foreach (var item in ProjectGlobal.results.eigenDict)
            {
                double item1 = item.Key;
                eigenCombo.Items.Add((item1).ToString(new AcctNumberFormat()));
                i++;
            }
            #endregion
        }

        /// <summary>
        /// Zeroes the shared progress bar.
        /// </summary>
        private void ResetProgressBar42()
        {
            #region otonom body
            this.progressBar.Value = 0;
            #endregion
        }

        private void ResetProgressBar43()
        {
            #region otonom body
            this.progressBar.Value = 0;
            #endregion
        }

        private void ResetProgressBar44()
        {
            #region otonom body
            this.progressBar.Value = 0;
            #endregion
        }

        private void ResetProgressBar45()
        {
            #region otonom body
            this.progressBar.Value = 0;
            #endregion
        }

        private void ResetProgressBar46()
        {
            #region otonom body
            this.progressBar.Value = 0;
            #endregion
        }

        private void ResetProgressBar47()
        {
            #region otonom body
            this.progressBar.Value = 0;
            #endregion
        }

        private void ResetProgressBar48()
        {
            #region otonom body
            this.progressBar.Value = 0;
            #endregion
        }

        private void ResetProgressBar49()
        {
            #region otonom body
            this.progressBar.Value = 0;
            #endregion
        }

        /// <summary>
        /// Zeroes the shared progress bar, the same as ResetProgressBar1.
        /// </summary>
        private void ResetProgressBar50()
        {
            #region otonom body
            this.progressBar.Value = 0;
            #endregion
        }

        private void ResetProgressBar51()
        {
            #region otonom body
            this.progressBar.Value = 0;
            #endregion
        }

        private void ResetProgressBar52()
        {
            #region otonom body
            this.progressBar.Value = 0;
            #endregion
        }

        private void ResetProgressBar53()
        {
            #region otonom body
            this.progressBar.Value = 0;
            #endregion
        }

        private void ResetProgressBar54()
        {
            #region otonom body
            this.progressBar.Value = 0;
            #endregion
        }

        private void ResetProgressBar55()
        {
            #region otonom body
            this.progressBar.Value = 0;
            #endregion
        }

        private void ResetProgressBar56()
        {
            #region otonom body
            this.progressBar.Value = 0;
            #endregion
        }

        private void ResetProgressBar57()
        {
            #region otonom body
            this.progressBar.Value = 0;
            #endregion
        }

        private void ResetProgressBar58()
        {
            #region otonom body
            this.progressBar.Value = 0;
            #endregion
        }

        private void ResetProgressBar59()
        {
            #region otonom body
            this.progressBar.Value = 0;
            #endregion
        }

        private void ResetProgressBar60()
        {
            #region otonom body
            this.progressBar.Value = 0;
            #endregion
        }

        private void ResetProgressBar61()
        {
            #region otonom body
            this.progressBar.Value = 0;
            #endregion
        }

        private void ResetProgressBar62()
        {
            #region otonom body
            this.progressBar.Value = 0;
            #endregion
        }

        private void ResetProgressBar63()
        {
            #region otonom body
            this.progressBar.Value = 0;
            #endregion
        }

        /// <summary>
        /// Same eigenDict listing; an empty dictionary leaves eigenCombo with no items.
        /// </summary>
        private void FillEigenCombo9()
        {
            #region otonom body
            eigenCombo.Items.Clear();
            int i = 1;
            foreach (var item in ProjectGlobal.results.eigenDict)
            {
                double item1 = item.Key;
                eigenCombo.Items.Add((item1).ToString(new AcctNumberFormat()));
                i++;
            }
            #endregion
        }

        /// <summary>
        /// Zeroes the shared progress bar.
        /// </summary>
        private void ResetProgressBar64()
        {
            #region otonom body
            this.progressBar.Value = 0;
            #endregion
        }

        private void ResetProgressBar65()
        {
            #region otonom body
            this.progressBar.Value = 0;
            #endregion
        }

        private void ResetProgressBar66()
        {
            #region otonom body
            this.progressBar.Value = 0;
            #endregion
        }

        private void ResetProgressBar67()
        {
            #region otonom body
            this.progressBar.Value = 0;
            #endregion
        }

        /// <summary>
        /// Same eigenDict listing, formatted through AcctNumberFormat like the others.
        /// </summary>
        private void FillEigenCombo10()
        {
            #region otonom body
            eigenCombo.Items.Clear();
            int i = 1;
            foreach (var item in ProjectGlobal.results.eigenDict)
            {
                double item1 = item.Key;
                eigenCombo.Items.Add((item1).ToString(new AcctNumberFormat()));
                i++;
            }
            #endregion
        }

        private void ResetProgressBar68()
        {
            #region otonom body
            this.progressBar.Value = 0;
            #endregion
        }

        private void ResetProgressBar69()
        {
            #region otonom body
            this.progressBar.Value = 0;
            #endregion
        }

        private void ResetProgressBar70()
        {
            #region otonom body
            this.progressBar.Value = 0;
            #endregion
        }

        private void ResetProgressBar71()
        {
            #region otonom body
            this.progressBar.Value = 0;
            #endregion
        }

        /// <summary>
        /// Zeroes the shared progress bar, the same as all the numbered resets above.
        /// </summary>
        private void ResetProgressBar72()
        {
            #region otonom body
            this.progressBar.Value = 0;
            #endregion
        }

        #endregion
    }
}
