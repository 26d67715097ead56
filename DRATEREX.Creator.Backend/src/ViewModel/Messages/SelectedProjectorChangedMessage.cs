/*
 * Message carrying the newly selected projector to messenger subscribers.
 */
using DRATEREX.Creator.Backend.Model;

namespace DRATEREX.Creator.Backend.ViewModel.Messages
{
    public class SelectedProjectorChangedMessage
    {
        public Projector Projector;
    }
}
