// Stand-in for BriefFiniteElementNet (not served by any registry), written from the project's callers:
// the value types of the frame solver (points, vectors, nodal forces and displacements, degrees of freedom).
using System;

namespace BriefFiniteElementNet
{
    /// <summary>A degree of freedom of a node: three translations and three rotations (X, Y, Z name the translations too).</summary>
    public enum DoF
    {
        Dx = 0, Dy = 1, Dz = 2, Rx = 3, Ry = 4, Rz = 5,
        X = Dx, Y = Dy, Z = Dz
    }

    [Serializable]
    public struct Vector
    {
        public double X, Y, Z;

        public Vector(double x, double y, double z) { X = x; Y = y; Z = z; }

        public double Length => Math.Sqrt(X * X + Y * Y + Z * Z);

        public Vector GetUnit() { var l = Length; return new Vector(X / l, Y / l, Z / l); }

        public static Vector Cross(Vector a, Vector b) => new Vector(a.Y * b.Z - a.Z * b.Y, a.Z * b.X - a.X * b.Z, a.X * b.Y - a.Y * b.X);

        public static Vector FromPoint(Point p) => new Vector(p.X, p.Y, p.Z);

        public static Vector operator +(Vector a, Vector b) => new Vector(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
        public static Vector operator -(Vector a, Vector b) => new Vector(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
        public static Vector operator *(double s, Vector a) => new Vector(s * a.X, s * a.Y, s * a.Z);
        public static Vector operator *(Vector a, double s) => s * a;

        public override string ToString() => $"{X}, {Y}, {Z}";
    }

    [Serializable]
    public struct Point
    {
        public double X, Y, Z;

        public Point(double x, double y, double z) { X = x; Y = y; Z = z; }

        /// <summary>The point as a 3x1 column matrix.</summary>
        public Matrix ToMatrix() => new Matrix(new[] { X, Y, Z });

        public static implicit operator Point(Vector v) => new Point(v.X, v.Y, v.Z);

        public static bool operator ==(Point a, Point b) => a.X == b.X && a.Y == b.Y && a.Z == b.Z;
        public static bool operator !=(Point a, Point b) => !(a == b);
        public override bool Equals(object obj) => obj is Point p && p == this;
        public override int GetHashCode() => X.GetHashCode() ^ (Y.GetHashCode() * 397) ^ (Z.GetHashCode() * 7919);

        public static Vector operator -(Point a, Point b) => new Vector(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
        public static Point operator +(Point a, Vector v) => new Point(a.X + v.X, a.Y + v.Y, a.Z + v.Z);

        public override string ToString() => $"{X}, {Y}, {Z}";
    }

    /// <summary>Forces and moments at a node or an element end.</summary>
    [Serializable]
    public struct Force
    {
        public double Fx, Fy, Fz, Mx, My, Mz;

        public Force(double fx, double fy, double fz, double mx, double my, double mz)
        {
            Fx = fx; Fy = fy; Fz = fz; Mx = mx; My = my; Mz = mz;
        }

        public Force(Vector forces, Vector moments) : this(forces.X, forces.Y, forces.Z, moments.X, moments.Y, moments.Z) { }

        public static Force Zero => new Force();

        public Vector Forces => new Vector(Fx, Fy, Fz);
        public Vector Moments => new Vector(Mx, My, Mz);

        public static double[] ToVector(Force f) => new[] { f.Fx, f.Fy, f.Fz, f.Mx, f.My, f.Mz };

        /// <summary>Reads six components from <paramref name="v"/> starting at <paramref name="start"/>.</summary>
        public static Force FromVector(double[] v, int start) => new Force(v[start], v[start + 1], v[start + 2], v[start + 3], v[start + 4], v[start + 5]);

        public static Force operator +(Force a, Force b) => new Force(a.Fx + b.Fx, a.Fy + b.Fy, a.Fz + b.Fz, a.Mx + b.Mx, a.My + b.My, a.Mz + b.Mz);
        public static Force operator -(Force a, Force b) => a + -1 * b;
        public static Force operator *(double s, Force a) => new Force(s * a.Fx, s * a.Fy, s * a.Fz, s * a.Mx, s * a.My, s * a.Mz);
        public static Force operator *(Force a, double s) => s * a;

        public override string ToString() => $"F: {Fx}, {Fy}, {Fz}; M: {Mx}, {My}, {Mz}";
    }

    /// <summary>Translations and rotations of a node.</summary>
    [Serializable]
    public struct Displacement
    {
        public double DX, DY, DZ, RX, RY, RZ;

        public Displacement(double dx, double dy, double dz, double rx, double ry, double rz)
        {
            DX = dx; DY = dy; DZ = dz; RX = rx; RY = ry; RZ = rz;
        }

        public Displacement(Vector displacements, Vector rotations) : this(displacements.X, displacements.Y, displacements.Z, rotations.X, rotations.Y, rotations.Z) { }

        public static Displacement Zero => new Displacement();

        public Vector Displacements => new Vector(DX, DY, DZ);
        public Vector Rotations => new Vector(RX, RY, RZ);

        public static double[] ToVector(Displacement d) => new[] { d.DX, d.DY, d.DZ, d.RX, d.RY, d.RZ };

        public static Displacement FromVector(double[] v, int start) => new Displacement(v[start], v[start + 1], v[start + 2], v[start + 3], v[start + 4], v[start + 5]);

        public static Displacement operator +(Displacement a, Displacement b) => new Displacement(a.DX + b.DX, a.DY + b.DY, a.DZ + b.DZ, a.RX + b.RX, a.RY + b.RY, a.RZ + b.RZ);
        public static Displacement operator -(Displacement a, Displacement b) => a + -1 * b;
        public static Displacement operator *(double s, Displacement a) => new Displacement(s * a.DX, s * a.DY, s * a.DZ, s * a.RX, s * a.RY, s * a.RZ);

        public override string ToString() => $"D: {DX}, {DY}, {DZ}; R: {RX}, {RY}, {RZ}";
    }
}
