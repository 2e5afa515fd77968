using System;
using System.Collections;
using System.Collections.Generic;
using BriefFiniteElementNet;
using BriefFiniteElementNet.Elements;
using BriefFiniteElementNet.Materials;
using BriefFiniteElementNet.Sections;
using FAB2015.elements;
using ProjectAnalysis.elements;
using ProjectAnalysis.mesh;
using ProjectAnalysis.steel;

namespace FAB2015
{
    /// <summary>
    /// The analysis model built from the axis grid: grid look-ups, node and element look-ups and
    /// the builders the main window (and the TT console) place members with. Units are m, N and
    /// Pa. The grid lists listDX, listDY and listDZ hold an offset first (0) and then the
    /// spacings, so grid line i lies at the sum of entries 0..i.
    /// </summary>
    public static partial class ProjectGlobal
    {
        /// <summary>The inverted-V steel roof trusses of the project, saved with it.</summary>
        public static List<Element_SteelTrussTersV> listSteelTrussMakasTersV = new List<Element_SteelTrussTersV>();

        /// <summary>The combined footings along X and along Y the foundation views show and delete.</summary>
        public static List<Element_BirlesikTemelX> listBirlesikTemelX = new List<Element_BirlesikTemelX>();
        public static List<Element_BirlesikTemelY> listBirlesikTemelY = new List<Element_BirlesikTemelY>();

        /// <summary>
        /// Project record each shell was built from, by element label (Cls_Floor, CTriangleFloor,
        /// Element_PerdeX, Element_PerdeY); removing the shell removes the record. Rebuilt when a
        /// project is loaded, since the builders fill it.
        /// </summary>
        public static Hashtable hashElementRecords = new Hashtable();

        //------------------------------Grid-----------------------------
        /// <summary>
        /// Names of the X axes in grid order, as the combos and labels show them: A, B, ..., Z, AA,
        /// AB, ... One name per X grid line (at least 26), so an index from findIndexOfAralıkX
        /// always finds its name. Y axes are numbered from 1 instead (index + 1).
        /// </summary>
        public static string[] getAxisLabels()
        {
            int count = listDX == null ? 0 : listDX.Count;
            if (count < 26) count = 26;
            string[] labels = new string[count];
            for (int i = 0; i < count; i++)
                labels[i] = getAxisLabel(i);
            return labels;
        }

        /// <summary>The name of X axis <paramref name="index"/> (0 is A, 25 is Z, 26 is AA).</summary>
        public static string getAxisLabel(int index)
        {
            string name = "";
            for (int n = index + 1; n > 0; n = (n - 1) / 26)
                name = (char)('A' + (n - 1) % 26) + name;
            return name;
        }

        /// <summary>Coordinate of grid line <paramref name="index"/>: the sum of spacings 0..index (m).</summary>
        public static double getGridCoordinate(List<double> spacings, int index)
        {
            double s = 0;
            for (int i = 0; i <= index && i < spacings.Count; i++) s += spacings[i];
            return s;
        }

        /// <summary>Index of the grid line at <paramref name="v"/> (compared to 3 decimals); −1 off the grid.</summary>
        public static int findGridIndex(List<double> spacings, double v)
        {
            double s = 0;
            for (int i = 0; i < spacings.Count; i++)
            {
                s += spacings[i];
                if (Trc(s, 3) == Trc(v, 3)) return i;
            }
            return -1;
        }

        /// <summary>Index of the Y grid line at y; −1 when y is on none.</summary>
        public static int findIndexOfAralıkY(double y)
        {
            return findGridIndex(listDY, y);
        }

        /// <summary>Index of the Y grid line at y (the spacing listDY[i + 1] is the bay on its +Y side); −1 when none.</summary>
        public static int findYIndex(double y)
        {
            return findGridIndex(listDY, y);
        }

        /// <summary>Storey index of level z (0 is the base); −1 when z is no level of the grid.</summary>
        public static int findZIndex(double z)
        {
            return findGridIndex(listDZ, z);
        }

        /// <summary>Elevation of level <paramref name="level"/> (m); levels past the top give the top.</summary>
        public static double getZTotalLevel(int level)
        {
            return getGridCoordinate(listDZ, level);
        }

        /// <summary>Length of the grid along X: its last X line (m).</summary>
        public static double getXMax()
        {
            return getGridCoordinate(listDX, listDX.Count - 1);
        }

        /// <summary>Length of the grid along Y: its last Y line (m).</summary>
        public static double getYMax()
        {
            return getGridCoordinate(listDY, listDY.Count - 1);
        }

        /// <summary>Height of the grid: its top level (m).</summary>
        public static double getZMax()
        {
            return getGridCoordinate(listDZ, listDZ.Count - 1);
        }

        /// <summary>Storey index of the slab bay's level.</summary>
        public static int getFloorIndex(Cls_Floor floor)
        {
            return findZIndex(floor.n1.z);
        }

        //------------------------------Nodes-----------------------------
        /// <summary>The node of listNode at (x, y, z), coordinates to 3 decimals; null when none.</summary>
        public static Node getNodeFromListNode(double x, double y, double z)
        {
            foreach (Node n in listNode)
                if (isAt(n, x, y, z)) return n;
            return null;
        }

        /// <summary>
        /// The node of listNode at (x, y, z); when there is none, a new node at that point that
        /// belongs to nothing and has no label, so callers read "no node" from its null Label.
        /// </summary>
        public static Node getNodeXYZ(double x, double y, double z)
        {
            Node n = getNodeFromListNode(x, y, z);
            return n ?? new Node(x, y, z);
        }

        /// <summary>
        /// A new node at (x, y, z), labelled with nodeNumber and added to listNode without looking
        /// for one already there, so two nodes may share a point (a spring between them).
        /// </summary>
        public static Node addNodeXYZ2NSAdd(double x, double y, double z)
        {
            Node node = new Node(x, y, z);
            node.Label = Convert.ToString(nodeNumber++);
            listNode.Add(node);
            return node;
        }

        /// <summary>Drops from listNode and the model's nodes every node no element of the model uses.</summary>
        public static void removeUnusedNodes()
        {
            Dictionary<Node, bool> used = new Dictionary<Node, bool>();
            if (model != null)
                foreach (Element e in model.Elements)
                    foreach (Node n in e.Nodes)
                        if (n != null) used[n] = true;
            for (int i = listNode.Count - 1; i >= 0; i--)
                if (!used.ContainsKey(listNode[i])) listNode.RemoveAt(i);
            if (model != null)
                for (int i = model.Nodes.Count - 1; i >= 0; i--)
                    if (!used.ContainsKey(model.Nodes[i])) model.Nodes.RemoveAt(i);
        }

