/*
 * Gathers a command category, a view element and a panel into one mutable holder, nested privately
 * so only TasksControl can create or read it.
 */
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.QuadTitan3D
{
	/// <summary>
	/// Control that manages the task panes in the TaskPane view.
	/// </summary>
	public partial class TasksControl : UserControl, ITasksControl
	{

		/// <summary>
		/// State object used for asynchronous loading of resources
		/// </summary>
#if false
		private sealed class AsyncStateData
		{
			/// <summary>
			/// Each field starts from its constructor argument and can be replaced later through
			/// its setter, so the object keeps no fixed pairing of the three.
			/// </summary>
			private ProjectorViewElement _viewElement;

			private CommandCategory _category;

			private Panel _taskPane;

			/// <summary>
			/// Constructor
			/// </summary>
			/// <param name="category">category associated with task pane</param>
			/// <param name="viewElement">view element being monitored</param>
			/// <param name="taskPane">task pane being populated</param>
			public AsyncStateData(CommandCategory category, ProjectorViewElement viewElement, Panel taskPane)
			{
				// No argument is checked, so a null category, view element or panel is stored as
				// given.
				_category = category;
				_viewElement = viewElement;
				_taskPane = taskPane;
			}

			/// <summary>
			/// Gets and sets the view element associated with the state data
			/// </summary>
			public ProjectorViewElement ViewElement
			{
				get
				{
					return this._viewElement;
				}
				// Every holder of this same instance sees the replaced element, because the class
				// is a reference type.
				set
				{
					this._viewElement = value;
				}
			}

			/// <summary>
			/// Gets and sets the category associated with the state data
			/// </summary>
			public CommandCategory Category
			{
				get
				{
					return this._category;
				}
				set
				{
					this._category = value;
				}
			}

			/// <summary>
			/// Gets and sets the taskpane associated with state data
			/// </summary>
			public Panel TaskPane
			{
				get
				{
					return _taskPane;
				}
				// Nothing links the panel to Category, so the two can be changed apart from each
				// other.
				set
				{
					_taskPane = value;
				}
			}
		}
#endif
	}
}
