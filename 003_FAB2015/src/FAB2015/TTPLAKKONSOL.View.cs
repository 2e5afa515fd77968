/*
 * The TT console's 3D view: the WPF viewport and the canvas of hover labels laid over it, held as
 * properties over object fields and made the first time the console's code shows them (so the
 * console constructs where WPF does not run); the hover label helper under the names the handler
 * classes call; the drawing of the model with the console's own hover and click handler classes;
 * the internal-force diagram; and the missing halves of those handler classes. Written with plain
 * loops and no lambdas.
 */
namespace FAB2015
{
    using System;
    using System.Collections;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Media;
    using System.Windows.Media.Media3D;
    using BriefFiniteElementNet;
    using HelixToolkit.Wpf;
    using ProjectAnalysis.elements;

    public partial class TTPLAKKONSOL
    {
        /// <summary>The HelixViewport3D of the view (null until first shown).</summary>
        private object mainViewportObject;
        /// <summary>The Canvas of hover labels over the viewport (null until first shown).</summary>
        private object mainCanvasObject;
        /// <summary>The ElementHost that puts the WPF view into viewportPanel.</summary>
        private object viewportHostObject;
        /// <summary>The internal force diagram on show (a ModelVisual3D), removed when the next one is drawn.</summary>
        private object internalForceDiagramObject;
        /// <summary>True once the camera has been set to look at the grid.</summary>
        private bool viewportCameraFitted;
        /// <summary>The internal force showInternalForcesDiagram draws (bending moment about local y).</summary>
        private InternalForceType selectedInternalForce = InternalForceType.My;

        /// <summary>The 3D view (made, with MainCanvas, when first used).</summary>
        internal HelixViewport3D MainViewport
        {
            get
            {
                if (mainViewportObject == null) CreateViewport();
                return (HelixViewport3D)mainViewportObject;
            }
        }

        /// <summary>The canvas over the 3D view that holds the hover labels (made with MainViewport).</summary>
        internal Canvas MainCanvas
        {
            get
            {
                if (mainCanvasObject == null) CreateViewport();
                return (Canvas)mainCanvasObject;
            }
        }

        /// <summary>The view the foundation previews are put in: the console's one 3D view.</summary>
        internal HelixViewport3D Rhino_3DViewPort
        {
            get { return MainViewport; }
        }

        /// <summary>Makes the view on a white background (the main window's CreateViewport).</summary>
        private void CreateViewport()
        {
            FAB2015ENTEGREFORM.CreateViewport(viewportPanel, Brushes.White, out mainViewportObject, out mainCanvasObject, out viewportHostObject);
        }

        //------------------------------Hover labels-----------------------------

        /// <summary>
        /// Gives a new hover label its look: the main window's hover label helper
        /// (ShowInfoNotification). Called once, when the label is made.
        /// </summary>
        internal void StyleHoverLabel(Border border)
        {
            FAB2015ENTEGREFORM.ShowInfoNotification(border);
        }

        /// <summary>The hover label helper under the name the foundation handlers call (StyleHoverLabel).</summary>
        internal void RegisterInfoBorder(Border border)
        {
            StyleHoverLabel(border);
        }

        /// <summary>The hover label helper under the name the nonlinear node handlers call (StyleHoverLabel).</summary>
        internal void BringBorderToFront(Border border)
        {
            StyleHoverLabel(border);
        }

        /// <summary>The hover label helper under the name the foundation previews call (StyleHoverLabel).</summary>
        internal void MovableElement(Border border)
        {
            StyleHoverLabel(border);
        }

        /// <summary>Mouse moves over a preview label stay unhandled, so the model under it still gets them.</summary>
        private void DragFinishHandler(object sender, MouseEventArgs e)
        {
            e.Handled = false;
        }

        /// <summary>Mouse moves over a preview label stay unhandled on their way down too.</summary>
        private void DragFinishHandler1(object sender, MouseEventArgs e)
        {
            e.Handled = false;
        }

        //------------------------------Small view helpers-----------------------------

        /// <summary>The material of the roof's sandwich panels: a light steel grey, a little transparent.</summary>
        private Material getMatSandwich()
        {
            return MaterialHelper.CreateMaterial(new SolidColorBrush(Color.FromArgb(220, 190, 200, 210)), 40, 255, true);
        }

        /// <summary>The design record of the roof truss <paramref name="label"/> (null before its design).</summary>
        private Element_Makas getMakasSection(string label)
        {
            if (ProjectGlobal.projeMetraj == null || ProjectGlobal.projeMetraj.makaslar == null) return null;
            return ProjectGlobal.projeMetraj.makaslar[label] as Element_Makas;
        }

