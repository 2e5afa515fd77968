using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Media3D;
using HelixToolkit.Wpf;
using ProjectAnalysis.elements;
using ProjectAnalysis.mesh;
using FAB2015.elements;
using BFE = BriefFiniteElementNet;

namespace FAB2015
{
    /// <summary>
    /// The drawings of the main window's 3D view that RefreshViewport picks from: the model as
    /// solids, as lines, as its analysis mesh, deformed under a load combination, a mode or a
    /// nonlinear step, and with internal force diagrams. Each walks the analysis model and the
    /// project's member lists and adds a visual per element to MainViewport, with the hover and
    /// click handlers of its kind. Loops as the window's code writes them (no lambdas).
    /// </summary>
    public partial class FAB2015ENTEGREFORM
    {
        //------------------------------The views-----------------------------

        /// <summary>
        /// The model as solids: each frame member as a box of its section's outer size along its
        /// axis, the slabs and walls, the nodes, tie beams, foundations, panels (when shown), the
        /// roof covering (when shown) and the axes.
        /// </summary>
        private void drawSolidShape()
        {
            drawModelSolids(false);
            drawNodeSpheres();
            drawTieBeams();
            drawFoundations(false);
            drawPanels(false);
            if (ProjectGlobal.showRoofPanel) showRoofPanel();
            drawAxes();
        }

        /// <summary>
        /// As drawSolidShape, but each frame member as its true section outline swept along its
        /// axis (I, T, L, truss and wall-wing outlines as KesitUret makes them).
        /// </summary>
        private void drawSolidShapeKesit3D()
        {
            drawModelSolids(true);
            drawNodeSpheres();
            drawTieBeams();
            drawFoundations(true);
            drawPanels(false);
            if (ProjectGlobal.showRoofPanel) showRoofPanel();
            drawAxes();
        }

        /// <summary>
        /// The frame coloured by the last linear performance check
        /// (CPerformanceGlobal.listLineerPerformans, by member name): a member that misses the
        /// target level red, one that meets it by the damage zone it is in (limited green,
        /// controlled yellow, collapse prevention orange), an unchecked one grey; with the
        /// members' hover and click, the nodes and the axes.
        /// </summary>
        private void drawSolidShapePerformansMAB2()
        {
            if (ProjectGlobal.model == null) return;
            Dictionary<string, ProjectAnalysis.performance.CLineerPerformansSonuc> results = new Dictionary<string, ProjectAnalysis.performance.CLineerPerformansSonuc>();
            if (ProjectAnalysis.performance.CPerformanceGlobal.listLineerPerformans != null)
                foreach (ProjectAnalysis.performance.CLineerPerformansSonuc r in ProjectAnalysis.performance.CPerformanceGlobal.listLineerPerformans)
                    if (r.elemanAdi != null) results[r.elemanAdi] = r;

            foreach (BFE.Element element in ProjectGlobal.model.Elements)
            {
                BFE.FrameElement2Node frame = element as BFE.FrameElement2Node;
                if (frame == null) continue;
                Color color = Color.FromRgb(200, 200, 200);
                ProjectAnalysis.performance.CLineerPerformansSonuc result;
                if (frame.Label != null && results.TryGetValue(frame.Label, out result))
                {
                    if (!result.saglar) color = Colors.Red;
                    else
                    {
                        int zone = ProjectAnalysis.performance.CPerformanceGlobal.seviye(result.hasarBolgesi);
                        color = zone == 0 ? Colors.LimeGreen : zone == 1 ? Colors.Gold : Colors.Orange;
                    }
                }
                ModelUIElement3D model = AddModel(FrameSolidMesh(frame, true), ViewMaterial(color), MainViewport.Children);
                AttachFrameHandlers(model, frame);
            }
            drawNodeSpheres();
            drawAxes();
        }

        /// <summary>The model as lines: members as thin rods, slabs and walls, panels and the axes.</summary>
        private void drawSolidShapeLine()
        {
            if (ProjectGlobal.model == null) return;
            foreach (BFE.Element element in ProjectGlobal.model.Elements)
            {
                BFE.Element1D bar = element as BFE.Element1D;
                if (bar != null)
                {
                    ModelUIElement3D model = AddRod(ToPoint3D(bar.StartNode.Location), ToPoint3D(bar.EndNode.Location), 0.06, FrameColor(bar));
                    AttachFrameHandlers(model, bar);
                }
                else if (element.Nodes.Length >= 3)
                {
                    drawShell(element, true);
                }
            }
            drawPanels(true);
            drawAxes();
        }

        /// <summary>
        /// Only the analysis mesh: every element's edges as thin lines (frame members start to end,
        /// shells round their corners) and the nodes, with no hover.
        /// </summary>
        private void drawMeshOnly()
        {
            if (ProjectGlobal.model == null) return;
            Point3DCollection points = new Point3DCollection();
            foreach (BFE.Element element in ProjectGlobal.model.Elements)
            {
                BFE.Node[] nodes = element.Nodes;
                if (nodes.Length == 2)
                {
                    points.Add(ToPoint3D(nodes[0].Location));
                    points.Add(ToPoint3D(nodes[1].Location));
                }
                else if (nodes.Length >= 3)
                {
                    for (int i = 0; i < nodes.Length; i++)
                    {
                        points.Add(ToPoint3D(nodes[i].Location));
                        points.Add(ToPoint3D(nodes[(i + 1) % nodes.Length].Location));
                    }
                }
            }
            LinesVisual3D lines = new LinesVisual3D();
            lines.Color = Color.FromRgb(40, 40, 40);
            lines.Thickness = 1;
            lines.Points = points;
            MainViewport.Children.Add(lines);

            MeshBuilder spheres = new MeshBuilder(false, false);
            foreach (BFE.Node node in ProjectGlobal.model.Nodes)
                spheres.AddSphere(ToPoint3D(node.Location), NodeRadius() / 2, 6, 4);
            AddModel(spheres.ToMesh(true), ViewMaterial(Color.FromRgb(0, 120, 170)), MainViewport.Children);
        }

