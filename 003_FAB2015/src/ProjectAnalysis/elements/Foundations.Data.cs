using System;
using System.Collections.Generic;

namespace ProjectAnalysis.elements
{
    /// <summary>
    /// Combined footing along an X axis under the columns listOfKolons: width Genislik, depth H
    /// and socket height (m), saved with the project.
    /// </summary>
    [Serializable]
    public class Element_BirlesikTemelX
    {
        public string Label;
        public List<string> listOfKolons;
        public double Genislik, H;
        /// <summary>The identity the 3D view tags the footing's hover label with (ElementFeature's when it has one).</summary>
        public CElementFeature ElementFeature;
        public Guid elementID = Guid.NewGuid();
    }

    /// <summary>Combined footing along a Y axis, as <see cref="Element_BirlesikTemelX"/>.</summary>
    [Serializable]
    public class Element_BirlesikTemelY
    {
        public string Label;
        public List<string> listOfKolons;
        public double Genislik, H;
        /// <summary>The identity the 3D view tags the footing's hover label with (ElementFeature's when it has one).</summary>
        public CElementFeature ElementFeature;
        public Guid elementID = Guid.NewGuid();
    }

    /// <summary>An element's identity as a model feature: the Guid the 3D view tags its parts with.</summary>
    [Serializable]
    public class CElementFeature
    {
        public Guid elementGUID;
    }

    /// <summary>
    /// The tie beam rule the window checks a resized tie beam against: the least cross-section
    /// b × h (mm) a foundation tie beam is given, and its area A (mm²).
    /// </summary>
    public class CBagKirisi
    {
        /// <summary>Least width and depth of a tie beam (mm).</summary>
        public double b = 300, h = 300;

        /// <summary>Gross area b·h of the least tie beam (mm²).</summary>
        public double A
        {
            get { return b * h; }
        }
    }
}
