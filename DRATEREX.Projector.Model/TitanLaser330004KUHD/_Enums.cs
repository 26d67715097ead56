/*
 * Names a laser projector model's setting choices; in BlankScreen, Logo is set to 0 like Black, so
 * Blue is 1 and White 2.
 */
namespace DRATEREX.Projector.Model.TitanLaser330004KUHD
{
    public enum Altitude
    {
        Off, On, Auto, Quiet
    }

    public enum AltitudeInfo
    {
        Low, High,
        Altitude = 2,
    }

    public enum AspectRatio
    {
        A54, A43, A1610, A169, A1_88, A2_35, TheatreScope, Source, Unscaled,
        Native = 9,
    }

    public enum BlankScreen
    {
        Black, Logo = 0,
        Blue,
        White
    }
}
