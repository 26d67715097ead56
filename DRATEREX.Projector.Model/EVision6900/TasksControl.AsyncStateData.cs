/*
 * Nested inside the tasks control, this mutable record bundles a command category, its projector
 * view element and a target panel into one object that can travel as a single state value.
 */
using DRATEREX.Tools;
namespace DRATEREX.Projector.Model.EVision6900
{
   using System.ComponentModel;
   using System.Windows.Forms;


   public partial class TasksControl : UserControl, ITasksControl
   {
#if false
      /// <summary>
      /// Private and sealed, so only TasksControl can create or read it.
      /// </summary>
      private sealed class AsyncStateData 
      {
         private ProjectorViewElement _viewElement;
         private CommandCategory _category;
         private Panel _taskPane;

         #region Construction

         /// <summary>
         /// Stores the arguments as given, with no null checks.
         /// </summary>
         public AsyncStateData(CommandCategory category, ProjectorViewElement viewElement, Panel taskPane)
         {
            _category = category;
            _viewElement = viewElement;
            _taskPane = taskPane;
         }

         #endregion

         #region Properties

         /// <summary>
         /// Each property's setter lets the record be changed after construction.
         /// </summary>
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

         #endregion

      }
#endif
   }
}
