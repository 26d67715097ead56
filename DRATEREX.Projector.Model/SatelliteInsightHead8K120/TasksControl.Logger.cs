/*
 * Adds a logger to the partial TasksControl user control.
 */
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.SatelliteInsightHead8K120
{
    public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
    {
        /// <summary>
        /// Static, so every control instance shares one logger, created once for this type.
        /// </summary>
        private static readonly DPLogger log = DPLogger.GetLogger(typeof(TasksControl));
    }
}
