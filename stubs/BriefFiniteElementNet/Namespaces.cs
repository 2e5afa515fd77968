// Stand-in for BriefFiniteElementNet (not served by any registry): namespaces that files of the
// program name in a using directive but take nothing from. Each holds one marker type so that
// the directive compiles.
namespace BriefFiniteElementNet.CalculationHelpers.Springs { internal static class NamespaceMarker { } }
namespace BriefFiniteElementNet.CalculationRelatives.SecondOrder { internal static class NamespaceMarker { } }
namespace BriefFiniteElementNet.Common { internal static class NamespaceMarker { } }
namespace BriefFiniteElementNet.CrossPlatform { internal static class NamespaceMarker { } }
namespace BriefFiniteElementNet.CrossSections { internal static class NamespaceMarker { } }
namespace BriefFiniteElementNet.CustomLinkerLibrary2015.Elements { internal static class NamespaceMarker { } }
namespace BriefFiniteElementNet.ElementHelpers.SectionHelpers { internal static class NamespaceMarker { } }
namespace BriefFiniteElementNet.IO { internal static class NamespaceMarker { } }
namespace BriefFiniteElementNet.Loads.SpecialLoads { internal static class NamespaceMarker { } }
namespace BriefFiniteElementNet.Mesh { internal static class NamespaceMarker { } }
namespace BriefFiniteElementNet.ObjectHelpers { internal static class NamespaceMarker { } }
namespace BriefFiniteElementNet.Results { internal static class NamespaceMarker { } }
namespace BriefFiniteElementNet.SectionHelpers { internal static class NamespaceMarker { } }
namespace BriefFiniteElementNet.Solvers { internal static class NamespaceMarker { } }
namespace BriefFiniteElementNet.Stability { internal static class NamespaceMarker { } }
namespace BriefFiniteElementNet.Yielding { internal static class NamespaceMarker { } }
