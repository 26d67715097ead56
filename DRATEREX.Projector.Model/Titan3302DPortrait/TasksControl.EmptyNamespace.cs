#region Using Directives
using System.Windows.Forms;
#endregion

namespace DRATEREX.Projector.Model.Titan3302DPortrait
{
}
