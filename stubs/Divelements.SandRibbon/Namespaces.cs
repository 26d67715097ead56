// Stand-in for the Divelements SandRibbon library (not served by any registry): its
// Divelements.SandRibbon.Theming and Divelements.SandRibbon.Localization namespaces, which 008
// (Attribute.cs, MainForm.2.cs, MainForm.6.cs) names in `using` lines but takes no type from.
// A namespace exists in an assembly only through a type, so each holds one empty marker.
namespace Divelements.SandRibbon.Theming
{
    internal static class NamespaceMarker
    {
    }
}

namespace Divelements.SandRibbon.Localization
{
    internal static class NamespaceMarker
    {
    }
}
