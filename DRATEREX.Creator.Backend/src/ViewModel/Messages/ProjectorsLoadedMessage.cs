using DRATEREX.Creator.Backend.Model;
using System.Collections.ObjectModel;

namespace DRATEREX.Creator.Backend.ViewModel.Messages
{
    /// <summary>
    /// Message for when the projectors are loaded.
    /// </summary>
    public class ProjectorsLoadedMessage
    {
        /// <summary>
        /// Receivers take this collection as their live list; null means no change.
        /// </summary>
        public ObservableCollection<Projector> Projectors { get; set; }
    }
}
