using System.Windows.Media;
using System.Windows.Media.Media3D;
using HelixToolkit.Wpf;

namespace ProjectAnalysis.Globals
{
    /// <summary>Simple solids for the 3D previews (WPF geometry; called only by view code).</summary>
    public static class GeometricTools
    {
        /// <summary>
        /// A grey box of the given sizes (model units) from the origin to (sizeX, sizeY, sizeZ),
        /// both faces drawn.
        /// </summary>
        public static GeometryModel3D createBox(double sizeX, double sizeY, double sizeZ)
        {
            MeshBuilder builder = new MeshBuilder(false, false);
            builder.AddBox(new Point3D(sizeX / 2, sizeY / 2, sizeZ / 2), sizeX, sizeY, sizeZ);
            Material material = MaterialHelper.CreateMaterial(Brushes.Gray);
            GeometryModel3D box = new GeometryModel3D(builder.ToMesh(true), material);
            box.BackMaterial = material;
            return box;
        }
    }
}
