/*
 * Message delivering a single loaded projector page collection to subscribers.
 */
using DRATEREX.Creator.Backend.Model;
namespace DRATEREX.Creator.Backend.ViewModel.Messages
{
    public class ProjectorPageCollectionLoadedMessage
    {
        public ProjectorPageCollection Collection { get; set; }
    }
}