        //------------------------------Element look-ups-----------------------------
        static bool isVertical(FrameElement2Node k)
        {
            return Trc(k.StartNode.Location.X, 3) == Trc(k.EndNode.Location.X, 3) && Trc(k.StartNode.Location.Y, 3) == Trc(k.EndNode.Location.Y, 3)
                && Trc(k.StartNode.Location.Z, 3) != Trc(k.EndNode.Location.Z, 3);
        }

        /// <summary>The column (a vertical frame element) whose bottom node is at (x, y, z); null when none.</summary>
        public static FrameElement2Node getColonByStartNode(double x, double y, double z)
        {
            if (model == null) return null;
            foreach (Element e in model.Elements)
            {
                FrameElement2Node k = e as FrameElement2Node;
                if (k != null && isVertical(k) && isAt(k.StartNode, x, y, z))
                    return k;
            }
            return null;
        }

        /// <summary>The column standing at plan point (x, y): the vertical frame element there with the lowest base; null when none.</summary>
        public static FrameElement2Node getKolonByNode(double x, double y)
        {
            FrameElement2Node found = null;
            foreach (Element e in model.Elements)
            {
                FrameElement2Node k = e as FrameElement2Node;
                if (k == null || !isVertical(k) || Trc(k.StartNode.Location.X, 3) != Trc(x, 3) || Trc(k.StartNode.Location.Y, 3) != Trc(y, 3)) continue;
                if (found == null || k.StartNode.Location.Z < found.StartNode.Location.Z) found = k;
            }
            return found;
        }

        /// <summary>True when every degree of freedom of the column's bottom node is fixed (a socket base).</summary>
        public static bool isColumnFixed(Element1D column)
        {
            Constraint c = column.StartNode.Constraints;
            return c.DX == DofConstraint.Fixed && c.DY == DofConstraint.Fixed && c.DZ == DofConstraint.Fixed
                && c.RX == DofConstraint.Fixed && c.RY == DofConstraint.Fixed && c.RZ == DofConstraint.Fixed;
        }

        /// <summary>
        /// The section sizes of the column with this label (m): its hashKolonb entry, or one made
        /// from the outline of its element (bx along X, by along Y) and kept there; null when the
        /// label names no column.
        /// </summary>
        public static KolonSection getKolonSection(string label)
        {
            KolonSection s = hashKolonb[label] as KolonSection;
            if (s != null || model == null) return s;
            foreach (Element e in model.Elements)
            {
                FrameElement2Node k = e as FrameElement2Node;
                if (k == null || k.Label != label || k.Geometry == null) continue;
                s = new KolonSection();
                s.section = k.Geometry;
                // local y is global Y and local z global −X on a vertical element
                KesitUret.GetExtents(k.Geometry, out s.by, out s.bx);
                hashKolonb[label] = s;
                return s;
            }
            return null;
        }

        /// <summary>The single footing under the column with this label; null when it has none.</summary>
        public static CTemelKesit getTekilTemel(string kolonName)
        {
            foreach (CTemelKesit t in listTekilTemel)
                if (t.kolonName == kolonName) return t;
            return null;
        }

        /// <summary>The name the user gave the element (hashDrawingElementNameList); empty when none.</summary>
        public static string getUserLabel(string label)
        {
            if (label == null) return "";
            return hashDrawingElementNameList[label] as string ?? "";
        }

        /// <summary>
        /// True when no element of the model and no member, panel, wall or foundation record of
        /// the project carries this name, that is, when a new item could take it.
        /// </summary>
        public static bool isElementNameUnique(string name)
        {
            if (model != null)
                foreach (Element e in model.Elements)
                    if (e.Label == name) return false;
            foreach (CTemelKesit t in listTekilTemel) if (t.name == name) return false;
            foreach (Element_SeritTemelX t in listSeritTemelX) if (t.Label == name) return false;
            foreach (Element_SeritTemelY t in listSeritTemelY) if (t.Label == name) return false;
            foreach (Element_KirisSeritTemelX t in listKirisSeritTemelX) if (t.Label == name) return false;
            foreach (Element_KirisSeritTemelY t in listKirisSeritTemelY) if (t.Label == name) return false;
            foreach (Element_MatFoundation t in listMatTemel) if (t.Label == name) return false;
            foreach (Element_BirlesikTemelX t in listBirlesikTemelX) if (t.Label == name) return false;
            foreach (Element_BirlesikTemelY t in listBirlesikTemelY) if (t.Label == name) return false;
            foreach (Element_DuvarPerdeAltıTemelX t in listDuvarPerdeAltıX) if (t.name == name) return false;
            foreach (Element_DuvarPerdeAltıTemelY t in listDuvarPerdeAltıY) if (t.name == name) return false;
            foreach (Element_BagKirişi t in listBkX) if (t.name == name) return false;
            foreach (Element_BagKirişi t in listBkY) if (t.name == name) return false;
            foreach (Element_PanelX t in listPanelX) if (t.name == name) return false;
            foreach (Element_PanelY t in listPanelY) if (t.name == name) return false;
            foreach (CMeshedMember m in allMeshedMembers()) if (m.Label == name) return false;
            foreach (Element_SteelTruss t in listSteelTrussMakas) if (t.Label == name) return false;
            foreach (Element_SteelTrussTersV t in listSteelTrussMakasTersV) if (t.Label == name) return false;
            return true;
        }

        //------------------------------Floors-----------------------------
        /// <summary>True when a slab bay or triangular slab lies at level z.</summary>
        public static bool zHasFloor(double z)
        {
            foreach (Cls_Floor f in listFloor)
                if (Trc(f.n1.z, 3) == Trc(z, 3)) return true;
            foreach (CTriangleFloor f in listTriangleFloor)
                if (Trc(f.n1.z, 3) == Trc(z, 3)) return true;
            return false;
        }

        /// <summary>True when any node of level z belongs to a slab, that is, when the level has a floor.</summary>
        public static bool nodeHasAnyFloor(double z)
        {
            return zHasFloor(z);
        }

