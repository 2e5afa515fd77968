namespace FAB2015
{
    /// <summary>
    /// Texts of the Turkish drawing and report resources. They are read from the report texts
    /// resources by name; those resources ship empty here, so each text reads as null.
    /// </summary>
    internal static class TurkishResources
    {
        /// <summary>The spacing text written after a report table (null when the resources hold no such text).</summary>
        internal static string DRAWING_NORMBOSLUK
        {
            get { return App.Localization.ReportTexts.ResourceManager.GetString("DRAWING_NORMBOSLUK", App.Localization.ReportTexts.Culture); }
        }
    }
}
