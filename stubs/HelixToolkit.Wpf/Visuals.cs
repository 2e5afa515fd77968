// Stand-in for HelixToolkit.Wpf, the WPF 3D toolkit the program draws its views with (a renderer: not
// rebuilt). It holds only the types and members the program's files use; it draws nothing.
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Media3D;

namespace HelixToolkit.Wpf
{
    /// <summary>
    /// A text label placed in the 3D scene. The stand-in keeps the text, position and size in plain
    /// properties and builds no glyph geometry (Content stays empty).
    /// </summary>
    public class TextVisual3D : ModelVisual3D
    {
        /// <summary>The text shown.</summary>
        public string Text { get; set; }
        /// <summary>Where the text is anchored (model units).</summary>
        public Point3D Position { get; set; }
        /// <summary>Text height (model units).</summary>
        public double Height { get; set; } = 11;
        /// <summary>Text colour.</summary>
        public Brush Foreground { get; set; } = Brushes.Black;
    }

    /// <summary>A sphere visual: centre and radius kept as plain properties; it draws nothing.</summary>
    public class SphereVisual3D : ModelVisual3D
    {
        /// <summary>Centre of the sphere (model units).</summary>
        public Point3D Center { get; set; }
        /// <summary>Radius of the sphere (model units).</summary>
        public double Radius { get; set; } = 1;
    }

    /// <summary>
    /// A set of line segments (each pair of Points is one segment) drawn with a screen-space
    /// thickness. The stand-in keeps the points, colour and thickness; it draws nothing.
    /// </summary>
    public class LinesVisual3D : ModelVisual3D
    {
        /// <summary>Segment end points, two per segment.</summary>
        public Point3DCollection Points { get; set; } = new Point3DCollection();
        /// <summary>Line colour.</summary>
        public Color Color { get; set; } = Colors.Black;
        /// <summary>Line thickness in pixels.</summary>
        public double Thickness { get; set; } = 1;
        /// <summary>Whether the visual updates with the camera (always kept as set).</summary>
        public bool IsRendering { get; set; }
    }

    /// <summary>Attached properties the toolkit puts on visuals: a name to find a visual by.</summary>
    public static class AttachedProperties
    {
        /// <summary>The name attached to a visual.</summary>
        public static readonly DependencyProperty NameProperty =
            DependencyProperty.RegisterAttached("Name", typeof(string), typeof(AttachedProperties), new PropertyMetadata(null));

        /// <summary>The name attached to <paramref name="element"/> (null when none).</summary>
        public static string GetName(DependencyObject element)
        {
            return (string)element.GetValue(NameProperty);
        }

        /// <summary>Attaches <paramref name="value"/> as the name of <paramref name="element"/>.</summary>
        public static void SetName(DependencyObject element, string value)
        {
            element.SetValue(NameProperty, value);
        }
    }
}
