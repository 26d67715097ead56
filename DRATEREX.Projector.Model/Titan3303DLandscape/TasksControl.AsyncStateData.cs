/*
 * Declares part of a task-pane user control, with a private holder that keeps one command
 * category, its projector view element and its panel together so the three can be passed around as
 * a single object.
 */
using System.ComponentModel;
using System.Windows.Forms;

using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Titan3303DLandscape
{
    public partial class TasksControl : UserControl, ITasksControl
    {
#if false
        private sealed class AsyncStateData
        {
            private ProjectorViewElement _viewElement = null;
            private CommandCategory _category = null;
            private Panel _taskPane = null;

            /// <summary>
            /// Stores the three references exactly as given; none is checked for null, so a holder
            /// can exist with any member missing.
            /// </summary>
            public AsyncStateData(CommandCategory category, ProjectorViewElement viewElement, Panel taskPane)
            {
                _category = category;
                _viewElement = viewElement;
                _taskPane = taskPane;
            }

            /// <summary>
            /// Every property is writable, so a holder can swap one member after construction
            /// without rebuilding the others.
            /// </summary>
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
    }
}
