/*
 * Bundles a command category, a projector view element and a task panel into one mutable object so
 * the three can be handed on as a single value. The constructor fills all three and each has a
 * read-write property.
 */
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Lightning2D
{
    public partial class TasksControl : UserControl, ITasksControl
    {
#if false
        private sealed class AsyncStateData
        {
            private ProjectorViewElement _viewElement;
            private CommandCategory      _category;
            private Panel                _taskPane;

            /// <summary>
            /// Arguments come in category, view element, pane order and are stored without checks,
            /// so null values are kept as given.
            /// </summary>
            public AsyncStateData(CommandCategory category, ProjectorViewElement viewElement, Panel taskPane)
            {
                this._category    = category;
                this._viewElement = viewElement;
                this._taskPane    = taskPane;
            }

            public ProjectorViewElement ViewElement { get { return this._viewElement; } set { this._viewElement = value; } }

            public CommandCategory Category { get { return this._category; } set { this._category = value; } }

            public Panel TaskPane { get { return this._taskPane; } set { this._taskPane = value; } }
        }
#endif
    }
}
