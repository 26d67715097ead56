/*
 * Sent by ProjectorViewModel with its current projectors collection after each non-internal
 * change.
 */
using DRATEREX.Creator.Backend.Model;
using System.Collections.ObjectModel;

namespace DRATEREX.Creator.Backend.ViewModel.Messages
{
    public class ProjectorsChangedMessage
    {
        public ObservableCollection<Projector> Projectors { get; set; }
    }
}
