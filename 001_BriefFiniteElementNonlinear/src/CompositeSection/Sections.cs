using System;
using System.Collections.Generic;
using System.Linq;
using BriefFiniteElementNet;
using BriefFiniteElementNet.Sections;

namespace CompositeSection.Lib
{
    /// <summary>
    /// Plane strain distribution over a section: ε(y, z) = E0 + Ky·y + Kz·z (Kz goes with My,
    /// Ky with −Mz).
    /// </summary>
    [Serializable]
    public class StrainProfile
    {
        public double E0, Ky, Kz;

        public double StrainAt(double y, double z) => E0 + Ky * y + Kz * z;

        public static explicit operator CorrectStrainProfile(StrainProfile s) => new CorrectStrainProfile { E0 = s.E0, Ky = s.Ky, Kz = s.Kz };
    }

    /// <summary>The strain profile as an element hands it over (the element has already put its curvature signs right).</summary>
    [Serializable]
    public class CorrectStrainProfile
    {
        public double E0, Ky, Kz;

        public static explicit operator StrainProfile(CorrectStrainProfile s) => new StrainProfile { E0 = s.E0, Ky = s.Ky, Kz = s.Kz };
    }

    /// <summary>Section resultants: Nx = ∫σ dA, My = ∫σ z dA, Mz = −∫σ y dA.</summary>
    public class CorrectForce
    {
        public double Nx, My, Mz;
    }

    /// <summary>Tangent terms of the section: RmyRkz = ∂My/∂Kz, RmzRky = ∂Mz/∂Ky.</summary>
    public class SectionStiffness
    {
        public double RmyRkz, RmzRky;
    }

    /// <summary>
    /// A polygon of one material, integrated exactly per branch of the material curve: the
    /// strain plane is turned so that strain varies along one axis u, each edge of the polygon is
    /// a line v = αu + β, and Green's theorem turns the area integrals into edge integrals that
    /// are split at the material's walls.
    /// </summary>
    [Serializable]
    public class PolygonSection
    {
        public PolygonYz Geometry;
        public Material Material;

        public PolygonSection(PolygonYz geometry, Material material)
        {
            Geometry = geometry;
            Material = material;
        }

        public CorrectForce GetSectionForces(StrainProfile strain)
        {
            var s = Integrate(strain, (a, b, alpha, beta, fi, e0, r, q) => Material.IntegrateStress(a, b, alpha, beta, fi, e0, r, q),
                new[] { (1, 0, 1.0), (1, 1, 1.0), (2, 0, 0.5) }, out var ny, out var nz);
            // s[1] = ∫σu dA, s[2] = ∫σv dA with y = ny·u − nz·v and z = nz·u + ny·v.
            var sy = ny * s[1] - nz * s[2];
            var sz = nz * s[1] + ny * s[2];
            return new CorrectForce { Nx = s[0], My = sz, Mz = -sy };
        }

        public SectionStiffness GetSectionStiffness(StrainProfile strain)
        {
            var s = Integrate(strain, (a, b, alpha, beta, fi, e0, r, q) => Material.IntegrateTangentElasticModulus(a, b, alpha, beta, fi, e0, r, q),
                new[] { (1, 2, 1.0), (2, 1, 0.5), (3, 0, 1.0 / 3) }, out var ny, out var nz);
            // s = ∫Et u², ∫Et u v, ∫Et v² over the area.
            var zz = nz * nz * s[0] + 2 * nz * ny * s[1] + ny * ny * s[2];
            var yy = ny * ny * s[0] - 2 * ny * nz * s[1] + nz * nz * s[2];
            return new SectionStiffness { RmyRkz = zz, RmzRky = -yy };
        }

        /// <summary>
        /// How many times the extreme fibre strains fit in the material's failure strains (below 1: failed).
        /// </summary>
        public double GetFactorOfSafety(StrainProfile strain)
        {
            var strains = Geometry.Points.Select(p => strain.StrainAt(p.Y, p.Z)).ToArray();
            var max = strains.Max();
            var min = strains.Min();
            var f = double.MaxValue;
            if (max > 0) f = Math.Min(f, Material.PositiveFailureStrain / max);
            if (min < 0) f = Math.Min(f, Material.NegativeFailureStrain / min);
            return f;
        }

        delegate double EdgeIntegral(double a, double b, double alpha, double beta, double fi, double e0, int r, int s);

        /// <summary>
        /// For each (r, s, factor) term: factor · Σ over edges of ∫ v^r u^s g(ε(u)) du, with the
        /// sign that makes it the area integral. (ny, nz) is the unit direction of the strain gradient.
        /// </summary>
        double[] Integrate(StrainProfile strain, EdgeIntegral integral, (int r, int s, double factor)[] terms, out double ny, out double nz)
        {
            var k = Math.Sqrt(strain.Ky * strain.Ky + strain.Kz * strain.Kz);
            ny = k == 0 ? 0 : strain.Ky / k;
            nz = k == 0 ? 1 : strain.Kz / k;
            var walls = k == 0 ? new double[0] : Material.GetWalls().Select(w => (w - strain.E0) / k).ToArray();

            var pts = Geometry.Points;
            var result = new double[terms.Length];
            double area = 0;
            for (var i = 0; i < pts.Count; i++)
            {
                var p = pts[i];
                var q = pts[(i + 1) % pts.Count];
                double u1 = ny * p.Y + nz * p.Z, v1 = -nz * p.Y + ny * p.Z;
                double u2 = ny * q.Y + nz * q.Z, v2 = -nz * q.Y + ny * q.Z;
                if (u1 == u2) continue;
                area += (v1 + v2) / 2 * (u2 - u1);
                var alpha = (v2 - v1) / (u2 - u1);
                var beta = v1 - alpha * u1;

                var cuts = new List<double> { u1 };
                cuts.AddRange(walls.Where(w => w > Math.Min(u1, u2) && w < Math.Max(u1, u2)).OrderBy(w => u2 > u1 ? w : -w));
                cuts.Add(u2);
                for (var c = 0; c + 1 < cuts.Count; c++)
                    for (var t = 0; t < terms.Length; t++)
                        result[t] += terms[t].factor * integral(cuts[c], cuts[c + 1], alpha, beta, k, strain.E0, terms[t].r, terms[t].s);
            }

            var sign = Math.Sign(area);
            return result.Select(x => sign * x).ToArray();
        }
    }

    /// <summary>The section of a material-nonlinear bar: one polygon section along the whole bar, bending about both axes.</summary>
    [Serializable]
    public class BiaxialConsiderationElementSection : Base1DSection
    {
        public PolygonSection Section;

        public BiaxialConsiderationElementSection(PolygonSection section)
        {
            Section = section;
        }

        public override double[] GetCrossSectionPropertiesAt(double xi) => Section.Geometry.GetSectionGeometricalProperties();
    }
}
