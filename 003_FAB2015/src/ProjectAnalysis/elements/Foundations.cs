using System;
using System.Collections.Generic;

namespace ProjectAnalysis.elements
{
    // Foundations the user places on the axis grid, saved with the project. Sizes are in m (the
    // windows show them × 100); status is the mark the design run leaves on each.

    /// <summary>Strip footing along an X axis.</summary>
    [Serializable]
    public class Element_SeritTemelX
    {
        public string Label, status;
        public double Genislik, H, soketHeight;
    }

    /// <summary>
    /// Strip footing along a Y axis from (x1, y1) to (x2, y2), under the columns listOfKolons,
    /// with its overhangs beyond the end columns.
    /// </summary>
    [Serializable]
    public class Element_SeritTemelY
    {
        public string Label, status;
        public List<string> listOfKolons;
        public double x1, x2, y1, y2;
        public double Genislik, H, soketHeight, AmpatmanFront, AmpatmanBack;
        /// <summary>The identity the 3D view tags the footing's hover label with (ElementFeature's when it has one).</summary>
        public CElementFeature ElementFeature;
        public Guid elementID = Guid.NewGuid();
    }

    /// <summary>Beam-stiffened strip footing along an X axis.</summary>
    [Serializable]
    public class Element_KirisSeritTemelX
    {
        public string Label, status;
        public double Genislik, H, soketHeight;
    }

    /// <summary>Beam-stiffened strip footing along a Y axis: a strip with a beam kirisH deep and bw wide.</summary>
    [Serializable]
    public class Element_KirisSeritTemelY
    {
        public string Label, status;
        public List<string> listOfKolons;
        public double x1, x2, y1, y2;
        public double Genislik, H, soketHeight, AmpatmanFront, AmpatmanBack;
        public double kirisH, bw;
    }

    /// <summary>
    /// Mat foundation between the corners (x1, y1) and (x2, y2), with the column labels of each
    /// grid row it covers and its overhangs in X and Y.
    /// </summary>
    [Serializable]
    public class Element_MatFoundation
    {
        public string Label, status;
        public List<List<string>> rows;
        public double x1, x2, y1, y2;
        public double H, soketHeight, AmpatmanX, AmpatmanY;
        /// <summary>The identity the 3D view tags the footing's hover label with (ElementFeature's when it has one).</summary>
        public CElementFeature ElementFeature;
        public Guid elementID = Guid.NewGuid();
    }

    /// <summary>Footing under a shear wall in the X direction.</summary>
    [Serializable]
    public class Element_PerdeTemelX
    {
    }

    /// <summary>Footing under a shear wall in the Y direction.</summary>
    [Serializable]
    public class Element_PerdeTemelY
    {
    }

    /// <summary>Footing under an infill wall along an X axis, width w and depth h.</summary>
    [Serializable]
    public class Element_DuvarPerdeAltıTemelX
    {
        public string name;
        public double w, h;
    }

    /// <summary>Footing under an infill wall along a Y axis, width w and depth h.</summary>
    [Serializable]
    public class Element_DuvarPerdeAltıTemelY
    {
        public string name;
        public double w, h;
    }
}
