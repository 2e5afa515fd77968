// Stand-in for netDxf (not served by any registry), written from the project's callers: the
// lightweight polyline that the dapped-end design (ShearEndDesign) keeps for its drawing.
using System.Collections.Generic;

namespace netDxf.Entities
{
    /// <summary>A vertex of a lightweight (planar) polyline.</summary>
    public class LwPolylineVertex
    {
        public double X, Y, Bulge;

        public LwPolylineVertex(double x, double y, double bulge)
        {
            X = x;
            Y = y;
            Bulge = bulge;
        }
    }

    /// <summary>A planar polyline through its vertices, open or closed.</summary>
    public class LwPolyline
    {
        public List<LwPolylineVertex> Vertexes;
        public bool IsClosed;

        public LwPolyline(IEnumerable<LwPolylineVertex> vertexes, bool isClosed)
        {
            Vertexes = new List<LwPolylineVertex>(vertexes);
            IsClosed = isClosed;
        }
    }
}
