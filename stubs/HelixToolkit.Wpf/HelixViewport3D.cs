// Stand-in for HelixToolkit.Wpf (see Visuals.cs): the viewport control, its print helper and the OBJ
// exporter. The viewport is a plain WPF control around a Viewport3D (no camera handling, no
// rendering of its own); printing and image export hand the Viewport3D to WPF itself.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Media.Media3D;

namespace HelixToolkit.Wpf
{
    /// <summary>
    /// A 3D view: a Viewport3D (Viewport) whose visuals are Children, with the cursors the caller
    /// picks from.
    /// </summary>
    public class HelixViewport3D : ContentControl
    {
        /// <summary>An empty view with a perspective camera looking at the origin from (10, -10, 10).</summary>
        public HelixViewport3D()
        {
            Viewport = new Viewport3D
            {
                Camera = new PerspectiveCamera(new Point3D(10, -10, 10), new Vector3D(-1, 1, -1), new Vector3D(0, 0, 1), 45)
            };
            Content = Viewport;
            PanCursor = Cursors.Hand;
        }

        /// <summary>The WPF viewport holding the scene.</summary>
        public Viewport3D Viewport { get; private set; }

        /// <summary>The scene's visuals (those of Viewport).</summary>
        public Visual3DCollection Children { get { return Viewport.Children; } }

        /// <summary>The camera of the scene.</summary>
        public Camera Camera { get { return Viewport.Camera; } set { Viewport.Camera = value; } }

        /// <summary>The cursor shown while panning.</summary>
        public Cursor PanCursor { get; set; }

        /// <summary>
        /// Saves the view as an image file; the encoder follows the extension (.png, .bmp,
        /// .tif/.tiff, else JPEG). The picture is WPF's own rendering of Viewport at its current size.
        /// </summary>
        public void Export(string fileName)
        {
            int w = Math.Max(1, (int)Math.Ceiling(ActualWidth));
            int h = Math.Max(1, (int)Math.Ceiling(ActualHeight));
            RenderTargetBitmap bmp = new RenderTargetBitmap(w, h, 96, 96, PixelFormats.Pbgra32);
            DrawingVisual background = new DrawingVisual();
            using (DrawingContext dc = background.RenderOpen())
                dc.DrawRectangle(Background ?? Brushes.White, null, new Rect(0, 0, w, h));
            bmp.Render(background);
            bmp.Render(Viewport);
            string ext = (Path.GetExtension(fileName) ?? "").ToLowerInvariant();
            BitmapEncoder enc;
            if (ext == ".png") enc = new PngBitmapEncoder();
            else if (ext == ".bmp") enc = new BmpBitmapEncoder();
            else if (ext == ".tif" || ext == ".tiff") enc = new TiffBitmapEncoder();
            else enc = new JpegBitmapEncoder();
            enc.Frames.Add(BitmapFrame.Create(bmp));
            using (FileStream fs = File.Create(fileName))
                enc.Save(fs);
        }
    }

    /// <summary>Helpers on a Viewport3D.</summary>
    public static class Viewport3DHelper
    {
        /// <summary>Asks for a printer and prints the viewport with the given job description.</summary>
        public static void Print(Viewport3D viewport, string description)
        {
            PrintDialog dialog = new PrintDialog();
            if (dialog.ShowDialog() == true)
                dialog.PrintVisual(viewport, description);
        }
    }

    /// <summary>
    /// Writes the meshes of a viewport to a Wavefront OBJ stream (positions after the visuals'
    /// transforms, one group per mesh) and, when MaterialsFile is set, the diffuse colours of
    /// their materials to that MTL file.
    /// </summary>
    public class ObjExporter
    {
        /// <summary>Path of the MTL file to write (null: no materials).</summary>
        public string MaterialsFile { get; set; }

        private StreamWriter writer;
        private StreamWriter mtl;
        private int vertexBase;
        private int groupIndex;
        private readonly Dictionary<Color, string> materialNames = new Dictionary<Color, string>();

