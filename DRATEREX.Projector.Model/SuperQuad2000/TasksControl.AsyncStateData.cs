/*
 * Bundles a clicked command category, a projector view element and a task pane into one private
 * object so the three travel together as a single state value, each exposed through a read-write
 * property.
 */
using System.Windows.Forms;
using DRATEREX.Projector;
using System.ComponentModel;
using DRATEREX.Projector.Model;
using System.Drawing.Design;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.SuperQuad2000 {
  public partial class TasksControl : UserControl, ITasksControl {
    #region AsyncStateData

    /// <summary>
    /// Data class for callback.
    /// </summary>
#if false
    private sealed class AsyncStateData {
      /// <summary>
      /// Data constructor
      /// </summary>
      public AsyncStateData(CommandCategory category,
       ProjectorViewElement viewElement, Panel taskPane) {
        // Arguments are stored without null checks, so a null passed in comes back unchanged from
        // the matching property.
        _category = category;
        _viewElement = viewElement;
        _taskPane = taskPane;
      }

      /// <summary>
      /// The backing fields are not readonly, so the public setters let any holder replace a value
      /// after construction.
      /// </summary>
      private ProjectorViewElement _viewElement;
      /// <summary>
      /// Task view where the tasks have been clicked
      /// </summary>
      public ProjectorViewElement ViewElement {
        get { return _viewElement; }
        set { _viewElement = value; }
      }

      private CommandCategory _category;
      /// <summary>
      /// Category where the task has been clicked
      /// </summary>
      public CommandCategory Category {
        get { return _category; }
        set { _category = value; }
      }

      private Panel _taskPane;
      /// <summary>
      /// Task pane where the task  has been clicked
      /// </summary>
      public Panel TaskPane {
        get { return _taskPane; }
        set { _taskPane = value; }
      }
    }
#endif
    #endregion

  }
}
