using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Media3D;
using HelixToolkit.Wpf;

namespace FAB2015
{
    /// <summary>
    /// The main window's 3D view: the WPF viewport and the canvas of hover labels laid over it
    /// (held as properties over object fields and made the first time the window's code shows
    /// them, so the window constructs where WPF does not run), the hover label helper, the
    /// delegate cache the hover handler classes share, and the view's small helpers.
    /// </summary>
    public partial class FAB2015ENTEGREFORM
    {
        /// <summary>The HelixViewport3D of the view (null until first shown).</summary>
        private object mainViewportObject;
        /// <summary>The Canvas of hover labels over the viewport (null until first shown).</summary>
        private object mainCanvasObject;
        /// <summary>The ElementHost that puts the WPF view into viewportPanel.</summary>
        private object viewportHostObject;
        /// <summary>True once the camera has been set to look at the grid.</summary>
        private bool viewportCameraFitted;
        /// <summary>The internal force diagram on show (a ModelVisual3D), removed when the next one is drawn.</summary>
        private object internalForceDiagramObject;
        /// <summary>The internal force showInternalForcesDiagram draws (bending moment about local y by default).</summary>
        private InternalForceType selectedInternalForce = InternalForceType.My;
        /// <summary>True while the alternate (line) view is on instead of the solid view.</summary>
        private bool isAlternateView;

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

        /// <summary>Makes the view on the project's background (CreateViewport below).</summary>
        private void CreateViewport()
        {
            CreateViewport(viewportPanel, ProjectGlobal.mainviewportBackgroundColor, out mainViewportObject, out mainCanvasObject, out viewportHostObject);
        }

        /// <summary>
        /// Makes a view (this window's and the TT console's): a HelixViewport3D on the background
        /// with a transparent Canvas over it (it takes the mouse only where a label stands), hosted
        /// in the panel.
        /// </summary>
        internal static void CreateViewport(System.Windows.Forms.Control panel, Brush background, out object viewportObject, out object canvasObject, out object hostObject)
        {
            HelixViewport3D viewport = new HelixViewport3D();
            viewport.Background = background;
            Canvas canvas = new Canvas();
            Grid grid = new Grid();
            grid.Children.Add(viewport);
            grid.Children.Add(canvas);
            System.Windows.Forms.Integration.ElementHost host = new System.Windows.Forms.Integration.ElementHost();
            host.Dock = System.Windows.Forms.DockStyle.Fill;
            host.Child = grid;
            panel.Controls.Add(host);
            viewportObject = viewport;
            canvasObject = canvas;
            hostObject = host;
        }

        //------------------------------Hover labels-----------------------------

        /// <summary>
        /// Gives a new hover label its look: a light box with a thin dark frame and a small text,
        /// drawn above everything else on the canvas. Called once, when the label is made; the TT
        /// console's labels take the same look.
        /// </summary>
        internal static void ShowInfoNotification(Border border)
        {
            border.Background = new SolidColorBrush(Color.FromArgb(230, 255, 255, 225));
            border.BorderBrush = Brushes.DimGray;
            border.BorderThickness = new Thickness(1);
            border.CornerRadius = new CornerRadius(3);
            border.Padding = new Thickness(5, 3, 5, 3);
            Panel.SetZIndex(border, 1000);
            TextBlock text = border.Child as TextBlock;
            if (text != null)
            {
                text.FontSize = 11;
                text.Foreground = Brushes.Black;
                text.TextWrapping = TextWrapping.NoWrap;
            }
        }

        /// <summary>The hover label helper under the name the handler classes call (ShowInfoNotification).</summary>
        internal void StyleHoverLabel(Border border)
        {
            ShowInfoNotification(border);
        }

        /// <summary>The hover label helper under the name the foundation handlers call (ShowInfoNotification).</summary>
        internal void StyleHoverBorder(Border border)
        {
            ShowInfoNotification(border);
        }

