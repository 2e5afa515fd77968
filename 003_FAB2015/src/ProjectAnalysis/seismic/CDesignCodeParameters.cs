using System;

namespace ProjectAnalysis.seismic
{
    /// <summary>
    /// The seismic parameters of a project designed to EN 1998-1 (design code 2), saved with the
    /// project (MyData's euro_* fields).
    /// </summary>
    [Serializable]
    public class CEuroDesignCode
    {
        /// <summary>Row of EN 1998-1 Table 4.2 (φ for ψE,i: roof, correlated or independent storeys).</summary>
        public string table42 = "";
        /// <summary>Occupancy category of the storeys (EN 1991-1-1 A–F), read with Table 4.2.</summary>
        public string category = "";
        /// <summary>Reference peak ground acceleration on type A ground, agR (g).</summary>
        public double agR;
        /// <summary>Viscous damping ratio ξ (%).</summary>
        public double damping = 5;
        /// <summary>Importance factor γI (0.8, 1.0, 1.2 or 1.4 for importance classes I–IV).</summary>
        public double importanceClass = 1.0;
        /// <summary>Ground type A–E (EN 1998-1 Table 3.1).</summary>
        public string soilType = "A";
        /// <summary>Behaviour factor q of the horizontal design spectrum.</summary>
        public double behaviourfactorq = 1.5;
        /// <summary>Drift limit of the damage limitation check, ν·d_r/h against it (EN 1998-1 4.4.3.2(1): 0.005 brittle, 0.0075 ductile non-structural elements, 0.010 none).</summary>
        public double interstorydriftcoeefficient = 0.0075;
        /// <summary>Horizontal elastic spectrum type 1 (Ms &gt; 5.5) or 2.</summary>
        public int horizontalSpectrumType = 1;

        /// <summary>
        /// The soil factor S and the corner periods TB, TC, TD (s) of the horizontal elastic
        /// spectrum for the ground type and spectrum type (EN 1998-1 Tables 3.2 and 3.3,
        /// recommended values). An unknown ground type is taken as A.
        /// </summary>
        public void getSoilParameters(out double S, out double TB, out double TC, out double TD)
        {
            string g = (soilType ?? "A").Trim().ToUpperInvariant();
            bool type2 = horizontalSpectrumType == 2;
            if (g == "B") { S = type2 ? 1.35 : 1.2; TB = type2 ? 0.05 : 0.15; TC = type2 ? 0.25 : 0.5; }
            else if (g == "C") { S = type2 ? 1.5 : 1.15; TB = type2 ? 0.10 : 0.20; TC = type2 ? 0.25 : 0.6; }
            else if (g == "D") { S = type2 ? 1.8 : 1.35; TB = type2 ? 0.10 : 0.20; TC = type2 ? 0.30 : 0.8; }
            else if (g == "E") { S = type2 ? 1.6 : 1.4; TB = type2 ? 0.05 : 0.15; TC = type2 ? 0.25 : 0.5; }
            else { S = 1.0; TB = type2 ? 0.05 : 0.15; TC = type2 ? 0.25 : 0.4; }
            TD = type2 ? 1.2 : 2.0;
        }
    }

    /// <summary>
    /// The seismic parameters of a project designed to the Azerbaijani code AzDTN 2.3.1-2009
    /// (design code 1), saved with the project (MyData's azdtn_* fields).
    /// </summary>
    [Serializable]
    public class CAzeriDesignCode
    {
        /// <summary>Allowable damage factor K1.</summary>
        public double k1;
        /// <summary>Structural system factor K2.</summary>
        public double k2;
        /// <summary>Factor of the building's importance Kp.</summary>
        public double kp;
        /// <summary>Seismic acceleration coefficient of the site, a0 (g).</summary>
        public double ao;
        /// <summary>Soil category of the site (I, II, III).</summary>
        public string zeminsınıfı = "";
    }
}
