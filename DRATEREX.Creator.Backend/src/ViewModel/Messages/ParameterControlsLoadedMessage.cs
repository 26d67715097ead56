/*
 * Message delivering the loaded parameter controls as an observable collection for subscribers to
 * bind.
 */
using DRATEREX.Creator.Backend.Model;
using System.Collections.ObjectModel;

namespace DRATEREX.Creator.Backend.ViewModel.Messages
{
    public class ParameterControlsLoadedMessage
    {
        public ObservableCollection<ParameterControl> ParameterControls { get; set; }
    }
}
