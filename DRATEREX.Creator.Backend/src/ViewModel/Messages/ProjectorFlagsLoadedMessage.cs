/*
 * Message delivering a projector's loaded flags as an observable collection to subscribers.
 */
using DRATEREX.Creator.Backend.Model;
using System.Collections.ObjectModel;

namespace DRATEREX.Creator.Backend.ViewModel.Messages
{
    public class ProjectorFlagsLoadedMessage
    {
        public ObservableCollection<ProjectorFlag> Flags { get; set; }
    }
}