        /// <summary>
        /// The frame as its centre lines: members as thin rods with their hover and click, and the
        /// nodes as spheres whose label gives the node number, coordinates and grid position.
        /// </summary>
        private void drawSkeletonShape()
        {
            if (ProjectGlobal.model == null) return;
            foreach (BFE.Element element in ProjectGlobal.model.Elements)
            {
                BFE.Element1D bar = element as BFE.Element1D;
                if (bar == null) continue;
                ModelUIElement3D model = AddRod(ToPoint3D(bar.StartNode.Location), ToPoint3D(bar.EndNode.Location), 0.04, FrameColor(bar));
                AttachFrameHandlers(model, bar);
            }
            foreach (BFE.Node node in ProjectGlobal.model.Nodes)
            {
                SphereVisual3D sphere = new SphereVisual3D();
                sphere.Center = ToPoint3D(node.Location);
                sphere.Radius = NodeRadius();
                MeshBuilder builder = new MeshBuilder(false, false);
                builder.AddSphere(sphere.Center, sphere.Radius, 10, 6);
                ModelUIElement3D model = AddModel(builder.ToMesh(true), ViewMaterial(Color.FromRgb(0, 160, 200)), MainViewport.Children);

                SphereLabelHandler handler = new SphereLabelHandler();
                handler.Owner = this;
                handler.tagGuid = Guid.NewGuid().ToString();
                handler.Sphere = sphere;
                handler.model = model;
                model.MouseMove += handler.ShowLabel;
                model.MouseMove += handler.PositionLabel;
                model.MouseLeave += handler.HideHighlight;
            }
        }

        /// <summary>
        /// The frame's centre lines for the internal forces: hovering a member draws its diagram
        /// (showInternalForcesDiagram) under the combination chosen in loadCombo1.
        /// </summary>
        private void drawInternalForcesShape()
        {
            if (ProjectGlobal.model == null) return;
            foreach (BFE.Element element in ProjectGlobal.model.Elements)
            {
                BFE.FrameElement2Node frame = element as BFE.FrameElement2Node;
                if (frame == null) continue;
                ModelUIElement3D model = AddRod(ToPoint3D(frame.StartNode.Location), ToPoint3D(frame.EndNode.Location), 0.05, FrameColor(frame));
                showTextTag(null, model, frame);
            }
        }

        /// <summary>
        /// The frame deformed under the load combination chosen in loadCombo1: the undeformed
        /// centre lines in grey, the members between the displaced nodes (displacements times
        /// ProjectGlobal.buyutmeFakt) and the displaced nodes, whose label gives their
        /// displacements.
        /// </summary>
        private void drawDeformedShape()
        {
            if (ProjectGlobal.model == null) return;
            drawUndeformedLines(ProjectGlobal.model);
            BFE.LoadCombination combination = ProjectGlobal.hashLoadCombos[loadCombo1.Text] as BFE.LoadCombination;
            if (combination == null) return;

            Dictionary<BFE.Node, Point3D> moved = new Dictionary<BFE.Node, Point3D>();
            foreach (BFE.Node node in ProjectGlobal.model.Nodes)
            {
                BFE.Displacement d = node.GetNodalDisplacement(combination);
                moved[node] = DisplacedPoint(node, d.DX, d.DY, d.DZ);
            }
            drawDisplacedMembers(ProjectGlobal.model, moved);
            foreach (BFE.Node node in ProjectGlobal.model.Nodes)
            {
                ModelUIElement3D model = AddNodeSphere(moved[node], Color.FromRgb(220, 120, 0));
                DeformedTooltipHandler handler = new DeformedTooltipHandler();
                handler.DeformedForm = this;
                handler.tagGuid = Guid.NewGuid().ToString();
                handler.DeformedNodeRef = node;
                handler.model = model;
                model.MouseMove += handler.OnDeformedMouseMove;
                model.MouseMove += handler.ShowDeformedTooltip;
                model.MouseLeave += handler.HideDeformedTooltip;
            }
        }

        /// <summary>
        /// The mode shape chosen in eigenCombo (ProjectGlobal.results.eigenDict in period order):
        /// each node with a mass moves by its rows of the mode vector (from hashMassNodeIndex)
        /// times ProjectGlobal.buyutmeFakt; nodes without a mass stay. The nodes' labels give
        /// their mode displacements.
        /// </summary>
        private void drawModDeformedShape()
        {
            if (ProjectGlobal.model == null || ProjectGlobal.results == null || ProjectGlobal.results.eigenDict == null) return;
            drawUndeformedLines(ProjectGlobal.model);
            int mode = eigenCombo.SelectedIndex;
            if (mode < 0 || mode >= ProjectGlobal.results.eigenDict.Count) return;
            ProjectAnalysis.jaggedmatrix.MatrixJagged vector = null;
            int k = 0;
            foreach (KeyValuePair<double, ProjectAnalysis.jaggedmatrix.MatrixJagged> item in ProjectGlobal.results.eigenDict)
            {
                if (k == mode)
                {
                    vector = item.Value;
                    break;
                }
                k++;
            }
            if (vector == null) return;

            Dictionary<BFE.Node, Point3D> moved = new Dictionary<BFE.Node, Point3D>();
            foreach (BFE.Node node in ProjectGlobal.model.Nodes)
            {
                object row = ProjectGlobal.results.hashMassNodeIndex == null ? null : ProjectGlobal.results.hashMassNodeIndex[node.Label];
                if (row == null)
                {
                    moved[node] = ToPoint3D(node.Location);
                    continue;
                }
                int r = (int)row;
                moved[node] = DisplacedPoint(node, vector.coreArray[r][0], vector.coreArray[r + 1][0], vector.coreArray[r + 2][0]);
            }
            drawDisplacedMembers(ProjectGlobal.model, moved);
            foreach (BFE.Node node in ProjectGlobal.model.Nodes)
            {
                ModelUIElement3D model = AddNodeSphere(moved[node], Color.FromRgb(150, 60, 200));
                NodeTooltipHandler handler = new NodeTooltipHandler();
                handler.NodeForm = this;
                handler.tagGuid = Guid.NewGuid().ToString();
                handler.NodeRef = node;
                handler.model = model;
                model.MouseMove += handler.OnNodeMouseMove;
                model.MouseMove += handler.ShowNodeTooltip;
                model.MouseLeave += handler.HideNodeTooltip;
            }
        }

