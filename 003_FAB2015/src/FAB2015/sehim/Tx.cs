namespace FAB2015.sehim
{
    /// <summary>
    /// Labels and units of the L-beam deflection report. They are hidden texts of the program,
    /// not part of this source: each hands back a placeholder that names it.
    /// </summary>
    internal static class Tx
    {
        internal static string @is { get { return "[Tx.is]"; } }
        internal static string _10mm { get { return "[Tx._10mm]"; } }
        internal static string _A { get { return "[Tx._A]"; } }
        internal static string _Ic { get { return "[Tx._Ic]"; } }
        internal static string _Icr { get { return "[Tx._Icr]"; } }
        internal static string _Iefg { get { return "[Tx._Iefg]"; } }
        internal static string _Iefq { get { return "[Tx._Iefq]"; } }
        internal static string _Lhes { get { return "[Tx._Lhes]"; } }
        internal static string _MPa { get { return "[Tx._MPa]"; } }
        internal static string _Mcaprazyayılıyuk { get { return "[Tx._Mcaprazyayılıyuk]"; } }
        internal static string _Msw { get { return "[Tx._Msw]"; } }
        internal static string _Mte { get { return "[Tx._Mte]"; } }
        internal static string _Wa { get { return "[Tx._Wa]"; } }
        internal static string _c { get { return "[Tx._c]"; } }
        internal static string _fctk005 { get { return "[Tx._fctk005]"; } }
        internal static string _mm { get { return "[Tx._mm]"; } }
        internal static string _mm2 { get { return "[Tx._mm2]"; } }
        internal static string _mm4 { get { return "[Tx._mm4]"; } }
        internal static string _yc { get { return "[Tx._yc]"; } }
        internal static string kNm { get { return "[Tx.kNm]"; } }
    }
}
