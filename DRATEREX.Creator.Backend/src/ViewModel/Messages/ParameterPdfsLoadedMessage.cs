/*
 * Message delivering the loaded parameter PDFs as an observable collection to subscribers.
 */
using DRATEREX.Creator.Backend.Model;
using System.Collections.ObjectModel;

namespace DRATEREX.Creator.Backend.ViewModel.Messages
{
    public class ParameterPdfsLoadedMessage
    {
        public ObservableCollection<ParameterPdf> ParameterPdfs { get; set; }
    }
}