        /// <summary>A text label for the 3D view (0.3 m high, black); the caller places it.</summary>
        private TextVisual3D convertModelToText(string text)
        {
            TextVisual3D label = new TextVisual3D();
            label.Text = text;
            label.Height = 0.3;
            label.Foreground = Brushes.Black;
            return label;
        }

        /// <summary>A ModelUIElement3D of the mesh in one colour (both faces).</summary>
        private static ModelUIElement3D MakeVisual(MeshBuilder builder, Brush brush)
        {
            Material material = MaterialHelper.CreateMaterial(brush, 40, 255, true);
            GeometryModel3D geometry = new GeometryModel3D(builder.ToMesh(true), material);
            geometry.BackMaterial = material;
            ModelUIElement3D visual = new ModelUIElement3D();
            visual.Model = geometry;
            return visual;
        }

        /// <summary>A box between two plan points at level z (its top), w wide and h deep (m).</summary>
        private static MeshBuilder BeamBox(double x1, double y1, double x2, double y2, double zTop, double w, double h)
        {
            MeshBuilder builder = new MeshBuilder(false, false);
            Vector3D along = new Vector3D(x2 - x1, y2 - y1, 0);
            if (along.Length == 0) along = new Vector3D(1, 0, 0);
            along.Normalize();
            Vector3D side = Vector3D.CrossProduct(new Vector3D(0, 0, 1), along) * (w / 2);
            Point3D a = new Point3D(x1, y1, zTop), b = new Point3D(x2, y2, zTop);
            Vector3D down = new Vector3D(0, 0, -h);
            Point3D[] top = { a - side, b - side, b + side, a + side };
            Point3D[] bottom = { a - side + down, b - side + down, b + side + down, a + side + down };
            builder.AddQuad(top[0], top[1], top[2], top[3]);
            builder.AddQuad(bottom[3], bottom[2], bottom[1], bottom[0]);
            for (int i = 0; i < 4; i++)
            {
                int j = (i + 1) % 4;
                builder.AddQuad(bottom[i], bottom[j], top[j], top[i]);
            }
            return builder;
        }

        //------------------------------Drawing the model-----------------------------

        /// <summary>
        /// Redraws the view from ProjectGlobal: lights, the grid points the click modes build on,
        /// the model's members (solid outlines or lines, as the display flags say), slab bays,
        /// panels, tie beams, single, strip and mat footings, the axis previews in axis mode and
        /// the roof panels when they are on. Each item gets its hover label, highlight and click.
        /// </summary>
        private void RefreshViewport()
        {
            MainViewport.Children.Clear();
            MainCanvas.Children.Clear();
            internalForceDiagramObject = null;
            FAB2015ENTEGREFORM.addLights(MainViewport, ref viewportCameraFitted);
            drawGridPoints();
            drawMembers();
            drawSlabs();
            drawPanels();
            drawTieBeams();
            drawFoundations();
            if (ProjectGlobal.axisSelectMode) drawAxisPreviews();
            if (ProjectGlobal.showRoofPanel) showRoofPanel();
        }

        /// <summary>
        /// In axis mode, the axis previews (fillOnizler3D): one per X axis named and picked by its
        /// x (its y −2), one per Y axis by its y (its x −2), so a click draws that axis' facade.
        /// </summary>
        private void drawAxisPreviews()
        {
            for (int i = 0; i < ProjectGlobal.listDX.Count; i++)
                fillOnizler3D(ProjectGlobal.getXMax(), 0.05, true, ProjectGlobal.getGridCoordinate(ProjectGlobal.listDX, i), -2);
            for (int j = 0; j < ProjectGlobal.listDY.Count; j++)
                fillOnizler3D(ProjectGlobal.getYMax(), 0.05, false, -2, ProjectGlobal.getGridCoordinate(ProjectGlobal.listDY, j));
        }

