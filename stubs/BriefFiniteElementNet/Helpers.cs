// Stand-in for BriefFiniteElementNet (not served by any registry), written from the project's callers:
// shape functions of two-node line elements (N, B and J matrices) and Gauss-Legendre integration.
using System;

namespace BriefFiniteElementNet.CommonDefinitions
{
    /// <summary>The local axis a beam bends about: Y for deflection along local z, Z for deflection along local y.</summary>
    public enum BeamDirection
    {
        Y,
        Z
    }
}

namespace BriefFiniteElementNet.ElementHelpers
{
    using BriefFiniteElementNet.CommonDefinitions;

    /// <summary>Shape functions of an element for one kind of behaviour, at isoparametric coordinates ξ ∈ [−1, 1].</summary>
    public interface IElementHelper
    {
        /// <summary>Values (row 0) and x-derivatives (row 1) of the shape functions.</summary>
        Matrix GetNMatrixAt(Element targetElement, params double[] isoCoords);

        /// <summary>Strain-displacement matrix.</summary>
        Matrix GetBMatrixAt(Element targetElement, params double[] isoCoords);

        /// <summary>dx/dξ.</summary>
        Matrix GetJMatrixAt(Element targetElement, params double[] isoCoords);
    }

    /// <summary>Common part of the two-node line helpers: linear geometry, x = (1 + ξ) L / 2.</summary>
    public abstract class LineHelper : IElementHelper
    {
        protected readonly Element TargetElement;

        protected LineHelper(Element targetElement) { TargetElement = targetElement; }

        protected static double Length(Element e) => ((Element1D)e).GetElementLength();

        public abstract Matrix GetNMatrixAt(Element targetElement, params double[] isoCoords);

        public abstract Matrix GetBMatrixAt(Element targetElement, params double[] isoCoords);

        public Matrix GetJMatrixAt(Element targetElement, params double[] isoCoords) => new Matrix(new[] { Length(targetElement) / 2 });

        /// <summary>Linear functions of [node 0, node 1] and their x-derivatives.</summary>
        protected static Matrix Linear(Element e, double xi)
        {
            var l = Length(e);
            var n = new Matrix(2, 2);
            n.SetColumn(0, (1 - xi) / 2, -1 / l);
            n.SetColumn(1, (1 + xi) / 2, 1 / l);
            return n;
        }
    }

    /// <summary>Axial behaviour: B = du/dx over [Dx0, Dx1].</summary>
    public class TrussHelper : LineHelper
    {
        public TrussHelper(Element targetElement) : base(targetElement) { }

        public override Matrix GetNMatrixAt(Element targetElement, params double[] isoCoords) => Linear(targetElement, isoCoords[0]);

        public override Matrix GetBMatrixAt(Element targetElement, params double[] isoCoords) => GetNMatrixAt(targetElement, isoCoords).ExtractRow(1);
    }

    /// <summary>Torsion: B = dθx/dx over [Rx0, Rx1].</summary>
    public class ShaftHelper : LineHelper
    {
        public ShaftHelper(Element targetElement) : base(targetElement) { }

        public override Matrix GetNMatrixAt(Element targetElement, params double[] isoCoords) => Linear(targetElement, isoCoords[0]);

        public override Matrix GetBMatrixAt(Element targetElement, params double[] isoCoords) => GetNMatrixAt(targetElement, isoCoords).ExtractRow(1);
    }

    /// <summary>
    /// Euler-Bernoulli bending with Hermite functions. Direction Z works on [Dy0, Rz0, Dy1, Rz1]
    /// (θz = dv/dx); direction Y on [Dz0, Ry0, Dz1, Ry1] (θy = −dw/dx). B is the second x-derivative.
    /// </summary>
    public class EulerBernoulliBeamHelper : LineHelper
    {
        public readonly BeamDirection Direction;

        public EulerBernoulliBeamHelper(BeamDirection direction, Element targetElement) : base(targetElement) { Direction = direction; }

        double RotationSign => Direction == BeamDirection.Z ? 1 : -1;

        public override Matrix GetNMatrixAt(Element targetElement, params double[] isoCoords)
        {
            var xi = isoCoords[0];
            var l = Length(targetElement);
            var s = RotationSign;
            var n = new Matrix(2, 4);
            n.SetColumn(0, (2 - 3 * xi + xi * xi * xi) / 4, (-3 + 3 * xi * xi) / (2 * l));
            n.SetColumn(1, s * l * (1 - xi - xi * xi + xi * xi * xi) / 8, s * (-1 - 2 * xi + 3 * xi * xi) / 4);
            n.SetColumn(2, (2 + 3 * xi - xi * xi * xi) / 4, (3 - 3 * xi * xi) / (2 * l));
            n.SetColumn(3, s * l * (-1 - xi + xi * xi + xi * xi * xi) / 8, s * (-1 + 2 * xi + 3 * xi * xi) / 4);
            return n;
        }

        public override Matrix GetBMatrixAt(Element targetElement, params double[] isoCoords)
        {
            var xi = isoCoords[0];
            var l = Length(targetElement);
            var s = RotationSign;
            var b = new Matrix(1, 4);
            b.SetColumn(0, 6 * xi / (l * l));
            b.SetColumn(1, s * (3 * xi - 1) / l);
            b.SetColumn(2, -6 * xi / (l * l));
            b.SetColumn(3, s * (3 * xi + 1) / l);
            return b;
        }
    }
}

namespace BriefFiniteElementNet.Integration
{
    /// <summary>Gauss-Legendre integration of a matrix-valued function over [A1, A2].</summary>
    public class GaussianIntegrator
    {
        public Func<double, Matrix> H;
        public double A1, A2;
        public int GpCount;

        public static GaussianIntegrator CreateFor1DProblem(Func<double, double> function, double a1, double a2, int gpCount)
        {
            return new GaussianIntegrator { H = x => new Matrix(new[] { function(x) }), A1 = a1, A2 = a2, GpCount = gpCount };
        }

        public Matrix Integrate()
        {
            Matrix sum = null;
            var n = GpCount;
            for (var i = 1; i <= n; i++)
            {
                // Newton iteration on the Legendre polynomial P_n for its i-th root.
                var x = Math.Cos(Math.PI * (i - 0.25) / (n + 0.5));
                double dp = 1;
                for (var it = 0; it < 100; it++)
                {
                    double p0 = 1, p1 = x;
                    for (var k = 2; k <= n; k++)
                    {
                        var p2 = ((2 * k - 1) * x * p1 - (k - 1) * p0) / k;
                        p0 = p1;
                        p1 = p2;
                    }
                    dp = n * (x * p1 - p0) / (x * x - 1);
                    var dx = p1 / dp;
                    x -= dx;
                    if (Math.Abs(dx) < 1e-15) break;
                }
                var w = 2 / ((1 - x * x) * dp * dp);
                var half = (A2 - A1) / 2;
                var value = H(A1 + (x + 1) * half);
                value.MultiplyByConstant(w * half);
                sum = sum == null ? value : sum + value;
            }
            return sum;
        }
    }
}
