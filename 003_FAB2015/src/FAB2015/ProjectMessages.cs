namespace FAB2015
{
    /// <summary>
    /// The label prefixes and messages of the main window's foundation builders (strip and mat
    /// footings). A label is the prefix and a running number; the project loader reads the number
    /// back after the '-' (Label.Split('-')[1]) to carry on the count.
    /// </summary>
    public static class ProjectMessages
    {
        /// <summary>Label prefix of a strip footing (plain or with a beam), followed by ProjectGlobal.seritTemel.</summary>
        public const string SeritBey = "Serit-";

        /// <summary>Label prefix of a mat foundation, followed by ProjectGlobal.matTemel.</summary>
        public const string Matbey = "Mat-";

        /// <summary>Shown when a strip footing could not be added (bad size text or axes).</summary>
        public const string SERITFEHC = "Strip footing not added: check the axes and the size boxes.";

        /// <summary>Shown when the axes picked for a mat foundation span no bay in X or in Y.</summary>
        public const string MATXYLAB = "A mat foundation needs two different X axes and two different Y axes.";

        /// <summary>Shown when a mat foundation could not be added (bad size text or axes).</summary>
        public const string Matext = "Mat foundation not added: check the axes and the size boxes.";
    }
}
