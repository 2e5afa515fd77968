namespace FAB2015
{
    public static partial class ProjectGlobal
    {
        public static void LoadCaseS()
        {
        }
    }
}
