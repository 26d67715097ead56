/*
 * Messenger payload reporting whether the current page's data is valid.
 */
namespace DRATEREX.Creator.Backend.ViewModel.Messages
{
    public class PageHasErrorsMessage
    {
        public bool DataValid;
    }
}
