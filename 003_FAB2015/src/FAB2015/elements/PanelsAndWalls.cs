using System;
using System.Collections.Generic;

namespace FAB2015.elements
{
    /// <summary>
    /// Wall panel in the X direction: corners 0 to 3 round the face (0 bottom and 1 top at one
    /// end, 2 top and 3 bottom at the other), thickness and ratio pH, saved with the project.
    /// </summary>
    [Serializable]
    public class Element_PanelX
    {
        public string name;
        public double x0, y0, z0, x1, y1, z1, x2, y2, z2, x3, y3, z3;
        public double thickness, pH;
    }

    /// <summary>Wall panel in the Y direction, as <see cref="Element_PanelX"/>.</summary>
    [Serializable]
    public class Element_PanelY
    {
        public string name;
        public double x0, y0, z0, x1, y1, z1, x2, y2, z2, x3, y3, z3;
        public double thickness, pH;
    }

    /// <summary>
    /// Shear wall piece in the X direction over four corners, meshed into flat shells named
    /// <see cref="name"/>; thickness and concrete class fck.
    /// </summary>
    [Serializable]
    public class Element_PerdeX
    {
        public string name;
        public double x0, y0, z0, x1, y1, z1, x2, y2, z2, x3, y3, z3;
        public double thickness, fck;
    }

    /// <summary>Shear wall piece in the Y direction, as <see cref="Element_PerdeX"/>.</summary>
    [Serializable]
    public class Element_PerdeY
    {
        public string name;
        public double x0, y0, z0, x1, y1, z1, x2, y2, z2, x3, y3, z3;
        public double thickness, fck;
    }

    /// <summary>The pieces of one shear wall in the X direction.</summary>
    [Serializable]
    public class Element_PerdeXCollection
    {
        public List<Element_PerdeX> list = new List<Element_PerdeX>();
    }

    /// <summary>The pieces of one shear wall in the Y direction.</summary>
    [Serializable]
    public class Element_PerdeYCollection
    {
        public List<Element_PerdeY> list = new List<Element_PerdeY>();
    }
}