        /// <summary>The hover label helper under the name the nonlinear node handlers call (ShowInfoNotification).</summary>
        internal void StyleNodeHoverLabel(Border border)
        {
            ShowInfoNotification(border);
        }

        /// <summary>The hover label helper under the name showTextTag calls (ShowInfoNotification).</summary>
        private void initTooltipEvents(Border border)
        {
            ShowInfoNotification(border);
        }

        /// <summary>Mouse moves over a label stay unhandled, so the model under it still gets them.</summary>
        private void Border_MouseMove(object sender, MouseEventArgs e)
        {
            e.Handled = false;
        }

        /// <summary>Mouse moves over a label stay unhandled on their way down too.</summary>
        private void Border_PreviewMouseMove(object sender, MouseEventArgs e)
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

        /// <summary>
        /// Redraws in the view isAlternateView asks for: the members as lines (alternate) or as
        /// solids.
        /// </summary>
        private void RefreshAlternateView()
        {
            ProjectGlobal.showSolidShapeLine = isAlternateView;
            ProjectGlobal.showSolidShape = !isAlternateView;
            UpdateUi();
        }

        private void addLights()
        {
            addLights(MainViewport, ref viewportCameraFitted);
        }

        /// <summary>
        /// Lights the scene of a view (a soft ambient light and two directional lights) and, the
        /// first time, points the camera at the axis grid from its front left corner above.
        /// </summary>
        internal static void addLights(HelixViewport3D MainViewport, ref bool viewportCameraFitted)
        {
            Model3DGroup lights = new Model3DGroup();
            lights.Children.Add(new AmbientLight(Color.FromRgb(80, 80, 80)));
            lights.Children.Add(new DirectionalLight(Color.FromRgb(200, 200, 200), new Vector3D(-1, 1, -2)));
            lights.Children.Add(new DirectionalLight(Color.FromRgb(120, 120, 120), new Vector3D(1, -0.5, -1)));
            ModelVisual3D visual = new ModelVisual3D();
            visual.Content = lights;
            MainViewport.Children.Add(visual);

            if (!viewportCameraFitted && ProjectGlobal.listDX != null && ProjectGlobal.listDX.Count > 0)
            {
                double xMax = ProjectGlobal.getXMax();
                double yMax = ProjectGlobal.listDY != null && ProjectGlobal.listDY.Count > 0 ? ProjectGlobal.getYMax() : 0;
                double zMax = ProjectGlobal.listDZ != null && ProjectGlobal.listDZ.Count > 0 ? ProjectGlobal.getZMax() : 0;
                double size = Math.Max(Math.Max(xMax, yMax), Math.Max(zMax, 1));
                Point3D center = new Point3D(xMax / 2, yMax / 2, zMax / 2);
                Point3D eye = new Point3D(center.X - 1.2 * size, center.Y - 1.6 * size, center.Z + 1.0 * size);
                MainViewport.Camera = new PerspectiveCamera(eye, center - eye, new Vector3D(0, 0, 1), 45);
                viewportCameraFitted = true;
            }
        }

        /// <summary>Writes each node's label beside it when labels are on (ProjectGlobal.showLabels).</summary>
        private void showNodeLabels()
        {
            if (!ProjectGlobal.showLabels || ProjectGlobal.model == null) return;
            foreach (BriefFiniteElementNet.Node node in ProjectGlobal.model.Nodes)
            {
                TextVisual3D label = new TextVisual3D();
                label.Position = new Point3D(node.Location.X, node.Location.Y, node.Location.Z + 0.15);
                label.Text = node.Label;
                label.Height = 0.2;
                MainViewport.Children.Add(label);
            }
        }

        /// <summary>Draws the internal force diagram of member <paramref name="label"/> under the combination chosen in loadCombo1.</summary>
        private void showInternalForcesDiagram(string label)
        {
            showInternalForcesDiagram(MainViewport, ref internalForceDiagramObject, ProjectGlobal.hashLoadCombos[loadCombo1.Text] as BriefFiniteElementNet.LoadCombination, label, selectedInternalForce);
        }

