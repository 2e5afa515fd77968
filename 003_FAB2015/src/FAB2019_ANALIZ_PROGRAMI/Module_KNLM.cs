namespace FAB2019_ANALIZ_PROGRAMI
{
    /// <summary>
    /// The licence module the TT console asks before it reads a project file.
    /// </summary>
    public static class Module_KNLM
    {
        /// <summary>
        /// True when the licence module is active: the licence verified in this run and its
        /// session is valid (the same answer the main window's loader gets from
        /// ProjectGlobal.lisansInfo.lisans_D06()). No licence verifies here, so it is false.
        /// </summary>
        public static bool KNLM_AKTIF
        {
            get { return FAB2015.ProjectGlobal.lisansInfo.lisans_D06(); }
        }
    }
}
