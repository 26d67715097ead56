/*
 * Success is 0, Error 1 and SocketError 2, so an unassigned status reads as Success.
 */
namespace DRATEREX.Projector
{
    public enum SendCommandStatus
    {
        Success,
        Error,
        SocketError,
        SoketError_CONNECTION_CLOSE = SocketError
    }
}
