using System;

namespace FAB2015.tbdy2016
{
    /// <summary>
    /// TBDY-2018 coefficients the drift and second-order checks of the analysis take, from the
    /// project's earthquake inputs (ProjectGlobal: Ss/S1 of DD-2 and DD-3, soil class, BKS).
    /// </summary>
    public static class CTDBYUtils
    {
        /// <summary>
        /// The overstrength factor D of the structural system (TBDY-2018 table 4.1), as
        /// CDepremYerHareketiPerformance.getD gives it for the connection type: 2 for pinned
        /// precast frames, 2.5 otherwise.
        /// </summary>
        public static double getD()
        {
            return ProjectGlobal.getDeprem(ProjectGlobal.Ss_DD2, ProjectGlobal.S1_DD2, 0).getD();
        }

        /// <summary>
        /// The coefficient C_h of the second-order limit θ ≤ 0.12·D/(C_h·R) (TBDY-2018 4.9.2.1),
        /// taken 0.5 for the reinforced (precast) concrete frames this program models.
        /// </summary>
        public static double getCh()
        {
            return 0.5;
        }

        /// <summary>
        /// λ of the drift limit λ·δ/h ≤ 0.008κ (TBDY-2018 4.9.1.3): the elastic spectral
        /// acceleration of DD-3 over that of DD-2 at the building's X period; 1 when the project
        /// gives no DD-3 values.
        /// </summary>
        public static double getDeltaKatsayısıX()
        {
            return lambda(ProjectGlobal.getPeriodXWithTPA());
        }

        /// <summary>λ of the drift limit for the Y direction, at the building's Y period.</summary>
        public static double getDeltaKatsayısıY()
        {
            return lambda(ProjectGlobal.getPeriodYWithTPA());
        }

        static double lambda(double T)
        {
            if (ProjectGlobal.Ss_DD3 <= 0 || ProjectGlobal.S1_DD3 <= 0 || ProjectGlobal.Ss_DD2 <= 0 || ProjectGlobal.S1_DD2 <= 0) return 1;
            double dd2 = ProjectGlobal.getDeprem(ProjectGlobal.Ss_DD2, ProjectGlobal.S1_DD2, T).getSaeT();
            double dd3 = ProjectGlobal.getDeprem(ProjectGlobal.Ss_DD3, ProjectGlobal.S1_DD3, T).getSaeT();
            return dd2 > 0 ? dd3 / dd2 : 1;
        }
    }

    /// <summary>Effective section stiffness multipliers of TBDY-2018 table 4.2 (bar members).</summary>
    public static class CEtkinKesitRijitlikCarpanları
    {
        /// <summary>Frame column, bending (E·I): 0.70.</summary>
        public const double CubukCerceveKolonuEgilme = 0.70;
        /// <summary>Frame column, shear (G·A): 1.00.</summary>
        public const double CubukCerceveKolonuKesme = 1.00;
        /// <summary>Frame beam, bending (E·I): 0.35.</summary>
        public const double CubukCerceveKirisiEgilme = 0.35;
        /// <summary>Frame beam, shear (G·A): 1.00.</summary>
        public const double CubukCerceveKirisiKesme = 1.00;
    }

    /// <summary>Marks the drift checks put in the Tag of a column line's elements.</summary>
    public static class CMetraj
    {
        /// <summary>The line failed a drift check (the same mark run_R7_E1_GQ writes).</summary>
        public const string mOUTSIDE_ERROR = "StaticUnsafe";
        /// <summary>The line passed every drift check.</summary>
        public const string mOUTSIDE_SUCCES = "StaticSafe";
    }
}
