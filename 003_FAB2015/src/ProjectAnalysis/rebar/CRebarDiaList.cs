namespace ProjectAnalysis.rebar
{
    /// <summary>
    /// The bar diameters (mm) the project's designs use, saved with the project; the values here
    /// are the ones a project that gives none takes (the loader's defaults).
    /// </summary>
    public static class CRebarDiaList
    {
        /// <summary>Truss stirrups: in the middle zone (So) and the end zones (Sk).</summary>
        public static double diaMakasEtriyeSoCap = 8, diaMakasEtriyeSkCap = 8;
        /// <summary>Purlin stirrups: middle zone and end zones.</summary>
        public static double diaAskEtriyeSoCap = 5, diaAskEtriyeSkCap = 5;
        /// <summary>Footing bottom and top mats.</summary>
        public static double diaFoundationAlt = 14, diaFoundationUst = 12;
        /// <summary>Column ties.</summary>
        public static double diaKolonEtriyeCap = 8;
        /// <summary>Suspension (hanger) bars of the L and TT beams' nibs.</summary>
        public static double diaLTKirisAseCap = 10;

        /// <summary>Puts every diameter back to the defaults of a new project.</summary>
        public static void reset()
        {
            diaMakasEtriyeSoCap = 8; diaMakasEtriyeSkCap = 8;
            diaAskEtriyeSoCap = 5; diaAskEtriyeSkCap = 5;
            diaFoundationAlt = 14; diaFoundationUst = 12;
            diaKolonEtriyeCap = 8;
            diaLTKirisAseCap = 10;
        }
    }
}
