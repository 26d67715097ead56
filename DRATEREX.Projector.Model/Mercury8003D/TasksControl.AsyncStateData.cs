/*
 * Part of the tasks control: a private nested holder that bundles, for one asynchronous task, its
 * command category, the projector view element and the panel it reports on. The constructor stores
 * all three as given, and each property reads or replaces one field, so a holder can be retargeted
 * after it is created.
 */
using System.Windows.Forms;

using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Mercury8003D
{
	/// <summary>
	/// Представляет список задач, соответствующих действиям проекторов определенной модели.
	/// </summary>
	public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
	{
		#region AsyncStateData

		/// <summary>
		/// Sealed and private, so only this control can create it; it does no validation and no
		/// locking.
		/// </summary>
#if false
		private sealed class AsyncStateData
		{
			/// <summary>   
			/// Проектор, к которому привязана задача.
			/// </summary>
			private ProjectorViewElement _viewElement;
			/// <summary>
			/// Категория задачи (подключение, запрос, выбор источника сигнала).
			/// </summary>
			private CommandCategory _category;
			/// <summary>
			/// Панель задачи, которую отображает задача для своих процедур.
			/// </summary>
			private Panel _taskPane;

			/// <summary>
			/// Инициализирует новый экземпляр <see cref="AsyncStateData"/> информацией, связанной с асинхронной задачей.
			/// </summary>
			/// <param name="category">Категория задачи (подключение, запрос, выбор источника сигнала).</param>
			/// <param name="viewElement">Проектор, к которому привязана задача.</param>
			/// <param name="taskPane">Панель задачи, которую отображает задача для своих процедур.</param>
			public AsyncStateData(CommandCategory category, ProjectorViewElement viewElement, Panel taskPane)
			{
				// Arguments are stored without checks, so a null view element or panel stays null
				// until a setter replaces it.
				_category = category;
				_viewElement = viewElement;
				_taskPane = taskPane;
			}

			/// <summary>
			/// Проектор, к которому привязана задача.
			/// </summary>
			public ProjectorViewElement ViewElement
			{
				get
				{
					return _viewElement;
				}
				// Replacing the view element moves the task to another projector while its
				// category and panel stay as they were.
				set
				{
					_viewElement = value;
				}
			}
			/// <summary>
			/// Категория задачи (подключение, запрос, выбор источника сигнала).
			/// </summary>
			public CommandCategory Category
			{
				get
				{
					return _category;
				}
				set
				{
					_category = value;
				}
			}
			/// <summary>
			/// Панель задачи, которую отображает задача для своих процедур.
			/// </summary>
			public Panel TaskPane
			{
				get
				{
					return _taskPane;
				}
				set
				{
					_taskPane = value;
				}
			}
		}
#endif

		#endregion
	}
}
