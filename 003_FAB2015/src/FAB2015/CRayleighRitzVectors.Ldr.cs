using System;
using System.Collections.Generic;
using BriefFiniteElementNet;
using BriefFiniteElementNet.Solver;
using ProjectAnalysis.jaggedmatrix;

namespace FAB2015
{
    /// <summary>
    /// The load-dependent Ritz (LDR) passes around the core of CRayleighRitzVectors.cs: each pass
    /// builds the lumped mass matrix of the model's released freedoms (node masses of
    /// ProjectGlobal.hashKolonLumpedMass, kg) for the earthquake direction(s) it stands for, the
    /// load vector M·J (J = 1 on the massed freedoms), the height of every freedom, then runs the
    /// core and keeps its results (periods s, modal masses kg, spectral forces N).
    /// </summary>
    public partial class CRayleighRitzVectors
    {
        /// <summary>The results of the last pass; ProjectGlobal.results points at the same object.</summary>
        public CDynamicAnalysisResults results = new CDynamicAnalysisResults();

        /// <summary>Default vector count of the settings (10); the passes are bounded by the massed freedoms instead (ritzVektorSiniri).</summary>
        public int varsayilanVektorSayisi;

        /// <summary>Share of the total mass the modes must reach before the Ritz basis stops growing (0.95, TBDY-2018 4.8.2).</summary>
        public double kutleOraniSiniri;

        /// <summary>Gravitational acceleration the pass was made with (m/s²).</summary>
        public double yerCekimiIvmesi;

        /// <summary>The stiffness of the released freedoms of the last pass.</summary>
        public ZoneDividedMatrix reducedStiffness;

        /// <summary>Most Ritz vectors a pass builds: the number of freedoms that carry mass.</summary>
        public int ritzVektorSiniri = int.MaxValue;

        /// <summary>The vectors of the current pass, mass-orthonormal (rᵢᵀ·M·rⱼ = δᵢⱼ).</summary>
        readonly List<MatrixJagged> ritzBasis = new List<MatrixJagged>();
        CSparse.Double.SparseMatrix factorizedK;
        CholeskySolver kSolver;

        /// <summary>Which freedoms of a massed node carry its mass in a pass.</summary>
        [Flags]
        enum Yon
        {
            X = 1,
            Y = 2
        }

        /// <summary>Both horizontal directions at once, one behaviour factor for the whole building (toplamKutle = 2·W/g, kg).</summary>
        public void performLDR_G_SingleR(double toplamKutle)
        {
            ProjectGlobal.ritzBodrumR = false;
            run(Yon.X | Yon.Y, toplamKutle);
        }

        /// <summary>
        /// The final pass of a building that does not meet the rigid-basement criteria: both
        /// directions, the basement taking the same Ra as the storeys above it.
        /// </summary>
        public void performLDR_G_MultipleR(double toplamKutle)
        {
            ProjectGlobal.ritzBodrumR = false;
            run(Yon.X | Yon.Y, toplamKutle);
        }

        /// <summary>
        /// Both directions for a building with a rigid basement (TBDY-2018 4.3.2): freedoms up to
        /// ZBodrumKatlarinToplamYuksekligi take the blend of the upper Ra and the basement's Ra by
        /// each mode's mass share (the core's vxy), those above take the upper Ra.
        /// </summary>
        public void performLDR_G_MultipleRBodrum(double toplamKutle)
        {
            ProjectGlobal.ritzBodrumR = true;
            run(Yon.X | Yon.Y, toplamKutle);
        }

        /// <summary>The X direction alone (toplamKutle = W/g, kg); the results are also kept as ProjectGlobal.resultsX.</summary>
        public void performLDR_G_XDirection(double toplamKutle)
        {
            ProjectGlobal.ritzBodrumR = false;
            run(Yon.X, toplamKutle);
            ProjectGlobal.resultsX = results;
        }

