/*
 * Empty internal class with only a no-argument constructor and no state.
 */
using DRATEREX.Application.Controls.EdgeBlend;
using DRATEREX.Projector;
using DRATEREX.Tools;

namespace DRATEREX.Application.Controls.EdgeBlend.Models
{
    internal class ProjectorActions
    {
        public ProjectorActions()
        {
        }
    }
}