        /// <summary>
        /// The nonlinear (OpenSees) model deformed by the displacements of the direction chosen in
        /// cmbDeformedShapeCase (ProjectGlobal.dispsX or dispsY, one per node in index order) times
        /// ProjectGlobal.buyutmeFakt; its shells, when the case names a step ("…-step"), at that
        /// step. The nodes' labels give their displacements.
        /// </summary>
        private void drawDeformedShapeNL()
        {
            BFE.Model nl = NonlinearModel();
            if (nl == null) return;
            drawUndeformedLines(nl);
            string loadCase = cmbDeformedShapeCase.Text;
            BFE.Displacement[] disps = null;
            if (loadCase.Contains(AppResources.StringTable.GetString(94004))) disps = ProjectGlobal.dispsX;
            else if (loadCase.Contains(AppResources.StringTable.GetString(94046))) disps = ProjectGlobal.dispsY;
            if (disps == null) return;

            Dictionary<BFE.Node, Point3D> moved = new Dictionary<BFE.Node, Point3D>();
            foreach (BFE.Node node in nl.Nodes)
            {
                if (node.Index < disps.Length)
                    moved[node] = DisplacedPoint(node, disps[node.Index].DX, disps[node.Index].DY, disps[node.Index].DZ);
                else
                    moved[node] = ToPoint3D(node.Location);
            }
            drawDisplacedMembers(nl, moved);
            if (loadCase.IndexOf('-') >= 0)
            {
                foreach (BFE.Element element in nl.Elements)
                {
                    QuadrilaturalFlatShell.QuadrilaturalElement shell = element as QuadrilaturalFlatShell.QuadrilaturalElement;
                    if (shell != null) showDeformedShapeNodeQuadNL(shell);
                }
            }
            foreach (BFE.Node node in nl.Nodes)
            {
                ModelUIElement3D model = AddNodeSphere(moved[node], Color.FromRgb(0, 170, 170));
                NodeDisplacementTooltip handler = new NodeDisplacementTooltip();
                handler.Owner = this;
                handler.tagGuid = Guid.NewGuid().ToString();
                handler.Node = node;
                handler.model = model;
                model.MouseMove += handler.HighlightNode;
                model.MouseMove += handler.ShowTooltip;
                model.MouseLeave += handler.HideTooltip;
            }
        }

        /// <summary>
        /// The nonlinear model at the animation step ProjectGlobal.dtindex of
        /// ProjectGlobal.nodeDisplacementsXY (six values a node): the bars as grey lines at their
        /// displaced ends, the other members likewise, and the displaced nodes, whose label gives
        /// their displacements at the step.
        /// </summary>
        private void drawDeformedShapeNLBFE()
        {
            BFE.Model nl = NonlinearModel();
            if (nl == null || ProjectGlobal.nodeDisplacementsXY == null) return;
            int step = ProjectGlobal.dtindex;
            if (step < 0 || step >= ProjectGlobal.nodeDisplacementsXY.Count) return;
            double[] dsps = ProjectGlobal.nodeDisplacementsXY[step];

            Dictionary<BFE.Node, Point3D> moved = new Dictionary<BFE.Node, Point3D>();
            foreach (BFE.Node node in nl.Nodes)
            {
                if (node.Index * 6 + 2 < dsps.Length)
                    moved[node] = DisplacedPoint(node, dsps[node.Index * 6], dsps[node.Index * 6 + 1], dsps[node.Index * 6 + 2]);
                else
                    moved[node] = ToPoint3D(node.Location);
            }
            foreach (BFE.Element element in nl.Elements)
            {
                BFE.Elements.BarElement bar = element as BFE.Elements.BarElement;
                if (bar != null)
                {
                    showDeformedShapeNLGNLTick(null, bar, step);
                    continue;
                }
                BFE.Element1D member = element as BFE.Element1D;
                if (member != null && moved.ContainsKey(member.StartNode) && moved.ContainsKey(member.EndNode))
                    AddRod(moved[member.StartNode], moved[member.EndNode], 0.04, Color.FromRgb(150, 150, 150));
            }
            foreach (BFE.Node node in nl.Nodes)
            {
                ModelUIElement3D model = AddNodeSphere(moved[node], Color.FromRgb(0, 170, 170));
                NodeContext handler = new NodeContext();
                handler.Owner = this;
                handler.tagGuid = Guid.NewGuid().ToString();
                handler.Node = node;
                handler.model = model;
                model.MouseMove += handler.HighlightNode;
                model.MouseMove += handler.ShowTooltip;
                model.MouseLeave += handler.HideTooltip;
            }
        }

        /// <summary>
        /// Sets the view up for the nonlinear animation at step 0: each bar of the nonlinear model
        /// as a line named with its label (the animation steps move these lines), the fixed
        /// columns' isolator discs, and the nodes.
        /// </summary>
        private void drawDeformedShapeNLTickInitializeModel()
        {
            BFE.Model nl = NonlinearModel();
            if (nl == null || ProjectGlobal.nodeDisplacementsXY == null || ProjectGlobal.nodeDisplacementsXY.Count == 0) return;
            MainViewport.Children.Clear();
            foreach (BFE.Element element in nl.Elements)
            {
                BFE.Elements.BarElement bar = element as BFE.Elements.BarElement;
                if (bar != null) showDeformedShapeNLGNLTickInitializeModel(bar);
            }
            foreach (BFE.Node node in nl.Nodes)
                showDeformedShapeNodeNLTickInitializeModel(node);
            addLights();
        }

        //------------------------------Parts of the drawings-----------------------------

        /// <summary>
        /// Every element of the analysis model as a solid: frame members swept along their axes
        /// (their true outline when <paramref name="trueOutline"/>, else its outer box), other
        /// bars as rods, shells as surfaces; each with its hover and click.
        /// </summary>
        private void drawModelSolids(bool trueOutline)
        {
            if (ProjectGlobal.model == null) return;
            foreach (BFE.Element element in ProjectGlobal.model.Elements)
            {
                BFE.FrameElement2Node frame = element as BFE.FrameElement2Node;
                if (frame != null)
                {
                    ModelUIElement3D model = AddModel(FrameSolidMesh(frame, trueOutline), ViewMaterial(FrameColor(frame)), MainViewport.Children);
                    AttachFrameHandlers(model, frame);
                    continue;
                }
                BFE.Element1D bar = element as BFE.Element1D;
                if (bar != null)
                {
                    ModelUIElement3D model = AddRod(ToPoint3D(bar.StartNode.Location), ToPoint3D(bar.EndNode.Location), 0.05, FrameColor(bar));
                    AttachFrameHandlers(model, bar);
                    continue;
                }
                if (element.Nodes.Length >= 3) drawShell(element, true);
            }
        }

