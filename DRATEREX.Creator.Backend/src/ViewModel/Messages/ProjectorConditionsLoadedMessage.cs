/*
 * Message delivering a projector's loaded conditions as an observable collection to subscribers
 * for binding.
 */
using DRATEREX.Creator.Backend.Model;
using System.Collections.ObjectModel;

namespace DRATEREX.Creator.Backend.ViewModel.Messages
{
    public class ProjectorConditionsLoadedMessage
    {
        public ObservableCollection<ProjectorCondition> ProjectorConditions { get; set; }
    }
}
