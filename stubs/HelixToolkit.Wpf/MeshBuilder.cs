// Stand-in for HelixToolkit.Wpf (see Visuals.cs): the mesh builder and the material helper. They only
// build WPF geometry and material objects (positions, triangles, brushes); nothing is drawn here.
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Media3D;

namespace HelixToolkit.Wpf
{
    /// <summary>
    /// Collects triangles (positions, indices, optional normals and texture coordinates) and hands
    /// them out as a MeshGeometry3D.
    /// </summary>
    public class MeshBuilder
    {
        private readonly bool generateNormals;
        private readonly bool generateTextureCoordinates;

        /// <summary>Vertex positions.</summary>
        public Point3DCollection Positions { get; private set; }
        /// <summary>Triangle vertex indices, three per triangle.</summary>
        public Int32Collection TriangleIndices { get; private set; }
        /// <summary>Vertex normals (null when not generated).</summary>
        public Vector3DCollection Normals { get; private set; }
        /// <summary>Vertex texture coordinates (null when not generated).</summary>
        public PointCollection TextureCoordinates { get; private set; }

        /// <summary>An empty builder; tangentSpace is accepted and not used.</summary>
        public MeshBuilder(bool generateNormals = true, bool generateTextureCoordinates = true, bool tangentSpace = false)
        {
            this.generateNormals = generateNormals;
            this.generateTextureCoordinates = generateTextureCoordinates;
            Positions = new Point3DCollection();
            TriangleIndices = new Int32Collection();
            if (generateNormals) Normals = new Vector3DCollection();
            if (generateTextureCoordinates) TextureCoordinates = new PointCollection();
        }

        private int AddVertex(Point3D p, Vector3D n, Point uv)
        {
            Positions.Add(p);
            if (generateNormals) Normals.Add(n);
            if (generateTextureCoordinates) TextureCoordinates.Add(uv);
            return Positions.Count - 1;
        }

        private static Vector3D FaceNormal(Point3D p0, Point3D p1, Point3D p2)
        {
            Vector3D n = Vector3D.CrossProduct(p1 - p0, p2 - p0);
            if (n.Length > 0) n.Normalize();
            return n;
        }

        /// <summary>Adds the triangle p0, p1, p2 (counter-clockwise seen from its front).</summary>
        public void AddTriangle(Point3D p0, Point3D p1, Point3D p2)
        {
            Vector3D n = FaceNormal(p0, p1, p2);
            int i0 = AddVertex(p0, n, new Point(0, 0));
            int i1 = AddVertex(p1, n, new Point(1, 0));
            int i2 = AddVertex(p2, n, new Point(0, 1));
            TriangleIndices.Add(i0); TriangleIndices.Add(i1); TriangleIndices.Add(i2);
        }

        /// <summary>Adds the quad p0, p1, p2, p3 as the triangles p0-p1-p2 and p2-p3-p0.</summary>
        public void AddQuad(Point3D p0, Point3D p1, Point3D p2, Point3D p3)
        {
            Vector3D n = FaceNormal(p0, p1, p2);
            int i0 = AddVertex(p0, n, new Point(0, 1));
            int i1 = AddVertex(p1, n, new Point(1, 1));
            int i2 = AddVertex(p2, n, new Point(1, 0));
            int i3 = AddVertex(p3, n, new Point(0, 0));
            TriangleIndices.Add(i0); TriangleIndices.Add(i1); TriangleIndices.Add(i2);
            TriangleIndices.Add(i2); TriangleIndices.Add(i3); TriangleIndices.Add(i0);
        }

        /// <summary>Adds a flat convex polygon as a triangle fan around its first point.</summary>
        public void AddPolygon(IList<Point3D> points)
        {
            for (int i = 1; i + 1 < points.Count; i++)
                AddTriangle(points[0], points[i], points[i + 1]);
        }

        /// <summary>Adds an axis-aligned closed box with the given centre and side lengths.</summary>
        public void AddBox(Point3D center, double xlength, double ylength, double zlength)
        {
            double x = xlength / 2, y = ylength / 2, z = zlength / 2;
            Point3D[] c = new Point3D[8];
            for (int k = 0; k < 8; k++)
                c[k] = new Point3D(center.X + ((k & 1) == 0 ? -x : x), center.Y + ((k & 2) == 0 ? -y : y), center.Z + ((k & 4) == 0 ? -z : z));
            AddQuad(c[0], c[2], c[3], c[1]); // bottom
            AddQuad(c[4], c[5], c[7], c[6]); // top
            AddQuad(c[0], c[1], c[5], c[4]); // front (-y)
            AddQuad(c[2], c[6], c[7], c[3]); // back (+y)
            AddQuad(c[0], c[4], c[6], c[2]); // left (-x)
            AddQuad(c[1], c[3], c[7], c[5]); // right (+x)
        }

