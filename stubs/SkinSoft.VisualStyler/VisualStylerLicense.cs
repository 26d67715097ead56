// Stand-in for SkinSoft.VisualStyler.Licensing.VisualStylerLicense, the type of the
// VisualStyler.License property. A class, so that the designer's
// (VisualStylerLicense)resources.GetObject("visualStyler1.License") cast of null works.
namespace SkinSoft.VisualStyler.Licensing
{
    public class VisualStylerLicense
    {
    }
}
