/*
 * Message delivering the loaded parameter images as an observable collection to subscribers.
 */
using DRATEREX.Creator.Backend.Model;
using System.Collections.ObjectModel;

namespace DRATEREX.Creator.Backend.ViewModel.Messages
{
    public class ParameterImagesLoadedMessage
    {
        public ObservableCollection<ParameterImage> ParameterImages { get; set; }
    }
}
