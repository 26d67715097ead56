/*
 * Declares a projector task pane control kept out of the designer toolbox, with a private holder
 * that bundles a command category, a view element and a panel into one object.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Mercury9302D
{
   public partial class TasksControl : UserControl, ITasksControl
   {
#if false
      private sealed class AsyncStateData
      {
         /// <summary>
         /// Stores the three arguments as given, without null checks; each property stays settable,
         /// so a holder's contents can change after construction.
         /// </summary>
         public AsyncStateData(CommandCategory category, ProjectorViewElement viewElement, System.Windows.Forms.Panel taskPane)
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

         private ProjectorViewElement _viewElement;
         private CommandCategory _category;
         private Panel _taskPane;
      };
#endif
   }
}
