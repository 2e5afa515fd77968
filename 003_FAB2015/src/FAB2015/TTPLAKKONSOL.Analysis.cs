/*
 * The TT console's analysis entry point and the stages of its run that its own files do not hold:
 * the Y-direction pass (the twin of its X pass), the connection rigidity set-up, the quantity
 * take-off reset and the second-order axial forces. The work is the shared engine's
 * (ProjectGlobal.Engine*.cs); these pass it on and log it. No lambdas.
 */
namespace FAB2015
{
    using System.Windows.Forms;
    using BriefFiniteElementNet;
    using static App.Localization.ReportTexts;

    public partial class TTPLAKKONSOL
    {
        /// <summary>
        /// The Solve buttons: empties the log and the progress bar, shows the log and runs the
        /// hinged-connection analysis and design (runAnalysisNDesignMafsallı) on the window's
        /// thread with the wait cursor; its outcome is in the log, the results grid and the
        /// design tables.
        /// </summary>
        public void makeAnalysisAndDesign()
        {
            analysisLog.listBox1.Items.Clear();
            ProjectGlobal.analizNotları.Clear();
            progressBar.Value = 0;
            tabControl.SelectedTab = logTab;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                runAnalysisNDesignMafsallı();
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// The Y-only pass, the twin of runAnalysisNDesignMafsallı_XDirection: it runs the
        /// designs, applies the Y seismic and wind loads, solves, then stores the equivalent and
        /// modal base shears (resultsY.Vty, VtBy) the main run compares. On a design failure it
        /// returns early, leaving resultsY unchanged.
        /// </summary>
        public void runAnalysisNDesignMafsallı_YDirection()
        {
            clearCombos();
            ProjectGlobal.clearLoads();
            ProjectGlobal.initAnalysisMafsallıRigid();
            checkBeamColumnRigidity();
            ProjectGlobal.findActualFloorLevels();
            analizDizaynSundurmaKirişler();
            if (analizDizaynMakaslar(false) == -1)
            {
                Cursor.Current = Cursors.Default;
                alertUser(MF_Text6);
                progressBar.Value = 0;
                refreshLoadCombosMafsallı();
                UpdateUi();
                return;
            }
            if (analizDizaynAşıklar() == -1)
            {
                alertUser(MF_Text7);
                Cursor.Current = Cursors.Default;
                progressBar.Value = 0;
                refreshLoadCombosMafsallı();
                UpdateUi();
                return;
            }
            analizDizaynOluklar();
            analizDizaynTTPlaklarMafsallı();
            ProjectGlobal.solveYDirectionPass();
        }

        /// <summary>
        /// The basement check of a basement solution (bodrumluBinaCozumu): the basement
        /// (ZBodrumKatlarinToplamYuksekligi above the base, below the top level) must be enclosed by
        /// shear walls, a wall panel reaching into the basement on each of the four edges of the
        /// plan, for the basement to count as rigid. The outcome goes to
        /// ProjectGlobal.isBodrumluKriteriUygunmuBina (EVETSTRING when met) and bodrumReport; when
        /// it is not met the building is analysed without a basement (isBodrumluBina "Hayır").
        /// </summary>
        public void isBodrumKriterlereUyuyormu()
        {
            bool met = ProjectGlobal.ZBodrumKatlarinToplamYuksekligi > 0 && ProjectGlobal.listDZ != null && ProjectGlobal.listDZ.Count > 1
                && ProjectGlobal.ZBodrumKatlarinToplamYuksekligi < ProjectGlobal.getZMax();
            bool[] sides = new bool[4];
            if (met)
            {
                double xMin = ProjectGlobal.getGridCoordinate(ProjectGlobal.listDX, 0), xMax = ProjectGlobal.getXMax();
                double yMin = ProjectGlobal.getGridCoordinate(ProjectGlobal.listDY, 0), yMax = ProjectGlobal.getYMax();
                double zTop = ProjectGlobal.getGridCoordinate(ProjectGlobal.listDZ, 0) + ProjectGlobal.ZBodrumKatlarinToplamYuksekligi;
                if (ProjectGlobal.listPerdeX != null)
                    foreach (FAB2015.elements.Element_PerdeXCollection c in ProjectGlobal.listPerdeX)
                        foreach (FAB2015.elements.Element_PerdeX w in c.list)
                            markWallSides(sides, new double[] { w.x0, w.x1, w.x2, w.x3 }, new double[] { w.y0, w.y1, w.y2, w.y3 },
                                System.Math.Min(System.Math.Min(w.z0, w.z1), System.Math.Min(w.z2, w.z3)), zTop, xMin, xMax, yMin, yMax);
                if (ProjectGlobal.listPerdeY != null)
                    foreach (FAB2015.elements.Element_PerdeYCollection c in ProjectGlobal.listPerdeY)
                        foreach (FAB2015.elements.Element_PerdeY w in c.list)
                            markWallSides(sides, new double[] { w.x0, w.x1, w.x2, w.x3 }, new double[] { w.y0, w.y1, w.y2, w.y3 },
                                System.Math.Min(System.Math.Min(w.z0, w.z1), System.Math.Min(w.z2, w.z3)), zTop, xMin, xMax, yMin, yMax);
                met = sides[0] && sides[1] && sides[2] && sides[3];
            }
            ProjectGlobal.isBodrumluKriteriUygunmuBina = met ? ProjectGlobal.EVETSTRING : "HAYIR";
            ProjectGlobal.bodrumReport = "Basement " + ProjectGlobal.ZBodrumKatlarinToplamYuksekligi.ToString() + " m, walls on the edges x min / x max / y min / y max: "
                + (sides[0] ? "+" : "-") + (sides[1] ? "+" : "-") + (sides[2] ? "+" : "-") + (sides[3] ? "+" : "-") + (met ? ": rigid basement" : ": no rigid basement");
            addtoProgress(ProjectGlobal.bodrumReport);
            if (!met) ProjectGlobal.isBodrumluBina = "Hayır";
        }

        /// <summary>
        /// Marks the plan edges (0 x min, 1 x max, 2 y min, 3 y max) a wall panel stands on when
        /// its bottom lies below the top of the basement (zTop).
        /// </summary>
        private static void markWallSides(bool[] sides, double[] xs, double[] ys, double zBottom, double zTop, double xMin, double xMax, double yMin, double yMax)
        {
            if (ProjectGlobal.Trc(zBottom, 3) >= ProjectGlobal.Trc(zTop, 3)) return;
            bool allXMin = true, allXMax = true, allYMin = true, allYMax = true;
            for (int i = 0; i < xs.Length; i++)
            {
                allXMin &= ProjectGlobal.Trc(xs[i], 3) == ProjectGlobal.Trc(xMin, 3);
                allXMax &= ProjectGlobal.Trc(xs[i], 3) == ProjectGlobal.Trc(xMax, 3);
                allYMin &= ProjectGlobal.Trc(ys[i], 3) == ProjectGlobal.Trc(yMin, 3);
                allYMax &= ProjectGlobal.Trc(ys[i], 3) == ProjectGlobal.Trc(yMax, 3);
            }
            if (allXMin) sides[0] = true;
            if (allXMax) sides[1] = true;
            if (allYMin) sides[2] = true;
            if (allYMax) sides[3] = true;
        }

        /// <summary>
        /// Sets the beam ends that meet a column hinged or rigid as the project's connection type
        /// says (ProjectGlobal.applyConnectionRigidity) and logs how many ends changed.
        /// </summary>
        public void checkBeamColumnRigidity()
        {
            int changed = ProjectGlobal.applyConnectionRigidity();
            if (changed > 0) addtoProgress("Beam ends set by the connection type: " + changed.ToString());
        }

        /// <summary>
        /// Empties the quantity take-off (ProjectGlobal.projeMetraj: every design table), so the
        /// designs of this run fill it anew.
        /// </summary>
        public void clearMetrajHash()
        {
            ProjectGlobal.projeMetraj = new Cls_Metraj();
            FAB2015.design.CDesignCommon.metraj();
        }

        /// <summary>
        /// The design axial force of every column of the solved model for the second-order
        /// checks (ProjectGlobal.getNd), kept by label in ProjectGlobal.hashNdSecondOrder.
        /// </summary>
        public void setNdSecondOrder()
        {
            ProjectGlobal.hashNdSecondOrder.Clear();
            foreach (Element element in ProjectGlobal.model.Elements)
            {
                FrameElement2Node frame = element as FrameElement2Node;
                if (frame == null || !ProjectGlobal.isColumnElement(frame)) continue;
                ProjectGlobal.hashNdSecondOrder[frame.Label] = ProjectGlobal.getNd(frame);
            }
        }
    }
}
