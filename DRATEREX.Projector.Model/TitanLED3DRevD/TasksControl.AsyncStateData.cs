/*
 * Declares a private holder, nested in the TasksControl user control, that keeps a command
 * category, a projector view element and a panel together so they can be handed around as one
 * object.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.TitanLED3DRevD
{
    public partial class TasksControl : UserControl, ITasksControl
    {
#if false
        private sealed class AsyncStateData
        {
            private ProjectorViewElement _viewElement;
            private CommandCategory _category;
            private Panel _taskPane;

            /// <summary>
            /// The category comes first here, unlike the field order. No argument is checked, so
            /// null values are stored as given.
            /// </summary>
            public AsyncStateData(CommandCategory category, ProjectorViewElement viewElement, Panel taskPane)
            {
                _category = category;
                _viewElement = viewElement;
                _taskPane = taskPane;
            }

            /// <summary>
            /// All three properties have setters, so one holder can be pointed at another element,
            /// category or pane after it is built.
            /// </summary>
            public ProjectorViewElement ViewElement
            {
                get { return _viewElement; }
                set{_viewElement = value;}
            }
            
            public CommandCategory Category
            {
                get { return _category; }
                set{_category = value;}
            }
            
            public Panel TaskPane
            {
                get { return _taskPane; }
                set{_taskPane = value;}
            }
        }
#endif
    }
}