        /// <summary>
        /// Draws in a view the diagram of internal force <paramref name="type"/> along frame member
        /// <paramref name="label"/> under the combination: the values at eleven stations, laid off
        /// in the member's local z (moments about y, Fz, Fx, Mx) or local y (Mz, Fy) plane, the
        /// largest at 1 m, with the largest value written at its station (kN, kNm). The diagram
        /// drawn before (diagramObject) goes; the new one takes its place.
        /// </summary>
        internal static void showInternalForcesDiagram(HelixViewport3D MainViewport, ref object internalForceDiagramObject, BriefFiniteElementNet.LoadCombination combination, string label, InternalForceType selectedInternalForce)
        {
            ModelVisual3D old = internalForceDiagramObject as ModelVisual3D;
            if (old != null) MainViewport.Children.Remove(old);
            internalForceDiagramObject = null;

            BriefFiniteElementNet.FrameElement2Node frame = ProjectGlobal.findElement(label) as BriefFiniteElementNet.FrameElement2Node;
            if (combination == null || frame == null) return;

            const int stations = 11;
            double length = frame.GetElementLength();
            double[] values = new double[stations];
            double largest = 0;
            int largestAt = 0;
            for (int i = 0; i < stations; i++)
            {
                BriefFiniteElementNet.Force f = frame.GetInternalForceAt(length * i / (stations - 1), combination);
                values[i] = ForceComponent(f, selectedInternalForce) / 1000.0;
                if (Math.Abs(values[i]) > Math.Abs(largest))
                {
                    largest = values[i];
                    largestAt = i;
                }
            }
            if (largest == 0) return;

            BriefFiniteElementNet.Matrix lambda = frame.GetLambdaMatrix();
            int row = selectedInternalForce == InternalForceType.Mz || selectedInternalForce == InternalForceType.Fy ? 1 : 2;
            Vector3D offset = new Vector3D(lambda[row, 0], lambda[row, 1], lambda[row, 2]);
            Point3D start = ToPoint3D(frame.StartNode.Location);
            Vector3D along = ToPoint3D(frame.EndNode.Location) - start;
            double scale = 1.0 / Math.Abs(largest);

            MeshBuilder builder = new MeshBuilder(false, false);
            for (int i = 0; i + 1 < stations; i++)
            {
                Point3D a = start + along * ((double)i / (stations - 1));
                Point3D b = start + along * ((double)(i + 1) / (stations - 1));
                builder.AddQuad(a, b, b + offset * (values[i + 1] * scale), a + offset * (values[i] * scale));
            }
            GeometryModel3D diagram = new GeometryModel3D(builder.ToMesh(true), MaterialHelper.CreateMaterial(new SolidColorBrush(Color.FromArgb(170, 255, 140, 0))));
            diagram.BackMaterial = diagram.Material;
            ModelVisual3D visual = new ModelVisual3D();
            visual.Content = diagram;

            TextVisual3D text = new TextVisual3D();
            text.Position = start + along * ((double)largestAt / (stations - 1)) + offset * (largest * scale * 1.1);
            text.Text = Math.Round(largest, 2).ToString();
            text.Height = 0.25;
            visual.Children.Add(text);

            MainViewport.Children.Add(visual);
            internalForceDiagramObject = visual;
        }

        /// <summary>One component of an internal force (N, Nm).</summary>
        private static double ForceComponent(BriefFiniteElementNet.Force f, InternalForceType type)
        {
            switch (type)
            {
                case InternalForceType.Fx: return f.Fx;
                case InternalForceType.Fy: return f.Fy;
                case InternalForceType.Fz: return f.Fz;
                case InternalForceType.Mx: return f.Mx;
                case InternalForceType.Mz: return f.Mz;
                default: return f.My;
            }
        }

        /// <summary>A model point as a WPF point.</summary>
        internal static Point3D ToPoint3D(BriefFiniteElementNet.Point p)
        {
            return new Point3D(p.X, p.Y, p.Z);
        }