        /// <summary>The Y direction alone (toplamKutle = W/g, kg); the results are also kept as ProjectGlobal.resultsY.</summary>
        public void performLDR_G_YDirection(double toplamKutle)
        {
            ProjectGlobal.ritzBodrumR = false;
            run(Yon.Y, toplamKutle);
            ProjectGlobal.resultsY = results;
        }

        /// <summary>
        /// Both directions on the model of the G2 stage (connections made rigid, initAnalysisG2),
        /// with its masses (findW_mi2).
        /// </summary>
        public void performLDR_G2(double toplamKutle)
        {
            ProjectGlobal.ritzBodrumR = false;
            run(Yon.X | Yon.Y, toplamKutle);
        }

        /// <summary>
        /// Sets up the mass matrix, the load vector and the freedom heights for the directions,
        /// runs the core, then adds each mode's base shear (Vbi, N) and their CQC total (Vt).
        /// </summary>
        void run(Yon yon, double toplamKutle)
        {
            Model model = ProjectGlobal.model;
            DofMappingManager dof = DofMappingManager.Create(model, LoadCase.DefaultLoadCase);
            int n = dof.ReleasedDofs.Length;
            results = new CDynamicAnalysisResults();
            ritzBasis.Clear();
            factorizedK = null;
            kSolver = null;
            yerCekimiIvmesi = ProjectGlobal.gAcc;

            CSparse.Storage.CoordinateStorage<double> m = new CSparse.Storage.CoordinateStorage<double>(n, n, n);
            MatrixJagged r = new MatrixJagged(n, 1);
            int massed = 0;
            for (int i = 0; i < n; i++)
            {
                int d = dof.ReleasedDofs[i];
                Node node = model.Nodes[d / 6];
                int k = d % 6;
                results.hN.Add(node.Location.Z);
                if (k == 0 && node.Label != null && !results.hashMassNodeIndex.ContainsKey(node.Label))
                    results.hashMassNodeIndex[node.Label] = i;
                bool takes = (k == 0 && (yon & Yon.X) != 0) || (k == 1 && (yon & Yon.Y) != 0);
                double mass = takes ? ProjectGlobal.getNodeMass(node) : 0;
                if (mass > 0)
                {
                    m.At(i, i, mass);
                    r[i, 0] = mass;
                    massed++;
                }
            }
            ritzVektorSiniri = Math.Max(1, massed);
            results.R = r;
            CSparse.Double.SparseMatrix massMatrix = (CSparse.Double.SparseMatrix)CSparse.Storage.CompressedColumnStorage<double>.OfIndexed(m);
            if (massed == 0)
            {
                ProjectGlobal.resultsMultipleR = new CDynamicAnalysisResults();
                ProjectGlobal.results = results;
                return;
            }

            computeRitzModes(false, toplamKutle, massMatrix);

            int modes = results.listMassKuvvetleriVector.Count;
            for (int k = 0; k < modes; k++)
            {
                double v = 0;
                MatrixJagged f = results.listMassKuvvetleriVector[k];
                for (int i = 0; i < f.RowCount; i++) v += f[i, 0];
                results.Vbi.Add(v);
                results.massList.Add(results.MStari[k]);
            }
            double vt = 0;
            for (int i = 0; i < modes; i++)
                for (int j = 0; j < modes; j++)
                    vt += results.Vbi[i] * results.Vbi[j] * cqc(results.periodMods[i], results.periodMods[j]);
            results.Vt = Math.Sqrt(Math.Abs(vt));
        }

        /// <summary>CQC correlation of two modes with 5 % damping (the coefficient of the core's combination).</summary>
        static double cqc(double ti, double tj)
        {
            double z = 0.05, r = ti / tj;
            return 8 * z * z * (1 + r) * Math.Pow(r, 1.5) / ((1 - r * r) * (1 - r * r) + 4 * z * z * r * (1 + r) * (1 + r));
        }

