/*
 * The main window's analysis drivers: each chains the stages of FAB2015ENTEGREFORM.HingedAnalysis.cs and .SeismicRuns.cs
 * in the order the TT console's runAnalysisNDesignMafsallı (TTPLAKKONSOL.HingedRun.cs) runs them — the
 * relative-drift run with its X and Y passes and precast member designs, the combined pass with
 * its irregularity, drift and buckling gates (run_R7_E1_GQ), the G2 stage for rigid connections
 * (runG2), then the final pass that designs the frame members and foundations
 * (runE1FINALMafsallı). The work is ProjectGlobal's engine (ProjectGlobal.Engine*.cs); no lambdas
 * here.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using BriefFiniteElementNet;
using BriefFiniteElementNet.Elements.Elements;
using static App.Localization.ReportTexts;

namespace FAB2015
{
    public partial class FAB2015ENTEGREFORM
    {
        /// <summary>
        /// The analysis the ribbon's solve buttons start: by the design code and the project's
        /// isolators, the stiffness set-up and driver of ApplyEurocodeStiffnessAnalysis,
        /// ApplyFrameSectionsAndIsolators or RunSectionStiffnessAnalysis.
        /// </summary>
        public void makeAnalysisAndDesign()
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (ProjectGlobal.currentDesignCode == (int)ProjectGlobal.CountryDesignCodes.EUROCODE)
                    ApplyEurocodeStiffnessAnalysis();
                else if (ProjectAnalysis.performance.CPerformanceGlobal.hashSurtunmeliSarkacIsolator != null
                    && ProjectAnalysis.performance.CPerformanceGlobal.hashSurtunmeliSarkacIsolator.Count > 0)
                    ApplyFrameSectionsAndIsolators();
                else
                    RunSectionStiffnessAnalysis();
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>Base-shear scale and second-order factors back to 1 before a run.</summary>
        void startRun()
        {
            ProjectGlobal.buyutmeKatsayısıX = 1;
            ProjectGlobal.buyutmeKatsayısıY = 1;
            ProjectGlobal.beta2MertebeX = 1;
            ProjectGlobal.beta2MertebeY = 1;
        }

        /// <summary>
        /// The pinned chain: relative-drift run (X, Y and combined passes), the combined pass's
        /// gates, then the final pass with R back at its value for the connection type. False
        /// when a stage stopped the run or no column was there to analyse.
        /// </summary>
        bool runMafsallıZinciri()
        {
            if (ProjectGlobal.model == null || ProjectGlobal.model.Elements.Count == 0) return false;
            startRun();
            setOriginalR();
            if (runAnalysisNDesignMafsallıGoreliOtelemeTBDY2018() == -1) return false;
            if (ProjectGlobal.getColumnLines().Count == 0)
            {
                UpdateUi();
                return false;
            }
            if (run_R7_E1_GQ() == -1) return false;
            return true;
        }

        /// <summary>The final pass (member and foundation designs, re-analysis) with R reset, then the window refreshed.</summary>
        void runFinal()
        {
            setOriginalR();
            runE1FINALMafsallı();
            UpdateUi();
        }

        /// <summary>TBDY-2018 analysis and design of a building with pinned connections.</summary>
        public void runAnalysisNDesignMafsallıTBDY2018()
        {
            if (!runMafsallıZinciri()) return;
            runFinal();
        }

        /// <summary>
        /// EN 1998 analysis and design of a building with pinned connections: the same chain,
        /// with the engine's spectrum, behaviour factor and θ of the Eurocode design code.
        /// </summary>
        public void runAnalysisNDesignMafsallıEUROCODE()
        {
            if (!runMafsallıZinciri()) return;
            runFinal();
        }

        /// <summary>
        /// The rigid chain: the pinned chain's stages on the frame with its rigid joints, then the
        /// G2 stage (loads placed after the joints are cast, rigid beam designs and continuous
        /// beams) before the final pass. MAB2 types take RRigidMAB2 as R.
        /// </summary>
        void runRijitZinciri(bool mab2)
        {
            if (mab2) ProjectGlobal.RRigid = ProjectGlobal.RRigidMAB2;
            if (!runMafsallıZinciri()) return;
            runG2();
            if (mab2) ProjectGlobal.RRigid = ProjectGlobal.RRigidMAB2;
            runFinal();
        }

        /// <summary>TBDY-2018 run of a building rigid at its intermediate floors (MAB1/MAB3).</summary>
        public void runAnalysisNDesignRigidTBDY2018()
        {
            runRijitZinciri(false);
        }

        /// <summary>TBDY-2018 run of a building rigid at its floors and, by type, its roof (MAB1/MAB3).</summary>
        public void runAnalysisCompleteRigidTBDY2018()
        {
            runRijitZinciri(false);
        }

        /// <summary>TBDY-2018 run of a building rigid at its intermediate floors with MAB2 connections.</summary>
        public void runAnalysisNDesignRigidTBDY2018MAB2()
        {
            runRijitZinciri(true);
        }

        /// <summary>TBDY-2018 run of a building rigid throughout with MAB2 connections.</summary>
        public void runAnalysisCompleteRigidTBDY2018MAB2()
        {
            runRijitZinciri(true);
        }

        /// <summary>
        /// TBDY-2018 run of a rigid building on friction pendulum isolators (springs added by
        /// ApplyFrameSectionsAndIsolators): the direction passes of the isolated model, the
        /// combined pass's gates, the G2 stage and the final pass.
        /// </summary>
        public void runAnalysisCompleteRigidTBDY2018_ISOLATOR()
        {
            if (ProjectGlobal.model == null || ProjectGlobal.model.Elements.Count == 0) return;
            startRun();
            setOriginalR();
            Cursor.Current = Cursors.WaitCursor;
            clearMetrajHash();
            removeAndAddAşıkElementsMakasSundurma();
            ProjectGlobal.model.Nodes.Clear();
            ProjectGlobal.model.Nodes.Add(ProjectGlobal.listNode.ToArray());
            int x = runTaliElemanlar();
            if (x != 0 || ProjectGlobal.getColumnLines().Count == 0)
            {
                UpdateUi();
                return;
            }
            runAnalysisNDesignMafsallı_XDirection_ISOLATOR();
            runAnalysisNDesignMafsallı_YDirection_ISOLATOR();
            if (run_R7_E1_GQ() == -1) return;
            runG2();
            runFinal();
        }

        /// <summary>
        /// 5.2.8.8 gereğince analiz: the Y-direction pass, the twin of
        /// runAnalysisNDesignMafsallı_XDirection: the precast designs, the Y Ritz analysis
        /// (W/g), the Y earthquake and wind cases, the solve, and the equivalent and modal base
        /// shears kept in resultsY (Vty, VtBy).
        /// </summary>
        public void runAnalysisNDesignMafsallı_YDirection()
        {
            clearCombos();
            ProjectGlobal.clearLoads();
            ProjectGlobal.initAnalysisMafsallıRigid();
            checkBeamColumnRigidity();
            ProjectGlobal.findActualFloorLevels();

            analizDizaynSundurmaKirişler(false);

            var b = analizDizaynMakaslar(false);
            if (b == -1)
            {
                Cursor.Current = Cursors.Default;
                alertUser(MF_Text6);
                progressBar.Value = 0;
                refreshLoadCombos();
                UpdateUi();
                return;
            }

            var c = analizDizaynAşıklar();
            if (c == -1)
            {
                alertUser(MF_Text7);
                Cursor.Current = Cursors.Default;
                progressBar.Value = 0;
                refreshLoadCombos();
                UpdateUi();
                return;
            }

            analizDizaynOluklar();
            analizDizaynTTPlaklarMafsallı();

            ProjectGlobal.solveYDirectionPass();
        }

        /// <summary>
        /// The frame beams' ends at the columns hinged or rigid as the connection type says
        /// (ProjectGlobal.applyConnectionRigidity); the number changed goes to the log.
        /// </summary>
        public void checkBeamColumnRigidity()
        {
            int n = ProjectGlobal.applyConnectionRigidity();
            if (n > 0) addtoProgress("Connections: " + n.ToString());
        }

        /// <summary>
        /// checkBeamColumnRigidity for the isolated building, and the base of every isolated
        /// column held against rotation (the isolator's top plate and the pedestal beams): the
        /// pendulum spring carries no moment.
        /// </summary>
        public void checkBeamColumnRigidity_ISOLATOR()
        {
            checkBeamColumnRigidity();
            List<Element> springs = new List<Element>();
            foreach (Element e in ProjectGlobal.model.Elements)
                if (e is ParametricSpring && e.Label != null && e.Label.StartsWith("sarkacKolonIsolator:")) springs.Add(e);
            foreach (Element s in springs)
            {
                Node top = s.Nodes[1];
                top.Constraints = new Constraint(DofConstraint.Released, DofConstraint.Released, DofConstraint.Released,
                    DofConstraint.Fixed, DofConstraint.Fixed, DofConstraint.Fixed);
            }
        }

        /// <summary>
        /// Empties the quantity take-off and the design result tables, so a run starts with no
        /// record of the last one.
        /// </summary>
        public void clearMetrajHash()
        {
            ProjectGlobal.projeMetraj = new Cls_Metraj();
            ProjectGlobal.hashKolonResults.Clear();
            ProjectGlobal.hashTekilTemelResults.Clear();
            ProjectGlobal.hashSoketResults.Clear();
            ProjectGlobal.hashRijitBeamsMoment.Clear();
            ProjectGlobal.hashNdSecondOrder.Clear();
        }

        /// <summary>The purlins taken out and put back on the trusses and roof beams as they now stand.</summary>
        public void removeAndAddAşıkElementsMakasSundurma()
        {
            deleteAllRoofElements();
            addAllRoofElements();
        }

        /// <summary>The design axial force Nd (ProjectGlobal.getNd) of every column into hashNdSecondOrder by label.</summary>
        public void setNdSecondOrder()
        {
            for (int i = 0; i < ProjectGlobal.model.Elements.Count; i++)
            {
                FrameElement2Node frame = ProjectGlobal.model.Elements[i] as FrameElement2Node;
                if (frame != null && frame.Label != null && ProjectGlobal.isColumnElement(frame))
                    ProjectGlobal.hashNdSecondOrder[frame.Label] = ProjectGlobal.getNd(frame);
            }
        }
    }
}