        /// <summary>
        /// The nodes the members stand on (listNode, which the analysis model takes its nodes from)
        /// as spheres: hovering gives the node's number, coordinates and grid position; a click in
        /// restraint mode opens its supports, in a placing mode it picks (placeByMode).
        /// </summary>
        private void drawNodeSpheres()
        {
            if (ProjectGlobal.listNode == null) return;
            foreach (BFE.Node node in ProjectGlobal.listNode)
            {
                ModelUIElement3D model = AddNodeSphere(ToPoint3D(node.Location), Color.FromRgb(0, 160, 200));
                showTextTag(null, model, node.Location.X, node.Location.Y, node.Location.Z);
            }
        }

        /// <summary>
        /// A slab or wall shell as a surface through its corners (slabs see-through yellow, walls
        /// sand). A slab bay (its Cls_Floor record in hashElementRecords) gets the slab's hover
        /// and delete click, any other shell its label and the element click.
        /// </summary>
        private void drawShell(BFE.Element shell, bool withHandlers)
        {
            BFE.Node[] nodes = shell.Nodes;
            MeshBuilder builder = new MeshBuilder(false, false);
            if (nodes.Length == 3)
                builder.AddTriangle(ToPoint3D(nodes[0].Location), ToPoint3D(nodes[1].Location), ToPoint3D(nodes[2].Location));
            else
                builder.AddQuad(ToPoint3D(nodes[0].Location), ToPoint3D(nodes[1].Location), ToPoint3D(nodes[2].Location), ToPoint3D(nodes[3].Location));
            bool horizontal = Math.Abs(nodes[0].Location.Z - nodes[1].Location.Z) < 1e-6 && Math.Abs(nodes[0].Location.Z - nodes[2].Location.Z) < 1e-6;
            Color color = horizontal ? Color.FromArgb(150, 235, 225, 160) : Color.FromArgb(200, 215, 200, 175);
            ModelUIElement3D model = AddModel(builder.ToMesh(true), ViewMaterial(color), MainViewport.Children);
            if (!withHandlers) return;

            Cls_Floor floor = ProjectGlobal.hashElementRecords[shell.Label] as Cls_Floor;
            if (floor != null)
            {
                FloorHoverHandler handler = new FloorHoverHandler();
                handler.Form = this;
                handler.tagGuid = Guid.NewGuid().ToString();
                handler.floor = floor;
                handler.shell = shell;
                handler.model = model;
                model.MouseMove += handler.ShowFloorInfo;
                model.MouseMove += handler.ShowFloorTooltipAtMouse;
                model.MouseLeave += handler.HideFloorHighlight;
                model.MouseDown += handler.DeleteFloorOnClick;
                return;
            }
            showTextTag(null, model, shell, "shell");
            ElementClickHandler click = new ElementClickHandler();
            click.Form = this;
            click.Element = shell;
            model.MouseDown += click.OnElementMouseDown;
        }

        /// <summary>
        /// Hover and click of a frame member: a roof truss segment shows its truss, a supported
        /// rectangular beam segment its beam (their handlers), any other member its name, section
        /// and length with the element click (load, section or delete by the mode).
        /// </summary>
        private void AttachFrameHandlers(ModelUIElement3D model, BFE.Element element)
        {
            CMeshedMember member = ProjectGlobal.getMeshedMemberOf(element);
            CMeshedMakas makas = member as CMeshedMakas;
            if (makas != null)
            {
                MakasTooltipHandler handler = new MakasTooltipHandler();
                handler.MakasForm = this;
                handler.tagGuid = Guid.NewGuid().ToString();
                handler.MakasRef = makas;
                handler.model = model;
                model.MouseMove += handler.OnMakasMouseMove;
                model.MouseMove += handler.ShowMakasTooltip;
                model.MouseLeave += handler.HideMakasTooltip;
                model.MouseDown += handler.OnElementMouseDown;
                return;
            }
            CMeshedDikdortgenKiris kiris = member as CMeshedDikdortgenKiris;
            if (kiris != null)
            {
                ElementTooltipHandler handler = new ElementTooltipHandler();
                handler.ElementForm = this;
                handler.tagGuid = Guid.NewGuid().ToString();
                handler.ElementRef = kiris;
                handler.model = model;
                model.MouseMove += handler.OnElementMouseMove;
                model.MouseMove += handler.ShowElementTooltip;
                model.MouseLeave += handler.HideElementTooltip;
                model.MouseDown += handler.OnElementMouseDown;
                return;
            }
            showTextTag(null, model, element, "solid");
            ElementClickHandler click = new ElementClickHandler();
            click.Form = this;
            click.Element = element;
            model.MouseDown += click.OnElementMouseDown;
        }

        /// <summary>
        /// The tie beams (listBkX, listBkY) as boxes w wide and h deep whose top is at their
        /// level, with their hover and click (delete, or new sizes from the width and height boxes).
        /// </summary>
        private void drawTieBeams()
        {
            List<Element_BagKirişi> beams = new List<Element_BagKirişi>();
            if (ProjectGlobal.listBkX != null) beams.AddRange(ProjectGlobal.listBkX);
            if (ProjectGlobal.listBkY != null) beams.AddRange(ProjectGlobal.listBkY);
            foreach (Element_BagKirişi beam in beams)
            {
                MeshBuilder builder = new MeshBuilder(false, false);
                double zAxis = beam.zLevel - beam.h / 2;
                AddBeamBox(builder, new Point3D(beam.x1, beam.y1, zAxis), new Point3D(beam.x2, beam.y2, zAxis), beam.w, beam.h);
                ModelUIElement3D model = AddModel(builder.ToMesh(true), ViewMaterial(Color.FromRgb(175, 175, 150)), MainViewport.Children);
                BeamHoverHandler handler = new BeamHoverHandler();
                handler.Form = this;
                handler.tagGuid = Guid.NewGuid().ToString();
                handler.Element = beam;
                handler.model = model;
                model.MouseMove += handler.ShowBeamInfo;
                model.MouseMove += handler.ShowBeamTooltipAtMouse;
                model.MouseLeave += handler.HideBeamHighlight;
                model.MouseDown += handler.HandleBeamClick;
            }
        }

