namespace FAB2015
{
    /// <summary>The main window's shared UI state.</summary>
    public static partial class ProjectGlobal
    {
        /// <summary>
        /// True while a restriction (support) menu is open: the 3D view's hover handlers then show
        /// no tooltip and tint nothing.
        /// </summary>
        public static bool _kisitlamaMenuLock;
    }
}
