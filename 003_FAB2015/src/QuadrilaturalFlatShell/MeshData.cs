/*
 * Turns four corner nodes of a flat plate into a grid of four-node shell elements, optionally
 * leaving a rectangular hole. Each generator first checks that the corners lie in one plane. It
 * then rotates them into a local frame whose z axis is the plate normal, builds the grid there
 * with GriddyMeshXy2, rotates the points back and makes nodes and elements from them. The
 * generators differ in the material they set and in which node objects an element links: those in
 * the returned MeshData, those in the static listNode registry filled by addNodeXYZ2, or those
 * returned by FAB2015.ProjectGlobal.addNodeXYZ2. Because listNode and nodeNumber are static, every
 * call through addNodeXYZ2 sees the nodes registered by earlier calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BriefFiniteElementNet;
using BriefFiniteElementNet.Elements;

// The following code is freely inspired from the following reference:
// Cook -- Improved Two-Dimensional Finite Element -- 1994 -- JSE-120-11-1176    

namespace QuadrilaturalFlatShell
{
    /// <summary>
    /// Holds the result of one generator call: the distinct nodes found at grid points and the
    /// elements built over them.
    /// </summary>
    public class MeshData
    {
        /// <summary> List of nodes </summary>
        public List<Node> Nodes;

        /// <summary> List of elements </summary>
        public List<Element> Elements;


        /// <summary>
        /// Sets thickness, a modulus derived from fck and Poisson ratio 0.2 on every element,
        /// labels elements from a global counter and links them to nodes from the static listNode
        /// registry. numX is passed to GriddyMeshXy2 as n, which sets the spacing along local y,
        /// and numY is passed as m, which sets the spacing along local x.
        /// </summary>
        public static MeshData GenerateRectangleMeshSerit(Node n1, Node n2, Node n3, Node n4, Point openingCenter, double openingW, double openingH, int numX, int numY, double fck, double thickness) //serit temel için oluşturulan dinamik elastik mesh
        {
            // Corner coordinates are copied into Points, so the vector algebra below never touches
            // the input nodes.
            Point p1 = new Point(n1.Location.X, n1.Location.Y, n1.Location.Z);
            Point p2 = new Point(n2.Location.X, n2.Location.Y, n2.Location.Z);
            Point p3 = new Point(n3.Location.X, n3.Location.Y, n3.Location.Z);
            Point p4 = new Point(n4.Location.X, n4.Location.Y, n4.Location.Z);

            // edge vector of edge n3 -- n4
            Vector e = p4 - p3;
            // p1 and p3 are opposite corners, so a is a diagonal and e an edge; the tolerance
            // below uses the shorter of the two, which for a rectangle is the edge.
            Vector a = p1 - p3;

            // Define base plane of element
            BriefFiniteElementNet.Geometry.Plane basePlane = BriefFiniteElementNet.Geometry.Plane.FromThreePoints(p1, p2, p3);

            // Planarity check of given nodes as |1^(e) | and |2^(e) | values presented in article
            double distBetweenParallelEdges = Math.Min(e.Length, a.Length);
            
            double alpha = basePlane.CalculateDistance(p4);

            // Planarity rule: p4 may sit off the plane through p1, p2 and p3 by at most one
            // thousandth of that length. Example: an edge of 4 with a diagonal of 5 allows a
            // distance of 0.004; anything larger throws before any node or element is made.
            if (alpha > 0.001 * distBetweenParallelEdges)
                throw new Exception("Provided nodes aren't simillar to rectangle as C1 and C2 values");

            // Midpoints of the four edges. q2 - q4 joins the midpoints of edges 2-3 and 4-1, so
            // for a rectangle it runs parallel to edge 1-2, while q3 - q1 runs parallel to edge
            // 2-3.
            Func<Point, Point, Point> averager = (pp1, pp2) => pp1 + (pp2 - pp1) * 0.5;

            Point q1 = averager(p1, p2);
            Point q2 = averager(p2, p3);
            Point q3 = averager(p3, p4);
            Point q4 = averager(p4, p1);

            Vector c1 = q2 - q4, c2 = q3 - q1;

            // xUnitVector is the plate normal (c1 × c2), and crossing it with c1 gives an in-plane
            // axis perpendicular to c1. The three units are therefore mutually perpendicular: x
            // along c1, y in the plane, z normal.
            Vector xUnitVector = Vector.Cross(c1, c2);
            Vector yUnitVector = Vector.Cross(xUnitVector, c1);

            Vector xUnit = c1.GetUnit();
            Vector yUnit = yUnitVector.GetUnit();
            Vector zUnit = xUnitVector.GetUnit();

            // lambda holds the local unit axes as columns, so it is orthonormal and its transpose
            // is its inverse. Trans maps global coordinates to local ones and InvTrans maps them
            // back; both only rotate about the global origin, with no translation.
            Matrix lambda = new Matrix(new double[][]
            {
                new double[]{ xUnit.X,yUnit.X,zUnit.X},
                new double[]{ xUnit.Y,yUnit.Y,zUnit.Y},
                new double[]{ xUnit.Z,yUnit.Z,zUnit.Z},
            });

            Func<Point, Point> Trans = p => (lambda.Transpose() * p.ToMatrix()).ToPoint();
            Func<Point, Point> InvTrans = p => (lambda * p.ToMatrix()).ToPoint();


            // rotating transform for the sake of simplificity

            Point tr1 = Trans(p1);
            // In local coordinates the four corners share nearly the same z, and the plate spans a
            // rectangle in x and y whose lowest corner p0 is found below.
            Point tr2 = Trans(p2);
            Point tr3 = Trans(p3);
            Point tr4 = Trans(p4);

            //Central areas' nodes
            Point[] centralPlateAreas = new Point[]
            {
                 Average(tr1,tr3,tr4),
                    Average(tr1, tr2, tr3),
                    Average(tr2, tr3, tr4),
                    Average(tr1, tr2, tr4)
            };

            // The opening centre is given in global coordinates and passed through the same
            // rotation as the corners.
            Point trCenter = Trans(openingCenter);

            Point centerPlate = (0.25 * (Vector.FromPoint(tr1) + Vector.FromPoint(tr2) + Vector.FromPoint(tr3) + Vector.FromPoint(tr4))); //centroid point
            // p0 takes the smallest local x and y among the corners; its z is not used, because
            // the grid points get tr1.Z below.
            Point p0 = new Point(new double[] { tr1.X, tr2.X, tr3.X, tr4.X }.Min(), new double[] { tr1.Y, tr2.Y, tr3.Y, tr4.Y }.Min(), 0);


            //******************************************************************//

            List<Point[]> recPoints = GriddyMeshXy2(
                    Math.Abs(tr2.X - tr1.X),
                    Math.Abs(tr3.Y - tr1.Y), numX, numY,
                    new Point(trCenter.X - p0.X, trCenter.Y - p0.Y, 0), // the grid starts at p0
                    openingW,
                    openingH
                );

            // The grid is built from the origin over width |tr2.X - tr1.X| (edge 1-2 along local
            // x) and height |tr3.Y - tr1.Y|. Each returned corner is then shifted by p0, placed at
            // the plate's local z and rotated back to global coordinates; the arrays change in
            // place, so recPoints holds global points afterwards.
            recPoints.ForEach(ii => { for (int m = 0; m < ii.Length; m++) { 
                    // Every grid point takes tr1.Z; the other corners differ from it in local z
                    // only by the small amount the planarity check lets through.
                    ii[m] = new Point(p0.X + ii[m].X, p0.Y + ii[m].Y, tr1.Z);                
                    ii[m] = InvTrans(ii[m]);
                } });

            // Nodes in retData are matched by Point equality, separately from the tolerance-based
            // matching used by addNodeXYZ2.
            MeshData retData = new MeshData();
            retData.Nodes = new List<Node>();
            retData.Elements = new List<Element>();

            foreach (Point point in recPoints.SelectMany(ii => ii))
            {
                // Neighbouring cells compute a shared corner from identical local values by
                // identical arithmetic, so Point equality collapses them into one node. The check
                // scans the whole list, so this step grows with the square of the point count.
                if (retData.Nodes.Any(jj => jj.Location == point))
                    continue;

                else
                    retData.Nodes.Add(new Node(point));
            }


            //************ ELASTIC MODULUS VALUE (N/mm²) ************//
            double E = (3250 * Math.Sqrt(fck) + 14000); // N/mm² || Dünya 2002 Beton Basınç Dayanımları || ACI 318-14 7.4. Diyafram Hareketleri için Kullanılan E Değeri
            // Modulus in N/mm² from fck in N/mm², then scaled by 10^6 to N/m². Example: fck = 25
            // gives 3250·5 + 14000 = 30250 N/mm², stored as 3.025e10.
            E *= 1000000; //MPa=N/m²
            //******************************************************************//

            foreach (var elm in recPoints)
            {
                // Every element gets its own section and material instances with the same values.
                QuadrilaturalElement recElm = new QuadrilaturalElement();
                recElm.Section = new BriefFiniteElementNet.Sections.UniformParametric2DSection() { T = thickness }; //THICKNESS TESTED @ 25/06/2024
                recElm.Material = new BriefFiniteElementNet.Materials.UniformIsotropicMaterial(E, 0.2);
                // Post-increment: the element takes the shared counter's current value as its
                // label, and the counter moves on for the next element.
                recElm.Label = (FAB2015.ProjectGlobal.eName++).ToString();
                recElm.Behaviour = FlatShellBehaviours.FullThinShell;

                for (int m = 0; m < 4; m++)
                {
                    // This lookup always finds a node, since every element corner was added to
                    // retData.Nodes above.
                    Node mptsNodes = retData.Nodes.First(jj => jj.Location == elm[m]);
                    // The element is linked to the node held in the static listNode registry for
                    // these coordinates, not to the one in retData.Nodes. Coincident corners of
                    // separately generated meshes therefore share one node object.
                    recElm.Nodes[m] = addNodeXYZ2(mptsNodes.Location.X, mptsNodes.Location.Y, mptsNodes.Location.Z);
                }

                retData.Elements.Add(recElm);
            }

            return retData;
        }

        // Two coordinates within one thousandth of each other count as the same.
        private static bool Near(double a, double b)
        {
            return Math.Abs(a - b) < 0.001;
        }

        //kesme kontrolü YEDEK
        public static double Truncate(double value, int precision = 3) //Double Rounding Issue For C# Function
        {
                // Cuts value toward zero to precision decimals using decimal arithmetic. Example:
                // 1.23456 becomes 1.234 and -1.2349 becomes -1.234. A value outside the decimal
                // range, or NaN, makes the cast throw OverflowException.
                decimal adjustment = (decimal)Math.Pow(10, precision);

                // Because this truncates rather than rounds, two values match only when they share
                // the same leading decimals: 2.0004 and 2.0009 match, but 1.9999 and 2.0001 do
                // not.
                return (double)(Math.Truncate((decimal)value * adjustment) / adjustment);      
        }

        /// Make sure to maintain unique nodes
        /// if not any previous (equal) node, add new node to list
        ///else leave node and return equivalant node
        public static Node addNodeXYZ2(double x, double y, double z) //aynı node olup olmadığını sorgulayan versiyon
        {
            Node n;

            // Linear search of the registry. The first node whose three coordinates agree to
            // within 0.001 is returned, and no new node is made.
            for (int z1 = 0; z1 < listNode.Count(); z1++)
            {
                Node temp_node = listNode[z1];

                if (Near(temp_node.Location.X, x) && Near(temp_node.Location.Y, y) && Near(temp_node.Location.Z, z))
                {
                    n = temp_node;
                    
                    return n;
                }
                 
            }
            

            // With no match, a new node is labelled with the running nodeNumber, stored in the
            // registry, and the counter advances. Labels thus run 1, 2, 3 in creation order across
            // all calls.
            Node std = new Node(x, y, z);

            std.Label = Convert.ToString(nodeNumber);
            listNode.Add(std);

            nodeNumber++;

            n = std;

            return n;
        }


        /// <summary>
        /// Generates a set of shell elements for a rectangular region with 4 points. For more info see "Generate mesh" chapter in aforementioned article
        /// </summary>
        /// <param name="n1"></param>
        /// <param name="n2"></param>
        /// <param name="n3"></param>
        /// <param name="n4"></param>
        /// <param name="openingCenter"></param>
        /// <param name="openingW"></param>
        /// <param name="openingH"></param>
        /// <param name="numX"></param>
        /// <param name="numY"></param>
        /// <returns></returns>
        public static MeshData GenerateRectangleMesh(Node n1, Node n2, Node n3, Node n4, Point openingCenter, double openingW, double openingH, int numX, int numY)
        {
            // Uses the same planarity check, local frame and grid as GenerateRectangleMeshSerit,
            // with numX passed as n and numY as m. No section, material or behaviour is set on the
            // elements here.
            Point p1 = new Point(n1.Location.X, n1.Location.Y, n1.Location.Z);
            Point p2 = new Point(n2.Location.X, n2.Location.Y, n2.Location.Z);
            Point p3 = new Point(n3.Location.X, n3.Location.Y, n3.Location.Z);
            Point p4 = new Point(n4.Location.X, n4.Location.Y, n4.Location.Z);

            // edge vector of edge n3 -- n4
            Vector e = p4 - p3;
            Vector a = p1 - p3;

            // Define base plane of element
            BriefFiniteElementNet.Geometry.Plane basePlane = BriefFiniteElementNet.Geometry.Plane.FromThreePoints(p1, p2, p3);

            // Planarity check of given nodes as |1^(e) | and |2^(e) | values presented in article
            double distBetweenParallelEdges = Math.Min(e.Length, a.Length);
            
            double alpha = basePlane.CalculateDistance(p4);

            if (alpha > 0.001 * distBetweenParallelEdges)
                throw new Exception("Provided nodes aren't simillar to rectangle as C1 and C2 values");

            Func<Point, Point, Point> averager = (pp1, pp2) => pp1 + (pp2 - pp1) * 0.5;

            Point q1 = averager(p1, p2);
            Point q2 = averager(p2, p3);
            Point q3 = averager(p3, p4);
            Point q4 = averager(p4, p1);

            Vector c1 = q2 - q4, c2 = q3 - q1;

            Vector xUnitVector = Vector.Cross(c1, c2);
            Vector yUnitVector = Vector.Cross(xUnitVector, c1);

            Vector xUnit = c1.GetUnit();
            Vector yUnit = yUnitVector.GetUnit();
            Vector zUnit = xUnitVector.GetUnit();

            Matrix lambda = new Matrix(new double[][]
            {
                new double[]{ xUnit.X,yUnit.X,zUnit.X},
                new double[]{ xUnit.Y,yUnit.Y,zUnit.Y},
                new double[]{ xUnit.Z,yUnit.Z,zUnit.Z},
            });

            Func<Point, Point> Trans = p => (lambda.Transpose() * p.ToMatrix()).ToPoint();
            Func<Point, Point> InvTrans = p => (lambda * p.ToMatrix()).ToPoint();


            // rotating transform for the sake of simplificity

            Point tr1 = Trans(p1);
            Point tr2 = Trans(p2);
            Point tr3 = Trans(p3);
            Point tr4 = Trans(p4);

            //Central areas' nodes
            Point[] centralPlateAreas = new Point[]
            {
                 Average(tr1,tr3,tr4),//A-C-D
                    Average(tr1, tr2, tr3),//A-B-C
                    Average(tr2, tr3, tr4),//B-C-D
                    Average(tr1, tr2, tr4) //A-B-D
            };


            Point trCenter = Trans(openingCenter);



            Point centerPlate = (0.25 * (Vector.FromPoint(tr1) + Vector.FromPoint(tr2) + Vector.FromPoint(tr3) + Vector.FromPoint(tr4))); //centroid point

            Point p0 = new Point(new double[] { tr1.X, tr2.X, tr3.X, tr4.X }.Min(), new double[] { tr1.Y, tr2.Y, tr3.Y, tr4.Y }.Min(), 0);



            List<Point[]> recPoints = GriddyMeshXy2(
                    Math.Abs(tr2.X - tr1.X),
                    Math.Abs(tr3.Y - tr1.Y), numX, numY,
                    new Point(trCenter.X - p0.X, trCenter.Y - p0.Y, 0), // the grid starts at p0
                    openingW,
                    openingH
                );



            recPoints.ForEach(ii => { for (int m = 0; m < ii.Length; m++) { 
                    ii[m] = new Point(p0.X + ii[m].X, p0.Y + ii[m].Y, tr1.Z);                
                    ii[m] = InvTrans(ii[m]);
                } });




            MeshData retData = new MeshData();
            retData.Nodes = new List<Node>();
            retData.Elements = new List<Element>();

            foreach (Point point in recPoints.SelectMany(ii => ii))
            {
                if (retData.Nodes.Any(jj => jj.Location == point))
                    continue;

                else
                    retData.Nodes.Add(new Node(point));
            }

            foreach (var elm in recPoints)
            {
                QuadrilaturalElement recElm = new QuadrilaturalElement();
                for (int m = 0; m < 4; m++)
                {
                    Node mptsNodes = retData.Nodes.First(jj => jj.Location == elm[m]);

                    // The FAB2015.ProjectGlobal flags decide which node an element corner gets.
                    // When any of them is set, a grid point that matches an input corner to
                    // within 0.001 is replaced by the caller's own node.
                    if (FAB2015.ProjectGlobal.isArakatMafsallıConnection == true || FAB2015.ProjectGlobal.isCompleteMafsalConnection == true || FAB2015.ProjectGlobal.isBagımsızTemel == true)
                    {
                        Node ms = mptsNodes;
                       
                        // This node is taken first for every point, and the checks below overwrite
                        // it only at the four input corners, so those corners become the exact
                        // Node objects n1 to n4. If two input corners coincide within 0.001, the
                        // later check wins.
                        recElm.Nodes[m] = FAB2015.ProjectGlobal.addNodeXYZ2(mptsNodes.Location.X, mptsNodes.Location.Y, mptsNodes.Location.Z);

                        if (Near(ms.Location.X, n1.Location.X) && Near(ms.Location.Y, n1.Location.Y) && Near(ms.Location.Z, n1.Location.Z))
                        {
                            recElm.Nodes[m] = n1;
                        }

                        if (Near(ms.Location.X, n2.Location.X) && Near(ms.Location.Y, n2.Location.Y) && Near(ms.Location.Z, n2.Location.Z))
                        {
                            recElm.Nodes[m] = n2;
                        }

                        if (Near(ms.Location.X, n3.Location.X) && Near(ms.Location.Y, n3.Location.Y) && Near(ms.Location.Z, n3.Location.Z))
                        {                         
                            recElm.Nodes[m] = n3;
                        }

                        if (Near(ms.Location.X, n4.Location.X) && Near(ms.Location.Y, n4.Location.Y) && Near(ms.Location.Z, n4.Location.Z))
                        {
                            recElm.Nodes[m] = n4;
                        }
                    }
                    else
                    {
                        // With no flag set, every corner, input corners included, comes from
                        // FAB2015.ProjectGlobal.addNodeXYZ2.
                        recElm.Nodes[m] = FAB2015.ProjectGlobal.addNodeXYZ2(mptsNodes.Location.X, mptsNodes.Location.Y, mptsNodes.Location.Z);
                    }
                }
                retData.Elements.Add(recElm);
            }

            return retData;
        }

