/*
 * Runs the pinned-connection analysis and design of the shared ProjectGlobal model and checks its
 * storey drifts, plus the single-direction and re-analysis runs that feed it. The main method
 * first handles secondary members. It then runs an X pass and a Y pass; each redesigns the canopy
 * beams, trusses, purlins, gutters and plates, finds mass and rigidity centres, runs a
 * Rayleigh-Ritz step and solves, leaving base shears in resultsX and resultsY. After that it
 * clears loads, repeats the design on a fresh analysis, adds every load case, solves once, scales
 * base shear, checks drift and theta per column line, and sets the second-order factors. All state
 * lives on ProjectGlobal and the form, so loads must be cleared and the analysis reinitialised
 * before cases are added, and solving must follow the last case.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BriefFiniteElementNet;
using BriefFiniteElementNet.Common;
using CSparse.Double.Factorization;
using Syncfusion.Windows.Forms.Tools;
using App.Localization;
using FAB2015.tbdy2016;

namespace FAB2015
{
    using ReportTexts;
    /// <summary>
    /// Bu dosyada sadece makas ve beton tasiyicisiz durum hesaplanır. Bu da mafsallı bir case oluşturmak anlamna gelmektedir.
    /// </summary>
    public partial class FAB2015ENTEGREFORM : RibbonForm
    {

        /// <summary>
        /// Method: Analiz ve Dizayn
        /// </summary>
        public int runAnalysisNDesignMafsallıGoreliOtelemeTBDY2018()
        {
            // Returns -1 before any display flag or model data is touched when the model has no
            // elements. Callers read -1 as failure and 0 as completion.
            if (ProjectGlobal.model.Elements.Count == 0) return -1;

            Cursor.Current = Cursors.WaitCursor;
            updateProgress(ReportTexts.MF_Text5);

            // Every display mode except the solid shape is switched off before the model is
            // rebuilt and re-solved.
            ProjectGlobal.showKolonDonati = false;
            ProjectGlobal.showSolidShapePerformans = false;
            ProjectGlobal.showDeformedShape = false;
            ProjectGlobal.showSolidShape = true;
            ProjectGlobal.showInternalForcesShape = false;
            ProjectGlobal.showSkeletonShape = false;
            ProjectGlobal.showModShape = false;
            ProjectGlobal.showSolidShapeLine = false;
            ProjectGlobal.showDeformedShapeNL = false;
            ProjectGlobal.showMeshOnly = false;

            // Take-off data is cleared before elements are removed and re-added, so a new run
            // starts with an empty table.
            clearMetrajHash();

            // temizlik ve ince eleme

            removeAndAddAşıkElementsMakasSundurma();
            //++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++

            // Node order is very important for execute
            ProjectGlobal.model.Nodes.Clear();
            // Refills the model's nodes from ProjectGlobal.listNode after clearing them, so the
            // model holds exactly the listNode nodes in listNode order.
            ProjectGlobal.model.Nodes.Add(ProjectGlobal.listNode.ToArray());
            //+++++++++++++++++++++++++++++++++++++++++++++++++++

            var x = runTaliElemanlar();
            updateProgress(ReportTexts.MF_Text10);
            if (x == -1) return -1;


            // Only 0 runs the analysis below; -1 has already returned. Any other value from
            // runTaliElemanlar skips everything and still reaches the final progress message and
            // return 0.
            if (x == 0)
            {
                // relative x direction calculations for stability control 
                runAnalysisNDesignMafsallı_XDirection();
                // Both direction passes run before the combined setup because the base-shear
                // scaling further down reads resultsX and resultsY. The X pass stores Vtx and
                // VtBx.
                runAnalysisNDesignMafsallı_YDirection();

                updateProgress(ReportTexts.MF_Text8);

                // bu ortak analizlerde gereksinimleri ifade ediyor
                clearCombos();
                // Drops the combos and loads the direction passes left behind and reinitialises
                // the analysis, so the combined run builds its cases on an empty load set.
                ProjectGlobal.clearLoads();
                ProjectGlobal.initAnalysisMafsallıRigid();
                checkBeamColumnRigidity();

                ProjectGlobal.findActualFloorLevels();
                // Floor levels are found before the rigidity centre and before any member design
                // in this run.
                ProjectGlobal.findRigidityCenter();

                updateProgress(ReportTexts.MF_Text9);

                // 8- Sundurmalardaki kirişler
                analizDizaynSundurmaKirişler(false);
                // 9- Analiz ve dizayn Maksalar
                var b = analizDizaynMakaslar(true);
                // Trusses are designed with true here and with false in the direction passes. On
                // -1 the method resets the cursor and progress bar, refreshes combos and UI, and
                // returns -1 before any load case exists.
                if (b == -1)
                {
                    Cursor.Current = Cursors.Default;
                    updateProgress(ReportTexts.MF_Text6);
                    this.Invoke(new MethodInvoker(delegate { progressBar.Value = 0; }));
                    refreshLoadCombos();
                    UpdateUi();
                    return -1;
                }

                // 10- Analiz ve dizayn Aslar
                var c = analizDizaynAşıklar();
                // Same reset path as the truss failure, but the user is alerted first.
                if (c == -1)
                {
                    alertUser(ReportTexts.MF_Text7);
                    Cursor.Current = Cursors.Default;
                    updateProgress(ReportTexts.MF_Text6);
                    this.Invoke(new MethodInvoker(delegate { progressBar.Value = 0; }));
                    refreshLoadCombos();
                    UpdateUi();
                    return -1;
                }

                // 11- Analiz ve dizayn Oluklar
                analizDizaynOluklar();

                // 12- Analiz ve dizayn ters T plaklar mafsallı
                analizDizaynTTPlaklarMafsallı();

                // Düşey yüklerden Ağırlık katsayısını hesapla (W_mi)
                ProjectGlobal.findW_mi();

                updateProgress(ReportTexts.MF_Text11);

                // findW_mi and findMassCenter both run before the Rayleigh-Ritz step that uses oW.
                ProjectGlobal.findMassCenter(); // moduleReport

                updateProgress(ReportTexts.MF_Text12);

                ///////////////////////////////////////////
                ///
                /// 3- 2 İkinci Derece Etki
                /// İkinci Dereceden Etki hasılsaları K fiziki yüklemelerine lineer statik analiz dışında oluşan
                /// 
                ///////////////////////////////////////

                ProjectGlobal.hashNdSecondOrder.Clear();

                // Twice W over gAcc, while the direction passes use W over gAcc. Example: W = 9810
                // and gAcc = 9.81 give 2000 here and 1000 there.
                double oW = 2 * ProjectGlobal.W / ProjectGlobal.gAcc;


                if (ProjectGlobal.isArakatRigidConnectionMAB3 || ProjectGlobal.isCompleteRigidConnectionMAB3 ||
                    ProjectGlobal.isCompleteArakatVeCatiRigidConnectionMAB3)
                {
                    // Each branch writes one field: RRigid = 5 for the MAB3 rigid options,
                    // RMafsallı = 3 for the pinned options, RRigid = 7 for the MAB1 option. When
                    // no flag is set, both fields keep whatever they held before.
                    ProjectGlobal.RRigid = 5;
                }
                else if (ProjectGlobal.isArakatMafsallıConnection ||
                        ProjectGlobal.isCompleteMafsalConnection)
                {
                    ProjectGlobal.RMafsallı = 3;
                }
                else if (ProjectGlobal.isCompleteRigidConnectionMAB1 ||
                    ProjectGlobal.isCompleteArakatVeCatiRigidConnectionMAB1)
                {
                    // 7 , % 5 de yedek bırakmak için.
                    ProjectGlobal.RRigid = 7; // bu yukarda rijit ile karıştırma yapmak amacıyla yazıldığı icin



                }
                // devirebilir moment rölative eğlikleri
                bool isAction = ProjectAnalysis.CDevrilmeMoment.isUse45R();

                if (isAction == true)
                {
                    // Scales RMafsallı whichever branch ran above, e.g. 3 becomes 2.4. RRigid is
                    // never changed by this step.
                    ProjectGlobal.RMafsallı *= 0.8;
                    addtoProgress(ReportTexts.MF_Text1121);
                }
                else
                {
                    addtoProgress(ReportTexts.MF_Text1122);

                }




                // The eigen combo is refilled through Invoke, so the control is updated on the UI
                // thread even when this method runs elsewhere.
                ProjectGlobal.danaRayleighRitz.performLDR_G_SingleR(oW);
                this.Invoke(new MethodInvoker(FillEigenCombo8));

                updateProgress(ReportTexts.MF_Text13);

                ////////////////////////////////////////
                ///
                /// 3- 1 Birinci Derece Etki
                /// TaliYük + K fiziki yükler 
                /// 
                ////////////////////////////////////////

                ProjectGlobal.LoadCaseGQ();
                // Gravity and snow cases come first. The seismic, crane, wind and custom cases are
                // added next, and all of them must exist before the single solve.
                ProjectGlobal.LoadCaseS();

                ////////////////////////////////////////
                ///
                /// 5- 1 Düşey Deprem Hesabı
                /// TBDY2016 5.2.8.5  Düşey Deprem Etkisi için Tuşeyi Yapı Period'unun maximum 0.5t 
                /// 
                

                ProjectGlobal.LoadCaseEZ();
                ProjectGlobal.LoadCaseMEZ();


                ////////////////////////////////////////
                ///
                /// 6- 1 X - Yatay Deprem Hesapları
                /// Yatay x yönü deprem 5-2-1 de diyagrama girilen bilgiler
                /// Bunun gibi kurallar göz önüne alınmaktadır. (5.2.3.)
                /// 

                ProjectGlobal.LoadCaseEX1_E1();
                // Each X seismic case has a _Mz companion, for both the E-prefixed and ME-prefixed
                // cases and both numbers 1 and 2.
                ProjectGlobal.LoadCaseEX1_E1_Mz();
                ProjectGlobal.LoadCaseMEX1_E1();
                ProjectGlobal.LoadCaseMEX1_E1_Mz();
                ProjectGlobal.LoadCaseMEX2_E1();
                ProjectGlobal.LoadCaseMEX2_E1_Mz();
                ProjectGlobal.LoadCaseEX2_E1();
                ProjectGlobal.LoadCaseEX2_E1_Mz();


                ///////////////////////////////////////
                ///
                /// 6-2 Y - Yatay Deprem Hesapları
                /// Yatay y yönü deprem 5-2-1 de diyagrama girilen bilgiler
                /// x yönü ile benzer.
                ///

                ProjectGlobal.LoadCaseMEY1_E1();
                ProjectGlobal.LoadCaseMEY1_E1_Mz();
                ProjectGlobal.LoadCaseMEY2_E1();
                ProjectGlobal.LoadCaseMEY2_E1_Mz();
                ProjectGlobal.LoadCaseEY1_E1();
                ProjectGlobal.LoadCaseEY1_E1_Mz();
                ProjectGlobal.LoadCaseEY2_E1();
                ProjectGlobal.LoadCaseEY2_E1_Mz();


                ////////////////////////////////////////
                ///
                /// Default Combinations Check
                ///

                ProjectGlobal.LoadCaseVinc();
                // Crane and wind cases, their M-prefixed versions, custom nodal/surface loads and
                // LoadCaseT complete the set. LoadCaseT comes last here but directly after gravity
                // in the re-analysis.
                ProjectGlobal.LoadCaseWX();
                ProjectGlobal.LoadCaseWY();

                ProjectGlobal.LoadCaseMWX();
                ProjectGlobal.LoadCaseMWY();
                ProjectGlobal.LoadCaseCustomNodalAndSurfaceLoads();
                ProjectGlobal.LoadCaseT();

                updateProgress(ReportTexts.MF_Text14);
                // One solve covers every case added above. The torsion, shear and drift checks
                // that follow read its displacements and base shears, so a case added after this
                // call would not be solved.
                ProjectGlobal.solveModelMafsallıRigid();

                updateProgress(ReportTexts.MF_Text15);

                //////////////////////////////////////////////////////////
                /// A-1 Burulma Düzensizliği Kontrolleri
                /// 
                ProjectGlobal.checkA1DüzensizligiEX1();
                // Torsional irregularity is checked for both seismic cases and wind in each
                // direction, and only after the solve.
                ProjectGlobal.checkA1DüzensizligiEX2();
                ProjectGlobal.checkA1DüzensizligiWX();
                ProjectGlobal.checkA1DüzensizligiEY1();
                ProjectGlobal.checkA1DüzensizligiEY2();
                ProjectGlobal.checkA1DüzensizligiWY();


                //////////////////////////////////////////////////////////
                ///
                /// (B) Taşıyıcı Eleman Tasarımı
                /// 1) Kesme kuvveti kontrolü ve kesme kuvveti etkilerinin büyütülmesi
                /// 
                bool b_ = true;

                ProjectGlobal.checkYanXY();

                updateProgress(ReportTexts.MF_Text16);

                double buyutmeKatX = 1;
                // Vtx and Vty come from getBaseShearEsdeger and VtBx and VtBy from
                // getBaseShearMod, as stored at the end of the direction passes.
                double vX = ProjectGlobal.resultsX.Vtx;
                double vY = ProjectGlobal.resultsY.Vty;
                double VtbX = ProjectGlobal.resultsX.VtBx;
                double VtbY = ProjectGlobal.resultsY.VtBy;

                // One factor serves both directions: 0.9 when either count check is true,
                // otherwise 0.8.
                if (ProjectGlobal.isnbibiggerThan12() || ProjectGlobal.isnkiBiggerThan2())
                {
                    buyutmeKatX = 0.9;
                }
                else
                {
                    buyutmeKatX = 0.8;
                }

                double vMinX = buyutmeKatX * vX;
                double vMinY = buyutmeKatX * vY;



                // Scales only when VtbX falls below the minimum. With vX = 1000, VtbX = 700 and
                // factor 0.8, vMinX = 800 and buyutmeKatsayısıX becomes 800 / 700 ≈ 1.143.
                // Otherwise the field is not written and keeps its earlier value.
                if (VtbX < vMinX)
                {
                    ProjectGlobal.buyutmeKatsayısıX = buyutmeKatX * vX / VtbX;
                }

                // Same rule in Y, using vY, VtbY and buyutmeKatsayısıY.
                if (VtbY < vMinY)
                {
                    ProjectGlobal.buyutmeKatsayısıY = buyutmeKatX * vY / VtbY;
                }



                string dContext = (ProjectGlobal.isesnekderz);
                double sinirDegeri = 0.008;

                // The drift limit is 0.008 unless the isesnekderz text contains "Sünek Olmayan
                // Perde", which raises it to 0.016. One limit serves all four seismic and wind
                // checks.
                if (dContext.StartsWith("E")) // isesnekderz holds yes (E, EVET) or no (H)
                {
                    sinirDegeri = 0.016;
                }


                // These lists collect only the theta values above g. Their maxima set the
                // second-order factors after the loop.
                List<double> myListX = new List<double>();
                List<double> myListY = new List<double>();

                // R, D and Ch are read once and reused for every column line and for both beta
                // factors.
                double R = ProjectGlobal.getR();
                double D = FAB2015.tbdy2016.CTDBYUtils.getD();
                double Ch = FAB2015.tbdy2016.CTDBYUtils.getCh();
                // Eurocode: ν·q/γI·d/h against interstorydriftcoeefficient and θ of EN 1998-1 against 0.2, as the reports check them
                bool euro = ProjectGlobal.isEurocode();
                double depremSiniri = euro ? ProjectGlobal.EuroDesignCode.interstorydriftcoeefficient : sinirDegeri;

                CBuckle colForTetas = new CBuckle();
                // realFloorColumnsList holds one list of stacked column elements per column line,
                // filled by findColumnsAsperFloor.
                colForTetas.findColumnsAsperFloor();

                foreach (List<FrameElement2Node> columns in colForTetas.realFloorColumnsList)
                {

                    // find up and down level
                    FrameElement2Node upNode = columns[columns.Count - 1];
                    // The first element is taken as the bottom and the last as the top. h
                    // therefore spans from the bottom element's start node to the top element's
                    // end node, and an empty list would throw here.
                    FrameElement2Node downNode = columns[0];

                    double h = upNode.EndNode.Location.Z - downNode.StartNode.Location.Z;

                    double lastLoc = upNode.EndNode.Location.Z;

                    double vcNod = euro ? ProjectGlobal.EuroDesignCode.importanceClass : ProjectGlobal.I;
                    // A negative index skips the whole line: no drift or theta check, no Tag
                    // change and no effect on b_.
                    int myIndexZ = ProjectGlobal.findZIndex(lastLoc);
                    if (myIndexZ < 0) continue;



                    string message = "Columns = ";
                    for (int i = 0; i < columns.Count; i++)
                    {
                        FrameElement2Node fe = columns[i];
                        // Logs the text between the first and second 'n' of each label. A label
                        // without 'n' throws IndexOutOfRangeException.
                        message += " " + fe.Label.Split('n')[1];
                    }
                    addtoProgress(message);

                    // ++++++++++++++++++++++++++++++++++++++++++++++++

                    double pp = euro ? ProjectGlobal.euroDriftNu() : FAB2015.tbdy2016.CTDBYUtils.getDeltaKatsayısıX();
                    // X drift is the DX difference between the line's top and bottom nodes under
                    // combEX1.
                    double dxbase = upNode.EndNode.GetNodalDisplacement(ProjectGlobal.combEX1).DX -
                    downNode.StartNode.GetNodalDisplacement(ProjectGlobal.combEX1).DX;

                    double deltaPreDX = (R / vcNod) * ProjectGlobal.buyutmeKatsayısıX * dxbase;

                    // Rounded to 4 places before comparison, so 0.00804 becomes 0.008 and passes
                    // the 0.008 limit. Example: R / I = 3, scale 1.1, dxbase = 0.01, pp = 1 and h
                    // = 6 give deltaPreDX = 0.033 and theta 0.0055, which passes.
                    double thetaPuroduX = System.Math.Round(System.Math.Abs((pp * deltaPreDX) / h), 4);

                    // Limit control X direction
                    bool xCon = false;
                    if (thetaPuroduX <= depremSiniri) xCon = true;




                    message = System.Math.Round(thetaPuroduX, 4).ToString() + " < " + depremSiniri.ToString() + " ?->" + ProjectGlobal.yesOrNo(xCon);
                    addtoProgress(message);



                    double pq = euro ? ProjectGlobal.euroDriftNu() : FAB2015.tbdy2016.CTDBYUtils.getDeltaKatsayısıY();
                    // Y mirrors X with combEY1, DY and buyutmeKatsayısıY.
                    double dybase = upNode.EndNode.GetNodalDisplacement(ProjectGlobal.combEY1).DY -
                    downNode.StartNode.GetNodalDisplacement(ProjectGlobal.combEY1).DY;

                    double deltaPreY = (R / vcNod) * ProjectGlobal.buyutmeKatsayısıY * dybase;

                    double thetaPurodY = System.Math.Round(System.Math.Abs((pq * deltaPreY) / h), 4);

                    // Limit control Y direction
                    bool yCon = false;
                    if (thetaPurodY <= depremSiniri) yCon = true;



                    message = System.Math.Round(thetaPurodY, 4).ToString() + " < " + depremSiniri.ToString() + " ?->" + ProjectGlobal.yesOrNo(yCon);
                    addtoProgress(message);
                    // WIND 
                    // ++++++++++++++++++++++++++++++++++++++++++++++++

                    addtoProgress("");

                    double pf = FAB2015.tbdy2016.CTDBYUtils.getDeltaKatsayısıX();
                    double dxbaseW = upNode.EndNode.GetNodalDisplacement(ProjectGlobal.combWX).DX -
                    downNode.StartNode.GetNodalDisplacement(ProjectGlobal.combWX).DX;

                    double dxbaseWC4 = dxbaseW;

                    double thetaPurodWX = System.Math.Round(System.Math.Abs(pf * dxbaseWC4 / h), 4);
                    // Rüzgar dolayısıyla ek öteleme kontrolü yok. Büyütilmiş de değil üstelik.

                    // Limit control for wind X direction
                    bool wxCon = false;
                    if (thetaPurodWX <= sinirDegeri) wxCon = true;

                    message = System.Math.Round(thetaPurodWX, 4).ToString() + " < " + sinirDegeri.ToString() + " ?->" + ProjectGlobal.yesOrNo(wxCon);
                    addtoProgress(message);

                    double ph = FAB2015.tbdy2016.CTDBYUtils.getDeltaKatsayısıY();
                    // Wind in Y follows the same form with combWY and DY.
                    double dybaseW = upNode.EndNode.GetNodalDisplacement(ProjectGlobal.combWY).DY -
                                     downNode.StartNode.GetNodalDisplacement(ProjectGlobal.combWY).DY;

                    double dybaseWC4 = dybaseW;

                    double thetaPurodWY = System.Math.Round(System.Math.Abs(ph * dybaseWC4 / h), 4);

                    // Limit control for wind Y direction
                    bool wyCon = false;
                    if (thetaPurodWY <= sinirDegeri) wyCon = true;

                    message = System.Math.Round(thetaPurodWY, 4).ToString() + " < " + sinirDegeri.ToString() + " ?->" + ProjectGlobal.yesOrNo(wyCon);
                    addtoProgress(message);

                    /// Teta
                    addtoProgress("");

                    bool isMinTetaX = false;
                    // teta x
                    double localTetaX = System.Math.Round(euro ? ProjectGlobal.isTetaiXLessThan01EUROCODE(myIndexZ, h) : ProjectGlobal.isTetaiXLessThan012(myIndexZ, h), 4);
                    // Example: D = 1.5, Ch = 0.1 and R = 3 give g = 0.12 × 1.5 / 0.3 = 0.6. No
                    // column data enters g, so every line uses the same threshold.
                    double g = euro ? 0.2 : 0.12 * D / (Ch * R);

                    message = "        0,12.Vt/(vi.W) = " + System.Math.Round(g, 7).ToString();
                    addtoProgress(message);
                    if (localTetaX <= g)
                    {
                        isMinTetaX = true;
                    }
                    else
                    {
                        isMinTetaX = false;
                        myListX.Add(localTetaX);
                    }

                    message = "        Teta_1X = " + System.Math.Round(localTetaX, 4).ToString();
                    addtoProgress(message);

                    bool isMinTetaY = false;

                    // teta y
                    double localTetaY = System.Math.Round(euro ? ProjectGlobal.isTetaiYLessThan01EUROCODE(myIndexZ, h) : ProjectGlobal.isTetaiYLessThan012(myIndexZ, h), 4);

                    if (localTetaY <= g)
                    {
                        isMinTetaY = true;
                    }
                    else
                    {
                        isMinTetaY = false;
                        myListY.Add(localTetaY);
                    }

                    message = "        Teta_1Y = " + System.Math.Round(localTetaY, 4).ToString();
                    addtoProgress(message);

                    // Limit control ALL direction
                    bool combinedCon = xCon && yCon && wxCon && wyCon;

                    // All four checks, seismic X/Y and wind X/Y, must pass. Every element's Tag in
                    // the line is overwritten with either the success or the error marker.
                    if (combinedCon == false)
                    {
                        // reset local metraj
                        for (int i = 0; i < columns.Count; i++)
                        {
                            FrameElement2Node ln = columns[i];
                            ln.Tag = tbdy2016.CMetraj.mOUTSIDE_ERROR;
                        }
                    }
                    else
                    {
                        for (int i = 0; i < columns.Count; i++)
                        {
                            FrameElement2Node ln = columns[i];
                            ln.Tag = tbdy2016.CMetraj.mOUTSIDE_SUCCES;
                        }

                    }



                    // b_ is AND-accumulated, so one failing line fails the run. The loop still
                    // checks, tags and logs all remaining lines.
                    b_ &= combinedCon;
                    addtoProgress("");
                }

                // 2. Beta2mertebe nin bulunması kat bazında max degereleri alınarak yapılmaktadır.

                if (myListX.Count > 0)
                {
                    double maxTh1x = myListX.Max();
                    // beta = 0.88 + (Ch·R/D)·max theta, floored at 1. With Ch·R/D = 0.2 and a
                    // largest kept theta of 0.7, beta = 0.88 + 0.14 = 1.02. Kept values exceed
                    // 0.12·D/(Ch·R), so beta exceeds 1 whenever Ch, R and D are positive.
                    ProjectGlobal.beta2MertebeX = 0.88 + (Ch * R / D) * maxTh1x;
                    if (ProjectGlobal.beta2MertebeX < 1) ProjectGlobal.beta2MertebeX = 1;
                    addtoProgress("beta2MertebeX  =" + ProjectGlobal.beta2MertebeX.ToString());
                }
                else
                {
                    // With no theta above g, the factor is exactly 1.
                    ProjectGlobal.beta2MertebeX = 1;
                    addtoProgress("beta2MertebeX  =" + ProjectGlobal.beta2MertebeX.ToString());
                }

                if (myListY.Count > 0)
                {
                    double maxTh1y = myListY.Max();
                    ProjectGlobal.beta2MertebeY = 0.88 + (Ch * R / D) * maxTh1y;
                    if (ProjectGlobal.beta2MertebeY < 1) ProjectGlobal.beta2MertebeY = 1;
                    addtoProgress("beta2MertebeY  =" + ProjectGlobal.beta2MertebeY.ToString());
                }
                else
                {
                    ProjectGlobal.beta2MertebeY = 1;
                    addtoProgress("beta2MertebeY  =" + ProjectGlobal.beta2MertebeY.ToString());
                }

                // Both beta factors are already written at this point, so a drift failure still
                // leaves them set before the UI reset and return -1.
                if (b_ == false)
                {
                    alertUser(ReportTexts.MF_Text27);
                    Cursor.Current = Cursors.Default;
                    updateProgress(ReportTexts.MF_Text6);
                    this.Invoke(new MethodInvoker(delegate { progressBar.Value = 0; }));
                    refreshLoadCombos();
                    UpdateUi();
                    return -1;
                }
            }


            // Also reached when runTaliElemanlar returned a value other than 0 or -1.
            updateProgress(ReportTexts.MF_Text17);

            return 0;
        }

        public void rijitlikKontrolYap()
        {

        }

        /// <summary>
        /// Re-solves the combined model without redesigning members or clearing combos. It runs
        /// Rayleigh-Ritz with 2·W/gAcc, as the main run does, rebuilds every load case and solves;
        /// no shear scaling or drift check follows.
        /// </summary>
        public void reAnalysisAfterİkinciMertebe()
        {
            ProjectGlobal.hashNdSecondOrder.Clear();
            ProjectGlobal.clearLoads();
            ProjectGlobal.initAnalysisMafsallıRigid();
            double oW = 2 * ProjectGlobal.W / ProjectGlobal.gAcc;
            ProjectGlobal.danaRayleighRitz.performLDR_G_SingleR(oW);

            ///////////////////////////////////////////
            ///
            /// 3- 2 İkinci Derece Etki
            /// İkinci Dereceden Etki hasılsaları K fiziki yüklemelerine lineer statik analiz dışında oluşan
            /// 
            ///////////////////////////////////////

            ProjectGlobal.LoadCaseGQ();
            ProjectGlobal.LoadCaseS();
            // LoadCaseT is added right after gravity and snow here, not last as in the main run.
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


            // Must stay after the last LoadCase call, because cases added later would not be
            // included in this solve.
            ProjectGlobal.solveModelMafsallıRigid();
        }

        public void stopProgress()
        {
            // Goes through Invoke so the progress bar can be reset from a thread other than the UI
            // thread.
            this.Invoke(new MethodInvoker(delegate { progressBar.Value = 0; }));
        }

        /// <summary>
        /// Follows the X pass but uses checkBeamColumnRigidity_ISOLATOR, then solves with only the
        /// X-side seismic and wind cases and stores the X base shears.
        /// </summary>
        public void runAnalysisNDesignMafsallı_XDirection_ISOLATOR()
        {
            // bu ortak analizlerde gereksinimleri ifade ediyor
            clearCombos();
            ProjectGlobal.clearLoads();
            ProjectGlobal.initAnalysisMafsallıRigid();
            checkBeamColumnRigidity_ISOLATOR();
            ProjectGlobal.findActualFloorLevels();


            // 8- Sundurmalardaki kirişler
            analizDizaynSundurmaKirişler(false);

            // 9- Analiz ve dizayn Maksalar
            var b = analizDizaynMakaslar(false);
            // A failed truss or purlin design returns before any load case is built, so resultsX
            // keeps its previous values.
            if (b == -1)
            {
                Cursor.Current = Cursors.Default;
                alertUser(ReportTexts.MF_Text6);
                progressBar.Value = 0;
                refreshLoadCombos();
                UpdateUi();
                return;
            }


            // 10- Analiz ve dizayn Aslar
            var c = analizDizaynAşıklar();
            if (c == -1)
            {
                alertUser(ReportTexts.MF_Text7);
                Cursor.Current = Cursors.Default;
                progressBar.Value = 0;
                refreshLoadCombos();
                UpdateUi();
                return;
            }

            analizDizaynOluklar();
            analizDizaynTTPlaklarMafsallı();

            ProjectGlobal.findW_mi();
            ProjectGlobal.findMassCenter();
            ProjectGlobal.findRigidityCenter();

            // Uses W over gAcc without the factor 2 of the combined run, with the X-direction
            // Rayleigh-Ritz routine.
            double oW = ProjectGlobal.W / ProjectGlobal.gAcc;
            ProjectGlobal.danaRayleighRitz.performLDR_G_XDirection(oW);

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


            ProjectGlobal.LoadCaseVinc();
            ProjectGlobal.LoadCaseWX();
            ProjectGlobal.LoadCaseMWX();
            ProjectGlobal.LoadCaseCustomNodalAndSurfaceLoads();
            ProjectGlobal.solveModelMafsallıRigid();
            // The main method later compares these two: VtBx against 0.8 or 0.9 times Vtx.
            ProjectGlobal.resultsX.Vtx = ProjectGlobal.getBaseShearEsdegerX();
            ProjectGlobal.resultsX.VtBx = ProjectGlobal.getBaseShearModX();

        }

        /// <summary>
        /// 5.2.8.8 gereğince analiz gerçekleştirilmiştir.
        /// Gobel koordinat sisteminde; X- Yönünde Bilgiler Bu X yönüne methodu
        /// </summary>
        public void runAnalysisNDesignMafsallı_XDirection()
        {
            // bu ortak analizlerde gereksinimleri ifade ediyor
            clearCombos();
            // Starts from cleared combos and loads so that no case from an earlier run is solved
            // again.
            ProjectGlobal.clearLoads();
            ProjectGlobal.initAnalysisMafsallıRigid();
            checkBeamColumnRigidity();
            ProjectGlobal.findActualFloorLevels();


            // 8- Sundurmalardaki kirişler
            analizDizaynSundurmaKirişler(false);

            // 9- Analiz ve dizayn Maksalar 
            var b = analizDizaynMakaslar(false);
            if (b == -1)
            {
                Cursor.Current = Cursors.Default;
                alertUser(ReportTexts.MF_Text6);
                progressBar.Value = 0;
                refreshLoadCombos();
                UpdateUi();
                return;
            }


            // 10- Analiz ve dizayn Aslar
            var c = analizDizaynAşıklar();
            if (c == -1)
            {
                alertUser(ReportTexts.MF_Text7);
                Cursor.Current = Cursors.Default;
                progressBar.Value = 0;
                refreshLoadCombos();

                UpdateUi();
                return;
            }

            analizDizaynOluklar();
            analizDizaynTTPlaklarMafsallı();

            ProjectGlobal.findW_mi();
            ProjectGlobal.findMassCenter();
            // Mass and rigidity centres are found after all member designs, in this order, before
            // the Rayleigh-Ritz step.
            ProjectGlobal.findRigidityCenter();


            double oW = ProjectGlobal.W / ProjectGlobal.gAcc;
            ProjectGlobal.danaRayleighRitz.performLDR_G_XDirection(oW);


            ProjectGlobal.LoadCaseGQ();
            ProjectGlobal.LoadCaseS();
            ProjectGlobal.LoadCaseT();
            ProjectGlobal.LoadCaseEZ();
            ProjectGlobal.LoadCaseMEZ();

            // Only X seismic cases and X wind are added; no Y case is present when this pass
            // solves.
            ProjectGlobal.LoadCaseEX1_E1();
            ProjectGlobal.LoadCaseEX1_E1_Mz();
            ProjectGlobal.LoadCaseMEX1_E1();
            ProjectGlobal.LoadCaseMEX1_E1_Mz();
            ProjectGlobal.LoadCaseMEX2_E1();
            ProjectGlobal.LoadCaseMEX2_E1_Mz();
            ProjectGlobal.LoadCaseEX2_E1();
            ProjectGlobal.LoadCaseEX2_E1_Mz();


            ProjectGlobal.LoadCaseVinc();
            ProjectGlobal.LoadCaseWX();
            ProjectGlobal.LoadCaseMWX();
            ProjectGlobal.LoadCaseCustomNodalAndSurfaceLoads();
            ProjectGlobal.solveModelMafsallıRigid();
            // These stored values remain in resultsX for the scaling in
            // runAnalysisNDesignMafsallıGoreliOtelemeTBDY2018 after its loads are cleared.
            ProjectGlobal.resultsX.Vtx = ProjectGlobal.getBaseShearEsdegerX();
            ProjectGlobal.resultsX.VtBx = ProjectGlobal.getBaseShearModX();
           

        }


        /// <summary>
        /// 5.2.8.8 gereğince analiz gerçekleştirilmiştir.
        /// Gobel koordinat sisteminde; X- Yönünde Bilgiler Bu X yönüne methodu
        /// </summary>
        public void runAnalysisNDesignMafsallı_XDirectionFromModel()
        {
            // bu ortak analizlerde gereksinimleri ifade ediyor
            clearCombos();
            // Stops after the X Rayleigh-Ritz step: no load case is built, nothing is solved and
            // resultsX is left unchanged.
            ProjectGlobal.clearLoads();
            ProjectGlobal.initAnalysisMafsallıRigid();
            checkBeamColumnRigidity();
            ProjectGlobal.findActualFloorLevels();


            // 8- Sundurmalardaki kirişler
            analizDizaynSundurmaKirişler(false);

            // 9- Analiz ve dizayn Maksalar
            var b = analizDizaynMakaslar(false);
            if (b == -1)
            {
                Cursor.Current = Cursors.Default;
                alertUser(ReportTexts.MF_Text6);
                progressBar.Value = 0;
                refreshLoadCombos();
                UpdateUi();
                return;
            }


            // 10- Analiz ve dizayn Aslar
            var c = analizDizaynAşıklar();
            if (c == -1)
            {
                alertUser(ReportTexts.MF_Text7);
                Cursor.Current = Cursors.Default;
                progressBar.Value = 0;
                refreshLoadCombos();

                UpdateUi();
                return;
            }

            analizDizaynOluklar();
            analizDizaynTTPlaklarMafsallı();

            ProjectGlobal.findW_mi();
            ProjectGlobal.findMassCenter();
            ProjectGlobal.findRigidityCenter();


            double oW = ProjectGlobal.W / ProjectGlobal.gAcc;
            ProjectGlobal.danaRayleighRitz.performLDR_G_XDirection(oW);

        }

        /// <summary>
        /// Y counterpart of the isolator X pass, using Y seismic cases, WY and MWY, and storing Vty
        /// and VtBy.
        /// </summary>
        public void runAnalysisNDesignMafsallı_YDirection_ISOLATOR()
        {
            // bu ortak analizlerde gereksinimleri ifade ediyor
            clearCombos();
            ProjectGlobal.clearLoads();
            ProjectGlobal.initAnalysisMafsallıRigid();
            checkBeamColumnRigidity_ISOLATOR();
            ProjectGlobal.findActualFloorLevels();
            // Here the rigidity centre is found right after floor levels, before member design,
            // while the X passes find it after the mass centre.
            ProjectGlobal.findRigidityCenter();



            // 8- Sundurmalardaki kirişler
            analizDizaynSundurmaKirişler(false);

            // 9- Analiz ve dizayn Maksalar
            var b = analizDizaynMakaslar(false);
            if (b == -1)
            {
                Cursor.Current = Cursors.Default;
                alertUser(ReportTexts.MF_Text6);
                progressBar.Value = 0;
                refreshLoadCombos();
                UpdateUi();
                return;
            }


            // 10- Analiz ve dizayn Aslar
            var c = analizDizaynAşıklar();
            if (c == -1)
            {
                alertUser(ReportTexts.MF_Text7);
                Cursor.Current = Cursors.Default;
                progressBar.Value = 0;
                refreshLoadCombos();

                UpdateUi();
                return;
            }

            analizDizaynOluklar();
            analizDizaynTTPlaklarMafsallı();

            ProjectGlobal.findW_mi();
            ProjectGlobal.findMassCenter();

            double oW = ProjectGlobal.W / ProjectGlobal.gAcc;
            // Uses W over gAcc with the Y-direction Rayleigh-Ritz routine, matching the X passes'
            // mass value.
            ProjectGlobal.danaRayleighRitz.performLDR_G_YDirection(oW);



            ProjectGlobal.LoadCaseGQ();
            ProjectGlobal.LoadCaseS();
            ProjectGlobal.LoadCaseT();
            ProjectGlobal.LoadCaseEZ();
            ProjectGlobal.LoadCaseMEZ();



            ProjectGlobal.LoadCaseMEY1_E1();
            ProjectGlobal.LoadCaseMEY1_E1_Mz();
            ProjectGlobal.LoadCaseMEY2_E1();
            ProjectGlobal.LoadCaseMEY2_E1_Mz();
            ProjectGlobal.LoadCaseEY1_E1();
            ProjectGlobal.LoadCaseEY1_E1_Mz();
            ProjectGlobal.LoadCaseEY2_E1();
            ProjectGlobal.LoadCaseEY2_E1_Mz();

            ProjectGlobal.LoadCaseVinc();
            ProjectGlobal.LoadCaseWY();

            ProjectGlobal.LoadCaseMWY();
            ProjectGlobal.LoadCaseCustomNodalAndSurfaceLoads();
            ProjectGlobal.solveModelMafsallıRigid();
            // The main method reads Vty and VtBy to decide whether buyutmeKatsayısıY is rewritten.
            ProjectGlobal.resultsY.Vty = ProjectGlobal.getBaseShearEsdegerY();
            ProjectGlobal.resultsY.VtBy = ProjectGlobal.getBaseShearModY();

        }
    }
}
