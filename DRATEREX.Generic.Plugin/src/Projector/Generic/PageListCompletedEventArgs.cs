using System;

namespace DRATEREX.Projector.Generic
{
    /// <summary>
    /// Raised by the Generic Projector once the pages of its plugins.zip are loaded; MAC names the projector.
    /// </summary>
    public class PageListCompletedEventArgs : EventArgs
    {
        public PageListCompletedEventArgs(string mac)
        {
            MAC = mac;
        }

        public string MAC { get; private set; }
    }
}
