// Stand-in for the SkinSoft VisualStyler component (SkinSoft.VisualStyler.VisualStyler), which no
// package registry serves. Written from its caller (DRATEREX.Application's MainForm): it accepts the settings the
// designer and the theme code give it and changes nothing; windows keep their plain look.
using System.ComponentModel;
using System.Windows.Forms;
using SkinSoft.VisualStyler.Licensing;

namespace SkinSoft.VisualStyler
{
    public enum ShadowStyle
    {
        None,
        Standard,
    }

    public class VisualStyler : Component, ISupportInitialize
    {
        public VisualStyler()
        {
        }

        public VisualStyler(IContainer container)
        {
            container?.Add(this);
        }

        public Form HostForm { get; set; }

        /// <summary>Held only; the stand-in has no licence of its own to check. Null is accepted.</summary>
        public VisualStylerLicense License { get; set; }

        public ShadowStyle ShadowStyle { get; set; }

        /// <summary>Accepts a style file name and applies nothing.</summary>
        public void LoadVisualStyle(string fileName)
        {
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