        /// <summary>Writes every mesh under the viewport's visuals to <paramref name="stream"/>.</summary>
        public void Export(Viewport3D viewport, Stream stream)
        {
            vertexBase = 1;
            groupIndex = 0;
            materialNames.Clear();
            writer = new StreamWriter(stream);
            mtl = MaterialsFile != null ? new StreamWriter(MaterialsFile) : null;
            try
            {
                if (mtl != null) writer.WriteLine("mtllib " + Path.GetFileName(MaterialsFile));
                foreach (Visual3D visual in viewport.Children)
                    ExportVisual(visual, Transform3D.Identity);
            }
            finally
            {
                writer.Flush();
                if (mtl != null) mtl.Dispose();
            }
        }

        private void ExportVisual(Visual3D visual, Transform3D parent)
        {
            Transform3DGroup tg = new Transform3DGroup();
            ModelVisual3D mv = visual as ModelVisual3D;
            ModelUIElement3D me = visual as ModelUIElement3D;
            ContainerUIElement3D ce = visual as ContainerUIElement3D;
            Transform3D own = mv != null ? mv.Transform : me != null ? me.Transform : ce != null ? ce.Transform : null;
            if (own != null) tg.Children.Add(own);
            tg.Children.Add(parent);
            if (mv != null)
            {
                if (mv.Content != null) ExportModel(mv.Content, tg);
                foreach (Visual3D child in mv.Children) ExportVisual(child, tg);
            }
            else if (me != null && me.Model != null) ExportModel(me.Model, tg);
            else if (ce != null)
            {
                foreach (Visual3D child in ce.Children) ExportVisual(child, tg);
            }
        }

        private void ExportModel(Model3D model, Transform3D parent)
        {
            Transform3DGroup tg = new Transform3DGroup();
            if (model.Transform != null) tg.Children.Add(model.Transform);
            tg.Children.Add(parent);
            Model3DGroup group = model as Model3DGroup;
            if (group != null)
            {
                foreach (Model3D child in group.Children) ExportModel(child, tg);
                return;
            }
            GeometryModel3D gm = model as GeometryModel3D;
            MeshGeometry3D mesh = gm != null ? gm.Geometry as MeshGeometry3D : null;
            if (mesh == null) return;
            writer.WriteLine("g mesh" + (++groupIndex).ToString(CultureInfo.InvariantCulture));
            string mat = MaterialName(gm.Material);
            if (mat != null) writer.WriteLine("usemtl " + mat);
            foreach (Point3D p in mesh.Positions)
            {
                Point3D t = tg.Transform(p);
                writer.WriteLine(string.Format(CultureInfo.InvariantCulture, "v {0} {1} {2}", t.X, t.Y, t.Z));
            }
            for (int i = 0; i + 2 < mesh.TriangleIndices.Count; i += 3)
                writer.WriteLine(string.Format(CultureInfo.InvariantCulture, "f {0} {1} {2}",
                    vertexBase + mesh.TriangleIndices[i], vertexBase + mesh.TriangleIndices[i + 1], vertexBase + mesh.TriangleIndices[i + 2]));
            vertexBase += mesh.Positions.Count;
        }

        private string MaterialName(Material material)
        {
            if (mtl == null) return null;
            Color? c = DiffuseColor(material);
            if (c == null) return null;
            string name;
            if (!materialNames.TryGetValue(c.Value, out name))
            {
                name = "mat" + materialNames.Count.ToString(CultureInfo.InvariantCulture);
                materialNames[c.Value] = name;
                mtl.WriteLine("newmtl " + name);
                mtl.WriteLine(string.Format(CultureInfo.InvariantCulture, "Kd {0} {1} {2}", c.Value.R / 255.0, c.Value.G / 255.0, c.Value.B / 255.0));
                mtl.WriteLine(string.Format(CultureInfo.InvariantCulture, "d {0}", c.Value.A / 255.0));
            }
            return name;
        }

        private static Color? DiffuseColor(Material material)
        {
            MaterialGroup mg = material as MaterialGroup;
            if (mg != null)
            {
                foreach (Material m in mg.Children)
                {
                    Color? c = DiffuseColor(m);
                    if (c != null) return c;
                }
                return null;
            }
            DiffuseMaterial dm = material as DiffuseMaterial;
            if (dm == null) return null;
            SolidColorBrush sb = dm.Brush as SolidColorBrush;
            if (sb != null) return sb.Color;
            GradientBrush gb = dm.Brush as GradientBrush;
            if (gb != null && gb.GradientStops.Count > 0) return gb.GradientStops[0].Color;
            return null;
        }
    }
}
