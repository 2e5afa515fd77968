using ProjectGlobalTTPLAKKonsol = FAB2015.ProjectGlobal;
/*
 * Runs one complete analysis and design pass over the shared static state in
 * ProjectGlobalTTPLAKKonsol, in a fixed order. Nearly every call reads or writes fields on that
 * state, so each step depends on what the earlier ones left there. The pass validates and prepares
 * the model, designs the secondary elements, sets the seismic parameters and every load case, and
 * solves the model once. It then passes through irregularity and buckling gates before the
 * second-order setup, member design, foundation design and a final re-analysis. Every failure
 * branch resets the cursor, posts a status, runs its handler through Invoke, refreshes the combos,
 * updates the UI and returns, so no later step runs.
 */
using System.Collections.Generic;
using System.Linq;
using App.Localization;
using FAB2015.tbdy2016;
using Syncfusion.Windows.Forms.Tools;
namespace FAB2015 {
    using ReportTexts;
    public partial class TTPLAKKONSOL : RibbonForm {
        /// <summary>
        /// Returns nothing; the caller learns how the run ended only from progress text, alerts and
        /// which of the on... handlers was invoked.
        /// </summary>
        public void runAnalysisNDesignMafsallı() {
            // When string-table flag 3412 is set, the run stops before any work and nothing is
            // changed.
            if (AppResources.StringTable.GetFlag(3412)) return;
            // An empty element list also ends the run at once, before the cursor or any shared
            // state is touched.
            if (ProjectGlobalTTPLAKKonsol.model.Elements.Count == 0) return;
            if (ProjectGlobalTTPLAKKonsol.bodrumluBinaCozumu) {
                // The comparison below reads isBodrumluBina after this call, so the call must come
                // first; the two progress messages differ only by whether that value equals string
                // 234.
                isBodrumKriterlereUyuyormu();
                if (ProjectGlobalTTPLAKKonsol.isBodrumluBina.Equals(AppResources.StringTable.GetString(234)))
                    updateProgress(AppResources.StringTable.GetString(92962));
                else
                    updateProgress(AppResources.StringTable.GetString(93170));
            }
            // Only a result of -1 aborts, and any other value goes on to the full run; nothing has
            // been changed yet, so the early return needs no cleanup.
            int answer = runAnalysisNDesignMafsallıGoreliOteleme();
            if (answer == -1) {
                return;
            } else {
                // The wait cursor set here goes back to Default only on the failure branches
                // below.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                clearMetrajHash();
                removeAndAddAşıkElementsMakasSundurma();
                // The node collection is emptied and refilled after the truss and purlin elements
                // were removed and re-added, so the model's nodes are exactly the entries of
                // listNode at this point.
                ProjectGlobalTTPLAKKonsol.model.Nodes.Clear();
                ProjectGlobalTTPLAKKonsol.model.Nodes.Add(ProjectGlobalTTPLAKKonsol.listNode.ToArray());
                // There are three outcomes: -1 returns at once, leaving the wait cursor and
                // skipping UpdateUi; 0 runs the full analysis below; any other value skips it and
                // falls through to UpdateUi and the sound at the end.
                int answer3 = runTaliElemanlar();
                if (answer3 == -1) return;
                if (answer3 == 0) {
                    // X runs before Y, and both run before the display flags, combos and loads are
                    // reset below.
                    runAnalysisNDesignMafsallı_XDirection();
                    runAnalysisNDesignMafsallı_YDirection();
                    // After this block only the solid shape flag is left on, so the finished model
                    // is drawn as a solid.
                    ProjectGlobalTTPLAKKonsol.showKolonDonati = false;
                    ProjectGlobalTTPLAKKonsol.showSolidShapePerformans = false;
                    ProjectGlobalTTPLAKKonsol.showDeformedShape = false;
                    ProjectGlobalTTPLAKKonsol.showSolidShape = true;
                    ProjectGlobalTTPLAKKonsol.showInternalForcesShape = false;
                    ProjectGlobalTTPLAKKonsol.showSkeletonShape = false;
                    ProjectGlobalTTPLAKKonsol.showModShape = false;
                    ProjectGlobalTTPLAKKonsol.showSolidShapeLine = false;
                    ProjectGlobalTTPLAKKonsol.showDeformedShapeNL = false;
                    clearCombos();
                    // Combos and loads are cleared before the analysis is initialised and before
                    // any LoadCase call further down.
                    ProjectGlobalTTPLAKKonsol.clearLoads();
                    ProjectGlobalTTPLAKKonsol.initAnalysisMafsallıRigid();
                    checkBeamColumnRigidity();
                    ProjectGlobalTTPLAKKonsol.findActualFloorLevels();
                    ProjectGlobalTTPLAKKonsol.findRigidityCenter();
                    analizDizaynSundurmaKirişler();
                    // A -1 here stops the run before purlins, slabs, seismic parameters or any
                    // load case.
                    int answer2 = analizDizaynMakaslar(true);
                    if (answer2 == -1) {
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                        updateProgress(ReportTexts.MF_Text6);
                        Invoke(new System.Windows.Forms.MethodInvoker(onMakasDesignFailed));
                        refreshLoadCombosMafsallı();
                        UpdateUi();
                        return;
                    }
                    int answer4 = analizDizaynAşıklar();
                    // This follows the same stop pattern as the truss branch but alerts the user
                    // first.
                    if (answer4 == -1) {
                        alertUser(ReportTexts.MF_Text7);
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                        updateProgress(ReportTexts.MF_Text6);
                        Invoke(new System.Windows.Forms.MethodInvoker(onAsikDesignFailed));
                        refreshLoadCombosMafsallı();
                        UpdateUi();
                        return;
                    }
                    analizDizaynOluklar();
                    analizDizaynTTPlaklarMafsallı();
                    ProjectGlobalTTPLAKKonsol.findW_mi();
                    ProjectGlobalTTPLAKKonsol.findMassCenter();
                    // This is emptied now, while setNdSecondOrder is called only much later, after
                    // the buckling and irregularity gates have passed.
                    ProjectGlobalTTPLAKKonsol.hashNdSecondOrder.Clear();
                    // g is twice W divided by gAcc, so W = 1000 and gAcc = 9.81 give about 203.87;
                    // it goes unchanged to whichever Rayleigh–Ritz routine is chosen below.
                    double g = 2.0 * ProjectGlobalTTPLAKKonsol.W / ProjectGlobalTTPLAKKonsol.gAcc;
                    // The first matching group wins: the first sets RRigid to 5, the second sets
                    // RMafsallı to 3 and the third sets RRigid to 7. If none match, neither R
                    // value is changed here and the earlier values stay.
                    if (
                        ProjectGlobalTTPLAKKonsol.isArakatRigidConnectionMAB3 ||
                        ProjectGlobalTTPLAKKonsol.isCompleteRigidConnectionMAB3 ||
                        ProjectGlobalTTPLAKKonsol.isCompleteArakatVeCatiRigidConnectionMAB3) {
                        ProjectGlobalTTPLAKKonsol.RRigid = 5;
                    } else if (
                        ProjectGlobalTTPLAKKonsol.isArakatMafsallıConnection ||
                        ProjectGlobalTTPLAKKonsol.isCompleteMafsalConnection) {
                        ProjectGlobalTTPLAKKonsol.RMafsallı = 3;
                    } else if (
                        ProjectGlobalTTPLAKKonsol.isArakatRigidConnectionMAB1 ||
                        ProjectGlobalTTPLAKKonsol.isCompleteRigidConnectionMAB1 ||
                        ProjectGlobalTTPLAKKonsol.isCompleteArakatVeCatiRigidConnectionMAB1) {
                        ProjectGlobalTTPLAKKonsol.RRigid = 7;
                    }
                    // When isUse45R is true, RMafsallı is cut by 20 percent, so 3 becomes 2.4, and
                    // RRigid is left alone; the progress line shows which case applied.
                    bool flag = ProjectAnalysis.CDevrilmeMoment.isUse45R();
                    if (flag) {
                        ProjectGlobalTTPLAKKonsol.RMafsallı = 0.8 * ProjectGlobalTTPLAKKonsol.RMafsallı;
                        addtoProgress(AppResources.StringTable.GetString(94884));
                    } else
                        addtoProgress(AppResources.StringTable.GetString(94946));

                    // The value equal to string 234 selects the multiple-R routine, and any other
                    // value selects the single-R one.
                    if (ProjectGlobalTTPLAKKonsol.isBodrumluBina.Equals(AppResources.StringTable.GetString(234)))
                        ProjectGlobalTTPLAKKonsol.danaRayleighRitz.performLDR_G_MultipleRBodrum(g);
                    else
                        ProjectGlobalTTPLAKKonsol.danaRayleighRitz.performLDR_G_SingleR(g);


                    // All load cases are set up in this order before the single solve call below.
                    ProjectGlobalTTPLAKKonsol.LoadCaseGQ();
                    ProjectGlobalTTPLAKKonsol.LoadCaseS();
                    ProjectGlobalTTPLAKKonsol.LoadCaseEZ();
                    ProjectGlobalTTPLAKKonsol.LoadCaseMEZ();
                    ProjectGlobalTTPLAKKonsol.LoadCaseEX1_E1();
                    ProjectGlobalTTPLAKKonsol.LoadCaseEX1_E1_Mz();
                    ProjectGlobalTTPLAKKonsol.LoadCaseMEX1_E1();
                    ProjectGlobalTTPLAKKonsol.LoadCaseMEX1_E1_Mz();
                    ProjectGlobalTTPLAKKonsol.LoadCaseMEX2_E1();
                    ProjectGlobalTTPLAKKonsol.LoadCaseMEX2_E1_Mz();
                    ProjectGlobalTTPLAKKonsol.LoadCaseEX2_E1();
                    ProjectGlobalTTPLAKKonsol.LoadCaseEX2_E1_Mz();
                    ProjectGlobalTTPLAKKonsol.LoadCaseMEY1_E1();
                    ProjectGlobalTTPLAKKonsol.LoadCaseMEY1_E1_Mz();
                    ProjectGlobalTTPLAKKonsol.LoadCaseMEY2_E1();
                    ProjectGlobalTTPLAKKonsol.LoadCaseMEY2_E1_Mz();
                    ProjectGlobalTTPLAKKonsol.LoadCaseEY1_E1();
                    ProjectGlobalTTPLAKKonsol.LoadCaseEY1_E1_Mz();
                    ProjectGlobalTTPLAKKonsol.LoadCaseEY2_E1();
                    ProjectGlobalTTPLAKKonsol.LoadCaseEY2_E1_Mz();
                    ProjectGlobalTTPLAKKonsol.LoadCaseVinc();
                    ProjectGlobalTTPLAKKonsol.LoadCaseWX();
                    ProjectGlobalTTPLAKKonsol.LoadCaseWY();
                    ProjectGlobalTTPLAKKonsol.LoadCaseMWX();
                    ProjectGlobalTTPLAKKonsol.LoadCaseMWY();
                    ProjectGlobalTTPLAKKonsol.LoadCaseCustomNodalAndSurfaceLoads();
                    ProjectGlobalTTPLAKKonsol.LoadCaseT();
                    ProjectGlobalTTPLAKKonsol.solveModelMafsallıRigid();
                    updateProgress(ReportTexts.MF_Text15);
                    // The irregularity checks and checkYanXY run only after the solve; the A1
                    // outcome is acted on later through isA1nbiBiggerthan2.
                    ProjectGlobalTTPLAKKonsol.checkA1DüzensizligiEX1();
                    ProjectGlobalTTPLAKKonsol.checkA1DüzensizligiEX2();
                    ProjectGlobalTTPLAKKonsol.checkA1DüzensizligiWX();
                    ProjectGlobalTTPLAKKonsol.checkA1DüzensizligiEY1();
                    ProjectGlobalTTPLAKKonsol.checkA1DüzensizligiEY2();
                    ProjectGlobalTTPLAKKonsol.checkA1DüzensizligiWY();
                    ProjectGlobalTTPLAKKonsol.checkYanXY();
                    double n = 1;
                    double Vtx = ProjectGlobalTTPLAKKonsol.resultsX.Vtx;
                    double Vty = ProjectGlobalTTPLAKKonsol.resultsY.Vty;
                    double VtBx = ProjectGlobalTTPLAKKonsol.resultsX.VtBx;
                    double VtBy = ProjectGlobalTTPLAKKonsol.resultsY.VtBy;
                    // n is 0.9 when either ratio check is true and 0.8 otherwise.
                    if (ProjectGlobalTTPLAKKonsol.isnbibiggerThan12() ||
                    ProjectGlobalTTPLAKKonsol.isnkiBiggerThan2())
                        n = 0.9;
                    else
                        n = 0.8;
                    double nVtx = n * Vtx;
                    double nVty = n * Vty;
                    // A factor is set only when VtBx is below n times Vtx. For example, Vtx =
                    // 1000, VtBx = 700 and n = 0.8 give nVtx = 800, which is above 700, so the
                    // factor is 800 / 700 ≈ 1.143. Otherwise the factor keeps its earlier value.
                    if (VtBx < nVtx)
                        ProjectGlobalTTPLAKKonsol.buyutmeKatsayısıX = n * Vtx / VtBx;

                    if (VtBy < nVty)
                        ProjectGlobalTTPLAKKonsol.buyutmeKatsayısıY = n * Vty / VtBy;

                    // The limit is 0.008 by default and 0.016 when isesnekderz contains string
                    // 264.
                    string deltaKontrol = ProjectGlobalTTPLAKKonsol.isesnekderz;
                    double limitDeltaKontrol = 0.008;
                    if (deltaKontrol.Contains(AppResources.StringTable.GetString(264)))
                        limitDeltaKontrol = 0.016;

                    List<double> valuesX = new List<double>();
                    List<double> valuesY = new List<double>();
                    // R, D and ch feed the beta2 formula below.
                    double R = ProjectGlobalTTPLAKKonsol.getR();
                    double D = CTDBYUtils.getD();
                    double ch = CTDBYUtils.getCh();
                    // findColumnsAsperFloor runs on this instance before areColumnsBuckled is
                    // called on it further down.
                    CBuckle cB = new CBuckle();
                    cB.findColumnsAsperFloor();
                    // valuesX/Y take the θ of each column line's top storey over 0.12·D/(Ch·R), as
                    // runAnalysisNDesignMafsallıGoreliOteleme fills its lists (left empty, the
                    // factors below were always reset to 1).
                    for (int k = 0; k < cB.realFloorColumnsList.Count; k++) {
                        List<BriefFiniteElementNet.FrameElement2Node> line = cB.realFloorColumnsList[k];
                        int storey = ProjectGlobalTTPLAKKonsol.findZIndex(line[line.Count - 1].EndNode.Location.Z);
                        if (storey < 0) continue;
                        double height = line[line.Count - 1].EndNode.Location.Z - line[0].StartNode.Location.Z;
                        double thetaX = System.Math.Round(ProjectGlobalTTPLAKKonsol.isTetaiXLessThan012(storey, height), 4);
                        double thetaY = System.Math.Round(ProjectGlobalTTPLAKKonsol.isTetaiYLessThan012(storey, height), 4);
                        if (thetaX > 0.12 * D / (ch * R)) valuesX.Add(thetaX);
                        if (thetaY > 0.12 * D / (ch * R)) valuesY.Add(thetaY);
                    }
                    List<string> lst_col_names;
                    // beta2 is 0.88 + ch·R/D·max, with a floor of 1. With ch·R/D = 2, a max of
                    // 0.03 gives 0.94, which is raised to 1, while a max of 0.1 gives 1.08. An
                    // empty list sets the value to 1 directly.
                    if (valuesX.Count > 0) {
                        double maxBeta2X = valuesX.Max();
                        ProjectGlobalTTPLAKKonsol.beta2MertebeX =
                            0.88 + ch * R / D * maxBeta2X;
                        if (ProjectGlobalTTPLAKKonsol.beta2MertebeX < 1)
                            ProjectGlobalTTPLAKKonsol.beta2MertebeX = 1;

                        addtoProgress(AppResources.StringTable.GetString(40940) +
                                      ProjectGlobalTTPLAKKonsol.beta2MertebeX
                                          .ToString());
                    } else {
                        ProjectGlobalTTPLAKKonsol.beta2MertebeX = 1;
                        addtoProgress(AppResources.StringTable.GetString(40940) +
                                      ProjectGlobalTTPLAKKonsol.beta2MertebeX
                                          .ToString());
                    }

                    // The Y direction follows the same rule and the same floor of 1.
                    if (valuesY.Count > 0) {
                        double maxBeta2Y = valuesY.Max();
                        ProjectGlobalTTPLAKKonsol.beta2MertebeY =
                            0.88 + ch * R / D * maxBeta2Y;
                        if (ProjectGlobalTTPLAKKonsol.beta2MertebeY < 1)
                            ProjectGlobalTTPLAKKonsol.beta2MertebeY = 1;

                        addtoProgress(AppResources.StringTable.GetString(41054) +
                                      ProjectGlobalTTPLAKKonsol.beta2MertebeY
                                          .ToString());
                    } else {
                        ProjectGlobalTTPLAKKonsol.beta2MertebeY = 1;
                        addtoProgress(AppResources.StringTable.GetString(41054) +
                                      ProjectGlobalTTPLAKKonsol.beta2MertebeY
                                          .ToString());
                    }

                    // The call fills lst_col_names; every name is logged before the alert, and
                    // then the run stops through onColumnsBuckled.
                    bool areBuckled = cB.areColumnsBuckled(out lst_col_names);
                    if (areBuckled) {
                        addtoProgress(ReportTexts.MF_Text18);
                        for (int colIndex = 0; colIndex < lst_col_names.Count;
                            colIndex++) {
                            addtoProgress(lst_col_names[colIndex]);
                        }

                        alertUser(ReportTexts.MF_Text18);
                        System.Windows.Forms.Cursor.Current =
                            System.Windows.Forms.Cursors.Default;
                        updateProgress(ReportTexts.MF_Text6);
                        Invoke(new System.Windows.Forms.MethodInvoker(
                            onColumnsBuckled));
                        refreshLoadCombosMafsallı();
                        UpdateUi();
                        return;
                    }

                    // The crane check runs only when crane combinations exist and uses a separate
                    // CBuckleWithCrane; its stop path mirrors the one above but alerts with
                    // MF_Text19.
                    if (ProjectGlobalTTPLAKKonsol.VincListCombinations.Count >
                        0) {
                        CBuckleWithCrane cB2 = new CBuckleWithCrane();
                        List<string> lst_col_names2;
                        bool areBuckled2 =
                            cB2.areColumnsBuckled(out lst_col_names2);
                        if (areBuckled2) {
                            addtoProgress(ReportTexts.MF_Text18);
                            for (int craneColIndex = 0; craneColIndex < lst_col_names2.Count;
                                craneColIndex++) {
                                addtoProgress(lst_col_names2[craneColIndex]);
                            }

                            alertUser(ReportTexts.MF_Text19);
                            System.Windows.Forms.Cursor.Current =
                                System.Windows.Forms.Cursors.Default;
                            updateProgress(ReportTexts.MF_Text6);
                            Invoke(new System.Windows.Forms.MethodInvoker(
                                onColumnsBuckledWithCrane));
                            refreshLoadCombosMafsallı();
                            UpdateUi();
                            return;
                        }
                    }

                    updateProgress(ReportTexts.MF_Text17);
                    // A true result stops the run before any second-order setup or member design.
                    bool bb = ProjectGlobalTTPLAKKonsol.isA1nbiBiggerthan2();
                    if (bb) {
                        alertUser(ReportTexts.MF_Text29);
                        System.Windows.Forms.Cursor.Current =
                            System.Windows.Forms.Cursors.Default;
                        updateProgress(ReportTexts.MF_Text6);
                        Invoke(new System.Windows.Forms.MethodInvoker(
                            onA1IrregularityExceeded));
                        refreshLoadCombosMafsallı();
                        UpdateUi();
                        return;
                    }

                    updateProgress(ReportTexts.MF_Text28);
                    // setNdSecondOrder and runNBI run only after every gate has passed and before
                    // any member design.
                    setNdSecondOrder();
                    runNBI();
                    updateProgress(ReportTexts.MF_Text30);
                    // All beam groups are designed before columns, and foundations come only after
                    // columns and runDevrilmeMoment.
                    analizDizaynBagımsızElemanKirisMafsallı();
                    analizDizaynRijitlikKirisleriMafsallı();
                    analizDizaynTersTKirişlerMafsallı();
                    analizDizaynLKirişlerMafsallı();
                    analizDizaynVincIKirişler();
                    analizDizaynBDKirişlerMafsallı();
                    analizDizaynKolonlarMafsallı();
                    updateProgress(ReportTexts.MF_Text31);
                    // The empty progress lines set the runDevrilmeMoment output apart from the
                    // rest.
                    addtoProgress("");
                    addtoProgress(AppResources.StringTable.GetString(95012));
                    runDevrilmeMoment();
                    addtoProgress("");
                    makeTemelDesignMafsallı();
                    updateProgress(ReportTexts.MF_Text32);
                    // Combos are refreshed before reAnalysisAfterİkinciMertebe;
                    // onAnalysisCompleted is then run on the form's thread, and this is the only
                    // path that calls it.
                    refreshLoadCombosMafsallı();
                    reAnalysisAfterİkinciMertebe();
                    updateProgress(ReportTexts.MF_Text33);
                    Invoke(new System.Windows.Forms.MethodInvoker(
                        onAnalysisCompleted));
                }

                // This runs both after a completed analysis and when answer3 was neither 0 nor -1,
                // and the exclamation sound plays in both cases.
                UpdateUi();
                System.Media.SystemSounds.Exclamation.Play();
            }
        }
    }
}
