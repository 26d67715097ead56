/*
 * Gives the partial TasksControl class one logger, shared by all its instances.
 */
namespace DRATEREX.Projector.Model.MVisionLaser23000
{
  using System.Windows.Forms;
  using Tools;

  /// <summary>The tasks control.</summary>
  public partial class TasksControl : UserControl, ITasksControl
  {
    #region Static Fields

    /// <summary>
    /// Created once, when the type initializes, and tied to the TasksControl type.
    /// </summary>
    private static readonly DPLogger log = DPLogger.GetLogger(typeof(TasksControl));

    #endregion
  }
}
