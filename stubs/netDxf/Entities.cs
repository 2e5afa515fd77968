// Stand-in for netDxf (not served by any registry), written from the project's callers: the
// drawing entities the program makes (lines, lightweight polylines, circles, texts), each on a
// layer with a colour, as DxfDocument writes them to an ASCII DXF file.
using System.Collections.Generic;
using netDxf.Tables;

namespace netDxf.Entities
{
    /// <summary>An entity of a drawing: its layer (layer "0" when none is given) and colour (by layer when none).</summary>
    public abstract class EntityObject
    {
        public Layer Layer = Layer.Default;
        public AciColor Color = AciColor.ByLayer;

        /// <summary>The points whose extents bound the entity (plan coordinates).</summary>
        public abstract IEnumerable<Vector2> ExtentPoints();
    }

    /// <summary>A straight line from StartPoint to EndPoint.</summary>
    public class Line : EntityObject
    {
        public Vector3 StartPoint, EndPoint;

        public Line(Vector2 start, Vector2 end) : this(new Vector3(start.X, start.Y, 0), new Vector3(end.X, end.Y, 0)) { }

        public Line(Vector3 start, Vector3 end)
        {
            StartPoint = start;
            EndPoint = end;
        }

        public override IEnumerable<Vector2> ExtentPoints()
        {
            return new[] { new Vector2(StartPoint.X, StartPoint.Y), new Vector2(EndPoint.X, EndPoint.Y) };
        }
    }

    /// <summary>A circle of Radius about Center.</summary>
    public class Circle : EntityObject
    {
        public Vector3 Center;
        public double Radius;

        public Circle(Vector2 center, double radius)
        {
            Center = new Vector3(center.X, center.Y, 0);
            Radius = radius;
        }

        public override IEnumerable<Vector2> ExtentPoints()
        {
            return new[] { new Vector2(Center.X - Radius, Center.Y - Radius), new Vector2(Center.X + Radius, Center.Y + Radius) };
        }
    }

    /// <summary>How a text stands on its Position: which point of the text it is.</summary>
    public enum TextAlignment
    {
        BaselineLeft,
        BaselineCenter,
        BaselineRight,
        BottomCenter,
        MiddleLeft,
        MiddleCenter,
        MiddleRight,
        TopCenter
    }

    /// <summary>A single line of text of Height, turned by Rotation (degrees) about its Position.</summary>
    public class Text : EntityObject
    {
        public string Value;
        public Vector3 Position;
        public double Height;
        public double Rotation;
        public TextAlignment Alignment = TextAlignment.BaselineLeft;

        public Text(string value, Vector2 position, double height)
        {
            Value = value;
            Position = new Vector3(position.X, position.Y, 0);
            Height = height;
        }

        /// <summary>The position and a box of about the text's size round it (0.6 × height per character).</summary>
        public override IEnumerable<Vector2> ExtentPoints()
        {
            double w = 0.6 * Height * (Value == null ? 0 : Value.Length);
            return new[] { new Vector2(Position.X - w, Position.Y - Height), new Vector2(Position.X + w, Position.Y + Height) };
        }
    }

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
    public class LwPolyline : EntityObject
    {
        public List<LwPolylineVertex> Vertexes;
        public bool IsClosed;

        public LwPolyline(IEnumerable<LwPolylineVertex> vertexes, bool isClosed)
        {
            Vertexes = new List<LwPolylineVertex>(vertexes);
            IsClosed = isClosed;
        }

        public override IEnumerable<Vector2> ExtentPoints()
        {
            List<Vector2> points = new List<Vector2>();
            foreach (LwPolylineVertex v in Vertexes) points.Add(new Vector2(v.X, v.Y));
            return points;
        }
    }
}
