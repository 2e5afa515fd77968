// Stand-in for BriefFiniteElementNet (not served by any registry), written from the project's callers:
// the stiffness of the three-node flat shell, a constant-strain membrane and the discrete Kirchhoff
// plate triangle (DKT, Batoz, Bathe and Ho 1980) in the element's plane.
using System;

namespace BriefFiniteElementNet.Elements
{
    public partial class TriangleFlatShell
    {
        /// <summary>
        /// Rows are the local axes in global components: x along edge 1-2, z normal to the plane
        /// (1-2 × 1-3), y = z × x.
        /// </summary>
        public Vector[] GetLocalAxes()
        {
            Point p1 = nodes[0].Location, p2 = nodes[1].Location, p3 = nodes[2].Location;
            Vector ex = (p2 - p1).GetUnit();
            Vector ez = Vector.Cross(p2 - p1, p3 - p1).GetUnit();
            return new[] { ex, Vector.Cross(ez, ex), ez };
        }

        static double Dot(Vector a, Vector b) => a.X * b.X + a.Y * b.Y + a.Z * b.Z;

        /// <summary>
        /// Global stiffness, six freedoms per node. Membrane: plane stress with E, ν and thickness,
        /// constant strain. Plate: DKT with D = E t³ / 12(1 − ν²), three-point integration;
        /// rotations θx, θy are right-handed about the local axes (θx = ∂w/∂y, θy = −∂w/∂x).
        /// FullThinShell takes both and a small drilling stiffness; Membrane and ThinPlate one each.
        /// </summary>
        public override Matrix GetGlobalStifnessMatrix()
        {
            Vector[] axes = GetLocalAxes();
            double[] x = new double[3], y = new double[3];
            for (int i = 0; i < 3; i++)
            {
                Vector d = nodes[i].Location - nodes[0].Location;
                x[i] = Dot(d, axes[0]);
                y[i] = Dot(d, axes[1]);
            }
            double twoA = (x[1] - x[0]) * (y[2] - y[0]) - (x[2] - x[0]) * (y[1] - y[0]);
            double e = ElasticModulus, nu = PoissonRatio, t = Thickness;
            bool membrane = Behaviour != FlatShellBehaviours.ThinPlate, plate = Behaviour != FlatShellBehaviours.Membrane;
            double[,] k = new double[18, 18];

            if (membrane)
            {
                // B of the constant-strain triangle: u,x = Σ b_i u_i / 2A, v,y = Σ c_i v_i / 2A
                double[] b = { y[1] - y[2], y[2] - y[0], y[0] - y[1] };
                double[] c = { x[2] - x[1], x[0] - x[2], x[1] - x[0] };
                double[,] bm = new double[3, 18];
                for (int i = 0; i < 3; i++)
                {
                    bm[0, 6 * i] = b[i] / twoA;
                    bm[1, 6 * i + 1] = c[i] / twoA;
                    bm[2, 6 * i] = c[i] / twoA;
                    bm[2, 6 * i + 1] = b[i] / twoA;
                }
                AddBtDB(k, bm, PlaneStress(e * t / (1 - nu * nu), nu), twoA / 2);
            }

            if (plate)
            {
                double[,] dp = PlaneStress(e * t * t * t / (12 * (1 - nu * nu)), nu);
                double[] gx = { 0.5, 0.5, 0 }, gy = { 0, 0.5, 0.5 };
                for (int g = 0; g < 3; g++)
                    AddBtDB(k, DktB(x, y, twoA, gx[g], gy[g]), dp, twoA / 6);
            }

            if (membrane && plate)
            {
                double kd = 0;
                for (int i = 0; i < 3; i++) kd = Math.Max(kd, Math.Max(k[6 * i + 3, 6 * i + 3], k[6 * i + 4, 6 * i + 4]));
                for (int i = 0; i < 3; i++) k[6 * i + 5, 6 * i + 5] += 1e-3 * kd;
            }

            // K = Tᵀ·k·T with the axes as 3×3 blocks on T's diagonal
            Matrix global = new Matrix(18, 18);
            double[,] l = new double[3, 3];
            for (int r = 0; r < 3; r++) { l[r, 0] = axes[r].X; l[r, 1] = axes[r].Y; l[r, 2] = axes[r].Z; }
            for (int i = 0; i < 18; i++)
                for (int j = 0; j < 18; j++)
                {
                    double v = 0;
                    int ib = i / 3 * 3, ic = i % 3, jb = j / 3 * 3, jc = j % 3;
                    for (int m = 0; m < 3; m++)
                        for (int n = 0; n < 3; n++)
                            v += l[m, ic] * k[ib + m, jb + n] * l[n, jc];
                    global[i, j] = v;
                }
            return global;
        }

