/*
 * 3D sync reference sources, valued 0 to 7 in listed order.
 */
namespace DRATEREX.Tools
{
    public enum SyncRef3D
    {
        External,
        Internal,
        Signal = 2,
        DLP_LINK = 3,
        ExternalSync = 4,
        None = 5,
        IR = 6,
        ActiveLow = 7,
    }

}
