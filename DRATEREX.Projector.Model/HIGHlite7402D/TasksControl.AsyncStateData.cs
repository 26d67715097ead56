/*
 * Declares, inside the partial TasksControl, a nested record that bundles a command category, a
 * view element and a panel into one object with read-write properties.
 */
using DRATEREX.Tools;
namespace DRATEREX.Projector.Model.HIGHlite7402D
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using DRATEREX.Projector;
    using DRATEREX.Projector.Properties;

    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Sealed and private, so only TasksControl can create it; no checks are made, so any of
        /// the three references may be null.
        /// </summary>
#if false
        private sealed class AsyncStateData
        {
            /// <summary>
            /// Stores the arguments as given; the setters let each be replaced later.
            /// </summary>
            public AsyncStateData(CommandCategory category, ProjectorViewElement viewElement, Panel taskPane)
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

            private ProjectorViewElement _viewElement;
            private CommandCategory _category;
            private Panel _taskPane;
        }
#endif
    }
}