        /// <summary>True when the plan point (x, y) lies in a slab bay or triangular slab of level z, edges included.</summary>
        public static bool ptHasFloor(double x, double y, double z)
        {
            foreach (Cls_Floor f in listFloor)
            {
                if (Trc(f.n1.z, 3) != Trc(z, 3)) continue;
                double minX = Math.Min(Math.Min(f.n1.x, f.n2.x), Math.Min(f.n3.x, f.n4.x)), maxX = Math.Max(Math.Max(f.n1.x, f.n2.x), Math.Max(f.n3.x, f.n4.x));
                double minY = Math.Min(Math.Min(f.n1.y, f.n2.y), Math.Min(f.n3.y, f.n4.y)), maxY = Math.Max(Math.Max(f.n1.y, f.n2.y), Math.Max(f.n3.y, f.n4.y));
                if (Trc(x, 3) >= Trc(minX, 3) && Trc(x, 3) <= Trc(maxX, 3) && Trc(y, 3) >= Trc(minY, 3) && Trc(y, 3) <= Trc(maxY, 3))
                    return true;
            }
            foreach (CTriangleFloor f in listTriangleFloor)
            {
                if (Trc(f.n1.z, 3) == Trc(z, 3) && inTriangle(f, x, y)) return true;
            }
            return false;
        }

        /// <summary>True when the plan point (x, y) lies in a triangular roof slab of level z, edges included.</summary>
        public static bool ptHasRoofSlab(double x, double y, double z)
        {
            foreach (CTriangleFloor f in listTriangleCati)
            {
                if (Trc(f.n1.z, 3) == Trc(z, 3) && inTriangle(f, x, y)) return true;
            }
            return false;
        }

        /// <summary>
        /// True for the connection types whose slabs are joined rigidly to the frame (the rigid
        /// MAB1, MAB2 and MAB3 types), as the project loader chooses between the slab builders.
        /// </summary>
        public static bool isSlabConnectionRigid()
        {
            return isArakatRigidConnectionMAB3 || isCompleteRigidConnectionMAB3 || isArakatRigidConnectionMAB1 || isCompleteRigidConnectionMAB1
                || isArakatRigidConnectionMAB2 || isCompleteRigidConnectionMAB2 || isCompleteArakatVeCatiRigidConnectionMAB2 || isCompleteArakatVeCatiRigidConnectionMAB3;
        }

        static bool inTriangle(CTriangleFloor f, double x, double y)
        {
            double d1 = cross(f.n1, f.n2, x, y), d2 = cross(f.n2, f.n3, x, y), d3 = cross(f.n3, f.n1, x, y);
            bool neg = d1 < -1e-9 || d2 < -1e-9 || d3 < -1e-9, pos = d1 > 1e-9 || d2 > 1e-9 || d3 > 1e-9;
            return !(neg && pos);
        }

        static double cross(GridPointXYZ a, GridPointXYZ b, double x, double y)
        {
            return (b.x - a.x) * (y - a.y) - (b.y - a.y) * (x - a.x);
        }

        //------------------------------Beams at a joint-----------------------------
        static List<FrameElement2Node> beamsAt(double x, double y, double z, bool alongX)
        {
            List<FrameElement2Node> list = new List<FrameElement2Node>();
            if (model == null) return list;
            foreach (Element e in model.Elements)
            {
                FrameElement2Node k = e as FrameElement2Node;
                if (k == null) continue;
                Point s = k.StartNode.Location, t = k.EndNode.Location;
                if (Trc(s.Z, 3) != Trc(t.Z, 3)) continue;
                bool dirX = Trc(s.Y, 3) == Trc(t.Y, 3) && Trc(s.X, 3) != Trc(t.X, 3);
                bool dirY = Trc(s.X, 3) == Trc(t.X, 3) && Trc(s.Y, 3) != Trc(t.Y, 3);
                if ((alongX ? dirX : dirY) && (isAt(k.StartNode, x, y, z) || isAt(k.EndNode, x, y, z)))
                    list.Add(k);
            }
            return list;
        }

        /// <summary>The horizontal frame members along X with an end at the joint (x, y, z).</summary>
        public static List<FrameElement2Node> getKirişByNodeXYonu(double x, double y, double z)
        {
            return beamsAt(x, y, z, true);
        }

        /// <summary>The horizontal frame members along Y with an end at the joint (x, y, z).</summary>
        public static List<FrameElement2Node> getKirişByNodeYyönü(double x, double y, double z)
        {
            return beamsAt(x, y, z, false);
        }

        //------------------------------Roof members-----------------------------
        static bool spans(Node s, Node e, double x1, double y1, double x2, double y2)
        {
            return (Trc(s.Location.X, 3) == Trc(x1, 3) && Trc(s.Location.Y, 3) == Trc(y1, 3) && Trc(e.Location.X, 3) == Trc(x2, 3) && Trc(e.Location.Y, 3) == Trc(y2, 3))
                || (Trc(s.Location.X, 3) == Trc(x2, 3) && Trc(s.Location.Y, 3) == Trc(y2, 3) && Trc(e.Location.X, 3) == Trc(x1, 3) && Trc(e.Location.Y, 3) == Trc(y1, 3));
        }

        /// <summary>The concrete roof truss from (x1, y1) to (x2, y2), either way round, whose end node is at level z; null when none.</summary>
        public static CMeshedMakas getMakasByNodeMeshed(double x1, double y1, double x2, double y2, double z)
        {
            foreach (CMeshedMakas m in listMakas)
                if (spans(m.StartNode, m.EndNode, x1, y1, x2, y2) && Trc(m.EndNode.Location.Z, 3) == Trc(z, 3)) return m;
            return null;
        }

        /// <summary>The steel roof truss from (x1, y1) to (x2, y2) whose end node is at level z; null when none.</summary>
        public static Element_SteelTruss getMakasByNodeTrussMakas(double x1, double y1, double x2, double y2, double z)
        {
            foreach (Element_SteelTruss m in listSteelTrussMakas)
                if (spans(m.StartNode, m.EndNode, x1, y1, x2, y2) && Trc(m.EndNode.Location.Z, 3) == Trc(z, 3)) return m;
            return null;
        }

        /// <summary>The inverted-V steel roof truss from (x1, y1) to (x2, y2) whose end node is at level z; null when none.</summary>
        public static Element_SteelTrussTersV getMakasByNodeTrussMakasTersV(double x1, double y1, double x2, double y2, double z)
        {
            foreach (Element_SteelTrussTersV m in listSteelTrussMakasTersV)
                if (spans(m.StartNode, m.EndNode, x1, y1, x2, y2) && Trc(m.EndNode.Location.Z, 3) == Trc(z, 3)) return m;
            return null;
        }

