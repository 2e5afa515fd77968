/// <summary>
/// Labels and units of the TT-slab deflection report. They are hidden texts of the program, not
/// part of this source: each hands back a placeholder that names it.
/// </summary>
internal static class __Resources
{
    internal static string __Text41 { get { return "[__Text41]"; } }
    internal static string __Text42 { get { return "[__Text42]"; } }
    internal static string __Text43 { get { return "[__Text43]"; } }
    internal static string __Text44 { get { return "[__Text44]"; } }
    internal static string __Text45 { get { return "[__Text45]"; } }
    internal static string __Text46 { get { return "[__Text46]"; } }
    internal static string __Text47 { get { return "[__Text47]"; } }
    internal static string __Text48 { get { return "[__Text48]"; } }
    internal static string __Text51 { get { return "[__Text51]"; } }
    internal static string __Text52 { get { return "[__Text52]"; } }
    internal static string __Text56 { get { return "[__Text56]"; } }
    internal static string __Text57 { get { return "[__Text57]"; } }
    internal static string __Text58 { get { return "[__Text58]"; } }
    internal static string __Text65 { get { return "[__Text65]"; } }
    internal static string __Text66 { get { return "[__Text66]"; } }
    internal static string __Text67 { get { return "[__Text67]"; } }
    internal static string __Text68 { get { return "[__Text68]"; } }
    internal static string __Text74 { get { return "[__Text74]"; } }
    internal static string __Text75 { get { return "[__Text75]"; } }
    internal static string __Text114 { get { return "[__Text114]"; } }
    internal static string __Text115 { get { return "[__Text115]"; } }
    internal static string __Text116 { get { return "[__Text116]"; } }
    internal static string __Text120 { get { return "[__Text120]"; } }
}
