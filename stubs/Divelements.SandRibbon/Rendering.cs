// Stand-in for the Divelements SandRibbon library (not served by any registry): the
// Divelements.SandRibbon.Rendering types that DRATEREX.Application's MainForm sets - RibbonRenderer with its
// ColorScheme and the Office2007ColorScheme values. The colour scheme is kept only; the plain
// WinForms controls of this stand-in draw in the system colours.
namespace Divelements.SandRibbon.Rendering
{
    public enum Office2007ColorScheme
    {
        Blue,
        Black,
        Silver,
        Aqua,
        Professional,
    }

    public class RibbonRenderer
    {
        public Office2007ColorScheme ColorScheme { get; set; }
    }
}
