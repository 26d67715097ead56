/*
 * Bundles a command category, a view element and a panel into one mutable object, so the three
 * travel together as a single reference wherever one state value is accepted.
 */
namespace DRATEREX.Projector.Model.QuadVL
{
   using System.Windows.Forms;
   using System.Windows;
   using System.ComponentModel;

   using DRATEREX.Tools;
   
   public partial class TasksControl : UserControl, ITasksControl
   {
      /// <summary>
      /// https://msdn.microsoft.com/en-us/library/aa645731(v=vs.71).aspx
      /// </summary>
#if false
      private sealed class AsyncStateData
      {
         ProjectorViewElement _viewElement;
         CommandCategory _category;
         Panel _taskPane;

         /// <summary>
         /// Stores each argument unchanged with no null check, so a null shows up only when the
         /// matching property is read.
         /// </summary>
         public AsyncStateData(CommandCategory category, ProjectorViewElement viewElement, Panel taskPane)
         {
            _category = category;
            _viewElement = viewElement;
            _taskPane = taskPane;
         }

         /// <summary>
         /// Every property has a public setter, so any holder can replace a value after
         /// construction, and all code sharing the reference sees the change.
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
      }
#endif
   }
}
