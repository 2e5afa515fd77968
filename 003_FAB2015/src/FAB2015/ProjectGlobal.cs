namespace FAB2015
{
    public static partial class ProjectGlobal
    {
        /// <summary>True when the program runs inside the CAD host; the stand-alone start shows the splash screen.</summary>
        public static bool isRevit;
        /// <summary>The project file given on the command line; empty when none.</summary>
        public static string fabFilename = "";

        public static void LoadCaseS()
        {
        }
    }
}
