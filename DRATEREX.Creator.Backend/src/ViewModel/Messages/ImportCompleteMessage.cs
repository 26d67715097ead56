/*
 * Empty signal message; ProjectorViewModel reacts by reloading projectors and projector families.
 */
namespace DRATEREX.Creator.Backend.ViewModel.Messages
{
    public class ImportCompleteMessage
    {
    }
}
