/*
 * The four-node flat shell that MeshData lays over plates, walls, strip and raft footings. Its
 * stiffness is built in the element's own plane: a bilinear membrane (plane stress, 2×2 Gauss
 * points) and a Reissner–Mindlin plate whose transverse shear is taken at the edge mid-points and
 * interpolated between them (the MITC4 scheme), so thin plates do not lock. FullThinShell takes
 * both parts and a small drilling stiffness for the rotation about the normal; Membrane and
 * ThinPlate take one part each.
 */
using System;
using System.Runtime.Serialization;
using BriefFiniteElementNet;
using BriefFiniteElementNet.Elements;
using BriefFiniteElementNet.Materials;
using BriefFiniteElementNet.Sections;

namespace QuadrilaturalFlatShell
{
    /// <summary>
    /// Four-node flat shell. Nodes run round the element; thickness comes from
    /// <see cref="Section"/> and E and ν from <see cref="Material"/>, both read at each Gauss point.
    /// </summary>
    [Serializable]
    public class QuadrilaturalElement : Element
    {
        public Base2DSection Section;
        public BaseMaterial Material;
        public FlatShellBehaviours Behaviour = FlatShellBehaviours.FullThinShell;

        public QuadrilaturalElement() : base(4) { }

        protected QuadrilaturalElement(SerializationInfo info, StreamingContext context) : base(info, context) { }

        static readonly double[] xiNode = { -1, 1, 1, -1 };
        static readonly double[] etaNode = { -1, -1, 1, 1 };

        /// <summary>
        /// Rows are the element's local axes in global components: x along the mean of edges 1-2
        /// and 4-3, z along the cross product of the diagonals, y = z × x.
        /// </summary>
        public Vector[] GetLocalAxes()
        {
            Point p1 = nodes[0].Location, p2 = nodes[1].Location, p3 = nodes[2].Location, p4 = nodes[3].Location;
            Vector ez = Vector.Cross(p3 - p1, p4 - p2).GetUnit();
            Vector ex = (p2 - p1) + (p3 - p4);
            ex = (ex - Dot(ex, ez) * ez).GetUnit();
            return new[] { ex, Vector.Cross(ez, ex), ez };
        }

        static double Dot(Vector a, Vector b) => a.X * b.X + a.Y * b.Y + a.Z * b.Z;

        public override Matrix GetGlobalStifnessMatrix()
        {
            Vector[] axes = GetLocalAxes();
            Point c = (0.25 * (Vector.FromPoint(nodes[0].Location) + Vector.FromPoint(nodes[1].Location) + Vector.FromPoint(nodes[2].Location) + Vector.FromPoint(nodes[3].Location)));
            double[] x = new double[4], y = new double[4];
            for (int i = 0; i < 4; i++)
            {
                Vector d = nodes[i].Location - c;
                x[i] = Dot(d, axes[0]);
                y[i] = Dot(d, axes[1]);
            }

            bool membrane = Behaviour != FlatShellBehaviours.ThinPlate;
            bool plate = Behaviour != FlatShellBehaviours.Membrane;
            double[,] k = new double[24, 24];
            double g = 1 / Math.Sqrt(3);

            foreach (double xi in new[] { -g, g })
                foreach (double eta in new[] { -g, g })
                {
                    double[] n, dxi, deta, dx, dy;
                    double[,] jac, inv;
                    double det = Shape(x, y, xi, eta, out n, out dxi, out deta, out jac, out inv, out dx, out dy);

                    AnisotropicMaterialInfo mat = Material.GetMaterialPropertiesAt(xi, eta);
                    double e = mat.Ex, nu = mat.NuXy, t = Section.GetThicknessAt(xi, eta);

                    if (membrane)
                    {
                        double[,] b = new double[3, 24];
                        for (int i = 0; i < 4; i++)
                        {
                            b[0, 6 * i] = dx[i];
                            b[1, 6 * i + 1] = dy[i];
                            b[2, 6 * i] = dy[i];
                            b[2, 6 * i + 1] = dx[i];
                        }
                        AddBtDB(k, b, PlaneStress(e * t / (1 - nu * nu), nu), det);
                    }

                    if (plate)
                    {
                        // Rotations θx, θy about the local axes: the normal turns by βx = θy in
                        // x-z and βy = −θx in y-z.
                        double[,] b = new double[3, 24];
                        for (int i = 0; i < 4; i++)
                        {
                            b[0, 6 * i + 4] = dx[i];
                            b[1, 6 * i + 3] = -dy[i];
                            b[2, 6 * i + 4] = dy[i];
                            b[2, 6 * i + 3] = -dx[i];
                        }
                        AddBtDB(k, b, PlaneStress(e * t * t * t / (12 * (1 - nu * nu)), nu), det);

                        // Covariant shear γξ tied at (0, ±1), γη at (±1, 0), then γxz, γyz = J⁻¹·(γξ, γη).
                        double[] gA = CovariantShear(x, y, 0, 1, true), gC = CovariantShear(x, y, 0, -1, true);
                        double[] gB = CovariantShear(x, y, -1, 0, false), gD = CovariantShear(x, y, 1, 0, false);
                        double[,] s = new double[2, 24];
                        for (int j = 0; j < 24; j++)
                        {
                            double gxi = 0.5 * (1 + eta) * gA[j] + 0.5 * (1 - eta) * gC[j];
                            double geta = 0.5 * (1 + xi) * gD[j] + 0.5 * (1 - xi) * gB[j];
                            s[0, j] = inv[0, 0] * gxi + inv[0, 1] * geta;
                            s[1, j] = inv[1, 0] * gxi + inv[1, 1] * geta;
                        }
                        double kg = 5.0 / 6.0 * e / (2 * (1 + nu)) * t;
                        AddBtDB(k, s, new double[,] { { kg, 0 }, { 0, kg } }, det);
                    }
                }

            if (membrane && plate)
            {
                double kd = 0;
                for (int i = 0; i < 4; i++) kd = Math.Max(kd, Math.Max(k[6 * i + 3, 6 * i + 3], k[6 * i + 4, 6 * i + 4]));
                for (int i = 0; i < 4; i++) k[6 * i + 5, 6 * i + 5] += 1e-3 * kd;
            }

            // K = Tᵀ·k·T with T holding the axes as 3×3 blocks on its diagonal.
            Matrix global = new Matrix(24, 24);
            double[,] l = new double[3, 3];
            for (int r = 0; r < 3; r++) { l[r, 0] = axes[r].X; l[r, 1] = axes[r].Y; l[r, 2] = axes[r].Z; }
            double[,] kt = new double[24, 24];
            for (int i = 0; i < 24; i++)
                for (int j = 0; j < 24; j++)
                {
                    double v = 0;
                    int jb = j / 3 * 3, jc = j % 3;
                    for (int m = 0; m < 3; m++) v += k[i, jb + m] * l[m, jc];
                    kt[i, j] = v;
                }
            for (int i = 0; i < 24; i++)
                for (int j = 0; j < 24; j++)
                {
                    double v = 0;
                    int ib = i / 3 * 3, ic = i % 3;
                    for (int m = 0; m < 3; m++) v += l[m, ic] * kt[ib + m, j];
                    global[i, j] = v;
                }
            return global;
        }

