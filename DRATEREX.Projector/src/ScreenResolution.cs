/*
 * Screen resolutions numbered implicitly 0 to 7 in listed order, each with a Description giving
 * display text and pixel size, so inserting a member renumbers all members after it.
 */
using System.ComponentModel;


namespace DRATEREX.Tools
{
// ReSharper disable InconsistentNaming
    public enum ScreenResolution
    {
        [Description("XGA (1024x768)")] RES_XGA,
        [Description("720p (1280x720)")]RES_720P,
        [Description("WXGA 768 (1280x768)")] RES_WXGA_768,
        [Description("WXGA 800 (1280x800)")] RES_WXGA_800,
        [Description("1080p (1920x1080)")] RES_1080P,
        [Description("WUXGA (1920x1200)")] RES_WUXGA,
        [Description("WQ (2712x1528)")] RES_WQ,
        [Description("4K (3840x2160)")] RES_4K,
    }

}