        /// <summary>
        /// The supported roof beam (I, rectangular or bridge girder) from (x1, y1) at level zStart
        /// to (x2, y2) at level zEnd; null when none.
        /// </summary>
        public static CMeshedMember getSundurmaByNodeMeshed(double x1, double y1, double x2, double y2, double zStart, double zEnd)
        {
            foreach (CMeshedMember m in sundurmaMembers())
                if (spans(m.StartNode, m.EndNode, x1, y1, x2, y2)
                    && Trc(Math.Min(m.StartNode.Location.Z, m.EndNode.Location.Z), 3) == Trc(Math.Min(zStart, zEnd), 3)
                    && Trc(Math.Max(m.StartNode.Location.Z, m.EndNode.Location.Z), 3) == Trc(Math.Max(zStart, zEnd), 3))
                    return m;
            return null;
        }

        static List<CMeshedMember> sundurmaMembers()
        {
            List<CMeshedMember> list = new List<CMeshedMember>();
            foreach (CMeshedIKiris m in listIKiris) list.Add(m);
            foreach (CMeshedDikdortgenKiris m in listDikdortgentKiris) list.Add(m);
            foreach (CMeshedKopruKiris m in listKopruKiris) list.Add(m);
            return list;
        }

        /// <summary>The roof trusses and supported roof beams of the project.</summary>
        static List<CMeshedMember> allMeshedMembers()
        {
            List<CMeshedMember> list = new List<CMeshedMember>();
            foreach (CMeshedMakas m in listMakas) list.Add(m);
            list.AddRange(sundurmaMembers());
            return list;
        }

        /// <summary>Label of segment k of a meshed member: "k#label", so a member's segments share its label as suffix.</summary>
        public static string getMeshedSegmentLabel(int k, string memberLabel)
        {
            return k.ToString() + "#" + memberLabel;
        }

        /// <summary>True when the element label is that of a segment of the member.</summary>
        public static bool isMeshedSegmentOf(string elementLabel, string memberLabel)
        {
            if (elementLabel == null || memberLabel == null) return false;
            int i = elementLabel.IndexOf('#');
            if (i <= 0 || elementLabel.Substring(i + 1) != memberLabel) return false;
            for (int j = 0; j < i; j++)
                if (!char.IsDigit(elementLabel[j])) return false;
            return true;
        }

        /// <summary>The elements of the model that mesh the truss or supported beam with this label, in segment order.</summary>
        public static List<Element> getMeshedMakasSundurmaElements(string label)
        {
            List<Element> list = new List<Element>();
            if (model == null) return list;
            foreach (Element e in model.Elements)
                if (isMeshedSegmentOf(e.Label, label)) list.Add(e);
            return list;
        }

        /// <summary>The first element of a roof truss or supported roof beam whose first node is at level z; null when none.</summary>
        public static FrameElement2Node getMeshedMakasOrSundurmaByZ(double z)
        {
            foreach (CMeshedMember m in allMeshedMembers())
            {
                if (Trc(m.StartNode.Location.Z, 3) != Trc(z, 3)) continue;
                foreach (Element e in getMeshedMakasSundurmaElements(m.Label))
                    if (e is FrameElement2Node) return (FrameElement2Node)e;
            }
            return null;
        }

        //------------------------------Builders-----------------------------
        /// <summary>Modulus of elasticity of concrete of class fck (MPa), Pa: Ec of TS500 × 10⁶.</summary>
        public static double getConcreteE(double fck)
        {
            return getEc(fck) * 1000000.0;
        }

        /// <summary>Modulus of elasticity of structural steel, Pa.</summary>
        public const double SteelE = 2e11;

        static void ensureModel()
        {
            if (model == null) model = new Model();
        }

        /// <summary>Takes the element with this label out of the model, so a label names one element.</summary>
        static void removeLabel(string label)
        {
            for (int i = model.Elements.Count - 1; i >= 0; i--)
                if (model.Elements[i].Label == label) model.Elements.RemoveAt(i);
        }

        /// <summary>
        /// A frame element from (x1, y1, z1) to (x2, y2, z2) on the shared nodes there, with the
        /// outline as its section (E, G in Pa); an element of the same label is replaced. Hinges
        /// release the end's bending.
        /// </summary>
        public static FrameElement2Node addFrame(double x1, double y1, double z1, double x2, double y2, double z2, PolygonYz section,
            double E, double G, string label, bool hingedStart, bool hingedEnd)
        {
            ensureModel();
            return addFrame(addNodeXYZ2(x1, y1, z1), addNodeXYZ2(x2, y2, z2), section, E, G, label, hingedStart, hingedEnd);
        }

        static FrameElement2Node addFrame(Node start, Node end, PolygonYz section, double E, double G, string label, bool hingedStart, bool hingedEnd)
        {
            ensureModel();
            removeLabel(label);
            FrameElement2Node e = new FrameElement2Node(start, end);
            e.Label = label;
            e.Geometry = section;
            e.UseOverridedProperties = false;
            e.E = E;
            e.G = G;
            e.HingedAtStart = hingedStart;
            e.HingedAtEnd = hingedEnd;
            model.Elements.Add(e);
            return e;
        }

        /// <summary>
        /// A concrete member of class fck (E of TS500, G = 0.4 E). A vertical one is a column: its
        /// section sizes go to hashKolonb unless it has an entry, and a column standing on the
        /// grid's base level gets a fixed (socket) support.
        /// </summary>
        public static FrameElement2Node addConcreteFrame(double x1, double y1, double z1, double x2, double y2, double z2, PolygonYz section,
            double fck, string label, bool hinged)
        {
            double E = getConcreteE(fck);
            // a member given top first is turned round, so a column runs upwards
            if (Trc(z2, 3) < Trc(z1, 3))
            {
                double t = x1; x1 = x2; x2 = t; t = y1; y1 = y2; y2 = t; t = z1; z1 = z2; z2 = t;
            }
            FrameElement2Node e = addFrame(x1, y1, z1, x2, y2, z2, section, E, 0.4 * E, label, hinged, hinged);
            if (isVertical(e))
            {
                if (hashKolonb[label] == null && section != null)
                {
                    KolonSection s = new KolonSection();
                    s.section = section;
                    KesitUret.GetExtents(section, out s.by, out s.bx);
                    hashKolonb[label] = s;
                }
                if (Trc(z1, 3) <= Trc(getZTotalLevel(0), 3))
                    e.StartNode.Constraints = Constraint.Fixed;
            }
            return e;
        }

