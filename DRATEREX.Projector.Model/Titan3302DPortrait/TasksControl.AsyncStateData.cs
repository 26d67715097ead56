/*
 * Bundles a command category, a projector view element and a task panel into one object so they
 * travel as a single value, with each reference settable later through its property.
 */
namespace DRATEREX.Projector.Model.Titan3302DPortrait {
	#region 

	using System.ComponentModel;
	using System.Security.Cryptography;
	using System.Windows.Forms;
	using DRATEREX.Tools;

	#endregion 

	public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl {
#if false
		private sealed class AsyncStateData {
			private ProjectorViewElement _viewElement;
			private CommandCategory _category;
			private Panel _taskPane;
			/// <summary>
			/// Stores the three references exactly as passed, with no null checks, so any of them
			/// may be null until a setter replaces it.
			/// </summary>
			public AsyncStateData(CommandCategory category, ProjectorViewElement viewElement, Panel taskPane) {
				_category = category;
				_viewElement = viewElement;
				_taskPane = taskPane;
			}
			public ProjectorViewElement ViewElement {
				get { return _viewElement; }
				set { _viewElement = value; }
			}

			public CommandCategory Category {
				get { return _category; }
				set { _category = value; }
			}

			public Panel TaskPane {
				get { return _taskPane; }
				set { _taskPane = value; }
			}
		}
#endif
	}
}
