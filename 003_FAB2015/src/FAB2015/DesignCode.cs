namespace FAB2015
{
    /// <summary>
    /// The design code values under the names the modal-results report tests them by
    /// (ProjectGlobal.currentDesignCode holds one of ProjectGlobal.DesignCodes).
    /// </summary>
    public static class DesignCode
    {
        /// <summary>The Turkish earthquake code prepared by AFAD (TBDY-2018, the tbdy2016 code of this program).</summary>
        public const int ANKARA_AFAD_2013 = ProjectGlobal.DesignCodes.TBDY2018;
        /// <summary>The code whose modal report gives the mode periods and mass totals only (Eurocode 8).</summary>
        public const int STATIC_DESIGN_CODE = ProjectGlobal.DesignCodes.EUROCODE;
    }
}
