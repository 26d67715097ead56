/*
 * Bundles a command category, a projector view element and a task panel into one mutable object,
 * nested in the partial TasksControl user control.
 */
using System.Windows.Forms;
using DRATEREX.Tools;
using DRATEREX.Projector;
namespace DRATEREX.Projector.Model.HIGHlite8000c3D
{
  public partial class TasksControl : UserControl, ITasksControl
  {
    /// <summary>
    /// Private and sealed, so only TasksControl can create or read these bundles.
    /// </summary>
#if false
    private sealed class AsyncStateData
    {
      private ProjectorViewElement _viewElement;
      private CommandCategory _category;
      private Panel _taskPane;

      /// <summary>
      /// Stores the three references as given, without checks, so null arguments are kept as null.
      /// </summary>
      public AsyncStateData(CommandCategory category, ProjectorViewElement viewElement, Panel taskPane)
      {
        _category = category;
        _viewElement = viewElement;
        _taskPane = taskPane;
      }

      public ProjectorViewElement ViewElement
      {
        get { return _viewElement; }
        set { _viewElement = value; }
      }

      public CommandCategory Category
      {
        get { return _category; }
        set { _category = value; }
      }

      /// <summary>
      /// Every property has a setter, so an existing bundle can be repointed after construction.
      /// </summary>
      public Panel TaskPane
      {
        get { return _taskPane; }
        set { _taskPane = value; }
      }
    }
#endif
  }
}
