/*
 * Message carrying one projector's parameter mappings object through the messenger.
 */
using DRATEREX.Creator.Backend.Model;
namespace DRATEREX.Creator.Backend.ViewModel.Messages
{
    public class ProjectorParameterMappingsMessage
    {
        public ProjectorParameterMappings Mappings;
    }
}
