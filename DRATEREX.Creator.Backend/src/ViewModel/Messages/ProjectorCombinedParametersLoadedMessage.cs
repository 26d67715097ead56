/*
 * Message delivering a projector's loaded combined parameters as an observable collection to
 * subscribers.
 */
using DRATEREX.Creator.Backend.Model;
using System.Collections.ObjectModel;

namespace DRATEREX.Creator.Backend.ViewModel.Messages
{
    public class ProjectorCombinedParametersLoadedMessage
    {
        public ObservableCollection<CombinedParameter> CombinedParameters { get; set; }
    }
}