        /// <summary>
        /// The foundations, into the containers of a new ProjectGlobal._3dHelper (each model named
        /// with its foundation): single footings Bx × By × H under their column's foot, Y strip
        /// footings Genislik wide and H deep along their axis and past its ends by the overhangs,
        /// with their beam (bw × kirisH) on top when they have one, and mat foundations over their
        /// axes plus their overhangs, H deep; each with its top at the foot of the columns on it
        /// (the base level). The hover and delete handlers come from DisplayLimitResult, the Y
        /// strips' from SeritTemelYHoverHandlers when <paramref name="stripHandlers"/>. X strip
        /// footings keep no ends in their records, so they are not drawn.
        /// </summary>
        private void drawFoundations(bool stripHandlers)
        {
            C3DHelper helper = new C3DHelper();
            ProjectGlobal._3dHelper = helper;
            double baseZ = ProjectGlobal.listDZ != null && ProjectGlobal.listDZ.Count > 0 ? ProjectGlobal.getZTotalLevel(0) : 0;
            Material concrete = ViewMaterial(Color.FromRgb(165, 155, 145));

            if (ProjectGlobal.listTekilTemel != null && ProjectGlobal.model != null)
            {
                foreach (CTemelKesit kes in ProjectGlobal.listTekilTemel)
                {
                    BFE.Node foot = ColumnFoot(kes.kolonName);
                    if (foot == null) continue;
                    MeshBuilder builder = new MeshBuilder(false, false);
                    builder.AddBox(new Point3D(foot.Location.X, foot.Location.Y, foot.Location.Z - kes.H / 2), kes.Bx, kes.By, kes.H);
                    NameFoundation(AddModel(builder.ToMesh(true), concrete, helper.TemelListContainer.Children), kes.name);
                }
            }
            if (ProjectGlobal.listSeritTemelY != null)
            {
                foreach (Element_SeritTemelY strip in ProjectGlobal.listSeritTemelY)
                {
                    MeshBuilder builder = new MeshBuilder(false, false);
                    AddStripY(builder, strip.x1, strip.y1, strip.y2, strip.AmpatmanBack, strip.AmpatmanFront, strip.Genislik, strip.H, baseZ);
                    ModelUIElement3D model = AddModel(builder.ToMesh(true), concrete, helper.SeritTemelYListContainer.Children);
                    NameFoundation(model, strip.Label);
                    if (!stripHandlers) continue;
                    SeritTemelYHoverHandlers handler = new SeritTemelYHoverHandlers();
                    handler.Form = this;
                    handler.tagGuid = Guid.NewGuid().ToString();
                    handler.Element = strip;
                    handler.model = model;
                    model.MouseMove += handler.ShowLabelOnMouseMove;
                    model.MouseMove += handler.PlaceBorderOnPreviewMove;
                    model.MouseLeave += handler.HideBorderRestoreMaterial;
                    model.MouseDown += handler.DeleteElementOnClick;
                }
            }
            if (ProjectGlobal.listKirisSeritTemelY != null)
            {
                foreach (Element_KirisSeritTemelY strip in ProjectGlobal.listKirisSeritTemelY)
                {
                    MeshBuilder builder = new MeshBuilder(false, false);
                    AddStripY(builder, strip.x1, strip.y1, strip.y2, strip.AmpatmanBack, strip.AmpatmanFront, strip.Genislik, strip.H, baseZ - strip.kirisH);
                    AddStripY(builder, strip.x1, strip.y1, strip.y2, strip.AmpatmanBack, strip.AmpatmanFront, strip.bw, strip.kirisH, baseZ);
                    NameFoundation(AddModel(builder.ToMesh(true), concrete, helper.KirisSeritTemelYListContainer.Children), strip.Label);
                }
            }
            MainViewport.Children.Add(helper.TemelListContainer);
            MainViewport.Children.Add(helper.SeritTemelXListContainer);
            MainViewport.Children.Add(helper.SeritTemelYListContainer);
            MainViewport.Children.Add(helper.KirisSeritTemelXListContainer);
            MainViewport.Children.Add(helper.KirisSeritTemelYListContainer);

            if (ProjectGlobal.listTekilTemel != null)
                foreach (CTemelKesit kes in ProjectGlobal.listTekilTemel) DisplayLimitResult(kes);
            if (ProjectGlobal.listKirisSeritTemelY != null)
                foreach (Element_KirisSeritTemelY strip in ProjectGlobal.listKirisSeritTemelY) DisplayLimitResult(strip);
            if (!stripHandlers && ProjectGlobal.listSeritTemelY != null)
                foreach (Element_SeritTemelY strip in ProjectGlobal.listSeritTemelY) DisplayLimitResult(strip);

            if (ProjectGlobal.listMatTemel != null)
            {
                foreach (Element_MatFoundation mat in ProjectGlobal.listMatTemel)
                {
                    double x0 = Math.Min(mat.x1, mat.x2) - mat.AmpatmanX, x1 = Math.Max(mat.x1, mat.x2) + mat.AmpatmanX;
                    double y0 = Math.Min(mat.y1, mat.y2) - mat.AmpatmanY, y1 = Math.Max(mat.y1, mat.y2) + mat.AmpatmanY;
                    MeshBuilder builder = new MeshBuilder(false, false);
                    builder.AddBox(new Point3D((x0 + x1) / 2, (y0 + y1) / 2, baseZ - mat.H / 2), x1 - x0, y1 - y0, mat.H);
                    ModelUIElement3D model = AddModel(builder.ToMesh(true), concrete, MainViewport.Children);
                    MatFoundationHoverHandlers handler = new MatFoundationHoverHandlers();
                    handler.Owner = this;
                    handler.tagGuid = Guid.NewGuid().ToString();
                    handler.elm = mat;
                    handler.model = model;
                    model.MouseMove += handler.ShowLabelOnMouseMove;
                    model.MouseMove += handler.PlaceBorderOnPreviewMove;
                    model.MouseLeave += handler.HideBorderRestoreMaterial;
                    model.MouseDown += handler.DeleteElementOnClick;
                }
            }
        }

