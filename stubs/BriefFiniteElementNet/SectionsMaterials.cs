// Stand-in for BriefFiniteElementNet (not served by any registry), written from the project's callers:
// polygon cross-sections, 1D sections and materials.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace BriefFiniteElementNet
{
    [Serializable]
    public struct PointYz
    {
        public double Y, Z;

        public PointYz(double y, double z) { Y = y; Z = z; }
    }

    /// <summary>A cross-section outline in the element's local y-z plane.</summary>
    [Serializable]
    public class PolygonYz
    {
        public List<PointYz> Points;

        public PolygonYz(params PointYz[] points) { Points = points.ToList(); }

        /// <summary>
        /// Iy = ∫z² dA, Iz = ∫y² dA about the centroid, J by Saint-Venant's approximation
        /// A⁴ / (4π² (Iy + Iz)) for solid sections, and A; in that order.
        /// </summary>
        public double[] GetSectionGeometricalProperties()
        {
            double a = 0, sy = 0, sz = 0, iyy = 0, izz = 0;
            for (var i = 0; i < Points.Count; i++)
            {
                var p = Points[i];
                var q = Points[(i + 1) % Points.Count];
                var c = p.Y * q.Z - q.Y * p.Z;
                a += c / 2;
                sy += c * (p.Y + q.Y) / 6;
                sz += c * (p.Z + q.Z) / 6;
                izz += c * (p.Y * p.Y + p.Y * q.Y + q.Y * q.Y) / 12;
                iyy += c * (p.Z * p.Z + p.Z * q.Z + q.Z * q.Z) / 12;
            }
            var yc = sy / a;
            var zc = sz / a;
            var iy = Math.Abs(iyy - a * zc * zc);
            var iz = Math.Abs(izz - a * yc * yc);
            a = Math.Abs(a);
            var j = Math.Pow(a, 4) / (4 * Math.PI * Math.PI * (iy + iz));
            return new[] { iy, iz, j, a };
        }
    }

    /// <summary>A polynomial in one variable, coefficients from the highest power down.</summary>
    [Serializable]
    public class Polynomial
    {
        public double[] Coefficients;

        public Polynomial(params double[] coefficients) { Coefficients = coefficients; }

        /// <summary>The <paramref name="n"/>-th derivative at <paramref name="x"/>.</summary>
        public double EvaluateDerivative(double x, int n)
        {
            var deg = Coefficients.Length - 1;
            double s = 0;
            for (var i = 0; i <= deg - n; i++)
            {
                var power = deg - i;
                double factor = 1;
                for (var k = 0; k < n; k++) factor *= power - k;
                s += Coefficients[i] * factor * Math.Pow(x, power - n);
            }
            return s;
        }
    }
}

namespace BriefFiniteElementNet.Sections
{
    /// <summary>The section of a bar along its length.</summary>
    [Serializable]
    public abstract class Base1DSection
    {
        /// <summary>Iy, Iz, J and A at the isoparametric position <paramref name="xi"/>.</summary>
        public abstract double[] GetCrossSectionPropertiesAt(double xi);
    }
}

namespace BriefFiniteElementNet.Materials
{
    [Serializable]
    public struct AnisotropicMaterialInfo
    {
        public double Ex, Ey, Ez, NuXy, NuYx, NuXz, NuZx, NuYz, NuZy;
    }

    /// <summary>A material whose properties may vary over an element.</summary>
    [Serializable]
    public abstract class BaseMaterial : ISerializable
    {
        protected BaseMaterial() { }

        protected BaseMaterial(SerializationInfo info, StreamingContext context)
        {
            FieldSerializer.Read(this, info, context);
        }

        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            FieldSerializer.Write(this, info, context);
        }

        public abstract AnisotropicMaterialInfo GetMaterialPropertiesAt(params double[] isoCoords);

        /// <summary>The polynomial order of the properties in each isoparametric direction.</summary>
        public abstract int[] GetMaxFunctionOrder();
    }

    [Serializable]
    public class UniformIsotropicMaterial : BaseMaterial
    {
        public double YoungModulus, PoissonRatio;

        public UniformIsotropicMaterial(double youngModulus, double poissonRatio)
        {
            YoungModulus = youngModulus;
            PoissonRatio = poissonRatio;
        }

        protected UniformIsotropicMaterial(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public override AnisotropicMaterialInfo GetMaterialPropertiesAt(params double[] isoCoords) => new AnisotropicMaterialInfo
        {
            Ex = YoungModulus, Ey = YoungModulus, Ez = YoungModulus,
            NuXy = PoissonRatio, NuYx = PoissonRatio, NuXz = PoissonRatio, NuZx = PoissonRatio, NuYz = PoissonRatio, NuZy = PoissonRatio
        };

        public override int[] GetMaxFunctionOrder() => new[] { 0, 0, 0 };
    }
}