/// <summary>
/// Generates a set of shell elements for a rectangular region with 4 points with poisson ratio. For more info see "Generate mesh" chapter in aforementioned article
/// </summary>
/// <param name="n1"></param>
/// <param name="n2"></param>
/// <param name="n3"></param>
/// <param name="n4"></param>
/// <param name="Ec"></param>
/// <param name="thickness"></param>
/// <param name="numX"></param>
/// <param name="numY"></param>
/// <returns></returns>
public static MeshData GenerateRectangleMeshFoundation(Node n1, Node n2, Node n3, Node n4, double Ec, double thickness, int numX, int numY) //radye temel için oluşturulan dinamik elastik mesh
        {
            // Raft variant: there is no opening, and Ec is used as given, with no unit conversion.
            // Elements link straight to the nodes in retData.Nodes, so no registry is involved and
            // nothing is shared with other meshes.
            Point openingCenter = new Point(0, 0, 0);
            // A negative opening size makes GriddyMeshXy2 fall back to a uniform grid, so the
            // opening centre value has no effect.
            double openingW = -1;
            double openingH = -1;

            Point p1 = new Point(n1.Location.X, n1.Location.Y, n1.Location.Z);
            Point p2 = new Point(n2.Location.X, n2.Location.Y, n2.Location.Z);
            Point p3 = new Point(n3.Location.X, n3.Location.Y, n3.Location.Z);
            Point p4 = new Point(n4.Location.X, n4.Location.Y, n4.Location.Z);

            // edge vector of edge n3 -- n4
            Vector e = p4 - p3;
            Vector a = p1 - p3;

            // Define base plane of element
            BriefFiniteElementNet.Geometry.Plane basePlane = BriefFiniteElementNet.Geometry.Plane.FromThreePoints(p1, p2, p3);

            // Planarity check of given nodes as |1^(e) | and |2^(e) | values presented in article
            double distBetweenParallelEdges = Math.Min(e.Length, a.Length);

            double alpha = basePlane.CalculateDistance(p4);

            if (alpha > 0.001 * distBetweenParallelEdges) 
                throw new Exception("Provided nodes aren't simillar to rectangle as C1 and C2 values");

            Func<Point, Point, Point> averager = (pp1, pp2) => pp1 + (pp2 - pp1) * 0.5;

            Point q1 = averager(p1, p2);
            Point q2 = averager(p2, p3);
            Point q3 = averager(p3, p4);
            Point q4 = averager(p4, p1);

            Vector c1 = q2 - q4, c2 = q3 - q1;

            Vector xUnitVector = Vector.Cross(c1, c2);
            Vector yUnitVector = Vector.Cross(xUnitVector, c1);

            Vector xUnit = c1.GetUnit();
            Vector yUnit = yUnitVector.GetUnit();
            Vector zUnit = xUnitVector.GetUnit();

            Matrix lambda = new Matrix(new double[][]
            {
                new double[]{ xUnit.X,yUnit.X,zUnit.X},
                new double[]{ xUnit.Y,yUnit.Y,zUnit.Y},
                new double[]{ xUnit.Z,yUnit.Z,zUnit.Z},
            });

            Func<Point, Point> Trans = p => (lambda.Transpose() * p.ToMatrix()).ToPoint();
            Func<Point, Point> InvTrans = p => (lambda * p.ToMatrix()).ToPoint();

            // rotating transform for the sake of simplificity

            Point tr1 = Trans(p1);
            Point tr2 = Trans(p2);
            Point tr3 = Trans(p3);
            Point tr4 = Trans(p4);

            //Central areas' nodes
            Point[] centralPlateAreas = new Point[]
            {
                 Average(tr1,tr3,tr4),
                    Average(tr1, tr2, tr3),
                    Average(tr2, tr3, tr4),
                    Average(tr1, tr2, tr4)
            };
            Point trCenter = Trans(openingCenter);

            Point centerPlate = (0.25 * (Vector.FromPoint(tr1) + Vector.FromPoint(tr2) + Vector.FromPoint(tr3) + Vector.FromPoint(tr4))); //centroid point

            Point p0 = new Point(new double[] { tr1.X, tr2.X, tr3.X, tr4.X }.Min(), new double[] { tr1.Y, tr2.Y, tr3.Y, tr4.Y }.Min(), 0);

            List<Point[]> recPoints = GriddyMeshXy2(
                    Math.Abs(tr2.X - tr1.X),
                    Math.Abs(tr3.Y - tr1.Y), numX, numY,
                    trCenter,
                    openingW,
                    openingH
                );

            recPoints.ForEach(ii => {
                for (int m = 0; m < ii.Length; m++)
                {
                    ii[m] = new Point(p0.X + ii[m].X, p0.Y + ii[m].Y, tr1.Z);
                    ii[m] = InvTrans(ii[m]);
                }
            });

            MeshData retData = new MeshData();
            retData.Nodes = new List<Node>();
            retData.Elements = new List<Element>();

            foreach (Point point in recPoints.SelectMany(ii => ii))
            {
                if (retData.Nodes.Any(jj => jj.Location == point))
                    continue;

                else
                    retData.Nodes.Add(new Node(point));
            }


            foreach (var elm in recPoints)
            {
                QuadrilaturalElement recElm = new QuadrilaturalElement();
                recElm.Section = new BriefFiniteElementNet.Sections.UniformParametric2DSection() { T = thickness };
                recElm.Material = new BriefFiniteElementNet.Materials.UniformIsotropicMaterial(Ec, 0.2);
                recElm.Behaviour = FlatShellBehaviours.FullThinShell;

                for (int m = 0; m < 4; m++)
                {
                    Node mptsNodes = retData.Nodes.First(jj => jj.Location == elm[m]);                

                    // The element uses the very node object stored in the returned MeshData.
                    recElm.Nodes[m] = mptsNodes;
                }

                retData.Elements.Add(recElm);
            }

            return retData;
        }


        /// <summary>
        /// An unsuccessful method, gets somewhat distinct mesh (maybe it worked for other cases) BUT FAILURE IN 3D GENERATING
        /// </summary>
        /// <param name="meshCenter"></param>
        /// <param name="w"></param>
        /// <param name="h"></param>
        /// <param name="n"></param>
        /// <param name="m"></param>
        /// <param name="openingCenter"></param>
        /// <param name="openingW"></param>
        /// <param name="openingH"></param>
        /// <returns></returns>
        public static List<Point[]> GriddyMeshXy(Point meshCenter, double w, double h, int n, int m, Point openingCenter, double openingW, double openingH)
        {
            // Lays uniform grid lines and nudges the lines that fall near the opening edges. It
            // then surrounds the opening with a ring of extra quads and fills the rest with
            // regular cells.
            List<Point[]> retMeshPts = new List<Point[]>();


            // m is the number of grid lines along x and n the number along y, so the spacing is
            // w/(m-1); m = 1 or n = 1 divides by zero.
            double wDiv = w / (m - 1);
            double hDiv = h / (n - 1);

            Point[][] points = new Point[m][];
            for (int i = 0; i < m; i++)
            {
                points[i] = new Point[n];
            }

            // Opening bounds, clamped so the hole never extends past 0..w or 0..h.
            double oX1 = openingCenter.X - openingW / 2;
            double oX2 = openingCenter.X + openingW / 2;

            double oY1 = openingCenter.Y - openingH / 2;
            double oY2 = openingCenter.Y + openingH / 2;

            if (oX1 < 0)
                oX1 = 0;

            if (oY1 < 0)
                oY1 = 0;

            if (oX2 > w)
                oX2 = w;

            if (oY2 > h)
                oY2 = h;


            List<Point> lUp = new List<Point>(),
            lDown = new List<Point>(),
            rUp = new List<Point>(),
            rDown = new List<Point>(),

            topEdge = new List<Point>(),
            downEdge = new List<Point>(),
            rightEdge = new List<Point>(),
            leftEdge = new List<Point>();

            List<double> rectAxisX = new List<double>();
            List<double> rectAxisY = new List<double>();

            for (int i = 0; i < m; i++)
                rectAxisX.Add(i * wDiv);

            for (int i = 0; i < n; i++)
                rectAxisY.Add(i * hDiv);


            double epsilonX = wDiv / 10;

            int lm = rectAxisX.FindIndex(i => Math.Abs(i - oX1) < epsilonX);

            if (lm == 0 || lm == rectAxisX.Count - 1)
                throw new Exception();

            if (lm != -1)
            {
                rectAxisX[lm] = ((3 * rectAxisX[lm] + rectAxisX[lm + 1]) / 4);
            }

            double epsilonY = hDiv / 10;

            // The line near the high x edge moves a quarter spacing toward its lower neighbour. On
            // y, the line near oY1 moves toward its lower neighbour and the one near oY2 toward
            // its higher one.
            int rm = rectAxisX.FindIndex(i => Math.Abs(i - oX2) < epsilonX);

            if (rm == 0 || rm == rectAxisX.Count - 1)
                throw new Exception();

            if (rm != -1)
            {
                rectAxisX[rm] = ((3 * rectAxisX[rm] + rectAxisX[rm - 1]) / 4);
            }


            int lsm = rectAxisY.FindIndex(i => Math.Abs(i - oY1) < epsilonY);


            if (lsm == 0 || lsm == rectAxisY.Count - 1)
                throw new Exception();

            if (lsm != -1)
            {
                rectAxisY[lsm] = ((3 * rectAxisY[lsm] + rectAxisY[lsm - 1]) / 4);
            }


            int rsm = rectAxisY.FindIndex(i => Math.Abs(i - oY2) < epsilonY);

            if (rsm == 0 || rsm == rectAxisY.Count - 1)
                throw new Exception();

            if (rsm != -1)
            {
                rectAxisY[rsm] = ((3 * rectAxisY[rsm] + rectAxisY[rsm + 1]) / 4);
            }


            for (int xs = 0; xs < m; xs++)
            {
                for (int ys = 0; ys < n; ys++)
                {
                    double x = rectAxisX[xs];
                    double y = rectAxisY[ys];

                    points[xs][ys] = new Point(x, y, 0);
                }
            }



            // Grid indices that enclose the opening on each axis: the last line at or before its
            // low edge and the first line at or after its high edge. Here "top" names the low y
            // side and "down" the high y side.
            int leftEdgeIndex = rectAxisX.FindLastIndex(j => j <= oX1);
            int rightEdgeIndex = rectAxisX.FindIndex(j => j >= oX2);

            int topEdgeIndex = rectAxisY.FindLastIndex(j => j <= oY1);
            int downEdgeIndex = rectAxisY.FindIndex(j => j >= oY2);

            for (int i = leftEdgeIndex + 1; i < rightEdgeIndex; i++)
            {
                // For each grid column strictly inside the opening's x range, four points are
                // made: on the grid line past the high y side (topEdge), on the opening's high y
                // edge (rightEdge), on the grid line before the low y side (leftEdge) and on the
                // opening's low y edge (downEdge). Paired lists form the strips beside the hole.
                topEdge.Add(new Point(rectAxisX[i], rectAxisY[downEdgeIndex], 0));
                rightEdge.Add(new Point(rectAxisX[i], oY2, 0));
                leftEdge.Add(new Point(rectAxisX[i], rectAxisY[topEdgeIndex], 0));
                downEdge.Add(new Point(rectAxisX[i], oY1, 0));
            }

            for (int i = topEdgeIndex + 1; i < downEdgeIndex; i++)
            {
                // The same is done for each grid row strictly inside the y range. rUp and lUp lie
                // on the grid line past the high x side and on the opening's high x edge; rDown
                // and lDown are their counterparts on the low x side.
                rUp.Add(new Point(rectAxisX[rightEdgeIndex], rectAxisY[i], 0));
                lUp.Add(new Point(oX2, rectAxisY[i], 0));
                rDown.Add(new Point(rectAxisX[leftEdgeIndex], rectAxisY[i], 0));
                lDown.Add(new Point(oX1, rectAxisY[i], 0));
            }

            //manual corner additions
            Point manualUL = new Point(oX1, oY2, 0);
            // These are the opening's four corners, and each joins two of the quads below. First()
            // and Last() throw InvalidOperationException when no grid column or row lies strictly
            // inside the opening.
            Point manualUR = new Point(oX2, oY2, 0);
            Point manualDL = new Point(oX1, oY1, 0);
            Point manualDR = new Point(oX2, oY1, 0);



            //Element addition
            retMeshPts.Add(new Point[] { manualDL, downEdge.First(), leftEdge.First(), new Point(rectAxisX[leftEdgeIndex], rectAxisY[topEdgeIndex], 0) }); //Lower Left Element
            retMeshPts.Add(new Point[] { manualDL, lDown.First(), rDown.First(), new Point(rectAxisX[leftEdgeIndex], rectAxisY[topEdgeIndex], 0) }); //Lower Left Element
            retMeshPts.Add(new Point[] { manualDR, downEdge.Last(), leftEdge.Last(), new Point(rectAxisX[rightEdgeIndex], rectAxisY[topEdgeIndex], 0) }); //Lower Right Element
            retMeshPts.Add(new Point[] { manualDR, lUp.First(), rUp.First(), new Point(rectAxisX[rightEdgeIndex], rectAxisY[topEdgeIndex], 0) }); //Lower Right Element

            retMeshPts.Add(new Point[] { manualUL, rightEdge.First(), topEdge.First(), new Point(rectAxisX[leftEdgeIndex], rectAxisY[downEdgeIndex], 0) }); //Upper Left Element
            retMeshPts.Add(new Point[] { manualUL, lDown.Last(), rDown.Last(), new Point(rectAxisX[leftEdgeIndex], rectAxisY[downEdgeIndex], 0) }); //Upper Left Element


            retMeshPts.Add(new Point[] { manualUR, rightEdge.Last(), topEdge.Last(), new Point(rectAxisX[rightEdgeIndex], rectAxisY[downEdgeIndex], 0) }); //Upper Right Element
            retMeshPts.Add(new Point[] { manualUR, lUp.Last(), rUp.Last(), new Point(rectAxisX[rightEdgeIndex], rectAxisY[downEdgeIndex], 0) }); //Upper Right Element




            // Strip quads join consecutive points of paired lists. downEdge and lDown set the loop
            // counts and have the same lengths as their partners.
            for (int s = 0; s < downEdge.Count - 1; s++)
            {
                retMeshPts.Add(new Point[] { downEdge[s], downEdge[s + 1], leftEdge[s + 1], leftEdge[s] });

                retMeshPts.Add(new Point[] { rightEdge[s], rightEdge[s + 1], topEdge[s + 1], topEdge[s] });
            }

            for (int s = 0; s < lDown.Count - 1; s++)
            {
                retMeshPts.Add(new Point[] { lDown[s], lDown[s + 1], rDown[s + 1], rDown[s] });
                retMeshPts.Add(new Point[] { lUp[s], lUp[s + 1], rUp[s + 1], rUp[s] });
            }


            // Grid coordinates enclosing the opening. Last and First throw when no line lies on
            // the required side.
            double efm = rectAxisY.Last(val => val <= oY1);
            double efn = rectAxisY.First(val => val >= oY2);

            double fam = rectAxisX.Last(val => val <= oX1);
            double fan = rectAxisX.First(val => val >= oX2);

            for (int j = 0; j < m - 1; j++)
            {
                for (int k = 0; k < n - 1; k++)
                {
                    Point pl1 = points[j][k];
                    Point pl2 = points[j][k + 1];
                    Point pl3 = points[j + 1][k + 1];
                    Point pl4 = points[j + 1][k];

                    double pC1 = pl1.X + wDiv / 2;
                    double pC2 = pl1.Y + hDiv / 2;

                    // A regular cell is skipped when its centre, taken as pl1 plus half the
                    // uniform spacing, falls strictly inside the enclosing grid box; the ring
                    // quads cover that area.
                    if (pC1 > fam && pC1 < fan && pC2 > efm && pC2 < efn)
                    {
                        continue;
                    }

                    Point[] nwMesh = new Point[]
                    {
                        pl1,
                        pl2,
                        pl3,
                        pl4
                    };

                    retMeshPts.Add(nwMesh);
                }
            }


            return retMeshPts;
        }


        /// <summary>
        /// Generates a set of shell elements coordinates for a rectangular region with given width and height
        /// 2nd version : without rotation etc. WORKING GOOD
        /// </summary>
        /// <param name="w">Surface width</param>
        /// <param name="h">Surface height</param>
        /// <param name="n">x-axis grid amount</param>
        /// <param name="m">y-axis grid amount</param>
        /// <param name="openingCenter"></param>
        /// <param name="openingW">Opening width</param>
        /// <param name="openingH">Opening height</param>
        /// <returns></returns>
        public static List<Point[]> GriddyMeshXy2(double w, double h, int n, int m, Point openingCenter, double openingW, double openingH)
        {
            // Builds corner lists for the quads of a w × h rectangle starting at (0,0), with the
            // opening edges forced onto grid lines so every cell lies wholly inside or outside the
            // hole. Returned points have z = 0; callers place and rotate them.
            List<Point[]> retMeshPts = new List<Point[]>(); // Coordinates of the elements

            // Target spacing: w over m - 1 along x and h over n - 1 along y; each span below uses
            // a spacing no larger than this.
            double wDiv = w / (m - 1);
            double hDiv = h / (n - 1);

            Point[][] points = new Point[m][];
            for (int i = 0; i < m; i++)
            {
                points[i] = new Point[n];
            }

            double oX1 = openingCenter.X - openingW / 2;
            double oX2 = openingCenter.X + openingW / 2;

            double oY1 = openingCenter.Y - openingH / 2;
            double oY2 = openingCenter.Y + openingH / 2;


            List<double> rectAxisX = new List<double>();
            List<double> rectAxisY = new List<double>();


            double topLength = oX1, middleLength = oX2 - oX1, bottomLength = w - oX2;
            int topCount = 1 + (int)(topLength / wDiv), middleCount = 1 + (int)(middleLength / wDiv), bottomCount = 1 + (int)(bottomLength / wDiv);
            for (int i = 0; i < topCount; i++) rectAxisX.Add(i * topLength / topCount);
            for (int i = 0; i < middleCount; i++) rectAxisX.Add(oX1 + i * middleLength / middleCount);
            // Only the last span includes its far end, so the axis ends exactly at w and each
            // opening edge appears once.
            for (int i = 0; i <= bottomCount; i++) rectAxisX.Add(oX2 + i * bottomLength / bottomCount);


            // The y axis is split the same way, using hDiv and the opening's y bounds.
            double leftLength = oY1, middleHeight = oY2 - oY1, rightHeight = h - oY2;
            int leftCount = 1 + (int)(leftLength / hDiv), middleHeightCount = 1 + (int)(middleHeight / hDiv), rightHeightCount = 1 + (int)(rightHeight / hDiv);
            for (int i = 0; i < leftCount; i++) rectAxisY.Add(i * leftLength / leftCount);
            for (int i = 0; i < middleHeightCount; i++) rectAxisY.Add(oY1 + i * middleHeight / middleHeightCount);
            for (int i = 0; i <= rightHeightCount; i++) rectAxisY.Add(oY2 + i * rightHeight / rightHeightCount);



            // Without a positive opening width and height, the split axes are discarded and
            // replaced by m uniform lines on x and n on y. Example: w = 4 and m = 3 give 0, 2, 4.
            bool isOpening=(openingW>0 && openingH>0);

            if(isOpening==false)
            {
                rectAxisX.Clear();
                rectAxisY.Clear();

                for (int xs = 0; xs < m; xs++)
                {
                    rectAxisX.Add(xs * wDiv);
                }

                for (int ys = 0; ys < n; ys++)
                {
                    rectAxisY.Add(ys * hDiv);
                }

            }


            // Makes one quad for each pair of neighbouring lines on both axes, with corners
            // ordered (x_i, y_j), (x_i, y_j+1), (x_i+1, y_j+1), (x_i+1, y_j), which runs clockwise
            // seen from +z. Example: 3 lines per axis and no opening give 4 quads.
            for (int i = 0; i < rectAxisX.Count - 1; i++)
            {
                for (int j = 0; j < rectAxisY.Count - 1; j++)
                {
                    Point pl1 = new Point(rectAxisX[i], rectAxisY[j], 0);
                    Point pl2 = new Point(rectAxisX[i], rectAxisY[j + 1], 0);
                    Point pl3 = new Point(rectAxisX[i + 1], rectAxisY[j + 1], 0);
                    Point pl4 = new Point(rectAxisX[i + 1], rectAxisY[j], 0);

                    double pC1 = (pl1.X+pl4.X+ pl2.X + pl3.X) / 4;
                    double pC2 = (pl1.Y + pl4.Y + pl2.Y + pl3.Y) / 4;

                    // Cells whose centre lies strictly inside the opening are dropped. Because the
                    // opening edges are grid lines, no cell straddles an edge.
                    if (openingW > 0 && openingH > 0 && pC1 > oX1 && pC1 < oX2 && pC2 > oY1 && pC2 < oY2)
                    {
                        continue;
                    }

                    Point[] nwMesh = new Point[]
                    {
                        pl1,
                        pl2,
                        pl3,
                        pl4
                    };

                    retMeshPts.Add(nwMesh);
                }
            }

            return retMeshPts;
        }


        /// <summary>
        /// Arithmetic mean of the given points, coordinate by coordinate; with no points each
        /// coordinate is 0/0, which is NaN.
        /// </summary>
        public static Point Average(params Point[] pts)
        {
            return new Point(pts.Sum(i => i.X) / pts.Length, pts.Sum(i => i.Y) / pts.Length, pts.Sum(i => i.Z) / pts.Length);
        }



        /// <summary>
        /// List of nodes to prevent unwanted  multiple appearance of (shared) nodes
        /// </summary>
        public static List<Node> listNode = new List<Node>();
        /// <summary>
        /// The registry and counter are static, so every addNodeXYZ2 call shares them; nodeNumber
        /// starts at 1, so the first registered node is labelled "1".
        /// </summary>
        public static int nodeNumber = 1;
    }
}