        /// <summary>
        /// The wall panels (listPanelX, listPanelY) as see-through surfaces through their corners,
        /// when panels are shown, with their label and delete click. X panels take the name-only
        /// label in the line view (<paramref name="nameOnly"/>).
        /// </summary>
        private void drawPanels(bool nameOnly)
        {
            if (!ProjectGlobal.showPanel) return;
            Material material = ViewMaterial(Color.FromArgb(150, 200, 210, 225));
            if (ProjectGlobal.listPanelX != null)
            {
                foreach (Element_PanelX panel in ProjectGlobal.listPanelX)
                {
                    ModelUIElement3D model = AddPanel(panel.x0, panel.y0, panel.z0, panel.x1, panel.y1, panel.z1, panel.x2, panel.y2, panel.z2, panel.x3, panel.y3, panel.z3, material);
                    if (nameOnly)
                    {
                        PanelXHighlighter handler = new PanelXHighlighter();
                        handler.Owner = this;
                        handler.tagGuid = Guid.NewGuid().ToString();
                        handler.Panel = panel;
                        handler.model = model;
                        model.MouseMove += handler.ShowHighlight;
                        model.MouseMove += handler.PositionLabel;
                        model.MouseLeave += handler.HideHighlight;
                        model.MouseDown += handler.RemovePanel;
                    }
                    else
                    {
                        PanelXLabelHandler handler = new PanelXLabelHandler();
                        handler.Owner = this;
                        handler.tagGuid = Guid.NewGuid().ToString();
                        handler.Panel = panel;
                        handler.model = model;
                        model.MouseMove += handler.ShowLabel;
                        model.MouseMove += handler.PositionLabel;
                        model.MouseLeave += handler.HideHighlight;
                        model.MouseDown += handler.RemovePanel;
                    }
                }
            }
            if (ProjectGlobal.listPanelY != null)
            {
                foreach (Element_PanelY panel in ProjectGlobal.listPanelY)
                {
                    ModelUIElement3D model = AddPanel(panel.x0, panel.y0, panel.z0, panel.x1, panel.y1, panel.z1, panel.x2, panel.y2, panel.z2, panel.x3, panel.y3, panel.z3, material);
                    PanelYLabelHandler handler = new PanelYLabelHandler();
                    handler.Owner = this;
                    handler.tagGuid = Guid.NewGuid().ToString();
                    handler.Panel = panel;
                    handler.model = model;
                    model.MouseMove += handler.ShowLabel;
                    model.MouseMove += handler.PositionLabel;
                    model.MouseLeave += handler.HideHighlight;
                    model.MouseDown += handler.RemovePanel;
                }
            }
        }

        /// <summary>
        /// The axis grid on the base level: a thin bar along each X axis (across Y) and each Y axis
        /// (across X), named at its start (A, B, … and 1, 2, …). In axis-select mode a click on an
        /// axis draws its facade (XCepheDXF / YCepheDXF): the name of an X axis stands at y = −2 and
        /// that of a Y axis at x = −2, so each passes on only its own coordinate.
        /// </summary>
        private void drawAxes()
        {
            if (ProjectGlobal.listDX == null || ProjectGlobal.listDY == null || ProjectGlobal.listDX.Count == 0 || ProjectGlobal.listDY.Count == 0) return;
            double baseZ = ProjectGlobal.listDZ != null && ProjectGlobal.listDZ.Count > 0 ? ProjectGlobal.getZTotalLevel(0) : 0;
            double xMax = ProjectGlobal.getXMax();
            double yMax = ProjectGlobal.getYMax();
            string[] names = AxisLabels;
            for (int i = 0; i < ProjectGlobal.listDX.Count; i++)
            {
                double x = findOfAralıkX(i);
                drawAxis(new Point3D(x, -1, baseZ), new Point3D(x, yMax + 1, baseZ), names[i], new Point3D(x, -2, baseZ));
            }
            for (int j = 0; j < ProjectGlobal.listDY.Count; j++)
            {
                double y = findOfAralıkY(j);
                drawAxis(new Point3D(-1, y, baseZ), new Point3D(xMax + 1, y, baseZ), (j + 1).ToString(), new Point3D(-2, y, baseZ));
            }
        }

        /// <summary>One axis: its bar from <paramref name="a"/> to <paramref name="b"/> and its name at <paramref name="namePosition"/>.</summary>
        private void drawAxis(Point3D a, Point3D b, string name, Point3D namePosition)
        {
            ModelUIElement3D model = AddRod(a, b, 0.03, Color.FromRgb(120, 120, 120));
            TextVisual3D text = new TextVisual3D();
            text.Text = name;
            text.Position = namePosition;
            text.Height = 0.5;
            MainViewport.Children.Add(text);

            AxisClickHandler handler = new AxisClickHandler();
            handler.Owner = this;
            handler.tagGuid = Guid.NewGuid().ToString();
            handler.model = model;
            handler.txt = text;
            model.MouseMove += handler.ShowMarkerOnMouseMove;
            model.MouseMove += handler.PlaceBorderOnPreviewMove;
            model.MouseLeave += handler.HideBorderRestoreMaterial;
            model.MouseDown += handler.OnAxisMouseDown;
        }

        /// <summary>The centre lines of a model's members in light grey (no hover).</summary>
        private void drawUndeformedLines(BFE.Model model)
        {
            Point3DCollection points = new Point3DCollection();
            foreach (BFE.Element element in model.Elements)
            {
                BFE.Element1D bar = element as BFE.Element1D;
                if (bar == null) continue;
                points.Add(ToPoint3D(bar.StartNode.Location));
                points.Add(ToPoint3D(bar.EndNode.Location));
            }
            LinesVisual3D lines = new LinesVisual3D();
            lines.Color = Color.FromRgb(190, 190, 190);
            lines.Thickness = 1;
            lines.Points = points;
            MainViewport.Children.Add(lines);
        }