        //------------------------------Delegates the hover handlers share-----------------------------

        /// <summary>
        /// The delegates every hover handler of the view shares, made once: the filters that pick
        /// the label Borders out of the canvas's children (a Cast to Border would throw on anything
        /// else) and the mouse handlers of the labels, which leave the mouse events unhandled so
        /// the model under a label keeps getting them. HandlerSource is the one instance whose
        /// methods back them; the fields hold the delegates made from them on first use.
        /// </summary>
        private sealed class HandlerCache
        {
            /// <summary>The instance whose methods back the cached delegates (it has no state).</summary>
            public static readonly HandlerCache HandlerSource = new HandlerCache();

            public static Func<UIElement, bool> cachedPanelXHighlightChildFilter, cachedPanelXLabelChildFilter, cachedPanelYChildFilter, cachedSphereChildFilter, cachedFloorChildFilter, cachedBeamChildFilter, cachedFoundationWallXChildFilter, cachedFoundationWallYChildFilter;
            public static MouseEventHandler cachedPanelXHighlightBorderMouseMove, cachedPanelXHighlightBorderPreviewMouseMove, cachedPanelXLabelBorderMouseMove, cachedPanelXLabelBorderPreviewMouseMove, cachedPanelYBorderMouseMove, cachedPanelYBorderPreviewMouseMove, cachedSphereBorderMouseMove, cachedSphereBorderPreviewMouseMove, cachedFloorBorderMouseMove, cachedFloorBorderPreviewMouseMove, cachedBeamBorderMouseMove, cachedBeamBorderPreviewMouseMove, cachedFoundationWallXBorderMouseMove, cachedFoundationWallXBorderPreviewMouseMove, cachedFoundationWallYBorderMouseMove, cachedFoundationWallYBorderPreviewMouseMove;

            /// <summary>True for a label Border among the canvas's children.</summary>
            internal bool IsBorderElement(UIElement i) { return i is Border; }
            internal bool IsBorderControl(UIElement i) { return i is Border; }
            internal bool PanelXHighlightChildFilter(UIElement i) { return i is Border; }
            internal bool PanelXLabelChildFilter(UIElement i) { return i is Border; }
            internal bool PanelYChildFilter(UIElement i) { return i is Border; }
            internal bool SphereChildFilter(UIElement i) { return i is Border; }
            internal bool FloorChildFilter(UIElement i) { return i is Border; }
            internal bool BeamChildFilter(UIElement i) { return i is Border; }
            internal bool FoundationWallXChildFilter(UIElement i) { return i is Border; }
            internal bool FoundationWallYChildFilter(UIElement i) { return i is Border; }
            internal bool SeritTemelYChildFilter(UIElement i) { return i is Border; }
            internal bool BirlesikTemelXChildFilter(UIElement i) { return i is Border; }
            internal bool BirlesikTemelYChildFilter(UIElement i) { return i is Border; }
            internal bool MatFoundationChildFilter(UIElement i) { return i is Border; }
            internal bool AxisChildFilter(UIElement i) { return i is Border; }

