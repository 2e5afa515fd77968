using System;
using System.Windows.Media.Media3D;
using BriefFiniteElementNet;
using FAB2015;
using HelixToolkit.Wpf;

namespace ProjectAnalysis.helix
{
    /// <summary>
    /// Standard camera views of a 3D view (WPF): the camera looks at the centre of the project's
    /// model from one side, far enough to see all of it. Only view code calls it (it names WPF types).
    /// </summary>
    public static class CameraControllerFAB2018
    {
        public enum eCameraViews { Top, Bottom, Left, Right, Front, Back }

        /// <summary>
        /// Places a perspective camera on the view: Left from the −X side looking along +X, Right the
        /// opposite, Front from the −Y side along +Y, Back the opposite, Top down along −Z, Bottom up,
        /// Isometric along (−1, 1, −1); at a distance
        /// of <paramref name="zoom"/> × twice the model's diagonal from its centre (10 m for an empty model).
        /// </summary>
        public static void SetCameraView(HelixViewport3D viewport, eCameraViews view, double zoom)
        {
            double x0 = 0, y0 = 0, z0 = 0, x1 = 0, y1 = 0, z1 = 0;
            bool first = true;
            Model m = ProjectGlobal.model;
            if (m != null)
            {
                foreach (Node n in m.Nodes)
                {
                    Point p = n.Location;
                    if (first) { x0 = x1 = p.X; y0 = y1 = p.Y; z0 = z1 = p.Z; first = false; continue; }
                    x0 = Math.Min(x0, p.X); x1 = Math.Max(x1, p.X);
                    y0 = Math.Min(y0, p.Y); y1 = Math.Max(y1, p.Y);
                    z0 = Math.Min(z0, p.Z); z1 = Math.Max(z1, p.Z);
                }
            }
            Point3D c = new Point3D((x0 + x1) / 2, (y0 + y1) / 2, (z0 + z1) / 2);
            double diag = Math.Sqrt((x1 - x0) * (x1 - x0) + (y1 - y0) * (y1 - y0) + (z1 - z0) * (z1 - z0));
            double d = (diag > 0 ? 2 * diag : 10) * (zoom > 0 ? zoom : 1);
            Vector3D look;
            Vector3D up = new Vector3D(0, 0, 1);
            switch (view)
            {
                case eCameraViews.Left: look = new Vector3D(1, 0, 0); break;
                case eCameraViews.Right: look = new Vector3D(-1, 0, 0); break;
                case eCameraViews.Front: look = new Vector3D(0, 1, 0); break;
                case eCameraViews.Back: look = new Vector3D(0, -1, 0); break;
                case eCameraViews.Top: look = new Vector3D(0, 0, -1); up = new Vector3D(0, 1, 0); break;
                case eCameraViews.Bottom: look = new Vector3D(0, 0, 1); up = new Vector3D(0, 1, 0); break;
                default: look = new Vector3D(-1, 1, -1); break;
            }
            look.Normalize();
            Point3D pos = c - look * d;
            viewport.Camera = new PerspectiveCamera(pos, look * d, up, 45);
        }
    }
}