        /// <summary>A steel member (E = 200 GPa, G = E / 2.6).</summary>
        public static FrameElement2Node addSteelFrame(double x1, double y1, double z1, double x2, double y2, double z2, PolygonYz section,
            string label, bool hingedStart, bool hingedEnd)
        {
            return addFrame(x1, y1, z1, x2, y2, z2, section, SteelE, SteelE / 2.6, label, hingedStart, hingedEnd);
        }

        /// <summary>
        /// Distances from a roof member's start (m) where purlins sit: from the eaves distance
        /// aşıkkenar to the ridge gap mahyaAsikMesafe on each half, no more than aşıkAralıgı apart.
        /// With no purlin spacing set, each half is split into four.
        /// </summary>
        public static List<double> getPurlinStations(double L)
        {
            List<double> list = new List<double>();
            double half = L / 2;
            if (aşıkAralıgı <= 0)
            {
                for (int k = 0; k <= 8; k++) addStation(list, k * L / 8);
                return list;
            }
            double e = Math.Max(0, Math.Min(aşıkkenar, half)), r = Math.Max(0, Math.Min(mahyaAsikMesafe / 2, half - e));
            double run = half - r - e;
            int n = Math.Max(1, (int)Math.Ceiling(run / aşıkAralıgı - 1e-9));
            for (int k = 0; k <= n; k++)
            {
                addStation(list, e + k * run / n);
                addStation(list, L - e - k * run / n);
            }
            list.Sort();
            return list;
        }

        static void addStation(List<double> list, double s)
        {
            foreach (double d in list)
                if (Trc(d, 3) == Trc(s, 3)) return;
            list.Add(s);
        }

        /// <summary>Mesh stations of a roof member: its ends, its mid point and its purlin stations.</summary>
        static List<double> getMeshStations(double L)
        {
            List<double> list = getPurlinStations(L);
            addStation(list, 0);
            addStation(list, L / 2);
            addStation(list, L);
            list.Sort();
            return list;
        }

        /// <summary>
        /// Meshes a roof truss or supported beam between its end nodes into segments at its mesh
        /// stations, labelled k#label on shared nodes, each with the outline sectionAt gives for
        /// the distance of its mid point; the section record is kept under every segment label.
        /// </summary>
        static List<FrameElement2Node> addMeshedMember(string label, Node start, Node end, Func<double, PolygonYz> sectionAt, double E, double G,
            bool hingedStart, bool hingedEnd, object sectionRecord)
        {
            ensureModel();
            foreach (Element old in getMeshedMakasSundurmaElements(label)) model.Elements.Remove(old);
            Vector d = end.Location - start.Location;
            double L = d.Length;
            List<double> st = getMeshStations(L);
            List<FrameElement2Node> list = new List<FrameElement2Node>();
            Node prev = start;
            for (int k = 1; k < st.Count; k++)
            {
                Node next = k == st.Count - 1 ? end : addNodeXYZ2(start.Location.X + d.X * st[k] / L, start.Location.Y + d.Y * st[k] / L, start.Location.Z + d.Z * st[k] / L);
                string seg = getMeshedSegmentLabel(k - 1, label);
                list.Add(addFrame(prev, next, sectionAt((st[k - 1] + st[k]) / 2), E, G, seg, k == 1 && hingedStart, k == st.Count - 1 && hingedEnd));
                if (sectionRecord != null) hashElementSections[seg] = sectionRecord;
                prev = next;
            }
            return list;
        }

        /// <summary>True when the roof connection type makes the roof members' ends rigid (the complete rigid types).</summary>
        public static bool isRoofConnectionRigid()
        {
            return isCompleteArakatVeCatiRigidConnectionMAB1 || isCompleteArakatVeCatiRigidConnectionMAB2 || isCompleteArakatVeCatiRigidConnectionMAB3;
        }

        /// <summary>
        /// A precast concrete roof truss (girder) from (x1, y1, z1) to (x2, y2, z2), meshed at its
        /// purlin stations: a T of the section's flange and web whose depth grows linearly from hk
        /// at the supports to mahyaHeight at mid span, of class CBTMakasSınıfı, pinned on its
        /// supports unless the roof connection is rigid. Its record joins listMakas.
        /// </summary>
        public static CMeshedMakas addMeshedMakas(double x1, double y1, double z1, double x2, double y2, double z2, string label, Cls_MakasShapeSection sec)
        {
            ensureModel();
            Node a = addNodeXYZ2(x1, y1, z1), b = addNodeXYZ2(x2, y2, z2);
            double L = (b.Location - a.Location).Length;
            double E = getConcreteE(CBTMakasSınıfı);
            bool hinged = !isRoofConnectionRigid();
            hashElementSections[label] = sec;
            addMeshedMember(label, a, b, delegate (double s)
            {
                double f = 1 - Math.Abs(s - L / 2) / (L / 2);
                double h = sec.hk + (sec.mahyaHeight - sec.hk) * f;
                return KesitUret.GetTSection(sec.b / 1000.0, sec.hf / 1000.0, sec.bw / 1000.0, h / 1000.0);
            }, E, 0.4 * E, hinged, hinged, sec);
            CMeshedMakas m = null;
            foreach (CMeshedMakas old in listMakas) if (old.Label == label) m = old;
            if (m == null)
            {
                m = new CMeshedMakas(label, a, b);
                listMakas.Add(m);
            }
            else
            {
                m.StartNode = a;
                m.EndNode = b;
            }
            return m;
        }

        /// <summary>
        /// The elements of a supported roof beam (record already in its list) from its section in
        /// hashElementSections: CIKiris, CDikdortgenKiris or CIKopruKirisi, of class fck; false
        /// when the label has no such section.
        /// </summary>
        public static bool addMeshedSundurma(double x1, double y1, double z1, double x2, double y2, double z2, double fck, string label, bool hingedStart, bool hingedEnd)
        {
            object sec = hashElementSections[label];
            PolygonYz p = null;
            if (sec is CIKiris) p = KesitUret.GetTSection((CIKiris)sec);
            else if (sec is CDikdortgenKiris) p = KesitUret.GetRectangularSection(((CDikdortgenKiris)sec).h / 1000.0, ((CDikdortgenKiris)sec).b / 1000.0);
            else if (sec is CIKopruKirisi) p = KesitUret.GetIKopruSection((CIKopruKirisi)sec);
            if (p == null) return false;
            double E = getConcreteE(fck);
            PolygonYz section = p;
            addMeshedMember(label, addNodeXYZ2(x1, y1, z1), addNodeXYZ2(x2, y2, z2), delegate (double s) { return section; }, E, 0.4 * E, hingedStart, hingedEnd, sec);
            return true;
        }

