/*
 * Nests in the tasks control a private holder that bundles a command category, a projector view
 * element and a panel, so all three can be passed around as one object.
 */
using System.Windows.Forms;
using DRATEREX.Projector.Model;
using DRATEREX.Tools;


namespace DRATEREX.Projector.Model.TitanLED3DDemo
{
	public partial class TasksControl : UserControl, ITasksControl
	{
		#region AsyncState Class

#if false
		private sealed class AsyncStateData
		{
			private ProjectorViewElement _viewElement;
			private CommandCategory _category;
			private Panel _taskPane;

			/// <summary>
			/// Stores the arguments as given, with no null checks; each property stays settable
			/// afterwards, so the holder remains mutable.
			/// </summary>
			public AsyncStateData(CommandCategory category,
				ProjectorViewElement viewElement, Panel taskPane)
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

		#endregion // AsyncState Class
	}
}
