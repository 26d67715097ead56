/*
 * Bundles a command category, a projector view element and a target panel into one nested object,
 * so the three can travel together as a single value.
 */
#region Referenced assemblies
using DRATEREX.Tools;
using System.ComponentModel;
using System.Windows.Forms;
#endregion

namespace DRATEREX.Projector.Model.Titan6602D {
	public partial class TasksControl : UserControl, ITasksControl {
#if false
		/// <summary>
		/// The constructor sets all three values at once, and each property can replace its value
		/// later; nothing here checks for null, so null arguments are stored as given.
		/// </summary>
		private sealed class AsyncStateData {
			private ProjectorViewElement _viewElement;
			private CommandCategory _category;
			private Panel _taskPane;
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