        //------------------------------Shells-----------------------------
        /// <summary>
        /// A four-node shell over the corners (round the element) on the shared nodes there,
        /// t thick, of concrete class fck with ν = 0.2. A rigid slab or wall bends with the frame
        /// (FullThinShell); a released one carries only in-plane forces (Membrane), so it ties the
        /// joints of its level like a pinned diaphragm and takes no moment from the frame.
        /// </summary>
        public static QuadrilaturalFlatShell.QuadrilaturalElement addQuadShell(string label, double[] xyz, double t, double fck, bool released, object record)
        {
            ensureModel();
            removeLabel(label);
            QuadrilaturalFlatShell.QuadrilaturalElement e = new QuadrilaturalFlatShell.QuadrilaturalElement();
            for (int i = 0; i < 4; i++) e.Nodes[i] = addNodeXYZ2(xyz[3 * i], xyz[3 * i + 1], xyz[3 * i + 2]);
            e.Label = label;
            UniformParametric2DSection s = new UniformParametric2DSection();
            s.T = t;
            e.Section = s;
            e.Material = new UniformIsotropicMaterial(getConcreteE(fck), 0.2);
            e.Behaviour = released ? FlatShellBehaviours.Membrane : FlatShellBehaviours.FullThinShell;
            model.Elements.Add(e);
            if (record != null) hashElementRecords[label] = record;
            return e;
        }

        /// <summary>
        /// A slab bay's shell over its corners (addQuadShell), labelled with its kind marker
        /// (status), SLAB and the next slab number, and tagged with its TT or BD section's name or
        /// else its kind (both windows' slab adders).
        /// </summary>
        public static void addSlab(double[] xyz, double t, double fck, string status, Cls_Floor floor, bool released)
        {
            string label = (string.IsNullOrEmpty(status) ? "" : status + "-") + "SLAB" + slabName.ToString();
            slabName++;
            QuadrilaturalFlatShell.QuadrilaturalElement e = addQuadShell(label, xyz, t, fck, released, floor);
            if (floor != null && floor.isTTPlak && floor.ttpSection != null) e.Tag = floor.ttpSection.name;
            else if (floor != null && floor.isBD && floor.bdsec != null) e.Tag = floor.bdsec.name;
            else e.Tag = status;
        }

        /// <summary>A triangular slab of the topping over its corners, labelled and tagged with the prefix and the next triangle number (both windows' triangle adders).</summary>
        public static void addTriangle(string prefix, double[] xyz, CTriangleFloor record, bool released)
        {
            string label = prefix + triangleNumber.ToString();
            triangleNumber++;
            addTriangleShell(label, xyz, topping / 100.0, CToppingSınıfı, released, record).Tag = prefix;
        }

        /// <summary>A three-node slab shell over the corners, as <see cref="addQuadShell"/> for a triangle.</summary>
        public static TriangleFlatShell addTriangleShell(string label, double[] xyz, double t, double fck, bool released, object record)
        {
            ensureModel();
            removeLabel(label);
            TriangleFlatShell e = new TriangleFlatShell();
            for (int i = 0; i < 3; i++) e.Nodes[i] = addNodeXYZ2(xyz[3 * i], xyz[3 * i + 1], xyz[3 * i + 2]);
            e.Label = label;
            e.Thickness = t;
            e.ElasticModulus = getConcreteE(fck);
            e.PoissonRatio = 0.2;
            e.Behaviour = released ? FlatShellBehaviours.Membrane : FlatShellBehaviours.FullThinShell;
            model.Elements.Add(e);
            if (record != null) hashElementRecords[label] = record;
            return e;
        }

        //------------------------------Steel trusses-----------------------------
        /// <summary>
        /// Panel points of a steel roof truss spanning L along X from (x0, y, z): posts on each
        /// half at n + 1 equal panels, the top chord rising from sideH above the supports to mahyaH
        /// at mid span; the bottom chord lies at z, or for the inverted-V truss rises with the top
        /// chord so the depth stays sideH. Returns the bottom (index 0) and top (index 1) points.
        /// </summary>
        public static Point[][] getSteelTrussPoints(double x0, double y, double z, double L, double sideH, double mahyaH, int n, bool tersV)
        {
            int m = Math.Max(1, n + 1);
            Point[][] p = new Point[2][];
            p[0] = new Point[2 * m + 1];
            p[1] = new Point[2 * m + 1];
            for (int i = 0; i <= 2 * m; i++)
            {
                double f = 1 - Math.Abs(i - m) / (double)m;
                double x = x0 + i * L / (2 * m);
                double zb = z + (tersV ? (mahyaH - sideH) * f : 0);
                p[0][i] = new Point(x, y, zb);
                p[1][i] = new Point(x, y, z + sideH + (mahyaH - sideH) * f);
            }
            return p;
        }

        static PolygonYz angle(CEqualLSteelSection s, string part)
        {
            if (s == null) throw new InvalidOperationException("Truss section has no " + part + " profile");
            return KesitUret.GetEqualAngleSection(s.h / 1000.0, s.t / 1000.0);
        }