        /// <summary>A column vector (n×1) of the values.</summary>
        MatrixJagged getMatrixFromArray(double[] values)
        {
            MatrixJagged v = new MatrixJagged(values.Length, 1);
            for (int i = 0; i < values.Length; i++) v[i, 0] = values[i];
            return v;
        }

        /// <summary>The dense matrix as a CSparse matrix (zeros left out).</summary>
        CSparse.Double.SparseMatrix getSparseMatrix(MatrixJagged a)
        {
            CSparse.Storage.CoordinateStorage<double> c = new CSparse.Storage.CoordinateStorage<double>(a.RowCount, a.ColumnCount, a.RowCount * a.ColumnCount);
            for (int i = 0; i < a.RowCount; i++)
                for (int j = 0; j < a.ColumnCount; j++)
                    if (a[i, j] != 0) c.At(i, j, a[i, j]);
            return (CSparse.Double.SparseMatrix)CSparse.Storage.CompressedColumnStorage<double>.OfIndexed(c);
        }

        /// <summary>Rᵀ·X·R of the vectors R (n×k) and the n×n matrix X, a k×k matrix.</summary>
        CSparse.Double.SparseMatrix getRtXr(MatrixJagged r, CSparse.Double.SparseMatrix x)
        {
            int n = r.RowCount, k = r.ColumnCount;
            double[] col = new double[n], xc = new double[n];
            MatrixJagged xr = new MatrixJagged(n, k);
            for (int j = 0; j < k; j++)
            {
                for (int i = 0; i < n; i++) col[i] = r[i, j];
                Array.Clear(xc, 0, n);
                x.Multiply(col, xc);
                for (int i = 0; i < n; i++) xr[i, j] = xc[i];
            }
            return getSparseMatrix(r.Transpose() * xr);
        }

        /// <summary>The vectors side by side: R = [R0 R1 … Ri], n×k.</summary>
        MatrixJagged getr(List<MatrixJagged> vectors)
        {
            int n = vectors[0].RowCount;
            MatrixJagged r = new MatrixJagged(n, vectors.Count);
            for (int j = 0; j < vectors.Count; j++)
                for (int i = 0; i < n; i++)
                    r[i, j] = vectors[j][i, 0];
            return r;
        }

        /// <summary>
        /// The next load-dependent Ritz vector (Wilson): x = K⁻¹·M·r of the last vector, made
        /// M-orthogonal to every vector of the pass (Gram–Schmidt, twice) and M-normalized.
        /// </summary>
        MatrixJagged getri(MatrixJagged last, CSparse.Double.SparseMatrix k, CSparse.Double.SparseMatrix m)
        {
            int n = last.RowCount;
            if (!ReferenceEquals(k, factorizedK))
            {
                kSolver = new CholeskySolver(k);
                kSolver.Initialize();
                factorizedK = k;
            }
            if (ritzBasis.Count == 0) ritzBasis.Add(last.Clone());
            double[] v = new double[n], mv = new double[n], x = new double[n];
            for (int i = 0; i < n; i++) v[i] = last[i, 0];
            m.Multiply(v, mv);
            kSolver.Solve(mv, x);
            for (int pass = 0; pass < 2; pass++)
            {
                Array.Clear(mv, 0, n);
                m.Multiply(x, mv);
                foreach (MatrixJagged b in ritzBasis)
                {
                    double c = 0;
                    for (int i = 0; i < n; i++) c += b[i, 0] * mv[i];
                    for (int i = 0; i < n; i++) x[i] -= c * b[i, 0];
                }
            }
            Array.Clear(mv, 0, n);
            m.Multiply(x, mv);
            double norm = 0;
            for (int i = 0; i < n; i++) norm += x[i] * mv[i];
            norm = Math.Sqrt(Math.Max(norm, 0));
            MatrixJagged r = new MatrixJagged(n, 1);
            for (int i = 0; i < n; i++) r[i, 0] = norm > 0 ? x[i] / norm : 0;
            ritzBasis.Add(r);
            return r;
        }
    }
}