        static double[,] PlaneStress(double f, double nu)
        {
            return new double[,] { { f, f * nu, 0 }, { f * nu, f, 0 }, { 0, 0, f * (1 - nu) / 2 } };
        }

        static void AddBtDB(double[,] k, double[,] b, double[,] d, double w)
        {
            int rows = b.GetLength(0);
            double[,] db = new double[rows, 24];
            for (int r = 0; r < rows; r++)
                for (int j = 0; j < 24; j++)
                {
                    double v = 0;
                    for (int m = 0; m < rows; m++) v += d[r, m] * b[m, j];
                    db[r, j] = v;
                }
            for (int i = 0; i < 24; i++)
                for (int j = 0; j < 24; j++)
                {
                    double v = 0;
                    for (int r = 0; r < rows; r++) v += b[r, i] * db[r, j];
                    k[i, j] += v * w;
                }
        }

        /// <summary>Shape functions, their derivatives and the Jacobian at (ξ, η); returns det J.</summary>
        static double Shape(double[] x, double[] y, double xi, double eta, out double[] n, out double[] dxi, out double[] deta,
            out double[,] jac, out double[,] inv, out double[] dx, out double[] dy)
        {
            n = new double[4]; dxi = new double[4]; deta = new double[4]; dx = new double[4]; dy = new double[4];
            jac = new double[2, 2];
            for (int i = 0; i < 4; i++)
            {
                n[i] = 0.25 * (1 + xi * xiNode[i]) * (1 + eta * etaNode[i]);
                dxi[i] = 0.25 * xiNode[i] * (1 + eta * etaNode[i]);
                deta[i] = 0.25 * etaNode[i] * (1 + xi * xiNode[i]);
                jac[0, 0] += dxi[i] * x[i]; jac[0, 1] += dxi[i] * y[i];
                jac[1, 0] += deta[i] * x[i]; jac[1, 1] += deta[i] * y[i];
            }
            double det = jac[0, 0] * jac[1, 1] - jac[0, 1] * jac[1, 0];
            inv = new double[,] { { jac[1, 1] / det, -jac[0, 1] / det }, { -jac[1, 0] / det, jac[0, 0] / det } };
            for (int i = 0; i < 4; i++)
            {
                dx[i] = inv[0, 0] * dxi[i] + inv[0, 1] * deta[i];
                dy[i] = inv[1, 0] * dxi[i] + inv[1, 1] * deta[i];
            }
            return det;
        }

        /// <summary>Row of γξ (alongXi) or γη = ∂w/∂ξ + x,ξ·βx + y,ξ·βy over the 24 local freedoms at (ξ, η).</summary>
        static double[] CovariantShear(double[] x, double[] y, double xi, double eta, bool alongXi)
        {
            double[] n, dxi, deta, dx, dy;
            double[,] jac, inv;
            Shape(x, y, xi, eta, out n, out dxi, out deta, out jac, out inv, out dx, out dy);
            int r = alongXi ? 0 : 1;
            double[] row = new double[24];
            for (int i = 0; i < 4; i++)
            {
                row[6 * i + 2] = alongXi ? dxi[i] : deta[i];
                row[6 * i + 4] = jac[r, 0] * n[i];
                row[6 * i + 3] = -jac[r, 1] * n[i];
            }
            return row;
        }
    }
}
