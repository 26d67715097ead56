/*
 * The digital zoom state that UpdateGeometryPanelUI compares DigitalZoom (an int) against: Off is 0.
 */
namespace DRATEREX.Projector.Model.Titan410004KUHD
{
    internal enum ZoomMode
    {
        Off
    }
}
