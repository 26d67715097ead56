/*
 * Nests a private holder inside the partial TasksControl that bundles a command category, a view
 * element and a Panel into one object, so the three travel together as a single value.
 */
using System.Windows.Forms;
using System.ComponentModel;

using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.HIGHlite8000c
{
   public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
   {
      #region Related classes

      /// <summary>
      /// Mutable container: each property reads and writes its field directly, with no checks, so
      /// nulls are kept as given.
      /// </summary>
#if false
      private sealed class AsyncStateData
      {
         private ProjectorViewElement _viewElement;
         private CommandCategory _category;
         private Panel _taskPane;

         /// <summary>
         /// Arguments are stored unchanged.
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

         public Panel TaskPane
         {
            get { return _taskPane; }
            set { _taskPane = value; }
         }
      }
#endif

      #endregion
   }
}
