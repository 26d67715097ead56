using System;
using System.IO;

namespace DRATEREX.Tools.Warp
{
    /// <summary>
    /// Raised by WarpMapSender when a file upload has finished; DoCommit tells whether the map was written to its slot.
    /// </summary>
    public class SendCompleteEventArgs : EventArgs
    {
        public bool DoCommit { get; set; }
        public String FileName { get; set; }
        public Object Context { get; set; }
    }

    /// <summary>
    /// Raised by WarpMapSender when a map read back from the projector has arrived in Stream.
    /// </summary>
    public class RecallCompleteEventArgs : EventArgs
    {
        public Stream Stream { get; set; }
        public String FileName { get; set; }
        public Object Context { get; set; }
    }

    /// <summary>
    /// Asks the caller to show a busy message for WaitSec seconds.
    /// </summary>
    public class ShowBusyEventArgs : EventArgs
    {
        public int WaitSec { get; set; }
        public String Msg { get; set; }
    }
}