        /// <summary>A model's members as rods between their nodes' displaced places.</summary>
        private void drawDisplacedMembers(BFE.Model model, Dictionary<BFE.Node, Point3D> moved)
        {
            foreach (BFE.Element element in model.Elements)
            {
                BFE.Element1D bar = element as BFE.Element1D;
                if (bar == null || !moved.ContainsKey(bar.StartNode) || !moved.ContainsKey(bar.EndNode)) continue;
                AddRod(moved[bar.StartNode], moved[bar.EndNode], 0.04, FrameColor(bar));
            }
        }

        //------------------------------Geometry-----------------------------

        /// <summary>The nonlinear analysis model (modelNLXY, else the performance model; null when neither).</summary>
        private static BFE.Model NonlinearModel()
        {
            return ProjectGlobal.modelNLXY != null ? ProjectGlobal.modelNLXY : ProjectGlobal.performansModel;
        }

        /// <summary>Radius of the node spheres (ProjectGlobal.sphereRadius, 0.1 m when unset).</summary>
        private static double NodeRadius()
        {
            return ProjectGlobal.sphereRadius > 0 ? ProjectGlobal.sphereRadius : 0.1;
        }

        /// <summary>A node moved by a displacement (m) times ProjectGlobal.buyutmeFakt.</summary>
        private static Point3D DisplacedPoint(BFE.Node node, double dx, double dy, double dz)
        {
            double f = ProjectGlobal.buyutmeFakt;
            return new Point3D(node.Location.X + f * dx, node.Location.Y + f * dy, node.Location.Z + f * dz);
        }

        /// <summary>The foot (lower end) of the column labelled <paramref name="label"/>; null when there is none.</summary>
        private static BFE.Node ColumnFoot(string label)
        {
            foreach (BFE.Element element in ProjectGlobal.model.Elements)
            {
                BFE.Element1D column = element as BFE.Element1D;
                if (column != null && column.Label == label)
                    return column.StartNode.Location.Z <= column.EndNode.Location.Z ? column.StartNode : column.EndNode;
            }
            return null;
        }

        /// <summary>
        /// Names a foundation's model for the hover handlers to find it. WPF takes only names made
        /// of letters, digits and underscores; a foundation named otherwise stays unnamed (no label).
        /// </summary>
        private static void NameFoundation(ModelUIElement3D model, string name)
        {
            try
            {
                model.SetValue(FrameworkElement.NameProperty, name);
            }
            catch (ArgumentException)
            {
            }
        }

        /// <summary>Colour of a frame member by kind: column, roof member, steel member, other beam.</summary>
        private static Color FrameColor(BFE.Element element)
        {
            if (IsColumnLabel(element.Label)) return Color.FromRgb(185, 185, 185);
            if (ProjectGlobal.getMeshedMemberOf(element) != null) return Color.FromRgb(205, 165, 115);
            object section = element.Label == null ? null : ProjectGlobal.hashElementSections[element.Label];
            if (section is ProjectAnalysis.steel.CISteelSection || section is ProjectAnalysis.sections.CTrussMakasSection)
                return Color.FromRgb(110, 120, 140);
            return Color.FromRgb(150, 180, 210);
        }

        /// <summary>A plain material of one colour.</summary>
        private static Material ViewMaterial(Color color)
        {
            return MaterialHelper.CreateMaterial(new SolidColorBrush(color));
        }

        /// <summary>A mesh as a clickable model with the material on both faces, added to <paramref name="target"/>.</summary>
        private static ModelUIElement3D AddModel(MeshGeometry3D mesh, Material material, Visual3DCollection target)
        {
            GeometryModel3D geometry = new GeometryModel3D(mesh, material);
            geometry.BackMaterial = material;
            ModelUIElement3D model = new ModelUIElement3D();
            model.Model = geometry;
            target.Add(model);
            return model;
        }

        /// <summary>A rod of the given diameter (m) from a to b, added to the view.</summary>
        private ModelUIElement3D AddRod(Point3D a, Point3D b, double diameter, Color color)
        {
            MeshBuilder builder = new MeshBuilder(false, false);
            builder.AddCylinder(a, b, diameter, 8);
            return AddModel(builder.ToMesh(true), ViewMaterial(color), MainViewport.Children);
        }

        /// <summary>A node sphere at p, added to the view.</summary>
        private ModelUIElement3D AddNodeSphere(Point3D p, Color color)
        {
            MeshBuilder builder = new MeshBuilder(false, false);
            builder.AddSphere(p, NodeRadius(), 10, 6);
            return AddModel(builder.ToMesh(true), ViewMaterial(color), MainViewport.Children);
        }

        /// <summary>A flat four-cornered panel, added to the view.</summary>
        private ModelUIElement3D AddPanel(double x0, double y0, double z0, double x1, double y1, double z1, double x2, double y2, double z2, double x3, double y3, double z3, Material material)
        {
            MeshBuilder builder = new MeshBuilder(false, false);
            builder.AddQuad(new Point3D(x0, y0, z0), new Point3D(x1, y1, z1), new Point3D(x2, y2, z2), new Point3D(x3, y3, z3));
            return AddModel(builder.ToMesh(true), material, MainViewport.Children);
        }

        /// <summary>
        /// A strip along Y at x: from the lower y end less <paramref name="back"/> to the upper one
        /// plus <paramref name="front"/>, <paramref name="width"/> wide and <paramref name="depth"/>
        /// deep below <paramref name="top"/> (m).
        /// </summary>
        private static void AddStripY(MeshBuilder builder, double x, double ya, double yb, double back, double front, double width, double depth, double top)
        {
            double y0 = Math.Min(ya, yb) - back, y1 = Math.Max(ya, yb) + front;
            builder.AddBox(new Point3D(x, (y0 + y1) / 2, top - depth / 2), width, y1 - y0, depth);
        }

