/*
 * Adds to the TasksControl partial class one static logger that every instance shares.
 */
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.MVision24000WU
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        static readonly DPLogger log = DPLogger.GetLogger(typeof(TasksControl));
    }
}
