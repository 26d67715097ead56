/*
 * Declares part of the TasksControl user control, which implements ITasksControl. Here it holds
 * only a nested holder that groups a command category, a projector view element and a panel into a
 * single object, so the three can be passed together as one value.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Projector.Model.Titan9303DHDBaseT;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Titan9303DHDBaseT
{
    public partial class TasksControl : UserControl, ITasksControl
    {
#if false
        /// <summary>
        /// The nested class has no access modifier, so it is private and only TasksControl can
        /// create or read it.
        /// </summary>
        sealed class AsyncStateData
        {
            ProjectorViewElement _viewElement;
            CommandCategory _category;
            Panel _taskPane;

            /// <summary>
            /// Each argument is stored exactly as given, with no null checks, so a null argument
            /// comes back as null from its property.
            /// </summary>
            public AsyncStateData(CommandCategory category, ProjectorViewElement viewElement, Panel taskPane)
            {
                _category = category;
                _viewElement = viewElement;
                _taskPane = taskPane;
            }

            /// <summary>
            /// Every property has a public setter, so any of the three references can be replaced
            /// after construction.
            /// </summary>
            public ProjectorViewElement ViewElement
            {
                get
                {
                    return _viewElement;
                }

                set
                {
                    _viewElement = value;
                }
            }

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
    }
}
