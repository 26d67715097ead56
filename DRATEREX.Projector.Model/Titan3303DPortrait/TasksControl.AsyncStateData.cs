/*
 * Declares the user control that implements ITasksControl, plus a private nested type that carries
 * a command category, a view element and a task panel together as one object.
 */
using DRATEREX.Tools;
namespace DRATEREX.Projector.Model.Titan3303DPortrait
{
    using System.Windows.Forms;
    using System.Runtime.Remoting.Messaging;

    public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
    {
#if false
        /// <summary>
        /// Private and sealed, so only this control can create or derive it; every property has a
        /// setter, so values given to the constructor can be replaced later.
        /// </summary>
        private sealed class AsyncStateData
        {
            ProjectorViewElement _viewElement;
            CommandCategory _category;
            Panel _taskPane;

            /// <summary>
            /// Stores each argument unchanged, so a null argument is kept and later returned as
            /// null by its property.
            /// </summary>
            public AsyncStateData(CommandCategory category,
                              ProjectorViewElement viewElement,
                              Panel taskPane)
            {
                _category = category;
                _viewElement = viewElement;
                _taskPane = taskPane;
            }

            public ProjectorViewElement ViewElement
            {
                set { _viewElement = value; }
                get { return _viewElement; }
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
