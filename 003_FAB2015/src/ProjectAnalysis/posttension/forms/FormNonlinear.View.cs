using System;
using System.Windows.Media;
using System.Windows.Media.Media3D;
using BriefFiniteElementNet;
using FAB2015;
using HelixToolkit.Wpf;
using ProjectAnalysis.helix;
using ProjectAnalysis.performance;

namespace ProjectAnalysis.posttension.forms
{
    /// <summary>
    /// The WPF part of the nonlinear window's view: a 3D view (HelixViewport3D) with a canvas over it.
    /// </summary>
    public class NonlinearViewportHost : System.Windows.Controls.UserControl
    {
        public HelixViewport3D MainViewport { get; private set; }
        public System.Windows.Controls.Canvas MainCanvas { get; private set; }

        public NonlinearViewportHost()
        {
            System.Windows.Controls.Grid g = new System.Windows.Controls.Grid();
            MainViewport = new HelixViewport3D();
            MainCanvas = new System.Windows.Controls.Canvas();
            MainCanvas.IsHitTestVisible = false;
            g.Children.Add(MainViewport);
            g.Children.Add(MainCanvas);
            Content = g;
        }
    }

    /// <summary>
    /// The window's 3D view. Its WPF parts are held as properties over object fields and made
    /// where the window's code first asks for them (the host goes into viewportPanel then), so the
    /// window itself loads without WPF. The methods here name WPF types:
    /// computing code calls only helixupdate.
    /// </summary>
    public partial class FormNonlinear
    {
        object mainViewportField, mainCanvasField, viewportHostField;

        HelixViewport3D MainViewport
        {
            get { return (HelixViewport3D)mainViewportField; }
            set { mainViewportField = value; }
        }

        System.Windows.Controls.Canvas MainCanvas
        {
            get { return (System.Windows.Controls.Canvas)mainCanvasField; }
            set { mainCanvasField = value; }
        }

        /// <summary>The WPF host of the view, placed into viewportPanel (through an ElementHost) on first use.</summary>
        NonlinearViewportHost viewportHost
        {
            get
            {
                if (viewportHostField == null)
                {
                    NonlinearViewportHost host = new NonlinearViewportHost();
                    System.Windows.Forms.Integration.ElementHost eh = new System.Windows.Forms.Integration.ElementHost();
                    eh.Dock = System.Windows.Forms.DockStyle.Fill;
                    eh.Child = host;
                    viewportPanel.Controls.Add(eh);
                    viewportHostField = host;
                }
                return (NonlinearViewportHost)viewportHostField;
            }
        }

        /// <summary>
        /// Draws the performance model: members as lines (hinged members red, columns on isolators
        /// yellow, the others grey); with the third display mode the last step of the nonlinear run
        /// is added to the nodes (×ProjectGlobal.buyutmeFakt).
        /// </summary>
        void helixupdate()
        {
            HelixViewport3D vp = MainViewport ?? viewportHost.MainViewport;
            vp.Children.Clear();
            Model m = ProjectGlobal.performansModel ?? ProjectGlobal.model;
            if (m == null) return;
            double[] d = null;
            if (displayModeComboBox.SelectedIndex == 2 && ProjectGlobal.nodeDisplacementsXY != null && ProjectGlobal.nodeDisplacementsXY.Count > 0)
                d = ProjectGlobal.nodeDisplacementsXY[ProjectGlobal.nodeDisplacementsXY.Count - 1];
            double k = ProjectGlobal.buyutmeFakt > 0 ? ProjectGlobal.buyutmeFakt : 1;
            foreach (Element el in m.Elements)
            {
                FrameElement2Node e = el as FrameElement2Node;
                if (e == null) continue;
                LinesVisual3D line = new LinesVisual3D();
                line.Points.Add(at(e.StartNode, d, k));
                line.Points.Add(at(e.EndNode, d, k));
                bool hinge = e.Label != null && CPerformanceGlobal.hashKolonKirisPerformans != null && CPerformanceGlobal.hashKolonKirisPerformans[e.Label] != null;
                bool iso = e.Label != null && CPerformanceGlobal.hashSurtunmeliSarkacIsolator != null && CPerformanceGlobal.hashSurtunmeliSarkacIsolator[e.Label] != null;
                line.Color = hinge ? Colors.Red : iso ? Colors.Gold : Color.FromRgb(150, 150, 150);
                line.Thickness = hinge || iso ? 4 : 2;
                AttachedProperties.SetName(line, e.Label);
                vp.Children.Add(line);
            }
        }

        static Point3D at(Node n, double[] d, double k)
        {
            int i = n.Index * 6;
            if (d == null || i + 2 >= d.Length) return new Point3D(n.Location.X, n.Location.Y, n.Location.Z);
            return new Point3D(n.Location.X + k * d[i], n.Location.Y + k * d[i + 1], n.Location.Z + k * d[i + 2]);
        }

        /// <summary>Turns the camera to the view named in viewComboBox.</summary>
        private void OnViewChanged(object sender, EventArgs e)
        {
            CameraControllerFAB2018.eCameraViews v;
            if (!Enum.TryParse(viewComboBox.Text, out v)) return;
            CameraControllerFAB2018.SetCameraView(MainViewport ?? viewportHost.MainViewport, v, 1);
        }

        /// <summary>Redraws the view in the chosen display mode.</summary>
        private void OnDisplayModeChanged(object sender, EventArgs e)
        {
            helixupdate();
        }
    }
}
