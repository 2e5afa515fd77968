using System.Windows.Media;
using System.Windows.Media.Media3D;

namespace FAB2015
{
    /// <summary>
    /// The 3D view's shared state. It is held in object fields behind typed properties, so
    /// ProjectGlobal keeps no field of a WPF type (the computing code loads ProjectGlobal where WPF
    /// does not run; the properties load WPF only when called).
    /// </summary>
    public static partial class ProjectGlobal
    {
        /// <summary>The view background brush (null until set).</summary>
        private static object mainviewportBackgroundObject;
        /// <summary>The foundation containers of the last drawing (a C3DHelper; null before one).</summary>
        private static object _3dHelperObject;

        /// <summary>Background of the 3D views (white until one is set).</summary>
        public static Brush mainviewportBackgroundColor
        {
            get { return mainviewportBackgroundObject as Brush ?? Brushes.White; }
            set { mainviewportBackgroundObject = value; }
        }

        /// <summary>The foundation models of the main window's last drawing, by kind.</summary>
        public static C3DHelper _3dHelper
        {
            get { return (C3DHelper)_3dHelperObject; }
            set { _3dHelperObject = value; }
        }
    }

    /// <summary>
    /// The foundations of one drawing of the main window's 3D view, one container per kind. Each
    /// model in a container is named (FrameworkElement.NameProperty) with its foundation's name
    /// or label, by which the hover handlers find it again.
    /// </summary>
    public class C3DHelper
    {
        /// <summary>Single footings (CTemelKesit).</summary>
        public ContainerUIElement3D TemelListContainer = new ContainerUIElement3D();
        /// <summary>Strip footings along X.</summary>
        public ContainerUIElement3D SeritTemelXListContainer = new ContainerUIElement3D();
        /// <summary>Strip footings along Y.</summary>
        public ContainerUIElement3D SeritTemelYListContainer = new ContainerUIElement3D();
        /// <summary>Strip footings with a beam along X.</summary>
        public ContainerUIElement3D KirisSeritTemelXListContainer = new ContainerUIElement3D();
        /// <summary>Strip footings with a beam along Y.</summary>
        public ContainerUIElement3D KirisSeritTemelYListContainer = new ContainerUIElement3D();
    }
}
