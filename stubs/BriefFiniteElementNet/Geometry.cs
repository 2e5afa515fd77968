// Stand-in for BriefFiniteElementNet (not served by any registry), written from the project's callers:
// a plane through three points and a rectangular section outline.
using System;

namespace BriefFiniteElementNet.Geometry
{
    /// <summary>The plane a·x + b·y + c·z + d = 0 with (a, b, c) a unit normal.</summary>
    public class Plane
    {
        public double A, B, C, D;

        public static Plane FromThreePoints(Point p1, Point p2, Point p3)
        {
            var n = Vector.Cross(p2 - p1, p3 - p1).GetUnit();
            return new Plane { A = n.X, B = n.Y, C = n.Z, D = -(n.X * p1.X + n.Y * p1.Y + n.Z * p1.Z) };
        }

        /// <summary>Distance of <paramref name="p"/> from the plane (not signed).</summary>
        public double CalculateDistance(Point p) => Math.Abs(A * p.X + B * p.Y + C * p.Z + D);
    }
}

namespace BriefFiniteElementNet
{
    public static class SectionGenerator
    {
        /// <summary>A rectangle <paramref name="width"/> along y by <paramref name="height"/> along z, centred on the axis.</summary>
        public static PointYz[] GetRectangularSection(double width, double height)
        {
            double y = width / 2, z = height / 2;
            return new[] { new PointYz(-y, -z), new PointYz(y, -z), new PointYz(y, z), new PointYz(-y, z) };
        }
    }
}
