namespace FAB2015
{
    public static partial class ProjectGlobalTTPLAKKonsol
    {
        /// <summary>
        /// Empty body, so calling it never changes the model's load cases.
        /// </summary>
        public static void LoadCaseS()
        {
        }
    }
}