            /// <summary>Leaves a mouse event over a label unhandled, so it goes on to the model below.</summary>
            internal void SetMouseEventUnhandled(object sender, MouseEventArgs e) { e.Handled = false; }
            internal void ClearMouseEventHandled(object sender, MouseEventArgs e) { e.Handled = false; }
            internal void ClearPreviewMouseHandled(object sender, MouseEventArgs e) { e.Handled = false; }
            internal void SetPreviewMouseUnhandled(object sender, MouseEventArgs e) { e.Handled = false; }
            internal void PanelXHighlightBorderMouseMove(object sender, MouseEventArgs e) { e.Handled = false; }
            internal void PanelXHighlightBorderPreviewMouseMove(object sender, MouseEventArgs e) { e.Handled = false; }
            internal void PanelXLabelBorderMouseMove(object sender, MouseEventArgs e) { e.Handled = false; }
            internal void PanelXLabelBorderPreviewMouseMove(object sender, MouseEventArgs e) { e.Handled = false; }
            internal void PanelYBorderMouseMove(object sender, MouseEventArgs e) { e.Handled = false; }
            internal void PanelYBorderPreviewMouseMove(object sender, MouseEventArgs e) { e.Handled = false; }
            internal void SphereBorderMouseMove(object sender, MouseEventArgs e) { e.Handled = false; }
            internal void SphereBorderPreviewMouseMove(object sender, MouseEventArgs e) { e.Handled = false; }
            internal void FloorBorderMouseMove(object sender, MouseEventArgs e) { e.Handled = false; }
            internal void FloorBorderPreviewMouseMove(object sender, MouseEventArgs e) { e.Handled = false; }
            internal void BeamBorderMouseMove(object sender, MouseEventArgs e) { e.Handled = false; }
            internal void BeamBorderPreviewMouseMove(object sender, MouseEventArgs e) { e.Handled = false; }
            internal void FoundationWallXBorderMouseMove(object sender, MouseEventArgs e) { e.Handled = false; }
            internal void FoundationWallXBorderPreviewMouseMove(object sender, MouseEventArgs e) { e.Handled = false; }
            internal void FoundationWallYBorderMouseMove(object sender, MouseEventArgs e) { e.Handled = false; }
            internal void FoundationWallYBorderPreviewMouseMove(object sender, MouseEventArgs e) { e.Handled = false; }
            internal void SeritTemelYBorderMouseMove(object sender, MouseEventArgs e) { e.Handled = false; }
            internal void SeritTemelYBorderPreviewMouseMove(object sender, MouseEventArgs e) { e.Handled = false; }
            internal void BirlesikTemelXBorderMouseMove(object sender, MouseEventArgs e) { e.Handled = false; }
            internal void BirlesikTemelXBorderPreviewMouseMove(object sender, MouseEventArgs e) { e.Handled = false; }
            internal void BirlesikTemelYBorderMouseMove(object sender, MouseEventArgs e) { e.Handled = false; }
            internal void BirlesikTemelYBorderPreviewMouseMove(object sender, MouseEventArgs e) { e.Handled = false; }
            internal void MatFoundationBorderMouseMove(object sender, MouseEventArgs e) { e.Handled = false; }
            internal void MatFoundationBorderPreviewMouseMove(object sender, MouseEventArgs e) { e.Handled = false; }
            internal void AxisBorderMouseMove(object sender, MouseEventArgs e) { e.Handled = false; }
            internal void AxisBorderPreviewMouseMove(object sender, MouseEventArgs e) { e.Handled = false; }
        }

        //------------------------------The other halves of the hover handler classes-----------------------------

        /// <summary>Click on a frame member or shell of the solid view (its form and element).</summary>
        private sealed partial class ElementClickHandler
        {
            public FAB2015ENTEGREFORM Form;
            public BriefFiniteElementNet.Element Element;
        }

        /// <summary>Hover, leave and delete click of one slab bay (its record and its shell).</summary>
        private sealed partial class FloorHoverHandler
        {
            public FAB2015ENTEGREFORM Form;
            public string tagGuid;
            public Cls_Floor floor;
            public BriefFiniteElementNet.Element shell;
            public ModelUIElement3D model;
            public Material oldfrontm;
            public Material oldbackm;
            public Func<Border, bool> BorderFinder;
        }

        /// <summary>Hover, leave and delete click of one Y strip footing.</summary>
        private sealed partial class SeritTemelYHoverHandlers
        {
            public FAB2015ENTEGREFORM Form;
            public string tagGuid;
            public ProjectAnalysis.elements.Element_SeritTemelY Element;
            public ModelUIElement3D model;
            public Material oldfrontm;
            public Material oldbackm;
            public Func<Border, bool> BorderFilter;
        }
    }
}