        /// <summary>
        /// The elements of a steel roof truss: chords (TrussUst, TrussAlt, continuous), posts
        /// (TrussDikme) and diagonals (TrussCapraz) sloping down towards mid span, diagonals
        /// pinned at both ends, posts fixed to the chords (with pinned posts the top chord's end
        /// nodes turn freely and the truss rolls over its supports: the stiffness is singular),
        /// all of the section's equal angles; the chords rest pinned on the two support points,
        /// where the end posts hold the truss upright. Labels are label-UST/ALT/DIK/CAP and the
        /// panel index, the Tag names the part, and the truss section is kept under every label.
        /// </summary>
        public static List<FrameElement2Node> addSteelTrussElements(string label, double x0, double y, double z, double L, double sideH, double mahyaH, int n, bool tersV,
            CEqualLSteelSection ust, CEqualLSteelSection alt, CEqualLSteelSection dikme, CEqualLSteelSection capraz, object sec)
        {
            PolygonYz pU = angle(ust, "top chord"), pA = angle(alt, "bottom chord"), pD = angle(dikme, "post"), pC = angle(capraz, "diagonal");
            Point[][] p = getSteelTrussPoints(x0, y, z, L, sideH, mahyaH, n, tersV);
            int last = p[0].Length - 1, m = last / 2;
            List<FrameElement2Node> list = new List<FrameElement2Node>();
            for (int i = 0; i <= last; i++)
            {
                list.Add(trussMember(p[0][i], p[1][i], pD, label + "-DIK" + i, "TrussDikme", false, false, sec));
                if (i == last) break;
                list.Add(trussMember(p[0][i], p[0][i + 1], pA, label + "-ALT" + i, "TrussAlt", i == 0, i + 1 == last, sec));
                list.Add(trussMember(p[1][i], p[1][i + 1], pU, label + "-UST" + i, "TrussUst", i == 0, i + 1 == last, sec));
                if (i < m) list.Add(trussMember(p[1][i], p[0][i + 1], pC, label + "-CAP" + i, "TrussCapraz", true, true, sec));
                else list.Add(trussMember(p[0][i], p[1][i + 1], pC, label + "-CAP" + i, "TrussCapraz", true, true, sec));
            }
            return list;
        }

        static FrameElement2Node trussMember(Point a, Point b, PolygonYz section, string label, string part, bool hingedStart, bool hingedEnd, object sec)
        {
            FrameElement2Node e = addSteelFrame(a.X, a.Y, a.Z, b.X, b.Y, b.Z, section, label, hingedStart, hingedEnd);
            e.Tag = part;
            if (sec != null) hashElementSections[label] = sec;
            return e;
        }

        //------------------------------Purlins-----------------------------
        /// <summary>True for the elements the roof builders make: the concrete and steel purlins.</summary>
        public static bool isRoofElementLabel(string label)
        {
            return label != null && (label.StartsWith("BTAŞ") || label.StartsWith("PURLIN"));
        }

        /// <summary>Takes every purlin out of the model with its section entry.</summary>
        public static void deleteRoofElements()
        {
            if (model == null) return;
            for (int i = model.Elements.Count - 1; i >= 0; i--)
            {
                string label = model.Elements[i].Label;
                if (!isRoofElementLabel(label)) continue;
                hashElementSections.Remove(label);
                model.Elements.RemoveAt(i);
            }
        }

        /// <summary>
        /// Purlins between two parallel roof members of equal span, one at each of the given
        /// station pairs (points on member a and b): concrete T purlins of class CBTAşıkSınıfı
        /// (labels BTAŞ…) when sec is a Cls_AsikSection, steel box purlins (PURLIN…) when it is a
        /// CBoxSteelSection; simply supported on the members.
        /// </summary>
        static void addPurlins(List<Point> a, List<Point> b, object sec)
        {
            for (int i = 0; i < a.Count && i < b.Count; i++)
            {
                string label;
                if (sec is Cls_AsikSection)
                {
                    label = "BTAŞ" + roofName++;
                    double E = getConcreteE(CBTAşıkSınıfı);
                    addFrame(a[i].X, a[i].Y, a[i].Z, b[i].X, b[i].Y, b[i].Z, KesitUret.GetTSection((Cls_AsikSection)sec), E, 0.4 * E, label, true, true);
                }
                else
                {
                    CBoxSteelSection box = (CBoxSteelSection)sec;
                    label = "PURLIN" + roofName++;
                    double E = box.E > 0 ? box.E * 1000000.0 : SteelE;
                    addFrame(a[i].X, a[i].Y, a[i].Z, b[i].X, b[i].Y, b[i].Z, KesitUret.GetBoxSection(box.b / 1000.0, box.h / 1000.0, box.t / 1000.0), E, E / 2.6, label, true, true);
                }
                hashElementSections[label] = sec;
            }
        }

        /// <summary>The member among the candidates with the same plan span and levels as m and the least Y beyond it; -1 when none.</summary>
        static int nextAlongY(List<Point[]> spansXYZ, int m)
        {
            int best = -1;
            Point s = spansXYZ[m][0], e = spansXYZ[m][1];
            for (int j = 0; j < spansXYZ.Count; j++)
            {
                Point s2 = spansXYZ[j][0], e2 = spansXYZ[j][1];
                if (Trc(s2.X, 3) != Trc(s.X, 3) || Trc(e2.X, 3) != Trc(e.X, 3) || Trc(s2.Z, 3) != Trc(s.Z, 3) || Trc(e2.Z, 3) != Trc(e.Z, 3)) continue;
                if (Trc(s2.Y, 3) <= Trc(s.Y, 3)) continue;
                if (best < 0 || s2.Y < spansXYZ[best][0].Y) best = j;
            }
            return best;
        }

        /// <summary>
        /// Concrete purlins over the concrete roof trusses and the supported roof beams: between
        /// each member and the next one along Y of the same span, at its purlin stations, of the
        /// first purlin section of the catalogue; none when the catalogue holds none.
        /// </summary>
        public static void addConcretePurlins()
        {
            if (projeAyarları.listAşıkSection == null || projeAyarları.listAşıkSection.Count == 0) return;
            Cls_AsikSection sec = projeAyarları.listAşıkSection[0];
            List<CMeshedMember> members = allMeshedMembers();
            List<Point[]> spansXYZ = new List<Point[]>();
            foreach (CMeshedMember m in members) spansXYZ.Add(new[] { m.StartNode.Location, m.EndNode.Location });
            for (int i = 0; i < members.Count; i++)
            {
                int j = nextAlongY(spansXYZ, i);
                if (j < 0) continue;
                addPurlins(stationPoints(members[i]), stationPoints(members[j]), sec);
            }
        }

        static List<Point> stationPoints(CMeshedMember m)
        {
            Point a = m.StartNode.Location;
            Vector d = m.EndNode.Location - a;
            double L = d.Length;
            List<Point> list = new List<Point>();
            foreach (double s in getPurlinStations(L)) list.Add(a + (s / L) * d);
            return list;
        }

