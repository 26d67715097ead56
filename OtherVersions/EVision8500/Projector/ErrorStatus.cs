/*
 * Lists the projector states, Standby through Error, as codes 0 to 4.
 */
namespace DRATEREX.Projector.EVision8500
{
    public enum ErrorStatus
    {
        Standby =  0,
        Warmup  =  1,
        Imaging =  2,
        Cooling =  3,
        Error   =  4
    }
}
