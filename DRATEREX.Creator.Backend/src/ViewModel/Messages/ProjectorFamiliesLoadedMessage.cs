/*
 * Delivers loaded families; ProjectorViewModel ignores null, then relinks projector families and
 * clears selection.
 */
using DRATEREX.Creator.Backend.Model;
using System.Collections.ObjectModel;

namespace DRATEREX.Creator.Backend.ViewModel.Messages
{
    public class ProjectorFamiliesLoadedMessage
    {
        public ObservableCollection<ProjectorFamily> ProjectorFamilies { get; set; }
    }
}