        /// <summary>
        /// A small sphere at every grid point (listGridPointXYZ): hovering shows its node and axes,
        /// a click places members, slabs, loads or restraints in the mode that is on.
        /// </summary>
        private void drawGridPoints()
        {
            if (ProjectGlobal.listGridPointXYZ == null) return;
            foreach (GridPointXYZ p in ProjectGlobal.listGridPointXYZ)
            {
                MeshBuilder builder = new MeshBuilder(false, false);
                builder.AddSphere(new Point3D(p.x, p.y, p.z), 0.08, 8, 4);
                ModelUIElement3D visual = MakeVisual(builder, Brushes.SteelBlue);
                PointHoverHandler h = new PointHoverHandler();
                h.Form = this;
                h.tagGuid = "P" + p.x.ToString() + ";" + p.y.ToString() + ";" + p.z.ToString();
                h.X = p.x;
                h.Y = p.y;
                h.Z = p.z;
                h.model = visual;
                visual.MouseEnter += h.OnModelMouseMove;
                visual.MouseMove += h.ShowLabel;
                visual.MouseLeave += h.HideLabel;
                visual.MouseLeftButtonDown += h.OnMouseLeftButtonDown;
                MainViewport.Children.Add(visual);
            }
        }

        /// <summary>
        /// The model's frame members: their section outline swept along them (solid view) or a
        /// thin bar (line view); a click draws the member's internal-force diagram when the
        /// internal-force view is on. In the nonlinear deformed view the nodes get labels of their
        /// displacements.
        /// </summary>
        private void drawMembers()
        {
            if (ProjectGlobal.model == null) return;
            bool solid = ProjectGlobal.showSolidShape && !ProjectGlobal.showSkeletonShape;
            foreach (Element element in ProjectGlobal.model.Elements)
            {
                FrameElement2Node frame = element as FrameElement2Node;
                if (frame == null) continue;
                MeshBuilder builder = new MeshBuilder(false, false);
                Point3D a = FAB2015ENTEGREFORM.ToPoint3D(frame.StartNode.Location), b = FAB2015ENTEGREFORM.ToPoint3D(frame.EndNode.Location);
                if (solid && frame.Geometry != null && frame.Geometry.Points != null && frame.Geometry.Points.Count > 2)
                    addSweptOutline(builder, frame, a, b);
                else
                    builder.AddCylinder(a, b, 0.05, 8);
                ModelUIElement3D visual = MakeVisual(builder, ProjectGlobal.isColumnElement(frame) ? Brushes.LightSlateGray : Brushes.Silver);
                InternalForcesHighlighter h = new InternalForcesHighlighter();
                h.Owner = this;
                h.tagGuid = "E" + frame.Label;
                h.elm = frame;
                h.model = visual;
                if (ProjectGlobal.showInternalForcesShape)
                    visual.MouseLeftButtonDown += h.ShowForcesOnClick;
                MainViewport.Children.Add(visual);
            }
            if (ProjectGlobal.showDeformedShapeNL && ProjectGlobal.dispsX != null)
            {
                foreach (Node node in ProjectGlobal.model.Nodes)
                {
                    MeshBuilder builder = new MeshBuilder(false, false);
                    builder.AddSphere(FAB2015ENTEGREFORM.ToPoint3D(node.Location), 0.1, 8, 4);
                    ModelUIElement3D visual = MakeVisual(builder, Brushes.OrangeRed);
                    NodeHighlightState h = new NodeHighlightState();
                    h.Owner = this;
                    h.tagGuid = "N" + node.Label;
                    h.Node = node;
                    h.model = visual;
                    visual.MouseEnter += h.OnNodeMouseMoveShowLabel;
                    visual.MouseMove += h.ShowLabelAtCursor;
                    visual.MouseLeave += h.HideLabelAndRestoreMaterials;
                    MainViewport.Children.Add(visual);
                }
            }
        }

        /// <summary>The member's section outline (local y-z, m) swept from a to b, with end caps.</summary>
        private static void addSweptOutline(MeshBuilder builder, FrameElement2Node frame, Point3D a, Point3D b)
        {
            BriefFiniteElementNet.Matrix lambda = frame.GetLambdaMatrix();
            Vector3D ey = new Vector3D(lambda[1, 0], lambda[1, 1], lambda[1, 2]);
            Vector3D ez = new Vector3D(lambda[2, 0], lambda[2, 1], lambda[2, 2]);
            int n = frame.Geometry.Points.Count;
            Point3D[] start = new Point3D[n], end = new Point3D[n];
            for (int i = 0; i < n; i++)
            {
                Vector3D offset = ey * frame.Geometry.Points[i].Y + ez * frame.Geometry.Points[i].Z;
                start[i] = a + offset;
                end[i] = b + offset;
            }
            for (int i = 0; i < n; i++)
            {
                int j = (i + 1) % n;
                builder.AddQuad(start[i], start[j], end[j], end[i]);
            }
            builder.AddPolygon(start);
            builder.AddPolygon(end);
        }

