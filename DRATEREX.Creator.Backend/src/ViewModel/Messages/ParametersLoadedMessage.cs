/*
 * Delivers loaded parameters; ProjectorViewModel ignores a null collection and rebinds on the UI
 * dispatcher.
 */
using DRATEREX.Creator.Backend.Model;
using System.Collections.ObjectModel;

namespace DRATEREX.Creator.Backend.ViewModel.Messages
{
    public class ParametersLoadedMessage
    {
        public ObservableCollection<Parameter> Parameters { get; set; }
    }
}
