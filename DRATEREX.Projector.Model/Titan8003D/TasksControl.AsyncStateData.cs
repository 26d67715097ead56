/*
 * Declares a partial user control that is hidden from the Forms toolbox and implements
 * ITasksControl, with a private nested holder bundling a command category, a projector view
 * element and a target panel into one object. The holder is filled through its constructor and can
 * be changed later through its properties.
 */
using System.Windows.Forms;
using DRATEREX.Tools;
namespace DRATEREX.Projector.Model.Titan8003D
{
    /// <summary>
    /// This class extends the <see cref="System.Windows.Forms.UserControl"/> class
    /// and is used by <see cref="DRATEREX.Projector.Model.Titan8003D.Titan8003D"/> to provide a view.
    /// Contains command information.
    /// </summary>
	public partial class TasksControl : System.Windows.Forms.UserControl , ITasksControl
	{
#if false
        /// <summary>
        /// The async state data.
        /// </summary>
        private sealed class AsyncStateData
        {
            /// <summary>
            /// View element.
            /// </summary>
            private ProjectorViewElement viewElement;
            /// <summary>
            /// The category.
            /// </summary>
            private CommandCategory category;
            /// <summary>
            /// The task pane.
            /// </summary>
            private Panel taskPane;

            /// <summary>
            /// Initializes a new instance of the <see cref="TasksControl.AsyncStateData"/> class.
            /// </summary>
            /// <param name="category">Category.</param>
            /// <param name="viewElement">View element.</param>
            /// <param name="taskPane">Task pane.</param>
            public AsyncStateData(CommandCategory category, ProjectorViewElement viewElement, Panel taskPane)
			{
				// Parameters come in the order category, view element, pane, which differs from
				// the field order, so positional callers must follow this signature; nothing is
				// checked for null.
				this.category = category;
				this.viewElement = viewElement;
				this.taskPane = taskPane;
			}

            /// <summary>
            /// Gets or sets the view element.
            /// </summary>
            /// <value>The view element.</value>
			public ProjectorViewElement ViewElement
			{
				get
				{
					// Returns whatever was last assigned, which may be null when null was passed
					// in.
					return viewElement;
				}
				set
				{
					// Replacing the element later changes what every holder of this instance
					// reads.
					viewElement = value;
				}
			}

            /// <summary>
            /// Gets or sets the category.
            /// </summary>
            /// <value>The category.</value>
			public CommandCategory Category
			{
				get
				{
					return category;
				}
				set
				{
					// No validation is done, so any category, including null, is accepted.
					category = value;
				}
			}

            /// <summary>
            /// Gets or sets the task pane.
            /// </summary>
            /// <value>The task pane.</value>
			public Panel TaskPane
			{
				get
				{
					// Returns the same panel reference that was stored, not a copy.
					return taskPane;
				}
				set
				{
					// Pointing this at another panel redirects later readers to that panel.
					taskPane = value;
				}
			}
		}
#endif

	}
}
