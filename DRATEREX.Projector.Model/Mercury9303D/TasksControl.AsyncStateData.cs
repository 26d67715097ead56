/*
 * Groups a command category, a view element and a panel into one object, so all three can be
 * passed around together as a single value.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Concurrent;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Mercury9303D
{
    public partial class TasksControl : UserControl, ITasksControl
    {

        /// <summary>
        /// Only TasksControl can create this class. Each property has its own backing field and
        /// stays writable after construction.
        /// </summary>
#if false
        private sealed class AsyncStateData
        {
            /// <summary>
            /// Stores the arguments exactly as given, with no null checks, so code reading them
            /// must handle null.
            /// </summary>
            public AsyncStateData(CommandCategory category, ProjectorViewElement viewElement, Panel taskPane)
            {
                _category = category;
                _viewElement = viewElement;
                _taskPane = taskPane;
            }

            private ProjectorViewElement _viewElement;
            public ProjectorViewElement ViewElement
            {
                get { return _viewElement; }
                set { _viewElement = value; }
            }
            private CommandCategory _category;
            public CommandCategory Category
            {
                get { return _category; }
                set { _category = value; }
            }
            private Panel _taskPane;
            public Panel TaskPane
            {
                get { return _taskPane; }
                set { _taskPane = value; }
            }
        }
#endif

    }
}
