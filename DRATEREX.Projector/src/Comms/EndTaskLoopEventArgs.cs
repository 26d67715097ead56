/*
 * Handler signature for end-of-task-loop events, carrying plain EventArgs with no data.
 */
using System;

namespace DRATEREX.Tools.Comms
{
    public delegate void EndTaskLoopEventHandler(object sender, EventArgs e);
}
