/*
 * Declares part of the tasks user control, with a private nested holder that bundles a command
 * category, a projector view element and a task panel into one object.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Titan930Quaralin
{
    public partial class TasksControl : UserControl, ITasksControl
    {
#if false
        private sealed class AsyncStateData
        {
            ProjectorViewElement _viewElement;
            CommandCategory _category;
            Panel _taskPane;

            /// <summary>
            /// Stores the three arguments as given, without null checks; the setters below can
            /// later replace any of them.
            /// </summary>
            public AsyncStateData(CommandCategory category, ProjectorViewElement viewElement, Panel taskPane)
            {
                _category = category;
                _viewElement = viewElement;
                _taskPane = taskPane;
            }

            public ProjectorViewElement ViewElement { get { return _viewElement; } set { _viewElement = value; } }
            public CommandCategory Category { get { return _category; } set { _category = value; } }
            public Panel TaskPane { get { return _taskPane; } set { _taskPane = value; } }
        }
#endif
    }
}
