/*
 * Gives the TasksControl partial class one static logger created from its type.
 */
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.MVision27000WU
{
    public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
    {
        /// <summary>
        /// Static, so every instance shares this logger.
        /// </summary>
        private static readonly DPLogger log = DPLogger.GetLogger(typeof(TasksControl));
    }
}