        /// <summary>The shell the slab bay was built as (hashElementRecords), or null.</summary>
        private static Element findShellOf(object record)
        {
            if (ProjectGlobal.model == null) return null;
            foreach (DictionaryEntry entry in ProjectGlobal.hashElementRecords)
            {
                if (!object.ReferenceEquals(entry.Value, record)) continue;
                foreach (Element e in ProjectGlobal.model.Elements)
                    if (e.Label == (string)entry.Key) return e;
            }
            return null;
        }

        /// <summary>Each slab bay as a thin plate over its corners: its label shows the slab kind and loads; a click deletes it in delete mode.</summary>
        private void drawSlabs()
        {
            if (ProjectGlobal.listFloor == null) return;
            foreach (Cls_Floor floor in ProjectGlobal.listFloor)
            {
                if (floor == null || floor.n1 == null || floor.n2 == null || floor.n3 == null || floor.n4 == null) continue;
                MeshBuilder builder = new MeshBuilder(false, false);
                builder.AddQuad(new Point3D(floor.n1.x, floor.n1.y, floor.n1.z), new Point3D(floor.n2.x, floor.n2.y, floor.n2.z),
                    new Point3D(floor.n3.x, floor.n3.y, floor.n3.z), new Point3D(floor.n4.x, floor.n4.y, floor.n4.z));
                ModelUIElement3D visual = MakeVisual(builder, new SolidColorBrush(Color.FromArgb(160, 200, 200, 160)));
                FloorLabelHandler h = new FloorLabelHandler();
                h.Owner = this;
                h.tagGuid = "F" + floor.n1.x + ";" + floor.n1.y + ";" + floor.n1.z + ";" + floor.n3.x + ";" + floor.n3.y;
                h.floor = floor;
                h.shell = findShellOf(floor);
                h.model = visual;
                visual.MouseEnter += h.ShowFloorLabel;
                visual.MouseMove += h.PositionFloorLabel;
                visual.MouseLeave += h.HideFloorLabel;
                visual.MouseLeftButtonDown += h.DeleteFloorOnClick;
                MainViewport.Children.Add(visual);
            }
        }

        /// <summary>The Y cladding panels over their corners: the label shows name and thickness; a click deletes one in delete mode.</summary>
        private void drawPanels()
        {
            if (ProjectGlobal.listPanelY == null) return;
            foreach (FAB2015.elements.Element_PanelY panel in ProjectGlobal.listPanelY)
            {
                MeshBuilder builder = new MeshBuilder(false, false);
                builder.AddQuad(new Point3D(panel.x0, panel.y0, panel.z0), new Point3D(panel.x1, panel.y1, panel.z1),
                    new Point3D(panel.x2, panel.y2, panel.z2), new Point3D(panel.x3, panel.y3, panel.z3));
                ModelUIElement3D visual = MakeVisual(builder, new SolidColorBrush(Color.FromArgb(150, 170, 190, 220)));
                PanelHoverHandler h = new PanelHoverHandler();
                h.Form = this;
                h.tagGuid = "PY" + panel.name + ";" + panel.x0 + ";" + panel.y0 + ";" + panel.z0;
                h.Element = panel;
                h.model = visual;
                visual.MouseEnter += h.OnModelMouseMove;
                visual.MouseMove += h.ShowLabel;
                visual.MouseLeave += h.HideLabel;
                visual.MouseLeftButtonDown += h.DeleteElementOnClick;
                MainViewport.Children.Add(visual);
            }
        }

        /// <summary>The tie beams at their level (w × h, m): hover label, delete or resize click.</summary>
        private void drawTieBeams()
        {
            drawTieBeams(ProjectGlobal.listBkX);
            drawTieBeams(ProjectGlobal.listBkY);
        }

        private void drawTieBeams(System.Collections.Generic.List<Element_BagKirişi> list)
        {
            if (list == null) return;
            foreach (Element_BagKirişi bk in list)
            {
                double w = bk.w > 0 ? bk.w : 0.3, h = bk.h > 0 ? bk.h : 0.5;
                ModelUIElement3D visual = MakeVisual(BeamBox(bk.x1, bk.y1, bk.x2, bk.y2, bk.zLevel, w, h), Brushes.Tan);
                BagLabelHandler handler = new BagLabelHandler();
                handler.Owner = this;
                handler.tagGuid = "BK" + bk.name;
                handler.elm = bk;
                handler.model = visual;
                visual.MouseEnter += handler.ShowBagLabel;
                visual.MouseMove += handler.PositionBagLabel;
                visual.MouseLeave += handler.HideBagLabel;
                visual.MouseLeftButtonDown += handler.DeleteOrResizeBag;
                MainViewport.Children.Add(visual);
            }
        }

