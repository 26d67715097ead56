#region Using Directives
using System.Windows.Forms;
using DRATEREX.Tools.StatusDisplayTool;
#endregion

namespace DRATEREX.Projector.Model.Titan3302DPortrait
{
}
