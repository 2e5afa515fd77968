// Stand-in for netDxf (not served by any registry), written from the project's callers and the
// DXF format: the drawing (DxfDocument: layers and entities) and its writing to an ASCII DXF file
// of release R12 (AC1009), the plain form every DXF reader opens: HEADER (version, extents),
// TABLES (line type, layers, text style), ENTITIES (LINE, CIRCLE, TEXT, POLYLINE/VERTEX/SEQEND
// for the lightweight polylines) and EOF. Coordinates are written as they are given.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Text;
using netDxf.Collections;
using netDxf.Entities;
using netDxf.Tables;

namespace netDxf
{
    /// <summary>A point or vector of the drawing plane.</summary>
    public struct Vector2
    {
        public double X, Y;

        public Vector2(double x, double y)
        {
            X = x;
            Y = y;
        }
    }

    /// <summary>A point or vector in space.</summary>
    public struct Vector3
    {
        public double X, Y, Z;

        public Vector3(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }
    }

    /// <summary>An AutoCAD colour index (1 red … 7 white/black; 256 by layer).</summary>
    public class AciColor
    {
        public short Index;

        public AciColor(short index)
        {
            Index = index;
        }

        public static AciColor ByLayer { get { return new AciColor(256); } }
        public static AciColor Red { get { return new AciColor(1); } }
        public static AciColor Yellow { get { return new AciColor(2); } }
        public static AciColor Blue { get { return new AciColor(5); } }
        public static AciColor Default { get { return new AciColor(7); } }
    }

    /// <summary>The axis-aligned rectangle Min–Max bounding points or entities.</summary>
    public class BoundingRectangle
    {
        public Vector2 Min, Max;

        public BoundingRectangle(Vector2 min, Vector2 max)
        {
            Min = min;
            Max = max;
        }

        /// <summary>The rectangle round the points (a zero rectangle at the origin when there are none).</summary>
        public BoundingRectangle(IEnumerable<Vector2> points)
        {
            bool first = true;
            foreach (Vector2 p in points)
            {
                if (first)
                {
                    Min = p;
                    Max = p;
                    first = false;
                    continue;
                }
                Min = new Vector2(Math.Min(Min.X, p.X), Math.Min(Min.Y, p.Y));
                Max = new Vector2(Math.Max(Max.X, p.X), Math.Max(Max.Y, p.Y));
            }
        }

        /// <summary>The rectangle round the entities' extent points.</summary>
        public BoundingRectangle(IEnumerable<EntityObject> entities) : this(extentPoints(entities)) { }

        public double Width { get { return Max.X - Min.X; } }
        public double Height { get { return Max.Y - Min.Y; } }

        static IEnumerable<Vector2> extentPoints(IEnumerable<EntityObject> entities)
        {
            List<Vector2> points = new List<Vector2>();
            foreach (EntityObject e in entities) points.AddRange(e.ExtentPoints());
            return points;
        }
    }

    /// <summary>
    /// A drawing: its layers and entities. Save writes it as an R12 ASCII DXF file; the layers of
    /// the entities are written whether or not they were added to Layers.
    /// </summary>
    public class DxfDocument
    {
        public readonly List<Layer> Layers = new List<Layer>();
        public readonly EntityCollection Entities = new EntityCollection();

        public void AddEntity(EntityObject entity)
        {
            Entities.Add(entity);
        }

        /// <summary>Writes the drawing to the file as ASCII DXF (R12), replacing it.</summary>
        public void Save(string file)
        {
            using (StreamWriter w = new StreamWriter(file, false, new UTF8Encoding(false)))
                new DxfWriter(w).Write(this);
        }

        /// <summary>The layers of the drawing: layer "0", those added, and those the entities stand on, each once.</summary>
        internal List<Layer> allLayers()
        {
            List<Layer> layers = new List<Layer> { Layer.Default };
            foreach (Layer l in Layers) addLayer(layers, l);
            foreach (EntityObject e in Entities) addLayer(layers, e.Layer ?? Layer.Default);
            return layers;
        }

        static void addLayer(List<Layer> layers, Layer layer)
        {
            foreach (Layer l in layers)
                if (string.Equals(l.Name, layer.Name, StringComparison.OrdinalIgnoreCase)) return;
            layers.Add(layer);
        }
    }

    /// <summary>Writes a DxfDocument as group code / value pairs, one per line.</summary>
    internal class DxfWriter
    {
        readonly TextWriter w;

        internal DxfWriter(TextWriter w)
        {
            this.w = w;
        }

        void pair(int code, string value)
        {
            w.Write(code.ToString(CultureInfo.InvariantCulture).PadLeft(3));
            w.Write("\r\n");
            w.Write(value);
            w.Write("\r\n");
        }

        void pair(int code, double value)
        {
            pair(code, value.ToString("0.0#########", CultureInfo.InvariantCulture));
        }

