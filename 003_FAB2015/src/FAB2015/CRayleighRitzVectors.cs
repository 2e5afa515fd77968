/*
 * Runs a response-spectrum earthquake analysis on a Ritz-vector basis that grows until enough
 * modal mass is captured. The stiffness matrix is assembled from a clone of the global model and
 * reduced to its unconstrained block, and a starting vector is solved from the first column of
 * results.R. Each pass adds one vector, solves the reduced eigenproblem, maps the modes back to
 * full size and computes participation, effective mass and per-DOF spectral forces into the shared
 * results and ProjectGlobal.resultsMultipleR lists. When the summed effective mass over toplamKat
 * passes the threshold, the per-mode forces are combined at every DOF with correlation
 * coefficients, and the results are published to ProjectGlobal.results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BriefFiniteElementNet.Solver;
using MathNet.Numerics.LinearAlgebra;
using ProjectAnalysis;
using BriefFiniteElementNet;
using ProjectAnalysis.jaggedmatrix;
using FAB2015;

namespace FAB2015
{
    public partial class CRayleighRitzVectors
    {
        public CRayleighRitzVectors()
        {
            this.varsayilanVektorSayisi = 10;
            // Threshold compared with the cumulative effective-mass ratio on each pass; the loop
            // stops once the ratio exceeds it.
            this.kutleOraniSiniri = 0.95;
            this.yerCekimiIvmesi = ProjectGlobal.gAcc;
        }

        /// <summary>
        /// Reads the field results and the globals model, gAcc and the spectrum getters, and always
        /// returns 0. toplamKat divides the summed effective masses, so it must be nonzero and in
        /// the same units as MstarN. massMatrix must have the same size as the unconstrained
        /// stiffness block, since its row count sizes the solve buffer.
        /// </summary>
        private int computeRitzModes(bool kutleMerkeziDikkateAlinacak, double toplamKat, CSparse.Double.SparseMatrix massMatrix)
        {
            int dofcnt = massMatrix.RowCount;
            // Replaced on every call, so spectrum lists from an earlier run never carry over.
            ProjectGlobal.resultsMultipleR = new CDynamicAnalysisResults();
            IMathProvider mp = new FemNetMathProvider();
            // The DOF mapping and assembly work on a clone, so the global model is not changed.
            var model = ProjectGlobal.model.Clone();
            var dof = BriefFiniteElementNet.DofMappingManager.Create(model, LoadCase.DefaultLoadCase);
            var b = PermutationGenerator.GetForcePermute(model, dof);
            var v = PermutationGenerator.GetDisplacementPermute(model, dof);
            var k = MatrixAssemblerUtil.AssembleFullStiffnessMatrix(model);
            // Applies the force and displacement permutations (B·K·V) so that free DOFs can be
            // split from constrained ones by zone.
            var ktt = (CSparse.Double.SparseMatrix)b.Multiply(k).Multiply(v);

            // The released-released block is the unconstrained stiffness. Every later projection
            // uses it, so all vectors live in free-DOF coordinates.
            reducedStiffness = CalcUtil.GetReducedZoneDividedMatrix(ktt, dof);
            var kUnconstrained = reducedStiffness.ReleasedReleasedPart;
            // The factorization is needed only for the starting solve below. Later vectors are
            // built by getri from kUnconstrained directly.
            CholeskySolver cholesky = new CholeskySolver(reducedStiffness.ReleasedReleasedPart);
            cholesky.Initialize();

            // The first row of the transpose is the first column of results.R, and it is the load
            // for the first vector.
            double[] deplastirmaSonucMatrisi = results.R.Transpose().coreArray[0];
            double[] Asd = new double[dofcnt];

            cholesky.Solve(deplastirmaSonucMatrisi, Asd);


            ProjectAnalysis.jaggedmatrix.MatrixJagged Ri = getMatrixFromArray(Asd);// Ri = K-1 * phi
            CSparse.Double.SparseMatrix RitMRi = getRtXr(Ri, massMatrix);   //Rrms = Sqrt (RT * m * R))

            // Mass-normalizes the starting vector. If RᵀMR is 4, massrms is 2, and scaling by 0.5
            // gives RᵀMR = 1.
            double massrms = Math.Sqrt(RitMRi.At(0, 0));
            double oneTodevmassrms = 1 / massrms;
            Ri = Ri * oneTodevmassrms;
            ProjectAnalysis.jaggedmatrix.MatrixJagged lastLoopSiEigenmode = Ri;

            List<ProjectAnalysis.jaggedmatrix.MatrixJagged> R = new List<ProjectAnalysis.jaggedmatrix.MatrixJagged>();

            R.Add(lastLoopSiEigenmode);
            // Each pass appends one vector, so the reduced problem grows from 2×2 by one row and
            // column per pass.
            while (true)
            {
                ProjectAnalysis.jaggedmatrix.MatrixJagged periods;
                // Built from the previous pass's new vector, which is copied into
                // lastLoopSiEigenmode before the next pass.
                ProjectAnalysis.jaggedmatrix.MatrixJagged Ris = getri(lastLoopSiEigenmode, kUnconstrained, massMatrix); // Ro computation note, step 5: iterative vector calc
                R.Add(Ris);
                ProjectAnalysis.jaggedmatrix.MatrixJagged Rr = getr(R);  // R = [ R0 R1 R2 .... Ri ]
                CSparse.Double.SparseMatrix RrtKURr = getRtXr(Rr, kUnconstrained);
                CSparse.Double.SparseMatrix RrtMRr = getRtXr(Rr, massMatrix);
                ProjectAnalysis.jaggedmatrix.MatrixJagged R_Nxk, LASDAMBDA_kxk;
                ProjectAnalysis.jaggedmatrix.MatrixJagged rrtkrr = ProjectAnalysis.jaggedmatrix.Extensions.FromCsr(RrtKURr);
                ProjectAnalysis.jaggedmatrix.MatrixJagged rrtmrr = ProjectAnalysis.jaggedmatrix.Extensions.FromCsr(RrtMRr);
                // With k vectors, both projected matrices are k×k. Eigenvalues come back on the
                // diagonal of LASDAMBDA_kxk and reduced eigenvectors as columns of R_Nxk.
                mp.GeneralEigenProblem(rrtkrr, rrtmrr, out LASDAMBDA_kxk, out R_Nxk);

                // Negative, NaN or infinite eigenvalues become 0. The period formula below then gives
                // 2π/0 = +∞ for them, and the infinity check drops those modes.
                for (int i = 0; i < LASDAMBDA_kxk.RowCount; i++)
                {
                    for (int j = 0; j < LASDAMBDA_kxk.ColumnCount; j++)
                    {
                        if (LASDAMBDA_kxk[i, j] < 0)
                            LASDAMBDA_kxk[i, j] = 0;
                        if (double.IsNaN(LASDAMBDA_kxk[i, j]))
                            LASDAMBDA_kxk[i, j] = 0;
                        if (double.IsInfinity(LASDAMBDA_kxk[i, j]))
                            LASDAMBDA_kxk[i, j] = 0;
                    }

                }

                periods = LASDAMBDA_kxk.Clone();
                int boyut2 = periods.RowCount;
                List<int> x = Enumerable.Range(0, boyut2).ToList();

                // Only diagonal entries become periods. An eigenvalue of 39.478 gives ω ≈ 6.283
                // and T ≈ 1.0 s. Off-diagonal entries are never read.
                x.ForEach(i => periods[i, i] = 2 * Math.PI / Math.Sqrt(periods[i, i]));
                for (int i = 0; i < periods.RowCount; i++)
                {


                    for (int j = 0; j < periods.ColumnCount; j++)
                    {

                        if (i == j)
                        {
                            if (!double.IsInfinity(periods[i, j]))
                            {
                                double periyot = periods[i, j];
                                ProjectAnalysis.jaggedmatrix.MatrixJagged newEigenVector = new ProjectAnalysis.jaggedmatrix.MatrixJagged(periods.RowCount);

                                newEigenVector = R_Nxk.ExtractColumn(i);

                                // Rr (N×k) times the reduced column (k×1) gives the mode in full
                                // free-DOF size.
                                newEigenVector = Rr * newEigenVector; // Ci vector calc



                                // Modes are keyed by period, and the loop below reads them back
                                // through this dictionary.
                                while (results.eigenDict.ContainsKey(periyot)) periyot += Math.Max(periyot, 1e-9) * 1e-12; // two equal periods (a symmetric plan) keep both modes
                                results.eigenDict.Add(periyot, newEigenVector);                            // vector found but not mass normalized yet.
                            }



                        }

                    }
                }




                // Sums MstarN over all modes of this pass. The end of the pass divides it by
                // toplamKat to get the stopping ratio.
                double ToplamVx = 0;   //Tüm katlara etki eden toplam kat kesme kuvveti


                foreach (KeyValuePair<double, ProjectAnalysis.jaggedmatrix.MatrixJagged> eentry in results.eigenDict)
                {

                    double period = eentry.Key;
                    ProjectAnalysis.jaggedmatrix.MatrixJagged mode = eentry.Value;

                    //Katkatılım computation data

                    ProjectAnalysis.jaggedmatrix.MatrixJagged deplasmankatsayilarivector = new ProjectAnalysis.jaggedmatrix.MatrixJagged(mode.RowCount, 1);
                    ProjectAnalysis.jaggedmatrix.MatrixJagged massKuvvetleriVector = new ProjectAnalysis.jaggedmatrix.MatrixJagged(mode.RowCount, 1);

                    double LiTeta = 0;
                    double MasslrTotalMs = 0;
                    for (int i = 0; i < mode.RowCount; i++)
                    {

                        double modeVecValue = mode[i, 0];
                        // Only the diagonal of the mass matrix is used here. results.hN is indexed
                        // by DOF, so it needs at least mode.RowCount entries.
                        LiTeta += ((CSparse.Matrix<double>)massMatrix).At(i, i) * modeVecValue * results.hN[i];
                        MasslrTotalMs += ((CSparse.Matrix<double>)massMatrix).At(i, i) * modeVecValue;
                        // Fills the unit influence vector J used for Li.
                        deplasmankatsayilarivector[i, 0] = 1;

                    }
                    results.LiTeta.Add(LiTeta);


                    results.fiMods.Add(mode);
                    CSparse.Double.SparseMatrix rMR = getRtXr(mode, massMatrix);
                    results.Mi.Add(rMR.At(0, 0));
                    CSparse.Double.SparseMatrix RT_K_R = getRtXr(mode, kUnconstrained);
                    results.Ki.Add(RT_K_R.At(0, 0));
                    // Li = φᵀMJ with the full mass matrix. hstari is then LiTeta/Li, a
                    // mass-and-mode-weighted height.
                    CSparse.Storage.CompressedColumnStorage<double> LiX = getSparseMatrix(mode.Transpose()).Multiply(massMatrix).Multiply(getSparseMatrix(deplasmankatsayilarivector));
                    results.Li.Add(LiX.At(0, 0));
                    // Li = RT M J = Li
                    double hstari = LiTeta / LiX.At(0, 0);
                    results.hStari.Add(hstari);

                    // Gi = Li/Mi and MstarN = Li²/Mi. For example, Li = 3 and Mi = 2 give Gi = 1.5
                    // and MstarN = 4.5.
                    double GiMassorani = LiX.At(0, 0) / rMR.At(0, 0); // Direkt kat oranı
                    results.Gi.Add(GiMassorani);
                    double MstarN = (LiX.At(0, 0) * GiMassorani);
                    results.MStari.Add(MstarN);
                    ToplamVx += MstarN;
                    results.periodMods.Add(period);



                    double Vxx = MstarN / toplamKat;

                    ProjectGlobal.resultsMultipleR.vxyustList.Add(Vxx);

                    double RaUst = ProjectGlobal.getRaUst(period);
                    ProjectGlobal.resultsMultipleR.RaUstList.Add(RaUst);
                    double RaAlt = ProjectGlobal.getRaAlt(period);
                    ProjectGlobal.resultsMultipleR.RaAltList.Add(RaAlt);

                    // Example: Vxx = 0.6, RaUst = 8 and RaAlt = 4 give vxyAlt = 0.4·2 = 0.8, vxy =
                    // 1.4 and RaAlttePeriod = 8/1.4 ≈ 5.71.
                    double vxyAlt = (1 - Vxx) * (RaUst / RaAlt);
                    ProjectGlobal.resultsMultipleR.vxyaltList.Add(vxyAlt);


                    double vxy = Vxx + vxyAlt;
                    ProjectGlobal.resultsMultipleR.vxyList.Add(vxy);
                    double RaAlttePeriod = RaUst / vxy;
                    ProjectGlobal.resultsMultipleR.RaAltSuperList.Add(RaAlttePeriod);


                    double sa = 0;
                    double saet = ProjectGlobal.getSaeT(period, false);

                    for (int i = 0; i < mode.RowCount; i++)
                    {
                        double normalizedDisplacementOfFloor = 0;
                        double modeVecValue = mode[i, 0];

                        double localkat = results.hN[i];
                        double RaAlterusedSAsolution = 0;
                        // DOFs higher than ZBodrumKatlarinToplamYuksekligi use RaUst. All others
                        // use the blended value RaAlttePeriod.
                        if (localkat > ProjectGlobal.ZBodrumKatlarinToplamYuksekligi)
                        {
                            RaAlterusedSAsolution = RaUst;  //sar-062 period formuluyle hesaplana RaUst
                        }
                        else
                        {
                            RaAlterusedSAsolution = RaAlttePeriod;
                        }

                        // Recomputed for each DOF because the reduction factor depends on that
                        // DOF's height.
                        sa = MstarN * (saet / RaAlterusedSAsolution) * ProjectGlobal.gAcc;

                        // Splits sa in proportion to m_ii·φ_i/Σm·φ, so with one Ra for every DOF
                        // the shares add up to sa. A zero sum with zero terms gives 0/0 = NaN,
                        // which the next line sets to 0.
                        normalizedDisplacementOfFloor = sa * ((CSparse.Matrix<double>)massMatrix).At(i, i) * modeVecValue / MasslrTotalMs;
                        if (Double.IsNaN(normalizedDisplacementOfFloor))
                            normalizedDisplacementOfFloor = 0;
                        // Values below 0.1 in magnitude are dropped to zero.
                        if (Math.Abs(normalizedDisplacementOfFloor) < .1) normalizedDisplacementOfFloor = 0;
                        massKuvvetleriVector[i, 0] = normalizedDisplacementOfFloor;








                    }

                    // Added in the same order as periodMods, because the combination below pairs
                    // the two lists by mode index.
                    results.listMassKuvvetleriVector.Add(massKuvvetleriVector);



                }

                double steplast = ToplamVx / toplamKat;


                // When the loop exits, the lists still hold this pass's modes, and they feed the
                // combination below.
                if (steplast > kutleOraniSiniri) break;
                if (steplast > 1) break;
                if (R.Count >= ritzVektorSiniri) break; // no more vectors than massed freedoms: the basis spans them all


                lastLoopSiEigenmode = Ris.Clone();
                // Every per-pass list is emptied so the next, larger basis starts fresh. Without
                // this, old modes would mix with new ones and the mode indexes would no longer
                // match across lists.
                results.eigenDict.Clear();
                results.periodMods.Clear();
                results.fiMods.Clear();
                results.Mi.Clear();
                results.Li.Clear();
                results.Ki.Clear();
                results.Gi.Clear();
                results.LiTeta.Clear();
                results.MStari.Clear();
                results.massList.Clear();
                results.hStari.Clear();
                results.Vbi.Clear();
                results.listMassKuvvetleriVector.Clear();
                results.listMassDeplasmanlarıVector.Clear();
                results.UModBirlesim.Clear();
                results.VModBirlesim.Clear();
                ProjectGlobal.resultsMultipleR.vxyustList.Clear();
                ProjectGlobal.resultsMultipleR.RaUstList.Clear();
                ProjectGlobal.resultsMultipleR.RaAltList.Clear();
                ProjectGlobal.resultsMultipleR.vxyaltList.Clear();
                ProjectGlobal.resultsMultipleR.vxyList.Clear();
                ProjectGlobal.resultsMultipleR.RaAltSuperList.Clear();


            }


            // Uses one damping ratio for all modes in the correlation coefficient. Equal periods
            // give r = 1, z = 0.04 and y = 0.04, so the coefficient is 1.
            double tktatsayisi = 0.05;
            // Combines each DOF separately, summing force products over every pair of modes,
            // including each mode with itself.
            for (int j = 0; j < massMatrix.RowCount; j++)
            {
                double toplam = 0;
                for (int modeI = 0; modeI < results.periodMods.Count; modeI++)
                {
                    double omegaI = 2 * Math.PI / results.periodMods[modeI];
                    for (int modeJ = 0; modeJ < results.periodMods.Count; modeJ++)
                    {
                        double omegaJ = 2 * Math.PI / results.periodMods[modeJ];
                        double oran = omegaJ / omegaI;

                        double z = 8 * tktatsayisi * tktatsayisi * (1 + oran) * Math.Pow(oran, 1.5);
                        double y = (1 - oran * oran) * (1 - oran * oran) + 4 * tktatsayisi * tktatsayisi * oran * (1 + oran) * (1 + oran);
                        double KATSAYI = z / y;

                        ProjectAnalysis.jaggedmatrix.MatrixJagged forcesI = results.listMassKuvvetleriVector[modeI];
                        double forceI = forcesI[j, 0];

                        ProjectAnalysis.jaggedmatrix.MatrixJagged forcesJ = results.listMassKuvvetleriVector[modeJ];
                        double forceJ = forcesJ[j, 0];


                        toplam = toplam + (forceI * forceJ * KATSAYI);
                    }
                }
                // One combined value per DOF, in mass-matrix row order.
                results.VModBirlesim.Add(Math.Sqrt(toplam));
            }


            // Publishes the final pass's results globally.
            ProjectGlobal.results = results;

            return 0;
        }
    }
}