        /// <summary>
        /// Curvature matrix of the DKT at (ξ, η), three rows (κx, κy, 2κxy) over the 18 local
        /// freedoms (w, θx, θy of each node in columns 2, 3, 4 of its six).
        /// </summary>
        static double[,] DktB(double[] x, double[] y, double twoA, double xi, double eta)
        {
            // edges 4: 2-3, 5: 3-1, 6: 1-2
            int[] ei = { 1, 2, 0 }, ej = { 2, 0, 1 };
            double[] p = new double[3], q = new double[3], r = new double[3], s = new double[3];
            for (int m = 0; m < 3; m++)
            {
                double xij = x[ei[m]] - x[ej[m]], yij = y[ei[m]] - y[ej[m]], l2 = xij * xij + yij * yij;
                p[m] = -6 * xij / l2;
                q[m] = 3 * xij * yij / l2;
                r[m] = 3 * yij * yij / l2;
                s[m] = -6 * yij / l2;
            }
            double P4 = p[0], P5 = p[1], P6 = p[2], q4 = q[0], q5 = q[1], q6 = q[2], r4 = r[0], r5 = r[1], r6 = r[2], t4 = s[0], t5 = s[1], t6 = s[2];
            double a = 1 - 2 * xi, c = 1 - 2 * eta;
            double[] hxXi = { P6 * a + (P5 - P6) * eta, q6 * a - (q5 + q6) * eta, -4 + 6 * (xi + eta) + r6 * a - eta * (r5 + r6),
                -P6 * a + eta * (P4 + P6), q6 * a - eta * (q6 - q4), -2 + 6 * xi + r6 * a + eta * (r4 - r6),
                -eta * (P5 + P4), eta * (q4 - q5), -eta * (r5 - r4) };
            double[] hyXi = { t6 * a + eta * (t5 - t6), 1 + r6 * a - eta * (r5 + r6), -q6 * a + eta * (q5 + q6),
                -t6 * a + eta * (t4 + t6), -1 + r6 * a + eta * (r4 - r6), -q6 * a - eta * (q4 - q6),
                -eta * (t4 + t5), eta * (r4 - r5), -eta * (q4 - q5) };
            double[] hxEta = { -P5 * c - xi * (P6 - P5), q5 * c - xi * (q5 + q6), -4 + 6 * (xi + eta) + r5 * c - xi * (r5 + r6),
                xi * (P4 + P6), xi * (q4 - q6), -xi * (r6 - r4),
                P5 * c - xi * (P4 + P5), q5 * c + xi * (q4 - q5), -2 + 6 * eta + r5 * c + xi * (r4 - r5) };
            double[] hyEta = { -t5 * c - xi * (t6 - t5), 1 + r5 * c - xi * (r5 + r6), -q5 * c + xi * (q5 + q6),
                xi * (t4 + t6), xi * (r4 - r6), -xi * (q4 - q6),
                t5 * c - xi * (t4 + t5), -1 + r5 * c + xi * (r4 - r5), -q5 * c - xi * (q4 - q5) };
            double x31 = x[2] - x[0], x12 = x[0] - x[1], y31 = y[2] - y[0], y12 = y[0] - y[1];
            double[,] b = new double[3, 18];
            for (int j = 0; j < 9; j++)
            {
                int col = 6 * (j / 3) + 2 + j % 3;
                b[0, col] = (y31 * hxXi[j] + y12 * hxEta[j]) / twoA;
                b[1, col] = (-x31 * hyXi[j] - x12 * hyEta[j]) / twoA;
                b[2, col] = (-x31 * hxXi[j] - x12 * hxEta[j] + y31 * hyXi[j] + y12 * hyEta[j]) / twoA;
            }
            return b;
        }

        static double[,] PlaneStress(double f, double nu)
        {
            return new double[,] { { f, f * nu, 0 }, { f * nu, f, 0 }, { 0, 0, f * (1 - nu) / 2 } };
        }

        static void AddBtDB(double[,] k, double[,] b, double[,] d, double w)
        {
            int n = b.GetLength(1);
            double[,] db = new double[3, n];
            for (int r = 0; r < 3; r++)
                for (int j = 0; j < n; j++)
                    db[r, j] = d[r, 0] * b[0, j] + d[r, 1] * b[1, j] + d[r, 2] * b[2, j];
            for (int i = 0; i < n; i++)
                for (int j = 0; j < n; j++)
                    k[i, j] += (b[0, i] * db[0, j] + b[1, i] * db[1, j] + b[2, i] * db[2, j]) * w;
        }
    }
}
