/*
 * Nests in the tasks control a private holder that bundles a command category, a view element and
 * a panel into one object.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Projector.Model;
using DRATEREX.Projector.Model.TitanLED3DHDBaseT;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.TitanLED3DHDBaseT
{
	public partial class TasksControl : UserControl, ITasksControl
	{
		#region Nested Types

#if false
		/// <summary>
		/// Private and sealed, so only the tasks control can create it and nothing can subclass it.
		/// </summary>
		private sealed class AsyncStateData
		{
			#region Member Variables

			private ProjectorViewElement _viewElement;
			private CommandCategory _category;
			private Panel _taskPane;

			#endregion
			#region Constructors

			/// <summary>
			/// Stores the arguments unchanged with no null checks; every property stays writable
			/// afterwards.
			/// </summary>
			public AsyncStateData(CommandCategory category, ProjectorViewElement viewElement, Panel taskPane)
			{
				_category = category;
				_viewElement = viewElement;
				_taskPane = taskPane;
			}

			#endregion
			#region Properties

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

		#endregion
	}
}