        /// <summary>A text value with the characters outside ASCII written as \U+XXXX escapes.</summary>
        static string escape(string text)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in text ?? "")
            {
                if (c < 32) continue;
                if (c < 128) sb.Append(c);
                else sb.Append("\\U+").Append(((int)c).ToString("X4", CultureInfo.InvariantCulture));
            }
            return sb.ToString();
        }

        internal void Write(DxfDocument doc)
        {
            BoundingRectangle box = new BoundingRectangle(doc.Entities);
            pair(0, "SECTION");
            pair(2, "HEADER");
            pair(9, "$ACADVER");
            pair(1, "AC1009");
            pair(9, "$INSBASE");
            point(10, 0, 0, 0);
            pair(9, "$EXTMIN");
            point(10, box.Min.X, box.Min.Y, 0);
            pair(9, "$EXTMAX");
            point(10, box.Max.X, box.Max.Y, 0);
            pair(0, "ENDSEC");

            pair(0, "SECTION");
            pair(2, "TABLES");
            pair(0, "TABLE");
            pair(2, "LTYPE");
            pair(70, 1);
            pair(0, "LTYPE");
            pair(2, "CONTINUOUS");
            pair(70, 0);
            pair(3, "Solid line");
            pair(72, 65);
            pair(73, 0);
            pair(40, 0.0);
            pair(0, "ENDTAB");
            List<Layer> layers = doc.allLayers();
            pair(0, "TABLE");
            pair(2, "LAYER");
            pair(70, layers.Count);
            foreach (Layer l in layers)
            {
                pair(0, "LAYER");
                pair(2, escape(l.Name));
                pair(70, 0);
                pair(62, l.Color == null || l.Color.Index < 1 || l.Color.Index > 255 ? 7 : l.Color.Index);
                pair(6, "CONTINUOUS");
            }
            pair(0, "ENDTAB");
            pair(0, "TABLE");
            pair(2, "STYLE");
            pair(70, 1);
            pair(0, "STYLE");
            pair(2, "STANDARD");
            pair(70, 0);
            pair(40, 0.0);
            pair(41, 1.0);
            pair(50, 0.0);
            pair(71, 0);
            pair(42, 0.2);
            pair(3, "txt");
            pair(4, "");
            pair(0, "ENDTAB");
            pair(0, "ENDSEC");

            pair(0, "SECTION");
            pair(2, "ENTITIES");
            foreach (EntityObject e in doc.Entities) entity(e);
            pair(0, "ENDSEC");
            pair(0, "EOF");
        }

        void point(int code, double x, double y, double z)
        {
            pair(code, x);
            pair(code + 10, y);
            pair(code + 20, z);
        }

        void common(string type, EntityObject e)
        {
            pair(0, type);
            pair(8, escape((e.Layer ?? Layer.Default).Name));
            if (e.Color != null && e.Color.Index >= 0 && e.Color.Index <= 255) pair(62, e.Color.Index);
        }

        void entity(EntityObject e)
        {
            Line line = e as Line;
            if (line != null)
            {
                common("LINE", e);
                point(10, line.StartPoint.X, line.StartPoint.Y, line.StartPoint.Z);
                point(11, line.EndPoint.X, line.EndPoint.Y, line.EndPoint.Z);
                return;
            }
            Circle circle = e as Circle;
            if (circle != null)
            {
                common("CIRCLE", e);
                point(10, circle.Center.X, circle.Center.Y, circle.Center.Z);
                pair(40, circle.Radius);
                return;
            }
            Text text = e as Text;
            if (text != null)
            {
                int h, v;
                alignment(text.Alignment, out h, out v);
                common("TEXT", e);
                point(10, text.Position.X, text.Position.Y, text.Position.Z);
                pair(40, text.Height);
                pair(1, escape(text.Value));
                if (text.Rotation != 0) pair(50, text.Rotation);
                if (h != 0) pair(72, h);
                if (h != 0 || v != 0) point(11, text.Position.X, text.Position.Y, text.Position.Z);
                if (v != 0) pair(73, v);
                return;
            }
            LwPolyline poly = e as LwPolyline;
            if (poly != null)
            {
                common("POLYLINE", e);
                pair(66, 1);
                point(10, 0, 0, 0);
                pair(70, poly.IsClosed ? 1 : 0);
                foreach (LwPolylineVertex v in poly.Vertexes)
                {
                    pair(0, "VERTEX");
                    pair(8, escape((e.Layer ?? Layer.Default).Name));
                    point(10, v.X, v.Y, 0);
                    if (v.Bulge != 0) pair(42, v.Bulge);
                }
                pair(0, "SEQEND");
                pair(8, escape((e.Layer ?? Layer.Default).Name));
                return;
            }
            throw new NotSupportedException("DXF entity " + e.GetType().Name);
        }

        /// <summary>The R12 TEXT justification codes: 72 horizontal (0 left, 1 center, 2 right), 73 vertical (0 baseline, 1 bottom, 2 middle, 3 top).</summary>
        static void alignment(TextAlignment a, out int h, out int v)
        {
            switch (a)
            {
                case TextAlignment.BaselineCenter: h = 1; v = 0; break;
                case TextAlignment.BaselineRight: h = 2; v = 0; break;
                case TextAlignment.BottomCenter: h = 1; v = 1; break;
                case TextAlignment.MiddleLeft: h = 0; v = 2; break;
                case TextAlignment.MiddleCenter: h = 1; v = 2; break;
                case TextAlignment.MiddleRight: h = 2; v = 2; break;
                case TextAlignment.TopCenter: h = 1; v = 3; break;
                default: h = 0; v = 0; break;
            }
        }
    }
}

namespace netDxf.Tables
{
    /// <summary>A layer of the drawing, by name, with the colour its entities take by layer.</summary>
    public class Layer
    {
        public string Name;
        public AciColor Color = AciColor.Default;

        public Layer(string name)
        {
            Name = name;
        }

        /// <summary>Layer "0", which every drawing has.</summary>
        public static Layer Default { get { return new Layer("0"); } }
    }
}

namespace netDxf.Collections
{
    /// <summary>An ordered collection of drawing entities.</summary>
    public class EntityCollection : Collection<EntityObject>
    {
        public void AddRange(IEnumerable<EntityObject> entities)
        {
            foreach (EntityObject e in entities) Add(e);
        }
    }
}
