/*
 * Keeps a command category, a projector view element and a task panel together in one private
 * object, so the three can be handed around as a single value and each can be read or replaced
 * later.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Projector.Properties;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.HIGHlite6603D
{
	public partial class TasksControl : UserControl,
		ITasksControl
	{
		/// <summary>
		/// Holds references only and checks none of them, so any of the three may be null.
		/// </summary>
#if false
		private sealed class AsyncStateData
		{
			private ProjectorViewElement _viewElement;
			private CommandCategory _category;
			private Panel _taskPane;

			/// <summary>
			/// The arguments come in category, view element, panel order, which differs from the
			/// field declaration order.
			/// </summary>
			public AsyncStateData(CommandCategory category, 
				ProjectorViewElement viewElement, 
				Panel taskPane)
			{
				this._category = category;
				this._viewElement = viewElement;
				this._taskPane = taskPane;
			}

			public ProjectorViewElement ViewElement
			{
				get { return this._viewElement; }
				set { this._viewElement = value; }
			}

			public CommandCategory Category
			{
				get { return this._category; }
				set { this._category = value; }
			}

			public Panel TaskPane
			{
				get { return this._taskPane; }
				set { this._taskPane = value; }
			}
		}
#endif
	}
}