        /// <summary>
        /// Steel box purlins between neighbouring steel trusses of the list (the next one along Y
        /// of the same span), at every top chord panel point.
        /// </summary>
        public static void addSteelPurlins(List<Point[][]> trusses, CBoxSteelSection box)
        {
            if (box == null) return;
            List<Point[]> spansXYZ = new List<Point[]>();
            foreach (Point[][] t in trusses) spansXYZ.Add(new[] { t[0][0], t[0][t[0].Length - 1] });
            for (int i = 0; i < trusses.Count; i++)
            {
                int j = nextAlongY(spansXYZ, i);
                if (j < 0 || trusses[j][1].Length != trusses[i][1].Length) continue;
                addPurlins(new List<Point>(trusses[i][1]), new List<Point>(trusses[j][1]), box);
            }
        }

        //------------------------------Removal-----------------------------
        /// <summary>
        /// Deletes an element the user picked: a segment takes its whole roof truss or supported
        /// beam with it, a steel truss member its whole truss; any other element goes with its
        /// section, load and slab or wall record. True when roof members went, so the window lays
        /// the purlins again.
        /// </summary>
        public static bool removeElement(Element element)
        {
            if (element == null) return false;
            CMeshedMember member = getMeshedMemberOf(element);
            object truss = member == null ? getSteelTrussOf(element) : null;
            if (member == null && truss == null)
            {
                removeModelElement(element);
                return false;
            }
            deleteRoofElements();
            if (member != null) removeMeshedMember(member);
            else removeSteelTruss(truss);
            return true;
        }

        /// <summary>
        /// Takes an element out of the model with everything kept for it: its section, column,
        /// load and name entries, and the slab or wall record it was built from. Nodes left
        /// unused go too.
        /// </summary>
        public static void removeModelElement(Element e)
        {
            if (e == null || model == null) return;
            model.Elements.Remove(e);
            string label = e.Label;
            if (label != null)
            {
                hashElementSections.Remove(label);
                hashKolonb.Remove(label);
                hashCustomLoads.Remove(label);
                hashDrawingElementNameList.Remove(label);
                object record = hashElementRecords[label];
                hashElementRecords.Remove(label);
                if (record is Cls_Floor) listFloor.Remove((Cls_Floor)record);
                if (record is CTriangleFloor)
                {
                    listTriangleFloor.Remove((CTriangleFloor)record);
                    listTriangleCati.Remove((CTriangleFloor)record);
                }
                if (record is Element_PerdeX)
                    foreach (Element_PerdeXCollection c in listPerdeX) c.list.Remove((Element_PerdeX)record);
                if (record is Element_PerdeY)
                    foreach (Element_PerdeYCollection c in listPerdeY) c.list.Remove((Element_PerdeY)record);
            }
            removeUnusedNodes();
        }

        /// <summary>The roof truss or supported roof beam the element is a segment of; null when none.</summary>
        public static CMeshedMember getMeshedMemberOf(Element e)
        {
            foreach (CMeshedMember m in allMeshedMembers())
                if (isMeshedSegmentOf(e.Label, m.Label)) return m;
            return null;
        }

        /// <summary>
        /// A new project's columns: one of the section (m) on every grid point above the base, from
        /// the level below, of class CKolonSınıfı, labelled with the column marker and the column
        /// number (colName on the base, colName2 above it, as the loaders count them).
        /// </summary>
        public static void addGridColumns(PolygonYz section)
        {
            foreach (GridPointXYZ point in listGridPointXYZ)
            {
                int level = findZIndex(point.z);
                if (level < 1) continue;
                double bottom = getGridCoordinate(listDZ, level - 1);
                string label = BetonarmeKolon + (bottom > 0 ? colName2++ : colName++).ToString();
                addConcreteFrame(point.x, point.y, bottom, point.x, point.y, point.z, section, CKolonSınıfı, label, false);
            }
        }

        /// <summary>
        /// The member a take-off lists for a model element: a meshed canopy beam's first segment
        /// stands for the beam (its label and end nodes, under which its design is kept), its other
        /// segments for nothing (null); any other element for itself.
        /// </summary>
        public static FrameElement2Node getListedMember(FrameElement2Node e)
        {
            CMeshedMember m = getMeshedMemberOf(e);
            if (m == null) return e;
            if (e.Label != getMeshedSegmentLabel(0, m.Label)) return null;
            return new FrameElement2Node(m.StartNode, m.EndNode) { Label = m.Label };
        }

        /// <summary>Takes a roof truss or supported beam out: its segments, section entries and record.</summary>
        public static void removeMeshedMember(CMeshedMember m)
        {
            foreach (Element e in getMeshedMakasSundurmaElements(m.Label))
            {
                model.Elements.Remove(e);
                hashElementSections.Remove(e.Label);
            }
            hashElementSections.Remove(m.Label);
            if (m is CMeshedMakas) listMakas.Remove((CMeshedMakas)m);
            if (m is CMeshedIKiris) listIKiris.Remove((CMeshedIKiris)m);
            if (m is CMeshedDikdortgenKiris) listDikdortgentKiris.Remove((CMeshedDikdortgenKiris)m);
            if (m is CMeshedKopruKiris) listKopruKiris.Remove((CMeshedKopruKiris)m);
            removeUnusedNodes();
        }

        /// <summary>The steel truss record (plain or inverted-V) whose members carry this element label; null when none.</summary>
        public static object getSteelTrussOf(Element e)
        {
            if (e.Label == null) return null;
            foreach (Element_SteelTruss t in listSteelTrussMakas)
                if (e.Label.StartsWith(t.Label + "-")) return t;
            foreach (Element_SteelTrussTersV t in listSteelTrussMakasTersV)
                if (e.Label.StartsWith(t.Label + "-")) return t;
            return null;
        }

        /// <summary>Takes a steel truss out: its members, their section entries and its record.</summary>
        public static void removeSteelTruss(object truss)
        {
            string label = truss is Element_SteelTruss ? ((Element_SteelTruss)truss).Label : ((Element_SteelTrussTersV)truss).Label;
            for (int i = model.Elements.Count - 1; i >= 0; i--)
            {
                string l = model.Elements[i].Label;
                if (l == null || !l.StartsWith(label + "-")) continue;
                hashElementSections.Remove(l);
                model.Elements.RemoveAt(i);
            }
            if (truss is Element_SteelTruss) listSteelTrussMakas.Remove((Element_SteelTruss)truss);
            else listSteelTrussMakasTersV.Remove((Element_SteelTrussTersV)truss);
            removeUnusedNodes();
        }
    }
}
