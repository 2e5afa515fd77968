using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace ProjectAnalysis.prestressed.materials
{
    /// <summary>
    /// A prestressing strand of TS EN 10138-3 (seven-wire strand, designation "Y1860S7 15.2"):
    /// tensile strength fpk, 0.1 % proof stress fp01k = 0.88·fpk, modulus Ep = 195000 MPa,
    /// nominal diameter (mm) and area (mm²) of one strand.
    /// </summary>
    [Serializable]
    public class CPTPrestressingMaterialClass
    {
        public string name;
        public double fpk, fp01k, Ep, diameter, area;
        /// <summary>Strain at maximum load εuk (3.5 %).</summary>
        public double epsuk;
    }

    /// <summary>Strand catalogue of TS EN 10138-3 (Y1770S7, Y1860S7).</summary>
    public static class CPTPrestressingMaterialProperties
    {
        /// <summary>Strand designations the windows offer.</summary>
        public static readonly string[] names =
        {
            "Y1860S7 9.3", "Y1860S7 11.0", "Y1860S7 12.5", "Y1860S7 12.9", "Y1860S7 15.2", "Y1860S7 15.7",
            "Y1770S7 15.2", "Y1770S7 15.7"
        };

        /// <summary>Nominal area (mm²) of a seven-wire strand of the nominal diameter (mm), TS EN 10138-3 table 2.</summary>
        public static double getStrandArea(double diameter)
        {
            double[] d = { 6.9, 9.3, 11.0, 12.5, 12.9, 15.2, 15.7 };
            double[] a = { 29, 52, 75, 93, 100, 139, 150 };
            int best = 0;
            for (int i = 1; i < d.Length; i++)
                if (Math.Abs(d[i] - diameter) < Math.Abs(d[best] - diameter)) best = i;
            return a[best];
        }

        /// <summary>
        /// The strand of the designation "Y&lt;fpk&gt;S7 &lt;diameter&gt;" (e.g. "Y1860S7 12.5": fpk 1860,
        /// Ø 12.5, 93 mm²). A text without a grade gives Y1860; without a diameter 12.5 mm.
        /// </summary>
        public static CPTPrestressingMaterialClass getPrestressingMaterialClass(string name)
        {
            CPTPrestressingMaterialClass m = new CPTPrestressingMaterialClass();
            m.name = name;
            m.fpk = 1860;
            m.diameter = 12.5;
            if (!string.IsNullOrEmpty(name))
            {
                Match g = Regex.Match(name, @"Y\s*(\d{4})");
                if (g.Success) m.fpk = double.Parse(g.Groups[1].Value, CultureInfo.InvariantCulture);
                Match d = Regex.Match(name, @"\s(\d+(?:[.,]\d+)?)\s*$");
                if (d.Success) m.diameter = double.Parse(d.Groups[1].Value.Replace(',', '.'), CultureInfo.InvariantCulture);
            }
            m.fp01k = 0.88 * m.fpk;
            m.Ep = 195000;
            m.epsuk = 0.035;
            m.area = getStrandArea(m.diameter);
            return m;
        }
    }
}
