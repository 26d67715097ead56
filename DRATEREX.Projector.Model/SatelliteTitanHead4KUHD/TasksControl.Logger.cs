/*
 * Gives the TasksControl partial class one static logger, shared by all instances, named
 * TasksControl in DPLogger.
 */
using System.ComponentModel;
using System.Windows.Forms;

using DRATEREX.Tools;
using DRATEREX.Tools.Comms;



namespace DRATEREX.Projector.Model.SatelliteTitanHead4KUHD
{
	public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
	{
		private static readonly DPLogger log = DPLogger.GetLogger("TasksControl");
		
	}
	
}
