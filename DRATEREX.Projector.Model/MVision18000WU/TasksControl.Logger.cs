/*
 * Adds one static logger to the TasksControl partial class, shared by every instance.
 */
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.MVision18000WU {
    public partial class TasksControl : UserControl, ITasksControl {

        /// <summary>
        /// Obtained once for the TasksControl type when the class is first used.
        /// </summary>
        private static readonly DPLogger log = DPLogger.GetLogger(typeof(TasksControl));
    }
}