        /// <summary>
        /// Single footings under their columns (Bx × By × H, m, top at the column's base) and the
        /// strip, combined and mat footings through their previews; each with its label and delete
        /// click.
        /// </summary>
        private void drawFoundations()
        {
            if (ProjectGlobal.listTekilTemel != null)
            {
                foreach (CTemelKesit t in ProjectGlobal.listTekilTemel)
                {
                    FrameElement2Node column = ProjectGlobal.findElement(t.kolonName) as FrameElement2Node;
                    if (column == null) continue;
                    BriefFiniteElementNet.Point basePoint = column.StartNode.Location.Z <= column.EndNode.Location.Z ? column.StartNode.Location : column.EndNode.Location;
                    double bx = t.Bx > 0 ? t.Bx : ProjectGlobal.temelboyut, by = t.By > 0 ? t.By : ProjectGlobal.temelboyut, h = t.H > 0 ? t.H : 0.4;
                    MeshBuilder builder = new MeshBuilder(false, false);
                    builder.AddBox(new Point3D(basePoint.X, basePoint.Y, basePoint.Z - h / 2), bx, by, h);
                    ModelUIElement3D visual = MakeVisual(builder, Brushes.BurlyWood);
                    FoundationHighlighter f = new FoundationHighlighter();
                    f.MainForm = this;
                    f.tagGuid = "T" + t.name;
                    f.Foundation = t;
                    f.model = visual;
                    visual.MouseEnter += f.OnHighlightMouseMove;
                    visual.MouseMove += f.ShowLabel;
                    visual.MouseLeave += f.HideLabel;
                    visual.MouseLeftButtonDown += f.DeleteOnClick;
                    MainViewport.Children.Add(visual);
                }
            }
            if (ProjectGlobal.listSeritTemelY != null)
                foreach (Element_SeritTemelY s in ProjectGlobal.listSeritTemelY) fillOnizler3DForSeritTemelY(s);
            if (ProjectGlobal.listMatTemel != null)
                foreach (Element_MatFoundation m in ProjectGlobal.listMatTemel) fillOnizler3DForMatTemel(m);
            if (ProjectGlobal.listBirlesikTemelX != null)
                foreach (Element_BirlesikTemelX b in ProjectGlobal.listBirlesikTemelX) fillOnizler3DForSeritTemelX(b);
            if (ProjectGlobal.listBirlesikTemelY != null)
                foreach (Element_BirlesikTemelY b in ProjectGlobal.listBirlesikTemelY) fillOnizler3DForBirlesikTemelY(b);
        }

        //------------------------------Internal forces-----------------------------

        /// <summary>Draws the internal force diagram of member <paramref name="label"/> under the combination chosen in internalForceCaseCombo (the main window's showInternalForcesDiagram).</summary>
        private void showInternalForcesDiagram(string label)
        {
            FAB2015ENTEGREFORM.showInternalForcesDiagram(MainViewport, ref internalForceDiagramObject, ProjectGlobal.hashLoadCombos[internalForceCaseCombo.Text] as LoadCombination, label, (FAB2015ENTEGREFORM.InternalForceType)selectedInternalForce);
        }

        //------------------------------The other halves of the handler classes-----------------------------

        /// <summary>Hover, leave and delete click of one slab bay (its record and the shell it was built as).</summary>
        private sealed partial class FloorLabelHandler
        {
            public TTPLAKKONSOL Owner;
            public string tagGuid;
            public Cls_Floor floor;
            public Element shell;
            public ModelUIElement3D model;
            public Material oldfrontm;
            public Material oldbackm;
            public Func<Border, bool> BorderMatch;
        }

        /// <summary>Hover, leave and delete click of one Y cladding panel.</summary>
        private sealed partial class PanelHoverHandler
        {
            public TTPLAKKONSOL Form;
            public string tagGuid;
            public FAB2015.elements.Element_PanelY Element;
            public ModelUIElement3D model;
            public Material oldfrontm;
            public Material oldbackm;
            public Func<Border, bool> BorderFilter;
        }

        /// <summary>Hover label of one node in the nonlinear deformed view (its displacements of the chosen envelope).</summary>
        private sealed partial class NodeHighlightState
        {
            public TTPLAKKONSOL Owner;
            public string tagGuid;
            public Node Node;
            public ModelUIElement3D model;
            public Material oldfrontm;
            public Material oldbackm;
            public Func<Border, bool> BorderFilter;
        }
    }
}
