/*
 * Adds to the partial TasksControl class the logger its other parts share.
 */
namespace DRATEREX.Projector.Model.MVision21000WU
{
    using System.Windows.Forms;
    using DRATEREX.Tools;

    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Static, so every TasksControl instance logs through this one logger.
        /// </summary>
        private static readonly DPLogger log = DRATEREX.Tools.DPLogger.GetLogger(typeof(TasksControl));
    }
}