        /// <summary>
        /// A box along the horizontal axis a–b: <paramref name="width"/> across it (horizontal) and
        /// <paramref name="depth"/> up and down, centred on the axis (m).
        /// </summary>
        private static void AddBeamBox(MeshBuilder builder, Point3D a, Point3D b, double width, double depth)
        {
            Vector3D along = b - a;
            if (along.Length == 0) return;
            Vector3D side = Vector3D.CrossProduct(new Vector3D(0, 0, 1), along);
            if (side.Length == 0) side = new Vector3D(1, 0, 0);
            side.Normalize();
            Vector3D up = new Vector3D(0, 0, 1);
            AddPrism(builder, a, b, new Vector3D[] { side * (-width / 2) + up * (-depth / 2), side * (width / 2) + up * (-depth / 2), side * (width / 2) + up * (depth / 2), side * (-width / 2) + up * (depth / 2) });
        }

        /// <summary>
        /// A frame member as a solid: its section outline (PolygonYz in the member's local y–z
        /// plane, axes from its Λ matrix) swept from its start node to its end node, or the
        /// outline's bounding rectangle when <paramref name="trueOutline"/> is false. A member with
        /// no outline is a 0.3 m square.
        /// </summary>
        private static MeshGeometry3D FrameSolidMesh(BFE.FrameElement2Node frame, bool trueOutline)
        {
            List<BFE.PointYz> outline = new List<BFE.PointYz>();
            if (frame.Geometry != null && frame.Geometry.Points != null && frame.Geometry.Points.Count >= 3)
                outline.AddRange(frame.Geometry.Points);
            else
            {
                outline.Add(new BFE.PointYz(-0.15, -0.15));
                outline.Add(new BFE.PointYz(0.15, -0.15));
                outline.Add(new BFE.PointYz(0.15, 0.15));
                outline.Add(new BFE.PointYz(-0.15, 0.15));
            }
            if (!trueOutline)
            {
                double yMin = double.MaxValue, yMax = double.MinValue, zMin = double.MaxValue, zMax = double.MinValue;
                foreach (BFE.PointYz p in outline)
                {
                    yMin = Math.Min(yMin, p.Y); yMax = Math.Max(yMax, p.Y);
                    zMin = Math.Min(zMin, p.Z); zMax = Math.Max(zMax, p.Z);
                }
                outline.Clear();
                outline.Add(new BFE.PointYz(yMin, zMin));
                outline.Add(new BFE.PointYz(yMax, zMin));
                outline.Add(new BFE.PointYz(yMax, zMax));
                outline.Add(new BFE.PointYz(yMin, zMax));
            }

            BFE.Matrix lambda = frame.GetLambdaMatrix();
            Vector3D ey = new Vector3D(lambda[1, 0], lambda[1, 1], lambda[1, 2]);
            Vector3D ez = new Vector3D(lambda[2, 0], lambda[2, 1], lambda[2, 2]);
            Vector3D[] offsets = new Vector3D[outline.Count];
            for (int i = 0; i < outline.Count; i++)
                offsets[i] = ey * outline[i].Y + ez * outline[i].Z;

            MeshBuilder builder = new MeshBuilder(false, false);
            AddPrism(builder, ToPoint3D(frame.StartNode.Location), ToPoint3D(frame.EndNode.Location), offsets);
            return builder.ToMesh(true);
        }

        /// <summary>
        /// A prism: the outline (offsets from the axis, in order round it) swept from a to b, its
        /// sides as quads and its two ends filled.
        /// </summary>
        private static void AddPrism(MeshBuilder builder, Point3D a, Point3D b, Vector3D[] outline)
        {
            int n = outline.Length;
            for (int i = 0; i < n; i++)
            {
                int k = (i + 1) % n;
                builder.AddQuad(a + outline[i], a + outline[k], b + outline[k], b + outline[i]);
            }
            Vector3D axis = b - a;
            List<int> triangles = TriangulateOutline(outline, axis);
            for (int t = 0; t + 2 < triangles.Count; t += 3)
            {
                builder.AddTriangle(a + outline[triangles[t]], a + outline[triangles[t + 2]], a + outline[triangles[t + 1]]);
                builder.AddTriangle(b + outline[triangles[t]], b + outline[triangles[t + 1]], b + outline[triangles[t + 2]]);
            }
        }

        /// <summary>
        /// Triangles (index triples, counter-clockwise seen along <paramref name="normal"/>) that
        /// fill a simple outline, by ear clipping, so I, T and L outlines fill right too.
        /// </summary>
        private static List<int> TriangulateOutline(Vector3D[] outline, Vector3D normal)
        {
            List<int> triangles = new List<int>();
            List<int> open = new List<int>();
            for (int i = 0; i < outline.Length; i++) open.Add(i);
            Vector3D area = new Vector3D();
            for (int i = 0; i < outline.Length; i++)
                area += Vector3D.CrossProduct(outline[i], outline[(i + 1) % outline.Length]);
            if (Vector3D.DotProduct(area, normal) < 0) open.Reverse();

            while (open.Count > 3)
            {
                bool clipped = false;
                for (int i = 0; i < open.Count && !clipped; i++)
                {
                    int a = open[(i + open.Count - 1) % open.Count], b = open[i], c = open[(i + 1) % open.Count];
                    if (Vector3D.DotProduct(Vector3D.CrossProduct(outline[b] - outline[a], outline[c] - outline[b]), normal) <= 0) continue;
                    bool inside = false;
                    for (int j = 0; j < open.Count && !inside; j++)
                    {
                        int p = open[j];
                        if (p == a || p == b || p == c) continue;
                        inside = InTriangle(outline[p], outline[a], outline[b], outline[c], normal);
                    }
                    if (inside) continue;
                    triangles.Add(a); triangles.Add(b); triangles.Add(c);
                    open.RemoveAt(i);
                    clipped = true;
                }
                if (!clipped) break;
            }
            if (open.Count == 3)
            {
                triangles.Add(open[0]); triangles.Add(open[1]); triangles.Add(open[2]);
            }
            return triangles;
        }

        /// <summary>True when p lies inside or on the triangle a, b, c (counter-clockwise about normal).</summary>
        private static bool InTriangle(Vector3D p, Vector3D a, Vector3D b, Vector3D c, Vector3D normal)
        {
            return Vector3D.DotProduct(Vector3D.CrossProduct(b - a, p - a), normal) >= 0
                && Vector3D.DotProduct(Vector3D.CrossProduct(c - b, p - b), normal) >= 0
                && Vector3D.DotProduct(Vector3D.CrossProduct(a - c, p - c), normal) >= 0;
        }
    }
}
