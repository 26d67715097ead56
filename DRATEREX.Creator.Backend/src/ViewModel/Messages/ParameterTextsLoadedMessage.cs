/*
 * Message delivering the loaded parameter texts as an observable collection to subscribers.
 */
using DRATEREX.Creator.Backend.Model;
using System.Collections.ObjectModel;

namespace DRATEREX.Creator.Backend.ViewModel.Messages
{
    public class ParameterTextsLoadedMessage
    {
        public ObservableCollection<ParameterText> ParameterTexts { get; set; }
    }
}
