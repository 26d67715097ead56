/*
 * Contract for an edge blend editing strategy: it is bound to a view, probes which settings a
 * projector supports, loads and resets values, writes chosen projector commands, and forwards
 * resize and fine-tune calls to its view.
 */
using DRATEREX.Application.Controls.EdgeBlend.EventArgs;
using DRATEREX.Application.Controls.EdgeBlend.Views;
using DRATEREX.Projector;
using DRATEREX.Tools;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DRATEREX.Application.Controls.EdgeBlend.Strategies
{
    public interface IEdgeBlendEditor
    {
         void SetView(IEdgeBlendView view);
        void WriteProjectorSettings(List<ProjectorCommand> parameters = null);
        void ResetProjector();
        void SetEditorValues(IEdgeBlendData data = null);
        void UpdateViewProperties();
        void Resize(object sender, System.EventArgs e);
        void ApplyFineTuneValues(EdgeBlendSettingsEventArgs values);
        void IdentifySupportedSettings(IEdgeBlendData data);
    }
}
