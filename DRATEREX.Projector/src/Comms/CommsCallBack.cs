/*
 * Delegate type for callbacks that receive a single queued command item.
 */
namespace DRATEREX.Tools.Comms
{
    public delegate void CommsCallback(CmdQueueItem item);
}
