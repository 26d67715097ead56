/*
 * Messenger payload naming which kind of model now has pending changes.
 */
using DRATEREX.Creator.Backend.Type.View;

namespace DRATEREX.Creator.Backend.ViewModel.Messages
{
    public class ModelHasChangesMessage
    {
        public ModelType Type;
    }
}
