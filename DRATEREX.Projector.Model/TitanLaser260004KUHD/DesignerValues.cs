/*
 * Int values that this model's code compares or assigns by name: the ValueEnum settings that the
 * designer code gives some parameter controls (ParameterControl.ValueEnum is an int) and the digital
 * zoom setting that UpdateGeometryPanelUI compares DigitalZoom (an int) against. Off, Disable and
 * Manual are 0; preset8 is the eighth lens memory counted from 0.
 */
namespace DRATEREX.Projector.Model.TitanLaser260004KUHD
{
    internal static class DigitalZoom
    {
        public const int Off = 0;
    }

    internal static class LensMemoryIndex
    {
        public const int preset8 = 7;
    }

    internal static class StateSetting
    {
        public const int Disable = 0;
    }

    internal static class LensCenter
    {
        public const int Manual = 0;
    }
}
