/*
 * Messenger payload naming the page that listeners should navigate to.
 */
using DRATEREX.Creator.Backend.Type.View;

namespace DRATEREX.Creator.Backend.ViewModel.Messages
{
    public class NavigatePageMessage
    {
        public Page Page { get; set; }
    }
}
