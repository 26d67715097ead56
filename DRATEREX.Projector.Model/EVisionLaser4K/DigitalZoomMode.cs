// TasksControl compares the projector's DigitalZoom (an int) with DigitalZoomMode.OFF, a name
// declared nowhere in the project; OFF is the table's DigitalZoom default 0 (no zoom).
namespace DRATEREX.Projector.Model.EVisionLaser4K
{
    internal static class DigitalZoomMode
    {
        public const int OFF = 0;
    }
}
