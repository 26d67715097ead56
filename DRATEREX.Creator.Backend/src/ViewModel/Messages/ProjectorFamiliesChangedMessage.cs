/*
 * Internal message; ProjectorViewModel replaces its families and relinks each projector's family
 * instance.
 */
using DRATEREX.Creator.Backend.Model;
using System.Collections.ObjectModel;

namespace DRATEREX.Creator.Backend.ViewModel.Messages
{
    class ProjectorFamiliesChangedMessage
    {
        public ObservableCollection<ProjectorFamily> ProjectorFamilies { get; set; }
    }
}
