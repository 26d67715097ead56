using System.ComponentModel;
using System.Windows.Forms;

using DRATEREX.Tools;
using DRATEREX.Tools.Comms;
using DRATEREX.Tools.Display;



namespace DRATEREX.Projector.Model.SatelliteTitanHead4KUHD
{
	/// <summary>
	/// A placeholder control for this head model with no members beyond its logger, so nothing is
	/// laid out or handled here.
	/// </summary>
	[ToolboxItem(false)]
	public class TasksControl : System.Windows.Forms.UserControl, ITasksControl
	{
		private static readonly DPLogger log = DPLogger.GetLogger("TasksControl");
		
	}
	
}
