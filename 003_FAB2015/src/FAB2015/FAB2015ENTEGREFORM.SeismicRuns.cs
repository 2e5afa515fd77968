/*
 * Drives the staged analysis of the building model held in ProjectGlobal, as part of the main
 * ribbon form. run_R7_E1_GQ rebuilds the model, finds floor levels, rigidity and mass centres,
 * runs danaRayleighRitz, adds every load case and solves. It then runs the irregularity, drift and
 * buckling checks, and sets buyutmeKatsayısıX/Y and beta2MertebeX/Y in ProjectGlobal along the
 * way. runG2 and runE1FINALMafsallı repeat the rebuild, load and solve sequence with their own
 * variants, then run member and foundation design. Each step reads the shared ProjectGlobal state
 * left by earlier steps, so the call order inside each method matters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BriefFiniteElementNet;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;
using FAB2015.tbdy2016;
using ProjectAnalysis;
using static App.Localization.ReportTexts;

namespace FAB2015
{
    public partial class FAB2015ENTEGREFORM : RibbonForm
    {
        /// <summary>
        /// Returns 0 only when the A1 ratio test, every per-floor drift test and the buckling tests
        /// all pass. Each failure path alerts the user, resets the cursor, progress text and bar,
        /// refreshes the load combos, updates the UI and returns -1. ProjectGlobal keeps the solved
        /// model and any factors computed up to that point.
        /// </summary>
        public int run_R7_E1_GQ()
        {
            clearCombos();

            
            // Cleared before the model is rebuilt so that hashNdSecondOrder carries nothing over
            // from an earlier run. runE1FINALMafsallı clears it the same way before it calls
            // setNdSecondOrder.
            ProjectGlobal.hashNdSecondOrder.Clear();
            ProjectGlobal.clearLoads();

            // The setup order here (init, rigidity check, floor levels, rigidity centre, findW_mi,
            // mass centre) is repeated in runE1FINALMafsallı. Keep the two sequences in step when
            // changing either one.
            ProjectGlobal.initAnalysisMafsallıRigid();
            checkBeamColumnRigidity();
            ProjectGlobal.findActualFloorLevels();
            
            ProjectGlobal.findRigidityCenter();
           
            updateProgress(MF_Text9);

            ProjectGlobal.findW_mi();
            updateProgress(MF_Text11);
            ProjectGlobal.findMassCenter();
            updateProgress(MF_Text12);



            // Twice W divided by gAcc. For example, W = 9810 and gAcc = 9.81 give 2000, which is
            // passed to the danaRayleighRitz call below.
            double initialCycle = 2 * ProjectGlobal.W / ProjectGlobal.gAcc;

           

            ProjectGlobal.danaRayleighRitz.performLDR_G_SingleR(initialCycle);

            updateProgress(MF_Text13);
           
                // Invoke runs FillEigenCombo10 on the form's UI thread and blocks until it
                // finishes.
                this.Invoke(new MethodInvoker(FillEigenCombo10));


            // All load cases are added here, ahead of the single solveModelMafsallıRigid call. The
            // drift checks below read displacements for combEX1, combEY1, combWX and combWY from
            // that solve.
            ProjectGlobal.LoadCaseGQ();

            ProjectGlobal.LoadCaseS();
            ProjectGlobal.LoadCaseT();



            ProjectGlobal.LoadCaseEZ();

            ProjectGlobal.LoadCaseMEZ();

            ProjectGlobal.LoadCaseEX1_E1();
            ProjectGlobal.LoadCaseEX1_E1_Mz();
            ProjectGlobal.LoadCaseMEX1_E1();
            ProjectGlobal.LoadCaseMEX1_E1_Mz();

            ProjectGlobal.LoadCaseMEX2_E1();
            ProjectGlobal.LoadCaseMEX2_E1_Mz();
            
            ProjectGlobal.LoadCaseEX2_E1();
            ProjectGlobal.LoadCaseEX2_E1_Mz();

            ProjectGlobal.LoadCaseMEY1_E1();
            ProjectGlobal.LoadCaseMEY1_E1_Mz();
            ProjectGlobal.LoadCaseMEY2_E1();
            ProjectGlobal.LoadCaseMEY2_E1_Mz();
            ProjectGlobal.LoadCaseEY1_E1();
            ProjectGlobal.LoadCaseEY1_E1_Mz();
            ProjectGlobal.LoadCaseEY2_E1();
            ProjectGlobal.LoadCaseEY2_E1_Mz();

            ProjectGlobal.LoadCaseVinc();

            ProjectGlobal.LoadCaseWX();
            ProjectGlobal.LoadCaseWY();
            ProjectGlobal.LoadCaseMWX();
            ProjectGlobal.LoadCaseMWY();

            ProjectGlobal.LoadCaseCustomNodalAndSurfaceLoads();

            updateProgress(MF_Text14);
            ProjectGlobal.solveModelMafsallıRigid();
            updateProgress(MF_Text15);


            // A1 checks run for both seismic X cases, both seismic Y cases and both wind cases.
            // isA1nbiBiggerthan2 then gives one verdict over all of them.
            ProjectGlobal.checkA1DüzensizligiEX1();

            ProjectGlobal.checkA1DüzensizligiEX2();

            ProjectGlobal.checkA1DüzensizligiWX();

            ProjectGlobal.checkA1DüzensizligiEY1();

            ProjectGlobal.checkA1DüzensizligiEY2();

            ProjectGlobal.checkA1DüzensizligiWY();

            bool isnbiBiggerthan2 = ProjectGlobal.isA1nbiBiggerthan2();

            // When that verdict is true, the run stops before any drift or buckling work.
            if (isnbiBiggerthan2)
            {
                alertUser(MF_Text29);
                Cursor.Current = Cursors.Default;
                updateProgress(MF_Text6);
                this.Invoke(new MethodInvoker(ResetProgressBar68));
                refreshLoadCombos();
                UpdateUi();
                return -1;
            }
            else
            {
                updateProgress(MF_Text28);
            }


            bool result = true;

            ProjectGlobal.checkYanXY();
            updateProgress(MF_Text16);

            // katsayi is 0.9 when either isnbibiggerThan12 or isnkiBiggerThan2 holds, otherwise
            // 0.8. It sets the floor below which TBx and TBy are scaled up.
            double katsayi = 1;
            double T1Ax = ProjectGlobal.resultsX.Vtx;
            double T1Ay = ProjectGlobal.resultsY.Vty;
            double TBx = ProjectGlobal.resultsX.VtBx;
            double TBy = ProjectGlobal.resultsY.VtBy;


            if (ProjectGlobal.isnbibiggerThan12() || ProjectGlobal.isnkiBiggerThan2())
            {
                 katsayi = 0.9;
            }
            else
            {
                 katsayi = 0.8;
            }

            double limitVtx = katsayi * T1Ax;

            double limitVty = katsayi * T1Ay;


            // Example: with T1Ax = 1000, TBx = 700 and katsayi = 0.8, the limit is 800. Since 700
            // < 800, buyutmeKatsayısıX becomes 800/700 ≈ 1.143. When TBx is at or above the limit,
            // the factor is not assigned here and keeps whatever value ProjectGlobal already
            // holds. The same applies to Y.
            if (TBx < limitVtx)
            {
                ProjectGlobal.buyutmeKatsayısıX = katsayi * T1Ax / TBx;
            }
            if (TBy < limitVty)
            {
                ProjectGlobal.buyutmeKatsayısıY = katsayi * T1Ay / TBy;
            }


            // The drift limit is 0.008 unless isesnekderz contains "TBDY 2018", in which case it
            // is 0.016. Both seismic and wind drift ratios are compared against it.
            string yonetmelik = ProjectGlobal.isesnekderz;
            double sinir = 0.008;
            if (yonetmelik.StartsWith("E")) // isesnekderz holds yes (E, EVET) or no (H)
            {
                sinir = 0.016;
            }
            // detaX and detaY collect only the ratio1X and ratio1Y values that exceed limit1X.
            // They feed the beta2Mertebe factors after the loop.
            List<double> detaX = new List<double>();
            List<double> detaY = new List<double>();

            double katsayıR = ProjectGlobal.getR();
            double katsayıD = CTDBYUtils.getD();
            double katsayıCh = CTDBYUtils.getCh();
            // Eurocode: ν·q/γI·d/h against interstorydriftcoeefficient and θ of EN 1998-1 against 0.2, as the reports check them
            bool euro = ProjectGlobal.isEurocode();
            double depremSiniri = euro ? ProjectGlobal.EuroDesignCode.interstorydriftcoeefficient : sinir;

            // findColumnsAsperFloor fills realFloorColumnsList. Each entry holds the stacked
            // column elements of one floor line, and the loop visits them in turn.
            CBuckle buckle = new CBuckle();
            buckle.findColumnsAsperFloor();

            for (int i = 0; i < buckle.realFloorColumnsList.Count; i++)
            {
                List<FrameElement2Node> columnList = buckle.realFloorColumnsList[i];

                // The list is taken as ordered bottom to top: index 0 gives the start node and the
                // last element gives the end node. An empty entry would throw here.
                FrameElement2Node topColumn = columnList[columnList.Count - 1];
                FrameElement2Node bottomColumn = columnList[0];
                // Height spanned by the whole stack, from the bottom element's start Z to the top
                // element's end Z. It divides every ratio below.
                double columnLength = topColumn.EndNode.Location.Z - bottomColumn.StartNode.Location.Z;

                double currentLevel = topColumn.EndNode.Location.Z;
                double inertia = euro ? ProjectGlobal.EuroDesignCode.importanceClass : ProjectGlobal.I;
               // katOrdinate is the floor index for the stack's top level and selects the floor in
               // the isTetai calls.
               int katOrdinate = ProjectGlobal.findZIndex(currentLevel);

                String columnName = "";
                
                for (int j = 0; j < columnList.Count; j++)
                {
                    FrameElement2Node column = columnList[j];
                    columnName = columnName + " " + column.Label;
                }

                addtoProgress(columnName);

                double deltaKatsayisiX = euro ? ProjectGlobal.euroDriftNu() : CTDBYUtils.getDeltaKatsayısıX();
                
                // Relative displacement between top and bottom under combEX1, scaled by R/I and
                // buyutmeKatsayısıX. Example: R = 8, I = 1, factor 1 and deltaX = 0.002 give
                // VDevrilmeX = 0.016. With deltaKatsayisiX = 1 and length 3, ratioX = 0.0053,
                // which passes against 0.008.
                double ustYDeplasmanX = topColumn.EndNode.GetNodalDisplacement(ProjectGlobal.combEX1).DX;
                double altYDeplasmanX = bottomColumn.StartNode.GetNodalDisplacement(ProjectGlobal.combEX1).DX;
                double deltaX = ustYDeplasmanX - altYDeplasmanX;
                double VDevrilmeX = katsayıR / inertia * ProjectGlobal.buyutmeKatsayısıX * deltaX;
                double ratioX = Math.Round(Math.Abs((deltaKatsayisiX * VDevrilmeX ) / columnLength), 4);

                bool durumX = false;
                if (ratioX <= depremSiniri)
                    durumX = true;

                // columnName is reused as a scratch string for each progress line and no longer
                // holds the labels.
                columnName = Math.Round(ratioX, 4) + ": Limit: " + depremSiniri + " " + ProjectGlobal.yesOrNo(durumX);

               addtoProgress(columnName);


                double deltaKatsayisiY = euro ? ProjectGlobal.euroDriftNu() : CTDBYUtils.getDeltaKatsayısıY();

                double ustYDeplasmanY = topColumn.EndNode.GetNodalDisplacement(ProjectGlobal.combEY1).DY;
                double altYDeplasmanY = bottomColumn.StartNode.GetNodalDisplacement(ProjectGlobal.combEY1).DY;
                double deltaY = ustYDeplasmanY - altYDeplasmanY;
                double VDevrilmeY = katsayıR / inertia * ProjectGlobal.buyutmeKatsayısıY * deltaY;

                double ratioY = Math.Round(Math.Abs((deltaKatsayisiY * VDevrilmeY) / columnLength), 4);

                bool durumY = false;
                if (ratioY <= depremSiniri)
                    durumY = true;

                columnName = Math.Round(ratioY, 4) + ": Limit: " + depremSiniri + " " + ProjectGlobal.yesOrNo(durumY);

                addtoProgress(columnName);

                addtoProgress("");
                double deltaKatsayisiXWX = CTDBYUtils.getDeltaKatsayısıX();

                // The wind drift uses the raw displacement difference under combWX, with no R/I or
                // buyutme scaling, and the same sinir limit.
                double ustYDeplasmanXWX = topColumn.EndNode.GetNodalDisplacement(ProjectGlobal.combWX).DX;
                double altYDeplasmanXWX = bottomColumn.StartNode.GetNodalDisplacement(ProjectGlobal.combWX).DX;
                double deltaXWX = ustYDeplasmanXWX - altYDeplasmanXWX;
                double VDevrilmeXWX = deltaXWX;

                double ratioXWX = Math.Round(Math.Abs((deltaKatsayisiXWX * VDevrilmeXWX) / columnLength), 4);

                bool durumXWX = false;
                if (ratioXWX <= sinir)
                    durumXWX = true;

                columnName = Math.Round(ratioXWX, 4) + ": Limit: " + sinir +  " " + ProjectGlobal.yesOrNo(durumXWX);

                addtoProgress(columnName);


                double deltaKatsayisiYWY = CTDBYUtils.getDeltaKatsayısıY();

                double ustYDeplasmanYWY = topColumn.EndNode.GetNodalDisplacement(ProjectGlobal.combWY).DY;
                double altYDeplasmanYWY = bottomColumn.StartNode.GetNodalDisplacement(ProjectGlobal.combWY).DY;
                double deltaYWY = ustYDeplasmanYWY - altYDeplasmanYWY;
                double VDevrilmeYWY = deltaYWY;

                double ratioYWY = Math.Round(Math.Abs((deltaKatsayisiYWY * VDevrilmeYWY) / columnLength), 4);

                bool durumYWY = false;
                if (ratioYWY <= sinir)
                    durumYWY = true;

                columnName = Math.Round(ratioYWY, 4) + ": Limit: " + sinir +  " " + ProjectGlobal.yesOrNo(durumYWY);

                addtoProgress(columnName);


                addtoProgress("");
                bool durum1X = false;
                // Unlike the drift tests, these two ratios do not change durumSon. They only feed
                // detaX and detaY for the beta2Mertebe factors.
                double ratio1X = Math.Round(euro ? ProjectGlobal.isTetaiXLessThan01EUROCODE(katOrdinate, columnLength) : ProjectGlobal.isTetaiXLessThan012(katOrdinate, columnLength), 4);
                // limit1X = 0.12·D/(Ch·R). Example: D = 2.5, Ch = 1, R = 8 gives 0.0375. The same
                // value is used for the Y ratio.
                double limit1X = euro ? 0.2 : 0.12 * katsayıD / (katsayıCh * katsayıR);
                columnName ="Limit 0.12: "+ Math.Round(limit1X,7);
                addtoProgress(columnName);
                if (ratio1X <= limit1X)
                    durum1X = true;
                else
                {
                    durum1X = false;
                    detaX.Add(ratio1X);
                }

                columnName = "Rasyo: " + Math.Round(ratio1X, 4);
                addtoProgress(columnName);

                bool durum1Y = false;
                double ratio1Y = Math.Round(euro ? ProjectGlobal.isTetaiYLessThan01EUROCODE(katOrdinate, columnLength) : ProjectGlobal.isTetaiYLessThan012(katOrdinate, columnLength), 4);
                
                if (ratio1Y <= limit1X)
                    durum1Y = true;
                else
                {
                    durum1Y = false;
                    detaY.Add(ratio1Y);
                }

                columnName = "Rasyo: " + Math.Round(ratio1Y, 4);
                
                addtoProgress(columnName);

                // A stack passes only if all four drift ratios (seismic X and Y, wind X and Y) are
                // within sinir.
                bool durumSon = durumX && durumY && durumXWX && durumYWY;

                // Every element of the stack gets the same Tag string, "StaticUnsafe" or
                // "StaticSafe", which replaces any earlier Tag.
                if (!durumSon)
                {
                    for (int j = 0; j < columnList.Count; j++)
                    {
                        FrameElement2Node column = columnList[j];
                        column.Tag = "StaticUnsafe";
                    }
                }
                else
                {
                    for (int j = 0; j < columnList.Count; j++)
                    {
                        FrameElement2Node column = columnList[j];
                        column.Tag = "StaticSafe";
                    }
                }


                // result turns false at the first failing stack and stays false. The loop still
                // finishes so that every stack is reported and tagged.
                result = result && durumSon;

                
            }

            // beta2MertebeX = 0.88 + Ch·R/D·max(detaX), with a floor of 1. Example: Ch = 1, R = 8,
            // D = 2.5 and a maximum of 0.05 give 0.88 + 3.2·0.05 = 1.04. With no exceedances it is
            // set to 1.
            if (detaX.Count > 0)
            {
                double maxDeta = detaX.Max();
                ProjectGlobal.beta2MertebeX = (0.88) + katsayıCh * katsayıR / katsayıD * maxDeta;
                if (ProjectGlobal.beta2MertebeX < 1)
                    ProjectGlobal.beta2MertebeX = 1;
                addtoProgress("Beta2Mertebe X değeri: " + ProjectGlobal.beta2MertebeX);
            }
            else
            {
                ProjectGlobal.beta2MertebeX = 1;
                addtoProgress("Beta2Mertebe X değeri: " + ProjectGlobal.beta2MertebeX);
            }

            if (detaY.Count > 0)
            {
                double maxDeta =   detaY.Max();
                ProjectGlobal.beta2MertebeY = (0.88) + katsayıCh * katsayıR / katsayıD * maxDeta;
                if (ProjectGlobal.beta2MertebeY < 1)
                    ProjectGlobal.beta2MertebeY = 1;
                addtoProgress("Beta2Mertebe Y değeri: " + ProjectGlobal.beta2MertebeY);
            }
            else
            {
                ProjectGlobal.beta2MertebeY = 1;
                addtoProgress("Beta2Mertebe Y değeri: " + ProjectGlobal.beta2MertebeY);
            }

            addtoProgress(MF_Text26);

            // A drift failure in any stack stops the run before the buckling checks.
            if (!result)
            {
                alertUser(MF_Text27);
                Cursor.Current = Cursors.Default;
                updateProgress(MF_Text6);
                this.Invoke(new MethodInvoker(ResetProgressBar69));
                refreshLoadCombos();
                UpdateUi();
                return -1;
            }
            else
            {
                List<string> solver2 = new List<string>();

                // areColumnsBuckled returns true when buckling is found and fills solver2 with
                // lines that are written to the progress log before the alert.
                bool durum2 = buckle.areColumnsBuckled(out solver2);


                if (durum2)
                {
                    addtoProgress(MF_Text18);
                    for (int j = 0; j < solver2.Count; j++)
                    {
                        addtoProgress(solver2[j]);
                    }
                    alertUser(MF_Text19);
                    Cursor.Current = Cursors.Default;
                    updateProgress(MF_Text6);

                    this.Invoke(new MethodInvoker(ResetProgressBar70));
                    refreshLoadCombos();
                    UpdateUi();
                    return -1;
                }
                else
                {
                    // The crane buckling check runs only when VincListCombinations is non-empty
                    // and only after the plain check has passed.
                    if (ProjectGlobal.VincListCombinations.Count > 0)
                    {
                        CBuckleWithCrane buckleWithCrane2 = new CBuckleWithCrane();
                        List<string> solver2WithCrane = new List<string>();

                        bool durum2WithCrane = buckleWithCrane2.areColumnsBuckled(out solver2WithCrane);


                        if (durum2WithCrane)
                        {
                            addtoProgress(MF_Text18);
                            for (int j = 0; j < solver2WithCrane.Count; j++)
                            {
                                addtoProgress(solver2WithCrane[j]);
                            }
                            alertUser(MF_Text19);
                            Cursor.Current = Cursors.Default;
                            updateProgress(MF_Text6);

                            this.Invoke(new MethodInvoker(ResetProgressBar71));
                            refreshLoadCombos();
                            UpdateUi();
                            return -1;
                        }

                    }

                    updateProgress(MF_Text17);

                    

                    return 0;
                }

            }




        }

        /// <summary>
        /// Rebuilds the model with the G2 variants (initAnalysisG2, findW_mi2, performLDR_G2,
        /// LoadCaseGQ2). It adds no S, T, EZ or Vinc cases, solves, designs the beam groups and
        /// then runs the continuous-beam processors. It always returns 0.
        /// </summary>
        public int runG2()
        {

            ProjectGlobal.clearLoads();

            ProjectGlobal.initAnalysisG2();
            checkBeamColumnRigidity();
            ProjectGlobal.findRigidityCenter();
            ProjectGlobal.findW_mi2();
            ProjectGlobal.findMassCenter();

            // Computed the same way as in run_R7_E1_GQ but passed to performLDR_G2.
            double initialCycle = 2 * ProjectGlobal.W / ProjectGlobal.gAcc;

            ProjectGlobal.danaRayleighRitz.performLDR_G2(initialCycle);
            ProjectGlobal.LoadCaseGQ2();

            ProjectGlobal.LoadCaseEX1_E1();
            ProjectGlobal.LoadCaseEX1_E1_Mz();
            ProjectGlobal.LoadCaseMEX1_E1();
            ProjectGlobal.LoadCaseMEX1_E1_Mz();

            ProjectGlobal.LoadCaseMEX2_E1();
            ProjectGlobal.LoadCaseMEX2_E1_Mz();

            ProjectGlobal.LoadCaseEX2_E1();
            ProjectGlobal.LoadCaseEX2_E1_Mz();

            ProjectGlobal.LoadCaseMEY1_E1();
            ProjectGlobal.LoadCaseMEY1_E1_Mz();
            ProjectGlobal.LoadCaseMEY2_E1();
            ProjectGlobal.LoadCaseMEY2_E1_Mz();
            ProjectGlobal.LoadCaseEY1_E1();
            ProjectGlobal.LoadCaseEY1_E1_Mz();
            ProjectGlobal.LoadCaseEY2_E1();
            ProjectGlobal.LoadCaseEY2_E1_Mz();


            ProjectGlobal.LoadCaseWX();
            ProjectGlobal.LoadCaseWY();
            ProjectGlobal.LoadCaseMWX();
            ProjectGlobal.LoadCaseMWY();

            ProjectGlobal.LoadCaseCustomNodalAndSurfaceLoads();



            ProjectGlobal.solveModelG2();

            // The beam design calls follow solveModelG2 because they work on the solved model.
            analizDizaynBDKirişlerRigid();

            analizDizaynTTPLAKKirişlerRigid();

            analizDizaynBDYKirişlerRigid();

            analizDizaynTTPlakYKirişlerRigid();


            // analizDizaynBagimsizKirislerRigid as shown always returns 0, so the two Bagımsız
            // processors below run on every call.
            int resultBagimsiz = analizDizaynBagimsizKirislerRigid();

            analizDizaynBagımsızElemanKirisMafsallı();



            // The continuous-beam processors run after every beam design call above.
            CContinousBeamsXDirection.processBeams();
            CContinousBeamsXDirectionTTPDoseme.processBeams();


            CContinousBeamsYDirection.processBeams();

            CContinousBeamsXDirectionBDDKKiris.processBeams();

            if (resultBagimsiz == 0)
            {
                CContinousBeamsYDirectionBagımsızDikdortgenKirisler.processBeams();
                CContinousBeamsXDirectionBagimsizDikdortgenKirisler.processBeams();
            }


            CContinousBeamsXDirectionTTPDosemeMAB4.processBeams();


            CContinousBeamsXDirectionMAB4.processBeams();
            CContinousBeamsYDirectionMAB4.processBeams();

            return 0;
        }



        /// <summary>
        /// Designs every frame element whose Label contains "YATAYBAG" by passing its label to
        /// analizDizaynBagımsızElemanKirisRigid. It returns 0 whether or not any element matched.
        /// </summary>
        public int analizDizaynBagimsizKirislerRigid()
        {

          
           
            // Count() is evaluated on every pass, and each element is fetched by index and
            // type-checked before it is cast.
            for (int i = 0; i < ProjectGlobal.model.Elements.Count(); i++)
            {


                Element ele = ProjectGlobal.model.Elements[i];

                if (ele is FrameElement2Node)
                {
                    FrameElement2Node frame = (FrameElement2Node)ProjectGlobal.model.Elements[i];
                    if (frame.Label.Contains("YATAYBAG"))
                    {
                        analizDizaynBagımsızElemanKirisRigid(frame.Label);
                    }
                }


            }

            return 0;
        }


        /// <summary>
        /// The final run rebuilds and solves the model like run_R7_E1_GQ, then fills second-order
        /// data, runs runNBI, designs beams, columns and foundations, and reanalyses. It runs no
        /// pass/fail checks of its own and always returns 0.
        /// </summary>
        public int runE1FINALMafsallı()
        {

            ProjectGlobal.clearLoads();
            ProjectGlobal.hashNdSecondOrder.Clear();
            ProjectGlobal.initAnalysisMafsallıRigid();
            checkBeamColumnRigidity();
            ProjectGlobal.findActualFloorLevels();
            ProjectGlobal.findRigidityCenter();
            ProjectGlobal.findW_mi();
            ProjectGlobal.findMassCenter();

            double initialCycle = 2 * ProjectGlobal.W / ProjectGlobal.gAcc;

            // When isUse45R holds, RRigid is multiplied by 0.8 in place. Calling this method again
            // without resetting RRigid (for example through setOriginalR) applies the factor
            // again.
            bool isUse45R = CDevrilmeMoment.isUse45R();

            if (isUse45R)
            {
                if (ProjectGlobal.isArakatMafsallıConnection || ProjectGlobal.isCompleteMafsalConnection) ProjectGlobal.RMafsallı = 0.8 * ProjectGlobal.RMafsallı; // the pinned run's R, as .4.cs:197 reduces
                else ProjectGlobal.RRigid = 0.8 * ProjectGlobal.RRigid;
                addtoProgress("45 Derece Duvarlar modellendigi için, I(R=0.8Ra) kesit atalet momenti kullanılmıştır");
            }
            else
            {
                addtoProgress("45 Derece Duvarlar modellenmediği için, I(R = Ra) kesit atalet momenti kullanılmıştır");
            }

            // The Bodrum variant of the multiple-R step is used only when
            // isBodrumluKriteriUygunmuBina equals EVETSTRING.
            if (ProjectGlobal.isBodrumluKriteriUygunmuBina.Equals(ProjectGlobal.EVETSTRING))
            {
                ProjectGlobal.danaRayleighRitz.performLDR_G_MultipleRBodrum(initialCycle);
            }
            else
            {
                ProjectGlobal.danaRayleighRitz.performLDR_G_MultipleR(initialCycle);
            }
            ProjectGlobal.LoadCaseGQ();

            ProjectGlobal.LoadCaseS();
            ProjectGlobal.LoadCaseT();



            ProjectGlobal.LoadCaseEZ();

            ProjectGlobal.LoadCaseMEZ();

            ProjectGlobal.LoadCaseEX1_E1();
            ProjectGlobal.LoadCaseEX1_E1_Mz();
            ProjectGlobal.LoadCaseMEX1_E1();
            ProjectGlobal.LoadCaseMEX1_E1_Mz();

            ProjectGlobal.LoadCaseMEX2_E1();
            ProjectGlobal.LoadCaseMEX2_E1_Mz();

            ProjectGlobal.LoadCaseEX2_E1();
            ProjectGlobal.LoadCaseEX2_E1_Mz();

            ProjectGlobal.LoadCaseMEY1_E1();
            ProjectGlobal.LoadCaseMEY1_E1_Mz();
            ProjectGlobal.LoadCaseMEY2_E1();
            ProjectGlobal.LoadCaseMEY2_E1_Mz();
            ProjectGlobal.LoadCaseEY1_E1();
            ProjectGlobal.LoadCaseEY1_E1_Mz();
            ProjectGlobal.LoadCaseEY2_E1();
            ProjectGlobal.LoadCaseEY2_E1_Mz();

            ProjectGlobal.LoadCaseVinc();
            ProjectGlobal.LoadCaseWX();
            ProjectGlobal.LoadCaseWY();
            ProjectGlobal.LoadCaseMWX();
            ProjectGlobal.LoadCaseMWY();

            ProjectGlobal.LoadCaseCustomNodalAndSurfaceLoads();

            ProjectGlobal.solveModelMafsallıRigid();



            // setNdSecondOrder runs after the solve and after hashNdSecondOrder was cleared at the
            // top of this method.
            setNdSecondOrder();


            runNBI();

            updateProgress(MF_Text30);



            updateProgress(MF_Text30);
            analizDizaynBagımsızElemanKirisMafsallı();
            analizDizaynRijitlikKirisleriMafsallı();

            analizDizaynTersTKirişlerMafsallı();
            analizDizaynLKirişlerMafsallı();

            analizDizaynVincIKirişler();


            analizDizaynBDKirişlerMafsallı();
            analizDizaynKolonlarMafsallı();

            updateProgress(MF_Text31);

            addtoProgress("");

            // A negative result from runDevrilmeMoment only posts a message. Foundation design and
            // the reanalysis still run.
            int devrilmeResult = runDevrilmeMoment();

            if (devrilmeResult < 0)
            {
                updateProgress("Devrilme Moment Konrolü Sağlanmamıştır!!!");
            }
           

            addtoProgress("");

            // Foundation design comes after beam and column design. reAnalysisAfterİkinciMertebe
            // runs last, after the load combos are refreshed.
            makeTemelDesignMafsallı();
            updateProgress(MF_Text32);
            refreshLoadCombos();
            reAnalysisAfterİkinciMertebe();

            updateProgress(MF_Text33);

            this.Invoke(new MethodInvoker(ResetProgressBar72));
            

            return 0;

        }

        /// <summary>
        /// Writes fixed R values according to the connection flags, and only the first matching
        /// branch runs. The first branch sets RRigid to 5, the second sets RMafsallı to 3 and the
        /// third sets RRigid to 7. When no flag matches, neither value changes.
        /// </summary>
        public void setOriginalR()
        {
            if (ProjectGlobal.isArakatRigidConnectionMAB3 || ProjectGlobal.isCompleteRigidConnectionMAB3 || ProjectGlobal.isCompleteArakatVeCatiRigidConnectionMAB3)
            {
                ProjectGlobal.RRigid = 5;
            }
            else if (ProjectGlobal.isArakatMafsallıConnection || ProjectGlobal.isCompleteMafsalConnection)
            {
                ProjectGlobal.RMafsallı = 3;
            }else if (ProjectGlobal.isCompleteRigidConnectionMAB1 || ProjectGlobal.isCompleteArakatVeCatiRigidConnectionMAB1)
            {
                ProjectGlobal.RRigid = 7;
            }

        }

    }
   

}
