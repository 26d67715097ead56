/*
 * Message delivering the loaded projector custom types as an observable collection to subscribers.
 */
using DRATEREX.Creator.Backend.Model;
using System.Collections.ObjectModel;

namespace DRATEREX.Creator.Backend.ViewModel.Messages
{
    public class ProjectorCustomTypesLoadedMessage
    {
        public ObservableCollection<ProjectorCustomType> CustomTypes { get; set; }
    }
}