        /// <summary>
        /// Adds a sphere: thetaDiv divisions around the Z axis and phiDiv from the top pole to the
        /// bottom pole.
        /// </summary>
        public void AddSphere(Point3D center, double radius, int thetaDiv = 20, int phiDiv = 10)
        {
            int first = Positions.Count;
            for (int i = 0; i <= thetaDiv; i++)
            {
                double theta = 2 * Math.PI * i / thetaDiv;
                for (int j = 0; j <= phiDiv; j++)
                {
                    double phi = Math.PI * j / phiDiv;
                    Vector3D n = new Vector3D(Math.Sin(phi) * Math.Cos(theta), Math.Sin(phi) * Math.Sin(theta), Math.Cos(phi));
                    AddVertex(center + radius * n, n, new Point((double)i / thetaDiv, (double)j / phiDiv));
                }
            }
            int rows = phiDiv + 1;
            for (int i = 0; i < thetaDiv; i++)
            {
                for (int j = 0; j < phiDiv; j++)
                {
                    int a = first + i * rows + j, b = a + rows;
                    TriangleIndices.Add(a); TriangleIndices.Add(a + 1); TriangleIndices.Add(b + 1);
                    TriangleIndices.Add(b + 1); TriangleIndices.Add(b); TriangleIndices.Add(a);
                }
            }
        }

        /// <summary>Adds a closed cylinder of the given diameter from p1 to p2.</summary>
        public void AddCylinder(Point3D p1, Point3D p2, double diameter, int thetaDiv = 32)
        {
            Vector3D axis = p2 - p1;
            if (axis.Length == 0) return;
            axis.Normalize();
            Vector3D u = Vector3D.CrossProduct(axis, Math.Abs(axis.Z) < 0.9 ? new Vector3D(0, 0, 1) : new Vector3D(1, 0, 0));
            u.Normalize();
            Vector3D v = Vector3D.CrossProduct(axis, u);
            double r = diameter / 2;
            Point3D[] bottom = new Point3D[thetaDiv];
            Point3D[] top = new Point3D[thetaDiv];
            for (int i = 0; i < thetaDiv; i++)
            {
                double t = 2 * Math.PI * i / thetaDiv;
                Vector3D d = r * (Math.Cos(t) * u + Math.Sin(t) * v);
                bottom[i] = p1 + d;
                top[i] = p2 + d;
            }
            for (int i = 0; i < thetaDiv; i++)
            {
                int k = (i + 1) % thetaDiv;
                AddQuad(bottom[i], bottom[k], top[k], top[i]);
                AddTriangle(p1, bottom[k], bottom[i]);
                AddTriangle(p2, top[i], top[k]);
            }
        }

        /// <summary>The collected triangles as a mesh; frozen when <paramref name="freeze"/> is true.</summary>
        public MeshGeometry3D ToMesh(bool freeze = false)
        {
            MeshGeometry3D mesh = new MeshGeometry3D
            {
                Positions = Positions.Clone(),
                TriangleIndices = TriangleIndices.Clone()
            };
            if (Normals != null) mesh.Normals = Normals.Clone();
            if (TextureCoordinates != null) mesh.TextureCoordinates = TextureCoordinates.Clone();
            if (freeze) mesh.Freeze();
            return mesh;
        }
    }

    /// <summary>Creates WPF materials (diffuse, specular, emissive layers) from brushes.</summary>
    public static class MaterialHelper
    {
        /// <summary>
        /// A diffuse material of <paramref name="brush"/> with an ambient-tinted copy and a white
        /// specular layer of the given power.
        /// </summary>
        public static Material CreateMaterial(Brush brush, double specularPower = 100, byte ambient = 255, bool freeze = true)
        {
            MaterialGroup mg = new MaterialGroup();
            mg.Children.Add(new DiffuseMaterial(brush) { AmbientColor = Color.FromRgb(ambient, ambient, ambient) });
            if (specularPower > 0)
                mg.Children.Add(new SpecularMaterial(Brushes.White, specularPower));
            if (freeze) mg.Freeze();
            return mg;
        }

        /// <summary>
        /// A material of a diffuse brush, an optional emissive and specular brush and an opacity
        /// (0 to 1) applied to the diffuse brush.
        /// </summary>
        public static Material CreateMaterial(Brush diffuseBrush, Brush emissiveBrush, Brush specularBrush = null, double opacity = 1, double specularPower = 100, bool freeze = true)
        {
            MaterialGroup mg = new MaterialGroup();
            if (diffuseBrush != null)
            {
                Brush diffuse = diffuseBrush.Clone();
                diffuse.Opacity = opacity;
                mg.Children.Add(new DiffuseMaterial(diffuse));
            }
            if (specularBrush != null)
                mg.Children.Add(new SpecularMaterial(specularBrush, specularPower));
            if (emissiveBrush != null)
                mg.Children.Add(new EmissiveMaterial(emissiveBrush));
            if (freeze) mg.Freeze();
            return mg;
        }
    }
}
