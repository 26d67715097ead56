/*
 * Defines, inside the partial TasksControl, a private holder that bundles a command category, a
 * projector view element and a panel into one object so they can be passed around together. The
 * constructor fills all three fields, and each property can later read or replace its own field
 * independently of the other two.
 */
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DRATEREX.Tools;
namespace DRATEREX.Projector.Model.HIGHlite8000 {
	public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
	{
		/// <summary>
		/// Being private and nested, only TasksControl can create or read these bundles.
		/// </summary>
#if false
		private sealed class AsyncStateData
		{
		    private ProjectorViewElement _viewElement;

			/// <summary>
			/// Gets/sets the configure view element.  The configure view element
			/// is the off screen control that provides the configure task panel
			/// with the environment variables it needs to run.
			/// </summary>
			public ProjectorViewElement ViewElement
			{
				get { return _viewElement; }
				set { _viewElement = value; }
			}

			private CommandCategory _category;

			/// <summary>
			/// Gets/sets the command category.
			/// </summary>
			public CommandCategory Category
			{
				get { return _category; }
				set { _category = value; }
			}

			private Panel _taskPane;

			/// <summary>
			/// Gets/sets the task pane.  The task pane is the panel that the task
			/// should be updated from.
			/// </summary>
			public Panel TaskPane
			{
				get { return _taskPane; }
				set { _taskPane = value; }
			}

			/// <summary>
			/// Initializes a new instance of the <see cref="DRATEREX.Projector.Model.HIGHlite8000.TasksControl.AsyncStateData"/> class.
			/// </summary>
			public AsyncStateData(CommandCategory category, ProjectorViewElement viewElement, Panel taskPane)
			{
				// No argument is checked, so any of the three may be null, and the matching
				// property then returns null.
				_category = category;
				_viewElement = viewElement;
				_taskPane = taskPane;
			}
		}
#endif
	}
}
